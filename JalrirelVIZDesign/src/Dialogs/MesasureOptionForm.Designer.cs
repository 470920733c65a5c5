using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class MesasureOptionForm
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
            seFloat = new SpinEdit();
            cbUnit = new ComboBoxEdit();
            cbFontSize = new ComboBoxEdit();
            peFontColor = new ColorPickEdit();
            peBackgroundColor = new ColorPickEdit();
            ckPrefix = new CheckEdit();
            ckHideUnit = new CheckEdit();
            ckDxDyDz = new CheckEdit();
            ckHideBackground = new CheckEdit();
            ckOBB = new CheckEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();
            var editors = new BaseEdit[] { seFloat, cbUnit, cbFontSize, peFontColor, peBackgroundColor };
            var texts = new[] { "Decimal places", "Unit", "Font size", "Font colour", "Background colour" };
            labels = new LabelControl[editors.Length];
            for (int i = 0; i < editors.Length; i++)
            {
                labels[i] = new LabelControl { Location = new Point(12, 15 + i * 26), Name = "lbl" + i, Text = texts[i] };
                editors[i].Location = new Point(130, 12 + i * 26);
                editors[i].Name = "edit" + i;
                editors[i].Size = new Size(150, 20);
                editors[i].TabIndex = i;
                Controls.Add(labels[i]);
                Controls.Add(editors[i]);
            }
            seFloat.Properties.IsFloatValue = false;
            seFloat.Properties.MinValue = 0m;
            seFloat.Properties.MaxValue = 8m;
            cbUnit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbFontSize.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            var checks = new[] { ckPrefix, ckHideUnit, ckDxDyDz, ckHideBackground, ckOBB };
            var checkTexts = new[] { "Prefix", "Hide unit", "Show dX dY dZ", "Hide text background", "Oriented bound box" };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Location = new Point(12, 144 + i * 24);
                checks[i].Name = "ck" + i;
                checks[i].Size = new Size(268, 19);
                checks[i].TabIndex = editors.Length + i;
                checks[i].Text = checkTexts[i];
                Controls.Add(checks[i]);
            }
            btnOK.Location = new Point(124, 270);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 10;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(205, 270);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 11;
            btnCancel.Text = "Cancel";
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(292, 305);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MesasureOptionForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Measure options";
            FormClosed += MesasureOptionForm_FormClosed;
            ResumeLayout(false);
        }

        private LabelControl[] labels;
        private SpinEdit seFloat;
        private ComboBoxEdit cbUnit, cbFontSize;
        private ColorPickEdit peFontColor, peBackgroundColor;
        private CheckEdit ckPrefix, ckHideUnit, ckDxDyDz, ckHideBackground, ckOBB;
        private SimpleButton btnOK, btnCancel;
    }
}
