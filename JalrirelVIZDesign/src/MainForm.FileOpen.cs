/*
 * Opens CAD and VIZ files in MDI child windows of the main ribbon form. Ribbon and backstage
 * buttons, the recent-file list and direct calls all lead to OpenFile. OpenFile sorts the path by
 * type, checks the 2D and 3D license flags, may probe an AutoCAD drawing to choose between 2D and
 * 3D, and then opens a 2D sheet view, a 3D model view or both. Before a 3D load,
 * SetImportLoadOption copies the import settings for the file's format from Configuration into the
 * shared App.option object, and later steps read it. Open and RecentOpenFile call UdaClear before
 * each load and SetUdaData after it, and a successful OpenFile on a local path adds it to the
 * recent files and folders and logs the action.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Jalrirel.License;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region INVESTOR_ADD_LOAD EXPIRE CLICK

        /// <summary>
        /// Copies the import settings for the file's format into App.option, choosing the Hoops
        /// option sets or the other ImportOption sets according to Configuration.IsHoops. No option
        /// set is chosen when the path is null or empty, when the filter name is empty, or when the
        /// filter name matches no case. In those cases App.option keeps whatever values an earlier
        /// call left there. OpenFile calls this before it reads the NX flags in App.option and
        /// before each 3D load.
        /// </summary>
        public void SetImportLoadOption(string file)
        {
            string stCAD = "";
            if (Configuration.IsHoops)
            {
                #region "Hoops"
                ImportOptionHoops loadOption = null;
                if (string.IsNullOrEmpty(file) == false)
                {
                    // The format comes from the filter name that ExtensionHelper derives from the
                    // path, not from the raw extension. One filter name can cover more than one
                    // extension, which is why the 3DPAR case tests the extension again.
                    stCAD = ExtensionHelper.GetFilterName(file);
                    if (string.IsNullOrEmpty(stCAD) == false)
                    {
                        switch (stCAD)
                        {
                            case "3DDGN":
                                loadOption = Configuration.ImportOptionHoops_ACIS;
                                break;
                            case "3DDWG":
                                loadOption = Configuration.ImportOptionHoops_UGNX;
                                break;
                            case "3DDXF":
                                loadOption = Configuration.ImportOptionHoops_Parasolid;
                                break;
                            case "3DSTP":
                                loadOption = Configuration.ImportOptionHoops_Step;
                                break;
                            case "3DIGS":
                                loadOption = Configuration.ImportOptionHoops_IGES;
                                break;
                            case "3DJT":
                                loadOption = Configuration.ImportOptionHoops_JT;
                                break;
                            case "3DMODEL":
                                loadOption = Configuration.ImportOptionHoops_CATIA_V4;
                                break;
                            case "3DPAR":
                                // Inside the 3DPAR filter, a .cgr extension selects the CGR option
                                // set. The test ignores case, so .CGR also matches. Any other
                                // extension gets the CATIA V5 set.
                                if (Path.GetExtension(file).ToLower().Equals(".cgr"))
                                {
                                    loadOption = Configuration.ImportOptionHoops_CGR;
                                }
                                else
                                {
                                    loadOption = Configuration.ImportOptionHoops_CATIA_V5;
                                }
                                break;
                            case "3DPRT":
                                loadOption = Configuration.ImportOptionHoops_SolidWorks;
                                break;
                            case "3DIPT":
                                loadOption = Configuration.ImportOptionHoops_Inventor;
                                break;
                            case "3DPSM":
                                loadOption = Configuration.ImportOptionHoops_SolidEdge;
                                break;
                            case "XML":
                                loadOption = Configuration.ImportOptionHoops_3DXML;
                                break;
                            case "3DPRT_PROE":
                                loadOption = Configuration.ImportOptionHoops_ProE;
                                break;
                            case "3DDWG_AUTO":
                                loadOption = Configuration.ImportOptionHoops_3DAutoCad;
                                break;
                        }
                    }
                    // Each field is copied separately into the shared App.option, so any setting
                    // not listed here keeps its earlier value. ReadingMode, TessQuality and
                    // ChordLimit are cast to int because App.option stores them as integers.
                    if (loadOption != null)
                    {
                        App.option.LoadOptionHoopsReadingMode = (int)loadOption.ReadingMode;
                        App.option.LoadOptionHoopsTessQuality = (int)loadOption.TessQuality;
                        App.option.LoadOptionHoopsChordLimit = (int)loadOption.ChordLimit;       //INVESTOR_ADD_LOAD CHORD LIMIT CLICK
                        App.option.LoadOptionHoopsChordHeightRatio = loadOption.ChordHeightRatio;
                        App.option.LoadOptionHoopsMaximumChordHeight = loadOption.MaximumChordHeight;   //INVESTOR_ADD_LOAD CHORD HEIGHT CLICK
                        App.option.LoadOptionHoopsAngleTolerance = loadOption.AngleTolerance;   //INVESTOR_ADD_LOAD CHORD ANGLE CLICK
                        App.option.LoadOptionHoopsMassProperty = loadOption.MassProperty;
                     
                        App.option.LoadOptionHoopsShell = loadOption.DisassembleBody;
                        App.option.LoadOptionHoopsUDA = loadOption.UDA;
                        App.option.LoadOptionHoopsSolids = loadOption.Solids;
                        App.option.LoadOptionHoopsSurfaces = loadOption.Surfaces;
                        App.option.LoadOptionHoopsWireframes = loadOption.Wireframes;
                        App.option.LoadOptionHoopsAttributes = loadOption.Attributes;
                        App.option.LoadOptionHoopsHiddenObjects = loadOption.HiddenObjects;
                        App.option.LoadOptionHoopsFreeCurve = loadOption.FreeCurve;
                        App.option.LoadOptionHoopsFreePoint = loadOption.FreePoint;
                        App.option.LoadOptionHoopsConstructionAndReferences = loadOption.ConstructionAndReferences;
                        App.option.LoadOptionHoopsActiveFilter = loadOption.ActiveFilter;
                        App.option.LoadOptionHoopsPMI = loadOption.PMI;
                        App.option.LoadOptionHoopsNumberOfProcsses = loadOption.NumberOfProcsses;
                        App.option.LoadOptionHoopsConvertNURBS = loadOption.ConvertNURBS;
                        App.option.LoadOptionHoopsHealOrientations = loadOption.HealOrientations;
                        App.option.LoadOptionHoopsSplitSurfaceModel = loadOption.SplitSurfaceModel;
                        App.option.LoadOptionHoopsBrepEdge = loadOption.BRepEdge;
                    }
                }
                #endregion
            }
            else
            {
                #region "Through"
                // This branch has no case for 3DDWG_AUTO, so such a file leaves App.option
                // unchanged here.
                ImportOption loadOption = null;
                if (string.IsNullOrEmpty(file) == false)
                {
                    stCAD = ExtensionHelper.GetFilterName(file);
                    if (string.IsNullOrEmpty(stCAD) == false)
                    {
                        switch (stCAD)
                        {
                            case "3DDGN":
                                loadOption = Configuration.ImportOptionACIS;
                                break;
                            case "3DDWG":
                                loadOption = Configuration.ImportOptionUGNX;
                                break;
                            case "3DDXF":
                                loadOption = Configuration.ImportOptionParasolid;
                                break;
                            case "3DSTP":
                                loadOption = Configuration.ImportOptionStep;
                                break;
                            case "3DIGS":
                                loadOption = Configuration.ImportOptionIGES;
                                break;
                            case "3DJT":
                                loadOption = Configuration.ImportOptionJT;
                                break;
                            case "3DMODEL":
                                loadOption = Configuration.ImportOptionCATIA_V4;
                                break;
                            case "3DPAR":
                                if (Path.GetExtension(file).ToLower().Equals(".cgr"))
                                {
                                    loadOption = Configuration.ImportOptionCGR;
                                }
                                else
                                {
                                    loadOption = Configuration.ImportOptionCATIA_V5;
                                }
                                break;
                            case "3DPRT":
                                loadOption = Configuration.ImportOptionSolidWorks;
                                break;
                            case "3DIPT":
                                loadOption = Configuration.ImportOptionInventor;
                                break;
                            case "3DPSM":
                                loadOption = Configuration.ImportOptionSolidEdge;
                                break;
                            case "XML":
                                loadOption = Configuration.ImportOption3DXML;
                                break;
                            case "3DPRT_PROE":
                                loadOption = Configuration.ImportOptionProE;
                                break;
                        }
                    }
                    // Unlike the Hoops branch, these settings include the NX sheet and feature
                    // flags. OpenFile reads them right after calling this method to decide whether
                    // an NX drawing opens as 2D sheets.
                    if (loadOption != null)
                    {
                        App.option.LoadOptionGraphicalMode = loadOption.GraphicalMode;
                        App.option.LoadOptionTessQuality = (int)loadOption.TessQuality;
                        App.option.LoadOptionHiddenEntity = loadOption.HiddenEntity;
                        App.option.LoadOptionSuppressedEntity = loadOption.SuppressedEntity;
                        App.option.LoadOptionSheetBody = loadOption.SheetBody;
                      
   
                        App.option.LoadOptioMassProp = loadOption.MassProperty;
                        App.option.LoadOptionHealing = loadOption.Healing;
                        App.option.LoadOptionFreeSurface = loadOption.FreeSurface;
                        App.option.LoadOptionFreeCurve = loadOption.FreeCurve;
                        App.option.LoadOptionFreePoint = loadOption.FreePoint;
                        App.option.LoadOptionUDA = loadOption.UDA;
                        App.option.LoadOptionPMI = loadOption.PMI;
                        App.option.LoadOptionShell = loadOption.DisassembleBody;
                        App.option.LoadOptionNXSheetOnly = loadOption.NXSheetOnly;
                        App.option.LoadOptionFeatureOnlyAndAll = loadOption.NXFeatureOnlyAndAll;
                        App.option.LoadOptionReadVisibleLayerOnly = loadOption.ReadVisibleLayerOnly;
                    }
                }
                #endregion
            }
        }
        #endregion
        
        #region Form event handler

        #region Home tab of ribbon page click event

        #region New button

        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            New();
        }

        private void bvItemNew_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Hides the backstage content before the new view is created and shown.
            ribbonControl.HideApplicationButtonContentControl();
            New();
        }

        /// <summary>
        /// Opens an empty 3D view as a new MDI child and then passes an empty path array to
        /// ImportFile, so the import starts with no file already chosen. App.GetMDIChild runs after
        /// Show, once the new form is a child of this form.
        /// </summary>
        private void New()
        {
            VIZDesignViewForm viewCreator = new VIZDesignViewForm();
            viewCreator.MdiParent = this;
            viewCreator.Show();

            App.GetMDIChild();
            LogHelper.InsertFunctionLog(rPageHome.Text, rpgImport.Text, btnNew.Caption);

            this.ImportFile(new string[0]);
        }

        #endregion

        #region Open button

        /// <summary>
        /// All three open buttons pass an empty path, which makes Open show the file dialog.
        /// </summary>
        private void btnOpenFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            Open(string.Empty);
        }

        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            Open(string.Empty);
        }

        private void bvItemOpen_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            Open(string.Empty);
        }

        /// <summary>
        /// Runs the DXF conversion on the caller's thread and returns the result object unchanged.
        /// Unlike OpenCrossCadWare2D, it opens no window and does not check the 2D or CrossCadWare
        /// flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CrossCadWareResult OpenCrossCadWare2D_Convert(string file)
        {
            return CrossCadWareDtkInf.ConvertToDXF(file, null);
        }

        /// <summary>
        /// Converts a 2D file into DXF sheets through CrossCadWare and opens each sheet, either in
        /// its own 2D view form or with the shell's associated program when App.UseGstar is set. It
        /// returns true only when the conversion reports no error and every sheet view opens. It
        /// returns false when 2D or CrossCadWare is disabled, when no sheet file was produced, or
        /// on any error code. OpenFile uses the result to know whether an NX drawing was opened as
        /// 2D.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
         private bool OpenCrossCadWare2D(string fIle)
        {
            if (!App.Use2D) { return false; }

            if (!App.UseCrossCadWare) { return false; }
            // bConvertDelay stays true until the finally block in the continuation clears it, so
            // the wait loop ends even if ConvertToDXF throws. In that case resultFile keeps the
            // empty instance created here.
            bool bConvertDelay = true;
            CrossCadWareResult resultFile = new CrossCadWareResult();
            App.Delay(10f).ContinueWith(
                 #region Delegate
                 (task) =>
                 {
                     // An exception thrown here stays inside the continuation task, which nothing
                     // observes, so the caller sees only the empty result.
                     try { resultFile = CrossCadWareDtkInf.ConvertToDXF(fIle, null); } finally { bConvertDelay = false; }
                 });
            #endregion
            // The conversion runs on a continuation scheduled by App.Delay while this thread polls
            // the flag every 100 ms, so the call blocks until ConvertToDXF returns and never times
            // out.
            while (bConvertDelay)
            {
                App.Delay(100).Wait();
            }

            // The file count is checked before the error code, so a failed conversion that
            // produced no files returns false silently, without the message box at the end.
            if (resultFile.Files.Count <= 0)
            {
                // No converted file
                return false;
            }

            if (resultFile.Dtk_Error == Dtk_Error.dtkErrorTypeNotSupported)
            {
                return false;
            }

            if (resultFile.Dtk_Error == Dtk_Error.dtkErrorNone)
            {
                // Each converted sheet gets its own window. If one of them fails to open, the
                // method returns false at once and the sheets opened before it stay open.
                for (int i = 0; i < resultFile.Files.Count; i++)
                {
                    string fileCAD = resultFile.Files[i].FilePath;
                    #region Use VIZDesign2DViewCreator

                    if (!App.UseGstar)
                    {
                        // create child form
                        VIZDesign2DViewForm view = new VIZDesign2DViewForm(fileCAD);
                        view.MdiParent = this;
                        // IsOpened is false when the form could not load the converted file, and
                        // the form is closed so no empty child window remains.
                        if (view.IsOpened == false)
                        {
                            view.Close();
                            return false;
                        }

                        // for display
                        view.IsDTKFormFile = true;
                        // The window title is the sheet name from the conversion result, not the
                        // path of the converted file.
                        view.Text = resultFile.Files[i].SheetName;
                        view.Show();

                        // for focus render window
                        App.Delay(10).ContinueWith(
                        #region Callback function
                            (task) =>
                            {
                                // After a 10 ms delay, once Show has returned, the sheet size is
                                // set, the 2D manager is created and focus moves to its render
                                // window.
                                view.InitSheetSize();
                                view.MakeAxTVManager2D();
                                Interface.ISH_VIZ2D.Set2DFocus(view.AxTVManager2D, view.Handle);
                            });
                        #endregion
                    }

                    #endregion
                    #region Use GstarCAD

                    else if (App.UseGstar)
                    {
                        // Open File with default program(GstarCAD)
                        ReadGstarCAD(fileCAD);
                    }

                    #endregion
                }
                return true;
            }

            // A result with no 2D content returns false without a message. Every other error code
            // falls through to the message box below, which shows the enum name.
            if (resultFile.Dtk_Error == Dtk_Error.dtkErrorNo2D)
            {
                return false;
            }

            #region Other Error Messages
            // 2015-03-05 2D dtk error
            XtraMessageBox.Show(resultFile.Dtk_Error.ToString());
            return false;
            #endregion
        }

        /// <summary>
        /// Starts the file with the program the shell associates with it. Any exception from
        /// Process.Start is shown in a message box and not rethrown, so callers cannot tell whether
        /// the launch worked.
        /// </summary>
        private void ReadGstarCAD(string file)
        {
            try
            {
                Process.Start(file);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// With an empty path, asks the user for one or more files in an OpenFileDialog and opens
        /// each through OpenFile; otherwise it opens the given path. UDA data is cleared before the
        /// loads and set again after them, but a cancelled dialog returns before SetUdaData runs.
        /// The results of OpenFile are ignored, so a file that fails to open does not stop the next
        /// one.
        /// </summary>
        private void Open(string file)
        {
            UdaClear();

            if (string.IsNullOrEmpty(file))
            {
                using (OpenFileDialog openFD = new OpenFileDialog())
                {
                    openFD.Title = ResourceManager.GetResource("ST_Open", "Open");
                    openFD.Filter = Configuration.OpenFileFilter;
                    openFD.Multiselect = true;
                    openFD.RestoreDirectory = true;

                    // OpenFileFilterIndex holds the filter the user chose last, so the dialog
                    // reopens on the same file type. Zero means no choice has been made yet, and
                    // the dialog keeps its default, since FilterIndex counts from 1.
                    if (OpenFileFilterIndex != 0)
                    {
                        openFD.FilterIndex = OpenFileFilterIndex;
                    }

                    // Cancelling leaves the cursor and the stored filter index as they were.
                    if (openFD.ShowDialog() != DialogResult.OK)
                    {
                        openFD.Dispose();
                        return;
                    }

                    OpenFileFilterIndex = openFD.FilterIndex;

                    this.Cursor = Cursors.WaitCursor;

                    List<string> openFiles = new List<string>(openFD.FileNames);

                    // Files are opened one at a time, in the order the dialog returns them, all
                    // under the wait cursor set above.
                    for (int i = 0; i < openFD.FileNames.Length; i++)
                    {
                        string openFileName = openFD.FileNames[i];

                        #region Normal Reading

                            OpenFile(openFileName);

                        #endregion
                    }

                    openFD.Dispose();

                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                #region Normal Reading
             
                this.Cursor = Cursors.WaitCursor;

                OpenFile(file);

                this.Cursor = Cursors.Default;
                
                #endregion
            }

            SetUdaData();
        }

        /// <summary>
        /// Opens one file picked from the recent list, with the same UDA clear and set steps as
        /// Open. It shows no dialog and does not change the cursor, so it needs a non-empty path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecentOpenFile(string file)
        {
            UdaClear();

            #region Normal Reading
                
            OpenFile(file);

            #endregion

            SetUdaData();
        }

        /// <summary>
        /// Opens one file and returns true only when the file reached a view and the method got as
        /// far as the recent-list step. ExtensionHelper sorts the path into a view type. Image,
        /// None and any type without a case in the switch below return false. A 3D file may first
        /// open a 2D view of the same file, or be replaced entirely by 2D sheets when it is an NX
        /// drawing, depending on the NX and AutoCAD reading options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool OpenFile(string file)
        {
            bool res = false;
            IVIZDesignViewType type = ExtensionHelper.GetViewType(file);

            // License checks: without 3D or 2D enabled, a file of that type returns false before
            // any window is created.
            if (!App.Use3D && type == IVIZDesignViewType._3D)
            {
                return res;
            }
            if (!App.Use2D && type == IVIZDesignViewType._2D)
            {
                return false;
            }
            bool isAutoCADER = false;
            // In Hoops mode, a file classified as 2D whose filter name is 3DDWG_AUTO is routed by
            // the AutoCAD reading type, which can turn it into a 3D load.
            if (
                Configuration.IsHoops
                && (type == IVIZDesignViewType._2D)
                && (ExtensionHelper.GetFilterName(file) == "3DDWG_AUTO")
                )
            {
                // Following the comments in the cases below, reading type 0 probes the drawing, 1
                // keeps 2D and 2 forces 3D. Any other value keeps the 2D classification.
                int autoCADER = Configuration.ImportOptionHoops_3DAutoCad.ReadingType.Value;
                switch (autoCADER)
                {
                    case 0:
                        {
                            // 2D or 3D
                            VIZDesign2DViewForm view = new VIZDesign2DViewForm();
                            // The probe needs a 2D form only for its VIZCore2DM object. The form
                            // is created without a file and is closed afterwards if IsOpened is
                            // false.
                            ushort ret = ISH_VIZ2D.Is3DDWG(view.VIZCore2DM, file);
                            if (!view.IsOpened)
                            {
                                view.Close();
                            }
                            switch (ret)
                            {
                                // Is3DDwgNot3D loads the file as 3D and also sets isAutoCADER, so
                                // the 3D branch first opens a 2D view of the same file and then
                                // the 3D view: two windows. Is3DDwg gives only the 3D window.
                                case (ushort)Is3DDwgType.Is3DDwgNot3D:
                                    {
                                        type = IVIZDesignViewType._3D; isAutoCADER = true;
                                        break;
                                    }
                                case (ushort)Is3DDwgType.IsNot2D:
                                    {
                                        type = IVIZDesignViewType._2D;
                                        break;
                                    }
                                case (ushort)Is3DDwgType.Is3DDwg:
                                    {
                                        type = IVIZDesignViewType._3D;
                                        break;
                                    }
                                // Any other probe result keeps the file as 2D.
                                default:
                                    {
                                        type = IVIZDesignViewType._2D;
                                        break;
                                    }
                            }
                        }
                        break;
                    case 1:
                        {
                            // 2D
                            type = IVIZDesignViewType._2D;
                            break;
                        }
                    case 2:
                        {
                            // 3D
                            type = IVIZDesignViewType._3D;
                            // isAutoCADER is already false here, so a forced 3D load opens no
                            // extra 2D view.
                            isAutoCADER = false; // 3DDWG
                            break;
                        }
                    default:
                        break;
                }
            }

            // CrossCadWare 2D files are converted and opened here. The switch below has no case
            // for this type, so OpenFile still returns false for them and does not add them to the
            // recent lists.
            if (App.UseCrossCadWare && type == IVIZDesignViewType._2DCrossCadWare)
            {
                OpenCrossCadWare2D(file);
            }

            switch (type)
            {
                case IVIZDesignViewType._3D:
                    {
                        VIZDesign2DViewForm view_2D = null;
                        bool isNXOpenTV = false;

                        // NX handling: an NX file can be opened as 2D sheets through CrossCadWare,
                        // either instead of the 3D model or alongside it. isNXOpenTV ends up true
                        // only when the sheets opened and the options ask for 2D only, and then
                        // the 3D load below is skipped.
                        if (App.UseNXOption)
                        {
                            int nxOption = 0;
                            // Called here so that the NX sheet and feature flags in App.option
                            // match this file's format before the non-Hoops test reads them.
                            SetImportLoadOption(file);
                            bool bUseNXOption = false;
                            if (Configuration.IsHoops)
                            {
                                if (CADHelper.IsNXFile(file))
                                {
                                    nxOption = Configuration.ImportOptionHoops_UGNX.ReadingType.Value; // 0 : 2D or 3D, 1 : 2D only, 2 : 3D only
                                    // Mode 2 (3D only) skips the sheet conversion; modes 0 and 1
                                    // allow it.
                                    if (nxOption != 2)
                                        bUseNXOption = true;
                                }
                            }
                            else
                            {
                                // 2D or 3D
                                if (App.option.LoadOptionNXSheetOnly || !App.option.LoadOptionFeatureOnlyAndAll)
                                    bUseNXOption = true;
                            }

                            // The sheet conversion also needs CrossCadWare and an extension equal
                            // to Configuration.DWGFile after upper-casing, so that constant has to
                            // be in upper case to match.
                            if (bUseNXOption 
                                && App.UseCrossCadWare
                                && CADHelper.IsNXFile(file) 
                                && Path.GetExtension(file).ToUpper().Equals(Configuration.DWGFile)
                               )
                            {
                                isNXOpenTV = this.OpenCrossCadWare2D(file);
                            }

                            if (Configuration.IsHoops)
                            {
                                // In Hoops mode, isNXOpenTV stays true only in mode 1. For
                                // example, mode 0 with a successful conversion sets it true, then
                                // false here, so both the sheets and the 3D model open.
                                if (nxOption != 1) isNXOpenTV = false; // 2D only
                            }
                            else
                            {
                                // Outside Hoops mode, when both flags are false the sheets may
                                // already be open but the 3D model still loads. With NXSheetOnly
                                // set, a successful conversion skips the 3D load.
                                if (!App.option.LoadOptionNXSheetOnly && !App.option.LoadOptionFeatureOnlyAndAll) isNXOpenTV = false; // 2D only
                            }
                        }

                        // An AutoCAD drawing that the probe marked as also having 2D content opens
                        // a 2D view first. An exception while setting up that view makes OpenFile
                        // return false.
                        if (isAutoCADER)
                        {
                            view_2D = new VIZDesign2DViewForm(file);
                            try
                            {
                                view_2D.MdiParent = this;
                                if (view_2D.IsOpened == false)
                                {
                                    view_2D.Close();
                                }
                                else
                                {
                                    view_2D.Show();
                                    // The delayed callback sets up the sheet size, the 2D manager
                                    // and the render focus after Show, once the form exists.
                                    App.Delay(10).ContinueWith(
                                        #region Callback function
                                            (task) =>
                                            {
                                                // 2015-03-06 for focus 2d render window after 3d rendering
                                                view_2D.InitSheetSize();
                                                view_2D.MakeAxTVManager2D();
                                                ViewManagerExecute.SetFocusAxTVManager(view_2D.AxTVManager2D, view_2D.Handle);
                                            });
                                    #endregion
                                }
                            }
                            catch (Exception)
                            {
                                return res;
                            }
                        }

                        // Without the interop assemblies, formats listed in ExporterOpenFilter are
                        // refused with a warning and nothing is loaded. The test is a substring
                        // match of the extension inside the lower-cased filter string.
                        if (!CheckOS.EnableInterOP())
                        {
                            string ext = ExtensionHelper.GetExtension(file);

                            if (Configuration.ExporterOpenFilter.ToLower().Contains(ext))
                            {
                                XtraMessageBox.Show(ResourceManager.GetResource("ST_InteropNotFound", "Could not found interop dlls"), ResourceManager.GetResource("ST_InteropWarning", "Warning Interop dlls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return res;
                            }
                        }

                        VIZDesignViewForm view_3D = null;

                        #region "Select Cad2VIZ Option"

                        // CAD2VIZ path: a non-VIZ file is first converted to a temporary VIZ file,
                        // and the view opens that file while also given the source path. Setting
                        // isNXOpenTV to true afterwards makes the direct-load block below skip
                        // this file.
                        if (Configuration.IsOpenFileCAD2VIZ && Path.GetExtension(file).ToLower() != ExtensionHelper.VIZExtension)
                        {
                            //INVESTOR_ADD_LOAD SELECT_LOAD-OPTION CLICK
                            SetImportLoadOption(file);

                            view_3D = new VIZDesignViewForm();
                            view_3D.MdiParent = this;
                            view_3D.Show();

                            // A random name under the temp folder gives each conversion its own
                            // directory, so two files with the same base name do not overwrite
                            // each other's output. Path.GetTempPath ends with a separator, so
                            // plain concatenation makes a valid path.
                            string uGuid = Path.GetRandomFileName();
                            string uTempPath = Path.GetTempPath() + uGuid;
                            Directory.CreateDirectory(uTempPath);

                            // The temporary file keeps the source file's base name with the VIZ
                            // extension.
                            string tempViz = uTempPath + @"\" + Path.GetFileNameWithoutExtension(file) + ExtensionHelper.VIZExtension;

                            VIZCoreTransHelper cc = new VIZCoreTransHelper();
                            // If the conversion fails, the empty view that was already shown is
                            // closed, the cursor is reset and false is returned.
                            if (!cc.ConverCADToVIZ(file, tempViz))
                            {
                                Cursor = Cursors.Default;
                                view_3D.Close();

                                return res;
                            }

                            // The view gets the temporary VIZ path to load and the original file
                            // path.
                            view_3D.Open(tempViz, file);

                            if (Configuration.IsOpenFileCAD2VIZ)
                            {
                                // The temporary directory and everything in it are deleted
                                // recursively after the view has been given the VIZ file.
                                DirectoryInfo directory = new DirectoryInfo(uTempPath);
                                if (directory.Exists == true)
                                    directory.Delete(true);
                            }

                            isNXOpenTV = true;
                        }
                        #endregion

                        if (!isNXOpenTV)
                        {
                            // Direct load: the view is created on the source file itself.
                            view_3D = null;

                            //INVESTOR_ADD_LOAD SELECT_LOAD-OPTION CLICK
                            SetImportLoadOption(file);

                            // UDA reading runs on its own thread only for non-VIZ files, only
                            // outside Hoops mode and only when the UDA load option is on. The
                            // thread object is kept in m_udas, and IsBackground lets the process
                            // exit without waiting for it.
                            if (Path.GetExtension(file).ToLower() != ExtensionHelper.VIZExtension
                                && Configuration.IsHoops == false
                                && App.option.LoadOptionUDA)
                            {
                                UDAThread uda_Thread = new UDAThread();
                                // UDAProcess is given the file before the thread starts, and
                                // ProcessUDA then runs on the new thread.
                                uda_Thread.UDAProcess(file);
                                uda_Thread.m_ThUda = new Thread(uda_Thread.ProcessUDA);
                                uda_Thread.m_ThUda.IsBackground = true; ;
                                uda_Thread.m_ThUda.Start();
                                this.m_udas.Add(uda_Thread);
                            }

                            view_3D = new VIZDesignViewForm(file);
                            try
                            {
                                // Rendering stays locked while the child window is created and
                                // shown; the exception path calls App.UnlockWindows instead.
                                IVIZZARD.LockRender(App.vizzard, true);

                                view_3D.MdiParent = this;
                                if (view_3D.IsOpened == false)
                                {
                                    // The render lock is released before a view that failed to
                                    // open is closed, so rendering does not stay locked.
                                    IVIZZARD.LockRender(App.vizzard, false);
                                    view_3D.Close();
                                    return res;
                                }

                                view_3D.Show();

                                IVIZZARD.LockRender(App.vizzard, false);
                            }
                            catch (Exception)
                            {
                                // On an exception the lock is released through App.UnlockWindows
                                // instead, and false is returned.
                                App.UnlockWindows();
                                return res;
                            }
                        }

                        #region Customize Orientation for Display

                        // view_3D is null when the NX sheets replaced the 3D load, so only a 3D
                        // view that was actually opened gets its starting orientation.
                        if (view_3D != null)
                        {
                            IVIZZARD.ViewInitPosition(view_3D.vizzard);
                        }

                        #endregion

                        break;
                    }
                case IVIZDesignViewType._2D:
                    {
                        // A drawing opens in the external program when App.UseGstar is set, and
                        // otherwise in a VIZDesign2DViewForm.
                        if (!App.Use2D)
                        {
                            return res;
                        }

                        #region Use GstarCAD

                        if (App.UseGstar)
                        {
                            ReadGstarCAD(file);
                        }
                        else
                        #endregion

                        #region Use VIZDesign2DViewCreator

                        {
                            VIZDesign2DViewForm view_2D = new VIZDesign2DViewForm(file);
                            try
                            {
                                view_2D.MdiParent = this;
                                if (view_2D.IsOpened == false)
                                {
                                    view_2D.Close();
                                    return res;
                                }

                                view_2D.Show();

                                // As with the sheets, the sheet size, the 2D manager and the
                                // render focus are set up 10 ms after the form is shown.
                                App.Delay(10).ContinueWith(
                                        #region Callback function
                                        (task) =>
                                        {
                                            // 2015-03-06 for focus 2d render window after 3d rendering
                                            view_2D.InitSheetSize();
                                            view_2D.MakeAxTVManager2D();
                                            ViewManagerExecute.SetFocusAxTVManager(view_2D.AxTVManager2D, view_2D.Handle);
                                        });
                                #endregion
                            }
                            catch (Exception)
                            {
                                return res;
                            }
                        }

                        #endregion
                        break;
                    }
                // Images are not opened by this method and are not added to the recent lists.
                case IVIZDesignViewType.Image:
                    {
                        return res;
                    }
                case IVIZDesignViewType.None:
                default:
                    {
                        return res;
                    }
            }

            // HTTP URLs are opened but not added to the recent files or folders.
            if (FileHelper.IsHttpURL(file) == false)
            {
                AddToMostRecentFiles(file, this.recentItemControl1.MRUFileList);
                AddToMostRecentFolders(file, this.recentItemControl1.MRUFolderList);
            }

            // The status bar shows OpenFileName, a property of the form, not the file parameter.
            ShowStatusBarMessage(ResourceManager.GetResource("ST_SelectionInformation", "Selection Information"), OpenFileName);

            // App.GetMDIChild runs after the new windows exist. The log entry uses the Open button
            // caption for every successful open, including opens from the dialog and from the
            // recent list.
            App.GetMDIChild();
            LogHelper.InsertFunctionLog(rPageHome.Text, rpgImport.Text, btnOpen.Caption);

            res = true;
            return res;
        }
        #endregion

        #region Import button

        private void btnImportFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Import runs only while App.Current is non-null, and like New it passes an empty path
            // array.
            if (App.Current != null)
            {
                this.ImportFile(new string[0]);
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
