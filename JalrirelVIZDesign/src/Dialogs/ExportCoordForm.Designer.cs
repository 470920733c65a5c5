using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class ExportCoordForm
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
            lstMeasure = new ListBoxControl();
            lblDigits = new LabelControl();
            seDigits = new SpinEdit();
            btnSave = new SimpleButton();
            btnClose = new SimpleButton();
            SuspendLayout();
            lstMeasure.Location = new Point(12, 12);
            lstMeasure.Name = "lstMeasure";
            lstMeasure.SelectionMode = SelectionMode.MultiExtended;
            lstMeasure.Size = new Size(320, 220);
            lstMeasure.TabIndex = 0;
            lblDigits.Location = new Point(12, 243);
            lblDigits.Name = "lblDigits";
            lblDigits.Text = "Decimal places";
            seDigits.Location = new Point(110, 240);
            seDigits.Name = "seDigits";
            seDigits.Properties.IsFloatValue = false;
            seDigits.Properties.MinValue = 0m;
            seDigits.Properties.MaxValue = 8m;
            seDigits.EditValue = 2m;
            seDigits.Size = new Size(60, 20);
            seDigits.TabIndex = 1;
            btnSave.Location = new Point(176, 268);
            btnSave.Name = "btnSave";
            btnSave.TabIndex = 2;
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(257, 268);
            btnClose.Name = "btnClose";
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(344, 303);
            Controls.AddRange(new Control[] { lstMeasure, lblDigits, seDigits, btnSave, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExportCoordForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Save coordinates";
            ResumeLayout(false);
        }

        private ListBoxControl lstMeasure;
        private LabelControl lblDigits;
        private SpinEdit seDigits;
        private SimpleButton btnSave, btnClose;
    }
}
