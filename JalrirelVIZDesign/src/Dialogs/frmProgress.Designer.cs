using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class frmProgress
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
            lblMessage = new DevExpress.XtraEditors.LabelControl();
            progressBar = new ProgressBar();
            SuspendLayout();
            lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblMessage.Location = new Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(356, 34);
            progressBar.Location = new Point(12, 52);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(356, 18);
            progressBar.TabIndex = 0;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(380, 82);
            ControlBox = false;
            Controls.Add(lblMessage);
            Controls.Add(progressBar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmProgress";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private ProgressBar progressBar;
    }
}
