using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmExportImage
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
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnMake = new DevExpress.XtraEditors.SimpleButton();
            btnNoImage = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblMessage.Location = new Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(396, 40);
            lblMessage.Text = "The clash results have no snapshot images. Make the default images for the report?";
            btnNew.DialogResult = DialogResult.Yes;
            btnNew.Location = new Point(12, 60);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(128, 23);
            btnNew.TabIndex = 0;
            btnNew.Text = "Make new images";
            btnMake.DialogResult = DialogResult.No;
            btnMake.Location = new Point(146, 60);
            btnMake.Name = "btnMake";
            btnMake.Size = new Size(128, 23);
            btnMake.TabIndex = 1;
            btnMake.Text = "Make images";
            btnNoImage.DialogResult = DialogResult.Cancel;
            btnNoImage.Location = new Point(280, 60);
            btnNoImage.Name = "btnNoImage";
            btnNoImage.Size = new Size(128, 23);
            btnNoImage.TabIndex = 2;
            btnNoImage.Text = "Without images";
            AcceptButton = btnMake;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnNoImage;
            ClientSize = new Size(420, 95);
            Controls.Add(lblMessage);
            Controls.Add(btnNew);
            Controls.Add(btnMake);
            Controls.Add(btnNoImage);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmExportImage";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export images";
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnMake;
        private DevExpress.XtraEditors.SimpleButton btnNoImage;
    }
}
