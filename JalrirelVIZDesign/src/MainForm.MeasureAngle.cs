/*
 * Starts the angle measurements, and one cylinder distance measurement, in the current 3D view
 * when their ribbon buttons are used. Each tool has three parts. A single-click handler passes its
 * button, the Checke3DModel predicate and its Do method to ProcessReview. A double-click handler
 * sets the button Down and checks btnRepeatMeasure. The Do method turns ControlHandle off, asks
 * IVIZZARD to add the measurement on App.vizzard, calls SetNewReviwCheck, logs, and shows the
 * button text in the status bar. The line, plane and gradient groups each have a parent button
 * that switches on a stored type field. The line and plane variants write that field, so the
 * parent replays the last variant chosen.
 */
namespace Jalrirel.VIZDesign
{
    using Aspose.Cells;
    using DevExpress.XtraTreeList;
    using AxVIZCore3DMLib;
    using VIZMConnector;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using Jalrirel.License;
    using Jalrirel.VIZDesign.Interface;
    using Jalrirel.VIZDesign.Main;
    using Jalrirel.VIZDesign.Util;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        /// <summary>
        /// Double-click on the cylinder distance button: it only sets button state and starts no
        /// measurement here. Setting Down holds the button pressed, and checking btnRepeatMeasure
        /// is the shared flag every double-click handler in this form sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCylinderDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Down is set before btnRepeatMeasure is checked. If the first assignment throws,
                // the repeat flag stays as it was.
                btnCylinderDistance.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                // Any exception is reported through ShowException and not rethrown, so an error in
                // one ribbon handler does not escape the event dispatch.
                ShowException(exception);
            }
        }

        /// <summary>
        /// Starts a cylinder distance measurement. It follows the same four steps as the angle Do
        /// methods, but logs without page or group captions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoCylinderDistanceMeasure(object sender, ItemClickEventArgs e)
        {
            // When the control handle toggle is on, ControlHandle is switched off before the new
            // measurement is added. Every Do method in this file makes the same check first.
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Asks IVIZZARD to add the measurement to the shared App.vizzard instance. This call
            // is the one line that differs between most Do methods.
            IVIZZARD.AddGeoCylinderDistanceMeasure(App.vizzard);
            // Looks up the current 3D design view on every call, so the review check goes to
            // whichever view is active at that moment. SetNewReviwCheck is called right after each
            // measurement is added.
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            // Passes only the event args, while the angle tools also pass rPageMeasure.Text and
            // rpgAngleMeasure.Text to another InsertFunctionLog overload.
            LogHelper.InsertFunctionLog(e);
            // Shows the button's Caption and Description in the status bar as feedback for the
            // tool just started.
            ShowStatusBarMessage(btnCylinderDistance.Caption, btnCylinderDistance.Description);
        }

        /// <summary>
        /// Single click on the detail angle button. It passes the button, the Checke3DModel
        /// predicate and DoDetailAngelMeasure to ProcessReview, which decides how the measurement
        /// is run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDetailAngelMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The predicate and the action are wrapped as delegates so ProcessReview can
                // handle any measurement button the same way. Every single-click handler in this
                // file uses this call shape.
                ProcessReview(btnDetailAngelMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoDetailAngelMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the detail angle button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDetailAngelMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnDetailAngelMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Starts a general angle measurement through AddGeoAngleMeasure on App.vizzard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoDetailAngelMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            IVIZZARD.AddGeoAngleMeasure(App.vizzard);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            // Logs with the measure page text and the angle group text. All angle Do methods in
            // this file use the same two captions.
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnDetailAngelMeasure.Caption, btnDetailAngelMeasure.Description);
        }

        /// <summary>
        /// Single click for the two-edge angle with no projection, run through ProcessReview with
        /// DoAddGeo2EdgeAngleMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeo2EdgeAngleMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeo2EdgeAngleMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the two-edge angle button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeo2EdgeAngleMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a two-edge angle measurement that is not projected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeo2EdgeAngleMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Passes true with ProjectionSurface.NONE. The XY, YZ and ZX variants below call the
            // same method with false and a named surface.
            IVIZZARD.AddGeo2EdgeAngleMeasure(App.vizzard, true, ProjectionSurface.NONE);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeo2EdgeAngleMeasure.Caption, btnAddGeo2EdgeAngleMeasure.Description);
        }

        /// <summary>
        /// Single click for the two-surface angle, run through ProcessReview with
        /// DoAddGeo2SurfaceAngleMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2SurfaceAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeo2SurfaceAngleMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeo2SurfaceAngleMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the two-surface angle button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2SurfaceAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeo2SurfaceAngleMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a two-surface angle measurement through AddGeo2SurfaceAngleMeasure. It is not part
        /// of a group, so no type field is stored and ProcessGroupButton is not called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeo2SurfaceAngleMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // No projection surface argument is passed here, unlike the two-edge call.
            IVIZZARD.AddGeo2SurfaceAngleMeasure(App.vizzard);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeo2SurfaceAngleMeasure.Caption, btnAddGeo2SurfaceAngleMeasure.Description);
        }

        /// <summary>
        /// Single click for the pin angle tool, run through ProcessReview with DoPinAngle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPinAngle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnPinAngle, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoPinAngle), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the pin angle button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPinAngle_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnPinAngle.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Starts the pin angle tool, which calls AddGeoCylinderPlaneAngle on App.vizzard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoPinAngle(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            IVIZZARD.AddGeoCylinderPlaneAngle(App.vizzard);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnPinAngle.Caption, btnPinAngle.Description);
        }

        /// <summary>
        /// Handles the line-angle group button. It passes btnAngelLineMeasure, not a button named
        /// after this handler, along with DoAngelLineMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAngelMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAngelLineMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAngelLineMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the line-angle group button: it holds btnAngelLineMeasure down and
        /// checks btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAngelLineMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAngelLineMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Replays the last chosen two-edge projected angle. It reads AngleLineMeasureButtonType,
        /// which the XY, YZ and ZX Do methods set, and calls the matching method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAngelLineMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // If the stored value matches none of the three cases, no measurement is added. Only
            // the review check after the switch runs.
            switch (AngleLineMeasureButtonType)
            {
                // For example, if XY was last picked, DoAddGeo2EdgeAngleXYMeasure runs again. That
                // rewrites the same type, logs, updates the status bar and calls
                // ProcessGroupButton.
                case AngleLineMeasure._2EdgeXYAngle:
                    DoAddGeo2EdgeAngleXYMeasure(sender, e);
                    break;

                case AngleLineMeasure._2EdgeYZAngle:
                    DoAddGeo2EdgeAngleYZMeasure(sender, e);
                    break;

                // _2EdgeZXAngle maps to DoAddGeo2EdgeAngleXZMeasure. That method passes
                // ProjectionSurface.ZX.
                case AngleLineMeasure._2EdgeZXAngle:
                    DoAddGeo2EdgeAngleXZMeasure(sender, e);
                    break;
            }
            // Runs after whichever branch was taken, so on a match SetNewReviwCheck is called
            // twice: once in the variant and once here.
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
        }

        /// <summary>
        /// Single click for the XY-projected two-edge angle, run through ProcessReview with
        /// DoAddGeo2EdgeAngleXYMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleXYMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeo2EdgeAngleXYMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeo2EdgeAngleXYMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the XY two-edge button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleXYMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeo2EdgeAngleXYMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a two-edge angle measured on the XY projection surface. It also records this choice
        /// so the group button repeats it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeo2EdgeAngleXYMeasure(object sender, ItemClickEventArgs e)
        {
            // The type is stored before anything else, so it is recorded even if a later call
            // throws. DoAngelLineMeasure reads this field to pick its branch.
            AngleLineMeasureButtonType = AngleLineMeasure._2EdgeXYAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Passes false with ProjectionSurface.XY, unlike the unprojected call that passes true
            // with NONE.
            IVIZZARD.AddGeo2EdgeAngleMeasure(App.vizzard, false, ProjectionSurface.XY);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeo2EdgeAngleXYMeasure.Caption, btnAddGeo2EdgeAngleXYMeasure.Description);
            // Passes the group's parent button btnAngelLineMeasure to ProcessGroupButton, after
            // the measurement has been started and logged.
            ProcessGroupButton(btnAngelLineMeasure);
        }

        /// <summary>
        /// Single click for the YZ-projected two-edge angle, run through ProcessReview with
        /// DoAddGeo2EdgeAngleYZMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleYZMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeo2EdgeAngleYZMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeo2EdgeAngleYZMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the YZ two-edge button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleYZMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeo2EdgeAngleYZMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a two-edge angle on the YZ projection surface. The steps are the same as the XY
        /// variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeo2EdgeAngleYZMeasure(object sender, ItemClickEventArgs e)
        {
            // Records _2EdgeYZAngle so the next parent click on btnAngelLineMeasure goes to this
            // method.
            AngleLineMeasureButtonType = AngleLineMeasure._2EdgeYZAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            IVIZZARD.AddGeo2EdgeAngleMeasure(App.vizzard, false, ProjectionSurface.YZ);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeo2EdgeAngleYZMeasure.Caption, btnAddGeo2EdgeAngleYZMeasure.Description);
            ProcessGroupButton(btnAngelLineMeasure);
        }

        /// <summary>
        /// Single click for the XZ-named two-edge angle, run through ProcessReview with
        /// DoAddGeo2EdgeAngleXZMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleXZMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeo2EdgeAngleXZMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeo2EdgeAngleXZMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the XZ-named two-edge button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeo2EdgeAngleXZMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeo2EdgeAngleXZMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a two-edge angle on the ZX projection surface. The method name says XZ, but the
        /// stored type and the surface both use ZX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeo2EdgeAngleXZMeasure(object sender, ItemClickEventArgs e)
        {
            // Stores _2EdgeZXAngle, the value DoAngelLineMeasure maps back to this method.
            AngleLineMeasureButtonType = AngleLineMeasure._2EdgeZXAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            IVIZZARD.AddGeo2EdgeAngleMeasure(App.vizzard, false, ProjectionSurface.ZX);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeo2EdgeAngleXZMeasure.Caption, btnAddGeo2EdgeAngleXZMeasure.Description);
            ProcessGroupButton(btnAngelLineMeasure);
        }

        /// <summary>
        /// Single click for the plane-angle group button, run through ProcessReview with
        /// DoAngelPlaneMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAngelPlaneMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAngelPlaneMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAngelPlaneMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the plane-angle group button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAngelPlaneMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAngelPlaneMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Replays the last chosen surface-to-plane angle. It reads AngleSurfaceMeasureButtonType,
        /// which the XY, YZ and ZX surface Do methods write.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAngelPlaneMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // An unmatched stored value adds no measurement. Only the trailing review check runs.
            switch (AngleSurfaceMeasureButtonType)
            {
                case AngleSurfaceMeasure.SurfaceXYPlaneAngle:
                    DoAddGeoSurfaceXYPlaneAngleMeasure(sender, e);
                    break;

                case AngleSurfaceMeasure.SurfaceYZPlaneAngle:
                    DoAddGeoSurfaceYZPlaneAngleMeasure(sender, e);
                    break;

                case AngleSurfaceMeasure.SurfaceZXPlaneAngle:
                    DoAddGeoSurfaceZXPlaneAngleMeasure(sender, e);
                    break;
            }
            // Called after the switch, so on a match the review check runs twice: once in the
            // variant and once here.
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
        }

        /// <summary>
        /// Single click for the surface-to-XY-plane angle, run through ProcessReview with
        /// DoAddGeoSurfaceXYPlaneAngleMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeoSurfaceXYPlaneAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeoSurfaceXYPlaneAngleMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeoSurfaceXYPlaneAngleMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the surface-to-XY-plane button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeoSurfaceXYPlaneAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeoSurfaceXYPlaneAngleMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a surface-to-XY-plane angle measurement and records it as the plane group's current
        /// choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeoSurfaceXYPlaneAngleMeasure(object sender, ItemClickEventArgs e)
        {
            // Written first so DoAngelPlaneMeasure picks this branch on its next call.
            AngleSurfaceMeasureButtonType = AngleSurfaceMeasure.SurfaceXYPlaneAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Each plane has its own IVIZZARD method, instead of one method with a projection
            // argument as in the two-edge group.
            IVIZZARD.AddGeoSurfaceXYPlaneAngleMeasure(App.vizzard);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeoSurfaceXYPlaneAngleMeasure.Caption, btnAddGeoSurfaceXYPlaneAngleMeasure.Description);
            // Hands the plane group's parent button btnAngelPlaneMeasure to ProcessGroupButton.
            ProcessGroupButton(btnAngelPlaneMeasure);
        }

        /// <summary>
        /// Single click for the surface-to-YZ-plane angle, run through ProcessReview with
        /// DoAddGeoSurfaceYZPlaneAngleMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeoSurfaceYZPlaneAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeoSurfaceYZPlaneAngleMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeoSurfaceYZPlaneAngleMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the surface-to-YZ-plane button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeoSurfaceYZPlaneAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeoSurfaceYZPlaneAngleMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a surface-to-YZ-plane angle. The steps are the same as the XY plane variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeoSurfaceYZPlaneAngleMeasure(object sender, ItemClickEventArgs e)
        {
            // Records SurfaceYZPlaneAngle for the next parent click.
            AngleSurfaceMeasureButtonType = AngleSurfaceMeasure.SurfaceYZPlaneAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            IVIZZARD.AddGeoSurfaceYZPlaneAngleMeasure(App.vizzard);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeoSurfaceYZPlaneAngleMeasure.Caption, btnAddGeoSurfaceYZPlaneAngleMeasure.Description);
            ProcessGroupButton(btnAngelPlaneMeasure);
        }

        /// <summary>
        /// Single click for the surface-to-ZX-plane angle, run through ProcessReview with
        /// DoAddGeoSurfaceZXPlaneAngleMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeoSurfaceZXPlaneAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnAddGeoSurfaceZXPlaneAngleMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoAddGeoSurfaceZXPlaneAngleMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the surface-to-ZX-plane button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddGeoSurfaceZXPlaneAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAddGeoSurfaceZXPlaneAngleMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Adds a surface-to-ZX-plane angle and makes it the plane group's current choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoAddGeoSurfaceZXPlaneAngleMeasure(object sender, ItemClickEventArgs e)
        {
            // Records SurfaceZXPlaneAngle, the value DoAngelPlaneMeasure maps back to this method.
            AngleSurfaceMeasureButtonType = AngleSurfaceMeasure.SurfaceZXPlaneAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            IVIZZARD.AddGeoSurfaceZXPlaneAngleMeasure(App.vizzard);
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
            LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgAngleMeasure.Text, e);
            ShowStatusBarMessage(btnAddGeoSurfaceZXPlaneAngleMeasure.Caption, btnAddGeoSurfaceZXPlaneAngleMeasure.Description);
            ProcessGroupButton(btnAngelPlaneMeasure);
        }

        /// <summary>
        /// Single click for the gradient-angle group button, run through ProcessReview with
        /// DoGradientAngle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGradientAngle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnGradientAngle, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoGradientAngle), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the gradient-angle group button: it holds the button down and checks
        /// btnRepeatMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGradientAngle_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnGradientAngle.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Runs the gradient-angle axis variant named by GradientAngleButtonType: X, Y or Z.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoGradientAngle(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // Each case calls the axis method with the same sender and args. If no case matches,
            // no measurement is started.
            switch (GradientAngleButtonType)
            {
                case GradientAngle.GradientXAxisAngle:
                    DoGeoGradientXAxisAngleMeasure(sender, e);
                    break;

                case GradientAngle.GradientYAxisAngle:
                    DoGeoGradientYAxisAngleMeasure(sender, e);
                    break;

                case GradientAngle.GradientZAxisAngle:
                    DoGeoGradientZAxisAngleMeasure(sender, e);
                    break;
            }
            // The review check runs after the switch whatever branch was taken.
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
        }

        /// <summary>
        /// Single click for the X-axis gradient angle, run through ProcessReview with
        /// DoGeoGradientXAxisAngleMeasure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGeoGradientXAxisAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(btnGeoGradientXAxisAngleMeasure, new Predicate<BarButtonItem>(Checke3DModel), new Action<object, ItemClickEventArgs>(DoGeoGradientXAxisAngleMeasure), sender, e);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Double-click on the X-axis gradient button: it holds the button down and checks
        /// btnRepeatMeasure, like every other measurement button here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGeoGradientXAxisAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnGeoGradientXAxisAngleMeasure.Down = true;
                btnRepeatMeasure.Checked = true;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }
    }
}
