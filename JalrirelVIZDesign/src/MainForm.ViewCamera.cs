/*
 * Connects the ribbon's View tab and rendering buttons to the 3D viewer, with each action passed
 * to static IVIZZARD calls on App.vizzard. The click handlers share one pattern: they return early
 * unless App.IsCurrent3DView() is true, make one or two engine calls, log the click through
 * LogHelper.InsertFunctionLog only after the calls succeed, and send any exception to
 * ShowException. btnViewMode_ItemClick differs by logging even when no 3D view is active.
 * Navigation and render choices are written to the form's NavigationMode and RenderMode
 * properties, and rotate and zoom steps are read on each click from the current view's viewOption.
 * viewSettingCtrl_OnReSetUserViewMode works the other way, reading the engine's scene and
 * projection modes back into the ribbon's checked states.
 */
#region using
using System;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;
using Jalrirel.License;

using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Security.Permissions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using AxVIZCore3DMLib;
using Jalrirel.VIZDesign.Data;
using System.Security.Policy;
using System.Web;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using Aspose.Cells;

#endregion

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region View 탭에 적용되는 속성/메소드

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewFocusObject_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // When the active view is not 3D, nothing is called and nothing is logged; every
                // View-tab handler below uses the same guard.
                if (App.IsCurrent3DView() == false) return;

                // The wait cursor covers the focus call, which may animate when IsViewAnimation is
                // set.
                this.Cursor = Cursors.WaitCursor;

                IVIZZARD.FocusObject(App.vizzard, VIZMConnector.FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation);
                
                this.Cursor = Cursors.Default;

                // Logging comes after the engine call, so a click that throws reaches
                // ShowException and is never logged.
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewFocusObjectwithFitScreen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.Cursor = Cursors.WaitCursor;
                IVIZZARD.FocusObject(App.vizzard, VIZMConnector.FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, Configuration.IsViewAnimation);
                this.Cursor = Cursors.Default;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewPan_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                if (btnViewPan.Checked)
                {
                    NavigationMode = VIZMConnector.NavigationModes.Pan;
                }
                else
                {
                    NavigationMode = VIZMConnector.NavigationModes.Rotate;
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The else-if test is just the negation of the first test, so one of the two
                // branches always runs.
                if (App.IsCurrent3DView() == false) return;

                if (btnViewRotate.Checked)
                {
                    NavigationMode = VIZMConnector.NavigationModes.Rotate;
                }
                else if (btnViewRotate.Checked == false)
                {
                    NavigationMode = VIZMConnector.NavigationModes.Orbit;
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewOrbit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                if (btnViewOrbit.Checked)
                {
                    NavigationMode = VIZMConnector.NavigationModes.Orbit;
                }
                else if (btnViewOrbit.Checked == false)
                {
                    NavigationMode = VIZMConnector.NavigationModes.Rotate;
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMovePivot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetPivotByMeasureItemPick(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);               
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewZoomZone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                // ControlHandle is switched off before the box zoom begins, and is left as it was
                // when already off.
                if (ControlHandle == true)
                {
                    ControlHandle = false;
                }

                IVIZZARD.Zoom(App.vizzard, VIZMConnector.ZoomModes.ZOOM_IN_BOX, 0.0f);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);          
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                // The panel button is marked checked and a hidden dockPanelView is made visible,
                // so the new view appears in a visible list; a panel that is already visible is
                // left alone.
                btnPanelView.Checked = true;
                if (dockPanelView.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                {
                    dockPanelView.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
                
                App.GetCurrent3DVIZDesignView().viewSettingCtrl.NewUserView();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRoateXPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                // Step rotation is skipped in walking and flight navigation. The other five X/Y/Z
                // step handlers use the same check, but the world-axis
                // btnRotatePlus/btnRotateMinus handlers do not.
                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                {
                    return;
                }

                //설정된 회전값을 가진다.
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;
                //회전 명령을 호출 한다.
                IVIZZARD.SetRotateCamera(App.vizzard, rv, 0.0f, 0.0f);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);           
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRoateXMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                {
                    return;
                }

                //설정된 회전값을 가진다.
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;
                //회전 명령을 호출 한다.
                IVIZZARD.SetRotateCamera(App.vizzard, -rv, 0.0f, 0.0f);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRoateYPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                {
                    return;
                }

                //설정된 회전값을 가진다.
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;
                //회전 명령을 호출 한다.
                IVIZZARD.SetRotateCamera(App.vizzard, 0.0f, -rv, 0.0f);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);    
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRoateYMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                {
                    return;
                }

                //설정된 회전값을 가진다.
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;
                //회전 명령을 호출 한다.
                IVIZZARD.SetRotateCamera(App.vizzard, 0.0f, rv, 0.0f);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);      
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRoateZPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                {
                    return;
                }

                //설정된 회전값을 가진다.
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;
                //회전 명령을 호출 한다.
                IVIZZARD.SetRotateCamera(App.vizzard, 0.0f, 0.0f, rv);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRoateZMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                {
                    return;
                }

                //설정된 회전값을 가진다.
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;
                //회전 명령을 호출 한다.
                IVIZZARD.SetRotateCamera(App.vizzard, 0.0f, 0.0f, -rv);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);      
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAlignView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.ViewNearPlan(App.vizzard, Configuration.IsViewAnimation);
                
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewRemoveAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                //추가 된 것 삭제한다.
                App.GetCurrent3DVIZDesignView().viewSettingCtrl.DeleteAll();


                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void viewSettingCtrl_OnReSetUserViewMode()
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                // Rendering is paused so that the button, section and visibility updates below all
                // land before the next frame. It is turned back on at the end of the try block.
                IVIZZARD.EnableRender(App.vizzard, false);

                // Scene mode 0 maps to Rotate, 1 to Pan, and 2 or 3 to Orbit. Any other value
                // leaves the three toggle buttons and btnControlHandle as they were.
                var tempMode = IVIZZARD.GetSceneMode(App.vizzard);
                if (tempMode == 0)
                {
                    // Exactly one of the three navigation toggles is checked, so the buttons match
                    // the restored mode without running their click handlers.
                    btnViewPan.Checked = false;
                    btnViewRotate.Checked = true;
                    btnViewOrbit.Checked = false;


                    btnControlHandle.Enabled = true;
                }
                else if (tempMode == 1)
                {
                    btnViewPan.Checked = true;
                    btnViewRotate.Checked = false;
                    btnViewOrbit.Checked = false;


                    btnControlHandle.Enabled = true;
                }
                else if (tempMode == 2 || tempMode == 3)
                {
                    btnViewPan.Checked = false;
                    btnViewRotate.Checked = false;
                    btnViewOrbit.Checked = true;

                    btnControlHandle.Enabled = true;
                }

                // The projection is stored in ControlProjection and also shown on
                // btnControlProjection: checked means PERSPECTIVE and unchecked means
                // ORTHOGRAPHIC. Any other value changes only the stored field.
                var tempModeProjection = IVIZZARD.GetProjectionMode(App.vizzard);
                ControlProjection = tempModeProjection;
                if (tempModeProjection == VIZMConnector.ProjectionModes.PERSPECTIVE)
                {
                    btnControlProjection.Checked = true;
                }
                else if (tempModeProjection == VIZMConnector.ProjectionModes.ORTHOGRAPHIC)
                {
                    btnControlProjection.Checked = false;
                }

                // The section display is redrawn and model visibility refreshed because the
                // restored view may differ from what was shown before.
                App.GetCurrent3DVIZDesignView().sectionCtrl.ReDraw();
                App.GetCurrent3DVIZDesignView().ctrlModel.RefreshVisible();

                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRotatePlus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;

                // EditValue is matched against the first three RotateAxisList entries, in order,
                // to pick X, Y or Z. If nothing matches, no rotation runs, but the click is still
                // logged.
                if (btnRotateAxis.EditValue == RotateAxisList[0])
                {
                    IVIZZARD.SetRotateCameraByWorldCoordAxis(App.vizzard, rv, 0.0f, 0.0f);
                }
                else if (btnRotateAxis.EditValue == RotateAxisList[1])
                {
                    IVIZZARD.SetRotateCameraByWorldCoordAxis(App.vizzard, 0.0f, rv, 0.0f);
                }
                else if (btnRotateAxis.EditValue == RotateAxisList[2])
                {
                    IVIZZARD.SetRotateCameraByWorldCoordAxis(App.vizzard, 0.0f, 0.0f, rv);
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRotateMinus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                float rv = App.GetCurrent3DVIZDesignView().viewOption.ViewRotateDegree;
                // Negating once up front lets every branch share the value: a degree of 30 with
                // the second axis selected sends (0, -30, 0).
                rv = -rv;
                if (btnRotateAxis.EditValue == RotateAxisList[0])
                {
                    IVIZZARD.SetRotateCameraByWorldCoordAxis(App.vizzard, rv, 0.0f, 0.0f);
                }
                else if (btnRotateAxis.EditValue == RotateAxisList[1])
                {
                    IVIZZARD.SetRotateCameraByWorldCoordAxis(App.vizzard, 0.0f, rv, 0.0f);
                }
                else if (btnRotateAxis.EditValue == RotateAxisList[2])
                {
                    IVIZZARD.SetRotateCameraByWorldCoordAxis(App.vizzard, 0.0f, 0.0f, rv);
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                App.GetCurrent3DVIZDesignView().viewOption.FrmShowDialog();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 뷰를 근접(-)합니다.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewExpand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                //저장된 줌비율 값을 가져온다.
                IVIZZARD.Zoom(App.vizzard, VIZMConnector.ZoomModes.ZOOM_IN, App.GetCurrent3DVIZDesignView().viewOption.ZoomRatio);


                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);    
            }
        }

        /// <summary>
        /// 뷰를 멀리(+)합니다.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewReduction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                //저장된 줌비율 값을 가져온다.
                IVIZZARD.Zoom(App.vizzard, VIZMConnector.ZoomModes.ZOOM_OUT, App.GetCurrent3DVIZDesignView().viewOption.ZoomRatio);
            
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);    
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraAft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.ELEVATION_LEFT);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);         
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraPort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.SECTION_BACK);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.PLANT_TOP);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraFwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.ELEVATION_RIGHT);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);               
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraStb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.SECTION_FRONT);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraBtm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.PLANT_BOTTOM);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);               
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraPlusISO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.ISOPLUS);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraMinusISO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetCameraMode(App.vizzard, VIZMConnector.CameraModes.ISOMINUS);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraNormal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetNormalViewBySurfaceNormalPick(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);               
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewCameraEdge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                IVIZZARD.SetNormalViewByEdgePick(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        /// <summary>
        /// 뷰에서 보이기/숨기기
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The guard only wraps the visibility swap, so this handler logs the click even
                // when no 3D view is active, unlike the other handlers here.
                if (App.IsCurrent3DView())
                {
                    App.GetCurrent3DVIZDesignView().ctrlModel.ReversVisible();
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);              
            }
        }
        #endregion
        /// <summary>
        /// Shadow flag kept in the current 3D view, with ckRenderingShadow as its ribbon mirror.
        /// There is no IsCurrent3DView check or try/catch, so callers must make sure a current 3D
        /// view exists.
        /// </summary>
        public bool RenderingShadow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return App.GetCurrent3DVIZDesignView().RenderingShadow;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The CheckedChanged handler is detached while the checkbox is set in code, so
                // syncing the box does not fire ckRenderingShadow_CheckedChanged and write the
                // value back through this setter again.
                ckRenderingShadow.CheckedChanged -= ckRenderingShadow_CheckedChanged;
                ckRenderingShadow.Checked = value;
                ckRenderingShadow.CheckedChanged += ckRenderingShadow_CheckedChanged;
                // The view is updated after the checkbox, so the box and the view's flag both end
                // up holding the same value.
                App.GetCurrent3DVIZDesignView().RenderingShadow = value;
            }
        }

        #region 렌더링

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlRenderingWire_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.RenderMode = VIZMConnector.RenderModes.WIRE;
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlRenderingFlat_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.RenderMode = VIZMConnector.RenderModes.FLAT;
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlRenderingSmooth_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.RenderMode = VIZMConnector.RenderModes.SMOOTH;
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlRenderingEdgeOnly_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.RenderMode = VIZMConnector.RenderModes.Edge;
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlRenderingEdge_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.RenderMode = VIZMConnector.RenderModes.SmoothShadingEdge;
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);              
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlRenderingHiddenLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.RenderMode = VIZMConnector.RenderModes.HiddenEdge;
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlRenderingDashLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                this.RenderMode = VIZMConnector.RenderModes.DashLine;
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingShadow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                this.RenderingShadow = ckRenderingShadow.Checked;
                // Rendering is switched on again so the shadow change is drawn.
                IVIZZARD.EnableRender(App.vizzard, true);
                LogHelper.InsertFunctionLog(this.rPageView.Text, this.rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);              
            }
        }
        #endregion
    }
}
