// Recreated from its caller (VIZDesignViewForm.VizzardEvents.cs, OnChangingRenameNode): asks for a node's new name.
// OK only with a name that is not blank and holds neither of the separators of the engine's rows (§ ↕).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmRenameNode : XtraForm, SHResouce
    {
        // The name as typed, without surrounding blanks.
        public string NodeName
        {
            get => txtName.Text.Trim();
            set => txtName.Text = value ?? string.Empty;
        }

        public FrmRenameNode()
        {
            InitializeComponent();
            SetLanguage();
            Shown += (s, e) => txtName.Focus();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("FrmRenameNode_Title", "Rename");
            lblName.Text = ResourceManager.GetResource("FrmRenameNode_Name", "Name");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        // Empty when the name can be given to a node, else why not.
        public static string CheckName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return ResourceManager.GetResource("FrmRenameNode_Empty", "Enter a name.");
            if (name.IndexOf(IVIZZARD.DataSplitter) >= 0 || name.IndexOf(IVIZZARD.RowSplitter) >= 0)
                return string.Format(ResourceManager.GetResource("FrmRenameNode_BadChar", "A name cannot hold {0} or {1}."), IVIZZARD.DataSplitter, IVIZZARD.RowSplitter);
            return string.Empty;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string error = CheckName(NodeName);
            if (error.Length > 0)
            {
                XtraMessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
