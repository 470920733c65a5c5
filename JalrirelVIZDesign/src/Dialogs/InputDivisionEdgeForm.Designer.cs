using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class InputDivisionEdgeForm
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
            rgMode = new DevExpress.XtraEditors.RadioGroup();
            seNumber = new DevExpress.XtraEditors.SpinEdit();
            seLength = new DevExpress.XtraEditors.SpinEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            rgMode.Properties.BeginInit();
            seNumber.Properties.BeginInit();
            seLength.Properties.BeginInit();
            SuspendLayout();
            rgMode.Location = new Point(12, 12);
            rgMode.Name = "rgMode";
            rgMode.Properties.Columns = 1;
            rgMode.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "Number of parts"), new RadioGroupItem(1, "Length") });
            rgMode.Size = new Size(130, 56);
            rgMode.TabIndex = 0;
            rgMode.EditValueChanged += rgMode_EditValueChanged;
            seNumber.Location = new Point(150, 14);
            seNumber.Name = "seNumber";
            seNumber.Properties.IsFloatValue = false;
            seNumber.Properties.MinValue = 2m;
            seNumber.Properties.MaxValue = 1000m;
            seNumber.EditValue = 2m;
            seNumber.Size = new Size(110, 20);
            seNumber.TabIndex = 1;
            seLength.Location = new Point(150, 42);
            seLength.Name = "seLength";
            seLength.Properties.Increment = 0.1m;
            seLength.Properties.MinValue = 0m;
            seLength.Properties.MaxValue = 100000m;
            seLength.EditValue = 10m;
            seLength.Size = new Size(110, 20);
            seLength.TabIndex = 2;
            btnOK.Location = new Point(104, 78);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 3;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(185, 78);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(272, 113);
            Controls.Add(rgMode);
            Controls.Add(seNumber);
            Controls.Add(seLength);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputDivisionEdgeForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Divide edge";
            rgMode.Properties.EndInit();
            seNumber.Properties.EndInit();
            seLength.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup rgMode;
        private DevExpress.XtraEditors.SpinEdit seNumber;
        private DevExpress.XtraEditors.SpinEdit seLength;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
