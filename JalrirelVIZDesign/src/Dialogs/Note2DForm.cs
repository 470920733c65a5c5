// Recreated from its callers (MainForm.Constructor visual note / snapshot, Review2DControl and UserView2DControl
// properties): edits the title and description of a 2-D note; a measurement item keeps its title
// (Enabletitle = false). OK needs a title while the title can be edited.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class Note2DForm : XtraForm, SHResouce
    {
        public string Title
        {
            get => txtTitle.Text;
            set => txtTitle.Text = value;
        }

        public string Description
        {
            get => txtDescription.Text;
            set => txtDescription.Text = value;
        }

        public bool Enabletitle
        {
            get => txtTitle.Enabled;
            set => txtTitle.Enabled = value;
        }

        public Note2DForm()
        {
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("Frm_Note2D_FormTitle", "Note");
            lblTitle.Text = ResourceManager.GetResource("Frm_Note2D_Title", "Title");
            lblDescription.Text = ResourceManager.GetResource("Frm_Note2D_Description", "Description");
            btnOK.Text = ResourceManager.GetResource("LBL_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Enabletitle && string.IsNullOrWhiteSpace(txtTitle.Text))
            {
                txtTitle.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
