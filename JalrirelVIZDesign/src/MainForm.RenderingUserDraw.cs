/*
 * Connects the ribbon check buttons for rendering effects (plane reflection, Phong shading, SSAO,
 * environment shading, silhouette edge, shadow mapping, FXAA) to flags on the current 3D design
 * view, and also handles the culling editor, the progressive rendering toggle and the user-view
 * drawing buttons. Each effect handler copies its button's state into a form property, calls
 * IVIZZARD.EnableRender on App.vizzard and logs the click. Each property setter detaches its own
 * handler while it sets Checked, then writes the flag to the view, so code and clicks both leave
 * button and view in step. The drawing section switches a set of buttons between an active and a
 * stopped state, and it makes the main add button repeat the last shape chosen.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Util;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars.Explorer;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.ServiceModel;
using System.Runtime;
using System.Management;
using System.Security.Permissions;
using AxVIZCore3DMLib;
using System.Runtime.CompilerServices;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;
using DevExpress.XtraBars.ToolTips;
using Aspose.Cells;
using DevExpress.Utils.Extensions;

namespace Jalrirel.VIZDesign
{
	public partial class MainForm : RibbonForm, IViewState, global::System.Windows.Forms.IMessageFilter, SHResouce
    {
        #region RenderingPlaneReflection 2016.11.21 Plane reflcection

        /// <summary>
        /// Handles the plane reflection check. It copies the new check state into the form
        /// property, asks the engine to render, then logs the click under the captions of rPageView
        /// and rpgViewStyle. All steps after the 3D-view test share one try block, so a failure at
        /// any step skips the later ones, including the log entry, and is shown through
        /// ShowException instead of escaping the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingPlaneReflection_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                // When the active document is not a 3D view, nothing is written and the button
                // keeps the state the click gave it. The button can then differ from the view
                // until this property is set again.
                if (App.IsCurrent3DView() == false) return;

                // The setter assigns the same Checked value again with this handler detached, so
                // the handler does not run a second time. It then stores the flag on the current
                // 3D design view.
                RenderingPlaneReflection = ckRenderingPlaneReflection.Checked;
                // This runs only after the flag is stored. If the two lines were swapped, the
                // render request would come before the view held the new value.
                Interface.IVIZZARD.EnableRender(App.vizzard, true);

                LogHelper.InsertFunctionLog(rPageView.Text, rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 2016.11.21 Plane reflcection on/off
        /// </summary>
        public bool RenderingPlaneReflection
        {
            // The getter reads the view, not the button. When the current view changes, it reports
            // that view's flag even if the ribbon still shows an older state.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               return App.GetCurrent3DVIZDesignView().RenderingPlaneReflection;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Detach, assign, reattach. Without the detach, setting Checked from code would
                // raise CheckedChanged, and the handler would set this property again, render
                // again and log a second time.
                ckRenderingPlaneReflection.CheckedChanged -= ckRenderingPlaneReflection_CheckedChanged;
                ckRenderingPlaneReflection.Checked = value;
                ckRenderingPlaneReflection.CheckedChanged += ckRenderingPlaneReflection_CheckedChanged;

                // The button is updated before the view. If this call throws, the button already
                // shows the new value while the view keeps the old one.
                App.GetCurrent3DVIZDesignView().RenderingPlaneReflection = value;
            }
        }
        #endregion

        #region RenderingPhongShading
        /// <summary>
        /// 2016.08.01 Phong Shading on/off
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingPhongShading_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Follows the same pattern as the plane reflection handler. The environment shading
            // and shadow mapping handlers also set this property when they turn Phong shading on.
            try
            {
                if (App.IsCurrent3DView() == false) return;

                RenderingPhongShading = ckRenderingPhongShading.Checked;
                Interface.IVIZZARD.EnableRender(App.vizzard, true);

                LogHelper.InsertFunctionLog(rPageView.Text, rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 2016.08.01 Phong Shading on/off
        /// </summary>
        public bool RenderingPhongShading
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               return App.GetCurrent3DVIZDesignView().RenderingPhongShading;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The handler is detached here too. That way a forced switch-on from the
                // environment or shadow mapping handler ticks this button without its own render
                // and log.
                ckRenderingPhongShading.CheckedChanged -= ckRenderingPhongShading_CheckedChanged;
                ckRenderingPhongShading.Checked = value;
                ckRenderingPhongShading.CheckedChanged += ckRenderingPhongShading_CheckedChanged;

                App.GetCurrent3DVIZDesignView().RenderingPhongShading = value;
            }
        }
        #endregion

        #region RenderingSSAO
        /// <summary>
        /// 2016.08.01 SSAO on/off
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingSSAO_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Follows the same pattern for SSAO: a 3D-view test, then the property, then a render
            // request and a log entry.
            try
            {
                if (App.IsCurrent3DView() == false) return;

                RenderingSSAO = ckRenderingSSAO.Checked;
                Interface.IVIZZARD.EnableRender(App.vizzard, true);

                LogHelper.InsertFunctionLog(rPageView.Text, rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 2016.08.01 SSAO  on/off
        /// </summary>
        public bool RenderingSSAO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               return App.GetCurrent3DVIZDesignView().RenderingSSAO;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                ckRenderingSSAO.CheckedChanged -= ckRenderingSSAO_CheckedChanged;
                ckRenderingSSAO.Checked = value;
                ckRenderingSSAO.CheckedChanged += ckRenderingSSAO_CheckedChanged;

                App.GetCurrent3DVIZDesignView().RenderingSSAO = value;
            }
        }
        #endregion


        #region RenderingEnvironmentShading
        /// <summary>
        /// 2016.08.01 RenderingEnvironment on/off
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingLight_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;

                RenderingEnvironmentShading = ckRenderingLight.Checked;
                // Turning environment shading on also forces Phong shading on; turning it off
                // leaves Phong as it is. For example, with Phong off, checking the light button
                // ends with both flags true and both buttons ticked. Only one EnableRender call
                // and one log entry are made, because the Phong setter runs with its handler
                // detached.
                if (RenderingPhongShading == false && ckRenderingLight.Checked == true)
                    RenderingPhongShading = true;

                Interface.IVIZZARD.EnableRender(App.vizzard, true);

                LogHelper.InsertFunctionLog(rPageView.Text, rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 2016.08.01 RenderingEnvironment  on/off
        /// </summary>
        public bool RenderingEnvironmentShading
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               return App.GetCurrent3DVIZDesignView().RenderingEnvironmentShading;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The handler is ckRenderingLight_CheckedChanged, so the light button is the one
                // that drives the environment shading flag.
                ckRenderingLight.CheckedChanged -= ckRenderingLight_CheckedChanged;
                ckRenderingLight.Checked = value;
                ckRenderingLight.CheckedChanged += ckRenderingLight_CheckedChanged;

                App.GetCurrent3DVIZDesignView().RenderingEnvironmentShading = value;
            }
        }
        #endregion

        #region RenderingSilhouetteEdgeShading
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingSilhouetteEdge_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Unlike the handlers above, this one has no IsCurrent3DView test. The setter goes
            // straight to GetCurrent3DVIZDesignView, and any exception from that call lands in the
            // catch below.
            try
            {
                RenderingSilhouetteEdgeShading = ckRenderingSilhouetteEdge.Checked;
                Interface.IVIZZARD.EnableRender(App.vizzard, true);

                LogHelper.InsertFunctionLog(rPageView.Text, rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 2016.08.01 RenderingSilhouetteEdge  on/off
        /// </summary>
        public bool RenderingSilhouetteEdgeShading
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               return App.GetCurrent3DVIZDesignView().RenderingSilhouetteEdge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                ckRenderingSilhouetteEdge.CheckedChanged -= ckRenderingSilhouetteEdge_CheckedChanged;
                ckRenderingSilhouetteEdge.Checked = value;
                ckRenderingSilhouetteEdge.CheckedChanged += ckRenderingSilhouetteEdge_CheckedChanged;

                // The view flag is RenderingSilhouetteEdge, the same one the
                // RenderingSilhouetteEdge property further down reads and writes.
                App.GetCurrent3DVIZDesignView().RenderingSilhouetteEdge = value;
            }
        }
        #endregion

        #region RenderingShadowMapping
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingShadowMapping_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                RenderingShadowMapping = ckRenderingShadowMapping.Checked;
                // As with environment shading, checking shadow mapping forces Phong shading on.
                // Unchecking it leaves Phong unchanged.
                if (RenderingPhongShading == false && ckRenderingShadowMapping.Checked == true)
                    RenderingPhongShading = true;
                Interface.IVIZZARD.EnableRender(App.vizzard, true);

                LogHelper.InsertFunctionLog(rPageView.Text, rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 2016.08.01 RenderingShadowMapping  on/off
        /// </summary>
        public bool RenderingShadowMapping
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               return App.GetCurrent3DVIZDesignView().RenderingShadowMapping;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {              
                ckRenderingShadowMapping.CheckedChanged -= ckRenderingShadowMapping_CheckedChanged;
                ckRenderingShadowMapping.Checked = value;
                ckRenderingShadowMapping.CheckedChanged += ckRenderingShadowMapping_CheckedChanged;

                App.GetCurrent3DVIZDesignView().RenderingShadowMapping = value;
            }
        }
        #endregion

        #region RenderingFXAA 2017.09.05 FXAA 추가
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckRenderingFXAA_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Follows the same pattern for FXAA. Like the silhouette and shadow mapping handlers,
            // it has no 3D-view test before the setter reaches the current view.
            try
            {
                RenderingFXAA = ckRenderingFXAA.Checked;
                Interface.IVIZZARD.EnableRender(App.vizzard, true);

                LogHelper.InsertFunctionLog(rPageView.Text, rpgViewStyle.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 2017.09.05 RenderingFXAA  on/off
        /// </summary>
        public bool RenderingFXAA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return App.GetCurrent3DVIZDesignView().RenderingFXAA;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                ckRenderingFXAA.CheckedChanged -= ckRenderingFXAA_CheckedChanged;
                ckRenderingFXAA.Checked = value;
                ckRenderingFXAA.CheckedChanged += ckRenderingFXAA_CheckedChanged;

                App.GetCurrent3DVIZDesignView().RenderingFXAA = value;
            }
        }
        #endregion
        /////////////////////////////////////////////////////////////////////
        //ViewState Generation
        public bool RenderingSilhouetteEdge
        {
            // Reads the same view flag as RenderingSilhouetteEdgeShading, but the setter below
            // leaves ckRenderingSilhouetteEdge untouched. A value written here is not shown on the
            // ribbon until the other property or the button sets it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
               return App.GetCurrent3DVIZDesignView().RenderingSilhouetteEdge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                App.GetCurrent3DVIZDesignView().RenderingSilhouetteEdge = value;
            }
        }


        /// <summary>
        /// Stores the number in Culling and shows it in the culling editor, where any negative
        /// value is shown as the text "Unknown". For example, 25 shows 25 and -1 shows "Unknown".
        /// btnControlCulling_EditValueChanged maps "Unknown" back to -1, so the two methods agree
        /// on the meaning of negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetControlCulling(int culling)
        {
            Culling = culling;
            if (culling < 0)
                btnControlCulling.EditValue = "Unknown";
            else
                btnControlCulling.EditValue = culling;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlCulling_EditValueChanged(object sender, EventArgs e)
        {
            // Parses the editor text back into Culling. A text of "12" gives 12, and "Unknown" in
            // any letter case gives -1 without parsing.
            string culling = Convert.ToString(btnControlCulling.EditValue);
            int nCulling = -1;

            // ToLower lets "Unknown", "UNKNOWN" and "unknown" all match, and each of them keeps
            // the -1 set above.
            if (!culling.ToLower().Equals("unknown"))
            {
                // Parse failures are swallowed. Empty text (a null EditValue becomes ""), "3.5",
                // "abc" or a number outside the int range all leave -1, the same result as
                // "Unknown".
                try
                {
                    nCulling = Convert.ToInt32(culling);
                }
                catch (Exception) { }
            }

            // Culling is assigned even when parsing failed, so an invalid entry replaces the
            // previous value with -1.
            Culling = nCulling;
        }

        /// <summary>
        /// Culling only holds its value in _Culling. Neither accessor passes it to the view or the
        /// engine.
        /// </summary>
        public int Culling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Culling; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Culling = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnControlProgressiveRendering_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The progressive toggle only writes the view through ProgressiveRender. Unlike the
            // effect handlers, it makes no EnableRender call and no log entry.
            if (App.IsCurrent3DView() == false) return;

            ProgressiveRender = btnControlProgressiveRendering.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProgressiveState(bool bEnable)
        {
            // Passing true disables the rendering button, every effect check, and the alpha and
            // plastic mode buttons; passing false enables all of them again. Only Enabled changes
            // here, and no Checked state or view flag is touched.
            btnControlRendering.Enabled = !bEnable;
            ckRenderingPhongShading.Enabled = !bEnable;
            ckRenderingShadow.Enabled = !bEnable;
            ckRenderingPlaneReflection.Enabled = !bEnable;

            ckRenderingSSAO.Enabled = !bEnable;
            ckRenderingLight.Enabled = !bEnable;
            ckRenderingSilhouetteEdge.Enabled = !bEnable;
            ckRenderingShadowMapping.Enabled = !bEnable;
            ckRenderingFXAA.Enabled = !bEnable; //2017.09.05 FXAA 추가

            btnControlAlpha.Enabled = !bEnable;
            btnPlasticMode.Enabled = !bEnable;
        }

        public bool ProgressiveRender
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return App.GetCurrent3DVIZDesignView().ProgressiveRender; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only a real change touches the button and the stored value; the view gets the
                // value either way. The handler is detached while Checked is set so the
                // programmatic change does not call this setter again.
                if (btnControlProgressiveRendering.Checked != value)
                {
                    btnControlProgressiveRendering.CheckedChanged -= btnControlProgressiveRendering_CheckedChanged;
                    btnControlProgressiveRendering.Checked = value;
                    btnControlProgressiveRendering.CheckedChanged += btnControlProgressiveRendering_CheckedChanged;

                    // The value is also stored on the form; the getter reads ProgressiveRender
                    // from the current 3D view.
                    _ProgressiveRender = value;
                }

                App.GetCurrent3DVIZDesignView().ProgressiveRender = value;
            }
        }

        #region UserView Drwaing
        /// <summary>
        /// The getter returns the stored field. The setter copies the large glyph, glyph, caption
        /// and hint of the matching shape button onto btnAddUserviewDraw, so the main add button
        /// looks like the last shape chosen. A value outside these cases leaves the appearance
        /// unchanged but is still stored.
        /// </summary>
        public UserviewDrawType UserviewDrawTypeButtonType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _UserviewDrawTypeButtonType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (value)
                {
                    case UserviewDrawType.Text:
                        btnAddUserviewDraw.LargeGlyph = btnUserDrawAddText.LargeGlyph;
                        btnAddUserviewDraw.Glyph = btnUserDrawAddText.Glyph;
                        btnAddUserviewDraw.Caption = btnUserDrawAddText.Caption;
                        btnAddUserviewDraw.Hint = btnUserDrawAddText.Hint;
                        break;
                    case UserviewDrawType.Line:
                        btnAddUserviewDraw.LargeGlyph = btnUserDrawAddLine.LargeGlyph;
                        btnAddUserviewDraw.Glyph = btnUserDrawAddLine.Glyph;
                        btnAddUserviewDraw.Caption = btnUserDrawAddLine.Caption;
                        btnAddUserviewDraw.Hint = btnUserDrawAddLine.Hint;
                        break;
                    case UserviewDrawType.Arrow:
                        btnAddUserviewDraw.LargeGlyph = btnUserDrawAddArrow.LargeGlyph;
                        btnAddUserviewDraw.Glyph = btnUserDrawAddArrow.Glyph;
                        btnAddUserviewDraw.Caption = btnUserDrawAddArrow.Caption;
                        btnAddUserviewDraw.Hint = btnUserDrawAddArrow.Hint;
                        break;
                    case UserviewDrawType.Cirlcle:
                        btnAddUserviewDraw.LargeGlyph = btnUserDrawAddCircle.LargeGlyph;
                        btnAddUserviewDraw.Glyph = btnUserDrawAddCircle.Glyph;
                        btnAddUserviewDraw.Caption = btnUserDrawAddCircle.Caption;
                        btnAddUserviewDraw.Hint = btnUserDrawAddCircle.Hint;
                        break;
                    case UserviewDrawType.Rect:
                        btnAddUserviewDraw.LargeGlyph = btnUserDrawAddRect.LargeGlyph;
                        btnAddUserviewDraw.Glyph = btnUserDrawAddRect.Glyph;
                        btnAddUserviewDraw.Caption = btnUserDrawAddRect.Caption;
                        btnAddUserviewDraw.Hint = btnUserDrawAddRect.Hint;
                        break;
                    case UserviewDrawType.FreeCurve:
                        btnAddUserviewDraw.LargeGlyph = btnUserDrawAddFreeCurve.LargeGlyph;
                        btnAddUserviewDraw.Glyph = btnUserDrawAddFreeCurve.Glyph;
                        btnAddUserviewDraw.Caption = btnUserDrawAddFreeCurve.Caption;
                        btnAddUserviewDraw.Hint = btnUserDrawAddFreeCurve.Hint;
                        break;
                    case UserviewDrawType.Cloud:
                        btnAddUserviewDraw.LargeGlyph = btnUserDrawAddCloud.LargeGlyph;
                        btnAddUserviewDraw.Glyph = btnUserDrawAddCloud.Glyph;
                        btnAddUserviewDraw.Caption = btnUserDrawAddCloud.Caption;
                        btnAddUserviewDraw.Hint = btnUserDrawAddCloud.Hint;
                        break;
                }

                // This is stored after the appearance is copied. btnAddUserviewDraw_ItemClick
                // reads it to choose which item type to add.
                _UserviewDrawTypeButtonType = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UserViewDrawStateDoing()
        {
            // UserViewDrawStateDoing and UserViewDrawStateStop mirror each other. This one
            // disables the start button and enables add, exit, delete-selected and the seven shape
            // buttons, and Stop reverses every one of these.
            btnUserViewDraw.Enabled = false;
            btnAddUserviewDraw.Enabled = true;
            btnExitUserViewDraw.Enabled = true;
            btnUserViewDrawDeleteSelect.Enabled = true;

            btnUserDrawAddText.Enabled = true;
            btnUserDrawAddLine.Enabled = true;
            btnUserDrawAddArrow.Enabled = true;
            btnUserDrawAddCircle.Enabled = true;
            btnUserDrawAddRect.Enabled = true;
            btnUserDrawAddFreeCurve.Enabled = true;
            btnUserDrawAddCloud.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UserViewDrawStateStop()
        {
            btnUserViewDraw.Enabled = true;
            btnAddUserviewDraw.Enabled = false;
            btnExitUserViewDraw.Enabled = false;
            btnUserViewDrawDeleteSelect.Enabled = false;

            btnUserDrawAddText.Enabled = false;
            btnUserDrawAddLine.Enabled = false;
            btnUserDrawAddArrow.Enabled = false;
            btnUserDrawAddCircle.Enabled = false;
            btnUserDrawAddRect.Enabled = false;
            btnUserDrawAddFreeCurve.Enabled = false;
            btnUserDrawAddCloud.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserViewDraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Drawing starts through viewSettingCtrl.NewUserViewWithDraw before the buttons
                // switch. If that call throws, the catch runs first and the buttons stay in the
                // stopped state.
                App.GetCurrent3DVIZDesignView().viewSettingCtrl.NewUserViewWithDraw();
                UserViewDrawStateDoing();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddUserviewDraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Adds an item of the type last chosen. The enum is cast to int, so the engine
                // receives the enum's numeric value, and the numbering must match what
                // AddUserViewDrawItem expects. This handler writes no log entry.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawTypeButtonType);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserViewDrawOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The log entry is written before the dialog opens, so it is recorded even if
                // FrmShowDialog throws.
                LogHelper.InsertFunctionLog(e);

                App.GetCurrent3DVIZDesignView().userViewDrawOption.FrmShowDialog();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserViewDrawDeleteSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The log entry comes after the delete, so it is written only when
                // DeleteUserViewSelectedItem returns without an exception.
                Interface.IVIZZARD.DeleteUserViewSelectedItem(App.vizzard);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExitUserViewDraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The buttons return to the stopped state only if FinishUserviewWithDraw returns
                // without an exception; otherwise they stay active.
                App.GetCurrent3DVIZDesignView().viewSettingCtrl.FinishUserviewWithDraw();
                UserViewDrawStateStop();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserDrawAddText_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Each shape handler adds its item at once, then makes its shape the default for
                // btnAddUserviewDraw. If the add throws, the default and its look stay as they
                // were. For example, clicking Arrow adds an item with (int)UserviewDrawType.Arrow
                // and shows the arrow glyph and caption on the main button, so the next click
                // there adds another arrow.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawType.Text);
                UserviewDrawTypeButtonType = UserviewDrawType.Text;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserDrawAddLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Follows the same order for Line: add the item, then make Line the default of the
                // main add button.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawType.Line);
                UserviewDrawTypeButtonType = UserviewDrawType.Line;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserDrawAddArrow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Follows the same order for Arrow: add the item, then make Arrow the default.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawType.Arrow);
                UserviewDrawTypeButtonType = UserviewDrawType.Arrow;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserDrawAddCircle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The enum member used here is Cirlcle, the same member the button setter's switch
                // matches.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawType.Cirlcle);
                UserviewDrawTypeButtonType = UserviewDrawType.Cirlcle;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserDrawAddRect_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Follows the same order for Rect: add the item, then make Rect the default.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawType.Rect);
                UserviewDrawTypeButtonType = UserviewDrawType.Rect;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserDrawAddFreeCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Follows the same order for FreeCurve: add the item, then make FreeCurve the
                // default.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawType.FreeCurve);
                UserviewDrawTypeButtonType = UserviewDrawType.FreeCurve;

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUserDrawAddCloud_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Follows the same order for Cloud: add the item, then make Cloud the default
                // shown on the main button.
                Interface.IVIZZARD.AddUserViewDrawItem(App.vizzard, (int)UserviewDrawType.Cloud);
                UserviewDrawTypeButtonType = UserviewDrawType.Cloud;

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
