/*
 * Runs the main form's file commands for the active design view: importing 3D files, Save and Save
 * As for 3D and 2D views, printing, the license dialog, exit, and keeping the recent-file and
 * recent-folder lists. Import and save first check App.Current and whether the active view is 2D
 * or 3D. They then show a file dialog, hand the work to the view, IVIZZARD or ISH_VIZ2D, and on
 * success push the path into the lists held by recentItemControl1. The current 3D view's
 * OpenedFiles collection is shared state: ImportFile adds paths to it before importing, and Save
 * reads its count to choose between saving in place and Save As. ImportFile, Save, SaveAs and
 * SaveMostRecentFiles pass any exception to ShowException rather than rethrowing it.
 */
namespace Jalrirel.VIZDesign
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using DevExpress.XtraTab.ViewInfo;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Nodes.Operations;
    using Jalrirel.VIZDesign.Controls;
    using Jalrirel.VIZDesign.Dialogs;
    using Jalrirel.VIZDesign.Interface;
    using Jalrirel.VIZDesign.Util;
    using VIZMConnector;

    /// <summary>
    /// 프로그램의 주 화면이다. 메뉴 버튼등이 위치하는 상단 메뉴바를 포함하고, 탐색기, 상태창,디자인 화면을 포함한다.
    /// <para>
    /// Program of the main screen. Includes a top menu bar contains the menu button, Explorer, status window, the design window.
    /// </para>
    /// </summary>
    /// <seealso cref="DevExpress.XtraBars.Ribbon.RibbonForm" />
    /// <seealso cref="IViewState" />
    /// <seealso cref="System.Windows.Forms.IMessageFilter" />
    /// <seealso cref="SHResouce" />
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region Event handler

        #region File - Import in 3D ModelView form

        /// <summary>
        /// Import File 버튼 click 이벤트 항목이다.
        /// <para>
        /// Import File button's click event.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bvItemImportFile_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // With no active view nothing happens. Passing an empty array is how the menu item
            // asks ImportFile to show its own open dialog rather than use given paths.
            if (App.Current != null)
            {
                this.ImportFile(new string[] { });
            }
        }

        /// <summary>
        /// Impports the files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImpportFiles(string[] files)
        {
            // Passes the array straight through. An empty array still makes ImportFile fall back
            // to the open dialog.
            this.ImportFile(files);
        }

        /// <summary>
        /// 입력받은 파일들을 동시에 열어준다.
        /// </summary>
        /// <param name="files">열고자 하는 파일들의 이름</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MuiliOpen(string[] files)
        {
            // The new view becomes an MDI child of this form, so it is hosted inside the main
            // window and listed in MdiChildren, which the exit handlers close.
            VIZDesignViewForm vizform = new VIZDesignViewForm()
            {
                MdiParent = this
            };

            vizform.Show();
        }

        /// <summary>
        /// Import file
        /// </summary>
        /// <param name="files">Target file's path</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportFile(string[] files)
        {
            try
            {
                // Import needs an active view. With none, the method returns before any dialog or
                // state change.
                if (App.Current == null)
                {
                    return;
                }

                // 3D import does nothing while a 2D view is active; no dialog or message is shown.
                if (App.IsCurrent2DView())
                {
                    return;
                }

                List<string> importFiles;
                string firstSelectedFileName;
                // An empty list means the user chose the menu item. A non-empty list skips the
                // dialog entirely, so the remembered filter index is neither used nor updated.
                if (files.Length == 0)
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Title = ResourceManager.GetResource(
                            "TITLE_MAIN",
                            LanguageItemName.IMPORT_3D),
                        Filter = Configuration.Add3DFileFilter,
                        Multiselect = true,
                        RestoreDirectory = true
                    };
                    // OpenFileFilterIndex keeps the filter picked last time. Zero means nothing
                    // has been recorded yet, so the dialog keeps its default filter.
                    if (OpenFileFilterIndex != 0)
                    {
                        openFileDialog.FilterIndex = OpenFileFilterIndex;
                    }

                    // Cancel ends the import before OpenedFiles, the menus or the load options are
                    // touched.
                    if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    // The filter index is stored only after OK, so a cancelled dialog leaves the
                    // next default as it was.
                    OpenFileFilterIndex = openFileDialog.FilterIndex;
                    files = openFileDialog.FileNames;
                }

                importFiles = new List<string>();
                firstSelectedFileName = string.Empty;

                // While the view has no opened files yet, ChangeMenu and GetActivateStateView run
                // once before loading. Later imports into the same view skip this.
                if (App.GetCurrent3DVIZDesignView().OpenedFiles.Count <= 0)
                {
                    ChangeMenu();

                    GetActivateStateView(true);
                }

                foreach (string filePath in files)
                {
                    // Without interop, the first path whose extension appears in the lower-cased
                    // ExporterOpenFilter text stops the whole import with a warning naming that
                    // path. The test is a substring check on the filter string.
                    if (!CheckOS.EnableInterOP())
                    {
                        string ext = Util.ExtensionHelper.GetExtension(filePath);
                        if (Configuration.ExporterOpenFilter.ToLower().Contains(ext))
                        {
                            XtraMessageBox.Show(
                                string.Format(ResourceManager.GetResource("OBJECTMODEL", "ExporterManualLoadWarning"), filePath),
                                ResourceManager.GetResource("TITLE_MAIN", "TITLE_QUESTION"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // Paths already in OpenedFiles are skipped without a message. Example: files
                    // [a, b] with a already open gives importFiles [b] and firstSelectedFileName
                    // b. With several new paths, firstSelectedFileName ends as the last of them.
                    if (!App.GetCurrent3DVIZDesignView().OpenedFiles.ContainsKey(filePath))
                    {
                        // The path is recorded as opened before the import is attempted. If the
                        // view's ImportFile later returns false, the entry is removed from
                        // OpenedFiles again. The recent lists are updated only after a successful
                        // import.
                        App.GetCurrent3DVIZDesignView().OpenedFiles.Add(filePath, filePath);
                        firstSelectedFileName = filePath;

                        importFiles.Add(filePath);
                    }
                }

                // Load options are set file by file until one turns LoadOptionUDA on. UdaClear
                // then runs once and the loop stops, so it never runs twice for one import. This
                // loop covers all chosen files, including ones skipped as already open.
                foreach (string file in files)
                {
                    this.SetImportLoadOption(file);
                    if (App.option.LoadOptionUDA)
                    {
                        UdaClear();
                        break;
                    }
                }

                if (importFiles.Count > 0)
                {
                    // This copy keeps the chosen paths because importFiles may be rewritten to
                    // converted .viz paths below. The rollback and the recent lists use the chosen
                    // names, not the temp ones.
                    List<string> addedFiles = new List<string>(importFiles);
                    this.Cursor = Cursors.WaitCursor;
                    // In conversion mode each non-.viz input is first converted to a .viz file in
                    // a new folder with a random name under the temp path. The view then imports
                    // the converted files in its place.
                    if (Configuration.IsOpenFileCAD2VIZ)
                    {
                        var filename = Path.GetRandomFileName();
                        var path = Path.GetTempPath() + filename;
                        Directory.CreateDirectory(path);
                        for (int i = 0; i < importFiles.Count; i++)
                        {
                            string cadpath = importFiles[i];
                            this.SetImportLoadOption(cadpath);
                            // The extension test ignores case. Example: C:\m\pump.stp becomes
                            // <temp>\<random>\pump.viz, while a .viz input is kept as is. If
                            // ConverCADToVIZ returns false, the chosen path stays in the list and
                            // goes to the view unchanged.
                            if (Path.GetExtension(cadpath).ToLower() != ".viz")
                            {
                                string vizpath = path + @"\" + Path.GetFileNameWithoutExtension(cadpath) + ".viz";
                                var transhelper = new VIZCoreTransHelper();
                                var result = transhelper.ConverCADToVIZ(cadpath, vizpath);
                                if (result)
                                {
                                    importFiles[i] = vizpath;
                                }
                            }
                        }

                        // This overload also gets firstSelectedFileName. On false, the temp folder
                        // and its converted files are deleted and the cursor is reset. The method
                        // then returns before the recent lists, status bar, log or SetUdaData.
                        if (App.GetCurrent3DVIZDesignView().ImportFile(importFiles, firstSelectedFileName) == false)
                        {
                            if (Configuration.IsOpenFileCAD2VIZ)
                            {
                                DirectoryInfo dir = new DirectoryInfo(path);
                                if (dir.Exists)
                                {
                                    dir.Delete(true);
                                }
                            }

                            RemoveOpenedFiles(addedFiles);
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        // After a successful import, the temp folder is deleted recursively
                        // together with every converted file in it.
                        if (Configuration.IsOpenFileCAD2VIZ)
                        {
                            DirectoryInfo dir = new DirectoryInfo(path);
                            if (dir.Exists)
                            {
                                dir.Delete(true);
                            }
                        }
                    }
                    else
                    {
                        #region UDA process

                        // Outside conversion mode, each chosen non-.viz file gets its own
                        // background UDAThread, but only while LoadOptionUDA is on and
                        // Configuration.IsHoops is false. SetImportLoadOption runs again for each
                        // file because LoadOptionUDA is read right after it and can differ per
                        // file.
                        foreach (string file in files)
                        {
                            this.SetImportLoadOption(file);

                            if (!Configuration.IsHoops && App.option.LoadOptionUDA)
                            {
                                if (Path.GetExtension(file).ToLower() != ".viz")
                                {
                                    UDAThread udaThrea = new UDAThread();
                                    udaThrea.UDAProcess(file);
                                    udaThrea.m_ThUda = new Thread(new ThreadStart(udaThrea.ProcessUDA));
                                    // A background thread does not keep the process alive, so a
                                    // UDA thread still running cannot block shutdown after
                                    // Application.Exit.
                                    udaThrea.m_ThUda.IsBackground = true;
                                    udaThrea.m_ThUda.Start();

                                    // Keeping the thread object in m_udas keeps it reachable from
                                    // the form after this method returns.
                                    m_udas.Add(udaThrea);
                                }
                            }
                        }

                        #endregion UDA process

                        // Any UDA threads started above are already running while the view imports
                        // the files.
                        if (App.GetCurrent3DVIZDesignView().ImportFile(importFiles) == false)
                        {
                            RemoveOpenedFiles(addedFiles);
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }

                    // The recent lists get the chosen paths, never the temp .viz names, so
                    // reopening from the list points at the user's files.
                    foreach (string added in addedFiles)
                    {
                        AddToMostRecentFiles(added, this.recentItemControl1.MRUFileList);
                        AddToMostRecentFolders(added, this.recentItemControl1.MRUFolderList);
                    }

                    // Status text, view mode and the view's starting position are refreshed only
                    // after the view reports a successful import.
                    SetViewModeStatus();
                    ShowStatusBarMessage(ResourceManager.GetResource("LABEL_GENERAL", "LOAD_FILE"), firstSelectedFileName);
                    IVIZZARD.ViewInitPosition(App.GetCurrent3DVIZDesignView().vizzard);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Reached only when every chosen path was already open in this view, so
                    // nothing new was added to OpenedFiles.
                    XtraMessageBox.Show(
                    ResourceManager.GetResource(
                        "TITLE_MAIN",
                        LanguageItemName.TEXT_ALREADYOPENFILE), ResourceManager.GetResource("LABEL_GENERAL", "WARNING_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The log entry and SetUdaData run after a successful import and after the
                // already-open warning. The early returns for cancel, the exporter warning and a
                // failed import skip both.
                LogHelper.InsertFunctionLog(this.rPageHome.Text, this.rpgImport.Text, this.btnImportFile.Caption);
                SetUdaData();
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the conversion, temp-folder handling or the
                // view's import is shown to the user instead of leaving the click handler.
                ShowException(ex);
            }
        }

        /// <summary>
        /// Removes the given paths from the opened files of the current 3D view.
        /// </summary>
        /// <param name="paths">Paths to remove.</param>
        private void RemoveOpenedFiles(List<string> paths)
        {
            // The caller passes the chosen paths, so the keys match those ImportFile added even
            // when the import used converted names.
            foreach (string path in paths)
            {
                App.GetCurrent3DVIZDesignView().OpenedFiles.Remove(path);
            }
        }

        #endregion File - Import in 3D ModelView form

        #region File - Save as in 3D ModelView form

        /// <summary>
        /// Save 버튼 click 이벤트 항목이다.
        /// <para>
        /// Save button's click event.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ribbon Save button goes through Save, which decides whether to write in place or
            // open Save As.
            Save();
        }

        /// <summary>
        /// Save As 버튼 click 이벤트 항목이다.
        /// <para>
        /// Save As button's click event.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bvItemSave_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // This backstage item calls Save, not SaveAs, so it follows the same
            // in-place-or-Save-As choice as the ribbon Save button.
            Save();
        }

        /// <summary>
        /// 현재 3D 모델을 저장한다. 모델을 불러온 형식에 따라 바로 저장 하거나 다른 이름으로 저장합니다.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
            try
            {
                if (App.Current == null)
                {
                    return;
                }

                // Saving in place is considered only when the view has a file name and exactly one
                // opened file. Otherwise Save As opens with the TITLE_MAIN resource as the
                // suggested name.
                if (!string.IsNullOrEmpty(App.Current.OpenFileName) &&
                   App.GetCurrent3DVIZDesignView().OpenedFiles.Count == 1)
                {
                    string openfilename = App.Current.OpenFileName;
                    // The format test uses Contains on the lower-cased full name, not the file's
                    // extension.
                    if (openfilename.ToLower().Contains(".viz") ||
                        openfilename.ToLower().Contains(".gdml"))
                    {
                        #region Message

                        // Yes saves in place, No opens Save As with the default title as the name,
                        // and Cancel does nothing.
                        DialogResult dialogResult = XtraMessageBox.Show(
                                                        ResourceManager.GetResource("TEXT_SAVEINIFORMATION", "TEXT_MESSAGE"),
                                                        ResourceManager.GetResource("TEXT_SAVEINIFORMATION", "QUESTION_MESSAGE"),
                                                        MessageBoxButtons.YesNoCancel,
                                                        MessageBoxIcon.Question);
                        #endregion Message

                        if (dialogResult == DialogResult.Yes)
                        {
                            this.Cursor = Cursors.WaitCursor;

                            // Answering Yes for a .gdml file opens Save As. Only .viz names are
                            // saved in place.
                            if (openfilename.ToLower().Contains(".viz"))
                            {
                                // The model is written in VIZ format over the opened path. Control
                                // then falls through to the recent-list update and the log entry
                                // below.
                                IVIZZARD.SaveFile(App.vizzard, openfilename, SaveAsFileType.VIZ);
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                this.SaveAs(Path.GetFileNameWithoutExtension(openfilename));
                                return;
                            }

                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            if (dialogResult == DialogResult.No)
                            {
                                var fi = new FileInfo(App.Current.OpenFileName);
                                this.SaveAs(ResourceManager.GetResource("TITLE_MAIN", "TITLE_MAIN"));
                            }

                            // No and Cancel both return here, so neither adds to the recent lists
                            // or writes the log entry.
                            return;
                        }
                    }
                    else
                    {
                        // Any other format goes straight to Save As, suggesting the file name
                        // without its extension. Example: pump.stp suggests pump.
                        var fi = new FileInfo(App.Current.OpenFileName);
                        this.SaveAs(fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length));
                        return;
                    }
                }
                else
                {
                    this.SaveAs(ResourceManager.GetResource("TITLE_MAIN", "TITLE_MAIN"));
                    return;
                }

                // Only the Yes answer on a .viz name reaches this point, so the recent lists and
                // the log record only in-place saves.
                if (!string.IsNullOrEmpty(App.Current.OpenFileName))
                {
                    AddToMostRecentFiles(App.Current.OpenFileName, this.recentItemControl1.MRUFileList);
                    AddToMostRecentFolders(App.Current.OpenFileName, this.recentItemControl1.MRUFolderList);
                }

                LogHelper.InsertFunctionLog(this.rPageHome.Text, this.rpgImport.Text, this.btnSave.Caption);
            }
            catch (Exception e)
            {
                ShowException(e);
            }
        }

        /// <summary>
        /// Save As 버튼 click 이벤트 항목이다.
        /// <para>
        /// Save As button's click event.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty name makes SaveAs suggest the opened file's name without its extension for
            // 3D views.
            SaveAs(string.Empty);
        }

        /// <summary>
        /// Save As 버튼 click 이벤트 항목이다.
        /// <para>
        /// Save As button's click event.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bvItemSaveAs_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // Same entry as the ribbon Save As button: no suggested name is passed, so SaveAs
            // falls back to the opened file's name.
            SaveAs(string.Empty);
        }

        /// <summary>
        /// 3D모델의 불러온 파일의형식을 선택하여 저장 한다.
        /// </summary>
        /// <param name="inputfilename">
        /// The inputfilename.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveAs(string inputfilename)
        {
            try
            {
                // 불려온 파일이 없는 상태이면 더이상 진행하지 않는다.
                if (IsOpenFile == false)
                {
                    return;
                }

                // 2D views use their own export path and return at its end, so the authority check
                // and the 3D save code below never run for them.
                if (App.IsCurrent2DView())
                {
                    VIZDesign2DViewForm form2d = (VIZDesign2DViewForm)App.Current;
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.RestoreDirectory = true;
                    string filter_Exporter = string.Empty;
                    // Without interop, only the fixed Save2DFileAs filter set is offered. With
                    // interop, a source whose filter name is dfcx gets the DFCX exporter filters,
                    // and every other source gets the DFC ones.
                    if (!CheckOS.EnableInterOP())
                    {
                        filter_Exporter = Configuration.Save2DFileAs;
                    }
                    else
                    {
                        string _input_ = Util.ExtensionHelper.GetFilterName(form2d.FilePath);
                        if (!string.IsNullOrEmpty(_input_) && _input_.Equals("dfcx"))
                        {
                            filter_Exporter = Configuration.AddFilter_Exporter_DFCX;
                        }
                        else
                        {
                            filter_Exporter = Configuration.AddFilter_Exporter_DFC;
                        }
                    }
                    // DTK-form and 3D-core export files get one extra filter appended at the end,
                    // and their suggested name keeps the full window text. Other files have the
                    // extension stripped from the window text.
                    if (form2d.IsDTKFormFile)
                    {
                        filter_Exporter = filter_Exporter + Configuration.AddFilter_Exporter_DTK;
                        saveFileDialog1.FileName = form2d.Text;
                    }
                    else if (form2d.Is3DCoreFormExprotFile)
                    {
                        filter_Exporter = filter_Exporter + Configuration.AddFilter_3DCore_Exporter;
                        saveFileDialog1.FileName = form2d.Text;
                    }
                    else
                    {
                        saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(form2d.Text);
                    }
                    saveFileDialog1.Filter = filter_Exporter;
                    // The number of entries is found by splitting on '('. Example: "A
                    // (*.dfc)|*.dfc|B (*.dtk)|*.dtk" splits into 3 pieces, so filterCount - 1 is
                    // 2, the one-based FilterIndex of the last, appended filter.
                    int filterCount = 0;
                    string[] filters = filter_Exporter.Split(new char[] { '(' });
                    if (filters  != null)
                    {
                        filterCount = filters.Length;
                    }
                    
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    string filterName = Util.ExtensionHelper.GetFilterName(saveFileDialog1.FileName);
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // The source file is copied unchanged only when the chosen name's filter name
                    // is dtk and the user picked that last filter. Overwrite is passed as true
                    // because the dialog handles the overwrite prompt.
                    if (form2d.IsDTKFormFile &&
                        !string.IsNullOrEmpty(filterName) && filterName.Equals("dtk") &&
                        ((saveFileDialog1.FilterIndex == (filterCount-1))))                        
                    {
                        File.Copy(form2d.FilePath, saveFileDialog1.FileName, true);
                    }
                    else if (form2d.Is3DCoreFormExprotFile &&
                        !string.IsNullOrEmpty(filterName) && filterName.Equals("dtk") &&
                        ((saveFileDialog1.FilterIndex == (filterCount - 1))))
                    {
                        File.Copy(form2d.FilePath, saveFileDialog1.FileName, true);
                    }
                    else
                    {
                        // Every other choice, including a dtk name typed under a different filter,
                        // goes through ISH_VIZ2D.ExportFile rather than a file copy.
                        ISH_VIZ2D.ExportFile(App.vizzard2D, saveFileDialog1.FileName, 0);
                    }
                    // The 2D branch sets Cursor.Current, not this.Cursor as the 3D branch does,
                    // then returns after the export.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    return;
                }
                #region RC2 확장자 명 정상적으로 저장되지않는 현상 수정.

                // A non-zero authority file count blocks Save As for the 3D model with a stop
                // message, before any dialog opens.
                if (IVIZZARD.GetAuthorityFileCount(App.vizzard) != 0)
                {
                    XtraMessageBox.Show(
                        ResourceManager.GetResource(
                            null,
                            LanguageItemName.ISSUE004Message),
                        ResourceManager.GetResource(
                            null,
                            LanguageItemName.ISSUE004Title),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);

                    return;
                }

                #endregion RC2 확장자 명 정상적으로 저장되지않는 현상 수정.

                // The suggested name is the caller's argument, or the opened file's name without
                // extension when the argument is empty.
                var saveFileDialog = new SaveFileDialog { RestoreDirectory = true, Filter = Configuration.SaveAsFileFilter };
                if (!string.IsNullOrEmpty(inputfilename))
                {
                    saveFileDialog.FileName = inputfilename;
                }
                else
                {
                    saveFileDialog.FileName = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
                }

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var saveFileName = saveFileDialog.FileName;
                var saveAsFileType = SaveAsFileType.NONE;
                var savewithtrans = false;

                #region RC2 확장자 명 정상적으로 저장되지않는 현상 수정.

                // The tests overlap, because a name ending in .vizxml also contains .viz. That is
                // why .vizxml is checked before .viz. Example: report.vizxml gives VizXml,
                // plan.viz gives VIZ, and model.vt gives VIZ with conversion.
                if (saveFileName.ToLower().Contains(".viz") ||
                   saveFileName.ToLower().Contains(".vt") ||
                    saveFileName.ToLower().Contains(".vizxml"))
                {
                    if (saveFileName.ToLower().Contains(".vt"))
                    {
                        saveAsFileType = SaveAsFileType.VIZ;
                        savewithtrans = true;
                    }
                    else if (saveFileName.ToLower().Contains(".vizxml"))
                    {
                        saveAsFileType = SaveAsFileType.VizXml;
                    }
                    else if (saveFileName.ToLower().Contains(".viz"))
                    {
                        saveAsFileType = SaveAsFileType.VIZ;
                    }
                    else
                    {
                        saveAsFileType = SaveAsFileType.NONE;
                    }
                }

                else if (saveFileDialog.FilterIndex == 1)
                {
                    // When the typed name has none of those extensions, the filter decides. Index
                    // 1 appends .viz, and index 2 appends .vt and marks the save for conversion.
                    // Any other index leaves the type NONE and the name unchanged. Example: pump
                    // with filter 2 becomes pump.vt.
                    saveFileName = saveFileName + ".viz";
                    saveAsFileType = SaveAsFileType.VIZ;
                }
                else if (saveFileDialog.FilterIndex == 2)
                {
                    saveFileName = saveFileName + ".vt";
                    saveAsFileType = SaveAsFileType.VIZ;
                    savewithtrans = true;
                }
                #endregion RC2 확장자 명 정상적으로 저장되지않는 현상 수정.

                // OpenFileName is set before the overwrite prompt below, so it already holds the
                // new name when that prompt is shown.
                OpenFileName = saveFileName;

                // 선택된 면을 저장하기 위해 VIZ에서 선택된 면체가 없도록 처리한다.
                IVIZZARD.SetSurfaceSelectionMode(App.vizzard, true);

                string newName = string.Empty;
                if (savewithtrans)
                {
                    // A .vt save first writes a .viz file with a random name in App.TempPath. That
                    // file is converted to the chosen .vt path after the save and then deleted.
                    newName = App.TempPath + @"\" + Path.GetRandomFileName() + ".viz";
                }

                // This prompt matters when .viz or .vt was appended above, because the dialog only
                // checked the name as typed. Answering No returns before anything is written.
                if (File.Exists(saveFileName))
                {
                    #region Message

                    if (XtraMessageBox.Show(
                                    ResourceManager.GetResource("TITLE_MAIN", LanguageItemName.WARNING_OVERWRITEFILEMESSAGE),
                                    ResourceManager.GetResource("TITLE_MAIN", LanguageItemName.TITLE_QUESTION),
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        #endregion Message

                        this.Cursor = Cursors.WaitCursor;
                        // For .vt the wait cursor stays on until the conversion below finishes;
                        // the plain save resets it right away.
                        if (savewithtrans)
                        {
                            IVIZZARD.SaveFile(App.vizzard, newName, saveAsFileType);
                        }
                        else
                        {
                            IVIZZARD.SaveFile(App.vizzard, saveFileName, saveAsFileType);
                            this.Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (savewithtrans)
                    {
                        IVIZZARD.SaveFile(App.vizzard, newName, saveAsFileType);
                    }
                    else
                    {
                        IVIZZARD.SaveFile(App.vizzard, saveFileName, saveAsFileType);
                        this.Cursor = Cursors.Default;
                    }
                }

                // Assigning FilterSurface to itself runs the property's setter again once the save
                // is done.
                App.GetCurrent3DVIZDesignView().FilterSurface = App.GetCurrent3DVIZDesignView().FilterSurface;

                if (savewithtrans)
                {
                    VIZCoreTransHelper helper = new VIZCoreTransHelper();
                    // The temp .viz becomes the chosen .vt file. The temp file is deleted whether
                    // or not the conversion succeeded.
                    bool result = helper.ConverVIZToVIZM(newName, saveFileName);

                    if (File.Exists(newName))
                    {
                        File.Delete(newName);
                    }

                    this.Cursor = Cursors.Default;
                    // A false result from ConverVIZToVIZM shows a message. .vt saves are never
                    // added to the recent lists in either case.
                    if (result == false)
                    {
                        XtraMessageBox.Show(
                            this,
                            ResourceManager.GetResource(null, LanguageItemName.WARNING_SAVE_SUCCESS));
                    }
                }
                else
                {
                    // Only saves without conversion (.viz, .vizxml or an untyped name) are added
                    // to the recent file and folder lists.
                    AddToMostRecentFiles(saveFileName, this.recentItemControl1.MRUFileList);
                    AddToMostRecentFolders(saveFileName, this.recentItemControl1.MRUFolderList);
                }

                // The status bar shows OpenFileName, which was set to the saved path earlier in
                // this method.
                ShowStatusBarMessage(
                    ResourceManager.GetResource(
                        "TITLE_MAIN",
                        LanguageItemName.TEXT_SAVE_FILE),
                    this.OpenFileName);

                LogHelper.InsertFunctionLog(this.rPageHome.Text, this.rpgImport.Text, this.btnSaveAs.Caption);
            }
            catch (Exception e)
            {
                ShowException(e);
            }
        }

        #endregion File - Save as in 3D ModelView form

        #region File - Close in 3D ModelView form

        /// <summary>
        /// Close 버튼 click 이벤트 항목이다.
        /// <para>
        /// Close button's click event.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The close command only empties this form's OpenedFiles collection; this handler
            // closes no view.
            OpenedFiles.Clear();
            LogHelper.InsertFunctionLog(e);
        }

        #endregion File - Close in 3D ModelView form

        #region File - Print

        /// <summary>
        /// 현재 Active 상태의 창이 'ModelView' 상태일 때 Print 인쇄할 수 있다.
        /// <para>
        /// If the active state is 'ModelView', Print can be printed.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// The BV item print item click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bvItemPrint_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// The print.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Print()
        {
            // 3D views open a maximized preview bound to App.vizzard. 2D views open FrmPrint at
            // normal size and count the print. With neither active, only the log entry is written.
            if (App.IsCurrent3DView())
            {
                var printdialog = new PrintPreview(App.vizzard) { WindowState = System.Windows.Forms.FormWindowState.Maximized };
                printdialog.ShowDialog();
            }
            else if (App.IsCurrent2DView())
            {
                var printdialog = new FrmPrint(App.vizzard2D) { WindowState = System.Windows.Forms.FormWindowState.Normal };

                printdialog.ShowDialog();
                // The count goes up once the dialog closes, whatever the dialog's result.
                App.GetCurrent2DVIZDesignView().PrintCount++; // 현재 창의 인쇄 횟수를 1 증가시킨다.
            }

            LogHelper.InsertFunctionLog(this.rPageHome.Text, this.rpgImport.Text, this.btnPrint.Caption);
        }

        #endregion File - Print

        #region Help - License Registration

        /// <summary>
        /// The BTN application menu license item click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAppMenuLicense_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            FrmLicense();
        }

        /// <summary>
        /// Set a License registration Item's Click event.
        /// <para>
        /// Set a License registration Item's Click event.
        /// </para>
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLicense_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmLicense();
        }

        /// <summary>
        /// The frm license.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmLicense()
        {
            // Hiding the application button's content first closes the backstage view before the
            // modal license dialog appears.
            ribbonControl.HideApplicationButtonContentControl();

            var license = new Dialogs.FrmLicense();
            // The log entry is written before the dialog opens, so the click is recorded even if
            // the dialog is cancelled.
            LogHelper.InsertFunctionLog(this.rPageHome.Text, this.rpgLicense.Text, this.btnLicense.Caption);
            license.ShowDialog();
        }

        #endregion Help - License Registration

        #region File - Exit

        /// <summary>
        /// Event handler for Exit item click.
        /// <para>
        /// Exit item click 이벤트 핸들러.
        /// </para>
        /// </summary>
        /// <param name="sender">Object that invoke this event.</param>
        /// <param name="e">Event argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // MainForm가 닫히면 모든 Tab view가 닫힌다.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                // Iterating from the last index keeps the next index valid if closing a child
                // removes it from MdiChildren, which is read again on each pass.
                this.MdiChildren[i].Close();
            }

            // Application.Exit returns after asking the forms to close, so the log call after it
            // still runs.
            Application.Exit();
            LogHelper.InsertFunctionLog(e);
        }

        /// <summary>
        /// The bv item exit item click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bvItemExit_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // MainForm가 닫히면 모든 Tab view가 닫힌다.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
            {
                // Same backward close loop as btnExit_ItemClick, so each child is closed before
                // the application exits.
                this.MdiChildren[i].Close();
            }

            Application.Exit();
            // Logged with the backstage item's caption, where the ribbon exit logs the event
            // arguments instead.
            LogHelper.InsertFunctionLog(this.rPageHome.Text, this.rpgImport.Text, this.bvItemExit.Caption);
        }

        #endregion File - Exit

        #region Settings must be accompanied by a few Methods

        /// <summary>
        /// 기존에 리스트에 들어가 있는 항목 이라면 가장 상위에 구성하고(이미 들어간 순서는 상관하지 않음)
        /// 오버 되어 있다면 가장 첫 번째 항목을 제거 한다.
        /// <para>
        /// If you are using the item in the existing list, configure to the top (Not related to entered already order).
        /// If exceeded, remove the first item.
        /// </para>
        /// </summary>
        /// <param name="name">리스트에 넣을 파일명 또는 폴더명<para> File or folder names to enter in the list</para></param>
        /// <param name="arMRUList">파일 또는 폴더 리스트<para> File or folder list</para></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddToMostRecentFiles(string name, MRUArrayList arMRUList)
        {
            // All ordering and trimming of the list happen inside InsertElement; this method adds
            // nothing to it.
            arMRUList.InsertElement(name);
        }

        /// <summary>
        /// The add most recent folders.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="arMRUList">
        /// The ar MRU list.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddToMostRecentFolders(string name, MRUArrayList arMRUList)
        {
            // The path is made absolute first, so a relative name still yields a folder. Example:
            // C:\m\pump.viz stores C:\m in the folder list.
            name = Path.GetFullPath(name);
            arMRUList.InsertElement(Path.GetDirectoryName(name));
        }

        /// <summary>
        /// 최근파일 리스트 정보를 cfg파일에서 읽어들여서 arMRUList에 저장한다.
        /// </summary>
        /// <param name="arList">저장되어있는 최근 파일들을 List로 가져오자      List</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMostRecentFiles(MRUArrayList arList)
        {
            // The file and folder lists load from fixed file names under ConfigurationPath, using
            // the names MRUArrayList declares.
            string filePath = Configuration.ConfigurationPath + @"\" + MRUArrayList.MRUFileName;
            string folderPath = Configuration.ConfigurationPath + @"\" + MRUArrayList.MRUFolderName;
            this.recentItemControl1.MRUFileList.Init(filePath);
            this.recentItemControl1.MRUFolderList.Init(folderPath);
        }

        /// <summary>
        /// 최근파일 리스트 정보를 입력파일인 cfg파일에 저장한다.
        /// </summary>
        /// <param name="arList">저장되어있는 최근 파일들을 List로 가져오자      List</param>
        /// <param name="fileName">입력될 파일의 이름</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveMostRecentFiles(MRUArrayList arList, string fileName)
        {
            try
            {
                // Each entry becomes one line: the item text, a '%' separator, then the value from
                // GetLabelChecked for that item, such as C:\m\pump.viz% followed by that value.
                string filePath = Configuration.ConfigurationPath;

                // 경로의 폴더가 없을 경우 폴더를 생성한다.
                if (!Directory.Exists(filePath))
                {
                    // Creating the folder first lets File.CreateText work on a first run.
                    // CreateText replaces any existing file, so the whole list is rewritten each
                    // time.
                    Directory.CreateDirectory(filePath);
                }

                StreamWriter streamWriter = File.CreateText(filePath + @"\" + fileName);
                for (int i = 0; i < arList.Count; i++)
                {
                    streamWriter.WriteLine(string.Format(@"{0}%{1}", arList[i].ToString(), arList.GetLabelChecked(arList[i].ToString())));
                }

                streamWriter.Close();
            }
            catch (Exception exception)
            {
                // Write failures, such as a locked or read-only file, are shown to the user rather
                // than thrown to the caller.
                ShowException(exception);
            }
        }

        #endregion Settings must be accompanied by a few Methods

        #endregion Event handler
    }
}
