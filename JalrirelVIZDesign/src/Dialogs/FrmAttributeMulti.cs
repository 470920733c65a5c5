using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VIZMConnector;
using Jalrirel.VIZDesign.Util;
using AxVIZCore3DMLib;

namespace Jalrirel.VIZDesign.Dialogs
{
    /// <summary>
    /// Dialog that collects a description for an element or surface note. It returns OK to accept,
    /// Cancel to abandon, or Retry to go back and pick a model.
    /// </summary>
    public class FrmAttributeMulti : DevExpress.XtraEditors.XtraForm, SHResouce
    {
        private Review_Kind dialogMode;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSelectModel;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit ckNoteSymbol;
        private DevExpress.XtraEditors.TextEdit txtNoteSymbol;
        private DevExpress.XtraEditors.CheckEdit ckSymbolAutoIncrease;

        public AxVIZCore3DM vizzard;

        public Review_Kind DialogMode
        {
            get => dialogMode;
            set => dialogMode = value;
        }

        public string Description
        {
            get => (string) txtDescription.EditValue;
            set => txtDescription.EditValue = value;
        }

        public void SetLanguage()
        {
            // If resources are not loaded, the designer default captions stay in place.
            if (!ResourceManager.IsLoaded)
                return;

             ckNoteSymbol.Text = ResourceManager.GetResource("Frm_Att_MulDig_CkNoteSymbol");
             ckSymbolAutoIncrease.Text = ResourceManager.GetResource("Frm_Att_MulDig_CkSymbolAutoIncrease", "Auto increase");
             Text = ResourceManager.GetResource("Frm_Att_MulDig_FormTitle");
             btnSelectModel.Text = ResourceManager.GetResource("Frm_Att_MulDig_BtnSelectModel");
             btnOK.Text = ResourceManager.GetResource("Frm_Att_MulDig_BtnOk");
             btnCancel.Text = ResourceManager.GetResource("Frm_Att_MulDig_BtnCancel");
        }

        public FrmAttributeMulti()
        {
            InitializeComponent();
            // Localize only after InitializeComponent, because the controls must exist first.
            this.SetLanguage();
        }

        public FrmAttributeMulti(string strTitle) : this() => this.Text = strTitle;

        public FrmAttributeMulti(string strTitle, string strText) : this(strTitle) => this.txtDescription.Text = strText;

        public FrmAttributeMulti(Review_Kind mode, string strTitle, AxVIZCore3DM ctrl) : this(mode, strTitle, string.Empty) => this.vizzard = ctrl;


        public FrmAttributeMulti(Review_Kind mode, string strTitle, string strText) : this()
        {
            // This runs after this(), so the caller's title replaces the localized one.
            this.Text = strTitle;
            this.txtDescription.Text = strText;

            // The note-symbol controls and the select-model button are shown only for surface
            // notes.
            this.ckNoteSymbol.Visible = false;
            this.txtNoteSymbol.Visible = false;
            this.ckSymbolAutoIncrease.Visible = false;
            if (mode == Review_Kind.RK_SURFACE_NOTE)
            {
                this.btnSelectModel.Visible = true;
                this.txtDescription.Text = Description;
                this.ckNoteSymbol.Visible = true;
                this.txtNoteSymbol.Visible = true;
                this.ckSymbolAutoIncrease.Visible = true;
            }
        }

       

        public bool NoteSymbol
        {
            get => ckNoteSymbol.Checked;
            set => ckNoteSymbol.Checked = value;
        }

        public string NoteSymboText
        {
            get => txtNoteSymbol.Text;
            set => txtNoteSymbol.Text = value;
        }

        /// <summary>
        /// Whether the next surface note takes the symbol that follows this one ("A", then "B").
        /// </summary>
        public bool SymballlAutoIncrease
        {
            get => ckSymbolAutoIncrease.Checked;
            set => ckSymbolAutoIncrease.Checked = value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no note symbol, an empty description makes OK do nothing and leaves the dialog
            // open without a message.
            if (!ckNoteSymbol.Checked && string.IsNullOrEmpty((string) this.txtDescription.EditValue))
                return;
            // When the note symbol is checked, the description may be empty but the symbol text is
            // required.
            if (ckNoteSymbol.Checked && string.IsNullOrEmpty(txtNoteSymbol.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("Frm_Att_NoteSymbolName",
                    "Frm_Att_Msg"));
                txtNoteSymbol.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            // Return goes through the same checks as the OK button.
            if (e.KeyCode != Keys.Return)
                return;
            this.btnOK.PerformClick();
        }

        private void btnSelectModel_Click(object sender, EventArgs e)
        {
            // Retry tells the caller to let the user pick a model, so it must be handled apart
            // from Cancel.
            this.DialogResult = DialogResult.Retry;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAttributeMulti));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectModel = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.ckNoteSymbol = new DevExpress.XtraEditors.CheckEdit();
            this.txtNoteSymbol = new DevExpress.XtraEditors.TextEdit();
            this.ckSymbolAutoIncrease = new DevExpress.XtraEditors.CheckEdit();
            ((ISupportInitialize) this.txtDescription.Properties).BeginInit();
            ((ISupportInitialize) this.ckNoteSymbol.Properties).BeginInit();
            ((ISupportInitialize) this.txtNoteSymbol.Properties).BeginInit();
            ((ISupportInitialize) this.ckSymbolAutoIncrease.Properties).BeginInit();
            this.SuspendLayout();

            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(298, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "\uD655\uC778";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(379, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "\uCDE8\uC18C";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.btnSelectModel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelectModel.Location = new Point(217, 160);
            this.btnSelectModel.Name = "btnSelectModel";
            this.btnSelectModel.Size = new Size(75, 23);
            this.btnSelectModel.TabIndex = 4;
            this.btnSelectModel.Text = "\uBAA8\uB378\uC120\uD0DD";
            this.btnSelectModel.Visible = false;
            this.btnSelectModel.Click += new EventHandler(this.btnSelectModel_Click);

            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Location = new Point(12, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 250;
            this.txtDescription.Size = new Size(442, 142);
            this.txtDescription.TabIndex = 5;

            this.ckNoteSymbol.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckNoteSymbol.Location = new Point(12, 161);
            this.ckNoteSymbol.Name = "ckNoteSymbol";
            this.ckNoteSymbol.Properties.Caption = "\uC8FC\uC11D \uAE30\uD638 \uC0AD\uC81C";
            this.ckNoteSymbol.Size = new Size(140, 19);
            this.ckNoteSymbol.TabIndex = 6;
            this.ckNoteSymbol.Visible = false;

            this.txtNoteSymbol.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtNoteSymbol.Location = new Point(154, 161);
            this.txtNoteSymbol.Name = "txtNoteSymbol";
            this.txtNoteSymbol.Properties.MaxLength = 10;
            this.txtNoteSymbol.Size = new Size(52, 20);
            this.txtNoteSymbol.TabIndex = 7;
            this.txtNoteSymbol.Visible = false;

            this.ckSymbolAutoIncrease.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckSymbolAutoIncrease.Location = new Point(210, 161);
            this.ckSymbolAutoIncrease.Name = "ckSymbolAutoIncrease";
            this.ckSymbolAutoIncrease.Properties.Caption = "Auto increase";
            this.ckSymbolAutoIncrease.Size = new Size(82, 19);
            this.ckSymbolAutoIncrease.TabIndex = 8;
            this.ckSymbolAutoIncrease.Visible = false;

            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(466, 195);
            this.Controls.Add(this.ckSymbolAutoIncrease);
            this.Controls.Add(this.txtNoteSymbol);
            this.Controls.Add(this.ckNoteSymbol);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSelectModel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(477, 228);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(476, 227);
            this.Name = "FrmAttributeMulti";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "\uC694\uC18C\uC18D\uC131 \uC785\uB825";
            ((ISupportInitialize) this.txtDescription.Properties).EndInit();
            ((ISupportInitialize) this.ckNoteSymbol.Properties).EndInit();
            ((ISupportInitialize) this.txtNoteSymbol.Properties).EndInit();
            ((ISupportInitialize) this.ckSymbolAutoIncrease.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
