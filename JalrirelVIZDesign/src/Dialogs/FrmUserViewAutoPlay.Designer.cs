using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmUserViewAutoPlay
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
            lblInterval = new DevExpress.XtraEditors.LabelControl();
            seInterval = new DevExpress.XtraEditors.SpinEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            seInterval.Properties.BeginInit();
            SuspendLayout();
            lblInterval.Location = new Point(12, 15);
            lblInterval.Name = "lblInterval";
            lblInterval.Text = "Interval (s)";
            seInterval.Location = new Point(110, 12);
            seInterval.Name = "seInterval";
            seInterval.Properties.Increment = 0.5m;
            seInterval.Properties.MinValue = 0.1m;
            seInterval.Properties.MaxValue = 3600m;
            seInterval.Size = new Size(128, 20);
            seInterval.TabIndex = 0;
            btnOK.Location = new Point(82, 44);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(163, 44);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(250, 79);
            Controls.AddRange(new Control[] { lblInterval, seInterval, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmUserViewAutoPlay";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Auto play";
            seInterval.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblInterval;
        private DevExpress.XtraEditors.SpinEdit seInterval;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
