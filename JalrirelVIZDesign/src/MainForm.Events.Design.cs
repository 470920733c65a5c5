/*
 * Handles the ribbon commands of the Control page for the active 3D design view: moving objects,
 * resetting transforms, plastic and X-ray modes, projection, handles, vertex tools, reference
 * axes, grouping, forced opacity and axis-based part move measurement. Most click handlers first
 * check App.IsCurrent3DView() and quietly return when it is false. They then call the App.vizzard
 * engine object, either directly or through the static IVIZZARD helpers, or call controls of the
 * current VIZDesignViewForm, and most pass the click on to LogHelper. The move panel and the
 * reference-axis move panel share one pattern: reveal the dock panel, float it centred on the
 * form, and let Escape hide it. The reference axis creation handlers store the chosen method in
 * ReferenceAxisButtonType so that btnRefAxis_ItemClick can repeat it later.
 */
namespace Jalrirel.VIZDesign
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using DevExpress.XtraBars;

    using Jalrirel.VIZDesign.Util;
	using VIZMConnector;
    using Jalrirel.VIZDesign.Dialogs;
    using System.Collections.Generic;
    using Jalrirel.VIZDesign.Interface;

    public partial class MainForm
    {
        #region Control Navigation MoveView
        //-------------------------------------------------------------------------------
		/// <summary>
		/// 움직이기
		/// </summary>
        private void btnControlMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each ribbon click handler in this file wraps its body in try/catch and passes any
            // exception to ShowException, so an engine failure is shown to the user and does not
            // escape the bar event.
            try
            {
                // When the active view is not a 3D view, the command does nothing and shows no
                // message.
                if (!App.IsCurrent3DView())
                    return;
                
                // The selection count decides two things below: whether the command may go on when
                // the panel floats, and which ReDraw mode the move control gets.
                int nSelectedObjectCount = IVIZZARD.GetSelectedObjectCount(App.vizzard, true);
                
                // An empty selection is rejected only when the panel's Dock is Float at this
                // moment. A docked or tabbed panel goes on with zero selections and is redrawn
                // with ReDraw(false).
                if (nSelectedObjectCount == 0 && dockPanelMove.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
                {
                    // The warning text and title both come from ResourceManager keys, and no panel
                    // state is changed before the return.
                    XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("MainForm.Move_Move_Msg001"),
							Jalrirel.VIZDesign.Util.ResourceManager.GetResource("Common.User_Message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A panel that is neither visible, nor auto-hidden, nor a tab is made visible and
                // floated, so the float branch below then applies to it. A panel the user has
                // docked or set to auto-hide keeps its place.
                if (dockPanelMove.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible &&
                     dockPanelMove.Visibility != DevExpress.XtraBars.Docking.DockVisibility.AutoHide &&
                     !dockPanelMove.IsTab)
                {
                    dockPanelMove.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockPanelMove.DockTo(DevExpress.XtraBars.Docking.DockingStyle.Float);
                }

                if (dockPanelMove.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
                {
                    // A floating panel always gets a fixed 260 by 245 size, whatever size it had
                    // before.
                    dockPanelMove.FloatSize = new Size(260, 245);

                    Rectangle thisBounds = this.Bounds;
                    // Centring formula: the middle of the form's left and right edges, minus half
                    // a width taken from dockPanelFastSearch.FloatSize. For example, bounds from x
                    // 100 to 1100 with a width of 300 give (100+1100)/2 - 150 = 450. The top is
                    // worked out the same way from the vertical edges.
                    int nLeft = (thisBounds.Left + thisBounds.Right) / 2 - dockPanelFastSearch.FloatSize.Width / 2;
                    int nTop = (thisBounds.Top + thisBounds.Bottom) / 2 - dockPanelFastSearch.FloatSize.Height / 2;

                    dockPanelMove.FloatLocation = new Point(nLeft, nTop);

                    // KeyPreview lets the float form see a key before its child controls do, so
                    // Escape reaches dockPanelMoveFloatKeyDown, which hides the panel.
                    dockPanelMove.FloatForm.KeyPreview = true;
                    dockPanelMove.FloatForm.KeyDown += new KeyEventHandler(this.dockPanelMoveFloatKeyDown);
                }
                else
                {
                    // A docked panel is only focused. Its size and place are left as they were.
                    dockPanelMove.Focus();
                }

                // ReDraw gets true when at least one object is selected and false otherwise.
                if (nSelectedObjectCount == 0)
                    App.GetCurrent3DVIZDesignView().MoveCtrl.ReDraw(false);
                else
                    App.GetCurrent3DVIZDesignView().MoveCtrl.ReDraw(true);

                // The log is written only after the panel handling has succeeded. The early
                // returns above skip it.
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void dockPanelMoveFloatKeyDown(object sender, KeyEventArgs e)
        {
            // Escape hides the move panel only while it floats. A docked panel ignores the key
            // here.
            if (e.KeyCode == Keys.Escape && dockPanelMove.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
                dockPanelMove.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// 객체좌표 초기화
        /// </summary>
        private void btnControlResetSelectedObjectMoveRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Only the selected objects' transforms are reset. UpdateMoveRotateControl(true)
                // then follows, just as it does after the all-objects reset below.
                App.vizzard.ResetSelectedObjectTransform();
                UpdateMoveRotateControl(true);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 전체좌표 초기화
        /// </summary>
		private void btnControlResetMoveRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Same steps as the selected-object reset, but through ResetAllObjectTransform.
                App.vizzard.ResetAllObjectTransform();
                UpdateMoveRotateControl(true);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// This method is public and has no IsCurrent3DView() check, unlike the click handlers. It
        /// needs a current 3D design view, because it reads an alpha from the engine and writes it
        /// into the btnControlAlpha editor.
        /// </summary>
        public void OnChangedSelectedObjectAlpha()
        {
            int nAlpha;
            // With the view's surface filter on, the value is the selected surface's colour alpha.
            // Otherwise it is the selected object's alpha.
            if (App.GetCurrent3DVIZDesignView().FilterSurface)
                nAlpha = IVIZZARD.GetSelectedSurfaceColorAlpha(App.vizzard);
            else
                nAlpha = IVIZZARD.GetSelectedObjectAlpha(App.vizzard);
            
            btnControlAlpha.EditValue = nAlpha;
        }

        /// <summary>
        /// 바디 플라스틱 효과
        /// </summary>
        private void btnPlasticMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // The button's Checked state is copied into PlasticMode, and
                // App.EnableRender(true) is called after the mode changes, as in the X-ray
                // handler.
                PlasticMode = btnPlasticMode.Checked;
                App.EnableRender(true);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnXrayMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Same pattern as plastic mode: XrayMode follows the button's Checked state, then
                // rendering is enabled.
                XrayMode = btnXrayMode.Checked;
                App.EnableRender(true);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnControlCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        #region Control Vertex
        private void btnControlMergeBody_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // The merge is handed to App.vizzard.AddGeoMergeBody. No function log is written
                // by this handler.
                App.vizzard.AddGeoMergeBody();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnMoveVertexPosition_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // The vertex position command goes straight to AddGeoMoveVertexPosition, also
                // without a function log.
                App.vizzard.AddGeoMoveVertexPosition();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion Control Vertex

        #region Control 
        /// <summary>
        /// 투시도
        /// </summary>
        private void btnControlProjection_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Checked means PERSPECTIVE and unchecked means ORTHOGRAPHIC. The
                // ControlProjection property receives the mode, and no log is written.
                this.ControlProjection = btnControlProjection.Checked ? ProjectionModes.PERSPECTIVE : ProjectionModes.ORTHOGRAPHIC;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 핸들 보이기/숨기기
        /// </summary>
		private void btnControlHandle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Handle visibility follows the check button, and only switching handles on is
                // logged.
                this.ControlHandle = btnControlHandle.Checked;
                if (this.ControlHandle)
                    LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region Control RefAxis 

        private void btnSetRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // A result of -1 is treated as no selected reference axis. That case shows a
                // warning and stops before the view is touched.
                int nRefAxisID = App.vizzard.GetSelectedRefAxisID();
                if (nRefAxisID == -1)
                {
                    XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource(@"MainForm.SetRefAxis_Message001"),
                        Jalrirel.VIZDesign.Util.ResourceManager.GetResource(@"Common.User_Message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The view position is set from the selected axis first, and only then is
                // ViewInitPosition called on the same engine object. The log and status bar update
                // happen only if both calls succeed.
                IVIZZARD.SetVIewposByRefAxis(App.vizzard, nRefAxisID);
                IVIZZARD.ViewInitPosition(App.vizzard);
                
                // This overload passes the ribbon page and group texts along with the event.
                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
                ShowStatusBarMessage(btnSetRefAxis.Caption, btnSetRefAxis.Description);                
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

       
        private void btnRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // ReferenceAxisButtonType holds the method last stored by one of the creation
                // handlers below, so this button repeats it. The first two cases perform the other
                // button's click, which runs that handler's own checks, log and status message.
                // The other four call the engine directly and show no status message. A value
                // matching no case only logs.
                switch (this.ReferenceAxisButtonType)
                {
                    case ReferenceAxis.AbsRefAxis: btnAbsRefAxis.PerformClick(); break;
                    case ReferenceAxis.RefAxis: btnOriginRefAxis.PerformClick(); break;
                    case ReferenceAxis._3PointRefAxis: App.vizzard.AddRefAxisBy3Point(); break;
                    case ReferenceAxis._2pointRefAxis: App.vizzard.AddRefAxisBy2Point1Edge(); break;
                    case ReferenceAxis.NormalRefAxis: App.vizzard.AddRefAxisBySurfaceNormal1Edge(); break;
                    case ReferenceAxis._2EdgeRefAxis: App.vizzard.AddRefAxisBy2Edge(); break;
                }

                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnAbsRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {//절대좌표축
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // The type is stored before the axis is created, so btnRefAxis_ItemClick repeats
                // the absolute axis next time, even if creation throws.
                this.ReferenceAxisButtonType = ReferenceAxis.AbsRefAxis;

                // A fresh name comes from GetNewName(bAbs: true). The axis is then created at
                // once, with no dialog, from three float triples (1,0,0), (0,1,0) and (0,0,0), and
                // AxisCtrl is redrawn afterwards.
                string sRefAxisName = App.GetCurrent3DVIZDesignView().ReviewCtrl.AxisCtrl.GetNewName(bAbs: true);
                App.vizzard.CreateRefAxis(
                1.0f, 0.0f, 0.0f,
                0.0f, 1.0f, 0.0f,
                0.0f, 0.0f, 0.0f, sRefAxisName);


                App.GetCurrent3DVIZDesignView().ReviewCtrl.AxisCtrl.ReDraw();

                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
                ShowStatusBarMessage(btnAbsRefAxis.Caption, btnAbsRefAxis.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btnOriginRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            //기준 좌표축 설정
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Vertex selection and the geometry pick snap are switched on before the dialog
                // opens, and they stay on whatever the dialog returns.
                this.ReferenceAxisButtonType = ReferenceAxis.RefAxis;
                SelectVertex = true;
                SetGeoPickSnap();

                // The dialog starts with a name from GetNewName(). AxisCtrl is redrawn only when
                // it returns OK, but the log and status message are written either way.
                CreateRefAxisForm Dlg = new CreateRefAxisForm();
                Dlg.StartPosition = FormStartPosition.CenterParent;
                Dlg.RefAxisName = App.GetCurrent3DVIZDesignView().ReviewCtrl.AxisCtrl.GetNewName();

                if (Dlg.ShowDialog() == DialogResult.OK)
                {
                        App.GetCurrent3DVIZDesignView().ReviewCtrl.AxisCtrl.ReDraw();
                }

                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
                ShowStatusBarMessage(btnOriginRefAxis.Caption, btnOriginRefAxis.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btn3PointsRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            //3점 지정
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // As with the other creation methods, the type is stored first so the repeat
                // button can reuse it.
                this.ReferenceAxisButtonType = ReferenceAxis._3PointRefAxis;

                // Creation is delegated to App.vizzard. Unlike the absolute and origin axes,
                // AxisCtrl is not redrawn here.
                App.vizzard.AddRefAxisBy3Point();

                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
                ShowStatusBarMessage(btn3PointsRefAxis.Caption, btn3PointsRefAxis.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btn2PointsRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            //2점, 1축 지정
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Stores the two-point-and-one-edge method for btnRefAxis_ItemClick before
                // delegating to the engine.
                this.ReferenceAxisButtonType = ReferenceAxis._2pointRefAxis;

                App.vizzard.AddRefAxisBy2Point1Edge();

                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
                ShowStatusBarMessage(btn2PointsRefAxis.Caption, btn2PointsRefAxis.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btnNormalRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            //법선과 축 지정
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Stores the surface-normal-and-edge method for btnRefAxis_ItemClick before
                // delegating to the engine.
                this.ReferenceAxisButtonType = ReferenceAxis.NormalRefAxis;

                App.vizzard.AddRefAxisBySurfaceNormal1Edge();

                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
                ShowStatusBarMessage(btnNormalRefAxis.Caption, btnNormalRefAxis.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2EdgeRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            //2축 지정
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // Stores the two-edge method for btnRefAxis_ItemClick before delegating to the
                // engine.
                this.ReferenceAxisButtonType = ReferenceAxis._2EdgeRefAxis;

                App.vizzard.AddRefAxisBy2Edge();

                LogHelper.InsertFunctionLog(rPageControl.Text, rpgControlRefAxis.Text, e);
                ShowStatusBarMessage(btn2EdgeRefAxis.Caption, btn2EdgeRefAxis.Description);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnShowRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {//좌표축 보이기
            try
	    {
		if (!App.IsCurrent3DView())
		    return;

		// AllShowHide(true) is the show case. btnHiddenRefAxis_ItemClick below passes false to
		// hide.
		App.GetCurrent3DVIZDesignView().ReviewCtrl.AxisCtrl.AllShowHide(true);

		LogHelper.InsertFunctionLog(e);
	    }
	    catch (Exception ex)
	    {
		ShowException(ex);
	    }
        }

        private void btnHiddenRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {//좌표축 숨기기
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                App.GetCurrent3DVIZDesignView().ReviewCtrl.AxisCtrl.AllShowHide(false);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btnRefAxisMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            //맞추기 (도심)
            try
            {
                if (!App.IsCurrent3DView())
                    return;
                
                // Like btnSetRefAxis, this needs a selected reference axis and shows the same
                // resource message when the ID is -1.
                int nRefAxisID = App.vizzard.GetSelectedRefAxisID();
                if (nRefAxisID == -1)
                {
                    XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource(@"MainForm.SetRefAxis_Message001"),
                        Jalrirel.VIZDesign.Util.ResourceManager.GetResource(@"Common.User_Message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // With the surface filter on, the axis is moved by the curved surface bound box
                // centre measure. Otherwise it is moved by the part weight centre measure.
                if (App.GetCurrent3DVIZDesignView().FilterSurface)
                    IVIZZARD.MoveRefAxisByCurvedSurfaceBoundBoxCenterMeasure(App.vizzard, nRefAxisID);
                else
                    IVIZZARD.MoveRefAxisByPartWeightCenterMeasure(App.vizzard, nRefAxisID);
                
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Public entry that performs a click on btnRefAxisMoving, so callers go through the same
        /// view check, axis selection check, panel handling and log as the ribbon button.
        /// </summary>
        public void RefAxisMoving()
        {
            btnRefAxisMoving.PerformClick();
        }
        private void btnRefAxisMoving_ItemClick(object sender, ItemClickEventArgs e)
        {
            //기준 좌표축 이동 및 회전
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                if (App.vizzard.GetSelectedRefAxisID() == -1)//선택된 기준좌표축 번호
                {
                    XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource(@"MainForm.SetRefAxis_Message001"),
                        Jalrirel.VIZDesign.Util.ResourceManager.GetResource(@"Common.User_Message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Same reveal-and-float steps as the move panel: a panel that is not visible, not
                // auto-hidden and not tabbed is made visible and floated.
                if (dockPanelRefAxisMove.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible &&
                     dockPanelRefAxisMove.Visibility != DevExpress.XtraBars.Docking.DockVisibility.AutoHide &&
                     !dockPanelRefAxisMove.IsTab)
                {
                    dockPanelRefAxisMove.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockPanelRefAxisMove.DockTo(DevExpress.XtraBars.Docking.DockingStyle.Float);
                }

                if (dockPanelRefAxisMove.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
                {
                    // The float size comes from RefAxisCtrl.GetPanelSize(true) instead of a fixed
                    // size. The position uses the same centring formula, again based on
                    // dockPanelFastSearch.FloatSize.
                    dockPanelRefAxisMove.FloatSize = App.GetCurrent3DVIZDesignView().RefAxisCtrl.GetPanelSize(true);

                    Rectangle thisBounds = this.Bounds;
                    int nLeft = (thisBounds.Left + thisBounds.Right) / 2 - dockPanelFastSearch.FloatSize.Width / 2;
                    int nTop = (thisBounds.Top + thisBounds.Bottom) / 2 - dockPanelFastSearch.FloatSize.Height / 2;

                    dockPanelRefAxisMove.FloatLocation = new Point(nLeft, nTop);

                    // Escape handling works as for the move panel, here through
                    // dockPanelRefAxisMoveFloatKeyDown.
                    dockPanelRefAxisMove.FloatForm.KeyPreview = true;
                    dockPanelRefAxisMove.FloatForm.KeyDown += new KeyEventHandler(this.dockPanelRefAxisMoveFloatKeyDown);
                }
                else
                {
                    dockPanelRefAxisMove.Focus();
                }

                // RefAxisCtrl is redrawn whether the panel floats or is docked.
                App.GetCurrent3DVIZDesignView().RefAxisCtrl.ReDraw();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void dockPanelRefAxisMoveFloatKeyDown(object sender, KeyEventArgs e)
        {
            // Hides the panel only while it floats, like dockPanelMoveFloatKeyDown does for the
            // move panel.
            if (e.KeyCode == Keys.Escape && dockPanelRefAxisMove.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
                dockPanelRefAxisMove.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void dockPanelRefAxisMove_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {

        }

        #endregion

        #region Control RenderOption
        /// <summary>
        /// Group 생성 및 해제
        /// </summary>
        private void btnAddGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // All grouping work is done by the current view's CreateGroup, and this handler
                // only adds the view check and the log.
                App.GetCurrent3DVIZDesignView().CreateGroup();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void ckTransparency_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // The check state is copied through the RenderForcedOpaque property, which also
                // updates the view. Rendering is then enabled through IVIZZARD.EnableRender, not
                // App.EnableRender.
                this.RenderForcedOpaque = ckTransparency.Checked;
                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The flag itself lives on the current 3D view, and both accessors fetch that view on
        /// every call. The check box only mirrors the value.
        /// </summary>
        public bool RenderForcedOpaque
        {
            get 
            {
                VIZDesignViewForm view = App.GetCurrent3DVIZDesignView();

                return view.RenderForcedOpaque;
            }
            set
            {
                // The handler is detached while Checked is set, so assigning the property from
                // code does not raise ckTransparency_CheckedChanged and re-enter this setter. It
                // is reattached right after.
                ckTransparency.CheckedChanged -= new ItemClickEventHandler(this.ckTransparency_CheckedChanged);
                ckTransparency.Checked = value;
                ckTransparency.CheckedChanged += new ItemClickEventHandler(this.ckTransparency_CheckedChanged);

                VIZDesignViewForm view = App.GetCurrent3DVIZDesignView();

                view.RenderForcedOpaque = value;
            }
        }
        #endregion

        #region btnMoveByAxis
        private void btnMoveByAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            //두축간 파트이동계측
            try
            {
                if (!App.IsCurrent3DView())
                    return;

                // The indices of the selected objects are collected only to test whether the
                // selection is empty.
                List<int> selectedPartList = IVIZZARD.GetSelectedObjects(App.vizzard, false).ConvertAll(n => n.Index);
                
                // The command is refused when nothing is selected or when the surface filter is
                // on. Both cases show the same message with an empty title.
                if (selectedPartList.Count == 0 || App.GetCurrent3DVIZDesignView().FilterSurface)
                {
                    XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource(@"MainForm.AddGeo2AxisPartMoveMeasure_Message001"), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The two-axis part move measurement starts in the engine, and the status bar text
                // and log follow only if that call succeeds.
                App.vizzard.AddGeo2AxisPartMoveMeasure();
                ShowStatusBarMessage(btnMoveByAxis.Caption, btnMoveByAxis.Description);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion  btnMoveByAxis

        #region btnCreateEdgeBy2SurfacePick

        private void btnCreateEdgeBy2SurfacePick_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The engine command runs first, then the button's caption and description go to
                // the status bar and the click is logged.
                App.vizzard.AddGeoCreateEdgeBy2SurfacePick();
                ShowStatusBarMessage(btnCreateEdgeBy2SurfacePick.Caption, btnCreateEdgeBy2SurfacePick.Description);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion btnCreateEdgeBy2SurfacePick
    }
}
