using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class Option2DForm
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
            ckWheelForwardZoomIn = new DevExpress.XtraEditors.CheckEdit();
            ckZoomAtMouse = new DevExpress.XtraEditors.CheckEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ckWheelForwardZoomIn.Properties.BeginInit();
            ckZoomAtMouse.Properties.BeginInit();
            SuspendLayout();
            ckWheelForwardZoomIn.EditValue = true;
            ckWheelForwardZoomIn.Location = new Point(12, 12);
            ckWheelForwardZoomIn.Name = "ckWheelForwardZoomIn";
            ckWheelForwardZoomIn.Size = new Size(276, 19);
            ckWheelForwardZoomIn.TabIndex = 0;
            ckWheelForwardZoomIn.Text = "Wheel forward zooms in";
            ckZoomAtMouse.EditValue = true;
            ckZoomAtMouse.Location = new Point(12, 37);
            ckZoomAtMouse.Name = "ckZoomAtMouse";
            ckZoomAtMouse.Size = new Size(276, 19);
            ckZoomAtMouse.TabIndex = 1;
            ckZoomAtMouse.Text = "Zoom at the mouse position";
            btnOK.Location = new Point(132, 66);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(213, 66);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(300, 101);
            Controls.Add(ckWheelForwardZoomIn);
            Controls.Add(ckZoomAtMouse);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Option2DForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "2D Option";
            ckWheelForwardZoomIn.Properties.EndInit();
            ckZoomAtMouse.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit ckWheelForwardZoomIn;
        private DevExpress.XtraEditors.CheckEdit ckZoomAtMouse;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
