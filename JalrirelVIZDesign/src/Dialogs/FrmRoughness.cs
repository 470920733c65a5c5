// Recreated from its callers (MainForm.Note.cs btnRoughness, NoteControl.cs editing an RK_SURFACE_ROUGHNESS note),
// beside its sibling FrmTolerancing: the surface roughness note (ISO 1302 symbol). Its fields are the columns of
// SCRMCAD3D_REVIEW_ROUGHNESS_STYLE; OK adds a new note (IVIZZARD.AddSurfaceRoughness) or, after
// SetFrmRoughnessModify, rewrites that note and its title. The roughness value (value 1) is required.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmRoughness : XtraForm, SHResouce
    {
        /// <summary>
        /// Id of the note that OK rewrites. It stays -1 until SetFrmRoughnessModify sets it, and it
        /// is read only when bModify is true.
        /// </summary>
        private int nSelectReviewID = -1;
        /// <summary>
        /// While false, OK adds a new note. Only SetFrmRoughnessModify sets it, and nothing clears
        /// it again.
        /// </summary>
        private bool bModify;

        // The note's title.
        public string Description
        {
            get => txtTitle.Text;
            set => txtTitle.Text = value ?? string.Empty;
        }

        /// <summary>
        /// Selecting the first surface type and the first lay item (the empty entry) makes a fresh
        /// form's Style give nSurfaceType 0 and an empty laySymbol.
        /// </summary>
        public FrmRoughness()
        {
            InitializeComponent();
            SetLanguage();
            rgSurfaceType.SelectedIndex = 0;
            cbLay.SelectedIndex = 0;
        }

        public void SetLanguage()
        {
            // Without loaded resources, the texts set by InitializeComponent stay as they are.
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("FrmRoughness_Title", "Surface roughness");
            // The keys follow the order of the labels array built in InitializeComponent (title,
            // value 1 … lay), so keys[i] names the label of the i-th editor. The label's current
            // text is the fallback.
            string[] keys = { "FrmRoughness_NoteTitle", "FrmRoughness_Value1", "FrmRoughness_Value2", "FrmRoughness_Allowance", "FrmRoughness_Waviness1", "FrmRoughness_Waviness2", "FrmRoughness_Cutoff", "FrmRoughness_Spacing", "FrmRoughness_Lay" };
            for (int i = 0; i < keys.Length; i++)
                labels[i].Text = ResourceManager.GetResource(keys[i], labels[i].Text);
            ckArrow.Text = ResourceManager.GetResource("FrmRoughness_Arrow", ckArrow.Text);
            ckAllAround.Text = ResourceManager.GetResource("FrmRoughness_AllAround", ckAllAround.Text);
            // The item indexes 0 to 2 are the nSurfaceType values that Style reads and writes.
            rgSurfaceType.Properties.Items[0].Description = ResourceManager.GetResource("FrmRoughness_Basic", "Basic");
            rgSurfaceType.Properties.Items[1].Description = ResourceManager.GetResource("FrmRoughness_RemovalRequired", "Removal required");
            rgSurfaceType.Properties.Items[2].Description = ResourceManager.GetResource("FrmRoughness_RemovalProhibited", "Removal prohibited");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        /// <summary>
        /// Call this before showing the form, so that OK rewrites note id instead of adding one. A
        /// null style fills the controls from a default-constructed style.
        /// </summary>
        public void SetFrmRoughnessModify(int id, string title, SCRMCAD3D_REVIEW_ROUGHNESS_STYLE style)
        {
            nSelectReviewID = id;
            bModify = true;
            Description = title;
            Style = style ?? new SCRMCAD3D_REVIEW_ROUGHNESS_STYLE();
        }

        /// <summary>
        /// Each read builds a new style from the current controls, and the setter spreads a style
        /// back over them. The style carries no title, which goes through Description.
        /// </summary>
        public SCRMCAD3D_REVIEW_ROUGHNESS_STYLE Style
        {
            // Math.Max turns a missing radio selection (-1) into 0, the basic symbol. All around
            // maps to nMiscellaneous 1 or 0.
            get => new SCRMCAD3D_REVIEW_ROUGHNESS_STYLE
            {
                bUseArrow = ckArrow.Checked, nSurfaceType = Math.Max(0, rgSurfaceType.SelectedIndex), allowance = txtAllowance.Text,
                value1 = txtValue1.Text, value2 = txtValue2.Text, nMiscellaneous = ckAllAround.Checked ? 1 : 0,
                waviness1 = txtWaviness1.Text, waviness2 = txtWaviness2.Text, laySymbol = cbLay.Text, cutoff = txtCutoff.Text, spacing = txtSpacing.Text
            };
            set
            {
                ckArrow.Checked = value.bUseArrow;
                // A type outside 0 to 2, for example 5 or -1, shows as the first item.
                rgSurfaceType.SelectedIndex = value.nSurfaceType >= 0 && value.nSurfaceType < 3 ? value.nSurfaceType : 0;
                txtAllowance.Text = value.allowance;
                txtValue1.Text = value.value1;
                txtValue2.Text = value.value2;
                // Any non-zero nMiscellaneous ticks All around. Reading it back gives 1, so a
                // stored 2 comes back as 1.
                ckAllAround.Checked = value.nMiscellaneous != 0;
                txtWaviness1.Text = value.waviness1;
                txtWaviness2.Text = value.waviness2;
                // The lay combo's text editor is disabled, so the value is set through EditValue,
                // and a null symbol is shown as the empty entry.
                cbLay.EditValue = value.laySymbol ?? string.Empty;
                txtCutoff.Text = value.cutoff;
                txtSpacing.Text = value.spacing;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Value 1 is the only field checked, and a blank or whitespace-only value counts as
            // missing.
            if (string.IsNullOrWhiteSpace(txtValue1.Text))
            {
                XtraMessageBox.Show(this, ResourceManager.GetResource("FrmRoughness_NoValue", "Enter the roughness value."), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValue1.Focus();
                return;
            }
            try
            {
                // Style is read once, so every engine call below gets the same snapshot of the
                // controls.
                var s = Style;
                if (bModify)
                {
                    // The roughness fields are written first, then the note's title through
                    // UpdateReview under the same id.
                    IVIZZARD.SetReviewItemRoughness(App.vizzard, nSelectReviewID, s.bUseArrow, s.nSurfaceType, s.allowance, s.value1, s.value2, s.nMiscellaneous, s.waviness1, s.waviness2, s.laySymbol, s.cutoff, s.spacing);
                    IVIZZARD.UpdateReview(App.vizzard, nSelectReviewID, Description);
                }
                else
                    IVIZZARD.AddSurfaceRoughness(App.vizzard, Description, s.bUseArrow, s.nSurfaceType, s.allowance, s.value1, s.value2, s.nMiscellaneous, s.waviness1, s.waviness2, s.laySymbol, s.cutoff, s.spacing);
                // This is reached only when the engine calls return without throwing. On an
                // exception the dialog stays open and the main form shows the error.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
    }
}
