/*
 * Builds one 3D design view form around an embedded AxVIZCore3DM viewer control and exposes its
 * render, selection-filter and disassembly settings as form properties. Most rendering and filter
 * properties keep no state of their own; they read from and write to the engine, while a few cache
 * the last value in a backing field after forwarding it. Each constructor overload chains to the
 * default constructor, which creates and registers the engine, wires up child controls and
 * language, and only then lets the overloads call Open. Open pushes the stored import options into
 * the engine, checks file authority, then loads either a URL or a local file and records it.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;

using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;

using VIZMConnector;

using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraLayout;

using AxVIZCore3DMLib;
using DevExpress.XtraVerticalGrid;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;

namespace Jalrirel.VIZDesign
{
    public partial class VIZDesignViewForm : XtraForm, IViewState, IVIZDesignView
    {
        /// <summary>
        /// The value is cached for the getter and also forwarded as the walkthrough navigation
        /// angular speed, so reading it back never queries the engine.
        /// </summary>
        public float ViewAngularVeolocty {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _ViewAngularVeolocty; }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                _ViewAngularVeolocty = value;
                vizzard.SetWalkthroughNavigationAngularSpeed(value);
            }
        }

        /// <summary>
        /// The setter caches the flag and switches wire-box rendering under control for this form's
        /// engine, and the getter returns only the cached flag.
        /// </summary>
        public bool MoveModelBox {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _MoveModelBox; }
            [MethodImpl(MethodImplOptions.NoInlining)] set {
                _MoveModelBox = value;
                IVIZZARD.UseWireBoxRenderUnderControl(vizzard, value);
            }
        }

        /// <summary>
        /// Assigning the current mode returns at once, so the engine is not called again. Axis and
        /// Sphere each enable their own disassemble handle, and any other mode turns the axis
        /// handle off before the new mode is stored.
        /// </summary>
        public VIZMConnector.DisAssemblyMode DisAssemblyMode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DisAssemblyMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                if (value == _DisAssemblyMode)
                    return;

                if (value == DisAssemblyMode.Axis)
                    vizzard.SetSelectNodeHandleDisassembleByAxis(true);
                else if (value == DisAssemblyMode.Sphere)
                    vizzard.SetSelectNodeHandleDisassembleBySphere(true);
                else
                    vizzard.SetSelectNodeHandleDisassembleByAxis(false);

                _DisAssemblyMode = value;
            }
        }

        #region Properties
        /// <summary>
        /// The properties in this region hold no backing fields; each getter and setter goes
        /// straight to the engine, so their values always match the engine's current state.
        /// </summary>
        public bool RenderingShadow {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingShadow(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingShadow(value); }
        }

        public bool RenderingPlaneReflection {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingReflection(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingReflection(value); }
        }

        public bool RenderingPhongShading {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingPhongShading(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingPhongShading(value); }
        }

        public bool RenderingSSAO {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingSSAO(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingSSAO(value); }
        }

        public bool RenderingEnvironmentShading {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingEnvironmentShading(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingEnvironmentShading(value); }
        }

        public bool RenderingSilhouetteEdge {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingSilhouetteEdge(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingSilhouetteEdge(value); }
        }

        public bool RenderingShadowMapping {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingShadowMapping(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingShadowMapping(value); }
        }

        public bool RenderingFXAA {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetRenderingFXAA(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderingFXAA(value); }
        }
        #endregion

        /// <summary>
        /// Unlike the other render settings, this one reads and writes the engine held in
        /// App.vizzard rather than this form's own vizzard.
        /// </summary>
        public bool ProgressiveRender {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return App.vizzard.GetRenderProgressive(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { IVIZZARD.SetRenderProgressive(App.vizzard, value); }
        }

        public bool FilterPoint {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetFilterPoint(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetFilterPoint(value); }
        }

        public bool FilterCurve {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetFilterCurve(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetFilterCurve(value); }
        }

        public bool FilterEdge {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetFilterEdge(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetFilterEdge(value); }
        }

        public bool FilterAxis {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetFilterAxis(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetFilterAxis(value); }
        }

        /// <summary>
        /// Reading comes from the engine's face filter, and setting the current value again returns
        /// early. A change updates surface selection mode and the face filter together, then
        /// mirrors the value into MouseOverSurfaceSelectMode so all three stay in step.
        /// </summary>
        public bool FilterSurface {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetFilterFace(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                if (FilterSurface == value)
                    return;

                vizzard.SetSurfaceSelectionMode(value);
                vizzard.SetFilterFace(value);

                MouseOverSurfaceSelectMode = value;
            }
        }

        public bool FilterSolid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return vizzard.GetFilterSolid(); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetFilterSolid(value); }
        }

        /// <summary>
        /// The flag is inverted against the engine: setting true passes false to
        /// SetRenderForcedOpaque, and an engine value of true reads back here as false.
        /// </summary>
        public bool RenderForcedOpaque {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return !(vizzard.GetRenderForcedOpaque()); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { vizzard.SetRenderForcedOpaque(!value); }
        }

        /// <summary>
        /// The getter returns the cached field rather than asking the engine, so the value only
        /// reflects what was last set through this property. The setter updates the engine before
        /// caching.
        /// </summary>
        public bool UseVideoMemory {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _UseVideoMemory;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                vizzard.UseVideoRamWithMeshBuffer(value);
                _UseVideoMemory = value;
            }
        }

        /// <summary>
        /// Most properties and methods here call through this control, so it must be assigned,
        /// which Init_VIZZARD does during construction, before any of them run.
        /// </summary>
        public AxVIZCore3DM vizzard {
            [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }
        public bool IsOpened {
            [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public string OpenFileName {
            [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }
        public string OpenLogFileName {
            [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }
        public bool IsFocus {
            [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }
        public bool IsClose {
            [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }
        /// <summary>
        /// True only when App.Current refers to this exact form instance.
        /// </summary>
        public bool IsCurrentView {
            [MethodImpl(MethodImplOptions.NoInlining)] get { if (App.Current == this) return true; else return false; }
        }

        /// <summary>
        /// Private auto-property whose only accessors are shown here.
        /// </summary>
        private Size LastFormSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The order matters: Init_VIZZARD adds the engine to panelControl1, so component setup
        /// runs first, and SetLanguage and TemporaryPath both call into the engine, so they come
        /// after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VIZDesignViewForm()
        {
            InitializeComponent();
            Init_VIZZARD();

            InitalControl();
            RaiseCallback();
            SetLanguage();

            // The engine's temporary path is stored application-wide, so each new view form
            // overwrites it with its own engine's value.
            App.TempPath = IVIZZARD.TemporaryPath(vizzard);

            IgnoreReviwUpdate = false;

            IsFocus = true;
            // A new form starts with nothing opened, and the overloads below set IsOpened through
            // Open.
            IsOpened = false;
        }

        /// <summary>
        /// Chaining to this() creates the engine before Open runs, and Open's boolean result is not
        /// kept here, so a failed load leaves the form constructed with IsOpened false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VIZDesignViewForm(string Path) : this()
        {
            Open(Path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VIZDesignViewForm(string Path, string originalFile) : this()
        {
            Open(Path);
        }

        /// <summary>
        /// Passes the whole array to an Open overload taking string[], so each path is handled
        /// there rather than by the single-file Open below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VIZDesignViewForm(string[] files) : this()
        {
            Open(files);
        }

        /// <summary>
        /// The engine gets the language and XML path from ResourceManager, and then each docked
        /// tool control and option panel refreshes its own text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLanguage()
        {
            vizzard.SetLanguage(ResourceManager.Language, ResourceManager.XMLPath);

            MoveCtrl.SetLanguage();
            RotateCtrl.SetLanguage();
            RefAxisMoveCtrl.SetLanguage();
            RefAxisRotateCtrl.SetLanguage();
            RefAxisCtrl.SetLanguage();
            
            Layer3DCtrl.SetLanguage();

            ClashResult.SetLanguage();
            clashResultPartCtrl.SetLanguage();
            fastSearchCtrl.SetLanguage();

            ReviewCtrl.SetLanguage();
            propertyCtrl.SetLanguage();
            sectionCtrl.SetLanguage();
            viewSettingCtrl.SetLanguage();
            ctrlModel.SetLanguage();
            
            viewOption.SetLanguage();
            noteOption.SetLanguage();
            userViewDrawOption.SetLanguage();            
            measureOption.SetLanguage();            
            clashOption.SetLanguage();

            animationListCtrl.SetLanguage();
            animationTimeLineCtrl.SetLanguage();

            compareCtrl.SetLanguage();
            draftAnalysisCtrl.SetLanguage();
            undercutCtrl.SetLanguage();
        }

        /// <summary>
        /// Creates the engine control at runtime instead of in the designer and docks it to fill
        /// panelControl1. Any exception is reported through the main form's ShowException and not
        /// rethrown, so the constructor goes on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Init_VIZZARD()
        {
            try {
                this.Font = new Font("Microsoft Sans Serif", 9F);

                vizzard = new AxVIZCore3DM();
                panelControl1.Controls.Add(vizzard);

                // Dock is set between BeginInit and EndInit, the ISupportInitialize pair, so the
                // ActiveX control takes the setting as part of its initialisation batch.
                vizzard.BeginInit();
                vizzard.Dock = DockStyle.Fill;
                vizzard.EndInit();

                // When runtime key registration fails, a localized license error is shown and
                // Close is requested on the form.
                if (!IVIZZARD.RegisterRuntimeKey(vizzard, "3DFASTVIEXKEY", "YOUR_RUNTIME_KEY")) {
                    XtraMessageBox.Show(Util.ResourceManager.GetResource("RegistKey", "License Error"), Util.ResourceManager.GetResource("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }

                vizzard.SetSelectNonMeshNtity(true);
                vizzard.SetMarkup_Measure2DistanceLineEnable(true);
            }
            catch (Exception ex) {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Returns null when the form has no parent form; otherwise the parent is cast to MainForm,
        /// and a parent of any other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        MainForm GetMainForm()
        {
            if (ParentForm == null)
                return null;

            return (MainForm)this.ParentForm;
        }
        
        /// <summary>
        /// The main form's import option step runs first for the given file, then the undo and redo
        /// buffer size is applied. After that, exactly one importer branch is configured, chosen by
        /// Configuration.IsHoops.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLoadOption(string file = "")
        {
            App.frmMain.SetImportLoadOption(file);                                  //Load Plugin Option Wizard

            IVIZZARD.SetUndoredoMaxBuffSize(vizzard, App.option.LoadOptionUndoRedoBufferSize);

            // In the Hoops branch, stored option values are cast to the Hoops enums for reading
            // mode, tessellation quality and chord limit. The remaining ones are passed straight
            // through as stored.
            if (Configuration.IsHoops)
            {
                #region Hoops Load Option
                vizzard.UseHoopsImporter(true);
                IVIZZARD.SetLoadOptionReadingMode(vizzard, (ReadingMode_Hoops)App.option.LoadOptionHoopsReadingMode);
                IVIZZARD.SetLoadOptionTessMeshQuality(vizzard, (FacetLevel_Hoops)App.option.LoadOptionHoopsTessQuality);
                IVIZZARD.SetLoadOptionChordLimit(vizzard, (ChordLimit_Hoops)App.option.LoadOptionHoopsChordLimit);
                IVIZZARD.SetLoadOptionChordHeightRatio(vizzard, App.option.LoadOptionHoopsChordHeightRatio);
                vizzard.SetLoadOptionMaximumChordHeight(App.option.LoadOptionHoopsMaximumChordHeight);
                IVIZZARD.SetLoadOptionAngleTolerance(vizzard, App.option.LoadOptionHoopsAngleTolerance);
                vizzard.SetLoadOptionMassProp(App.option.LoadOptionHoopsMassProperty);
                vizzard.SetLoadOptionShell(App.option.LoadOptionHoopsShell);
                vizzard.SetLoadOptionUDA(App.option.LoadOptionHoopsUDA);
                vizzard.SetLoadOptionSolids(App.option.LoadOptionHoopsSolids);
                vizzard.SetLoadOptionSurfaces(App.option.LoadOptionHoopsSurfaces);
                vizzard.SetLoadOptionWireframes(App.option.LoadOptionHoopsWireframes);
                vizzard.SetLoadOptionAttributes(App.option.LoadOptionHoopsAttributes);
                vizzard.SetLoadOptionHiddenEntity(App.option.LoadOptionHoopsHiddenObjects);
                vizzard.SetLoadOptionFreeCurve(App.option.LoadOptionHoopsFreeCurve);
                vizzard.SetLoadOptionFreePoint(App.option.LoadOptionHoopsFreePoint);
                vizzard.SetLoadOptionConstructionAndReferences(App.option.LoadOptionHoopsConstructionAndReferences);
                vizzard.SetLoadOptionActiveFilter(App.option.LoadOptionHoopsActiveFilter);
                vizzard.SetLoadOptionPMI(App.option.LoadOptionHoopsPMI);
                IVIZZARD.SetLoadOptionNumberOfPrcess(vizzard, App.option.LoadOptionHoopsNumberOfProcsses);
                vizzard.SetLoadOptionConvertNURBS(App.option.LoadOptionHoopsConvertNURBS);
                vizzard.SetLoadOptionHealOrientations(App.option.LoadOptionHoopsHealOrientations);
                vizzard.SetLoadOptionSplitSurfaceModel(App.option.LoadOptionHoopsSplitSurfaceModel);
                #endregion
            }
            else
            {
                #region Jalrirel Load Option
                // The own-importer branch turns the Hoops importer off explicitly, so a form set
                // up for Hoops earlier does not keep using it. The PS flag comes from
                // App.IsPSkernel rather than from the stored options.
                vizzard.UseHoopsImporter(false);
                vizzard.SetLoadOptionHiddenEntity(App.option.LoadOptionHiddenEntity);
                vizzard.SetLoadOptionSuppressedEntity(App.option.LoadOptionSuppressedEntity);
                vizzard.SetLoadOptionUDA(App.option.LoadOptionUDA);
                vizzard.SetLoadOptionSheetBody(App.option.LoadOptionSheetBody);
                vizzard.SetLoadOptionMassProp(App.option.LoadOptioMassProp);
                IVIZZARD.SetLoadOptionMeshQuality(vizzard, (FacetLevel)App.option.LoadOptionTessQuality);
                IVIZZARD.SetLoadOptionHealing(vizzard, App.option.LoadOptionHealing);
                vizzard.SetLoadOptionFreeSurface(App.option.LoadOptionFreeSurface);
                IVIZZARD.SetLoadOptionPS(vizzard, App.IsPSkernel());
                vizzard.SetLoadOptionFreeCurve(App.option.LoadOptionFreeCurve);
                vizzard.SetLoadOptionFreePoint(App.option.LoadOptionFreePoint);
                vizzard.SetLoadOptionShell(App.option.LoadOptionShell);
                vizzard.SetLoadOptionPMI(App.option.LoadOptionPMI);
                vizzard.SetLoadOptionReadVisibleLayerOnly(App.option.LoadOptionReadVisibleLayerOnly);
                // Both paths pass the same value as LoadOptionGraphicalMode, so this amounts to
                // forwarding the stored flag.
                if(App.option.LoadOptionGraphicalMode)
                    vizzard.SetLoadOptionGraphical(true);
                else
                    vizzard.SetLoadOptionGraphical(false);

                #endregion
            }
        }

        /// <summary>
        /// Returns true only after a successful load and bookkeeping. Every failure path, including
        /// exceptions, shows a message or reports the exception, then returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Open(string file)
        {
            try {
                // Load options must reach the engine before any open call, because the engine
                // reads them when it imports.
                SetLoadOption(file);

                // Only files the engine reports as having authority go through the
                // CompareLocalDate check. When that check fails, an information box is shown and
                // the open stops before any loading.
                if (IVIZZARD.HasAuthority(vizzard, file)) {
                    if (!MelvoRaVIZDesign.CompareLocalDate()) {
                        XtraMessageBox.Show(String.Format(Util.ResourceManager.GetResource("OldFile", "Old File") + " is not opened.", file), Util.ResourceManager.GetResource("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }

                SetLogFilePath();

                // For a URL, the last '/'-separated segment is used as the file name. For example,
                // a URL ending in "/parts/model.viz" gives "model.viz", and the full URL is still
                // passed as the source.
                if (FileHelper.IsHttpURL(file)) {
                    var fileInfo = file.Split('/');
                    string fileName = fileInfo[fileInfo.Length - 1];
                    IsOpened = IVIZZARD.OpenVIZUrl(vizzard, fileName, file);
                    if (!IsOpened)
                        return false;
                }
                else {
                   
                     // Local files are imported with a model tree and without the shape cache, and
                     // CofirmationModelShape is called before IsOpened is checked.
                     IsOpened = IVIZZARD.OpenFile(vizzard, file, ImportModes.BUILD_MODEL_TREE, UsingShapeCacheModes.NOT_USE_SHAPE_CACHE);
                     CofirmationModelShape();

                    if (!IsOpened)
                        return false;
                }

                // The path is recorded only after a successful load, and is used both as key and
                // as value.
                OpenedFiles.Add(file, file);

                AfterProcess(file);
                return true;
            } 
            catch (OutOfMemoryException ex) {
                App.frmMain.ShowException(ex);
                return false;
            }
            catch (Exception ex) {
                App.frmMain.ShowException(ex);
                return false;
            }
        }
    }
}
