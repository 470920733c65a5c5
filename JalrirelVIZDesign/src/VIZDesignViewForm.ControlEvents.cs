/*
 * Builds and wires this view form's docked tool controls and option forms, forwards most of their
 * events to App.frmMain, and applies saved user settings. InitalControl must run first: it creates
 * the controls and option forms the other methods read, hands each the shared vizzard, and links
 * the managers to the controls they coordinate. LoadEnvironment then loads each option form and
 * copies UserConf flags onto App.frmMain and the clash result control. Clash test setup flows from
 * clashOption and the model tree into a ClashTaskVO, then into the engine through IVIZZARD calls
 * keyed by the task's Index. A temporary background swap keeps the gradient colors until it is
 * rolled back.
 */
namespace Jalrirel.VIZDesign
{
    using AxVIZCore3DMLib;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraVerticalGrid.Rows;
    using Jalrirel.VIZDesign.Controls;
    using Jalrirel.VIZDesign.Data;
    using Jalrirel.VIZDesign.Dialogs;
    using Jalrirel.VIZDesign.Interface;
    using Jalrirel.VIZDesign.Property;
    using Jalrirel.VIZDesign.Util;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Timeline.Control;
    using VIZMConnector;

    public partial class VIZDesignViewForm : XtraForm, IViewState, IVIZDesignView
    {
        /// <summary>
        /// Created in InitalControl, which also subscribes its select, import and export events;
        /// InitAnimation fills its list later.
        /// </summary>
        public AnimationListControl animationListCtrl { get; set; }
        /// <summary>
        /// Undercut, draft analysis and compare controls are created with the shared vizzard but
        /// get no event subscriptions here.
        /// </summary>
        public UndercutControl undercutCtrl { get; set; }
        public DraftAnalysisControl draftAnalysisCtrl { get; set; }
        public CompareControl compareCtrl { get; set; }
        /// <summary>
        /// Plain PanelControl parented to this form in InitalControl and handed out by GetPanel.
        /// </summary>
        public PanelControl panel { get; set; }

        /// <summary>
        /// Creates every tool control and option form and subscribes their events; must run before
        /// LoadEnvironment, InitAnimation or any clash method, since those dereference the objects
        /// built here without null checks.
        /// </summary>
        private void InitalControl()
        {
            this.OpenedFiles = new Dictionary<string, string>();
            // Each control receives the same vizzard instance, so all of them act on one shared 3D
            // view.
            this.ctrlModel = new ModelTreeControl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            this.propertyCtrl = new NodePropertyControl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            this.CommonPropertyCtrl = new SHPropertyControl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            this.viewSettingCtrl = new ViewSettingControl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            this.ClashResult = new ClashResultControl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            this.clashResultPartCtrl = new ClashResultPartCtrl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            this.sectionCtrl = new SectionControl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            // Move and rotate controls are built with an explicit axis mode; RefAxisCtrl below
            // uses the parameterless constructor.
            this.MoveCtrl = new ChangeObjectLocationControl(DialogAxisModes.Move) { vizzard = this.vizzard };
            this.RotateCtrl = new ChangeObjectLocationControl(DialogAxisModes.Rotate) { vizzard = this.vizzard };
            this.RefAxisMoveCtrl = new ChangeObjectLocationControl(DialogAxisModes.Move) { vizzard = this.vizzard };
            this.RefAxisRotateCtrl = new ChangeObjectLocationControl(DialogAxisModes.Rotate) { vizzard = this.vizzard };
            this.RefAxisCtrl = new ChangeObjectLocationControl { vizzard = this.vizzard };
            this.Layer3DCtrl = new Layer3DControl { vizzard = this.vizzard, Dock = DockStyle.Fill };
            this.fastSearchCtrl = new FastSearchControl { vizzard = this.vizzard };
            this.viewOption = new ViewOptionForm { vizzard = this.vizzard };
            this.noteOption = new NoteOptionForm { vizzard = this.vizzard };
            this.userViewDrawOption = new FrmUserViewDrawOption { vizzard = this.vizzard };
            this.measureOption = new MesasureOptionForm { vizzard = this.vizzard };
            this.clashOption = new ClashOptionForm { vizzard = this.vizzard };
            // The property manager takes the common and node property controls, so both must
            // already exist at this point.
            this.PropertyMng = new SHPropertyManager(this.CommonPropertyCtrl, this.propertyCtrl) { vizzard = this.vizzard };
            this.ReviewCtrl = new ReviewControl { Dock = DockStyle.Fill };
            // ReviewCtrl gets the viewer through SetViZM rather than the vizzard initializer used
            // by the other controls.
            this.ReviewCtrl.SetViZM(this.vizzard);
            // LayerManager needs ctrlModel and Layer3DCtrl already built; both then get a back
            // reference so either side can reach the shared manager.
            this.LayerMng = new LayerManager(this.ctrlModel, this.Layer3DCtrl);
            this.ctrlModel.LayerMng = this.LayerMng;
            this.Layer3DCtrl.LayerMng = this.LayerMng;

            this.animationListCtrl = new AnimationListControl();
            this.animationListCtrl.Dock = DockStyle.Fill;
            this.animationListCtrl.SetActiveX(this.vizzard);
            this.animationListCtrl.OnSelectedAnimation += animationCtrl_OnSelectedAnimation;
            this.animationListCtrl.OnImportAnimation += animationCtrl_OnImportAnimation;
            this.animationListCtrl.OnExportAnimation += animationCtrl_OnExportAnimation;

            this.animationTimeLineCtrl = new TimelineControl();
            this.animationTimeLineCtrl.Dock = DockStyle.Fill;
            // The timeline's start, stop and button-state events are all forwarded to App.frmMain
            // by the handlers below.
            this.animationTimeLineCtrl.SetActiveX(this.vizzard);
            this.animationTimeLineCtrl.OnAnimationBtnStateChanged += OnAnimationBtnStateChanged;
            this.animationTimeLineCtrl.OnAnimationStarting += timelineCtrl_OnAnimationStarting;
            this.animationTimeLineCtrl.OnAnimationStopped += timelineCtrl_OnAnimationStopped;

            this.viewSettingCtrl.OnReSetUserViewMode += viewSettingCtrl_OnReSetUserViewMode;
            // Note and measurement controls share one review-style callback, and each gets its own
            // font and color style callback, so styles always come from the current option forms.
            this.ReviewCtrl.NoteCtrl.OnGetReview += markupCtrl_OnGetReview;
            this.ReviewCtrl.MeasurementCtrl.OnGetReview += markupCtrl_OnGetReview;
            this.ReviewCtrl.NoteCtrl.OnGetNoteStyle += markupCtrl_OnGetNoteStyle;
            this.ReviewCtrl.MeasurementCtrl.OnGetMeasureStyle += markupCtrl_OnGetMeasureStyle;
            this.ClashResult.OnClashTestResultChange += ClashResult_OnClashTestResultChange;
            this.ClashResult.OnClashTestResultViewModeChange += ClashResult_OnClashTestResultViewModeChange;
            this.ClashResult.OnClashTestResultPartListChange += ClashResult_OnClashTestResultPartListChange;
            this.ClashResult.OnClashTestResultDoubleClick += ClashResult_OnClashTestResultDoubleClick;
            this.ClashResult.OnClashTestResultChangeFilterInfo += ClashResult_OnClashTestResultChangeFilterInfo;
            // The clash result control is given the view-setting and part-list controls so it can
            // drive them directly, in addition to raising the events subscribed above.
            this.ClashResult.UserViewCtrl = this.viewSettingCtrl;
            this.ClashResult.clashResultPartCtrl = this.clashResultPartCtrl;
            this.sectionCtrl.OnEditingSection += sectionCtrl_OnEditingSection;
            this.clashResultPartCtrl.OnClashTestResultChange += clashResultPartCtrl_OnClashTestResultChange;
            this.clashResultPartCtrl.OnClashTestResultDelete += clashResultPartCtrl_OnClashTestResultDelete;
            this.clashResultPartCtrl.OnClashTestResultViewModeChange += clashResultPartCtrl_OnClashTestResultViewModeChange;
            this.clashResultPartCtrl.OnCloseClashResultPartList += clashResultPartCtrl_OnCloseClashResultPartList;
            this.MoveCtrl.OnChangedObjectProperty += MoveCtrl_OnChangedObjectProperty;
            this.MoveCtrl.OnCloseObjectLocationControl += MoveCtrl_OnCloseObjectLocationControl;
            this.RotateCtrl.OnChangedObjectProperty += RotateCtrl_OnChangedObjectProperty;
            this.RotateCtrl.OnCloseObjectLocationControl += RotateCtrl_OnCloseObjectLocationControl;
            this.RefAxisCtrl.OnChangedObjectProperty += RefAxisMoveCtrl_OnChangedObjectProperty;
            this.RefAxisCtrl.OnCloseObjectLocationControl += RefAxisMoveCtrl_OnCloseObjectLocationControl;
            this.RefAxisRotateCtrl.OnChangedObjectProperty += RefAxisRotateCtrl_OnChangedObjectProperty;
            this.RefAxisRotateCtrl.OnCloseObjectLocationControl += RefAxisRotateCtrl_OnCloseObjectLocationControl;

            // These links need ReviewCtrl and ClashResult from earlier in this method, which is
            // why they come after all the controls are built.
            this.measureOption.markupCtrl = this.ReviewCtrl.MeasurementCtrl;
            this.clashOption.ClashResult = this.ClashResult;
            this.undercutCtrl = new UndercutControl { vizzard = this.vizzard };
            this.draftAnalysisCtrl = new DraftAnalysisControl { vizzard = this.vizzard };
            this.compareCtrl = new CompareControl { vizzard = this.vizzard };

            this.panel = new PanelControl();
            // Setting Parent adds the panel to this form's Controls collection.
            panel.Parent = this;
        }

        public PanelControl GetPanel()
        {
            return this.panel;
        }

        /// <summary>
        /// These animation and timeline handlers do no work of their own; each passes its arguments
        /// unchanged to the method of the same name on App.frmMain.
        /// </summary>
        private void animationCtrl_OnSelectedAnimation(int obj)
        {
            App.frmMain.animationCtrl_OnSelectedAnimation(obj);
        }

        private void animationCtrl_OnImportAnimation()
        {
            App.frmMain.animationCtrl_OnImportAnimation();
        }

        private void animationCtrl_OnExportAnimation(string arg1, int arg2)
        {
            App.frmMain.animationCtrl_OnExportAnimation(arg1, arg2);
        }

        private void OnAnimationBtnStateChanged(bool IsRepeat, bool IsCameraPlay, bool IsPause)
        {
            App.frmMain.OnAnimationBtnStateChanged(IsRepeat, IsCameraPlay, IsPause);
        }

        private void timelineCtrl_OnAnimationStarting()
        {
            App.frmMain.timelineCtrl_OnAnimationStarting();
        }

        private void timelineCtrl_OnAnimationStopped()
        {
            App.frmMain.timelineCtrl_OnAnimationStopped();
        }

        /// <summary>
        /// Assigns the list control's vizcore from App.vizzard only when it is still null, so a
        /// viewer set earlier is kept, then rebuilds the animation list.
        /// </summary>
        public void InitAnimation()
        {
            if (this.animationListCtrl.vizcore == null)
            {
                this.animationListCtrl.vizcore = App.vizzard;
            }
            this.animationListCtrl.SetAnimationList();
        }

        /// <summary>
        /// Order matters: clashOption.InitClash runs before its LoadOption. The UserConf flags
        /// below use two conventions. Screen axis, view control, measure-add, section line, section
        /// show, fill plane and fill color mode are on unless the value is exactly "0". Repeat
        /// measure and section line mode are on only when it is exactly "1".
        /// </summary>
        public void LoadEnvironment()
        {
            string str = string.Empty;
            this.viewOption.LoadOption();
            this.noteOption.LoadOption();
            this.userViewDrawOption.LoadOption();
            this.measureOption.LoadOption();
            this.clashOption.InitClash();
            this.clashOption.LoadOption();
            str = UserConf.Get(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENAXIS.ToString());
            if (str.Equals("0"))
            {
                App.frmMain.ScreenAxis = false;
            }
            else
            {
                App.frmMain.ScreenAxis = true;
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENVIEWCONTROL.ToString());
            if (str.Equals("0"))
            {
                App.frmMain.ScreenViewControl = false;
            }
            else
            {
                App.frmMain.ScreenViewControl = true;
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE_SET_ADDREVIEW.ToString());
            if (str.Equals("0"))
            {
                App.frmMain.MeasureAdd = false;
            }
            else
            {
                App.frmMain.MeasureAdd = true;
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE_SET_REPEAT.ToString());
            if (str.Equals("1"))
            {
                App.frmMain.RepeatMeasure = true;
            }
            else
            {
                App.frmMain.RepeatMeasure = false;
            }
            // The stored color is parsed as a 64-bit integer and narrowed to uint before
            // conversion, so "255" becomes 255u; a non-numeric value makes Convert.ToInt64 throw a
            // FormatException.
            str = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINECOLOR.ToString());
            if (!string.IsNullOrEmpty(str))
            {
                App.frmMain.SectionLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(str));
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTIONLINE.ToString());
            if (str.Equals("0"))
            {
                App.frmMain.SectionShowSectionLine = false;
            }
            else
            {
                App.frmMain.SectionShowSectionLine = true;
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTION.ToString());
            if (str.Equals("0"))
            {
                App.frmMain.SectionShowSection = false;
            }
            else
            {
                App.frmMain.SectionShowSection = true;
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINEMODE.ToString());
            if (str.Equals("1"))
            {
                App.frmMain.SectionLineMode = true;
            }
            else
            {
                App.frmMain.SectionLineMode = false;
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_FILLPLANE.ToString());
            if (str.Equals("0"))
            {
                App.frmMain.SectionFiilsPlane = false;
            }
            else
            {
                App.frmMain.SectionFiilsPlane = true;
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_FILLPLANECOLORMODE.ToString());
            if (str.Equals("0"))
            {
                App.frmMain.SectionFillPlaneColorMode = false;
            }
            else
            {
                App.frmMain.SectionFillPlaneColorMode = true;
            }
            // The three clash check states are only ever switched on here when the value is "1";
            // any other value leaves the control's current state untouched.
            str = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_APPROACH_CHECK.ToString());
            if (str.Equals("1"))
            {
                ClashResult.SetApproachCheckState(true);
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_CONTACT_CHECK.ToString());
            if (str.Equals("1"))
            {
                ClashResult.SetContackCheckState(true);
            }
            str = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_PERMEATE_CHECK.ToString());
            if (str.Equals("1"))
            {
                ClashResult.SetPermeateCheckState(true);
            }
            // TryParse protects this step: an empty or non-numeric value leaves NavigationMode
            // unchanged instead of throwing, and a parsed number is cast straight to
            // NavigationModes.
            str = UserConf.Get(USERCONFIGURATION_KEYS.NAVIGATION_MODE.ToString());
            int result;
            if (!string.IsNullOrEmpty(str) && int.TryParse(str, out result))
            {
                App.frmMain.NavigationMode = (NavigationModes)result;
            }
        }

        /// <summary>
        /// The IsBackupBackground guard saves the gradient colors only on the first call. Calling
        /// this twice, say with Red then Blue, switches to Blue but keeps the original gradient as
        /// the backup, so rollback still restores it.
        /// </summary>
        public void SetTempBackground(Color cor)
        {
            if (!this.IsBackupBackground)
            {
                this.BackCor1 = this.GradationColor1;
                this.BackCor2 = this.GradationColor2;
                IVIZZARD.SetBackgroundColor(this.vizzard, cor, cor);
                this.IsBackupBackground = true;
            }
        }

        /// <summary>
        /// Restores the saved gradient pair only when a backup is pending and then clears the flag,
        /// so a second call does nothing.
        /// </summary>
        public void SetRollbacktempBackground()
        {
            if (this.IsBackupBackground)
            {
                IVIZZARD.SetBackgroundColor(this.vizzard, this.BackCor1, this.BackCor2);
                this.IsBackupBackground = false;
            }
        }

        public bool IgnoreReviwUpdate { get; set; }

        private void viewSettingCtrl_OnReSetUserViewMode()
        {
            App.frmMain.viewSettingCtrl_OnReSetUserViewMode();
        }

        /// <summary>
        /// Builds a fresh style from the measure option form on each request, mapping its integer
        /// font size through GetFontSize.
        /// </summary>
        private RewviewStyle markupCtrl_OnGetMeasureStyle()
        {
            RewviewStyle style = new RewviewStyle
            {
                BackgroundColor = this.measureOption.MeasureBackgroundColor,
                FontColor = this.measureOption.MeasureFontColor,
                FontSize = this.GetFontSize(this.measureOption.MeasureFontSize)
            };
            return style;
        }

        /// <summary>
        /// Same as the measure style but read from the note option form's markup settings.
        /// </summary>
        private RewviewStyle markupCtrl_OnGetNoteStyle()
        {
            RewviewStyle style = new RewviewStyle
            {
                BackgroundColor = this.noteOption.MarkupBackgroundColor,
                FontColor = this.noteOption.MarkupFontColor,
                FontSize = this.GetFontSize(this.noteOption.MarkupFontSize)
            };
            return style;
        }

        private SCRMCAD3D_REVIEW_EXT_STYLE_1 markupCtrl_OnGetReview()
        {
            return this.noteOption.GetReviewStyle();
        }

        /// <summary>
        /// Maps a point size to the FontSize enum. Only 8 to 12, 14, 16, 18, 20, 22, 24, 26, 28,
        /// 36, 48 and 72 match; for example 16 (0x10) gives Size_16, while 13 or 0 fall through to
        /// Size_8.
        /// </summary>
        public FontSize GetFontSize(int nSize)
        {
            if (nSize == 8)
            {
                return FontSize.Size_8;
            }
            if (nSize == 9)
            {
                return FontSize.Size_9;
            }
            if (nSize == 10)
            {
                return FontSize.Size_10;
            }
            if (nSize == 11)
            {
                return FontSize.Size_11;
            }
            if (nSize == 12)
            {
                return FontSize.Size_12;
            }
            if (nSize == 14)
            {
                return FontSize.Size_14;
            }
            if (nSize == 0x10)
            {
                return FontSize.Size_16;
            }
            if (nSize == 0x12)
            {
                return FontSize.Size_18;
            }
            if (nSize == 20)
            {
                return FontSize.Size_20;
            }
            if (nSize == 22)
            {
                return FontSize.Size_22;
            }
            if (nSize == 0x18)
            {
                return FontSize.Size_24;
            }
            if (nSize == 0x1a)
            {
                return FontSize.Size_26;
            }
            if (nSize == 0x1c)
            {
                return FontSize.Size_28;
            }
            if (nSize == 0x24)
            {
                return FontSize.Size_36;
            }
            if (nSize == 0x30)
            {
                return FontSize.Size_48;
            }
            if (nSize == 0x48)
            {
                return FontSize.Size_72;
            }
            return FontSize.Size_8;
        }

        /// <summary>
        /// arg1 turns section editing on or off. When on, a SubID above -1 takes precedence over
        /// the type check, so a Box section with SubID 0 shows the box-section buttons and not the
        /// plain box button. Clipping switches only when arg2 is set and the section is a
        /// single-clipping plane.
        /// </summary>
        private void sectionCtrl_OnEditingSection(bool arg1, bool arg2, SectionVO arg3)
        {
            if (arg1)
            {
                App.frmMain.ShowSectionBtn(true);
                if (arg3.SubID > -1)
                {
                    App.frmMain.ShowBoxSectionBtn();
                }
                else if (arg3.SectionType == SectionType.Box)
                {
                    App.frmMain.ShowBoxBtn();
                }
                // The edited section data is passed to the main form on every editing call,
                // whatever buttons were chosen above.
                App.frmMain.SetChagneData(arg3);
                if (arg2 && ((arg3.SectionType == SectionType.Plane) && (arg3.ClipingType == ClipingType.SingleCliping)))
                {
                    App.frmMain.SwitchSectionCliping();
                }
            }
            else
            {
                App.frmMain.ShowSectionBtn(false);
            }
        }

        /// <summary>
        /// Close handlers hide the matching dock panel held on App when the location control asks
        /// to close.
        /// </summary>
        private void RotateCtrl_OnCloseObjectLocationControl()
        {
            App.dpRotate.Close();
        }

        /// <summary>
        /// Refreshes the property grid at the currently selected row after a rotate; any exception
        /// is caught and ignored so it does not propagate back into the rotate control's event.
        /// </summary>
        private void RotateCtrl_OnChangedObjectProperty()
        {
            try
            {
                this.propertyCtrl.SetProperty(this.propertyCtrl.SeletedIndex);
            }
            catch (Exception)
            {
            }
        }

        private void MoveCtrl_OnCloseObjectLocationControl()
        {
            App.dpMove.Close();
        }

        /// <summary>
        /// Same refresh as the rotate handler, run after a move.
        /// </summary>
        private void MoveCtrl_OnChangedObjectProperty()
        {
            try
            {
                this.propertyCtrl.SetProperty(this.propertyCtrl.SeletedIndex);
            }
            catch (Exception)
            {
            }
        }

        private void RefAxisRotateCtrl_OnCloseObjectLocationControl()
        {
            App.dpRefAxisRotate.Close();
        }

        private void RefAxisRotateCtrl_OnChangedObjectProperty()
        {
        }

        private void RefAxisMoveCtrl_OnCloseObjectLocationControl()
        {
            App.dpRefAxisMove.Close();
        }

        private void RefAxisMoveCtrl_OnChangedObjectProperty()
        {
        }

        /// <summary>
        /// Only panels that are currently visible are redrawn, so hidden move or rotate controls
        /// keep their state until shown.
        /// </summary>
        private void UpdateMoveRotateControl(bool bEnable)
        {
            if (App.dpMove.Visibility == DockVisibility.Visible)
            {
                this.MoveCtrl.ReDraw(bEnable);
            }
            if (App.dpRotate.Visibility == DockVisibility.Visible)
            {
                this.RotateCtrl.ReDraw(bEnable);
            }
        }

        /// <summary>
        /// Holds the task most recently created by CreateClashVO; each call replaces it.
        /// </summary>
        public ClashTaskVO ClashVO { get; set; }

        /// <summary>
        /// Registers a new clash task with the engine and keeps the index it returns, which every
        /// later IVIZZARD clash call for this task must use. The tolerance flags and values are
        /// copied from clashOption at creation time.
        /// </summary>
        public ClashTaskVO CreateClashVO()
        {
            this.ClashVO = new ClashTaskVO();
            this.ClashVO.Index = IVIZZARD.AddClashTestTask(this.vizzard);
            this.ClashVO.bRange = this.clashOption.ClashToleranceRange;
            this.ClashVO.bPenet = this.clashOption.ClashCalibrationTolerance;
            this.ClashVO.RangeTolerance = this.clashOption.ToleranceRange;
            this.ClashVO.ContractTolerance = this.clashOption.CalibrationTolerance;
            return this.ClashVO;
        }

        /// <summary>
        /// Expects task.Index to come from AddClashTestTask, as in CreateClashVO. It re-reads
        /// options and the visible-only flag first, then chooses the fixed group: with SelfGroup
        /// set, the model tree's current selection; otherwise its root nodes.
        /// </summary>
        public void SaveClashCondition(ClashTaskVO task)
        {
            task.bRange = this.clashOption.ClashToleranceRange;
            task.bPenet = this.clashOption.ClashCalibrationTolerance;
            task.RangeTolerance = this.clashOption.ToleranceRange;
            task.ContractTolerance = this.clashOption.CalibrationTolerance;
            task.VisibleOnly = App.frmMain.ClashOnlyVisible;
            task.CheckFiexGroupAsm = Configuration.ClashTestResultAssembly;
            if (App.frmMain.SelfGroup)
            {
                task.CtType = CtType.SelfGroup;
                task.FixedGroupNodes = this.ctrlModel.GetSelectionNodes();
            }
            else
            {
                task.CtType = CtType.AdjacentGroup;
                task.FixedGroupNodes = this.ctrlModel.GetRootNodes();
            }
            task.CheckFiexGroupAsm = Configuration.ClashTestResultAssembly;
            // CtType is cast to ushort for the engine call. BottomLevel is not set in this method,
            // so whatever value the task already holds is sent.
            IVIZZARD.SetClashTestType(this.vizzard, task.Index, (ushort)task.CtType, task.bRange, task.bPenet, task.VisibleOnly);
            IVIZZARD.SetClashTestRangeTolerance(this.vizzard, task.Index, task.RangeTolerance);
            IVIZZARD.SetClashTestContractTolerance(this.vizzard, task.Index, task.ContractTolerance);
            IVIZZARD.SetClashTestTaskBottomLevel(this.vizzard, task.Index, task.BottomLevel);
            IVIZZARD.SetClashTestCheckAsm(this.vizzard, task.Index, ClashTarget.고정그룹, task.CheckFiexGroupAsm);
            // Clearing the fixed group before adding nodes lets this method be called again on the
            // same task without piling up objects from earlier saves; an empty node list leaves
            // the group empty.
            IVIZZARD.ClearClashTestGroup(this.vizzard, task.Index, ClashTarget.고정그룹);
            for (int i = 0; i < task.FixedGroupNodes.Count; i++)
            {
                // Each node is registered by its own Index, not by its position in
                // FixedGroupNodes.
                IVIZZARD.AddClashTestGroupObject(this.vizzard, task.Index, ClashTarget.고정그룹, task.FixedGroupNodes[i].Index);
            }
        }
    }
}
