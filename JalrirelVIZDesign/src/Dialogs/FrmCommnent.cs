// Recreated from its callers (MarkupControl_list, MeasurementControl, SectionControl, ViewSettingControl):
// the dialog that takes the text of a new review comment; OK only with some text.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmCommnent : XtraForm, SHResouce
    {
        public string Description
        {
            get => txtDescription.Text;
            set => txtDescription.Text = value;
        }

        public FrmCommnent()
        {
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("Frm_Comment_FormTitle", "Comment");
            btnOK.Text = ResourceManager.GetResource("LBL_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank comment is not added: the dialog stays open.
            if (string.IsNullOrWhiteSpace(txtDescription.Text))
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
