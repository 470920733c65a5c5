using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmRoughness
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
            txtTitle = new TextEdit();
            txtValue1 = new TextEdit();
            txtValue2 = new TextEdit();
            txtAllowance = new TextEdit();
            txtWaviness1 = new TextEdit();
            txtWaviness2 = new TextEdit();
            txtCutoff = new TextEdit();
            txtSpacing = new TextEdit();
            cbLay = new ComboBoxEdit();
            rgSurfaceType = new RadioGroup();
            ckArrow = new CheckEdit();
            ckAllAround = new CheckEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();
            var editors = new BaseEdit[] { txtTitle, txtValue1, txtValue2, txtAllowance, txtWaviness1, txtWaviness2, txtCutoff, txtSpacing, cbLay };
            var texts = new[] { "Title", "Value 1 (Ra)", "Value 2", "Allowance", "Waviness 1", "Waviness 2", "Cut-off", "Spacing", "Lay" };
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
            cbLay.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbLay.Properties.Items.AddRange(new object[] { "", "=", "\u22A5", "X", "M", "C", "R", "P" });
            rgSurfaceType.Location = new Point(12, 250);
            rgSurfaceType.Name = "rgSurfaceType";
            rgSurfaceType.Properties.Columns = 1;
            rgSurfaceType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "Basic"), new RadioGroupItem(1, "Removal required"), new RadioGroupItem(2, "Removal prohibited") });
            rgSurfaceType.Size = new Size(170, 76);
            rgSurfaceType.TabIndex = 9;
            ckArrow.Location = new Point(190, 254);
            ckArrow.Name = "ckArrow";
            ckArrow.Size = new Size(120, 19);
            ckArrow.TabIndex = 10;
            ckArrow.Text = "Arrow";
            ckAllAround.Location = new Point(190, 280);
            ckAllAround.Name = "ckAllAround";
            ckAllAround.Size = new Size(120, 19);
            ckAllAround.TabIndex = 11;
            ckAllAround.Text = "All around";
            btnOK.Location = new Point(154, 336);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 12;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(235, 336);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 13;
            btnCancel.Text = "Cancel";
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(322, 371);
            Controls.AddRange(new Control[] { rgSurfaceType, ckArrow, ckAllAround, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmRoughness";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Surface roughness";
            ResumeLayout(false);
        }

        private LabelControl[] labels;
        private TextEdit txtTitle, txtValue1, txtValue2, txtAllowance, txtWaviness1, txtWaviness2, txtCutoff, txtSpacing;
        private ComboBoxEdit cbLay;
        private RadioGroup rgSurfaceType;
        private CheckEdit ckArrow, ckAllAround;
        private SimpleButton btnOK, btnCancel;
    }
}
