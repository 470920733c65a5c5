using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign
{
    partial class MaterialEditorForm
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
            lstMaterial = new ListBoxControl();
            lblName = new LabelControl();
            txtName = new TextEdit();
            lblGravity = new LabelControl();
            seGravity = new SpinEdit();
            btnAdd = new SimpleButton();
            btnChange = new SimpleButton();
            btnDelete = new SimpleButton();
            btnDefault = new SimpleButton();
            btnImport = new SimpleButton();
            btnExport = new SimpleButton();
            btnClose = new SimpleButton();
            SuspendLayout();
            lstMaterial.Location = new Point(12, 12);
            lstMaterial.Name = "lstMaterial";
            lstMaterial.Size = new Size(260, 250);
            lstMaterial.TabIndex = 0;
            lstMaterial.SelectedIndexChanged += lstMaterial_SelectedIndexChanged;
            lblName.Location = new Point(284, 15);
            lblName.Name = "lblName";
            lblName.Text = "Name";
            txtName.Location = new Point(284, 32);
            txtName.Name = "txtName";
            txtName.Size = new Size(160, 20);
            txtName.TabIndex = 1;
            lblGravity.Location = new Point(284, 60);
            lblGravity.Name = "lblGravity";
            lblGravity.Text = "Specific gravity";
            seGravity.Location = new Point(284, 77);
            seGravity.Name = "seGravity";
            seGravity.Properties.Increment = 0.01m;
            seGravity.Properties.MinValue = 0m;
            seGravity.Properties.MaxValue = 100m;
            seGravity.Size = new Size(160, 20);
            seGravity.TabIndex = 2;
            var buttons = new[] { (btnAdd, "Add"), (btnChange, "Change"), (btnDelete, "Delete"), (btnDefault, "Default"), (btnImport, "Import"), (btnExport, "Export") };
            for (int i = 0; i < buttons.Length; i++)
            {
                var (b, text) = buttons[i];
                b.Location = new Point(284 + i % 2 * 84, 110 + i / 2 * 28);
                b.Name = "btn" + text;
                b.Size = new Size(76, 23);
                b.TabIndex = 3 + i;
                b.Text = text;
                Controls.Add(b);
            }
            btnAdd.Click += btnAdd_Click;
            btnChange.Click += btnChange_Click;
            btnDelete.Click += btnDelete_Click;
            btnDefault.Click += btnDefault_Click;
            btnImport.Click += btnImport_Click;
            btnExport.Click += btnExport_Click;
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new Point(368, 239);
            btnClose.Name = "btnClose";
            btnClose.TabIndex = 9;
            btnClose.Text = "Close";
            CancelButton = btnClose;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(456, 274);
            Controls.AddRange(new Control[] { lstMaterial, lblName, txtName, lblGravity, seGravity, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MaterialEditorForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Materials";
            ResumeLayout(false);
        }

        private ListBoxControl lstMaterial;
        private LabelControl lblName, lblGravity;
        private TextEdit txtName;
        private SpinEdit seGravity;
        private SimpleButton btnAdd, btnChange, btnDelete, btnDefault, btnImport, btnExport, btnClose;
    }
}
