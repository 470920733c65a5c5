using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class Frm2DProjection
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
            txtViewName = new TextEdit();
            seScale = new SpinEdit();
            seRotate = new SpinEdit();
            seFontSize = new SpinEdit();
            ckViewName = new CheckEdit();
            ckFaceColor = new CheckEdit();
            ckRemoveHiddenLine = new CheckEdit();
            ckShowHiddenLine = new CheckEdit();
            ckPoint = new CheckEdit();
            ckSaveFile = new CheckEdit();
            txtSaveFilePath = new TextEdit();
            btnSaveFileSearch = new SimpleButton();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();
            var editors = new BaseEdit[] { txtViewName, seScale, seRotate, seFontSize };
            var texts = new[] { "View name", "Scale", "Rotation (\u00B0)", "Text size" };
            labels = new LabelControl[editors.Length];
            for (int i = 0; i < editors.Length; i++)
            {
                labels[i] = new LabelControl { Location = new Point(12, 15 + i * 26), Name = "lbl" + i, Text = texts[i] };
                editors[i].Location = new Point(110, 12 + i * 26);
                editors[i].Name = "edit" + i;
                editors[i].Size = new Size(200, 20);
                editors[i].TabIndex = i;
                Controls.Add(labels[i]);
                Controls.Add(editors[i]);
            }
            txtViewName.EditValue = "View";
            seScale.Properties.Increment = 0.1m;
            seScale.Properties.MinValue = 0.001m;
            seScale.Properties.MaxValue = 1000m;
            seScale.EditValue = 1m;
            seRotate.Properties.MinValue = -360m;
            seRotate.Properties.MaxValue = 360m;
            seFontSize.Properties.MinValue = 1m;
            seFontSize.Properties.MaxValue = 500m;
            seFontSize.EditValue = 10m;
            var checks = new[] { ckViewName, ckFaceColor, ckRemoveHiddenLine, ckShowHiddenLine, ckPoint };
            var checkTexts = new[] { "Write the view name", "Face colours", "Remove hidden lines", "Show hidden lines", "Zero point" };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Location = new Point(12 + i % 2 * 150, 118 + i / 2 * 24);
                checks[i].Name = "ck" + i;
                checks[i].Size = new Size(146, 19);
                checks[i].TabIndex = 4 + i;
                checks[i].Text = checkTexts[i];
                Controls.Add(checks[i]);
            }
            ckViewName.Checked = true;
            ckRemoveHiddenLine.Checked = true;
            ckSaveFile.Location = new Point(12, 196);
            ckSaveFile.Name = "ckSaveFile";
            ckSaveFile.Size = new Size(200, 19);
            ckSaveFile.TabIndex = 9;
            ckSaveFile.Text = "Save to a file";
            ckSaveFile.CheckedChanged += ckSaveFile_CheckedChanged;
            txtSaveFilePath.Location = new Point(12, 220);
            txtSaveFilePath.Name = "txtSaveFilePath";
            txtSaveFilePath.Size = new Size(258, 20);
            txtSaveFilePath.TabIndex = 10;
            btnSaveFileSearch.Location = new Point(276, 219);
            btnSaveFileSearch.Name = "btnSaveFileSearch";
            btnSaveFileSearch.Size = new Size(34, 22);
            btnSaveFileSearch.TabIndex = 11;
            btnSaveFileSearch.Text = "...";
            btnSaveFileSearch.Click += btnSaveFileSearch_Click;
            btnOK.Location = new Point(154, 252);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 12;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(235, 252);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 13;
            btnCancel.Text = "Cancel";
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(322, 287);
            Controls.AddRange(new Control[] { ckSaveFile, txtSaveFilePath, btnSaveFileSearch, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm2DProjection";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "2D projection";
            ResumeLayout(false);
        }

        private LabelControl[] labels;
        private TextEdit txtViewName, txtSaveFilePath;
        private SpinEdit seScale, seRotate, seFontSize;
        private CheckEdit ckViewName, ckFaceColor, ckRemoveHiddenLine, ckShowHiddenLine, ckPoint, ckSaveFile;
        private SimpleButton btnSaveFileSearch, btnOK, btnCancel;
    }
}
