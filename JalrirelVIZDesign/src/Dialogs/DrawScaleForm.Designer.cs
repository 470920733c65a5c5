using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class DrawScaleForm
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
            lblDrawScale = new DevExpress.XtraEditors.LabelControl();
            seDrawScale = new DevExpress.XtraEditors.SpinEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            seDrawScale.Properties.BeginInit();
            SuspendLayout();
            lblDrawScale.Location = new Point(12, 15);
            lblDrawScale.Name = "lblDrawScale";
            lblDrawScale.Text = "Scale";
            seDrawScale.Location = new Point(80, 12);
            seDrawScale.Name = "seDrawScale";
            seDrawScale.Properties.Increment = 0.1m;
            seDrawScale.Properties.IsFloatValue = true;
            seDrawScale.Properties.MinValue = 0m;
            seDrawScale.Properties.MaxValue = 1000000m;
            seDrawScale.Size = new Size(160, 20);
            seDrawScale.TabIndex = 0;
            seDrawScale.EditValue = 1m;
            btnOK.Location = new Point(84, 44);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(165, 44);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(252, 79);
            Controls.Add(lblDrawScale);
            Controls.Add(seDrawScale);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DrawScaleForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Draw scale";
            seDrawScale.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDrawScale;
        private DevExpress.XtraEditors.SpinEdit seDrawScale;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
