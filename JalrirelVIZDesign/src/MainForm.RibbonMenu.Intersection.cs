/*
 * Builds and adjusts cutting sections and section boxes in the current 3D view from ribbon
 * buttons, spin editors and events raised by the eXmockup viewer. Nearly every handler follows one
 * path: it reads the current SectionVO from sectionCtrl, sends its ID and SubID with App.vizzard
 * to an IVIZZARD call, updates fields on the same SectionVO, then hands it back through
 * SetSectionVO and, in many handlers, SetChagneData. Stepping a section works through shared form
 * state: MouseDown sets SectionMoveSpinLeft or SectionMoveSpinRight and starts timerIntersection,
 * each tick shifts the location field by the step value, and MouseUp clears both flags and stops
 * the timer. CanSectionMoveEdit is shared by these handlers and decides whether typed edits to the
 * step field are kept or cancelled. The creation methods turn engine rendering off for their work
 * and back on at their normal end.
 */
using System;
using System.Windows.Forms;

using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;

using AxVIZCore3DMLib;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
	public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
	{
        #region private void CreateSectionInnerBox()
        /// <summary>
        /// Adds an inner section box through sectionCtrl.NewInnerBox and makes it the selected
        /// section in the engine, with rendering suspended while the box is built.
        /// </summary>
        private void CreateSectionInnerBox()
        {
            // Rendering stays off until the matching EnableRender(true) at the end, so the viewer
            // does not redraw a half-built section.
            IVIZZARD.EnableRender(App.vizzard, false);

            // Control Handle Off
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // NewInnerBox may return null, so the selection step below runs only when a section
            // was created.
            SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.NewInnerBox();
            if (oneSection != null)
            {
                // Selecting by ID and SubID makes the new box the one later section edits in this
                // form act on.
                IVIZZARD.SelectMultiSectionList(App.vizzard, oneSection.ID, oneSection.SubID);
            }

            IVIZZARD.EnableRender(App.vizzard, true);
        }
        #endregion

        #region private void CreateSectionBox()
        /// <summary>
        /// Same steps as CreateSectionInnerBox, but the box comes from NewBox(false), the variant
        /// used when no object selection is required.
        /// </summary>
        private void CreateSectionBox()
        {
            IVIZZARD.EnableRender(App.vizzard, false);

            // Control Handle Off
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // The false argument is the one difference from CreatePartSectionBox, which passes
            // true after checking that at least one object is selected.
            SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.NewBox(false);

            if (oneSection != null)
            {
                IVIZZARD.SelectMultiSectionList(App.vizzard, oneSection.ID, oneSection.SubID);
            }

            IVIZZARD.EnableRender(App.vizzard, true);
        }
        #endregion

        #region private void CreatePartSectionBox()
        /// <summary>
        /// Creates a section box through NewBox(true), but only when the engine reports at least
        /// one selected object; otherwise it warns the user and creates nothing.
        /// </summary>
        private void CreatePartSectionBox()
        {
            IVIZZARD.EnableRender(App.vizzard, false);
            // Control Handle Off
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }

            // The true passed to GetSelectedObjectCount is part of the count query; a result of 0
            // stops the method before any box is made.
            if (IVIZZARD.GetSelectedObjectCount(App.vizzard, true) == 0)
            {
                // Rendering is switched back on before the early return, because the closing
                // EnableRender(true) below would otherwise be skipped and the view would stay
                // frozen.
                IVIZZARD.EnableRender(App.vizzard, true);
                XtraMessageBox.Show(ResourceManager.GetResource(SHResouceKeys.STR_SelectObjectNot), ResourceManager.GetResource(SHResouceKeys.STR_Warning), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Runs only after the selection check, so NewBox(true) always has at least one
            // selected object to work with.
            SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.NewBox(true);

            if (oneSection != null)
            {
                IVIZZARD.SelectMultiSectionList(App.vizzard, oneSection.ID, oneSection.SubID);
            }

            IVIZZARD.EnableRender(App.vizzard, true);
        }
        #endregion

        #region private void CreateSection(int Axis)
        /// <summary>
        /// Creates a plane section and, for any Axis other than 0, turns it to that axis. Axis
        /// values 0, 1 and 2 match the X, Y and Z arrange handlers below. The result is always
        /// selected as the current section.
        /// </summary>
        private void CreateSection(int Axis)
        {
            IVIZZARD.EnableRender(App.vizzard, false);

            // Control Handle Off
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // After NewSection, sectionCtrl.CurrenSection is read as the section just created,
            // both in the branch below and in the final selection call.
            App.GetCurrent3DVIZDesignView().sectionCtrl.NewSection(false, true);


            // With Axis 0 no engine call is needed, so the section keeps its creation axis and its
            // OnlyFree value is left unchanged.
            if (Axis != 0)  // X축에 단면을 생성하는게 디폴트
            {
                SectionVO newSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;

                // The axis change is made in the engine first; the SectionVO fields are then
                // updated to match and pushed back.
                IVIZZARD.ChangeMultiSectionListAxis(App.vizzard, newSection.ID, newSection.SubID, Axis);

                newSection.OnlyFree = false;

                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(newSection);
                SetChagneData(newSection);
            }

            // Reads CurrenSection again rather than newSection, so the selection also works when
            // Axis is 0 and no local variable was filled.
            IVIZZARD.SelectMultiSectionList(App.vizzard, App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection.ID, App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection.SubID);

            IVIZZARD.EnableRender(App.vizzard, true);
        }
        #endregion

        #region private void btnSectionArrangeX_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Turns the current section to axis 0, the direction whose location
        /// btnSectionLocationtxt_EditValueChanged maps to CenterPOSX. The Y and Z handlers below
        /// differ only in the axis value 1 or 2.
        /// </summary>
        private void btnSectionArrangeX_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Returns quietly when the active view is not 3D or has no current section, so the
                // button does nothing instead of failing on a null.
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // The engine changes the section's axis; the VO changes below keep the form's copy
                // in step with it.
                IVIZZARD.ChangeMultiSectionListAxis(App.vizzard, oneSection.ID, oneSection.SubID, 0);

                // OnlyFree is cleared because the section now lies on a fixed axis; the screen and
                // point handlers below set it to true instead.
                oneSection.OnlyFree = false;

                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                SetChagneData(oneSection);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionArrangeY_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same as btnSectionArrangeX_ItemClick, with axis value 1 (mapped to CenterPOSY when the
        /// location is edited).
        /// </summary>
        private void btnSectionArrangeY_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // Axis 1 is the value btnSectionLocationtxt_EditValueChanged reads against
                // CenterPOSY.
                IVIZZARD.ChangeMultiSectionListAxis(App.vizzard, oneSection.ID, oneSection.SubID, 1);

                oneSection.OnlyFree = false;

                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                SetChagneData(oneSection);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionArrangeZ_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same as btnSectionArrangeX_ItemClick, with axis value 2 (mapped to CenterPOSZ when the
        /// location is edited).
        /// </summary>
        private void btnSectionArrangeZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // Axis 2 is the value btnSectionLocationtxt_EditValueChanged reads against
                // CenterPOSZ.
                IVIZZARD.ChangeMultiSectionListAxis(App.vizzard, oneSection.ID, oneSection.SubID, 2);

                oneSection.OnlyFree = false;

                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                SetChagneData(oneSection);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionHorizontality_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Lays the current section horizontally relative to the screen, then marks it free
        /// (OnlyFree true) and sets nDirection to 6. The vertical, cross, point and surface
        /// handlers below share this pattern and differ only in the IVIZZARD call.
        /// </summary>
        private void btnSectionHorizontality_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                // Navigation is forced to Rotate before the engine call; each of the screen and
                // point placement handlers does the same.
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // The engine places the plane from the current screen orientation, so the result
                // depends on how the view is turned at the moment of the click.
                IVIZZARD.SetInterSectionByScreenHorizontal(App.vizzard, oneSection.ID, oneSection.SubID);
                // OnlyFree true marks a free placement, in contrast with the fixed-axis handlers,
                // which set it to false.
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                // nDirection is set after SetSectionVO and before SetChagneData, so only
                // SetChagneData receives the value 6 in this call.
                oneSection.nDirection = 6;
                SetChagneData(oneSection);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionVerticality_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same pattern as btnSectionHorizontality_ItemClick, but the engine places the plane
        /// vertically relative to the screen.
        /// </summary>
        private void btnSectionVerticality_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // Vertical counterpart of SetInterSectionByScreenHorizontal; the VO updates that
                // follow are the same.
                IVIZZARD.SetInterSectionByScreenVertical(App.vizzard, oneSection.ID, oneSection.SubID);
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                oneSection.nDirection = 6;
                SetChagneData(oneSection);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionCross_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same pattern as btnSectionHorizontality_ItemClick, using the engine's screen-parallel
        /// placement.
        /// </summary>
        private void btnSectionCross_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // The plane is placed parallel to the screen; the VO updates that follow match the
                // other free placements.
                IVIZZARD.SetInterSectionByScreenParallel(App.vizzard, oneSection.ID, oneSection.SubID);
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                oneSection.nDirection = 6;
                SetChagneData(oneSection);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionArrange1_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same pattern as btnSectionHorizontality_ItemClick, with the section defined by two inner
        /// points in the engine.
        /// </summary>
        private void btnSectionArrange1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // The engine owns the point picking; this handler only updates the VO fields and
                // pushes the result.
                IVIZZARD.SetInterSectionByInner2Points(App.vizzard, oneSection.ID, oneSection.SubID);
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                oneSection.nDirection = 6;

                SetChagneData(oneSection);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionArrange2_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same pattern as btnSectionHorizontality_ItemClick, with the section defined by three
        /// inner points in the engine.
        /// </summary>
        private void btnSectionArrange2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // The three-point variant of the call in btnSectionArrange1_ItemClick; the steps
                // around it are the same.
                IVIZZARD.SetInterSectionByInner3Points(App.vizzard, oneSection.ID, oneSection.SubID);
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                oneSection.nDirection = 6;
                SetChagneData(oneSection);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionArrange3_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same pattern as btnSectionHorizontality_ItemClick, placing the section from a surface
        /// through the engine.
        /// </summary>
        private void btnSectionArrange3_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // Surface-based placement; OnlyFree and nDirection are then set exactly as in the
                // other free placements.
                IVIZZARD.SetInterSectionBySurface(App.vizzard, oneSection.ID, oneSection.SubID);
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                oneSection.nDirection = 6;

                SetChagneData(oneSection);
                LogHelper.InsertFunctionLog(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionArrange4_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same pattern as btnSectionHorizontality_ItemClick, placing the section from a screen
        /// point through the engine.
        /// </summary>
        private void btnSectionArrange4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // Screen-point placement; the VO updates that follow match the other free
                // placements.
                IVIZZARD.SetInterSectionByScreenPoint(App.vizzard, oneSection.ID, oneSection.SubID);
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                oneSection.nDirection = 6;

                SetChagneData(oneSection);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionArrange6_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Same pattern as btnSectionHorizontality_ItemClick, placing the section through the
        /// engine's SetInterSectionByPoint.
        /// </summary>
        private void btnSectionArrange6_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

                // Control Handle Off
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                if (NavigationMode != NavigationModes.Rotate)
                {
                    NavigationMode = NavigationModes.Rotate;
                }

                SectionVO oneSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // Point placement; the VO updates that follow match the other free placements.
                IVIZZARD.SetInterSectionByPoint(App.vizzard, oneSection.ID, oneSection.SubID);
                oneSection.OnlyFree = true;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(oneSection);
                oneSection.nDirection = 6;

                SetChagneData(oneSection);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void rpSectionLocation_ButtonPressed(object sender, ButtonPressedEventArgs e)
        private void rpSectionLocation_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string caption = e.Button.Caption;
                DevExpress.XtraEditors.Controls.ButtonPredefines kind = e.Button.Kind;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void rpSectionLocation_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        /// <summary>
        /// Moves the current section as the percentage editor changes, sending the new value to the
        /// engine as a fraction.
        /// </summary>
        private void rpSectionLocation_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                VIZMConnector.SectionVO currentSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;

                // The editor holds a percentage, so 25 becomes a rate of 0.25;
                // btnSectionLocationtxt_EditValueChanged does the reverse, showing a rate of 0.4
                // as 40.
                float rate = Convert.ToSingle(e.NewValue) / 100;
                IVIZZARD.SetMultiSectionListAxisRatePosition(App.vizzard, currentSection.ID, currentSection.SubID, 3, rate);
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(currentSection);
                // Invoke runs the refresh on the form's thread; it re-checks CurrenSection and
                // then reuses the viewer's position-changed handler to refresh the VO or the box.
                this.Invoke(new EventHandler(
                    delegate
                    {
                        if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;
                        this.eXmockup_OnChangedSectionPosition(null, null);

                    }));
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void timerIntersection_Tick(object sender, EventArgs e)
        /// <summary>
        /// Runs while a spin button of the step field is held: each tick moves the location field
        /// down or up by the step value. For example, a location of 10 with a step of 0.5 becomes
        /// 9.5 on a left tick and 10.5 on a right tick.
        /// </summary>
        private void timerIntersection_Tick(object sender, EventArgs e)
        {
            try
            {
                float fValue = 0;
                // The location field is the value btnSectionLocationtxt_EditValueChanged parses
                // and sends to the engine, so each tick can move the section.
                fValue = Convert.ToSingle(btnSectionLocationtxt.EditValue);
                float fIncrease = Convert.ToSingle(btnSectionMove.EditValue);
                // Exactly one flag must be set; when both or neither are set, the location is left
                // unchanged.
                if ((SectionMoveSpinLeft) && (!SectionMoveSpinRight))
                {
                    btnSectionLocationtxt.EditValue = fValue - fIncrease;
                }
                else if ((!SectionMoveSpinLeft) && (SectionMoveSpinRight))
                {
                    btnSectionLocationtxt.EditValue = fValue + fIncrease;
                }
                // Keeps typed edits to the step field blocked on every tick, so the step stays
                // fixed while the button is held.
                this.CanSectionMoveEdit = false;
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        #endregion

        #region private void repositoryItemSectionMove_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        /// <summary>
        /// Pressing a spin button of the step field starts stepping: the upper button moves the
        /// section forward and the lower one back, one step each timerIntersection tick, until
        /// MouseUp. The step field itself stays as it is meanwhile.
        /// </summary>
        private void repositoryItemSectionMove_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                SpinEdit spin = sender as SpinEdit;
                // Only left clicks on the spin-button strip count: with a width of 100 and a
                // scroll bar width of 17, e.X must be at least 83. Clicks in the text area return
                // without starting the timer.
                if (spin == null || e.Button != MouseButtons.Left || e.X < spin.Width - SystemInformation.VerticalScrollBarWidth)
                    return;
                // The upper half means the forward direction: with a height of 20, e.Y of 7 (less
                // than 10) sets SectionMoveSpinRight.
                this.SectionMoveSpinRight = e.Y < spin.Height / 2;
                this.SectionMoveSpinLeft = !this.SectionMoveSpinRight;
                this.CanSectionMoveEdit = false;
                this.timerIntersection.Enabled = true;
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        #endregion

        #region private void repositoryItemSectionMove_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        /// <summary>
        /// Ends stepping started by MouseDown: stops the timer, clears both direction flags and
        /// allows step field edits again.
        /// </summary>
        private void repositoryItemSectionMove_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                this.timerIntersection.Enabled = false;
                this.SectionMoveSpinLeft = false;
                this.SectionMoveSpinRight = false;
                // Restoring CanSectionMoveEdit lets repositoryItemSectionMove_EditValueChanging
                // accept typed values again.
                this.CanSectionMoveEdit = true;
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        #endregion

        #region private void repositoryItemSectionMove_KeyUp(object sender, KeyEventArgs e)
        /// <summary>
        /// Releasing a key allows step field edits again, so typed values are kept after a stepping
        /// pass.
        /// </summary>
        private void repositoryItemSectionMove_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                this.CanSectionMoveEdit = true;
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        #endregion

        #region private void repositoryItemSectionMove_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        /// <summary>
        /// Gates changes to the step field: while CanSectionMoveEdit is false the change is
        /// cancelled; otherwise the new value is copied to btnSectionMove, which
        /// timerIntersection_Tick reads as the step.
        /// </summary>
        private void repositoryItemSectionMove_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // Cancelling here keeps the spin button's own increment from changing the step
                // while the button drives stepping through the timer.
                if (!this.CanSectionMoveEdit)
                {
                    e.Cancel = true;
                }
                else
                {
                    btnSectionMove.EditValue = e.NewValue;
                }

            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        #endregion

        #region private void btnSectionLocationtxt_EditValueChanged(object sender, EventArgs e)
        /// <summary>
        /// Moves the current section to the typed location along its current axis, then shows the
        /// resulting position as a percentage in btnSectionLocation and pushes the VO.
        /// </summary>
        private void btnSectionLocationtxt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;
                VIZMConnector.SectionVO currentSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;

                // Convert.ToString gives an empty string for a null value, which the parse below
                // rejects like any other text that is not a number.
                string editText = Convert.ToString(btnSectionLocationtxt.EditValue);

                float location = 0;
                int nDir = currentSection.CurrentDirection();
                try
                {
                    location = Convert.ToSingle(editText);
                }
                catch (Exception)
                {
                    // When the text is not a number, the field is reset to the section's current
                    // center along its axis with three decimals; for example, a CenterPOSY of
                    // 12.3456 shows as 12.346.
                    App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(currentSection);
                    if (currentSection.CurrentDirection() == 0)
                        btnSectionLocationtxt.EditValue = currentSection.CenterPOSX.ToString("F3");
                    else if (currentSection.CurrentDirection() == 1)
                        btnSectionLocationtxt.EditValue = currentSection.CenterPOSY.ToString("F3");
                    else if (currentSection.CurrentDirection() == 2)
                        btnSectionLocationtxt.EditValue = currentSection.CenterPOSZ.ToString("F3");

                    return;
                }

                if (nDir != currentSection.CurrentDirection())
                {
                    IVIZZARD.ChangeMultiSectionListAxis(App.vizzard, currentSection.ID, currentSection.SubID, nDir);
                }

                if (nDir == 0)
                {
                    // Only the coordinate of the current axis is replaced; the other two center
                    // coordinates come from the VO unchanged.
                    IVIZZARD.SetMultiSectionListCenterPosition(App.vizzard, currentSection.ID, currentSection.SubID, location, currentSection.CenterPOSY, currentSection.CenterPOSZ);
                }
                else if (nDir == 1)
                {
                    IVIZZARD.SetMultiSectionListCenterPosition(App.vizzard, currentSection.ID, currentSection.SubID, currentSection.CenterPOSX, location, currentSection.CenterPOSZ);
                }
                else if (nDir == 2)
                {
                    IVIZZARD.SetMultiSectionListCenterPosition(App.vizzard, currentSection.ID, currentSection.SubID, currentSection.CenterPOSX, currentSection.CenterPOSY, location);
                }

                // The engine's position is read back and shown as a percentage, e.g. 0.4 shows as
                // 40, keeping the percentage editor in step with the typed location.
                float rate = IVIZZARD.GetMultiSectionListAxisRatePosition(App.vizzard, currentSection.ID, currentSection.SubID, 3);
                btnSectionLocation.EditValue = rate * 100;

                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(currentSection);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region private void eXmockup_OnChangedSectionPosition(object sender, EventArgs e)
        /// <summary>
        /// Handles a section position change, also called from rpSectionLocation_EditValueChanging
        /// with null arguments. A Free section gets its VO refreshed and its data pushed through
        /// SetChagneData; any other type is refreshed through UpdateBox.
        /// </summary>
        private void eXmockup_OnChangedSectionPosition(object sender, EventArgs e)
        {
            if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;
            // Only SectionType.Free goes through SetChagneData; all other types take the box path.
            if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection.SectionType == SectionType.Free)
            {
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection);
                SetChagneData(App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection);
            }
            else
            {
                // UpdateBox receives the current section directly, with no SetChagneData call.
                App.GetCurrent3DVIZDesignView().sectionCtrl.UpdateBox(App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection);
            }
        }
        #endregion

        #region private void eXmockup_OnChangedSectionParam(object sender, AxVIZCore3DMLib._DVIZCore3DMEvents_OnChangedSectionParamEvent e)
        /// <summary>
        /// Reacts to a parameter change reported by the viewer, but only for Free sections; for any
        /// other type it does nothing.
        /// </summary>
        private void eXmockup_OnChangedSectionParam(object sender, AxVIZCore3DMLib._DVIZCore3DMEvents_OnChangedSectionParamEvent e)
        {
            if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;

            // OnlyFree is cleared before the VO is pushed, so a parameter change on a Free section
            // leaves it unmarked as a free placement.
            if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection.SectionType == SectionType.Free)
            {
                App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection.OnlyFree = false;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection);
                SetChagneData(App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection);
            }
        }
        #endregion
        #region public void SwitchSectionCliping()
        /// <summary>
        /// Steps the clipping of a plane section forward through the ribbon buttons, so the
        /// buttons' handlers and checked state stay in step. Box sections and sections already
        /// clipping on both sides are left unchanged.
        /// </summary>
        public void SwitchSectionCliping()
        {

            if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;
            VIZMConnector.SectionVO currentSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
            if (currentSection.SectionType == SectionType.Box) return;
            // None goes through the one-way button and SingleCliping through the switch button;
            // PerformClick runs the same handler code as a user click.
            if (currentSection.ClipingType == ClipingType.None)
            {
                this.btnSectionClipiingOneway.PerformClick();
            }
            else if (currentSection.ClipingType == ClipingType.SingleCliping)
            {
                this.btnSectionClipiingSwitch.PerformClick();
            }
        }
        #endregion

        #region public void CancelCliping()
        /// <summary>
        /// Clears clipping on the current plane section; box sections are left unchanged.
        /// </summary>
        public void CancelCliping()
        {

            if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;
            VIZMConnector.SectionVO currentSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
            if (currentSection.SectionType == SectionType.Box) return;


            // Single clipping is cleared through the one-way button so its checked state and
            // handler run together; both-sided clipping is cleared directly in the engine and on
            // the VO.
            if (currentSection.ClipingType == ClipingType.SingleCliping)
            {
                this.btnSectionClipiingOneway.PerformClick();
            }
            else if (currentSection.ClipingType == ClipingType.BothSidesCliping)
            {
                // The engine is set to None first, then the VO is updated to match and pushed.
                IVIZZARD.ChangeMultiSectionListClipMode(App.vizzard, currentSection.ID, currentSection.SubID, (int)ClipingType.None);
                currentSection.ClipingType = ClipingType.None;
                App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(currentSection);
            }
        }
        #endregion

        #region private void btnSectionClipiingOneway_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Turns one-way clipping on or off to match the button's checked state. If the engine
        /// refuses, it unchecks the button, tells the user, and records no clipping on the VO
        /// without pushing it.
        /// </summary>
        private void btnSectionClipiingOneway_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (App.IsCurrent3DView() == false) return;
                if (App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection == null) return;
                VIZMConnector.SectionVO currentSection = App.GetCurrent3DVIZDesignView().sectionCtrl.CurrenSection;
                // Box sections force the button back to checked and return before any engine call.
                if (currentSection.SectionType == SectionType.Box)
                {
                    this.btnSectionClipiingOneway.Checked = true;
                    return;
                }

                // Full-duplex is unchecked first so the two clipping buttons are never shown
                // checked together after this handler.
                this.btnSectionClipiingFullduplex.Checked = false;
                bool bSetCliping = true;
                if (btnSectionClipiingOneway.Checked)
                {
                    // An engine result of 1 counts as success; any other result sends the method
                    // to the refusal branch below.
                    bSetCliping = (IVIZZARD.ChangeMultiSectionListClipMode(App.vizzard, currentSection.ID, currentSection.SubID, (int)VIZMConnector.ClipingType.SingleCliping) == 1) ? true : false;
                    currentSection.ClipingType = VIZMConnector.ClipingType.SingleCliping;
                    btnSectionClipiingSwitch.Enabled = true;
                }
                else
                {
                    IVIZZARD.ChangeMultiSectionListClipMode(App.vizzard, currentSection.ID, currentSection.SubID, (int)VIZMConnector.ClipingType.None);
                    currentSection.ClipingType = VIZMConnector.ClipingType.None;
                }

                // bSetCliping stays true on the path that turns clipping off, so the refusal
                // branch is reached only when single clipping was requested and the engine did not
                // return 1.
                if (bSetCliping == false)
                {
                    this.btnSectionClipiingOneway.Checked = false;
                    XtraMessageBox.Show(ResourceManager.GetResource(SHResouceKeys.STR_ZoneChoice), ResourceManager.GetResource(SHResouceKeys.STR_Information), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    currentSection.ClipingType = VIZMConnector.ClipingType.None;
                }
                else
                    App.GetCurrent3DVIZDesignView().sectionCtrl.SetSectionVO(currentSection);
                // The function log is written whether clipping succeeded or was refused.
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
