using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
    partial class CustomMenuForm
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
            lblCaption = new DevExpress.XtraEditors.LabelControl();
            txtCaption = new DevExpress.XtraEditors.TextEdit();
            lblCommand = new DevExpress.XtraEditors.LabelControl();
            txtCommand = new DevExpress.XtraEditors.ButtonEdit();
            lblArguments = new DevExpress.XtraEditors.LabelControl();
            txtArguments = new DevExpress.XtraEditors.TextEdit();
            lblWorkDirectory = new DevExpress.XtraEditors.LabelControl();
            txtWorkDirectory = new DevExpress.XtraEditors.ButtonEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            txtCaption.Properties.BeginInit();
            txtCommand.Properties.BeginInit();
            txtArguments.Properties.BeginInit();
            txtWorkDirectory.Properties.BeginInit();
            SuspendLayout();
            lblCaption.Location = new Point(12, 15);
            lblCaption.Name = "lblCaption";
            lblCaption.Text = "Caption";
            txtCaption.Location = new Point(110, 12);
            txtCaption.Name = "txtCaption";
            txtCaption.Size = new Size(318, 20);
            txtCaption.TabIndex = 0;
            lblCommand.Location = new Point(12, 41);
            lblCommand.Name = "lblCommand";
            lblCommand.Text = "Command";
            txtCommand.Location = new Point(110, 38);
            txtCommand.Name = "txtCommand";
            txtCommand.Size = new Size(318, 20);
            txtCommand.TabIndex = 1;
            txtCommand.Properties.ButtonClick += txtCommand_ButtonClick;
            lblArguments.Location = new Point(12, 67);
            lblArguments.Name = "lblArguments";
            lblArguments.Text = "Arguments";
            txtArguments.Location = new Point(110, 64);
            txtArguments.Name = "txtArguments";
            txtArguments.Size = new Size(318, 20);
            txtArguments.TabIndex = 2;
            lblWorkDirectory.Location = new Point(12, 93);
            lblWorkDirectory.Name = "lblWorkDirectory";
            lblWorkDirectory.Text = "Working folder";
            txtWorkDirectory.Location = new Point(110, 90);
            txtWorkDirectory.Name = "txtWorkDirectory";
            txtWorkDirectory.Size = new Size(318, 20);
            txtWorkDirectory.TabIndex = 3;
            txtWorkDirectory.Properties.ButtonClick += txtWorkDirectory_ButtonClick;
            btnOK.Location = new Point(272, 122);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 4;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(353, 122);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(440, 157);
            Controls.Add(lblCaption);
            Controls.Add(txtCaption);
            Controls.Add(lblCommand);
            Controls.Add(txtCommand);
            Controls.Add(lblArguments);
            Controls.Add(txtArguments);
            Controls.Add(lblWorkDirectory);
            Controls.Add(txtWorkDirectory);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CustomMenuForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            txtCaption.Properties.EndInit();
            txtCommand.Properties.EndInit();
            txtArguments.Properties.EndInit();
            txtWorkDirectory.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.TextEdit txtCaption;
        private DevExpress.XtraEditors.LabelControl lblCommand;
        private DevExpress.XtraEditors.ButtonEdit txtCommand;
        private DevExpress.XtraEditors.LabelControl lblArguments;
        private DevExpress.XtraEditors.TextEdit txtArguments;
        private DevExpress.XtraEditors.LabelControl lblWorkDirectory;
        private DevExpress.XtraEditors.ButtonEdit txtWorkDirectory;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
