/*
 * Wires the 2D measurement buttons of the ribbon to the 2D viewer by putting the viewer into a
 * measurement mouse mode. Each single-measurement handler returns at once unless the current view
 * is 2D. Otherwise it records which measurement was chosen, starts that mode on App.vizzard2D
 * through ISH_VIZ2D.Start2DMeasurement, logs the click and shows a status-bar message. Errors go
 * to ShowException. Each family of measurements (reference, circle, length, angle, area) also has
 * a group button. Its click handler reads the recorded type and replays the matching single button
 * with PerformClick, so the group button repeats the last measurement of that family. For length,
 * angle and area, the recorded type is a property whose setter also makes the group button look
 * like the single button it will replay.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Jalrirel.VIZDesign.Interface;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using Control = System.Windows.Forms.Control;
using Jalrirel.VIZDesign.Util;
using System.Data.SqlClient;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : IViewState, IMessageFilter, SHResouce
    {
        #region 2D

        #region Radio Check



        /// <summary>
        /// Holds the length measurement that the length group button replays, kept in the backing
        /// field __2DLengthMeasureButtonType. btn2DGroupLIneLength_ItemClick reads it, and each
        /// length handler below writes it before it starts its mode. The setter has a side effect,
        /// so assigning this property changes the ribbon, not just the stored value.
        /// </summary>
        public _2DLengthMeasure _2DLengthMeasureButtonType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __2DLengthMeasureButtonType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                //임시 판단 문이다.
                //why? 그룹으로 만들었으니까 길이 측성을 눌렀을때 마지막으로 눌렀던 측정이 실행되게 한다.
                //이 때 이전 측정 명을 버튼 name 으로 바꾸기 어려워서 수행 방식을 죽기전에 저장해 놨다가 바꾸기로 함.
                //버튼 이미지, 명, 툴팁 변경이 핵심.
                switch (value)
                {
                    // Each case copies the same four properties (Caption, Description, Hint,
                    // Glyph) from one single button onto the group button. For example, setting
                    // _2DPointPointLength makes btn2DGroupLIneLength show btn2DPointPointLength's
                    // caption, tooltip text and image.
                    case _2DLengthMeasure._2DStraightLineLength:
                        {
                            this.btn2DGroupLIneLength.Caption     = this.btn2DStraightLineLength.Caption;
                            this.btn2DGroupLIneLength.Description = this.btn2DStraightLineLength.Description;
                            this.btn2DGroupLIneLength.Hint        = this.btn2DStraightLineLength.Hint;
                            this.btn2DGroupLIneLength.Glyph       = this.btn2DStraightLineLength.Glyph;
                        }
                        break;
                    case _2DLengthMeasure._2DConnectedLineLength:
                        {
                            this.btn2DGroupLIneLength.Caption     = this.btn2DConnectedLineLength2.Caption;
                            this.btn2DGroupLIneLength.Description = this.btn2DConnectedLineLength2.Description;
                            this.btn2DGroupLIneLength.Hint        = this.btn2DConnectedLineLength2.Hint;
                            this.btn2DGroupLIneLength.Glyph       = this.btn2DConnectedLineLength2.Glyph;
                        }
                        break;
                    case _2DLengthMeasure._2DLineLineLength:
                        {
                            this.btn2DGroupLIneLength.Caption     = this.btn2DLineLineLength.Caption;
                            this.btn2DGroupLIneLength.Description = this.btn2DLineLineLength.Description;
                            this.btn2DGroupLIneLength.Hint        = this.btn2DLineLineLength.Hint;
                            this.btn2DGroupLIneLength.Glyph       = this.btn2DLineLineLength.Glyph;
                        }
                        break;
                    case _2DLengthMeasure._2DPointPointLength:
                        {
                            this.btn2DGroupLIneLength.Caption     = this.btn2DPointPointLength.Caption;
                            this.btn2DGroupLIneLength.Description = this.btn2DPointPointLength.Description;
                            this.btn2DGroupLIneLength.Hint        = this.btn2DPointPointLength.Hint;
                            this.btn2DGroupLIneLength.Glyph       = this.btn2DPointPointLength.Glyph;
                        }
                        break;
                    case _2DLengthMeasure._2DPointPointXDirectionLength:
                        {
                            this.btn2DGroupLIneLength.Caption     = this.btn2DPointPointXDirectionLength.Caption;
                            this.btn2DGroupLIneLength.Description = this.btn2DPointPointXDirectionLength.Description;
                            this.btn2DGroupLIneLength.Hint        = this.btn2DPointPointXDirectionLength.Hint;
                            this.btn2DGroupLIneLength.Glyph       = this.btn2DPointPointXDirectionLength.Glyph;
                        }
                        break;
                    case _2DLengthMeasure._2DPointPointYDirectionLength:
                        {
                            this.btn2DGroupLIneLength.Caption     = this.btn2DPointPointYDirectionLength.Caption;
                            this.btn2DGroupLIneLength.Description = this.btn2DPointPointYDirectionLength.Description;
                            this.btn2DGroupLIneLength.Hint        = this.btn2DPointPointYDirectionLength.Hint;
                            this.btn2DGroupLIneLength.Glyph       = this.btn2DPointPointYDirectionLength.Glyph;
                        }
                        break;
                    case _2DLengthMeasure._2DPointInfiniteLineLength:
                        {
                            this.btn2DGroupLIneLength.Caption     = this.btn2DPointInfiniteLineLength.Caption;
                            this.btn2DGroupLIneLength.Description = this.btn2DPointInfiniteLineLength.Description;
                            this.btn2DGroupLIneLength.Hint        = this.btn2DPointInfiniteLineLength.Hint;
                            this.btn2DGroupLIneLength.Glyph       = this.btn2DPointInfiniteLineLength.Glyph;
                        }
                        break;
                }
                // Assigned after the switch and whatever the value. A value with no case still
                // gets stored, but the group button keeps the look of the previous choice, so what
                // it shows and what it replays can then differ.
                __2DLengthMeasureButtonType = value;

            }
        }

        public _2DAngleMeasure _2DAngleMeasureButtonType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __2DAngleMeasureButtonType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                //임시 판단 문이다.
                //why? 그룹으로 만들었으니까 각도 측성을 눌렀을때 마지막으로 눌렀던 측정이 실행되게 한다.
                //이 때 이전 측정 명을 버튼 name 으로 바꾸기 어려워서 수행 방식을 죽기전에 저장해 놨다가 바꾸기로 함.
                //버튼 이미지, 명, 툴팁 변경이 핵심.
                switch (value)
                {
                    case _2DAngleMeasure._2D3PointAngle:
                        {
                            this.btn2DGroupAngel.Caption     = this.btn2D3PointAngel.Caption;
                            this.btn2DGroupAngel.Description = this.btn2D3PointAngel.Description;
                            this.btn2DGroupAngel.Hint        = this.btn2D3PointAngel.Hint;
                            this.btn2DGroupAngel.Glyph       = this.btn2D3PointAngel.Glyph;
                        }
                        break;
                    case _2DAngleMeasure._2D2LineAngle:
                        {
                            this.btn2DGroupAngel.Caption     = this.btn2D2LIneAngle.Caption;
                            this.btn2DGroupAngel.Description = this.btn2D2LIneAngle.Description;
                            this.btn2DGroupAngel.Hint        = this.btn2D2LIneAngle.Hint;
                            this.btn2DGroupAngel.Glyph       = this.btn2D2LIneAngle.Glyph;
                        }
                        break;
                }
                // As with the length property, this value is stored even when no case matched, and
                // in that case btn2DGroupAngel keeps its earlier appearance.
                __2DAngleMeasureButtonType = value;

            }
        }

        /// <summary>
        /// Area counterpart. It records the area measurement that btn2DGroupArea_ItemClick replays,
        /// and the setter copies the caption, description, hint and glyph of btn2DPolygonArea or
        /// btn2DCircleArea onto btn2DGroupArea.
        /// </summary>
        public _2DAreaMeasure _2DAreaMeasureButtonType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return __2DAreaMeasureButtonType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                //임시 판단 문이다.
                //why? 그룹으로 만들었으니까 면적 측성을 눌렀을때 마지막으로 눌렀던 측정이 실행되게 한다.
                //이 때 이전 측정 명을 버튼 name 으로 바꾸기 어려워서 수행 방식을 죽기전에 저장해 놨다가 바꾸기로 함.
                //버튼 이미지, 명, 툴팁 변경이 핵심.
                switch (value)
                {
                    case _2DAreaMeasure._2DPolygonArea:
                        {
                            this.btn2DGroupArea.Caption     = this.btn2DPolygonArea.Caption;
                            this.btn2DGroupArea.Description = this.btn2DPolygonArea.Description;
                            this.btn2DGroupArea.Hint        = this.btn2DPolygonArea.Hint;
                            this.btn2DGroupArea.Glyph       = this.btn2DPolygonArea.Glyph;
                        }
                        break;
                    case _2DAreaMeasure._2DCircleArea:
                        {
                            this.btn2DGroupArea.Caption     = this.btn2DCircleArea.Caption;
                            this.btn2DGroupArea.Description = this.btn2DCircleArea.Description;
                            this.btn2DGroupArea.Hint        = this.btn2DCircleArea.Hint;
                            this.btn2DGroupArea.Glyph       = this.btn2DCircleArea.Glyph;
                        }
                        break;
                }
                // Stored whether or not a case matched, just as in the length and angle setters.
                __2DAreaMeasureButtonType = value;

            }
        }



        #endregion
        #region 2D 측정 옵션

		/// <summary>
		/// Opens the 2D measurement option dialog of the active 2D view. It does nothing when the
		/// current view is not 2D.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn2DMeasureOption_Click(object sender, ItemClickEventArgs e)
		{
			try
			{
				// When the view is not 2D, this return also skips the function log and the status
				// message.
				if (App.IsCurrent2DView() == false)
				{
					return;
				}

				// Loads the current options into the dialog before it is shown, so the dialog
				// opens with the values in effect and not with what it held last time.
				App.GetCurrent2DVIZDesignView().MesasureOption2D.InitOptionLoad();

				// ShowDialog is modal. The log entry and status message below are written only
				// after the user closes the dialog.
				App.GetCurrent2DVIZDesignView().MesasureOption2D.ShowDialog();

				// Unlike the grouped measurement handlers, this log call passes only the event
				// args, without the ribbon page and group captions.
				LogHelper.InsertFunctionLog(e);
				this.ShowStatusBarMessage( e );
			}
			catch (Exception ex)
			{
                ShowException(ex);
			}

		}
        #endregion
        #region 참조 좌표
        /// <summary>
        /// Starts the reference-setting mode in the 2D viewer (MM_MEASURE_REFERENCE). The
        /// reference-based handlers further down (MM_MEASURE_POINT_FROM_REF and the X/Y length
        /// modes) measure relative to a reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DRefAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent2DView() == false)
                {
                    return;
                }

                // Start2DMeasurement receives the viewer instance App.vizzard2D and the mouse
                // mode. The measurement itself is then driven by mouse input in the viewer, not by
                // this handler.
                ISH_VIZ2D.Start2DMeasurement( App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_REFERENCE);
                LogHelper.InsertFunctionLog(e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Starts plain point-coordinate measurement (MM_MEASURE_POINT). It follows the same
        /// pattern as the reference handler: check for a 2D view, switch the mode, log the click
        /// with the event args only, then show the status message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DCoord_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }

                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT);
                LogHelper.InsertFunctionLog(e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Replays the last reference-based measurement. PerformClick raises the chosen button's
        /// own ItemClick, so that handler runs with its own event args and does the recording, mode
        /// switch and logging itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DGroupRef_ItemClick(object sender, ItemClickEventArgs e)
        {

            // This handler has no try/catch. Exceptions are caught inside the replayed handler.
            if (App.IsCurrent2DView() == false)
            {
                return;
            }
            // If _2DRefMeasureButtonType holds none of the three listed values, no case runs and
            // the click does nothing.
            switch (_2DRefMeasureButtonType)
            {
                case _2DRefMeasure._2DRefAxisCoord:
                    {
                        this.btn2DRefAxisCoord.PerformClick();
                    }
                    break;
                case _2DRefMeasure._2DRefAxisXDirectionLength:
                    {
                        this.btn2DRefAxisXDirectionLength.PerformClick();
                    }
                    break;
                case _2DRefMeasure._2DRefAxisYDirectionLength:
                    {
                        this.btn2DRefAxisYDirectionLength.PerformClick();
                    }
                    break;
            }
        }

        /// <summary>
        /// Measures a point's coordinates relative to the reference (MM_MEASURE_POINT_FROM_REF) and
        /// records this choice for btn2DGroupRef_ItemClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DRefAxisCoord_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }

                // Recorded before the mode is started. If Start2DMeasurement throws, the group
                // button still replays this choice next time, but the log and status message are
                // skipped.
                _2DRefMeasureButtonType = _2DRefMeasure._2DRefAxisCoord;

                ISH_VIZ2D.Start2DMeasurement( App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT_FROM_REF);

                // The grouped handlers pass the 2D ribbon page caption and the measurement group
                // caption along with the event args, so the log entry carries where the button
                // sits in the ribbon.
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same flow as btn2DRefAxisCoord_ItemClick, but records _2DRefAxisXDirectionLength and
        /// starts MM_MEASURE_XLENGTH_FROM_REF, the X-direction length from the reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DRefAxisXDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }

                _2DRefMeasureButtonType = _2DRefMeasure._2DRefAxisXDirectionLength;


                ISH_VIZ2D.Start2DMeasurement( App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_XLENGTH_FROM_REF);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Y-direction twin of the previous handler. It records _2DRefAxisYDirectionLength and
        /// starts MM_MEASURE_YLENGTH_FROM_REF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DRefAxisYDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }

                _2DRefMeasureButtonType = _2DRefMeasure._2DRefAxisYDirectionLength;


                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_YLENGTH_FROM_REF);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion //참조 좌표

        #region 원 측정
        /// <summary>
        /// Replays the last circle measurement (diameter, radius or circumference) through
        /// PerformClick. The 2D check is also done here, so nothing is replayed outside a 2D view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DGroupCircle_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (App.IsCurrent2DView() == false)
            {
                return;
            }
            // The three cases match the three circle handlers below. A stored value outside them
            // makes the click do nothing.
            switch (_2DCirlceMeasureButtonType)
            {
                case _2DCircleMeasure._2DDiameter:
                    {
                        this.btn2DDiameter.PerformClick();
                    }
                    break;
                case _2DCircleMeasure._2DRadius:
                    {
                        this.btn2DRadius.PerformClick();
                    }
                    break;
                case _2DCircleMeasure._2DCircumferenceLength:
                    {
                        this.btn2DCircumferenceLength.PerformClick();
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts diameter measurement (MM_MEASURE_CIRCLE_DIAMETER) and records it as the circle
        /// group's choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DDiameter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                // Written only after the 2D check passes, so a click outside a 2D view leaves the
                // group's remembered choice unchanged.
                _2DCirlceMeasureButtonType = _2DCircleMeasure._2DDiameter;


                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE_DIAMETER);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Starts radius measurement (MM_MEASURE_CIRCLE_RADIUS) and records _2DRadius for the
        /// circle group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DRadius_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DCirlceMeasureButtonType = _2DCircleMeasure._2DRadius;


                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE_RADIUS);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Records _2DCircumferenceLength for the circle group. Note that the mode it starts is
        /// MM_MEASURE_ARC_LENGTH.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DCircumferenceLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DCirlceMeasureButtonType = _2DCircleMeasure._2DCircumferenceLength;

                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_ARC_LENGTH);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion//원 측정

        #region 길이 측정

        /// <summary>
        /// Replays the last length measurement. Unlike the reference and circle group handlers,
        /// this one does not check for a 2D view itself. The replayed handler does that check, so
        /// outside a 2D view the click still ends without effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DGroupLIneLength_ItemClick(object sender, ItemClickEventArgs e)
        {

            // There are seven cases, one per single length button. Each raises that button's
            // ItemClick, and its handler then sets _2DLengthMeasureButtonType again to the same
            // value, so the group button keeps its look.
            switch (_2DLengthMeasureButtonType)
            {
                case _2DLengthMeasure._2DStraightLineLength:
                    {
                        this.btn2DStraightLineLength.PerformClick();
                    }
                    break;
                case _2DLengthMeasure._2DConnectedLineLength:
                    {
                        this.btn2DConnectedLineLength2.PerformClick();
                    }
                    break;
                case _2DLengthMeasure._2DLineLineLength:
                    {
                        this.btn2DLineLineLength.PerformClick();
                    }
                    break;
                case _2DLengthMeasure._2DPointPointLength:
                    {
                        this.btn2DPointPointLength.PerformClick();
                    }
                    break;
                case _2DLengthMeasure._2DPointPointXDirectionLength:
                    {
                        this.btn2DPointPointXDirectionLength.PerformClick();
                    }
                    break;
                case _2DLengthMeasure._2DPointPointYDirectionLength:
                    {
                        this.btn2DPointPointYDirectionLength.PerformClick();
                    }
                    break;
                case _2DLengthMeasure._2DPointInfiniteLineLength:
                    {
                        this.btn2DPointInfiniteLineLength.PerformClick();
                    }
                    break;
            }

        }

        /// <summary>
        /// Straight-line length (MM_MEASURE_LINE_LENGTH). Assigning _2DLengthMeasureButtonType here
        /// also restyles btn2DGroupLIneLength as this button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DStraightLineLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                // Assigning the property, not the backing field, is what updates the group
                // button's caption, description, hint and glyph.
                _2DLengthMeasureButtonType = _2DLengthMeasure._2DStraightLineLength;


                // The viewer switches into this mouse mode. Further measurement interaction
                // happens inside the viewer.
                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE_LENGTH);

                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Connected-line length (MM_MEASURE_LINE_REP_LENGTH). The button used is
        /// btn2DConnectedLineLength2, which is also the button the setter and the group handler
        /// refer to for this case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DConnectedLineLength2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DLengthMeasureButtonType = _2DLengthMeasure._2DConnectedLineLength;


                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE_REP_LENGTH);


                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Line-to-line length (MM_MEASURE_LINE2LINE_LENGTH). It records _2DLineLineLength, which
        /// restyles the length group button, before starting the mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DLineLineLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DLengthMeasureButtonType = _2DLengthMeasure._2DLineLineLength;

                ISH_VIZ2D.Start2DMeasurement( App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE2LINE_LENGTH);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Point-to-point length (MM_MEASURE_POINT2POINT_LENGTH), recorded as _2DPointPointLength
        /// for the length group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DPointPointLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointPointLength;


                ISH_VIZ2D.Start2DMeasurement( App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_LENGTH);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// X-axis component of a point-to-point length (MM_MEASURE_POINT2POINT_XAXIS_LENGTH),
        /// recorded as _2DPointPointXDirectionLength.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DPointPointXDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointPointXDirectionLength;


                ISH_VIZ2D.Start2DMeasurement( App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_XAXIS_LENGTH);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Y-axis component of a point-to-point length (MM_MEASURE_POINT2POINT_YAXIS_LENGTH),
        /// recorded as _2DPointPointYDirectionLength.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DPointPointYDirectionLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointPointYDirectionLength;


                ISH_VIZ2D.Start2DMeasurement( App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_YAXIS_LENGTH);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Records _2DPointInfiniteLineLength but starts MM_MEASURE_ENTITYCENTER_LINE_LENGTH. The
        /// enum value and the mouse mode are named differently, so keep them paired as they are
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DPointInfiniteLineLength_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DLengthMeasureButtonType = _2DLengthMeasure._2DPointInfiniteLineLength;

                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_ENTITYCENTER_LINE_LENGTH);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion//길이 측정

        #region 각도 측정

        /// <summary>
        /// Replays the last angle measurement with PerformClick. As with the length group, the 2D
        /// view check is left to the replayed handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DGroupAngel_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DAngleMeasureButtonType)
            {
                case _2DAngleMeasure._2D3PointAngle:
                    {
                        this.btn2D3PointAngel.PerformClick();
                    }
                    break;
                case _2DAngleMeasure._2D2LineAngle:
                    {
                        this.btn2D2LIneAngle.PerformClick();
                    }
                    break;
            }
        }

        /// <summary>
        /// Three-point angle (MM_MEASURE_3POINT_ANGLE). Assigning _2DAngleMeasureButtonType also
        /// restyles btn2DGroupAngel as this button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2D3PointAngel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DAngleMeasureButtonType = _2DAngleMeasure._2D3PointAngle;


                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_3POINT_ANGLE);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Two-line angle (MM_MEASURE_2LINE_ANGLE), recorded as _2D2LineAngle so that the angle
        /// group button replays it and shows btn2D2LIneAngle's caption and image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2D2LIneAngle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent2DView() == false)
                {
                    return;
                }
                _2DAngleMeasureButtonType = _2DAngleMeasure._2D2LineAngle;

                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_2LINE_ANGLE);
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                this.ShowStatusBarMessage( e );
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion //각도 측정

        #region 면적

        /// <summary>
        /// Replays the stored area measurement by raising ItemClick on btn2DPolygonArea or
        /// btn2DCircleArea. There is no 2D check or try/catch here, so both are left to the
        /// handlers of those buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DGroupArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_2DAreaMeasureButtonType)
            {
                case _2DAreaMeasure._2DPolygonArea:
                    {
                        this.btn2DPolygonArea.PerformClick();
                    }
                    break;
                case _2DAreaMeasure._2DCircleArea:
                    {
                        this.btn2DCircleArea.PerformClick();
                    }
                    break;
            }
        }
        #endregion //면적

        #endregion //2D

    }
}
