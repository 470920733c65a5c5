/*
 * A modal dialog for editing one comment string: the caller builds it, optionally passing existing
 * text, shows it, then reads strComment. OK copies the memo text into strComment and Delete
 * empties it; both close with DialogResult.OK, so the caller must compare strComment to tell an
 * edit from a deletion. Cancel leaves strComment as it was passed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public class FrmClashComment : DevExpress.XtraEditors.XtraForm, SHResouce
    {
        public string strComment = string.Empty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public void SetLanguage()
        {
            // Without loaded resources, the built-in captions set in InitializeComponent stay.
            if (!ResourceManager.IsLoaded)
                return;

            this.Text = ResourceManager.GetResource("Frm_ClashComment_FormTitle");
            btnDelete.Text = ResourceManager.GetResource("Frm_ClashComment_BtnDelete");
            btnOK.Text = ResourceManager.GetResource("Frm_ClashComment_BtnOk");
            btnCancel.Text = ResourceManager.GetResource("Frm_ClashComment_BtnCancel");
        }

        public FrmClashComment()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the buttons are null before it.
            this.SetLanguage();
        }

        /// <summary>
        /// this() runs first, so txtComment exists before its text is set.
        /// </summary>
        public FrmClashComment(string str) : this()
        {
            strComment = str;
            txtComment.Text = strComment;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            strComment = txtComment.Text;

            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            strComment = string.Empty;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmClashComment));
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize) this.txtComment.Properties).BeginInit();
            this.SuspendLayout();

            this.txtComment.Location = new Point(13, 13);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.MaxLength = 250;
            this.txtComment.Size = new Size(386, 309);
            this.txtComment.TabIndex = 0;

            this.btnDelete.Location = new Point(12, 328);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "\uC81C\uAC70";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            this.btnOK.Location = new Point(243, 328);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "\uD655\uC778";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.btnCancel.Location = new Point(324, 328);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "\uCDE8\uC18C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(406, 357);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtComment);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(417, 390);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(416, 389);
            this.Name = "FrmClashComment";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "\uB17C\uB9AC \uBD88\uCD94\uC9C0 \uCF54\uBA58\uD2B8";
            ((ISupportInitialize) this.txtComment.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
