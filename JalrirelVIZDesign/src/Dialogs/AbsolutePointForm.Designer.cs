using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class AbsolutePointForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblReference = new DevExpress.XtraEditors.LabelControl();
            lblX = new DevExpress.XtraEditors.LabelControl();
            lblY = new DevExpress.XtraEditors.LabelControl();
            lblZ = new DevExpress.XtraEditors.LabelControl();
            seX = new DevExpress.XtraEditors.SpinEdit();
            seY = new DevExpress.XtraEditors.SpinEdit();
            seZ = new DevExpress.XtraEditors.SpinEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            lblReference.Location = new Point(12, 12);
            lblReference.Name = "lblReference";
            lblReference.Visible = false;
            int y = 36;
            foreach (var (label, spin, text) in new[] { (lblX, seX, "X"), (lblY, seY, "Y"), (lblZ, seZ, "Z") })
            {
                label.Location = new Point(12, y + 3);
                label.Name = "lbl" + text;
                label.Text = text;
                spin.Location = new Point(40, y);
                spin.Name = "se" + text;
                spin.Properties.Increment = 1m;
                spin.Properties.MinValue = -1000000000m;
                spin.Properties.MaxValue = 1000000000m;
                spin.Size = new Size(196, 20);
                spin.TabIndex = y / 28;
                y += 28;
            }
            btnOK.Location = new Point(80, y + 4);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 4;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(161, y + 4);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(248, y + 38);
            Controls.AddRange(new Control[] { lblReference, lblX, seX, lblY, seY, lblZ, seZ, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AbsolutePointForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Absolute point";
            ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.LabelControl lblReference;
        private DevExpress.XtraEditors.LabelControl lblX;
        private DevExpress.XtraEditors.LabelControl lblY;
        private DevExpress.XtraEditors.LabelControl lblZ;
        private DevExpress.XtraEditors.SpinEdit seX;
        private DevExpress.XtraEditors.SpinEdit seY;
        private DevExpress.XtraEditors.SpinEdit seZ;
        protected DevExpress.XtraEditors.SimpleButton btnOK;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
