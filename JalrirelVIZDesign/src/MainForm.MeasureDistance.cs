/*
 * Starts distance measurements from the ribbon's measure buttons. Each measurement has three
 * methods. The ItemClick handler passes the button, Checke3DModel and a Do method to ProcessReview
 * inside a try/catch, and any exception goes to ShowException. The ItemDoubleClick handler presses
 * the button down and checks btnRepeatMeasure. The Do method adds the measure through IVIZZARD
 * with App.vizzard, logs the click and shows the button's caption and description in the status
 * bar. All Do methods except DoMaxVerticalDistance first clear ControlHandle when btnControlHandle
 * is checked and then call SetNewReviwCheck on the current view's measurement control. The three
 * fixed-axis Do methods also store AxisDistanceButtonType and end by calling
 * ProcessGroupButton(btnAxisDistance).
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
	public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
	{
		/// <summary>
		/// The button, Checke3DModel and DoAddGeoDistanceXAxisMeasure go to ProcessReview as
		/// arguments, so from this handler the Do method is reached only through ProcessReview. Any
		/// exception raised along that path is caught here and handed to ShowException instead of
		/// leaving the ribbon event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddGeoDistanceXAxisMeasur_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnAddGeoDistanceXAxisMeasure, Checke3DModel, DoAddGeoDistanceXAxisMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// The double-click handler adds no measure and calls no IVIZZARD method. It only changes
		/// button state: this button goes down and btnRepeatMeasure becomes checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddGeoDistanceXAxisMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnAddGeoDistanceXAxisMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoAddGeoDistanceXAxisMeasure(object sender, ItemClickEventArgs e)
		{
			// The axis choice is stored before IVIZZARD is called, so AxisDistanceButtonType
			// already reads XAxisDistance when the measure is added and when ProcessGroupButton
			// runs at the end.
			AxisDistanceButtonType = AxisDistance.XAxisDistance;
			// ControlHandle is set to false only when btnControlHandle is checked. When that
			// button is unchecked, the property is left as it is and its setter does not run.
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			// The review check, log entry and status message below all come after this call. An
			// exception thrown here skips them and ends in the click handler's catch.
			IVIZZARD.AddGeoDistanceXAxisMeasure(App.vizzard);
			// The current 3D view is looked up again on every call, so SetNewReviwCheck reaches
			// whichever view is current at the moment of the click.
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			// This overload receives the ribbon page and group captions along with the event
			// arguments. Several Do methods further down log with the event arguments alone.
			LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgDistanceMeasure.Text, e);
			// The status text comes from the clicked button's own Caption and Description, so
			// changing that button's text in the designer changes this message.
			ShowStatusBarMessage(btnAddGeoDistanceXAxisMeasure.Caption, btnAddGeoDistanceXAxisMeasure.Description);
			// All three fixed-axis methods end with the same btnAxisDistance call. It runs after
			// AxisDistanceButtonType has been set, so the axis picked by this click is already
			// stored when it runs.
			ProcessGroupButton(btnAxisDistance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddGeoDistanceYAxisMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The Y-axis Do method is named DoddGeoDistanceYAxisMeasure, so renaming it means
				// changing this delegate argument as well.
				ProcessReview(btnAddGeoDistanceYAxisMeasure, Checke3DModel, DoddGeoDistanceYAxisMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddGeoDistanceYAxisMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// As with the X axis, the double-click only sets Down on this button and checks
				// btnRepeatMeasure.
				btnAddGeoDistanceYAxisMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoddGeoDistanceYAxisMeasure(object sender, ItemClickEventArgs e)
		{
			// Same order of steps as the X-axis method. Only the stored YAxisDistance value and
			// the IVIZZARD call differ, so a change to one axis method normally belongs in all
			// three.
			AxisDistanceButtonType = AxisDistance.YAxisDistance;
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoDistanceYAxisMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgDistanceMeasure.Text, e);
			ShowStatusBarMessage(btnAddGeoDistanceYAxisMeasure.Caption, btnAddGeoDistanceYAxisMeasure.Description);
			ProcessGroupButton(btnAxisDistance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddGeoDistanceZAxisMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnAddGeoDistanceZAxisMeasure, Checke3DModel, DoAddGeoDistanceZAxisMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddGeoDistanceZAxisMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnAddGeoDistanceZAxisMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoAddGeoDistanceZAxisMeasure(object sender, ItemClickEventArgs e)
		{
			// ZAxisDistance is stored first, so the closing ProcessGroupButton(btnAxisDistance)
			// runs with the Z axis recorded.
			AxisDistanceButtonType = AxisDistance.ZAxisDistance;
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoDistanceZAxisMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgDistanceMeasure.Text, e);
			ShowStatusBarMessage(btnAddGeoDistanceZAxisMeasure.Caption, btnAddGeoDistanceZAxisMeasure.Description);
			ProcessGroupButton(btnAxisDistance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnGeoDistanceCustomAxisMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The custom-axis path goes through the same ProcessReview call with Checke3DModel
				// as the fixed-axis buttons.
				ProcessReview(btnGeoDistanceCustomAxisMeasure, Checke3DModel, DoGeoDistanceCustomAxisMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnGeoDistanceCustomAxisMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnGeoDistanceCustomAxisMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// Unlike the three fixed-axis methods, this sets no AxisDistanceButtonType and makes no
		/// ProcessGroupButton call. AxisDistanceButtonType therefore keeps whatever value the last
		/// fixed-axis click stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoGeoDistanceCustomAxisMeasure(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoDistanceCustomAxisMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			// Logged with the event arguments only, without the page and group captions that the
			// axis, minimum and maximum methods pass.
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnGeoDistanceCustomAxisMeasure.Caption, btnGeoDistanceCustomAxisMeasure.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMiniumDistance_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnMiniumDistance, Checke3DModel, DoMiniumDistance, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMiniumDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnMiniumDistance.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// Minimum distance follows the shared sequence and logs with page and group captions. It
		/// leaves AxisDistanceButtonType and the axis group button untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoMiniumDistance(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoMinDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgDistanceMeasure.Text, e);
			ShowStatusBarMessage(btnMiniumDistance.Caption, btnMiniumDistance.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMaxDistance_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnMaxDistance, Checke3DModel, DoMaxDistance, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMaxDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnMaxDistance.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// Same sequence as the minimum method, differing only in the IVIZZARD call and the button
		/// whose text reaches the status bar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoMaxDistance(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoMaxDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgDistanceMeasure.Text, e);
			ShowStatusBarMessage(btnMaxDistance.Caption, btnMaxDistance.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnGeoParallelPlaneDistanceMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnGeoParallelPlaneDistanceMeasure, Checke3DModel, DoGeoParallelPlaneDistanceMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnGeoParallelPlaneDistanceMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnGeoParallelPlaneDistanceMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoGeoParallelPlaneDistanceMeasure(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoParallelPlaneDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			// Logged with the event arguments alone, like the custom-axis method.
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnGeoParallelPlaneDistanceMeasure.Caption, btnGeoParallelPlaneDistanceMeasure.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMinVerticalDistance_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnMinVerticalDistance, Checke3DModel, DoMinVerticalDistance, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMinVerticalDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnMinVerticalDistance.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// The minimum vertical button maps to AddGeoNormalMinDistanceMeasure, so the IVIZZARD
		/// method name does not follow the button name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoMinVerticalDistance(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoNormalMinDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgDistanceMeasure.Text, e);
			ShowStatusBarMessage(btnMinVerticalDistance.Caption, btnMinVerticalDistance.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMaxVerticalDistance_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnMaxVerticalDistance, Checke3DModel, DoMaxVerticalDistance, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMaxVerticalDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnMaxVerticalDistance.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// This is the one Do method in the file that neither clears ControlHandle nor calls
		/// SetNewReviwCheck. It adds the surface-to-surface maximum height measure, logs with page
		/// and group captions and shows the status message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoMaxVerticalDistance(object sender, ItemClickEventArgs e)
		{
			IVIZZARD.AddGeoSurfaceSurfaceMaxHeight(App.vizzard);
			LogHelper.InsertFunctionLog(rPageMeasure.Text, rpgDistanceMeasure.Text, e);
			ShowStatusBarMessage(btnMaxVerticalDistance.Caption, btnMaxVerticalDistance.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOnePointFixedLinkedDistanceMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnOnePointFixedLinkedDistanceMeasure, Checke3DModel, DoOnePointFixedLinkedDistanceMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOnePointFixedLinkedDistanceMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnOnePointFixedLinkedDistanceMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// The one-point fixed linked measure follows the shared sequence and logs with the event
		/// arguments only.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoOnePointFixedLinkedDistanceMeasure(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoOnePointFixedLinkedDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnOnePointFixedLinkedDistanceMeasure.Caption, btnOnePointFixedLinkedDistanceMeasure.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnLinkedDistanceMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnLinkedDistanceMeasure, Checke3DModel, DoLinkedDistanceMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnLinkedDistanceMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnLinkedDistanceMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// The linked distance measure follows the same steps as the one-point fixed variant above,
		/// differing only in its IVIZZARD call and button.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoLinkedDistanceMeasure(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoLinkedDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnLinkedDistanceMeasure.Caption, btnLinkedDistanceMeasure.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnThickness_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnThickness, Checke3DModel, DoThickness, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnThickness_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnThickness.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// The thickness button maps to AddGeoSurfacePickThicknessMeasure and logs without page or
		/// group captions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoThickness(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoSurfacePickThicknessMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnThickness.Caption, btnThickness.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPinDistanceMeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnPinDistanceMeasure, Checke3DModel, DoPinDistanceMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPinDistanceMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnPinDistanceMeasure.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// The pin distance button maps to AddGeoCylinderPlaneDistance, so the IVIZZARD method name
		/// differs from the button name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoPinDistanceMeasure(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoCylinderPlaneDistance(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnPinDistanceMeasure.Caption, btnPinDistanceMeasure.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCylinderMiniumDistance_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnCylinderMiniumDistance, Checke3DModel, DoCylinderMiniumDistanceMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCylinderMiniumDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnCylinderMiniumDistance.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// The cylinder minimum distance measure clears ControlHandle when needed, then adds the
		/// measure, marks the review check, logs with the event arguments and updates the status
		/// bar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoCylinderMiniumDistanceMeasure(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoCylinderMinDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnCylinderMiniumDistance.Caption, btnCylinderMiniumDistance.Description);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAxisCylinderMiniumDistance_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnAxisCylinderMiniumDistance, Checke3DModel, DoAxisCylinderMiniumDistanceMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAxisCylinderMiniumDistance_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				btnAxisCylinderMiniumDistance.Down = true;
				btnRepeatMeasure.Checked = true;
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		/// <summary>
		/// Differs from the cylinder minimum method only in calling
		/// AddGeoAxisCylinderMinDistanceMeasure and in which button supplies the status text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DoAxisCylinderMiniumDistanceMeasure(object sender, ItemClickEventArgs e)
		{
			if (btnControlHandle.Checked)
			{
				ControlHandle = false;
			}
			IVIZZARD.AddGeoAxisCylinderMinDistanceMeasure(App.vizzard);
			App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
			LogHelper.InsertFunctionLog(e);
			ShowStatusBarMessage(btnAxisCylinderMiniumDistance.Caption, btnAxisCylinderMiniumDistance.Description);
		}

		/// <summary>
		/// The cylinder distance click uses the same pattern as the other handlers: the button,
		/// Checke3DModel and DoCylinderDistanceMeasure go to ProcessReview, and exceptions go to
		/// ShowException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCylinderDistance_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ProcessReview(btnCylinderDistance, Checke3DModel, DoCylinderDistanceMeasure, sender, e);
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}
	}
}
