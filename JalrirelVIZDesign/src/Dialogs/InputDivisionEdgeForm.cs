// Recreated from its caller (MainForm.GeometryEdit.cs, CreateVertexByEdgeDivision): how a picked edge is divided.
// Mode 0: into Number equal parts (2 or more); Mode 1: a vertex every Length along the edge (more than 0).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class InputDivisionEdgeForm : XtraForm, SHResouce
    {
        /// <summary>
        /// The index of the chosen radio item, 0 for parts and 1 for length. No selection (-1)
        /// reads as 0.
        /// </summary>
        public int Mode
        {
            get => rgMode.SelectedIndex < 0 ? 0 : rgMode.SelectedIndex;
            set => rgMode.SelectedIndex = value;
        }

        /// <summary>
        /// The spin edit holds whole numbers from 2 to 1000 and starts at 2.
        /// </summary>
        public int Number
        {
            get => Convert.ToInt32(seNumber.Value);
            set => seNumber.Value = value;
        }

        /// <summary>
        /// The spin edit allows 0 to 100000 and starts at 10, so 0 can be typed and is rejected
        /// only on OK.
        /// </summary>
        public float Length
        {
            get => Convert.ToSingle(seLength.Value);
            set => seLength.Value = Convert.ToDecimal(value);
        }

        public InputDivisionEdgeForm()
        {
            InitializeComponent();
            SetLanguage();
            // ShowMode is also called directly, so the enabled editors match mode 0 whether or not
            // setting Mode raised EditValueChanged.
            Mode = 0;
            ShowMode();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("InputDivisionEdgeForm_Title", "Divide edge");
            // The item indexes are the Mode values tested by ShowMode and btnOK_Click.
            rgMode.Properties.Items[0].Description = ResourceManager.GetResource("InputDivisionEdgeForm_ByNumber", "Number of parts");
            rgMode.Properties.Items[1].Description = ResourceManager.GetResource("InputDivisionEdgeForm_ByLength", "Length");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        // Only the editor of the chosen mode can be changed.
        private void ShowMode()
        {
            seNumber.Enabled = Mode == 0;
            seLength.Enabled = Mode == 1;
        }

        /// <summary>
        /// Every mode change re-enables the matching editor.
        /// </summary>
        private void rgMode_EditValueChanged(object sender, EventArgs e) => ShowMode();

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the active mode's value is tested. Mode 1 with Length 0 is refused, while mode
            // 1 ignores Number entirely.
            if (Mode == 0 ? Number < 2 : Length <= 0)
            {
                XtraMessageBox.Show(this, Mode == 0 ? ResourceManager.GetResource("InputDivisionEdgeForm_BadNumber", "The number of parts must be 2 or more.")
                    : ResourceManager.GetResource("InputDivisionEdgeForm_BadLength", "The length must be more than 0."), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning without a DialogResult keeps the dialog open for correction.
                return;
            }
            // Callers read Mode, Number and Length only after this result.
            DialogResult = DialogResult.OK;
        }
    }
}
