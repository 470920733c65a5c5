/*
 * Ribbon handlers for 3D measurements on the main form. Most measurement buttons use the same
 * pattern: the click handler passes the button, Checke3DModel as a precondition and a Do* action
 * to ProcessReview. A double click presses the button and turns on repeat mode. Each Do* action
 * turns off the control handle, asks App.vizzard to start one kind of measurement, calls
 * SetNewReviwCheck on the view's measurement controller, logs the click and writes the button's
 * text to the status bar. The hole-centre command skips ProcessReview and runs a one-shot
 * measurement behind a wait form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalrirel.License;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using ResourceManager = Jalrirel.VIZDesign.Util.ResourceManager;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region Measure control

        /// <summary>
        /// The getter returns the stored mode. The setter copies caption, large and small glyph,
        /// description and hint from one of the three plane-angle buttons onto the shared
        /// btnAngelPlaneMeasure, so it shows the chosen mode. A value outside the three cases
        /// leaves the button as it was but is still stored.
        /// </summary>
        public AngleSurfaceMeasure AngleSurfaceMeasureButtonType
        {
            get
            {
                return _AngleSurfaceMeasureButtonType;
            }
            set
            {
                // Example: assigning SurfaceYZPlaneAngle gives btnAngelPlaneMeasure the YZ
                // button's caption, both icons, description and hint.
                switch (value)
                {
                    case AngleSurfaceMeasure.SurfaceXYPlaneAngle:
                        btnAngelPlaneMeasure.Caption = btnAddGeoSurfaceXYPlaneAngleMeasure.Caption;
                        btnAngelPlaneMeasure.LargeGlyph = btnAddGeoSurfaceXYPlaneAngleMeasure.LargeGlyph;
                        btnAngelPlaneMeasure.Glyph = btnAddGeoSurfaceXYPlaneAngleMeasure.Glyph;
                        btnAngelPlaneMeasure.Description = btnAddGeoSurfaceXYPlaneAngleMeasure.Description;
                        btnAngelPlaneMeasure.Hint = btnAddGeoSurfaceXYPlaneAngleMeasure.Hint;
                        break;
                    case AngleSurfaceMeasure.SurfaceYZPlaneAngle:
                        btnAngelPlaneMeasure.Caption = btnAddGeoSurfaceYZPlaneAngleMeasure.Caption;
                        btnAngelPlaneMeasure.LargeGlyph = btnAddGeoSurfaceYZPlaneAngleMeasure.LargeGlyph;
                        btnAngelPlaneMeasure.Glyph = btnAddGeoSurfaceYZPlaneAngleMeasure.Glyph;
                        btnAngelPlaneMeasure.Description = btnAddGeoSurfaceYZPlaneAngleMeasure.Description;
                        btnAngelPlaneMeasure.Hint = btnAddGeoSurfaceYZPlaneAngleMeasure.Hint;
                        break;
                    case AngleSurfaceMeasure.SurfaceZXPlaneAngle:
                        btnAngelPlaneMeasure.Caption = btnAddGeoSurfaceZXPlaneAngleMeasure.Caption;
                        btnAngelPlaneMeasure.LargeGlyph = btnAddGeoSurfaceZXPlaneAngleMeasure.LargeGlyph;
                        btnAngelPlaneMeasure.Glyph = btnAddGeoSurfaceZXPlaneAngleMeasure.Glyph;
                        btnAngelPlaneMeasure.Description = btnAddGeoSurfaceZXPlaneAngleMeasure.Description;
                        btnAngelPlaneMeasure.Hint = btnAddGeoSurfaceZXPlaneAngleMeasure.Hint;
                        break;
                }
                // The field is written only after the button is updated, so if a copy throws, the
                // getter keeps returning the previous mode.
                _AngleSurfaceMeasureButtonType = value;
            }
        }

        #region Mesaure control event

        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        private void InitMeasure()
        {
        }

        /// <summary>
        /// Mirrors the repeat toggle into RepeatMeasure. Exceptions are shown with ShowException
        /// instead of leaving the event handler.
        /// </summary>
        private void btnRepeatMeasure_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                RepeatMeasure = btnRepeatMeasure.Checked;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Mirrors the add toggle into MeasureAdd, with the same exception handling as the repeat
        /// toggle.
        /// </summary>
        private void btnMeasureAdd_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                MeasureAdd = btnMeasureAdd.Checked;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Deletes only the selected measurements of the current 3D view.
        /// </summary>
        private void btnMeasureSeletedRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // When the active view is not 3D the handler returns silently, and no log entry is
                // written.
                if (App.IsCurrent3DView() == false)
                    return;

                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.DeleteSelectedMeasure();

                // The log is written after the delete call, so a delete that throws leaves no log
                // entry.
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Removes every measurement in the current 3D view, with the same 3D guard and log order
        /// as the selected-delete handler.
        /// </summary>
        private void btnDeleteAllMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;

                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.DeleteAllMeasuremet();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Passes true to MeasurementShowHide to make all measurements visible; the hide handler
        /// below passes false.
        /// </summary>
        private void btnMeasureAllShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;
                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.MeasurementShowHide(true);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Hides all measurements; nothing happens outside a 3D view.
        /// </summary>
        private void btnMeasureAllHide_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;
                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.MeasurementShowHide(false);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Precondition passed to ProcessReview. It returns true only when the current view is 3D.
        /// The button argument is not read, and no message is shown on failure.
        /// </summary>
        private bool Checke3DModel(BarButtonItem check)
        {
            if (App.IsCurrent3DView() == false)
                return false;
            return true;
        }

        /// <summary>
        /// Stricter precondition: the view must be 3D and surface filtering must be off.
        /// </summary>
        private bool CheckeOnSelectSolid(BarButtonItem check)
        {
            if (Checke3DModel(check) == false)
                return false;
            // With FilterSurface on, the user gets a warning dialog and the check fails.
            if (App.GetCurrent3DVIZDesignView().FilterSurface == true)
            {
                XtraMessageBox.Show(ResourceManager.GetResource("nsgc2el7xh_49bBmh", "우선 면 선택을 설정해 주십시오."),
                   ResourceManager.GetResource("ks8k4p6nbp_nvpepWe", "3DView 측정 작업 정보"), MessageBoxButtons.OK,
                   MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #region Mesaure control Clik event

        /// <summary>
        /// The button, Checke3DModel as the gate and DoCoordMesasure as the action go to
        /// ProcessReview, which decides whether and when the action runs.
        /// </summary>
        private void btnCoordMesasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnCoordMesasure, Checke3DModel, DoCoordMesasure, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// A double click leaves the button pressed and checks the repeat toggle, so the
        /// measurement mode stays selected.
        /// </summary>
        private void btnCoordMesasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnCoordMesasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Starts a coordinate measurement. Of the four flags given to
        /// AddPosLengthRadiusMeasureOption, this handler sets only the first; the length, radius
        /// and diameter handlers set the second, third and fourth.
        /// </summary>
        private void DoCoordMesasure(object sender, ItemClickEventArgs e)
        {
            // ControlHandle is cleared only when its button is checked, so handle mode is off
            // before the measurement starts.
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Flags here are true, false, false, false; only one flag is ever true across the four
            // handlers that use this call.
            App.vizzard.AddPosLengthRadiusMeasureOption(true, false, false, false);
            // Runs after the measurement is requested, so the controller registers the new review
            // for this measurement.
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(e);

            // The status bar shows the caption and description of the button that started the
            // mode.
            ShowStatusBarMessage(btnCoordMesasure.Caption, btnCoordMesasure.Description);
        }

        private void btnlengthMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnlengthMeasure, Checke3DModel, DoLengthMeasure, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnlengthMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnlengthMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void DoLengthMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Length mode: only the second of the four flags is true.
            App.vizzard.AddPosLengthRadiusMeasureOption(false, true, false, false);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();


            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnlengthMeasure.Caption, btnlengthMeasure.Description);
        }

        private void btnNormalAngleMesaure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Surface-normal angle goes through the same ProcessReview gate as the other
                // measurements.
                ProcessReview(btnNormalAngleMesaure, Checke3DModel, DoNormalAngleMesaure, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnNormalAngleMesaure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnNormalAngleMesaure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void DoNormalAngleMesaure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Surface-normal angle uses its own vizzard call instead of the four-flag option call.
            App.vizzard.AddGeoSurfaceNormalMeasure();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnNormalAngleMesaure.Caption, btnNormalAngleMesaure.Description);
        }

        private void btnRadiusMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Radius measurement, gated the same way as coordinate and length.
                ProcessReview(btnRadiusMeasure, Checke3DModel, DoRadiusMeasure, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnRadiusMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnRadiusMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void DoRadiusMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Radius mode: only the third flag is true.
            App.vizzard.AddPosLengthRadiusMeasureOption(false, false, true, false);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
           

            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnRadiusMeasure.Caption, btnRadiusMeasure.Description);
        }

        private void btnDiameterMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnDiameterMeasure, Checke3DModel, DoDiameterMeasure, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnDiameterMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnDiameterMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void DoDiameterMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Diameter mode: only the fourth flag is true.
            App.vizzard.AddPosLengthRadiusMeasureOption(false, false, false, true);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            

            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnDiameterMeasure.Caption, btnDiameterMeasure.Description);
        }

        /// <summary>
        /// Hole-centre measurement runs at once instead of entering an interactive mode. It works
        /// on the current selection, or on surfaces when surface filtering is on, and puts the
        /// results in a new measurement folder.
        /// </summary>
        private void btnHoleCoord_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any active review is cancelled first, so the one-shot measurement does not
                // overlap an interactive one.
                CancelReview(true);

                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }

                // The command needs either selected objects or surface filtering. Example: with 0
                // selected objects and FilterSurface false, the button is released and an
                // information box appears. With 0 selected and FilterSurface true, it goes on down
                // the surface path.
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0 && App.GetCurrent3DVIZDesignView().FilterSurface == false)
                {
                    btnHoleCoord.Down = false;
                    XtraMessageBox.Show(
                        ResourceManager.GetResource("lxlsvpi3el_6PZ5r2", "선택된 객체가 없습니다."),
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A wait form covers the computation. Its description is set to empty so only the
                // caption shows.
                App.SplashScreenManager.ShowWaitForm();
                App.SplashScreenManager.SetWaitFormCaption(ResourceManager.GetResource("mmh7muihlx_j1Qs8C", "홀 중심좌표 측정"));
                App.SplashScreenManager.SetWaitFormDescription("");

                // The controller supplies a new folder name, which is passed to the vizzard call
                // so this run's hole results are grouped together.
                var measureFolderName = App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.GetNewHoleMeasureFolderName();

                try
                {
                    // FilterSurface picks the surface-based or part-based variant. Both get the
                    // same two boolean arguments.
                    if (App.GetCurrent3DVIZDesignView().FilterSurface)
                        App.vizzard.AddGeoHoleCenterInSamePlaneBySurfaceSelecttionIm(measureFolderName, false, true);
                    else
                        App.vizzard.AddGeoHoleCenterInSamePlaneByPartSelecttionIm(measureFolderName, false, true);
                }
                catch (Exception err)
                {
                    // The wait form is closed before the exception is passed on, so it does not
                    // stay open; the outer catch then shows the error.
                    App.SplashScreenManager.CloseWaitForm();
                    throw err;
                }
            // The view is redrawn so the new hole measurements appear, then the wait form is
            // closed.
            App.GetCurrent3DVIZDesignView().ReviewCtrl.Redraw();
            App.SplashScreenManager.CloseWaitForm();
            var str = Path.GetTempFileName();
            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnHoleCoord.Caption, btnHoleCoord.Description);
                // The button is released at the end because this command does not leave a mode
                // active.
                btnHoleCoord.Down = false;

            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// The body is empty, so a double click on the hole-centre button does nothing beyond its
        /// click.
        /// </summary>
        private void btnHoleCoord_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btn3PointRadius_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Three-point circle radius, gated by ProcessReview and Checke3DModel like the
                // other measurement modes.
                ProcessReview(btn3PointRadius, Checke3DModel, Do3PointRadius, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btn3PointRadius_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btn3PointRadius.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void Do3PointRadius(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // The radius comes from a circle through three picked positions, via a dedicated
            // vizzard call.
            App.vizzard.AddGeo3PosCircleRadiusMeasure();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
           

            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btn3PointRadius.Caption, btn3PointRadius.Description);
        }

        private void btnSlotHoleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Slot-hole distance, using the usual gate and action pair.
                ProcessReview(btnSlotHoleMeasure, Checke3DModel, DoSlotHoleMeasure, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnSlotHoleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnSlotHoleMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void DoSlotHoleMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // The slot-hole distance measurement has its own vizzard entry point.
            App.vizzard.AddGeoSlotHoleDistanceMeasure();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
           

            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnSlotHoleMeasure.Caption, btnSlotHoleMeasure.Description);
        }

        private void btnHoleDepth_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Hole depth goes through ProcessReview. The variant is chosen inside DoHoleDepth,
                // not here.
                ProcessReview(btnHoleDepth, Checke3DModel, DoHoleDepth, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnHoleDepth_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnHoleDepth.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void DoHoleDepth(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // With btnHallLevel checked, the multi-depth hole measurement starts. Otherwise the
            // single depth-position-radius measurement starts.
            if (btnHallLevel.Checked)
            {
                App.vizzard.AddGeoHoleMultiDepthMeasure();
            }
            else
            {
                App.vizzard.AddGeoHoleDepthPosRadiusMeasure();
            }
            // SetNewReviwCheck runs after either branch, so both depth variants register the same
            // way.
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            
            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnHoleDepth.Caption, btnHoleDepth.Description);
        }

        private void btnGeoDistanceMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // General geometric distance, gated the same way as the other measurements.
                ProcessReview(btnGeoDistanceMeasure, Checke3DModel, DoGeoDistanceMeasure, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnGeoDistanceMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnGeoDistanceMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void DoGeoDistanceMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            App.vizzard.AddGeoDistanceMeasure();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            

            LogHelper.InsertFunctionLog(e);

            ShowStatusBarMessage(btnGeoDistanceMeasure.Caption, btnGeoDistanceMeasure.Description);
        }
           
        private void btnAxisDistance_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Axis distance passes DoAxisDistance to ProcessReview; the axis is chosen by the
                // current button mode.
                ProcessReview(btnAxisDistance, Checke3DModel, DoAxisDistance, sender, e);
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        private void btnAxisDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAxisDistance.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception err)
            {
                ShowException(err);
            }
        }

        /// <summary>
        /// Dispatches on AxisDistanceButtonType to the X, Y or Z handler; any other value does
        /// nothing. Unlike the other Do* actions, this method does not itself clear the control
        /// handle, call SetNewReviwCheck, log or update the status bar.
        /// </summary>
        private void DoAxisDistance(object sender, ItemClickEventArgs e)
        {
            switch (AxisDistanceButtonType)
            {
                case AxisDistance.XAxisDistance:
                    DoAddGeoDistanceXAxisMeasure(sender, e);          
                    break;
                case AxisDistance.YAxisDistance:
                    DoddGeoDistanceYAxisMeasure(sender, e);      
                    break;
                case AxisDistance.ZAxisDistance:
                    DoAddGeoDistanceZAxisMeasure(sender, e);
                    break;
            }
        }

        #endregion

        #endregion
        #endregion
    }
}
