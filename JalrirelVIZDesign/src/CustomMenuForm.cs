// Recreated from its caller (CustomRibbonForm create/edit button): edits a user menu button of the
// customised ribbon: its caption and the program it starts (command, arguments, working folder).
// OK needs a caption; picking a program fills an empty working folder with the program's folder.
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign
{
    public partial class CustomMenuForm : XtraForm, SHResouce
    {
        /// <summary>
        /// Each property reads and writes its editor's Text directly, so a caller fills them before
        /// ShowDialog and reads them back after OK. No value is trimmed or checked here.
        /// </summary>
        public string Caption
        {
            get => txtCaption.Text;
            set => txtCaption.Text = value;
        }

        public string Command
        {
            get => txtCommand.Text;
            set => txtCommand.Text = value;
        }

        public string Arguments
        {
            get => txtArguments.Text;
            set => txtArguments.Text = value;
        }

        public string WorkDirectory
        {
            get => txtWorkDirectory.Text;
            set => txtWorkDirectory.Text = value;
        }

        public CustomMenuForm()
        {
            // SetLanguage must follow InitializeComponent, because it uses the labels' designer
            // texts as fallbacks.
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            // When no resources are loaded, the designer's English texts stay.
            if (!ResourceManager.IsLoaded)
                return;
            // A missing key leaves the label's current text unchanged.
            lblCaption.Text = ResourceManager.GetResource("Frm_CustomMenu_Caption", lblCaption.Text);
            lblCommand.Text = ResourceManager.GetResource("Frm_CustomMenu_Command", lblCommand.Text);
            lblArguments.Text = ResourceManager.GetResource("Frm_CustomMenu_Arguments", lblArguments.Text);
            lblWorkDirectory.Text = ResourceManager.GetResource("Frm_CustomMenu_WorkDirectory", lblWorkDirectory.Text);
            btnOK.Text = ResourceManager.GetResource("LBL_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL", "Cancel");
        }

        private void txtCommand_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "Programs (*.exe;*.bat;*.cmd)|*.exe;*.bat;*.cmd|All files (*.*)|*.*";
                // The current command is preselected only when it names an existing file.
                if (File.Exists(Command))
                    dlg.FileName = Command;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                Command = dlg.FileName;
                // A folder the user has already typed is kept. For example, picking
                // C:\Tools\run.exe fills an empty folder with C:\Tools.
                if (string.IsNullOrEmpty(WorkDirectory))
                    WorkDirectory = Path.GetDirectoryName(dlg.FileName);
            }
        }

        private void txtWorkDirectory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                // The browser starts in the current folder only when that folder exists.
                if (Directory.Exists(WorkDirectory))
                    dlg.SelectedPath = WorkDirectory;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    WorkDirectory = dlg.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A caption of only spaces counts as empty. Because DialogResult stays unset, the
            // dialog remains open with the caption focused.
            if (string.IsNullOrWhiteSpace(Caption))
            {
                txtCaption.Focus();
                return;
            }
            // Command, arguments and folder may still be empty at this point; only the caption is
            // required.
            DialogResult = DialogResult.OK;
        }
    }
}
