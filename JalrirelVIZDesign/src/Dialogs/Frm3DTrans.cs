/*
 * Converts a CAD file to another format by running an external engine process, and lets the user
 * view and edit export options first. The constructor fills the format list and an options tree;
 * each tree node is tagged with a Configuration option object. Focusing a node puts that object
 * into the property grid, so edits there change the same objects that btnTrans_Click reads later.
 * On convert, btnTrans_Click builds a command line from the chosen format, that format's options
 * and the common options, and runs the engine through Process. Success is judged by whether the
 * expected output file exists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class Frm3DTrans : XtraForm, SHResouce
    {
        /// <summary>
        /// A single combo editor shared by every CADVersion row in the property grid.
        /// treeList1_FocusedNodeChanged refills its items whenever the focused node changes, so the
        /// grid only offers versions for the option object it is showing.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepCombo;

        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetLanguage()
        {
            // Until resources are loaded, the controls keep the Korean texts set in
            // InitializeComponent.
            if (!ResourceManager.IsLoaded)
            {
                return;
            }
            // Unlike the keys below, the title has no fallback text.
            Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_TITLE_3DTrans");
            labInputFile.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_INPUTFILE", "입력 파일");
            btnInputFile.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_BROWSE", "찾아보기");
            cbSavePath.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_INPUTFILEPATH_SAVE", "입력파일 경로에 저장");
            labOutputFile.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_OUTPUTFILE", "출력 파일");
            btnOutputFile.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_BROWSE", "찾아보기");
            labOutputFormat.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_OUTPUTFORMAT", "출력 포맷");
            btnTrans.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_TRANSLATION", "변환 시작");
            btnClose.Text = ResourceManager.GetResource("KEY_UI_WINFORM_TXT_CLOSE", "닫기");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frm3DTrans()
        {
            // InitializeComponent must run first, because every later step touches controls it
            // creates.
            InitializeComponent();
            // The branches in btnTrans_Click are keyed by the selected item text mapped to a fixed
            // index (0 STEP, 1 IGES, 2 CATIA V5, 3 ACIS, 4 MOX, 5 HOOPS, 6 JT, 7 SolidWorks), so
            // an item left out of the list does not shift the later branches. Item texts must
            // match that mapping.
            cbOutputFormat.Properties.Items.Add("STEP");
            // STEP and IGES are always offered. The other formats are added only under the checks
            // below, and each is added together with its options node.
            cbOutputFormat.Properties.Items.Add("IGES");
            // Selecting index 0 ensures btnTrans_Click never sees a null SelectedItem on first
            // use.
            cbOutputFormat.SelectedIndex = 0;
            SetLanguage();
            // Copies the current load options into ExportOptionCommon before that object becomes
            // the root node's tag. The tree and the command line therefore start from the load
            // settings.
            SetCommonOption();
            RepCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            RepCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Registering RepCombo as the default editor for the CADVersion type makes every
            // CADVersion property in the grid use it as a drop-down list. Because the text editor
            // is disabled, the user can only pick from the list and cannot type a value.
            DevExpress.XtraVerticalGrid.Rows.DefaultEditor versionEditor = new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(CADVersion), RepCombo);
            propertyGridControl1.DefaultEditors.Add(versionEditor);
            // The root node carries the common options. Format nodes are attached under it, so
            // focusing a child shows only that format's options.
            DevExpress.XtraTreeList.Nodes.TreeListNode rootNode = treeList1.AppendNode(new object[1] { "옵션" }, null, Configuration.ExportOptionCommon);
            if (Configuration.ExportOptionSTEP != null)
            {
                treeList1.AppendNode(new object[1] { "STEP" }, rootNode, Configuration.ExportOptionSTEP);
            }
            if (MelvoRaVIZDesign.CheckCAD2CADPro())
            {
                if (Configuration.ExportOptionCATIAV5 != null)
                {
                    treeList1.AppendNode(new object[1] { "CATIAV5" }, rootNode, Configuration.ExportOptionCATIAV5);
                    // CATIA V5 is added to the list only when its options exist. btnTrans_Click
                    // dereferences ExportOptionCATIAV5 for this format without a null check.
                    cbOutputFormat.Properties.Items.Add("CATIA V5");
                }
                if (Configuration.ExportOptionACIS != null)
                {
                    treeList1.AppendNode(new object[1] { "ACIS" }, rootNode, Configuration.ExportOptionACIS);
                    // Same rule as CATIA V5: ACIS can only be chosen when ExportOptionACIS is
                    // non-null.
                    cbOutputFormat.Properties.Items.Add("ACIS");
                }
                // MOX, HOOPS and JT have no per-format options, so they get no tree node.
                cbOutputFormat.Properties.Items.Add("MOX");
                cbOutputFormat.Properties.Items.Add("HOOPS");
                cbOutputFormat.Properties.Items.Add("JT");
                // SolidWorks needs both the PS kernel and non-null options. Format 7 in
                // btnTrans_Click reads IsBinary and CADVersion from this object.
                if (App.IsPSkernel() && Configuration.ExportOptionParasoiid != null)
                {
                    treeList1.AppendNode(new object[1] { "SolidWorks" }, rootNode, Configuration.ExportOptionParasoiid);
                    cbOutputFormat.Properties.Items.Add("SolidWorks");
                }
            }
            treeList1.ExpandAll();
            // Focusing the root node makes the common options the starting selection.
            treeList1.FocusedNode = rootNode;
            string saveInputFolder = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString());
            // cbSavePath_CheckedChanged stores bool.ToString(), which is "True" or "False". The
            // case-insensitive comparison therefore matches a stored "True". Setting Checked here
            // also raises that handler, which saves the same value again.
            if (!string.IsNullOrEmpty(saveInputFolder) && saveInputFolder.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                cbSavePath.Checked = true;
            }
            try
            {
                string outputFolder = string.Empty;
                if (App.Current != null)
                {
                    // The output folder defaults to the directory of the currently open file; for
                    // example, "C:\work\model.viz" gives "C:\work".
                    outputFolder = Path.GetDirectoryName(App.Current.OpenFileName);
                }
                txtOutputFile.Text = outputFolder;
            }
            catch (Exception)
            {
                txtOutputFile.Text = "";
                // The text box is cleared first, then the exception is rethrown, so the form is
                // not constructed.
                throw;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CoomonOption(ref string Argument)
        {
            if (Configuration.ExportOptionCommon == null)
            {
                return;
            }
            if (Configuration.ExportOptionCommon.Healing)
            {
                Argument += " -Heal on";
            }
            if (Configuration.ExportOptionCommon.FreeSurface)
            {
                Argument += " -Free_Surface on";
            }
            if (Configuration.ExportOptionCommon.FreePoint)
            {
                Argument += " -Free_Point on";
            }
            if (Configuration.ExportOptionCommon.FreeCurve)
            {
                Argument += " -Free_Curve on";
            }
            if (Configuration.ExportOptionCommon.HiddenEntity)
            {
                Argument += " -Hidden_Entity on";
            }
            if (Configuration.ExportOptionCommon.SuppressedEntity)
            {
                Argument += " -Suppressed_Entity on";
            }
            if (Configuration.ExportOptionCommon.ReadVisibleLayerOnly)
            {
                Argument += " -OnlyVisibleLayer on";
            }
            else
            {
                Argument += " -OnlyVisibleLayer off";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetCommonOption()
        {
            Configuration.ExportOptionCommon.Healing = App.option.LoadOptionHealing;
            Configuration.ExportOptionCommon.FreeSurface = App.option.LoadOptionFreeSurface;
            Configuration.ExportOptionCommon.FreePoint = App.option.LoadOptionFreePoint;
            Configuration.ExportOptionCommon.FreeCurve = App.option.LoadOptionFreeCurve;
            Configuration.ExportOptionCommon.HiddenEntity = App.option.LoadOptionHiddenEntity;
            Configuration.ExportOptionCommon.SuppressedEntity = App.option.LoadOptionSuppressedEntity;
            Configuration.ExportOptionCommon.ReadVisibleLayerOnly = App.option.LoadOptionReadVisibleLayerOnly;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnInputFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "CAD 파일 열기";
            openFileDialog.Filter = Configuration.ExporterOpenFilter;
            openFileDialog.RestoreDirectory = true;
            // On cancel, the previous input path is kept.
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            txtInputFile.Text = openFileDialog.FileName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOutputFile_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // When a folder is already set, the browser opens on it. txtOutputFile is read-only,
            // so this dialog and the constructor are the only places its text is set.
            if (!txtOutputFile.Text.Equals(string.Empty))
            {
                folderBrowserDialog.SelectedPath = txtOutputFile.Text;
            }
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            txtOutputFile.Text = folderBrowserDialog.SelectedPath;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTrans_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MelvoRaVIZDesign.IsCertifyLicense)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("KEY_UI_WINFORM_MSG_NEED_STANDARD", "현재 라이선스에서는 지원하지 않습니다."));
                    return;
                }
                if (!MelvoRaVIZDesign.CheckCAD2CADLicense())
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("KEY_UI_WINFORM_MSG_NEED_CAD2CADPRO", "현재 라이선스에서는 지원하지 않습니다."));
                    return;
                }
                // Missing paths return silently with no message. The output folder is required
                // only when saving next to the input is off.
                if (!cbSavePath.Checked)
                {
                    if (string.IsNullOrEmpty(txtInputFile.Text) || string.IsNullOrEmpty(txtOutputFile.Text))
                    {
                        return;
                    }
                }
                else if (string.IsNullOrEmpty(txtInputFile.Text))
                {
                    return;
                }

                base.Cursor = Cursors.WaitCursor;
                FileInfo fileInfo = new FileInfo(txtInputFile.Text);
                // The output base path is the chosen folder plus the input name without its
                // extension. For example, "D:\m\part.x_t" has the name "part.x_t" and extension
                // ".x_t"; the substring keeps the first 8 − 4 = 4 characters, giving
                // "<folder>\part".
                string outputPath = txtOutputFile.Text + Path.DirectorySeparatorChar + fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length);
                if (cbSavePath.Checked)
                {
                    // With cbSavePath checked, the folder typed in txtOutputFile is ignored and
                    // the input file's own directory is used instead.
                    outputPath = fileInfo.DirectoryName + Path.DirectorySeparatorChar + fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length);
                }
                string quote = "\"";
                // The current process id is passed to the engine through the -VIZ argument.
                string processId = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
                int converted = 0;
                // IndexOf returns -1 for a text not in this list or for a null selection. In that
                // case no branch runs, converted stays 0, and the error message is shown.
                int format = new List<string> { "STEP", "IGES", "CATIA V5", "ACIS", "MOX", "HOOPS", "JT", "SolidWorks" }.IndexOf(cbOutputFormat.SelectedItem as string);
                if (format == 0)
                {
                    outputPath += ".step";
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type step -VIZ {quote}{processId}{quote}";
                    // The version is sent only when STEP options exist, matching the null check
                    // the constructor applies before adding its node.
                    if (Configuration.ExportOptionSTEP != null)
                    {
                        arguments += $" -CF {Configuration.ExportOptionSTEP.CADVersion.Value}";
                    }
                    CoomonOption(ref arguments);

                    Process(arguments);

                    // Success is decided only by the file existing after the engine exits. The
                    // engine's exit code is never read.
                    if (File.Exists(outputPath))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                else if (format == 1)
                {
                    outputPath += ".igs";
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type iges -VIZ {quote}{processId}{quote}";
                    CoomonOption(ref arguments);

                    Process(arguments);

                    if (File.Exists(outputPath))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                else if (format == 2)
                {
                    // For CATIA V5, the output path is passed without an extension. The result is
                    // then looked for as either .CATPart or .CATProduct, because either may be
                    // produced.
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type catiav5 -VIZ {quote}{processId}{quote}";
                    arguments += $" -CF {Configuration.ExportOptionCATIAV5.CADVersion.Value}";
                    CoomonOption(ref arguments);

                    Process(arguments);

                    if (File.Exists(outputPath + ".CATPart"))
                    {
                        converted = 1;
                    }
                    else if (File.Exists(outputPath + ".CATProduct"))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                else if (format == 3)
                {
                    // As with CATIA V5, ACIS gets no extension here, and either the text (.sat) or
                    // binary (.sab) file counts as success.
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type acis -VIZ {quote}{processId}{quote}";
                    arguments += $" -CF {Configuration.ExportOptionACIS.CADVersion.Value}";
                    CoomonOption(ref arguments);

                    Process(arguments);

                    if (File.Exists(outputPath + ".sat"))
                    {
                        converted = 1;
                    }
                    else if (File.Exists(outputPath + ".sab"))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                else if (format == 4)
                {
                    outputPath += ".mox";
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type mox -VIZ {quote}{processId}{quote}";
                    CoomonOption(ref arguments);

                    Process(arguments);

                    if (File.Exists(outputPath))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                else if (format == 5)
                {
                    outputPath += ".hsf";
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type hoops -VIZ {quote}{processId}{quote}";
                    CoomonOption(ref arguments);

                    Process(arguments);

                    if (File.Exists(outputPath))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                else if (format == 6)
                {
                    // For JT, the engine is given the path without an extension, and the check
                    // adds ".jt".
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type jt -VIZ {quote}{processId}{quote}";
                    CoomonOption(ref arguments);

                    Process(arguments);

                    if (File.Exists(outputPath + ".jt"))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                else if (format == 7)
                {
                    // IsBinary chooses the extension: .SLDPRT when true, .prt otherwise. The same
                    // path is passed with -O and checked afterwards.
                    if (Configuration.ExportOptionParasoiid.IsBinary)
                    {
                        outputPath += ".SLDPRT";
                    }
                    else
                    {
                        outputPath += ".prt";
                    }
                    string arguments = $"-I{quote}{txtInputFile.Text}{quote} -O{quote}{outputPath}{quote} -Type parasolid -VIZ {quote}{processId}{quote}";
                    arguments += $" -CF {Configuration.ExportOptionParasoiid.CADVersion.Value}";
                    CoomonOption(ref arguments);

                    Process(arguments);

                    if (File.Exists(outputPath))
                    {
                        converted = 1;
                    }
                    else
                    {
                        converted = 0;
                    }
                }
                // The cursor is restored before the result message, so the wait cursor does not
                // stay up while the message box is open.
                base.Cursor = Cursors.Default;
                if (converted == 1)
                {
                    XtraMessageBox.Show(this, ResourceManager.GetResource("KEY_UI_WINFORM_MSG_TRANSLATION_COMPLETED", "변환이 완료었습니다."));
                }
                else
                {
                    XtraMessageBox.Show(this, ResourceManager.GetResource("KEY_UI_WINFORM_MSG_ERROR", "오류"));
                }
            }
            catch (Exception ex)
            {
                base.Cursor = Cursors.Default;
                App.frmMain.ShowException(ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Process(string argument)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("VIZXEngine_x64.exe");
            startInfo.Arguments = argument;
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            startInfo.UseShellExecute = false;
            startInfo.ErrorDialog = false;
            startInfo.CreateNoWindow = true;
            process.StartInfo = startInfo;
            process.Start();
            process.WaitForExit();
            // Close releases the process handle. The exit code is not read before this.
            process.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cbOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The grid and the combo items are cleared before the null check. Focusing nothing, or
            // a node without a tag, therefore leaves an empty grid rather than the previous node's
            // options.
            propertyGridControl1.Rows.Clear();
            RepCombo.Items.Clear();
            propertyGridControl1.SelectedObject = null;
            propertyGridControl1.Refresh();
            if (e.Node == null || e.Node.Tag == null)
            {
                return;
            }
            List<CADVersion> versions = new List<CADVersion>();
            // The common options have no CAD version, so versions stays empty and the combo has no
            // items for that node.
            if (!(e.Node.Tag is ExportOptionCommon))
            {
                if (e.Node.Tag is ExportOptionCATIAV5)
                {
                    versions = ((ExportOptionCATIAV5)e.Node.Tag).GetVersions();
                }
                else if (e.Node.Tag is ExportOptionACIS)
                {
                    versions = ((ExportOptionACIS)e.Node.Tag).GetVersions();
                }
                else if (e.Node.Tag is ExportOptionParasoiid)
                {
                    versions = ((ExportOptionParasoiid)e.Node.Tag).GetVersions();
                }
                else if (e.Node.Tag is ExportOptionSTEP)
                {
                    versions = ((ExportOptionSTEP)e.Node.Tag).GetVersions();
                }
            }
            // The tag is the same object held in Configuration, so grid edits change the options
            // that btnTrans_Click sends.
            propertyGridControl1.SelectedObject = e.Node.Tag;
            RepCombo.Items.AddRange(versions);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void propertyGridControl1_CustomDrawTreeButton(object sender, CustomDrawTreeButtonEventArgs e)
        {
            // Sets every row's Expanded to true as its expand button is drawn, so nested option
            // rows stay open and cannot be collapsed.
            e.Row.Expanded = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cbSavePath_CheckedChanged(object sender, EventArgs e)
        {
            // The value is saved on every change, including the one the constructor causes when it
            // restores the setting.
            UserConf.Save(USERCONFIGURATION_KEYS.EXPORT_SAVE_INPUTFOLDER.ToString(), cbSavePath.Checked.ToString());
        }
    }
}
