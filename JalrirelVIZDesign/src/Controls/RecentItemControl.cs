// Recreated from its user MainForm (backstage "Recent" page, recentItemControl1): lists the recent files
// and folders kept in MRUFileList / MRUFolderList, newest first. A check pins an entry (the list keeps it
// when it is full). Opening a file, or a file picked in a recent folder, closes the backstage and raises
// RecentOpenFile, which MainForm wires to its RecentOpenFile(string).
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class RecentItemControl : XtraUserControl, SHResouce
    {
        /// <summary>
        /// Set while Fill rebuilds a list view: adding items with Checked set raises ItemChecked,
        /// and the handlers ignore those events so a rebuild does not write every state back into
        /// the MRU list.
        /// </summary>
        private bool filling;

        public MRUArrayList MRUFileList { get; } = new MRUArrayList();

        public MRUArrayList MRUFolderList { get; } = new MRUArrayList();

        public event Action<string> RecentOpenFile;

        public RecentItemControl()
        {
            InitializeComponent();
            // Each change to a list rebuilds its own view, which keeps the views in line with the
            // lists.
            MRUFileList.ListChanged += (s, e) => Fill(lvFiles, MRUFileList);
            MRUFolderList.ListChanged += (s, e) => Fill(lvFolders, MRUFolderList);
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            // The current text is the fallback, so a missing key keeps the designer's caption.
            gcFiles.Text = ResourceManager.GetResource("Recent_Files", gcFiles.Text);
            gcFolders.Text = ResourceManager.GetResource("Recent_Folders", gcFolders.Text);
            chFileName.Text = ResourceManager.GetResource("Recent_Name", chFileName.Text);
            // The folder columns reuse the file columns' translated headings.
            chFolderName.Text = chFileName.Text;
            chFilePath.Text = ResourceManager.GetResource("Recent_Path", chFilePath.Text);
            chFolderPath.Text = chFilePath.Text;
        }

        private void Fill(ListView view, MRUArrayList list)
        {
            filling = true;
            view.BeginUpdate();
            view.Items.Clear();
            foreach (string name in list)
            {
                // Trailing separators are trimmed so "C:\Models\" shows "Models"; "C:\" trims to
                // "C:", which has no name part, so the full path is shown instead.
                string shortName = Path.GetFileName(name.TrimEnd('\\', '/'));
                var item = new ListViewItem(new[] { string.IsNullOrEmpty(shortName) ? name : shortName, name });
                // Tag keeps the untrimmed full path that the check and open handlers use.
                item.Tag = name;
                // The check box mirrors the pinned state the list keeps for this entry.
                item.Checked = list.GetLabelChecked(name);
                view.Items.Add(item);
            }
            view.EndUpdate();
            filling = false;
        }

        private void lvFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Writes a user's check or uncheck back to the list as the entry's pinned state.
            if (!filling)
                MRUFileList.SetLabelChecked((string)e.Item.Tag, e.Item.Checked);
        }

        private void lvFolders_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!filling)
                MRUFolderList.SetLabelChecked((string)e.Item.Tag, e.Item.Checked);
        }

        private void lvFiles_ItemActivate(object sender, EventArgs e)
        {
            if (lvFiles.SelectedItems.Count > 0)
            {
                // The backstage is closed before RecentOpenFile is raised.
                App.frmMain.Ribbon.HideApplicationButtonContentControl();
                RecentOpenFile?.Invoke((string)lvFiles.SelectedItems[0].Tag);
            }
        }

        private void lvFolders_ItemActivate(object sender, EventArgs e)
        {
            if (lvFolders.SelectedItems.Count == 0)
                return;
            using (var dlg = new OpenFileDialog())
            {
                // The dialog starts in the recent folder and offers the same filter as opening a
                // file; the event carries the chosen file, not the folder.
                dlg.InitialDirectory = (string)lvFolders.SelectedItems[0].Tag;
                dlg.Filter = Configuration.OpenFileFilter;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    App.frmMain.Ribbon.HideApplicationButtonContentControl();
                    RecentOpenFile?.Invoke(dlg.FileName);
                }
            }
        }
    }
}
