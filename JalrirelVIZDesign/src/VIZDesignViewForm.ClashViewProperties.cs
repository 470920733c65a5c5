/*
 * Connects the clash (interference) test workflow and many 3D view display settings of this form
 * to the native viewer, through static IVIZZARD calls on a viewer handle. A run is bracketed by
 * two calls: CrashStart prepares and checks ClashVO, and FinalizeClashTestTask later pulls the
 * engine's results into ClashVO and the ClashResult control and stamps the test time and author.
 * The export methods hand ClashVO to the current 3D view's ClashResult. The event handlers keep
 * the docked part list (App.dpClashResultPart and clashResultPartCtrl) in step with the
 * ClashResult grid, and reset the viewer's surround range and clip plane once that grid is empty.
 * The properties mirror view options. Some cache a value in a backing field and push it to the
 * engine, while others read the engine on every get and skip the set when nothing would change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Jalrirel.VIZDesign.Interface;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using VIZMConnector;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;

using Jalrirel.VIZDesign.Util;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Views.Layout;
using System.ServiceModel;

namespace Jalrirel.VIZDesign
{
    public partial class VIZDesignViewForm : DevExpress.XtraEditors.XtraForm, IViewState, IVIZDesignView
    {
        /// <summary>
        /// Returns true only when a clash test may start. It returns false when the user declines
        /// to discard earlier results, when group A has no nodes, or when neither tolerance option
        /// is on. Deleting old results and saving the condition both happen before the last two
        /// checks. So a false return from those checks still leaves the old engine results deleted
        /// and the condition saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public bool CrashStart()
        {
            // Clash 최초 실행시 VO생성 필요
            if (null == ClashVO)
                CreateClashVO();
            #region [ 경고 메시지 ]
            // ResultList is read without a null check, so a ClashVO must come with a list, even an
            // empty one. The prompt appears only when that list has entries.
            if (0 < ClashVO.ResultList.Count)
            {
                DialogResult result1 = XtraMessageBox.Show(
                    ResourceManager.GetResource("ClashMoreResult")
                    + Environment.NewLine
                    + ResourceManager.GetResource("ClashMoreResult1")
                    + Environment.NewLine
                    + ResourceManager.GetResource("ClashMoreResult2"),
                    ResourceManager.GetResource("Clash Result"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                // Choosing No leaves ClashVO and the engine untouched, and the caller gets false.
                if (DialogResult.No == result1)
                    return false;

                // 테스트 결과 삭제
                IVIZZARD.DeleteClashTestTaskResult(App.vizzard, ClashVO.Index);
            }

            // The group A check below reads ClashVO after this save, so the condition from the UI
            // must be stored first.
            SaveClashCondition(ClashVO);

            // group A의 노드가 없을 경우, 에러 발생 후 실행 중단
            if (0 == ClashVO.FixedGroupNodes.Count)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ResourceManager.GetResource("Be required GroupA"),
                    ResourceManager.GetResource("Caution"),  //Caution.
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return false;
            }

            // 공차값, 무시값이 유효하지 않을 경우, 에러 발생 후 실행 중단
            if (!App.GetCurrent3DVIZDesignView().clashOption.ClashToleranceRange
                && !App.GetCurrent3DVIZDesignView().clashOption.ClashCalibrationTolerance)
            {
                // Either clashOption flag is enough to go on, and only when both are false is the
                // test refused. The flags come from App.GetCurrent3DVIZDesignView(), not from this
                // form's own clashOption field.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ResourceManager.GetResource("tolerancenotset"),
                    ResourceManager.GetResource("Caution"),  //Caution.
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);

                return false;
            }
            #endregion

            return true;
        }
        /// <summary>
        /// Call this after a run with the engine task id. The results are read by uTaskId, but the
        /// test time and author use ClashVO.Index, so both should name the same task for the stored
        /// time and author to match the results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public List<ClashResultVO> FinalizeClashTestTask(ushort uTaskId)
        {
            ClashTaskVO newClash = ClashVO;
            int index = newClash.Index;

            // The empty list is replaced at once by the engine's list. The list returned to the
            // caller is the same instance stored in newClash.ResultList, so changes to one show in
            // the other.
            List<ClashResultVO> CrashResults = new List<ClashResultVO>();
            CrashResults = IVIZZARD.GetClashResult(vizzard, uTaskId, false, string.Empty);
            newClash.ResultList = CrashResults;
            // Hands the new results to the current 3D view's result grid, using ClashVO's title
            // and the configured assembly setting.
            App.GetCurrent3DVIZDesignView().ClashResult.SetResult(newClash.Title, newClash.ResultList, false, Configuration.ClashTestResultAssembly, newClash, true);
            newClash.IsTested = true;    //테스트성공?여부 수정.

            //시간.
            ClashTaskVO task = new ClashTaskVO(IVIZZARD.GetClashTestTaskOption(vizzard, newClash.Index));
            newClash.TestTime = task.TestTime;

            // new test 작성자 정보
            newClash.NewAuthor();

            // 작성자 정보 핸들링
            IVIZZARD.SetClashTestTaskAuthor(vizzard, newClash.Index, newClash.MachineName, newClash.UserName);

            return CrashResults;
        }
        /// <summary>
        /// Each export method does nothing while ClashVO is null, that is, before CrashStart has
        /// created it. Otherwise it delegates to the current 3D view's ClashResult. The CSV export
        /// takes no task, while Excel, HTML and the snapshot receive ClashVO.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public void ClashExporCSV()
        {
            if (null == ClashVO)
                return;
            App.GetCurrent3DVIZDesignView().ClashResult.ExportCSVByOutProcess();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public void ClashExporExcel()
        {
            if (null == ClashVO)
                return;
            App.GetCurrent3DVIZDesignView().ClashResult.ExportExcelByOutProcess(ClashVO);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public void ClashExporHTML()
        {
            if (null == ClashVO)
                return;
            App.GetCurrent3DVIZDesignView().ClashResult.ExportHTML(ClashVO);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public void ClashExporUserView()
        {
            if (null == ClashVO)
                return;

            // The snapshot also receives the configured result-assembly setting, which is the same
            // value passed to SetResult in FinalizeClashTestTask.
            App.GetCurrent3DVIZDesignView().ClashResult.MakeSnapShot(ClashVO, Configuration.ClashTestResultAssembly);
        }
        /// <summary>
        /// When the grid filter changes, the part panel is hidden if it is showing. The new filter
        /// strings are still passed to the part control, so its grid matches once it is shown
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void ClashResult_OnClashTestResultChangeFilterInfo(string arg1, string arg2)
        {
            if (App.dpClashResultPart.Visibility == DockVisibility.Visible)
                App.dpClashResultPart.Visibility = DockVisibility.Hidden;
            clashResultPartCtrl.SetGridFilterInfo(arg1, arg2);
        }
        /// <summary>
        /// A double-click shows the part panel, reloads it with the clicked rows, and then copies
        /// ClashResult's current type and except filter strings. This makes the part grid open with
        /// the same filter as the main grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void ClashResult_OnClashTestResultDoubleClick(List<ClashResultVO> obj)
        {
            if (App.dpClashResultPart.Visibility == DockVisibility.Hidden)
                App.dpClashResultPart.Visibility = DockVisibility.Visible;

            clashResultPartCtrl.InitClashResultPartCtrl(vizzard, obj);
            clashResultPartCtrl.SetGridFilterInfo(ClashResult.GetClashTestResultTypeString(), ClashResult.GetClashTestResultExceptString());
        }
        /// <summary>
        /// While the panel is hidden, updates are dropped. The double-click handler reinitializes
        /// the control with fresh rows whenever it shows the panel, so no update is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void ClashResult_OnClashTestResultPartListChange(List<ClashResultVO> obj)
        {
            // 파트 리스트가 숨겨져 있을 때는 갱신하지 않음
            if (App.dpClashResultPart.Visibility == DockVisibility.Hidden) return;

            clashResultPartCtrl.InitClashResultPartCtrl(vizzard, obj);
        }
        /// <summary>
        /// Any view mode change switches the main form to perspective projection. The bool argument
        /// is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void ClashResult_OnClashTestResultViewModeChange(bool obj)
        {
            App.frmMain.ControlProjection = ProjectionModes.PERSPECTIVE;
        }
        /// <summary>
        /// When ClashResultRangeType is 1, the surround range multiplier is set to
        /// CalibrationTolerance while the grid has rows and to -1 when it is empty. The delete
        /// handler also sends -1 when the grid empties. After that, an empty grid turns the clip
        /// plane off and returns without touching rendering. Otherwise the clip plane follows
        /// ClashAutoView and rendering is enabled directly on the engine, bypassing the RenderStack
        /// count kept by EnableRender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void ClashResult_OnClashTestResultChange()
        {
            if (clashOption.ClashResultRangeType == 1)
            {
                if (ClashResult.GetGridCount() != 0)  //그리드에 data 가 있을때 
                {
                    float Value = clashOption.CalibrationTolerance;
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizzard, (float)(Value));
                }
                else
                {
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizzard, (float)(-1.0f));
                }
            }
            if (ClashResult.GetGridCount() == 0)
            {
                IVIZZARD.UseResultViewClipPlane(vizzard, false);
                return;
            }
            IVIZZARD.UseResultViewClipPlane(vizzard, clashOption.ClashAutoView);
            IVIZZARD.EnableRender(vizzard, true);
        }
        /// <summary>
        /// Closing the part list only hides the dock panel. The control keeps its rows until the
        /// next InitClashResultPartCtrl call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void clashResultPartCtrl_OnCloseClashResultPartList()
        {
            App.dpClashResultPart.Visibility = DockVisibility.Hidden;
        }
        /// <summary>
        /// These part-control events are forwarded unchanged to the matching ClashResult handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void clashResultPartCtrl_OnClashTestResultViewModeChange(bool obj)
        {
            ClashResult.clashResultPartCtrl_OnClashTestResultViewModeChange(obj);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void clashResultPartCtrl_OnClashTestResultChange()
        {
            ClashResult.clashResultPartCtrl_OnClashTestResultChange();
        }
        /// <summary>
        /// The delete is forwarded to ClashResult first, so GetGridCount below already reflects the
        /// removal. For example, deleting the last row gives a count of 0, which triggers the
        /// reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        private void clashResultPartCtrl_OnClashTestResultDelete(int obj)
        {
            ClashResult.clashResultPartCtrl_OnClashTestResultDelete(obj);

            //Surround view 초기화
            if (0 == ClashResult.GetGridCount())
            {
                // For ClashViewType 0 or 2, only the item status is cleared. For any other type,
                // the camera also returns to its initial position.
                if (MainForm.ClashViewType == 0 || MainForm.ClashViewType == 2)
                {
                    IVIZZARD.ClearClashTestResultItemStatue(vizzard);
                }
                else
                {
                    IVIZZARD.ClearClashTestResultItemStatue(vizzard);
                    IVIZZARD.ViewInitPosition(vizzard);
                }

                // With range type 1, the status is cleared once more and the surround multiplier
                // goes back to -1, the same value ClashResult_OnClashTestResultChange sends for an
                // empty grid.
                if (clashOption.ClashResultRangeType == 1)
                {
                    IVIZZARD.ClearClashTestResultItemStatue(vizzard);
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizzard, (float)(-1.0f));
                }
            }
        }

        /// <summary>
        /// Requires at least one selected object in the viewer, otherwise it only shows a prompt.
        /// The dialog is prefilled with a generated name from GroupCtrl. The group is created only
        /// when the dialog returns OK and its Description is non-empty, so cancelling or clearing
        /// the text creates nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public void CreateGroup()
        {
            if (IVIZZARD.GetSelectedObjects(vizzard, false).Count == 0)
            {
                XtraMessageBox.Show(
                    ResourceManager.GetResource("PleaseSelectTarget"),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            string name = this.ReviewCtrl.GroupCtrl.GetNewGroupName();
            string title = ResourceManager.GetResource("Create Group");

            Jalrirel.VIZDesign.Dialogs.FrmAttributeMulti dlg = new Jalrirel.VIZDesign.Dialogs.FrmAttributeMulti(title, name);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK && !string.IsNullOrEmpty(dlg.Description))
            {
                this.ReviewCtrl.GroupCtrl.NewGroup(dlg.Description);
            }
        }
        /// <summary>
        /// Disabling is counted with RenderStack so that nested disable and enable pairs work. Each
        /// false pushes an entry and disables the engine at once. Each true pops one entry if there
        /// is one, and enables the engine only when the stack is then empty. Example: false, false,
        /// true leaves one entry and rendering stays off; a second true empties the stack and turns
        /// rendering on. A true with an empty stack enables rendering right away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public void EnableRender(bool bEnable)
        {
            if (bEnable == false)
            {
                RenderStack.Push(bEnable);
                IVIZZARD.EnableRender(vizzard, bEnable);
            }
            else
            {
                if (RenderStack.Count > 0)
                    RenderStack.Pop();
            }

            if (true == bEnable && 0 == RenderStack.Count)
                IVIZZARD.EnableRender(vizzard, bEnable);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] //메모리 덤프로인해 프로텍트 안됨
        public void SetViewState(ViewState vs)
        {

        }
        /// <summary>
        /// The value is cached in _SelectNodeMode and the setter pushes it to the engine on every
        /// assignment, even when it is unchanged. The getter never reads the engine back.
        /// </summary>
        public SelectNodeMode SelectNodeMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SelectNodeMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SelectNodeMode = value;
                IVIZZARD.SetSelectionNodeMode(vizzard, value);
            }
        }
        /// <summary>
        /// Same pattern as SelectNodeMode: cached in _SelectColor and pushed on every set.
        /// </summary>
        public Color SelectColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SelectColor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SelectColor = value;
                IVIZZARD.SetSelectionColor(vizzard, value);
            }
        }
        /// <summary>
        /// The engine takes both gradient colors in one call, so each setter sends its new value
        /// together with the other cached color. Assigning either one repaints the background with
        /// the pair.
        /// </summary>
        public Color GradationColor1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GradationColor1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GradationColor1 = value;
                IVIZZARD.SetBackgroundColor(vizzard, value, GradationColor2);
            }
        }
        public Color GradationColor2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GradationColor2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GradationColor2 = value;
                IVIZZARD.SetBackgroundColor(vizzard, GradationColor1, value);
            }
        }
        /// <summary>
        /// The getter reads the engine each time. The setter replaces the alpha with 76 (out of
        /// 255) whatever alpha the input has. The early return compares the incoming value,
        /// including its alpha, with the color the engine reports.
        /// </summary>
        public Color MouseOverColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetMouseOverColor(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == MouseOverColor)
                    return;

                Color color = Color.FromArgb(76, value);
                IVIZZARD.SetMouseOverColor(vizzard, color);
            }
        }
        /// <summary>
        /// Cached in _PreMouseSelection. The engine call is skipped when the cached value already
        /// matches, so the cache is what decides whether the engine is told.
        /// </summary>
        public bool PreMouseSelection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _PreMouseSelection; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == _PreMouseSelection)
                    return;
                _PreMouseSelection = value;
                IVIZZARD.SetMouserPreSelection(vizzard, value);
            }
        }
        /// <summary>
        /// Same cache-and-guard pattern as PreMouseSelection, using _RealtimeMouseSelection.
        /// </summary>
        public bool RealMouseSelection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _RealtimeMouseSelection; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == _RealtimeMouseSelection)
                    return;
                _RealtimeMouseSelection = value;
                IVIZZARD.SetMouseRealtimeSelection(vizzard, value);
            }
        }
        /// <summary>
        /// Nothing is cached: both the getter and the equality guard query the engine, so the value
        /// always reflects the engine's current state.
        /// </summary>
        public Color SelectSurfaceColor //외곽면 선택 시 변경 색상.
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetSurfaceSelectionColor(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (SelectSurfaceColor == value)
                    return;

                IVIZZARD.SetSurfaceSelectionColor(vizzard, value);
            }
        }
        /// <summary>
        /// Engine-backed like SelectSurfaceColor, with the guard reading the current mode before
        /// setting it.
        /// </summary>
        public bool MouseOverSurfaceSelectMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.IsUseMouseOverSurfaceSelectMode(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (MouseOverSurfaceSelectMode == value)
                    return;

                IVIZZARD.SetMouseOverSurfaceSelectMode(vizzard, value);
            }
        }
        /// <summary>
        /// Unlike most properties here, this one and ScreenViewControl use the shared App.vizzard
        /// handle rather than this form's vizzard field.
        /// </summary>
        public bool ScreenAxis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.IsShowScreenItem(App.vizzard, ScreenItems.AXIS);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (ScreenAxis == value)
                    return;

                IVIZZARD.ShowScreenItem(App.vizzard, ScreenItems.AXIS, value);
            }
        }
        public bool ScreenViewControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.IsShowScreenItem(App.vizzard, ScreenItems.VIEWTOOLBAR);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (ScreenViewControl == value)
                    return;

                IVIZZARD.ShowScreenItem(App.vizzard, ScreenItems.VIEWTOOLBAR, value);
            }
        }
        /// <summary>
        /// The getter remaps the engine's scene mode. A value equal to Zoom is reported as Rotate,
        /// one equal to Rotate is reported as Pan, and other values pass through as cast. For
        /// example, if the engine reports the Zoom value, the getter returns Rotate, so setting
        /// Rotate returns early at the guard and issues no command.
        /// </summary>
        public NavigationModes NavigationMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                int sceneMode = IVIZZARD.GetSceneMode(vizzard);
                NavigationModes result = (NavigationModes)sceneMode;
                if (result == NavigationModes.Zoom)
                    result = NavigationModes.Rotate;
                else if (result == NavigationModes.Rotate)
                    result = NavigationModes.Pan;
                return result;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (NavigationMode == value) return;
                // Each listed mode maps to one engine navigation command. FreeOrbit is accepted
                // but sends nothing, and any unlisted mode returns without effect.
                switch (value)
                {
                    default: return;
                    case NavigationModes.Pan:
                        IVIZZARD.Pan(vizzard);
                        break;
                    case NavigationModes.Rotate:
                        IVIZZARD.Rotate(vizzard);
                        break;
                    case NavigationModes.Orbit:
                        IVIZZARD.Orbit(vizzard);
                        break;
                    case NavigationModes.Walking_Navigation:
                        IVIZZARD.WalkingNavigation(vizzard);
                        break;
                    case NavigationModes.Flight_Navigation:
                        IVIZZARD.FlightNavigation(vizzard);
                        break;
                    case NavigationModes.FreeOrbit:
                        break;
                }
            }
        }
        /// <summary>
        /// ViewAnimation, ShowAutoFit and InertiaRotate read the engine on each get and skip the
        /// set when the engine already has the value.
        /// </summary>
        public bool ViewAnimation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetEnableAnimation(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (ViewAnimation == value)
                    return;
                IVIZZARD.EnableAnimation(vizzard, value);
            }
        }
        public bool ShowAutoFit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetEnableAutoFit(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (ShowAutoFit == value)
                    return;
                IVIZZARD.EnableShowAutoFit(vizzard, value);
            }
        }
        public bool InertiaRotate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetEnableInertiaRotateMode(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (InertiaRotate == value)
                    return;
                IVIZZARD.EnableInertiaRotateMode(vizzard, value);
            }
        }
        /// <summary>
        /// There is no equality guard here, so every assignment reaches the engine. The getter
        /// converts the engine's zoom ratio to an int.
        /// </summary>
        public int ZoomRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToInt32(IVIZZARD.GetZoomRatio(vizzard));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                IVIZZARD.SetZoomRatio(vizzard, value);
            }
        }
        public ProjectionModes ControlProjection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetProjectionMode(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (ControlProjection == value)
                    return;
                IVIZZARD.SetProjectionMode(vizzard, value);
            }
        }
        /// <summary>
        /// Stored only in _viewRotateDegree: neither accessor talks to the engine here.
        /// </summary>
        public float ViewRotateDegree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _viewRotateDegree;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._viewRotateDegree = value;
            }
        }
        /// <summary>
        /// The engine reports the mode as an int, and only 1 counts as on. Turning the mode on also
        /// applies white with the parameter 0.5. Turning it off leaves the color as it was.
        /// </summary>
        public bool PlasticMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetModelPlasticMode(vizzard) == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (PlasticMode == value)
                    return;

                IVIZZARD.SetModelPlasticMode(vizzard, value);
                if (value)
                {
                    Color color = Color.White;
                    IVIZZARD.SetModelPlasticModeColor(vizzard, 0.5f, color);
                }
            }
        }
        /// <summary>
        /// Engine-backed with an equality guard. The getter returns the engine's handle visibility
        /// directly.
        /// </summary>
        public bool ControlHandle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetShowHandle(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (ControlHandle == value)
                    return;
                IVIZZARD.ShowHandle(vizzard, value);
            }
        }
        /// <summary>
        /// Like PlasticMode, the engine's int is compared with 1, but no color is applied when the
        /// mode is turned on.
        /// </summary>
        public bool XrayMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetModelXrayMode(vizzard) == 1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (XrayMode == value)
                    return;
                IVIZZARD.SetModelXrayMode(vizzard, value);
            }
        }
        /// <summary>
        /// Uses App.vizzard rather than this form's handle, like ScreenAxis.
        /// </summary>
        public RenderModes RenderMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetRenderMode(App.vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (RenderMode == value)
                    return;
                IVIZZARD.SetRenderMode(App.vizzard, value);
            }
        }
        /// <summary>
        /// True means note text is drawn with a transparent background.
        /// </summary>
        public bool HideNoteBackground
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetReviewNoteItemTextBackTransparent(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (HideNoteBackground == value)
                    return;
                IVIZZARD.SetReviewNoteItemTextBackTransparent(vizzard, value);
            }
        }
        /// <summary>
        /// The markup color, font size and note box smoothing properties all read the engine on
        /// each get and skip the engine call when the new value equals the current one.
        /// </summary>
        public Color MarkupBackgroundColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetMarkupBackColor(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (MarkupBackgroundColor == value)
                    return;
                IVIZZARD.SetMarkupBackColor(vizzard, value);
            }
        }
        public Color MarkupFontColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetMarkupFontColor(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (MarkupFontColor == value)
                    return;
                IVIZZARD.SetMarkupFontColor(vizzard, value);
            }
        }
        public int MarkupFontSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetMarkupFontSize(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (MarkupFontSize == value)
                    return;
                IVIZZARD.SetMarkupFontSize(vizzard, value);
            }
        }
        public int MarkupBackBoxSmooth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IVIZZARD.GetNoteBackBoxSmooth(vizzard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (MarkupBackBoxSmooth == value)
                    return;
                IVIZZARD.SetNoteBackBoxSmooth(vizzard, value);
            }
        }
    }
}
