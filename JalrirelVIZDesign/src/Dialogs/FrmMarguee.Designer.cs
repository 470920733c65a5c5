using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmMarguee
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
            marqueeBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            SuspendLayout();
            lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblMessage.Location = new Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(356, 34);
            marqueeBar.Location = new Point(12, 52);
            marqueeBar.Name = "marqueeBar";
            marqueeBar.Size = new Size(356, 18);
            marqueeBar.TabIndex = 0;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(380, 82);
            ControlBox = false;
            Controls.Add(lblMessage);
            Controls.Add(marqueeBar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmMarguee";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeBar;
    }
}
