using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmFilter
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
            cbColumn = new DevExpress.XtraEditors.ComboBoxEdit();
            cbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            txtValue = new DevExpress.XtraEditors.TextEdit();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            txtFilter = new DevExpress.XtraEditors.MemoEdit();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            btnApply = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            cbColumn.Properties.BeginInit();
            cbOperator.Properties.BeginInit();
            txtValue.Properties.BeginInit();
            txtFilter.Properties.BeginInit();
            SuspendLayout();
            cbColumn.Location = new Point(12, 12);
            cbColumn.Name = "cbColumn";
            cbColumn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbColumn.Size = new Size(150, 20);
            cbColumn.TabIndex = 0;
            cbOperator.Location = new Point(168, 12);
            cbOperator.Name = "cbOperator";
            cbOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbOperator.Size = new Size(90, 20);
            cbOperator.TabIndex = 1;
            txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtValue.Location = new Point(264, 12);
            txtValue.Name = "txtValue";
            txtValue.Size = new Size(163, 20);
            txtValue.TabIndex = 2;
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.Location = new Point(433, 11);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(75, 23);
            btnAdd.TabIndex = 3;
            btnAdd.Text = "Add";
            btnAdd.Click += btnAdd_Click;
            txtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtFilter.Location = new Point(12, 40);
            txtFilter.Name = "txtFilter";
            txtFilter.Size = new Size(496, 150);
            txtFilter.TabIndex = 4;
            btnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClear.Location = new Point(12, 198);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(75, 23);
            btnClear.TabIndex = 5;
            btnClear.Text = "Clear";
            btnClear.Click += btnClear_Click;
            btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnApply.Location = new Point(271, 198);
            btnApply.Name = "btnApply";
            btnApply.Size = new Size(75, 23);
            btnApply.TabIndex = 6;
            btnApply.Text = "Apply";
            btnApply.Click += btnApply_Click;
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(352, 198);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(433, 198);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "Cancel";
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(520, 233);
            Controls.Add(cbColumn);
            Controls.Add(cbOperator);
            Controls.Add(txtValue);
            Controls.Add(btnAdd);
            Controls.Add(txtFilter);
            Controls.Add(btnClear);
            Controls.Add(btnApply);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(440, 220);
            Name = "FrmFilter";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Filter";
            cbColumn.Properties.EndInit();
            cbOperator.Properties.EndInit();
            txtValue.Properties.EndInit();
            txtFilter.Properties.EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ComboBoxEdit cbColumn;
        private DevExpress.XtraEditors.ComboBoxEdit cbOperator;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.MemoEdit txtFilter;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
