using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class LayerForm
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
            lblLayer = new DevExpress.XtraEditors.LabelControl();
            seLayer = new DevExpress.XtraEditors.SpinEdit();
            lblLayers = new DevExpress.XtraEditors.LabelControl();
            lstLayers = new DevExpress.XtraEditors.ListBoxControl();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            seLayer.Properties.BeginInit();
            SuspendLayout();
            lblLayer.Location = new Point(12, 15);
            lblLayer.Name = "lblLayer";
            lblLayer.Text = "Layer number";
            seLayer.Location = new Point(110, 12);
            seLayer.Name = "seLayer";
            seLayer.Properties.IsFloatValue = false;
            seLayer.Properties.MinValue = 1m;
            seLayer.Properties.MaxValue = 9999m;
            seLayer.EditValue = 1m;
            seLayer.Size = new Size(128, 20);
            seLayer.TabIndex = 0;
            lblLayers.Location = new Point(12, 42);
            lblLayers.Name = "lblLayers";
            lblLayers.Text = "Existing layers";
            lstLayers.Location = new Point(12, 60);
            lstLayers.Name = "lstLayers";
            lstLayers.Size = new Size(226, 110);
            lstLayers.TabIndex = 1;
            lstLayers.SelectedIndexChanged += lstLayers_SelectedIndexChanged;
            lstLayers.DoubleClick += lstLayers_DoubleClick;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(82, 180);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(163, 180);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(250, 215);
            Controls.AddRange(new Control[] { lblLayer, seLayer, lblLayers, lstLayers, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LayerForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Layer";
            seLayer.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblLayer;
        private DevExpress.XtraEditors.SpinEdit seLayer;
        private DevExpress.XtraEditors.LabelControl lblLayers;
        private DevExpress.XtraEditors.ListBoxControl lstLayers;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
