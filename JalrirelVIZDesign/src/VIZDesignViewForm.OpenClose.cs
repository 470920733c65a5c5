/*
 * Opens, imports and closes CAD models in a 3D view form backed by the vizzard engine object, and
 * keeps focus, size and render state in step with the window. Open and ImportFile share one gate:
 * files that pass HasAuthority are counted, and when CompareLocalDate returns false a message
 * lists them and the load stops. Files then reach the engine through OpenFile for one model, or
 * grouped by extension through ImportFiles, after SetLogFilePath points the engine log at the
 * configuration folder. CofirmationModelShape then checks for an empty bounding box, and
 * AfterProcess applies user options and snap flags with rendering paused. IsOpened, IsClose,
 * IsFocus and LastFormSize are shared between the load path and the window event handlers.
 */
using System;
using System.Collections.Generic;
namespace Jalrirel.VIZDesign
{
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using VIZMConnector;
    using DevExpress.XtraLayout.Utils;
    using Jalrirel.VIZDesign.Util;
    using Jalrirel.VIZDesign.Controls;
    using System.Drawing;
    using System.Linq;
    using Jalrirel.VIZDesign.Interface;
    using System.IO;
    using System.Runtime.CompilerServices;

    public partial class VIZDesignViewForm : XtraForm, IViewState, IVIZDesignView
    {
        public enum AxisModes
        {
            Create,
            Move,
            Spv3Point
        }

        /// <summary>
        /// Opens file as a single model while originalFile supplies the load options, the
        /// OpenedFiles key and the window title; returns false on a failed gate, a failed open or
        /// any exception, which ShowException reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Open(string file, string originalFile)
        {
            try
            {
                // Load options come from originalFile, not file, so they match the source file's
                // format.
                SetLoadOption(originalFile);

                var arrFile = new List<string>();
                arrFile.Add(file);
                arrFile.Add(originalFile);
              
                var ss = new System.Text.StringBuilder();
                int j = 0;
                int op = arrFile.Count();
                // Each pass checks HasAuthority for file and, when it is true, appends arrFile[i];
                // with both checks true, j ends at 2 and ss holds file and originalFile on
                // separate lines.
                for (int i = 0; i < op; i++)
                {
                    if (VIZDesign.Interface.IVIZZARD.HasAuthority(vizzard, file))
                    {
                        if (j == 0)
                            ss.Append(arrFile[i]);
                        else
                        {
                            ss.Append(Environment.NewLine);
                            ss.Append(arrFile[i]);
                        }
                        j++;
                    }

                }
                // The date check only runs when at least one entry was counted; with j = 0 the
                // load goes on without calling CompareLocalDate.
                if (j > 0)
                {
                    if (!MelvoRaVIZDesign.CompareLocalDate())
                    {
                        // The last format line reads, for j = 1 and op = 2, "1 / 2 Files" followed
                        // straight away by the counted path text.
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                           Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_MSG_TRIAL_VERSION_TIMEOVER") + Environment.NewLine +
                           "    (" + Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_TRIAL_VERSION_ALLOW_LIST") + ")" + Environment.NewLine +
                           "{0} / {1} Files{2}", j, op, ss.ToString()),
                           Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_WARNING_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }

                // These two flags tell the engine that the open comes from a CAD conversion and
                // name the source file, before OpenFile runs.
                Jalrirel.VIZDesign.Interface.IVIZZARD.SetOpenFlagCAD2VIZ(vizzard, true);
                Jalrirel.VIZDesign.Interface.IVIZZARD.SetOpenFlagCADFile(vizzard, originalFile);

                SetLogFilePath();

                // IsOpened takes the engine's result directly, so a failed open leaves the form
                // marked as not opened.
                this.IsOpened = Jalrirel.VIZDesign.Interface.IVIZZARD.OpenFile(vizzard, file, ImportModes.BUILD_MODEL_TREE, UsingShapeCacheModes.NOT_USE_SHAPE_CACHE);

                // Runs before the IsOpened check, so on a failed open the engine's log list is
                // still shown to the user.
                CofirmationModelShape();

                if (!this.IsOpened)
                    return false;

                // Registration happens only after a successful open, so a failed file never enters
                // OpenedFiles.
                OpenedFiles.Add(originalFile, originalFile);

                AfterProcess(originalFile);

                return true;
            }
            catch(OutOfMemoryException e)
            {
                App.frmMain.ShowException(e);
                return false;
            }
            catch (Exception e)
            {
                App.frmMain.ShowException(e);
                return false;
            }
        }
        /// <summary>
        /// Loads several files as one model by importing them group by group, then runs the shared
        /// post-load setup titled from the last file in the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Open(string[] files)
        {
            // An empty array returns false at once, before anything is registered or shown.
            if(files.Length == 0)
                return false;
          
            var arrFile = new List<string>();

            // These Add calls run before the try block, so an exception from them reaches the
            // caller instead of ShowException.
            for (int i = 0; i < files.Length; i++)
            {
                OpenedFiles.Add(files[i], files[i]);

                arrFile.Add(files[i]);
            }

            try
            {
               

                var ss = new System.Text.StringBuilder();
                int j = 0;
                int op = arrFile.Count();
                for (int i = 0; i < op; i++)
                {
                    if (VIZDesign.Interface.IVIZZARD.HasAuthority(vizzard, arrFile[i]))
                    {
                        if (j == 0)
                            ss.Append(arrFile[i]);
                        else
                        {
                            ss.Append(Environment.NewLine);
                            ss.Append(arrFile[i]);
                        }
                        j++;
                    }
                  
                }
                if (j > 0)
                {
                    if (!MelvoRaVIZDesign.CompareLocalDate())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                           Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_MSG_TRIAL_VERSION_TIMEOVER")+ Environment.NewLine +
                           "    (" + Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_TRIAL_VERSION_ALLOW_LIST") + ")" + Environment.NewLine +
                           "{0} / {1} Files{2}", j, op, ss.ToString()),
                           Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_WARNING_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }

                // Groups files by lowercased extension, so "a.STP" and "b.stp" share the ".stp"
                // group and go to the engine in one ImportFiles call.
                Dictionary<string, List<string>> listFile = new Dictionary<string, List<string>>();

                foreach (string f in files)
                {
                    var ext = System.IO.Path.GetExtension(f).ToLower();

                    if (listFile.ContainsKey(ext))
                    {
                        listFile[ext].Add(f);
                    }
                    else
                    {
                        List<string> s = new List<string>();
                        s.Add(f);
                        listFile.Add(ext, s);
                    }
                }
                SetLogFilePath();

                foreach (var ss1 in listFile)
                {
                    // The first file of each group sets the import options for the whole group,
                    // which assumes one extension means one set of options.
                    App.frmMain.SetImportLoadOption(ss1.Value[0]);

                    var result = Jalrirel.VIZDesign.Interface.IVIZZARD.ImportFiles(vizzard, ss1.Value, ImportModes.BUILD_MODEL_TREE,UsingShapeCacheModes.NOT_USE_SHAPE_CACHE);
                    // The group list is emptied after each call; a failed group returns false at
                    // once, leaving earlier groups imported and IsOpened unchanged.
                    ss1.Value.Clear();
                    if (!result)
                        return false;
                }

                CofirmationModelShape();

                // Set only after every group imported, and after CofirmationModelShape, which
                // therefore still sees the earlier IsOpened value.
                this.IsOpened = true;

                AfterProcess(arrFile.Last());

                return true;
            }
            catch(OutOfMemoryException e)
            {
                App.frmMain.ShowException(e);
                return false;
            }
            catch (Exception e)
            {
                App.frmMain.ShowException(e);
                return false;
            }
        }

        /// <summary>
        /// Applies user options and default view settings to the engine after a load; rendering is
        /// turned off at the start and back on at the end, so none of the steps between draw a
        /// frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AfterProcess()
        {
            App.Current = this;
            this.EnableRender(false);

            Jalrirel.VIZDesign.Interface.IVIZZARD.MISLUseISEdgeWithMeasure(vizzard, true);
            Jalrirel.VIZDesign.Interface.IVIZZARD.UseGradientAngleCrossRemainAngle(vizzard, false);

            Jalrirel.VIZDesign.Interface.IVIZZARD.SetISOStyle(vizzard, App.option.BaseISO);
            Jalrirel.VIZDesign.Interface.IVIZZARD.ViewInitPosition(vizzard);

            Jalrirel.VIZDesign.Interface.IVIZZARD.SetInputPresetType(vizzard, App.option.MouseKey);

            // Read after the engine has the model, so the measure unit follows the loaded data.
            MeasureSrcUnit = Jalrirel.VIZDesign.Interface.IVIZZARD.GetMeasureSrcUnit(vizzard);

            App.frmMain.Culling = App.option.OptionCulling;
            App.frmMain.ProgressiveRender = App.option.ProgressiveRender;

            // The option value is narrowed to ushort before the cast, so it must fit the
            // SelectNodeMode values.
            this.SelectNodeMode = (VIZMConnector.SelectNodeMode)(ushort)App.option.SelectNodeMode;
            this.SelectColor = App.option.SelectColor;
            // Surface selection deliberately reuses SelectColor, so both selection kinds draw in
            // one color.
            this.SelectSurfaceColor = App.option.SelectColor;

            this.GradationColor1 = App.option.GradationColor1;
            this.GradationColor2 = App.option.GradationColor2;

            this.MouseOverColor = App.option.MouseOverColor;
            this.PreMouseSelection = App.option.PreMouseSelection;
            this.RealMouseSelection = App.option.RealtimeMouseSelection;
            this.FilterSurface = false;
            this.FilterSolid = true;

            // These flags only take effect in the engine when SetOSnap copies them into the snap
            // struct on the next line.
            this.SelectVertex = true;
            this.SelectMidPoint = true;
            this.SelectLineCurveNearPoint = true;
            this.SelectCircleVertex = true;
            this.SelectCircleQuadrantPoint = true;
            this.SelectOnSurfacePoint = true;
            this.SelectAxisCenter = true;
            this.SelectEdge = true;
            this.SelectCircleRadius = true;
            this.OsnapLineCrossPoint = false;
            this.OsnapLineProjectionPoint = false;
            this.OsnapbLineRectangleCenterPos = false;
            SetOSnap();

            //animation 초기 셋팅
            this.InitAnimation();

            this.UseVideoMemory = App.option.UseVideoMemory;
            ControlProjection = ProjectionModes.ORTHOGRAPHIC;
            // Both branches use SmoothShadingEdge; progressive mode also pushes culling and
            // progressive state, otherwise Phong shading is turned on.
            if(App.option.ProgressiveRender)
            {
                App.frmMain.RenderMode = VIZMConnector.RenderModes.SmoothShadingEdge;
                App.frmMain.SetControlCulling(App.option.OptionCulling);
                App.frmMain.SetProgressiveState(App.option.ProgressiveRender);
            }
            else
            {
                App.frmMain.RenderMode = VIZMConnector.RenderModes.SmoothShadingEdge;
                App.frmMain.RenderingPhongShading = true;
            }
            this.EnableRender(true);
        }

        /// <summary>
        /// Shared post-load step for Open and ImportFile: sets the title and file name from file
        /// and refreshes every panel while engine rendering is locked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AfterProcess(string file)
        {
            // Recording the size here gives the Resize handler a baseline, so the first event
            // after loading only re-enables rendering on a real size change.
            this.LastFormSize = this.Size;
            VIZDesign.Interface.IVIZZARD.LockRender(vizzard, true);
            this.AfterProcess();
            this.Text = Path.GetFileName(file);
            OpenFileName = file;
            // The previous log file name is cleared because a fresh model has been loaded.
            OpenLogFileName = "";
            ctrlModel.RefreshModelTree();
            ReviewCtrl.Redraw();
            viewSettingCtrl.ReDraw();

            sectionCtrl.ReDraw();
            Layer3DCtrl.ReDraw();
            LoadEnvironment();
            // Unlocked only after the panels and environment are loaded, so the engine renders the
            // finished state once.
            VIZDesign.Interface.IVIZZARD.LockRender(vizzard, false);
        }

        /// <summary>
        /// Copies the form's snap properties into an RMMARKUP_MEASURE_SNAP struct and hands it to
        /// the engine; call it again after changing any of those properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetOSnap()
        {
            VIZMConnector.RMMARKUP_MEASURE_SNAP snap = new VIZMConnector.RMMARKUP_MEASURE_SNAP();
            snap.bPoint = this.SelectVertex;
            snap.bMidPoint = this.SelectMidPoint;
            snap.bLineCurveNearPoint = this.SelectLineCurveNearPoint;
            // SelectCircleVertex maps to circle-center snapping, and SelectCircleRadius below maps
            // to circle picking.
            snap.bCircleCenter = this.SelectCircleVertex;
            snap.bCircleQuadrantPoint = this.SelectCircleQuadrantPoint;
            snap.bOnSurfacePoint = this.SelectOnSurfacePoint;
            snap.bAxisCenter = this.SelectAxisCenter;
            snap.bPickEdge = this.SelectEdge;
            snap.bPickCircle = this.SelectCircleRadius;
            snap.bLineCrossPoint = this.OsnapLineCrossPoint;
            snap.bLineProjectionPoint = this.OsnapLineProjectionPoint;
            snap.bLineRectangleCenterPos = this.OsnapbLineRectangleCenterPos;
            VIZDesign.Interface.IVIZZARD.SetGeoPickSnapData(vizzard, snap);
        }

        /// <summary>
        /// Uses the last file in the list as originalFile; an empty list makes Last throw, and this
        /// overload has no try block to catch it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ImportFile(List<string> files)
        {
            return this.ImportFile(files, files.Last());
        }

        /// <summary>
        /// Adds files to the current view, grouped by extension like Open(string[]); only the first
        /// import into a form that has not yet opened runs AfterProcess with originalFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ImportFile(List<string> files, string originalFile)
        {
            try
            {
                var ss = new System.Text.StringBuilder();
                int j = 0;
                int op = files.Count();
                for (int i = 0; i < op; i++)
                {
                    if (VIZDesign.Interface.IVIZZARD.HasAuthority(vizzard, files[i]))
                    {
                        if (j == 0)
                            ss.Append(files[i]);
                        else
                        {
                            ss.Append(Environment.NewLine);
                            ss.Append(files[i]);
                        }
                        j++;
                    }

                }
                if (j > 0)
                {
                    if (!MelvoRaVIZDesign.CompareLocalDate())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                          Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_MSG_TRIAL_VERSION_TIMEOVER") + Environment.NewLine +
                           "    (" + Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_TRIAL_VERSION_ALLOW_LIST") + ")" + Environment.NewLine +
                          "{0} / {1} Files{2}", j, op, ss.ToString()),
                          Jalrirel.VIZDesign.Util.ResourceManager.GetResource("IDS_WARNING_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }

                Dictionary<string, List<string>> listFile = new Dictionary<string, List<string>>();

                foreach (string f in files)
                {
                    var ext = System.IO.Path.GetExtension(f).ToLower();


                    if (listFile.ContainsKey(ext))
                    {
                        listFile[ext].Add(f);
                    }
                    else
                    {
                        List<string> s = new List<string>();
                        s.Add(f);
                        listFile.Add(ext, s);
                    }
                }

                SetLogFilePath();

                foreach (var ss1 in listFile)
                {
                    App.frmMain.SetImportLoadOption(ss1.Value[0]);
                    
                    var result = Jalrirel.VIZDesign.Interface.IVIZZARD.ImportFiles(vizzard, ss1.Value, ImportModes.BUILD_MODEL_TREE, UsingShapeCacheModes.NOT_USE_SHAPE_CACHE);
                    ss1.Value.Clear();
                    if (!result)
                        return false;
                }

                // On a form not yet opened, IsOpened is still false at this point, so the engine
                // log list is shown even when the imports succeeded.
                CofirmationModelShape();
                
                // The first import runs the full setup and marks the form opened; later imports
                // only re-enable rendering and keep the current title and view settings.
                if (this.IsOpened == false)
                {
                    AfterProcess(originalFile);
                    this.IsOpened = true;
                    this.EnableRender(true);
                }
                else
                {
                    this.EnableRender(true);
                }
                return true;
            }
            catch(OutOfMemoryException e)
            {
                App.frmMain.ShowException(e);
                return false;
            }
            catch (Exception e)
            {
                App.frmMain.ShowException(e);
                return false;
            }
        }


        /// <summary>
        /// Releases the model and clears every panel when the form closes; IsClose makes any later
        /// closing event return at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VIZDesignForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsClose)
                return;

            this.SHInvoke(() =>
            {
                try
                {
                    // Exceptions here are swallowed so that the cleanup block below still runs.
                    Jalrirel.VIZDesign.Interface.IVIZZARD.WaitGarbageCollector(vizzard);
                }
                catch(Exception)
                { 
                }

                try
                {
                    this.EnableRender(false);
                    this.Activate();
                    OpenedFiles.Clear();

                    ctrlModel.Clear();

                    propertyCtrl.Clear();
                    ReviewCtrl.Clear();
                    ClashResult.Clear();
                    clashResultPartCtrl.Clear();

                    sectionCtrl.Clear();
                    Layer3DCtrl.Clear();
                    // CloseModel comes last, after the panels that show model data are cleared.
                    Jalrirel.VIZDesign.Interface.IVIZZARD.CloseModel(vizzard);
                }
                catch (Exception ex)
                {
                    App.frmMain.ShowException(ex);
                }
            });

            // Set after the cleanup, and the close is never cancelled, so later Activated, Resize
            // and MouseWheel events see a closed form.
            this.IsClose = true;
            this.IsFocus = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle GetRect()
        {
            // Gives the panel's display area in the panel's own coordinates.
            return panelControl1.DisplayRectangle;
        }

        #region SafeCall

        delegate void SizeRefreshView_Callback();

        /// <summary>
        /// Forces the view panel to handle a size change without changing its final size, and
        /// marshals to the UI thread first when called from another thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SizeRefreshView()
        {
            if (this.InvokeRequired)
            {
                SizeRefreshView_Callback d = new SizeRefreshView_Callback(SizeRefreshView);
                this.Invoke(d);
            }
            else
            {
                Size size = panelControl1.Size;
                // Shrinking to 1x1 and restoring makes both assignments real size changes, so
                // layout and resize handling run even though the size ends where it started.
                panelControl1.Size = new Size(1, 1);
                panelControl1.Size = size;
                
            }
        }

        #endregion

        /// <summary>
        /// Gives the engine tab and OpenGL focus once per activation; IsFocus stops repeat calls
        /// until Deactivate clears it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VIZDesignViewForm_Activated(object sender, EventArgs e)
        {
            if (this.vizzard == null)
                return;
            if (this.IsClose)
                return;
            if(this.IsFocus)
                return;

            vizzard.SetTabFocus();
            vizzard.SetOGLFocus();
            this.IsFocus = true;
        }

        /// <summary>
        /// Takes focus on a wheel event only when the form lacks it, so the wheel reaches the view
        /// without a prior click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VIZDesignViewForm_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.vizzard == null)
                return;
            if (this.IsClose)
                return;
            if (this.IsFocus)
                return;

            Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VIZDesignViewForm_Deactivate(object sender, EventArgs e)
        {
            // Engine focus is released only while the form is open; IsFocus is cleared in both
            // cases so the next activation sets focus again.
            if(!this.IsClose)
            {
                vizzard.KillTabFocus();
            }
            this.IsFocus = false;
            
            
        }

        /// <summary>
        /// Reports this view as the 3D kind to IVIZDesignView callers.
        /// </summary>
        public IVIZDesignViewType IVIZDesignViewType { [MethodImpl(MethodImplOptions.NoInlining)] get => IVIZDesignViewType._3D; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectFocus()
        {
            // Releases engine tab focus when this form does not hold focus.
            if (!this.IsFocus)
                vizzard.KillTabFocus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VIZDesignViewForm_Resize(object sender, EventArgs e)
        {
            if (this.vizzard == null)
                return;
            if (this.IsClose)
                return;
            if (!this.IsOpened)
                return;

            // Re-enables rendering only on a real change, e.g. 800x600 to 801x600; a Resize event
            // with an unchanged size does nothing.
            if (LastFormSize.Width != this.Size.Width || LastFormSize.Height != this.Size.Height)
                this.EnableRender(true);

            LastFormSize = this.Size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetLogFilePath()
        {
            // The log always goes to CADtoVIZ_Log.log under ConfigurationLogPath, and the folder
            // is created first if it is missing.
            string file = Configuration.ConfigurationLogPath + "\\CADtoVIZ_Log.log";
            System.IO.DirectoryInfo di = new DirectoryInfo(Configuration.ConfigurationLogPath);
            if(!di.Exists)
                di.Create();

            VIZDesign.Interface.IVIZZARD.SetLogFilePath(vizzard, file);
        }

        /// <summary>
        /// Shows the engine's file log list when the loaded model has no extent or the form is not
        /// marked opened, so load problems reach the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CofirmationModelShape()
        {
            var box = Jalrirel.VIZDesign.Interface.IVIZZARD.GetModelBoundBox(vizzard);
            int totalCount = 0;
            totalCount += box.Length;
            bool hasModel = false;
            // A bounding box whose values are all zero counts as an empty model; any nonzero value
            // sets hasModel.
            for (int i = 0; i < totalCount; i++)
            {
                if (box[i] != 0)
                    hasModel = true;
            }
            if (!hasModel || this.IsOpened == false)
            {
                // Errors from showing the log are reported but not rethrown, so the calling load
                // can still finish.
                try
                {
                    App.frmMain.ShowOpenFileLogList(vizzard);
                }
                catch (OutOfMemoryException e)
                {
                    App.frmMain.ShowException(e);
                }
                catch (Exception e)
                {
                    App.frmMain.ShowException(e);
                }

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void IVIZDesignView.Close()
        {
            // Form.Close raises FormClosing, so closing through the interface runs the same
            // cleanup as closing the window.
            base.Close();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on explicit disposal, and only when the form created any.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1906, 1664);
            this.panelControl1.TabIndex = 0;
            // 
            // VIZDesignViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(17F, 36F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1906, 1664);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Name = "VIZDesignViewForm";
            this.ShowIcon = false;
            this.Text = global::Jalrirel.VIZDesign.Resources.Strings.VIZDesignView_CustomerName;
            this.Activated += new System.EventHandler(this.VIZDesignViewForm_Activated);
            this.Deactivate += new System.EventHandler(this.VIZDesignViewForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VIZDesignForm_FormClosing);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.VIZDesignViewForm_MouseWheel);
            this.Resize += new System.EventHandler(this.VIZDesignViewForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
