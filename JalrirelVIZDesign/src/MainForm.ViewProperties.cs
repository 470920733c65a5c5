/*
 * Keeps the main form's ribbon controls and the current 3D view in step for view settings, and
 * handles the first view commands. Most properties read their value from a ribbon item. Their
 * setters update that item with its change handler detached, then push the value to
 * App.GetCurrent3DVIZDesignView(). RenderMode also swaps the rendering button's look and, unless
 * progressive rendering is on, saves, clears and later restores the shader options through
 * _RenderModeShaderOptionSave. The 2D compare color indexes are cached in fields and forwarded to
 * the 2D engine, and SetViewModeStatus writes the navigation and projection mode into the
 * txtModelInfo status item.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Data;
using DevExpress.XtraBars;
using System.Drawing;
using System.ServiceModel;
using System.Drawing.Imaging;
using Jalrirel.VIZDesign.Util;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraVerticalGrid;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : IViewState, IMessageFilter
    {
        #region 三维最基本操作命令

        /// <summary>
        /// The getter asks the current 3D view, not the ribbon, so it reports the mode the view
        /// holds. The setter changes the button first, then the shader options, and only at the end
        /// hands the mode to the view.
        /// </summary>
        public VIZMConnector.RenderModes RenderMode
        {
            get
            {
                return App.GetCurrent3DVIZDesignView().RenderMode;
            }
            set
            {
                // Set to true only for SMOOTH, SmoothShadingEdge, HiddenEdge and DashLine, the
                // modes that allow shader options. WIRE, FLAT, Edge and any value not in the
                // switch leave it false, and a value not in the switch also leaves the button's
                // look unchanged.
                bool isSettingModeChanged = false;
                switch (value)
                {
                    case VIZMConnector.RenderModes.WIRE:
                        // Each case copies the glyphs and texts of the matching dropdown item onto
                        // btnControlRendering, so the split button shows the chosen mode.
                        btnControlRendering.LargeGlyph = btnControlRenderingWire.LargeGlyph;
                        btnControlRendering.Glyph = btnControlRenderingWire.Glyph;
                        btnControlRendering.Caption = btnControlRenderingWire.Caption;
                        btnControlRendering.Description = btnControlRenderingWire.Description;
                        btnControlRendering.Hint = btnControlRenderingWire.Hint;
                        break;
                    case VIZMConnector.RenderModes.FLAT:
                        btnControlRendering.LargeGlyph = btnControlRenderingFlat.LargeGlyph;
                        btnControlRendering.Glyph = btnControlRenderingFlat.Glyph;
                        btnControlRendering.Caption = btnControlRenderingFlat.Caption;
                        btnControlRendering.Description = btnControlRenderingFlat.Description;
                        btnControlRendering.Hint = btnControlRenderingFlat.Hint;
                        break;
                    case VIZMConnector.RenderModes.SMOOTH:
                        btnControlRendering.LargeGlyph = btnControlRenderingSmooth.LargeGlyph;
                        btnControlRendering.Glyph = btnControlRenderingSmooth.Glyph;
                        btnControlRendering.Caption = btnControlRenderingSmooth.Caption;
                        btnControlRendering.Description = btnControlRenderingSmooth.Description;
                        btnControlRendering.Hint = btnControlRenderingSmooth.Hint;
                        isSettingModeChanged = true;
                        break;
                    case VIZMConnector.RenderModes.Edge:
                        btnControlRendering.LargeGlyph = btnControlRenderingEdgeOnly.LargeGlyph;
                        btnControlRendering.Glyph = btnControlRenderingEdgeOnly.Glyph;
                        btnControlRendering.Caption = btnControlRenderingEdgeOnly.Caption;
                        btnControlRendering.Description = btnControlRenderingEdgeOnly.Description;
                        btnControlRendering.Hint = btnControlRenderingEdgeOnly.Hint;
                        break;
                    case VIZMConnector.RenderModes.SmoothShadingEdge:
                        btnControlRendering.LargeGlyph = btnControlRenderingEdge.LargeGlyph;
                        btnControlRendering.Glyph = btnControlRenderingEdge.Glyph;
                        btnControlRendering.Caption = btnControlRenderingEdge.Caption;
                        btnControlRendering.Description = btnControlRenderingEdge.Description;
                        btnControlRendering.Hint = btnControlRenderingEdge.Hint;
                        isSettingModeChanged = true;
                        break;
                    case VIZMConnector.RenderModes.HiddenEdge:
                        btnControlRendering.LargeGlyph = btnControlRenderingHiddenLine.LargeGlyph;
                        btnControlRendering.Glyph = btnControlRenderingHiddenLine.Glyph;
                        btnControlRendering.Caption = btnControlRenderingHiddenLine.Caption;
                        btnControlRendering.Description = btnControlRenderingHiddenLine.Description;
                        btnControlRendering.Hint = btnControlRenderingHiddenLine.Hint;
                        isSettingModeChanged = true;
                        break;
                    case VIZMConnector.RenderModes.DashLine:
                        btnControlRendering.LargeGlyph = btnControlRenderingDashLine.LargeGlyph;
                        btnControlRendering.Glyph = btnControlRenderingDashLine.Glyph;
                        btnControlRendering.Caption = btnControlRenderingDashLine.Caption;
                        btnControlRendering.Description = btnControlRenderingDashLine.Description;
                        btnControlRendering.Hint = btnControlRenderingDashLine.Hint;
                        isSettingModeChanged = true;
                        break;
                }
                // 특정 렌더모드에 따라 셰이더 옵션 기능 자동 설정
                if (!ProgressiveRender)
                {
                    // With ProgressiveRender on, none of this runs, so the checkboxes and the
                    // saved snapshot are left as they are. Otherwise a shading mode unlocks the
                    // options and any other mode locks them.
                    if (isSettingModeChanged)
                    {
                        // All checkboxes locked by the disabling branch below are re-enabled here.
                        this.ckRenderingShadow.Enabled = true;
                        this.ckRenderingPlaneReflection.Enabled = true;
                        this.ckRenderingLight.Enabled = true;
                        this.ckRenderingSSAO.Enabled = true;
                        this.ckRenderingPhongShading.Enabled = true;
                        this.ckRenderingSilhouetteEdge.Enabled = true;
                        this.ckRenderingShadowMapping.Enabled = true;
                        this.ckRenderingFXAA.Enabled = true;

                        // 이전에 셰이더 설정 옵션이 저장되어 있는 경우 (이전값으로 조정)
                        if (_RenderModeShaderOptionSave.bSave)
                        {
                            // A snapshot is restored only once, because bSave is cleared at the
                            // end. Example: SMOOTH with shadow on, then WIRE saves shadow=true and
                            // clears it, then FLAT saves nothing new, then SMOOTH sets
                            // RenderingShadow back to true. If nothing was saved,
                            // EnableRender(false) is not called here, but EnableRender(true) still
                            // runs at the end.
                            Jalrirel.VIZDesign.Interface.IVIZZARD.EnableRender(App.vizzard, false);
                            RenderingPhongShading = _RenderModeShaderOptionSave.bPhongEnable;
                            RenderingShadow = _RenderModeShaderOptionSave.bShdowEnable;
                            RenderingPlaneReflection = _RenderModeShaderOptionSave.bRefrectionEnable;
                            RenderingSSAO = _RenderModeShaderOptionSave.bSSAOEnable;
                            RenderingEnvironmentShading = _RenderModeShaderOptionSave.bEnvironmentEnable;
                            RenderingSilhouetteEdgeShading = _RenderModeShaderOptionSave.bEdgeEnable;
                            RenderingShadowMapping = _RenderModeShaderOptionSave.bShadowMappingEnable;
                            RenderingFXAA = _RenderModeShaderOptionSave.bFXAAEnable;
                            _RenderModeShaderOptionSave.bSave = false;
                        }
                    }
                    else
                    {
                        // 현재 셰이더 옵션 값을 저장한다.
                        if (!_RenderModeShaderOptionSave.bSave)
                        {
                            // The snapshot is taken only when none is pending, and before the
                            // flags are cleared below. Taking it on a second restricted mode, or
                            // after clearing, would record every option as false and lose the
                            // user's choices.
                            _RenderModeShaderOptionSave.bSave = true;
                            _RenderModeShaderOptionSave.bPhongEnable = RenderingPhongShading;
                            _RenderModeShaderOptionSave.bShdowEnable = RenderingShadow;
                            _RenderModeShaderOptionSave.bRefrectionEnable = RenderingPlaneReflection;
                            _RenderModeShaderOptionSave.bSSAOEnable = RenderingSSAO;
                            _RenderModeShaderOptionSave.bEnvironmentEnable = RenderingEnvironmentShading;
                            _RenderModeShaderOptionSave.bEdgeEnable = RenderingSilhouetteEdgeShading;
                            _RenderModeShaderOptionSave.bShadowMappingEnable = RenderingShadowMapping;
                            _RenderModeShaderOptionSave.bFXAAEnable = RenderingFXAA;
                        }
                        // 특정 RenderMode 에서는 셰이더 옵션 선택을 제한한다.
                        Jalrirel.VIZDesign.Interface.IVIZZARD.EnableRender(App.vizzard, false);
                        // Each flag is cleared only when it is set, so setters run just for
                        // options that are on. Rendering stays off through EnableRender(false)
                        // while they change and is switched back on after the view gets the new
                        // mode.
                        if (RenderingPhongShading) this.RenderingPhongShading = false;
                        if (RenderingShadow) this.RenderingShadow = false;
                        if (RenderingPlaneReflection) this.RenderingPlaneReflection = false;
                        if (RenderingSSAO) this.RenderingSSAO = false;
                        if (RenderingEnvironmentShading) this.RenderingEnvironmentShading = false;
                        if (RenderingSilhouetteEdgeShading) this.RenderingSilhouetteEdgeShading = false;
                        if (RenderingShadowMapping) this.RenderingShadowMapping = false;
                        if (RenderingFXAA) this.RenderingFXAA = false;
                        // The checkboxes are locked after the flags are cleared, so the user
                        // cannot turn options back on while a restricted mode is active. They stay
                        // locked until a shading mode runs the branch above.
                        this.ckRenderingShadow.Enabled = false;
                        this.ckRenderingPlaneReflection.Enabled = false;
                        this.ckRenderingLight.Enabled = false;
                        this.ckRenderingSSAO.Enabled = false;
                        this.ckRenderingPhongShading.Enabled = false;
                        this.ckRenderingSilhouetteEdge.Enabled = false;
                        this.ckRenderingShadowMapping.Enabled = false;
                        this.ckRenderingFXAA.Enabled = false;
                    }
                }

                // The view receives the mode only after the shader options are settled.
                // EnableRender(true) follows on every path, including ProgressiveRender and the
                // case where nothing was saved.
                App.GetCurrent3DVIZDesignView().RenderMode = value;
                Jalrirel.VIZDesign.Interface.IVIZZARD.EnableRender(App.vizzard, true);
            }
        }

        /// <summary>
        /// The stored value is the checked state of btnLockZAxis; the view keeps its own copy,
        /// which the setter writes.
        /// </summary>
        public bool LockZAxis
        {
            get
            {
                return this.btnLockZAxis.Checked;
            }
            set
            {
                if (this.btnLockZAxis.Checked != value)
                {
                    // The handler is detached around the assignment, so this change does not fire
                    // btnLockZAxis_CheckedChanged. It is reattached right after, so later user
                    // clicks still reach it.
                    this.btnLockZAxis.CheckedChanged -= new ItemClickEventHandler(this.btnLockZAxis_CheckedChanged);
                    this.btnLockZAxis.Checked = value;
                    this.btnLockZAxis.CheckedChanged += new ItemClickEventHandler(this.btnLockZAxis_CheckedChanged);
                }
                // The view is updated even when the button already matched, so every call to the
                // setter resends the value to the current view.
                App.GetCurrent3DVIZDesignView().LockZAxis = value;
            }
        }

        public float ViewLinearVelocity
        {
            get
            {
                // Convert.ToSingle reads the editor's value: a null EditValue gives 0, and text
                // that is not a number throws FormatException.
                return Convert.ToSingle(this.btnViewLinearVelocity.EditValue);
            }
            set
            {
                // This is an exact float comparison. Any difference, however small, rewrites the
                // editor while its EditValueChanged handler is detached.
                if (Convert.ToSingle(this.btnViewLinearVelocity.EditValue) != value)
                {
                    this.btnViewLinearVelocity.EditValueChanged -= new EventHandler(this.btnViewLinearVelocity_EditValueChanged);
                    this.btnViewLinearVelocity.EditValue = value;
                    this.btnViewLinearVelocity.EditValueChanged += new EventHandler(this.btnViewLinearVelocity_EditValueChanged);
                }
                // The view always receives the value, whether or not the editor changed.
                App.GetCurrent3DVIZDesignView().ViewLinearVelocity = value;
            }
        }

        public float ViewAngularVeolocty
        {
            get
            {
                return Convert.ToSingle(this.btnViewAngularVeolocty.EditValue);
            }
            set
            {
                // Same pattern as ViewLinearVelocity, with this editor's own EditValueChanged
                // handler detached while the value is written.
                if (Convert.ToSingle(this.btnViewAngularVeolocty.EditValue) != value)
                {
                    this.btnViewAngularVeolocty.EditValueChanged -= new EventHandler(this.btnViewAngularVeolocty_EditValueChanged);
                    this.btnViewAngularVeolocty.EditValue = value;
                    this.btnViewAngularVeolocty.EditValueChanged += new EventHandler(this.btnViewAngularVeolocty_EditValueChanged);
                }
                App.GetCurrent3DVIZDesignView().ViewAngularVeolocty = value;
            }
        }

        public bool MoveModelBox
        {
            get
            {
                return this.btnMoveModelBox.Checked;
            }
            set
            {
                // Follows the LockZAxis pattern: handler off, Checked set, handler on, then the
                // view is told.
                if (this.btnMoveModelBox.Checked != value)
                {
                    this.btnMoveModelBox.CheckedChanged -= new ItemClickEventHandler(this.btnMoveModelBox_CheckedChanged);
                    this.btnMoveModelBox.Checked = value;
                    this.btnMoveModelBox.CheckedChanged += new ItemClickEventHandler(this.btnMoveModelBox_CheckedChanged);
                }
                App.GetCurrent3DVIZDesignView().MoveModelBox = value;
            }
        }

        public bool ScreenAxis
        {
            get
            {
                return this.btnScreenAxis.Checked;
            }
            set
            {
                if (this.btnScreenAxis.Checked != value)
                {
                    // Here ItemClick is detached instead of CheckedChanged, so setting Checked
                    // does not run btnScreenAxis_ItemClick.
                    this.btnScreenAxis.ItemClick -= new ItemClickEventHandler(this.btnScreenAxis_ItemClick);
                    this.btnScreenAxis.Checked = value;
                    this.btnScreenAxis.ItemClick += new ItemClickEventHandler(this.btnScreenAxis_ItemClick);
                }

                // With no App.Current, the setter stops after the button, so neither the view nor
                // Configuration.ShowScreenItem changes. The button can then differ from both until
                // the setter runs again with App.Current set.
                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().ScreenAxis = value;
                // Only ScreenAxis writes its value to Configuration; ScreenViewControl below
                // updates the view only.
                Configuration.ShowScreenItem = value;
            }

        }

        public bool ScreenViewControl
        {
            get
            {
                return this.btnScreenViewControl.Checked;
            }
            set
            {
                if (this.btnScreenViewControl.Checked != value)
                {
                    this.btnScreenViewControl.ItemClick -= new ItemClickEventHandler(this.btnScreenViewControl_ItemClick);
                    this.btnScreenViewControl.Checked = value;
                    this.btnScreenViewControl.ItemClick += new ItemClickEventHandler(this.btnScreenViewControl_ItemClick);
                }

                // Same null guard as ScreenAxis: without App.Current, only the button changes.
                if (App.Current == null) return;
                App.GetCurrent3DVIZDesignView().ScreenViewControl = value;
            }
        }

        /// <summary>
        /// This property and the three check states below are plain field wrappers; setting them
        /// touches no control and no view.
        /// </summary>
        public float ViewRotateDegree
        {
            get
            {
                return _ViewRotateDegree;
            }
            set
            {
                _ViewRotateDegree = value;
            }
        }

        public bool ApproachCheckState
        {
            get
            {
                return _ApproachCheckState;
            }
            set
            {
                _ApproachCheckState = value;
            }
        }

        public bool ContackCheckState
        {
            get
            {
                return _ContackCheckState;
            }
            set
            {
                _ContackCheckState = value;
            }
        }

        public bool PermeateCheckState
        {
            get
            {
                return _PermeateCheckState;
            }
            set
            {
                _PermeateCheckState = value;
            }
        }

        /// <summary>
        /// Backing field for UseVideoMemory, which only stores and returns it.
        /// </summary>
        private bool bVideoMemoryUse;

        /// <summary>
        /// The view-mode captions of the status bar, from the program's Strings resources.
        /// </summary>
        private static readonly System.Resources.ResourceManager LocRM = Resources.Strings.ResourceManager;

        public bool UseVideoMemory
        {
            get
            {
                return bVideoMemoryUse;
            }
            set
            {
                bVideoMemoryUse = value;
            }
        }

        //2D Compare New Objects Color Index
        public int Compare2D_NewColorIndex
        {
            // The getter returns the cached field, not a value read back from App.vizzard2D, so it
            // reflects the last value set through this property.
            get
            {
                return _Compare2D_NewColorIndex;
            }
            set
            {
                // The field is written before the ISH_VIZ2D call, so it holds the new index even
                // if that call throws. Each compare color index below uses the same
                // store-then-forward order.
                _Compare2D_NewColorIndex = value;
                Interface.ISH_VIZ2D.SetCompareNewColorIndex(App.vizzard2D, value);
            }
        }
        //2D Compare Deleted Objects Color Index
        public int Compare2D_DeletedColorIndex
        {
            get
            {
                return _Compare2D_DeletedColorIndex;
            }
            set
            {
                _Compare2D_DeletedColorIndex = value;
                Interface.ISH_VIZ2D.SetCompareDeletedColorIndex(App.vizzard2D, value);
            }
        }
        //2D Compare Unchanged Objects Color Index
        public int Compare2D_UnChangedColorIndex
        {
            get
            {
                return _Compare2D_UnChangedColorIndex;
            }
            set
            {
                _Compare2D_UnChangedColorIndex = value;
                Interface.ISH_VIZ2D.SetCompareUnChangedColorIndex(App.vizzard2D, value);
            }
        }
        //2D Compare text changed Color Index
        public int Compare2D_TextChangedColorIndex
        {
            get
            {
                return _Compare2D_TextChangedColorIndex;
            }
            set
            {
                _Compare2D_TextChangedColorIndex = value;
                Interface.ISH_VIZ2D.SetCompareTextChangedColorIndex(App.vizzard2D, value);
            }
        }
        //2D Compare color changed Color Index
        public int Compare2D_ColorChangedColorIndex
        {
            get
            {
                return _Compare2D_ColorChangedColorIndex;
            }
            set
            {
                _Compare2D_ColorChangedColorIndex = value;
                Interface.ISH_VIZ2D.SetCompareColorChangedColorIndex(App.vizzard2D, value);
            }
        }
        //2D Compare text color changed Color Index
        public int Compare2D_TextColorChangedColorIndex
        {
            get
            {
                return _Compare2D_TextColorChangedColorIndex;
            }
            set
            {
                _Compare2D_TextColorChangedColorIndex = value;
                Interface.ISH_VIZ2D.SetCompareTextColorChangedColorIndex(App.vizzard2D, value);
            }
        }

        private void SetViewModeStatus()
        {
            // Without an open file, the status item is blanked and nothing else runs, so neither
            // the scene mode nor the navigation mode is read.
            if (IsOpenFile == false)
            {
                this.txtModelInfo.Caption = String.Empty;
                this.txtModelInfo.Hint = String.Empty;
                return;
            }

            string strViewModeCaption = String.Empty;
            string strViewModeHint = String.Empty;

            // The scene mode from App.vizzard is matched to a navigation mode: 0 Rotate, 1 Pan, 2
            // Orbit, 4 Walking_Navigation, 5 Flight_Navigation. On a mismatch, NavigationMode is
            // assigned and the method returns without writing txtModelInfo. A match, or any other
            // scene mode, falls through and builds the text from _NavigationMode.
            int sceneMode = Interface.IVIZZARD.GetSceneMode(App.vizzard);
            if (sceneMode == 0 && _NavigationMode != VIZMConnector.NavigationModes.Rotate)
            {
                NavigationMode = VIZMConnector.NavigationModes.Rotate;
                return;
            }
            if (sceneMode == 1 && _NavigationMode != VIZMConnector.NavigationModes.Pan)
            {
                NavigationMode = VIZMConnector.NavigationModes.Pan;
                return;
            }
            if (sceneMode == 2 && _NavigationMode != VIZMConnector.NavigationModes.Orbit)
            {
                NavigationMode = VIZMConnector.NavigationModes.Orbit;
                return;
            }
            if (sceneMode == 4 && _NavigationMode != VIZMConnector.NavigationModes.Walking_Navigation)
            {
                NavigationMode = VIZMConnector.NavigationModes.Walking_Navigation;
                return;
            }
            if (sceneMode == 5 && _NavigationMode != VIZMConnector.NavigationModes.Flight_Navigation)
            {
                NavigationMode = VIZMConnector.NavigationModes.Flight_Navigation;
                return;
            }

            // Caption and hint start from the same localized navigation text. A navigation mode
            // outside these five leaves both empty, so the text then begins with the slash.
            switch (_NavigationMode)
            {
                case VIZMConnector.NavigationModes.Pan:
                    strViewModeCaption = LocRM.GetString("Pan");
                    strViewModeHint = LocRM.GetString("Pan");
                    break;
                case VIZMConnector.NavigationModes.Rotate:
                    strViewModeCaption = LocRM.GetString("Rotate");
                    strViewModeHint = LocRM.GetString("Rotate");
                    break;
                case VIZMConnector.NavigationModes.Orbit:
                    strViewModeCaption = LocRM.GetString("Orbit");
                    strViewModeHint = LocRM.GetString("Orbit");
                    break;
                case VIZMConnector.NavigationModes.Walking_Navigation:
                    strViewModeCaption = LocRM.GetString("Walking_Navigation");
                    strViewModeHint = LocRM.GetString("Walking_Navigation");
                    break;
                case VIZMConnector.NavigationModes.Flight_Navigation:
                    strViewModeCaption = LocRM.GetString("Flight_Navigation");
                    strViewModeHint = LocRM.GetString("Flight_Navigation");
                    break;
            }

            // The projection part differs between the two: the caption gets the short name and the
            // hint gets the longer *_PROJECTION_CAPTION text. Any projection other than
            // ORTHOGRAPHIC is labeled perspective. Example: Orbit with an orthographic projection
            // gives a caption made from the Orbit and ORTHOGRAPHIC strings, joined by a slash.
            if (ControlProjection == VIZMConnector.ProjectionModes.ORTHOGRAPHIC)
            {
                strViewModeCaption += "/" + LocRM.GetString("ORTHOGRAPHIC");
                strViewModeHint += "/" + LocRM.GetString("ORTHOGRAPHIC_PROJECTION_CAPTION");
            }
            else
            {
                strViewModeCaption += "/" + LocRM.GetString("PERSPECTIVE");
                strViewModeHint += "/" + LocRM.GetString("PERSPECTIVE_PROJECTION_CAPTION");
            }
            this.txtModelInfo.Caption = strViewModeCaption;
            this.txtModelInfo.Hint = strViewModeHint;
        }

        /// <summary>
        /// Sets only the caption and leaves the hint as it was. The assignment goes through
        /// SHInvoke instead of writing txtModelInfo directly, and a later SetViewModeStatus call
        /// replaces the text.
        /// </summary>
        public void SetModelinfoCaption(string str)
        {
            this.SHInvoke(() =>
            {
                this.txtModelInfo.Caption = str;
            });
        }

        private void InitView()
        {
            // RotateAxisList is rebuilt on every call. Each entry pairs a localized view name from
            // LocRM with an index from 0 to 2, and TopView at index 0 becomes the default value of
            // btnRotateAxis.
            RotateAxisList = new List<CADVersion>();
            RotateAxisList.Add(new CADVersion(LocRM.GetString("TopView"), 0));
            RotateAxisList.Add(new CADVersion(LocRM.GetString("FrontView"), 1));
            RotateAxisList.Add(new CADVersion(LocRM.GetString("SideView"), 2));

            this.repositoryItemComboBox23.Items.AddRange(RotateAxisList);
            this.btnRotateAxis.EditValue = RotateAxisList[0];
            // UserViewDrawStateStop runs last, after the combo has its items and default value.
            UserViewDrawStateStop();
        }
        #endregion

        #region 三维常用操作命令事件处理

        //초기위치 버튼
        private void btnViewInitPos_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The command applies only when the current view is 3D; otherwise the click is
                // ignored and not logged.
                if (App.IsCurrent3DView() == false)
                    return;

                // The wait cursor covers the engine call. The function log is written only if that
                // call returns without throwing, since an exception jumps straight to
                // ShowException.
                this.Cursor = Cursors.WaitCursor;
                Interface.IVIZZARD.ViewInitPosition(App.vizzard);
                this.Cursor = Cursors.Default;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        //모두 보기 버튼
        private void btnViewFitScreen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;

                this.Cursor = Cursors.WaitCursor;
                // Same guard, cursor and logging sequence as the initial-position button, with
                // FitScreen as the engine call.
                Interface.IVIZZARD.FitScreen(App.vizzard);
                this.Cursor = Cursors.Default;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion
    }
}
