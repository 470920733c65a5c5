/*
 * Handles the main window's file drop, shutdown, undo and redo buttons, a once-per-second CPU and
 * memory sampling loop, image export to the clipboard or to a file, and the entry to 3D format
 * conversion. Drop handling and 3D conversion first check MelvoRaVIZDesign.IsCertifyLicense and do
 * nothing, or show a message, when it is false. RunCheckPerformance creates cpuCounter,
 * processCounter and ramCounter and then loops on ShowPerformance. bw_DoWork runs the same loop
 * and uses IsMulitiProcess and nProcessCheckCount to decide when to rebuild the counters. Both
 * export handlers read the size from btnScreenSize and the width and height boxes, whose range
 * checks only apply after InitExport attaches them, and then drive the viewer through IVIZZARD
 * calls on App.vizzard.
 */
using DevExpress.LookAndFeel;
using DevExpress.Office.Utils;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.HtmlRender;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region 메소드

        #region 파일 드래그 앤 드롭시 이벤트 - 2016.07.07
        /// <summary>
        /// Sets the cursor effect while something is dragged over the form. Both the shell
        /// file-drop format and a plain string array are offered as a copy, and anything else is
        /// refused. Without a certified license the effect is left untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!MelvoRaVIZDesign.IsCertifyLicense)
                return;

            try
            {
                // Errors while probing the drag data are swallowed, so a malformed drag source
                // only leaves the default effect in place.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.Copy;
                else if (e.Data.GetDataPresent(typeof(string[])))
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.None;
            }
            catch (Exception exerr) { }
        }
        /// <summary>
        /// Takes the dropped paths from the shell file-drop format first, and otherwise from a
        /// plain string array, then hands them to AddDropFiles. An empty array ends the drop before
        /// UdaClear runs, so the current state is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!MelvoRaVIZDesign.IsCertifyLicense)
                return;

            try
            {
                // GetData is tested for null rather than GetDataPresent, so a file-drop entry with
                // no data falls through to the string-array branch.
                if (e.Data.GetData(DataFormats.FileDrop) != null)
                {
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (files.Length == 0) return;
                    AddDropFiles(files);
                }
                else if (e.Data.GetDataPresent(typeof(string[])))
                {
                    string[] files = (string[])e.Data.GetData(typeof(string[]));
                    if (files.Length == 0) return;
                    AddDropFiles(files);
                }
            }
            catch (Exception exerr) { }
        }

        /// <summary>
        /// Opens each dropped path that names an existing file, with UdaClear before the loop and
        /// SetUdaData after it. Null or empty entries, directories and missing files are skipped
        /// silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddDropFiles(System.String[] files)
        {
            if (!MelvoRaVIZDesign.IsCertifyLicense)
                return;

            // Clearing happens before any file is opened, so a drop that later stops on an
            // unopenable file still leaves the state cleared.
            UdaClear();

            foreach (String pathName in files)
            {
                if (!string.IsNullOrEmpty(pathName))
                {
                    FileSystemInfo fsi = GetFileSystemInfo(pathName);
                    if (fsi is FileInfo)
                    {
                        if (((FileInfo)fsi).Exists)
                        {
                            // CanOpen decides per file. The first file it rejects shows a message
                            // and returns at once, so the remaining files are not opened and
                            // SetUdaData is not called.
                            if (fsi.FullName.CanOpen())
                                OpenFile(fsi.FullName);
                            else
                            {
                                XtraMessageBox.Show(ResourceManager.GetResource("6j4GmCFfk4b0kt0c0mv7rw=="), ResourceManager.GetResource("p2ONIoQ64aKSSSKCTwERJQ=="), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }        
            }
            // Reached only when every existing file in the drop passed CanOpen.
            SetUdaData();
        }
        #endregion 파일 드래그 앤 드롭시 이벤트 - 2016.07.07

        #region frmMain_FormClosing : MainForm 이벤트 - MainForm을 닫을 때 실행

        /// <summary>
        /// Runs the shutdown steps in a fixed order. IsMainClosing is raised first, then options
        /// and the user menu are saved before the child views close. Temporary data is cleared, the
        /// recent lists and layout are saved, the license is released, and the process entry is
        /// cleared in the registry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Set before the child views are closed, so code reached while they close can tell
            // that the whole application is ending.
            IsMainClosing = true;

            //AppOptions Save
            SaveOptionControl();

            this.SaveUserMenu();

            // Children are closed by index over the list returned here; a child closing does not
            // change this local list's count.
            List<IVIZDesignView> ChildForms = App.GetMDIChild();
            for (int i = 0; i < ChildForms.Count; i++)
            {
                ChildForms[i].Close();
            }

            //Temp 폴더 삭제
            ClearTemporaryPath();

            // Each save below sits in its own try, so a failure in one does not stop the later
            // saves, the license release or the registry cleanup.
            try
            {
                // 최근 파일 요소 내역을 저장.
                SaveMostRecentFiles(this.recentItemControl1.MRUFileList, MRUArrayList.MRUFileName);
            }
            catch (Exception mrufileexception)
            {
            }

            try
            {
                // 최근 폴더 요소 내역을 저장.
                SaveMostRecentFiles(this.recentItemControl1.MRUFolderList, MRUArrayList.MRUFolderName);
            }
            catch (Exception mrufolderexception)
            {
            }

            try
            {
                // The user layout is written under Configuration.EnvVIZDesignPath; a failure here
                // is swallowed like the recent-list saves.
                SHProductManager.SaveUserLayOut(Configuration.EnvVIZDesignPath);
            }
            catch (Exception layoutsaveexception)
            {
            }

            // The license is released before the registry entry is cleared, and after every save
            // above has been attempted.
            MelvoRaVIZDesign.LicenseDisconnect();

            //프로세스 종료 정리
            string registrypath = Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot + '\\' + MelvoRaVIZDesign.ProductType.ToString();
            // The key path is the license root joined with a backslash and the product type name.
            // It is initialized before the value is written, so the write has a key to land in.
            Jalrirel.License.Core.RegistryHelper.InitRegistryConfiguration(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, registrypath);
            // CurrentProcessID is written as an empty string rather than deleted.
            Jalrirel.License.Core.RegistryHelper.SetRegistryValue(Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot, registrypath, "CurrentProcessID", "");

            // Each recorded temporary folder is removed recursively with its contents. Empty
            // entries and folders that no longer exist are skipped, and a folder that cannot be
            // deleted is left without stopping the loop.
            for (int i = 0; i < TempfolderList.Count; i++)
            {
                if (!string.IsNullOrEmpty(TempfolderList[i]))
                {
                    try
                    {
                        if (Directory.Exists(TempfolderList[i]))
                            Directory.Delete(TempfolderList[i], true);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }
        #endregion frmMain_FormClosing : MainForm 이벤트 - MainForm을 닫을 때 실행

        #region btnUndo_ItemClick, btnRedo_ItemClick : MainMenu 클릭 이벤트 - Undo, Redo
        /// <summary>
        /// Undoes one step in the viewer, then reads CanRedo and CanUndo again, because an undo
        /// both makes a redo possible and may use up the last undo step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                IVIZZARD.Undo(App.vizzard);
                btnRedo.Enabled = IVIZZARD.CanRedo(App.vizzard);
                btnUndo.Enabled = IVIZZARD.CanUndo(App.vizzard);
            }
            catch (Exception)
            {
            }
            // The cursor is reset after the try, so it returns to normal even when the undo throws
            // and the error is swallowed.
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Redoes one step and refreshes both buttons the same way as the undo handler, since a
        /// redo changes what can be undone as well as what can be redone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                IVIZZARD.Redo(App.vizzard);
                btnRedo.Enabled = IVIZZARD.CanRedo(App.vizzard);
                btnUndo.Enabled = IVIZZARD.CanUndo(App.vizzard);
            }
            catch (Exception)
            {
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion btnUndo_ItemClick, btnRedo_ItemClick : MainMenu 클릭 이벤트 - Undo, Redo

        #region UpdateRedoUndo : Undo, Redo 버튼 활성화/비활성화

        /// <summary>
        /// Syncs the two buttons with the viewer's undo stack, for callers that change the stack
        /// outside the undo and redo handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateRedoUndo()
        {
            btnRedo.Enabled = IVIZZARD.CanRedo(App.vizzard);
            btnUndo.Enabled = IVIZZARD.CanUndo(App.vizzard);
        }

        #endregion UpdateRedoUndo : Undo, Redo 버튼 활성화/비활성화

        #region 프로그램 실행 중복 관련
        /// <summary>
        /// Finds the performance-counter instance name for a process ID. When several processes
        /// share a name, Windows gives their instances suffixed names such as name#1, so the plain
        /// process name is not enough. The method scans every "Process" instance and compares its
        /// "ID Process" raw value. It returns an empty string if no instance matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetProcessInstanceName(int pid)
        {
            PerformanceCounterCategory cat = new PerformanceCounterCategory("Process");

            string[] instances = cat.GetInstanceNames();
            foreach (string instance in instances)
            {
                // Each probe counter is read-only and disposed right after its one raw read.
                using (PerformanceCounter cnt = new PerformanceCounter("Process", "ID Process", instance, true))
                {
                    int val = (int)cnt.RawValue;

                    if (val == pid)
                    {
                        return instance;
                    }
                }
            }
            return string.Empty;
        }


        #region RunCheckPerformance()
        /// <summary>
        /// Builds the three counters and then samples them once a second until ShowPerformance
        /// returns false, which also resets nProcessCheckCount. Because of that loop, the call does
        /// not return while sampling keeps working.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunCheckPerformance()
        {
            try
            {
                Process curProcess = Process.GetCurrentProcess();

                // Counts running processes with this process's name. More than one means the
                // counter instance name has to be looked up by ID.
                int nProcessCount = Process.GetProcessesByName(curProcess.ProcessName).Length;

                string processName = string.Empty;
                if (nProcessCount > 1)
                {
                    IsMulitiProcess = true;
                    // With several same-named processes the instance name comes from the ID
                    // lookup. It may be empty, and then creating processCounter and ramCounter
                    // below fails and is swallowed.
                    processName = GetProcessInstanceName(curProcess.Id);
                }
                else
                {
                    IsMulitiProcess = false;
                    processName = curProcess.ProcessName;
                }

                try
                {
                    // The "_Total" instance sums processor time over every process and is the
                    // divisor for this process's share in ShowPerformance.
                    cpuCounter = new PerformanceCounter("Process", "% Processor Time", "_Total");
                }
                catch (Exception)
                {
                }

                try
                {
                    // A counter that fails to build keeps its previous value, which stays null on
                    // a first run, and ShowPerformance then skips that part of the sampling.
                    processCounter = new PerformanceCounter("Process", "% Processor Time", processName);
                }
                catch (Exception)
                {
                }

                // Major version 6 and above uses the "Working Set - Private" counter. Older
                // versions fall back to "Private Bytes".
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    try
                    {
                        ramCounter = new PerformanceCounter("Process", "Working Set - Private", processName);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    try
                    {
                        ramCounter = new PerformanceCounter("Process", "Private Bytes", processName);
                    }
                    catch (Exception)
                    {
                    }
                }

                try
                {
                    // Samples once a second. The loop ends only when ShowPerformance reports a
                    // failed read or when an exception escapes.
                    while (true)
                    {
                        if (!ShowPerformance())
                        {
                            nProcessCheckCount = 0;
                            return;
                        }

                        Thread.Sleep(1000);
                    }
                }
                catch (Exception)
                {
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion RunCheckPerformance()

        #region bw_DoWork(object sender, DoWorkEventArgs e)
        /// <summary>
        /// Background worker loop that samples once a second like RunCheckPerformance. It also
        /// re-checks the process set while several instances of this program are running, and stops
        /// and resets nProcessCheckCount when ShowPerformance returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                // Cpu usage, memory usage 확인.
                if (!ShowPerformance())
                {
                    nProcessCheckCount = 0;
                    return;
                }

                // Only while IsMulitiProcess is set does the worker count passes. After more than
                // ten passes, about eleven seconds at one per second, it runs the process check
                // below.
                if (IsMulitiProcess == true)
                {
                    nProcessCheckCount++;
                    if (nProcessCheckCount > 10)
                    {
                        // Looks up processes by the instance name held in cpuCounter.
                        Process[] ps = Process.GetProcessesByName(cpuCounter.InstanceName);

                        // An empty result, or a first match whose ID is not this process's, leads
                        // to RunCheckPerformance. That call rebuilds the counters and keeps
                        // sampling inside itself, so this worker resumes only after that inner
                        // loop ends, and then returns.
                        if (ps.Length == 0 || (ps != null && ps.Length != 0 && ps[0].Id != Process.GetCurrentProcess().Id))
                        {
                            //새로운 프로세스가 있는지 확인.

                            RunCheckPerformance();
                            nProcessCheckCount = 0;
                            return;
                        }
                    }
                }

                // The one-second wait sets the pace of sampling and of the pass counter.
                Thread.Sleep(1000);
            }
        }
        #endregion bw_DoWork(object sender, DoWorkEventArgs e)

        #region ShowPerformance()

        /// <summary>
        /// Reads one sample from the counters. It returns false only when a counter read throws
        /// InvalidOperationException, which callers take as the signal to stop. Any other exception
        /// is swallowed and the method returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ShowPerformance()
        {
            try
            {
                float fAverage = 0.0f;

                try
                {
                    if (cpuCounter != null && processCounter != null)
                    {
                        // NextValue is read from both counters in a row, so the two values cover
                        // about the same interval.
                        float cpuvalue = cpuCounter.NextValue();
                        float processcpuvalue = processCounter.NextValue();

                        // A zero from either counter leaves the share at 0, which also avoids
                        // dividing by a zero total. For example, a process value of 25 against a
                        // total of 200 gives (25 / 200) * 100 = 12.5.
                        if (processcpuvalue != 0.0f && cpuvalue != 0.0f)
                        {
                            fAverage = (processcpuvalue / cpuvalue) * 100;
                        }
                    }
                }
                catch (System.InvalidOperationException exInvalid)
                {
                    return false;
                }

                // Stays 0 when ramCounter is null.
                int ramSize = 0;
                try
                {
                    if (ramCounter != null)
                    {
                        double ramvalue = ramCounter.NextValue();
                        // Bytes are turned into whole megabytes. For example, 157286400 / 1024 /
                        // 1024 = 150, and Convert.ToInt32 rounds any fraction to the nearest
                        // integer.
                        ramSize = Convert.ToInt32(ramvalue / 1024 / 1024);
                    }
                }
                catch (System.InvalidOperationException exInvalid)
                {
                    return false;
                }

                // SHInvoke hands the delegate to the form from the sampling thread.
                this.SHInvoke(new Action(() =>
                {
                }));
            }
            catch (Exception)
            {
            }

            return true;
        }
        #endregion ShowPerformance()

        #endregion

        #region btnScreenSize_EditValueChanged, btnExport_ItemClick : btnScreenSize_EditValueChanged, btnExport_ItemClick

        /// <summary>
        /// Attaches range checks to the export width and height editors. Until this runs, any value
        /// can be typed into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitExport()
        {
            repositoryItemExportWidth.EditValueChanging += repositoryItemExportWidth_EditValueChanging;
            repositoryItemtxtExportHeight.EditValueChanging += repositoryItemtxtExportHeight_EditValueChanging;
        }

        /// <summary>
        /// Rejects an export height outside 1 to 5000 by cancelling the change, so the editor keeps
        /// its old value. For example, 0 and 5001 are refused and 5000 is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void repositoryItemtxtExportHeight_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Convert.ToInt32(e.NewValue) <= 0)
            {
                e.Cancel = true;
                return;
            }
            if (Convert.ToInt32(e.NewValue) > 5000)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Applies the same 1 to 5000 bound to the export width, so custom sizes reaching the
        /// export handlers stay in that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void repositoryItemExportWidth_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Convert.ToInt32(e.NewValue) <= 0)
            { 
                e.Cancel = true; 
                return; 
            }

            if (Convert.ToInt32(e.NewValue) > 5000)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Only the custom-size choice, entry 1 of ScreenSizeList, enables the width and height
        /// boxes. Every other choice disables them, since its size comes from the view or from the
        /// choice's own text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnScreenSize_EditValueChanged(object sender, EventArgs e)
        {
            // The edit value is compared with == against the list entry; EditValue is typed as
            // object, so this is a reference comparison.
            if (btnScreenSize.EditValue == this.ScreenSizeList[1])
            {
                //export size
                txtExportWidth.Enabled = true;
                txtExportHeight.Enabled = true;
            }
            else
            {
                //export size
                txtExportWidth.Enabled = false;
                txtExportHeight.Enabled = false;
            }
        }

        #region btnCopyImage_ItemClick : btnCopyImage_ItemClick

        /// <summary>
        /// Renders the 3D view at the chosen size and puts the picture on the clipboard. The viewer
        /// writes the render to a temporary file, which is loaded into a Bitmap and deleted
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCopyImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                int width = 2500;
                int height = 500;
                bool isCurrVIZSize = false;

                // Entry 0 takes the current view's rectangle, with the width increased by 2. For
                // example, a 1000 by 600 view renders at 1002 by 600.
                if (btnScreenSize.EditValue == ScreenSizeList[0])
                {
                    //Curr VIZ
                    isCurrVIZSize = true;

                    Rectangle crect = App.GetCurrent3DVIZDesignView().GetRect();
                    width = crect.Width + 2;
                    height = crect.Height;
                }
                else if (btnScreenSize.EditValue == ScreenSizeList[1])
                {
                    //Custom Size
                    try
                    {
                        // Custom size is read from the two boxes. If conversion fails, a message
                        // is shown and the handler returns before any rendering.
                        width = Convert.ToInt32(txtExportWidth.EditValue);
                        height = Convert.ToInt32(txtExportHeight.EditValue);
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("/Kd4+7kFrjJHfhfw0EU8hgIQ+Ei5XSqC"), ResourceManager.GetResource("kFE6XBj7SbznZPUCOu6R27jMfHtypdd9"));
                        return;
                    }

                }
                else
                {
                    // Any other choice is text split on an uppercase X with empty parts dropped.
                    // For example, "1920X1080" gives width 1920 and height 1080.
                    string[] sizearray = btnScreenSize.EditValue.ToString().Split(new string[] { "X" }, StringSplitOptions.RemoveEmptyEntries);
                    width = Convert.ToInt32(sizearray[0]);
                    height = Convert.ToInt32(sizearray[1]);
                }

                #region Export Image

                string tempFile = string.Empty;
                try
                {
                    //---Export Image에서 SceenItem 제거 (No background color center controller)===============================
                    if (btnExportNoBackgroundColor.Checked)
                    {
                        // The no-background path renders into an off-screen buffer at the
                        // requested size with a white background.
                        IVIZZARD.SetOpenGLMemBufferMode(App.vizzard, width, height, false);
                        IVIZZARD.SetBackgroundColor(App.vizzard, Color.White, Color.White);

                        if (Configuration.ShowScreenItem)
                        {
                            // Hides the axis screen item only when it is currently shown, so the
                            // matching restore below runs under the same condition.
                            IVIZZARD.ShowScreenItem(App.vizzard, ScreenItems.AXIS, false);
                        }
                        IVIZZARD.EnableRender(App.vizzard, true);

                        // The render is taken from the memory buffer this time, not from the
                        // on-screen view.
                        tempFile = IVIZZARD.GetCurrentScreenToFileByMemBuffer(App.vizzard);

                        //이미지 그리기
                        System.Drawing.Bitmap bitmap = null;
                        if (File.Exists(tempFile))
                        {
                            // The temporary file is opened for read with read sharing and closed
                            // as soon as the Bitmap has been built.
                            using (FileStream sr = new FileStream(tempFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                bitmap = new System.Drawing.Bitmap(sr);
                            }
                        }
                        System.Windows.Forms.Clipboard.SetDataObject(bitmap);

                        // Each gradation color is assigned its own current value. This runs the
                        // view's setters again after SetBackgroundColor had set white.
                        App.GetCurrent3DVIZDesignView().GradationColor1 = App.GetCurrent3DVIZDesignView().GradationColor1;
                        App.GetCurrent3DVIZDesignView().GradationColor2 = App.GetCurrent3DVIZDesignView().GradationColor2;

                        if (Configuration.ShowScreenItem)
                        {
                            IVIZZARD.ShowScreenItem(App.vizzard, ScreenItems.AXIS, true);
                        }
                    }
                    else
                    {
                        // The plain path renders at the given size through GetCurrentScreenToFile.
                        // isCurrVIZSize tells it whether the size came from the current view.
                        tempFile = IVIZZARD.GetCurrentScreenToFile(App.vizzard, width, height, 100, false, false, Color.White, isCurrVIZSize);

                        System.Drawing.Bitmap bitmap = null;
                        if (File.Exists(tempFile))
                        {
                            using (FileStream sr = new FileStream(tempFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                bitmap = new System.Drawing.Bitmap(sr);
                            }
                        }
                        System.Windows.Forms.Clipboard.SetDataObject(bitmap);

                        // Rendering is turned back on after the capture.
                        IVIZZARD.EnableRender(App.vizzard, true);
                    }
                    //---Export Image에서 SceenItem 제거 (No background color center controller)===============================

                    //이미지 삭제
                    if (File.Exists(tempFile))
                        File.Delete(tempFile);
                }
                catch (Exception exImg)
                {
                    // If any export step throws, rendering is still turned back on, so the viewer
                    // does not stay paused. The temporary file is then not deleted.
                    IVIZZARD.EnableRender(App.vizzard, true);
                }
                #endregion
                Cursor = System.Windows.Forms.Cursors.Default;

                // The function log is written only once the export steps have run.
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion btnCopyImage_ItemClick : btnCopyImage_ItemClick

        #region btnSaveImage_ItemClick : btnSaveImage_ItemClick

        /// <summary>
        /// Asks for a target file first and returns without rendering if the dialog is cancelled.
        /// It then renders the view the same way as the copy handler and saves the image in the
        /// format picked in the dialog's filter. The temporary render file is deleted afterwards
        /// and a confirmation is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSaveImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            try
            {
                string fileName = string.Empty;
                // Suggests the open document's name without its extension as the file name. If no
                // document is open or the name cannot be read, the dialog starts blank.
                if (App.Current != null)
                {
                    try
                    {
                        fileName = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
                    }
                    catch (Exception exName)
                    {
                        fileName = string.Empty;
                    }
                }

                // RestoreDirectory puts the working directory back after the dialog closes.
                SaveFileDialog sv = new SaveFileDialog();
                sv.RestoreDirectory = true;
                
                //BMP 파일 필터 변경 (1.1.2.4)
                sv.Filter = Configuration.ImageFileFilter;
                if (!string.IsNullOrEmpty(fileName))
                {
                    sv.FileName = fileName;
                }

                if (sv.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                int width = 2500;
                int height = 500;

                bool isCurrVIZSize = false;

                // Size choice works as in the copy handler: the current view plus 2 in width, the
                // custom boxes, or a "WIDTHXHEIGHT" choice split on an uppercase X.
                if (btnScreenSize.EditValue == ScreenSizeList[0])
                {
                    //Curr VIZ
                    isCurrVIZSize = true;
                    Rectangle crect = App.GetCurrent3DVIZDesignView().GetRect();
                    width = crect.Width + 2;
                    height = crect.Height;
                }
                else if (btnScreenSize.EditValue == ScreenSizeList[1])
                {
                    //Custom Size
                    try
                    {
                        width = Convert.ToInt32(txtExportWidth.EditValue);
                        height = Convert.ToInt32(txtExportHeight.EditValue);
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("/Kd4+7kFrjJHfhfw0EU8hgIQ+Ei5XSqC"), ResourceManager.GetResource("kFE6XBj7SbznZPUCOu6R27jMfHtypdd9"));
                        return;
                    }

                }
                else
                {
                    string[] sizearray = btnScreenSize.EditValue.ToString().Split(new string[] { "X" }, StringSplitOptions.RemoveEmptyEntries);
                    width = Convert.ToInt32(sizearray[0]);
                    height = Convert.ToInt32(sizearray[1]);
                }

                #region Export Image
                this.Cursor = Cursors.WaitCursor;

                string tempFile = string.Empty;

                //---Export Image에서 SceenItem 제거 (No background color center controller)===============================
                if (btnExportNoBackgroundColor.Checked)
                {
                    // Off-screen white render with the axis hidden, mirroring the copy handler's
                    // no-background path.
                    IVIZZARD.SetOpenGLMemBufferMode(App.vizzard, width, height, false);
                    IVIZZARD.SetBackgroundColor(App.vizzard, Color.White, Color.White);

                    if (Configuration.ShowScreenItem)
                    {
                        IVIZZARD.ShowScreenItem(App.vizzard, ScreenItems.AXIS, false);
                    }
                    IVIZZARD.EnableRender(App.vizzard, true);

                    tempFile = IVIZZARD.GetCurrentScreenToFileByMemBuffer(App.vizzard);

                    // Reassigns the gradation colors so the view's own background is applied again
                    // after the white export background.
                    App.GetCurrent3DVIZDesignView().GradationColor1 = App.GetCurrent3DVIZDesignView().GradationColor1;
                    App.GetCurrent3DVIZDesignView().GradationColor2 = App.GetCurrent3DVIZDesignView().GradationColor2;

                    if (Configuration.ShowScreenItem)
                    {
                        IVIZZARD.ShowScreenItem(App.vizzard, ScreenItems.AXIS, true);
                    }
                }
                else
                {
                    // Plain on-screen capture at the requested size, then rendering is turned back
                    // on.
                    tempFile = IVIZZARD.GetCurrentScreenToFile(App.vizzard, width, height, 100, false, false, Color.White, isCurrVIZSize);
                    IVIZZARD.EnableRender(App.vizzard, true);

                }
                //---Export Image에서 SceenItem 제거 (No background color center controller)===============================
                this.Cursor = Cursors.Default;
                //이미지 그리기
                Bitmap bmp = null;
                Bitmap bmp4image = null;
                // The render is read through a shared read-only stream, and a detached copy is
                // made inside the using block.
                if (File.Exists(tempFile))
                {
                    using (FileStream sr = new FileStream(tempFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        bmp = new Bitmap(sr);
                        // A copy detached from the stream, because a Bitmap built from a stream needs that
                        // stream open for its whole life and this one is closed next.
                        bmp4image = new Bitmap(bmp);
                    }
                }

                // The stream-bound bitmap is released at once, since only the detached copy is
                // saved.
                bmp.Dispose();
                bmp = null;

                // FilterIndex starts at 1, in Configuration.ImageFileFilter's order: bmp, jpg, png, tif, gif.
                if (sv.FilterIndex == 1)
                {
                    // Each format writes the detached copy to the chosen path, and an existing
                    // file there is overwritten by Image.Save. A filter index outside 1 to 5
                    // writes nothing.
                    bmp4image.Save(sv.FileName, ImageFormat.Bmp);
                }
                else if (sv.FilterIndex == 2)
                {
                    bmp4image.Save(sv.FileName, ImageFormat.Jpeg);
                }
                else if (sv.FilterIndex == 3)
                {
                    bmp4image.Save(sv.FileName, ImageFormat.Png);
                }
                else if (sv.FilterIndex == 4)
                {
                    bmp4image.Save(sv.FileName, ImageFormat.Tiff);
                }
                else if (sv.FilterIndex == 5)
                {
                    bmp4image.Save(sv.FileName, ImageFormat.Gif);
                }

                //이미지 삭제
                if (File.Exists(tempFile))
                    File.Delete(tempFile);


                // The copy is disposed after saving and after the temporary render file has been
                // removed.
                bmp4image.Dispose();
                bmp4image = null;

                #endregion
                LogHelper.InsertFunctionLog(e);
                // The confirmation is shown only when every step before it succeeded; any failure
                // goes to ShowException instead.
                XtraMessageBox.Show(ResourceManager.GetResource("HAyoMg8rYDmLCK90VH2KkLBSv20RQtHO"),
                                  ResourceManager.GetResource("p2ONIoQ64aKSSSKCTwERJQ=="), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion btnSaveImage_ItemClick : btnSaveImage_ItemClick
        #endregion btnScreenSize_EditValueChanged, btnExport_ItemClick : btnScreenSize_EditValueChanged, btnExport_ItemClick

        #region btn3DTrans_ItemClick : btn3DTrans_ItemClick

        /// <summary>
        /// Opens the 3D format conversion dialog. It requires both the product license and the
        /// CAD-to-CAD conversion license, with a separate message for each missing one.
        /// Configuration.IsHoops picks which of the two dialog forms is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn3DTrans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //--------JIRA : VR50-152	[Desig] 3D format 지원 & 라이센스 확인
                if (!MelvoRaVIZDesign.IsCertifyLicense)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("vsRCBh5yK60Nh6hVEz/VQg=="), ResourceManager.GetResource("p2ONIoQ64aKSSSKCTwERJQ=="));
                    return;
                }
                // Checked only after the product license, so a missing product license always
                // shows its own message first.
                if (MelvoRaVIZDesign.CheckCAD2CADLicense() == false)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("ZCp6Oxkhs3iSlX4UVybG34bXqdaiBpDo"), ResourceManager.GetResource("p2ONIoQ64aKSSSKCTwERJQ=="));
                    return;
                }
                // Both forms are shown modally, so the function log below is written only after
                // the dialog closes.
                if (Configuration.IsHoops)
                {
                    Frm3DTransHoops frm = new Frm3DTransHoops();
                    frm.ShowDialog();
                }
                else
                {
                    Frm3DTrans frm = new Frm3DTrans();
                    frm.ShowDialog();
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion btn3DTrans_ItemClick : btn3DTrans_ItemClick

        #endregion 메소드
    }
}
