using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class frmSetTime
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
            lblCurrent = new DevExpress.XtraEditors.LabelControl();
            lblCurrentValue = new DevExpress.XtraEditors.LabelControl();
            lblTimeLength = new DevExpress.XtraEditors.LabelControl();
            seTimeLength = new DevExpress.XtraEditors.SpinEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            seTimeLength.Properties.BeginInit();
            SuspendLayout();
            lblCurrent.Location = new Point(12, 12);
            lblCurrent.Name = "lblCurrent";
            lblCurrent.Text = "Current length";
            lblCurrentValue.Location = new Point(130, 12);
            lblCurrentValue.Name = "lblCurrentValue";
            lblCurrentValue.Text = "0.00 s";
            lblTimeLength.Location = new Point(12, 40);
            lblTimeLength.Name = "lblTimeLength";
            lblTimeLength.Text = "New length (s)";
            seTimeLength.Location = new Point(130, 37);
            seTimeLength.Name = "seTimeLength";
            seTimeLength.Properties.Increment = 0.5m;
            seTimeLength.Properties.IsFloatValue = true;
            seTimeLength.Properties.MinValue = 0.05m;
            seTimeLength.Properties.MaxValue = 3600m;
            seTimeLength.Size = new Size(110, 20);
            seTimeLength.TabIndex = 0;
            btnOK.Location = new Point(84, 70);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(165, 70);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(252, 105);
            Controls.Add(lblCurrent);
            Controls.Add(lblCurrentValue);
            Controls.Add(lblTimeLength);
            Controls.Add(seTimeLength);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSetTime";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set time";
            seTimeLength.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.LabelControl lblCurrentValue;
        private DevExpress.XtraEditors.LabelControl lblTimeLength;
        private DevExpress.XtraEditors.SpinEdit seTimeLength;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
