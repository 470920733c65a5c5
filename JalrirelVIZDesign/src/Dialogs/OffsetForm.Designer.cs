using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class OffsetForm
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
            lblOffset = new DevExpress.XtraEditors.LabelControl();
            seOffset = new DevExpress.XtraEditors.SpinEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            seOffset.Properties.BeginInit();
            SuspendLayout();
            lblOffset.Location = new Point(12, 15);
            lblOffset.Name = "lblOffset";
            lblOffset.Text = "Offset";
            seOffset.Location = new Point(110, 12);
            seOffset.Name = "seOffset";
            seOffset.Properties.Increment = 0.1m;
            seOffset.Properties.MinValue = -100000m;
            seOffset.Properties.MaxValue = 100000m;
            seOffset.Size = new Size(148, 20);
            seOffset.TabIndex = 0;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(102, 44);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(183, 44);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(270, 79);
            Controls.Add(lblOffset);
            Controls.Add(seOffset);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OffsetForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Offset";
            seOffset.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblOffset;
        private DevExpress.XtraEditors.SpinEdit seOffset;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
