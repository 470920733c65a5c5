// Recreated from its caller (MaterialConfig.cs, the extra button of the material drop-down): edits the material
// list of MaterialConfig.RepCombo (name and specific gravity of each VIZMConnector.Material): add, change, remove,
// back to the built-in list, and import / export through MaterialConfig's "name:value;" text files. A name may not
// be blank nor hold ':' or ';' (it would not come back from an export); the specific gravity is more than 0.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    public partial class MaterialEditorForm : XtraForm, SHResouce
    {
        /// <summary>
        /// The calls must run in this order: InitializeComponent creates the controls that
        /// SetLanguage relabels and ShowList fills. ShowList reads MaterialConfig.RepCombo, the
        /// shared list, so the dialog opens on its current contents.
        /// </summary>
        public MaterialEditorForm()
        {
            InitializeComponent();
            SetLanguage();
            ShowList();
        }

        public void SetLanguage()
        {
            // With no language file loaded, the English texts set in InitializeComponent stay as
            // they are.
            if (!ResourceManager.IsLoaded)
                return;
            // Each key is paired with the same English text the designer sets. The Close button
            // uses a Global_ key that other forms can share rather than a key of this form.
            Text = ResourceManager.GetResource("MaterialEditorForm_Title", "Materials");
            lblName.Text = ResourceManager.GetResource("MaterialEditorForm_Name", "Name");
            lblGravity.Text = ResourceManager.GetResource("MaterialEditorForm_Gravity", "Specific gravity");
            btnAdd.Text = ResourceManager.GetResource("MaterialEditorForm_Add", "Add");
            btnChange.Text = ResourceManager.GetResource("MaterialEditorForm_Change", "Change");
            btnDelete.Text = ResourceManager.GetResource("MaterialEditorForm_Delete", "Delete");
            btnDefault.Text = ResourceManager.GetResource("MaterialEditorForm_Default", "Default");
            btnImport.Text = ResourceManager.GetResource("MaterialEditorForm_Import", "Import");
            btnExport.Text = ResourceManager.GetResource("MaterialEditorForm_Export", "Export");
            btnClose.Text = ResourceManager.GetResource("Global_Btn_Close", "Close");
        }

        // Empty when a material of that name and gravity can be kept, else why not.
        public static string CheckMaterial(string name, float gravity)
        {
            // Callers pass the name already trimmed (see Typed), so a name of only spaces arrives
            // empty and fails here. A name such as "Steel:1" fails on the colon check below.
            if (string.IsNullOrWhiteSpace(name))
                return ResourceManager.GetResource("MaterialEditorForm_NoName", "Enter a name.");
            if (name.IndexOf(':') >= 0 || name.IndexOf(';') >= 0)
                return ResourceManager.GetResource("MaterialEditorForm_BadName", "A name cannot hold ':' or ';'.");
            // Written as !(gravity > 0) so that NaN fails as well, since any comparison with NaN
            // is false. Zero, which the spin edit's minimum allows, and negative values fail too.
            if (!(gravity > 0))
                return ResourceManager.GetResource("MaterialEditorForm_BadGravity", "The specific gravity must be more than 0.");
            return string.Empty;
        }

        /// <summary>
        /// A material named Steel with gravity 7.85 shows as "Steel  (7.85)", with the number in
        /// the current culture's format.
        /// </summary>
        private static string Line(Material m) => m.Name + "  (" + m.SpecificGravity.ToString(CultureInfo.CurrentCulture) + ")";

        private void ShowList()
        {
            // The selected row is kept across the rebuild. After a delete, with 5 rows and row 4
            // selected, 4 rows remain and Math.Min(4, 3) selects row 3. With no rows left,
            // Math.Min gives -1, which means no selection.
            int index = lstMaterial.SelectedIndex;
            lstMaterial.Items.Clear();
            foreach (object item in MaterialConfig.RepCombo.Items)
                if (item is Material m)
                    lstMaterial.Items.Add(Line(m));
            lstMaterial.SelectedIndex = Math.Min(index, lstMaterial.Items.Count - 1);
        }

        /// <summary>
        /// Maps a list row back to RepCombo.Items by the same index. This holds only while every
        /// item there is a Material, because ShowList skips other items.
        /// </summary>
        private Material Selected => lstMaterial.SelectedIndex >= 0 ? MaterialConfig.RepCombo.Items[lstMaterial.SelectedIndex] as Material : null;

        /// <summary>
        /// Builds a new Material from the editors, with the gravity converted from the spin edit's
        /// decimal to float. On bad input it shows the warning and returns null, and callers stop
        /// on null.
        /// </summary>
        private Material Typed()
        {
            string name = txtName.Text.Trim();
            float gravity = Convert.ToSingle(seGravity.Value);
            string error = CheckMaterial(name, gravity);
            if (error.Length == 0)
                return new Material(name, gravity);
            XtraMessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }

        /// <summary>
        /// Clearing the list in ShowList also lands here with no selection; the null check leaves
        /// the editors as they were.
        /// </summary>
        private void lstMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            Material m = Selected;
            if (m == null)
                return;
            txtName.Text = m.Name;
            seGravity.Value = (decimal)m.SpecificGravity;
        }

        /// <summary>
        /// Adds to the shared RepCombo. Because the item is appended, the last row is the new
        /// material, and selecting it loads it back into the editors.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Material m = Typed();
            if (m == null)
                return;
            MaterialConfig.RepCombo.Items.Add(m);
            ShowList();
            lstMaterial.SelectedIndex = lstMaterial.Items.Count - 1;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // Typed runs only when a row is selected, so no warning appears without a selection.
            // The existing Material instance is edited in place, so the same object in RepCombo
            // changes.
            Material m = Selected, typed = m == null ? null : Typed();
            if (typed == null)
                return;
            m.Name = typed.Name;
            m.SpecificGravity = typed.SpecificGravity;
            ShowList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes by list index, which equals the RepCombo index under the rule noted at
            // Selected.
            if (lstMaterial.SelectedIndex < 0)
                return;
            MaterialConfig.RepCombo.Items.RemoveAt(lstMaterial.SelectedIndex);
            ShowList();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Resets RepCombo to the built-in list, then redraws. Edits made before this are lost.
            MaterialConfig.InitialMaterial();
            ShowList();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Text (*.txt)|*.txt|All (*.*)|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // An error is reported through the main form, and ShowList runs afterwards either
                // way, so the list shows whatever RepCombo then holds.
                try { MaterialConfig.ImportText(dlg.FileName); }
                catch (Exception ex) { App.frmMain.ShowException(ex); }
                ShowList();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Offers Material.txt as the file name; MaterialConfig.ExportText writes the file.
            using (var dlg = new SaveFileDialog { Filter = "Text (*.txt)|*.txt", FileName = "Material.txt" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try { MaterialConfig.ExportText(dlg.FileName); }
                catch (Exception ex) { App.frmMain.ShowException(ex); }
            }
        }
    }
}
