/*
 * Ribbon handlers and view-state properties for the main form when a 3D view is active. The
 * section handlers check that a 3D view is current, then either forward the request to that view's
 * section controller or send clip mode and direction changes to the IVIZZARD engine for the
 * focused section. GetActivateStateView runs the other way: it copies each setting of the newly
 * active view into the form's properties, and many of those setters write the value straight back
 * to the view. Several setters detach a button's own change handler while they update it, so a
 * change made in code does not run the handler that would push the same value back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraVerticalGrid;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Jalrirel.VIZDesign.Dialogs;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState
    {
        /// <summary>
        /// Flips the clip direction of the focused section and sends it to the engine, then hands
        /// the section back to the section controller and logs the click. Nothing happens unless a
        /// 3D view is current and it has a focused section.
        /// </summary>
        private void btnSectionClipiingSwitch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null)
                    return;

                SectionVO vo = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;

                // While the view's axis control is in reference-axis mode, direction 6 is sent
                // whatever the section's current nDirection is.
                if (App.GetCurrent3DVIZDesignView().ReviewCtrl.AxisCtrl.IsRefAxis)
                    IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 6);
                else
                {
                    // Directions come in pairs and the code sends the other member of each pair: 0
                    // and 1, 2 and 3, 4 and 5. For example, nDirection 2 sends 3. Direction 6 is
                    // sent unchanged, and any other value sends nothing.
                    switch (vo.nDirection)
                    {
                        case 0:
                            IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 1);
                            break;

                        case 1:
                            IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 0);
                            break;

                        case 2:
                            IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 3);
                            break;

                        case 3:
                            IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 2);
                            break;

                        case 4:
                            IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 5);
                            break;

                        case 5:
                            IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 4);
                            break;
                        case 6:
                            IVIZZARD.ChangeMultiSectionListClipDirection(App.vizzard, vo.ID, vo.SubID, 6);
                            break;


                    }
                }

                // The section object is passed back to the controller after the engine call. This
                // handler does not change any field of vo, so nDirection still holds the value it
                // had before the click.
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(vo);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Turns two-sided clipping on or off for the focused section. The engine clip mode and
        /// vo.ClipingType are set together so that the engine and the section object agree.
        /// </summary>
        private void btnSectionClipiing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null)
                    return;

                SectionVO vo = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;

                // Before the mode is applied, the one-way button is cleared and the
                // direction-switch button is disabled, whichever way the full-duplex toggle is
                // set.
                btnSectionClipiingOneway.Checked = false;
                btnSectionClipiingSwitch.Enabled = false;

                // Full-duplex checked sends engine mode 2 and marks the section BothSidesCliping.
                // Unchecked sends mode 0 and marks it None.
                if (btnSectionClipiingFullduplex.Checked)
                {
                    IVIZZARD.ChangeMultiSectionListClipMode(App.vizzard, vo.ID, vo.SubID, 2);
                    vo.ClipingType = VIZMConnector.ClipingType.BothSidesCliping;
                }
                else
                {
                    IVIZZARD.ChangeMultiSectionListClipMode(App.vizzard, vo.ID, vo.SubID, 0);
                    vo.ClipingType = VIZMConnector.ClipingType.None;
                }

                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(vo);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }

        }

        /// <summary>
        /// Deletes the section node selected in the section controller of the current 3D view, then
        /// logs the click. Any selection checks are left to the controller.
        /// </summary>
        private void btnSectionDeleteSection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                App.GetCurrent3DVIZDesignView().sectionCtrl.DeleteSelectionSectionNode();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Removes every section node through the current view's section controller, then logs the
        /// click.
        /// </summary>
        private void btnSectionDeleteAllSection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                App.GetCurrent3DVIZDesignView().sectionCtrl.DeleteAllSectionNode();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Asks the current view's section controller to show all sections. The AllHide handler
        /// below follows the same steps.
        /// </summary>
        private void btnSectionAllShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                App.GetCurrent3DVIZDesignView().sectionCtrl.AllShow();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSectionAllHide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                App.GetCurrent3DVIZDesignView().sectionCtrl.AllHide();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// This handler and the four checked-change handlers after it share one pattern. Each
        /// copies its button's Checked state into the matching form property, then calls
        /// EnableRender with true on the shared vizzard handle. Unlike the ItemClick handlers,
        /// these do not call LogHelper.
        /// </summary>
        private void btnSectionShowSectionLine_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                SectionShowSectionLine = btnSectionShowSectionLine.Checked;
                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSectionShowSection_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                SectionShowSection = btnSectionShowSection.Checked;
                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSectionLineMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                SectionLineMode = btnSectionLineMode.Checked;
                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSectionFiilsPlane_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                SectionFiilsPlane = btnSectionFiilsPlane.Checked;
                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnSectionFillPlaneColorMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // The value lands in the SectionFillPlaneColorMode property. GetActivateStateView
                // later reloads that property from the view when views are switched.
                SectionFillPlaneColorMode = btnSectionFillPlaneColorMode.Checked;

                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Adds an inner box section by calling CreateSectionInnerBox, but only when a 3D view is
        /// current.
        /// </summary>
        private void btnSectionAddInnerBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                CreateSectionInnerBox();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Opens a modal dialog that shows a 2D projection of the focused plane section. The same
        /// "no clipping range plane selected" message is shown both when no section is focused and
        /// when the focused section is a Box, so box sections never reach the dialog.
        /// </summary>
        private void btnSection2DProjection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;


                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("IDS_IT_IS_NOT_SELECT_CLIPING_RANGE_PLANE"));
                    return;
                }

                SectionVO vo = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;

                if (vo.SectionType == VIZMConnector.SectionType.Box)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("IDS_IT_IS_NOT_SELECT_CLIPING_RANGE_PLANE"));
                    return;
                }

                // The dialog title joins the section title with the axis text from GetAxisStr.
                string subName = vo.Title + " (" + App.GetCurrent3DVIZDesignView().sectionCtrl.GetAxisStr(vo);

                Frm2DProjectionSection frm = new Frm2DProjectionSection(App.vizzard, vo.ID);
                frm.SetTitle(subName);
                // The section line colour is taken from the ribbon colour editor. If its EditValue
                // is not a Color, the cast throws and the catch block reports the error.
                frm.SetSectionCloor((Color)btnSectionLineColor.EditValue);
                // ShowDialog blocks until the dialog closes, so the click is logged only
                // afterwards.
                frm.ShowDialog();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Asks the engine to pop up a window for the focused section. When no section is focused,
        /// the user sees the same warning as the projection command and the engine is not called.
        /// </summary>
        private void btnSection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;


                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("IDS_IT_IS_NOT_SELECT_CLIPING_RANGE_PLANE"));
                    return;
                }

                IVIZZARD.MISLPopupFocusedSectionWindow(App.vizzard);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
    }
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState
    {

        /// <summary>
        /// Syncs the ribbon and the form's properties with the view that has just become active.
        /// With no current view it does nothing. For a 2D view it only disables Redo and Undo. For
        /// a 3D view that is closing it returns early, before the render lock is taken.
        /// </summary>
        public void GetActivateStateView(bool bRender = true)
        {
            if (App.Current == null)
                return;

            if (App.IsCurrent3DView())
            {
                VIZDesignViewForm currVIZView = App.GetCurrent3DVIZDesignView();
                if (currVIZView.IsClose)
                    return;

                // Rendering is locked while dozens of properties are copied, because many setters
                // push their value back to the view. The lock is released near the end, and
                // rendering is enabled only when bRender is true.
                IVIZZARD.LockRender(currVIZView.vizzard, true);

                ScreenAxis = currVIZView.ScreenAxis;
                ScreenViewControl = currVIZView.ScreenViewControl;

                MeasureAdd = currVIZView.MeasureAdd;
                RepeatMeasure = currVIZView.RepeatMeasure;

                SectionLineColor = currVIZView.SectionLineColor;
                SectionShowSectionLine = currVIZView.SectionShowSectionLine;
                SectionShowSection = currVIZView.SectionShowSection;
                SectionLineMode = currVIZView.SectionLineMode;
                SectionFiilsPlane = currVIZView.SectionFiilsPlane;

                // PlasticMode is set before XrayMode. If PlasticMode is true, its setter clears
                // XrayMode, and the XrayMode line further down then applies the view's value.
                PlasticMode = currVIZView.PlasticMode;

                // NavigationMode is assigned before ControlProjection. Its setter can switch the
                // view's projection between orthographic and perspective, so the projection read
                // on the next lines is read after that switch.
                NavigationMode = currVIZView.NavigationMode;
                FilterPoint = currVIZView.FilterPoint;
                FilterCurve = currVIZView.FilterCurve;
                FilterEdge = currVIZView.FilterEdge;
                FilterSurface = currVIZView.FilterSurface;
                FilterSolid = currVIZView.FilterSolid;
                FilterAxis = currVIZView.FilterAxis;

                ControlProjection = currVIZView.ControlProjection;

                SelectVertex = currVIZView.SelectVertex;
                SelectMidPoint = currVIZView.SelectMidPoint;
                SelectLineCurveNearPoint = currVIZView.SelectLineCurveNearPoint;
                SelectCircleVertex = currVIZView.SelectCircleVertex;
                SelectCircleQuadrantPoint = currVIZView.SelectCircleQuadrantPoint;
                SelectOnSurfacePoint = currVIZView.SelectOnSurfacePoint;

                SelectAxisCenter = currVIZView.SelectAxisCenter;
                SelectEdge = currVIZView.SelectEdge;
                SelectCircleRadius = currVIZView.SelectCircleRadius;

                OsnapLineCrossPoint = currVIZView.OsnapLineCrossPoint;
                OsnapLineProjectionPoint = currVIZView.OsnapLineProjectionPoint;
                OsnapbLineRectangleCenterPos = currVIZView.OsnapbLineRectangleCenterPos;


                SectionFiilPlaneColor = currVIZView.SectionFiilPlaneColor;
                SectionFillPlaneColorMode = currVIZView.SectionFillPlaneColorMode;

                RenderingPhongShading = currVIZView.RenderingPhongShading;
                RenderingSSAO = currVIZView.RenderingSSAO;
                RenderingPlaneReflection = currVIZView.RenderingPlaneReflection;

                RenderingShadow = currVIZView.RenderingShadow;
                RenderingEnvironmentShading = currVIZView.RenderingEnvironmentShading;
                RenderingSilhouetteEdgeShading = currVIZView.RenderingSilhouetteEdge;
                RenderingShadowMapping = currVIZView.RenderingShadowMapping;

                RenderingFXAA = currVIZView.RenderingFXAA;
                XrayMode = currVIZView.XrayMode;
                ProgressiveRender = currVIZView.ProgressiveRender;

                RenderMode = currVIZView.RenderMode;

                // The measure, note and user-view drawing options each reload their own settings
                // for this view.
                currVIZView.measureOption.LoadOption();
                currVIZView.noteOption.LoadOption();
                currVIZView.userViewDrawOption.LoadOption();

                // The section buttons follow the focused section. A SubID of 0 or more shows the
                // box-section buttons. A SubID of -1 or less shows the box buttons only when the
                // section type is Box. SetChagneData then loads the section's values.
                if (currVIZView.sectionCtrl.CurrenSection != null)
                {
                    SectionVO vo = currVIZView.sectionCtrl.CurrenSection;

                    ShowSectionBtn(true);

                    if (vo.SubID > -1)
                        ShowBoxSectionBtn();
                    else
                    {
                        if (vo.SectionType == VIZMConnector.SectionType.Box)
                            ShowBoxBtn();
                    }

                    SetChagneData(vo);
                }
                else
                {
                    ShowSectionBtn(false);
                }

                // The user-view drawing buttons are put into their doing or stopped state from the
                // view's flag.
                if (currVIZView.viewSettingCtrl.IsUserViewWithDraw)
                    UserViewDrawStateDoing();
                else
                    UserViewDrawStateStop();

                SetAnimationBtn();
         
                UpdateRedoUndo();

                IVIZZARD.LockRender(currVIZView.vizzard, false);

                // With bRender false, the render lock is still released, but EnableRender is not
                // called, so the caller decides when to draw.
                if (bRender)
                    currVIZView.EnableRender(true);

            }
            else if (App.IsCurrent2DView())
            {
                btnRedo.Enabled = false;
                btnUndo.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the key-animation show-effect settings of the current view into the ribbon
        /// editors. The change handlers are detached first and reattached afterwards, so assigning
        /// values here does not send them straight back to the engine.
        /// </summary>
        public void SetAnimationBtn()
        {
            VIZDesignViewForm currVIZView = App.GetCurrent3DVIZDesignView();

            try
            {
                barAnimationUseEffect.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.barAnimationUseEffect_CheckedChanged);
                barAniamtionAxis.EditValueChanged -= new EventHandler(barAniamtionAxis_EditValueChanged);
                barAnimationEffectTimeLength.EditValueChanged -= new EventHandler(barAnimationEffectTimeLength_EditValueChanged);
                barAnimationEffectMoveLength.EditValueChanged -= new EventHandler(barAnimationEffectMoveLength_EditValueChanged);

                repositoryItemSpinEdit15.EditValueChanging -= new ChangingEventHandler(repositoryItemSpinEdit15_EditValueChanging);
                repositoryItemSpinEdit16.EditValueChanging -= new ChangingEventHandler(repositoryItemSpinEdit16_EditValueChanging);


                // Each editor gets its value from an IVIZZARD getter called with the animation
                // list's vizcore: the use-effect flag, the move axis, the time length and the move
                // length.
                barAnimationUseEffect.Checked = IVIZZARD.GetAniKeyAnimationShowEffect(currVIZView.animationListCtrl.vizcore);
                barAniamtionAxis.EditValue = IVIZZARD.GetAniKeyAnimationShowEffectMoveAxis(currVIZView.animationListCtrl.vizcore);
                barAnimationEffectTimeLength.EditValue = IVIZZARD.GetAniKeyAnimationShowEffectTimeLength(currVIZView.animationListCtrl.vizcore);
                barAnimationEffectMoveLength.EditValue = IVIZZARD.GetAniKeyAnimationShowEffectMoveLength(currVIZView.animationListCtrl.vizcore);


                repositoryItemSpinEdit15.EditValueChanging += new ChangingEventHandler(repositoryItemSpinEdit15_EditValueChanging);
                repositoryItemSpinEdit16.EditValueChanging += new ChangingEventHandler(repositoryItemSpinEdit16_EditValueChanging);

                barAnimationUseEffect.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barAnimationUseEffect_CheckedChanged);
                barAniamtionAxis.EditValueChanged += new EventHandler(barAniamtionAxis_EditValueChanged);
                barAnimationEffectTimeLength.EditValueChanged += new EventHandler(barAnimationEffectTimeLength_EditValueChanged);
                barAnimationEffectMoveLength.EditValueChanged += new EventHandler(barAnimationEffectMoveLength_EditValueChanged);
            }
            catch (Exception)
            {
            }
        }

        #region Varibale

        /// <summary>
        /// Goes through optionControl1 in both directions. Each value is cast through ushort on the
        /// way in and on the way out, so only values that fit in 16 bits survive the round trip.
        /// </summary>
        public SelectNodeMode SelectNodeMode
        {
            get
            {
                return (VIZMConnector.SelectNodeMode)(ushort)optionControl1.SelectNodeMode;
            }
            set
            {
                optionControl1.SelectNodeMode = (ushort)value;
            }
        }

        /// <summary>
        /// Reads and writes the selection colour stored in optionControl1. The two gradation
        /// colours below are handled the same way.
        /// </summary>
        public Color SelectColor
        {
            get
            {
                return optionControl1.SelectColor;
            }
            set
            {
                optionControl1.SelectColor = value;
            }
        }

        public Color GradationColor1
        {
            get
            {
                return optionControl1.GradationColor1;
            }
            set
            {
                optionControl1.GradationColor1 = value;
            }
        }

        public Color GradationColor2
        {
            get
            {
                return optionControl1.GradationColor2;
            }
            set
            {
                optionControl1.GradationColor2 = value;
            }
        }

        /// <summary>
        /// Stores the navigation mode, pushes it to the current view, and then makes the
        /// projection, Z-axis lock and ribbon buttons match it. Rendering is disabled while this
        /// runs and enabled again before SetViewModeStatus refreshes the status display.
        /// </summary>
        public NavigationModes NavigationMode
        {
            get { return _NavigationMode; }
            set
            {
                _NavigationMode = value;
                App.EnableRender(false);

                App.GetCurrent3DVIZDesignView().NavigationMode = value;

                // Pan, Rotate and Orbit switch a perspective view to orthographic, clear the Z
                // lock and enable the control handle. Walking and Flight switch an orthographic
                // view to perspective and disable the control handle. A mode with no case only
                // gets stored and sent to the view.
                switch (value)
                {
                    case VIZMConnector.NavigationModes.Pan:
                        // Only a perspective view is changed here. A view that is already
                        // orthographic keeps its projection.
                        if (App.GetCurrent3DVIZDesignView().ControlProjection == VIZMConnector.ProjectionModes.PERSPECTIVE)
                        {
                            App.GetCurrent3DVIZDesignView().ControlProjection = VIZMConnector.ProjectionModes.ORTHOGRAPHIC;
                        }


                        LockZAxis = false;
                        btnControlProjection.Checked = false;
                        btnViewPan.Checked = true;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = false;
                        btnControlHandle.Enabled = true;
                        break;
                    case VIZMConnector.NavigationModes.Rotate:
                        if (App.GetCurrent3DVIZDesignView().ControlProjection == VIZMConnector.ProjectionModes.PERSPECTIVE)
                        {
                            App.GetCurrent3DVIZDesignView().ControlProjection = VIZMConnector.ProjectionModes.ORTHOGRAPHIC;
                        }

                        LockZAxis = false;
                        btnControlProjection.Checked = false;
                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = true;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = false;
                        btnControlHandle.Enabled = true;
                        break;
                    case VIZMConnector.NavigationModes.Orbit:
                        if (App.GetCurrent3DVIZDesignView().ControlProjection == VIZMConnector.ProjectionModes.PERSPECTIVE)
                        {
                            App.GetCurrent3DVIZDesignView().ControlProjection = VIZMConnector.ProjectionModes.ORTHOGRAPHIC;
                        }

                        LockZAxis = false;
                        btnControlProjection.Checked = false;
                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = true;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = false;
                        btnControlHandle.Enabled = true;
                        break;
                    case VIZMConnector.NavigationModes.Walking_Navigation:
                        if (App.GetCurrent3DVIZDesignView().ControlProjection == VIZMConnector.ProjectionModes.ORTHOGRAPHIC)
                        {
                            App.GetCurrent3DVIZDesignView().ControlProjection = VIZMConnector.ProjectionModes.PERSPECTIVE;
                        }

                        // The velocities are read from the ribbon editors with Convert.ToSingle. A
                        // null value becomes 0, and text that cannot be parsed throws, which this
                        // setter does not catch.
                        ViewLinearVelocity = Convert.ToSingle(btnViewLinearVelocity.EditValue);
                        ViewAngularVeolocty = Convert.ToSingle(btnViewAngularVeolocty.EditValue);

                        // Walking locks the Z axis and makes sure the lock button can be used.
                        LockZAxis = true;
                        if (btnLockZAxis.Enabled == false)
                        {
                            btnLockZAxis.Enabled = true;
                        }

                        btnControlProjection.Checked = true;
                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = true;
                        btnViewFlight.Checked = false;
                        btnControlHandle.Enabled = false;
                        break;
                    case VIZMConnector.NavigationModes.Flight_Navigation:
                        if (App.GetCurrent3DVIZDesignView().ControlProjection == VIZMConnector.ProjectionModes.ORTHOGRAPHIC)
                        {
                            App.GetCurrent3DVIZDesignView().ControlProjection = VIZMConnector.ProjectionModes.PERSPECTIVE;
                        }

                        ViewLinearVelocity = Convert.ToSingle(btnViewLinearVelocity.EditValue);
                        ViewAngularVeolocty = Convert.ToSingle(btnViewAngularVeolocty.EditValue);


                        btnControlProjection.Checked = true;
                        // Flight clears the Z lock and disables its button, so the lock cannot be
                        // turned on during flight.
                        LockZAxis = false;
                        btnLockZAxis.Enabled = false;
                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = true;
                        btnControlHandle.Enabled = false;
                        break;
                }

                App.EnableRender(true);

                SetViewModeStatus();
            }
        }
        public bool ViewAnimation
        {
            get { return _ViewAnimation; }
            set
            {
                _ViewAnimation = value;
            }
        }


        public bool ShowAutoFit
        {
            get { return _ShowAutoFit; }
            set { _ShowAutoFit = value; }
        }
        public bool InertiaRotate
        {
            get { return _InertiaRotate; }
            set { _InertiaRotate = value; }
        }


        public int ZoomRatio
        {
            get { return _ZoomRatio; }
            set { _ZoomRatio = value; }
        }

        /// <summary>
        /// The projection is read from the projection button alone: unchecked means orthographic
        /// and checked means perspective.
        /// </summary>
        public ProjectionModes ControlProjection
        {
            get
            {

                if (btnControlProjection.Checked == false)
                {
                    return VIZMConnector.ProjectionModes.ORTHOGRAPHIC;
                }
                else
                {
                    return VIZMConnector.ProjectionModes.PERSPECTIVE;
                }
            }
            set
            {
                // The button changes only when its state disagrees with the new value. After this,
                // Checked is true exactly when value is PERSPECTIVE. Any other enum value leaves
                // the button as it is.
                if ((btnControlProjection.Checked == true && value == VIZMConnector.ProjectionModes.ORTHOGRAPHIC) ||
                    (btnControlProjection.Checked == false && value == VIZMConnector.ProjectionModes.PERSPECTIVE))
                {
                    if (value == VIZMConnector.ProjectionModes.PERSPECTIVE)
                    {
                        btnControlProjection.Checked = true;
                    }
                    else
                    {
                        btnControlProjection.Checked = false;
                    }
                }

                // The view receives the value even when the button did not change, and then the
                // status display is refreshed.
                App.GetCurrent3DVIZDesignView().ControlProjection = value;


                SetViewModeStatus();
            }
        }

        /// <summary>
        /// Plastic mode and X-ray mode are exclusive. While the button is updated, this setter's
        /// own CheckedChanged handler is detached so it does not fire again.
        /// </summary>
        public bool PlasticMode
        {
            get { return btnPlasticMode.Checked; }
            set
            {
                if (btnPlasticMode.Checked != value)
                {
                    btnPlasticMode.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlasticMode_CheckedChanged);
                    btnPlasticMode.Checked = value;
                    btnPlasticMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlasticMode_CheckedChanged);
                }

                // Setting true while X-ray is on clears X-ray through its own setter. For example,
                // with X-ray on, setting PlasticMode to true unchecks the X-ray button, sends
                // XrayMode false to the view, and then sends PlasticMode true. Setting false never
                // touches X-ray.
                if (value == true)
                {
                    if (XrayMode == value)
                    {
                        XrayMode = false;
                    }
                }
                App.GetCurrent3DVIZDesignView().PlasticMode = value;
            }
        }
        /// <summary>
        /// Mirror of PlasticMode: setting true turns plastic mode off if it is on. The nested call
        /// receives false, so it does not call back into this setter and the recursion stops after
        /// one step.
        /// </summary>
        public bool XrayMode
        {
            get { return btnXrayMode.Checked; }
            set
            {
                if (btnXrayMode.Checked != value)
                {
                    btnXrayMode.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.btnXrayMode_CheckedChanged);
                    btnXrayMode.Checked = value;
                    btnXrayMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXrayMode_CheckedChanged);
                }

                if (value == true)
                {
                    if (PlasticMode == value)
                    {
                        PlasticMode = false;
                    }
                }
                App.GetCurrent3DVIZDesignView().XrayMode = value;
            }
        }


        /// <summary>
        /// The button is updated only when its state differs. The value is written to the current
        /// view on every set, and no event handler is detached here.
        /// </summary>
        public bool ControlHandle
        {
            get { return btnControlHandle.Checked; }
            set
            {
                if (btnControlHandle.Checked != value)
                {
                    btnControlHandle.Checked = value;
                }

                App.GetCurrent3DVIZDesignView().ControlHandle = value;

            }
        }



        #endregion

        /// <summary>
        /// Kept only in a backing field on the form. Unlike most properties in this region, the
        /// setter does not forward the value to the current view.
        /// </summary>
        public bool HideNoteBackground
        {
            get { return _HideNoteBackground; }
            set { _HideNoteBackground = value; }
        }
    }
}
