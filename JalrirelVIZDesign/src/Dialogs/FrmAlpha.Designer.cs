using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmAlpha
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
            tbAlpha = new DevExpress.XtraEditors.TrackBarControl();
            lblValue = new DevExpress.XtraEditors.LabelControl();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            tbAlpha.BeginInit();
            tbAlpha.Properties.BeginInit();
            SuspendLayout();
            tbAlpha.Location = new Point(12, 12);
            tbAlpha.Name = "tbAlpha";
            tbAlpha.Properties.Minimum = 0;
            tbAlpha.Properties.Maximum = 100;
            tbAlpha.Size = new Size(230, 45);
            tbAlpha.TabIndex = 0;
            lblValue.Location = new Point(250, 20);
            lblValue.Name = "lblValue";
            lblValue.Text = "0 %";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(129, 64);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(210, 64);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(297, 99);
            Controls.Add(tbAlpha);
            Controls.Add(lblValue);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAlpha";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Transparency";
            Load += FrmAlpha_Load;
            FormClosing += FrmAlpha_FormClosing;
            tbAlpha.Properties.EndInit();
            tbAlpha.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TrackBarControl tbAlpha;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
