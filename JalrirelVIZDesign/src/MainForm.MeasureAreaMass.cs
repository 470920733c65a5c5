#region USING

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraTreeList.Nodes;

using Microsoft.Win32;

using Jalrirel;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion USING

namespace Jalrirel.VIZDesign
{
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        /// <summary>
        /// Starts an X-axis gradient angle measurement. GradientAngleButtonType is set to
        /// GradientXAxisAngle before anything else. After logging, ProcessGroupButton is called
        /// with btnGradientAngle, the group button shared by the X, Y and Z variants, so the group
        /// reflects whichever axis was chosen last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoGeoGradientXAxisAngleMeasure(object sender, ItemClickEventArgs e)
        {
            GradientAngleButtonType = GradientAngle.GradientXAxisAngle;
            // If the control handle toggle is on, it is switched off before a new measurement is
            // added, so the handle and the new measurement never run together.
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            // The vizzard adds the measurement. The next call then flags the active 3D view's
            // measurement control, and every Add call in this file is followed by that flag.
            App.vizzard.AddGeoGradientXAxisAngle();

            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            // The log entry carries the text of the Measure page and of the angle measure group.
            // The area, mass and box handlers below use the overload that takes only the event
            // arguments.
            LogHelper.InsertFunctionLog(this.rPageMeasure.Text, this.rpgAngleMeasure.Text, e);
            this.ShowStatusBarMessage(btnGeoGradientXAxisAngleMeasure.Caption, btnGeoGradientXAxisAngleMeasure.Description);
            this.ProcessGroupButton(btnGradientAngle);
        }

        /// <summary>
        /// Hands the Y-axis gradient angle button, the Checke3DModel check and
        /// DoGeoGradientYAxisAngleMeasure to ProcessReview. Any exception it raises is shown
        /// through ShowException and does not leave the ribbon event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnGeoGradientYAxisAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(this.btnGeoGradientYAxisAngleMeasure, Checke3DModel, DoGeoGradientYAxisAngleMeasure, sender, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// A double click only puts the button in the down state and checks btnRepeatMeasure. It
        /// starts no measurement itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)
    ]
        private void btnGeoGradientYAxisAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnGeoGradientYAxisAngleMeasure.Down = true;
                this.btnRepeatMeasure.Checked = true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same steps as the X-axis version, with GradientYAxisAngle stored as the gradient mode
        /// and the Y-axis add call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoGeoGradientYAxisAngleMeasure(object sender, ItemClickEventArgs e)
        {
            GradientAngleButtonType = GradientAngle.GradientYAxisAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            App.vizzard.AddGeoGradientYAxisAngle();

            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(this.rPageMeasure.Text, this.rpgAngleMeasure.Text, e);
            this.ShowStatusBarMessage(btnGeoGradientYAxisAngleMeasure.Caption, btnGeoGradientYAxisAngleMeasure.Description);
            this.ProcessGroupButton(btnGradientAngle);
        }

        /// <summary>
        /// Runs the Z-axis gradient angle through ProcessReview with the Checke3DModel check, in
        /// the same way as the Y-axis handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnGeoGradientZAxisAngleMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(this.btnGeoGradientZAxisAngleMeasure, Checke3DModel, DoGeoGradientZAxisAngleMeasure, sender, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Presses the Z-axis button down and turns on repeat measuring. No measurement is started
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnGeoGradientZAxisAngleMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnGeoGradientZAxisAngleMeasure.Down = true;
                this.btnRepeatMeasure.Checked = true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same steps as the X and Y versions, storing GradientZAxisAngle, so the three axis
        /// methods differ only in the mode, the add call and the status text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoGeoGradientZAxisAngleMeasure(object sender, ItemClickEventArgs e)
        {
            GradientAngleButtonType = GradientAngle.GradientZAxisAngle;
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            App.vizzard.AddGeoGradientZAxisAngle();

            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(this.rPageMeasure.Text, this.rpgAngleMeasure.Text, e);
            this.ShowStatusBarMessage(btnGeoGradientZAxisAngleMeasure.Caption, btnGeoGradientZAxisAngleMeasure.Description);
            this.ProcessGroupButton(btnGradientAngle);
        }

        /// <summary>
        /// Runs the BC angle measurement through ProcessReview, guarded by Checke3DModel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnBCAngle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(this.btnBCAngle, Checke3DModel, DoBCAngle, sender, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Presses the BC angle button down and checks btnRepeatMeasure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)
    ]
        private void btnBCAngle_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.btnBCAngle.Down = true;
                this.btnRepeatMeasure.Checked = true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Unlike the gradient angle methods, this one leaves ControlHandle and
        /// GradientAngleButtonType alone and calls no ProcessGroupButton. It still logs under the
        /// angle measure group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoBCAngle(object sender, ItemClickEventArgs e)
        {
            App.vizzard.AddGeoBCAngle();

            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(this.rPageMeasure.Text, this.rpgAngleMeasure.Text, e);
            this.ShowStatusBarMessage(btnBCAngle.Caption, btnBCAngle.Description);
        }

        /// <summary>
        /// Runs its own guards instead of going through ProcessReview. It returns silently when the
        /// current view is not 3D, and it asks for a selection when nothing is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnBoundBoxMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;

                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }

                // With zero selected objects the user gets the resource message,
                // CancelReview(true) runs and the handler returns before any wait form is shown.
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(
                        ResourceManager.GetResource("SHMD_SELECT_PART_REVIEW"),
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk
                    );
                    CancelReview(true);
                    return;
                }

                // The wait form is shown only after both checks pass. Its caption comes from the
                // measuring-in-progress resource and its description is cleared.
                App.SplashScreenManager.ShowWaitForm();
                App.SplashScreenManager.SetWaitFormCaption(ResourceManager.GetResource("SHMD_MEASURING_IN_PROGRESS"));
                App.SplashScreenManager.SetWaitFormDescription("");

                // The box type comes from the IsOBBBoundBox flag of the current view's
                // measureOption, the same object that btnMeasureOption_ItemClick opens as a
                // dialog.
                bool useOBB = App.GetCurrent3DVIZDesignView().measureOption.IsOBBBoundBox;

                // The second argument is always passed as false from this handler.
                App.vizzard.AddBoundBoxMeasure(useOBB, false);

                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

                // The wait form is closed only after the measurement has been added and the
                // measurement control has been flagged.
                App.SplashScreenManager.CloseWaitForm();

                LogHelper.InsertFunctionLog(e);
                this.ShowStatusBarMessage(btnBoundBoxMeasure.Caption, btnBoundBoxMeasure.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same guards and wait form as the bound box handler, but it calls
        /// AddBoundBoxBySurfacePick and does not read the measure option.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnBoundBoxMeasureBySurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;

                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }

                // An empty selection shows the same message and cancels the review with
                // CancelReview(true) before any measurement starts.
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(
                        ResourceManager.GetResource("SHMD_SELECT_PART_REVIEW"),
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk
                    );
                    CancelReview(true);
                    return;
                }

                App.SplashScreenManager.ShowWaitForm();
                App.SplashScreenManager.SetWaitFormCaption(ResourceManager.GetResource("SHMD_MEASURING_IN_PROGRESS"));
                App.SplashScreenManager.SetWaitFormDescription("");

                App.vizzard.AddBoundBoxBySurfacePick();

                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

                App.SplashScreenManager.CloseWaitForm();

                LogHelper.InsertFunctionLog(e);
                this.ShowStatusBarMessage(btnBoundBoxMeasureBySurface.Caption, btnBoundBoxMeasureBySurface.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Runs the linked area measurement through ProcessReview with the Checke3DModel check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnLinkedAreaMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(this.btnLinkedAreaMeasure, Checke3DModel, DoLinkedAreaMeasure, sender, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Presses the linked area button down and turns on repeat measuring.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)
    ]
        private void btnLinkedAreaMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnLinkedAreaMeasure.Down = true;
                this.btnRepeatMeasure.Checked = true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Turns off the control handle if needed, adds the linked area measurement and flags the
        /// measurement control. Logging uses only the event arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoLinkedAreaMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            App.vizzard.AddGeoLinkedAreaMeasure();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(e);
            this.ShowStatusBarMessage(btnLinkedAreaMeasure.Caption, btnLinkedAreaMeasure.Description);
        }

        /// <summary>
        /// Has no ProcessReview step and no double-click handler here. It only checks that the
        /// current view is 3D and then calls DoCurvedSurfaceAreaMeasure directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnCurvedSurfaceAreaMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;

                DoCurvedSurfaceAreaMeasure(sender, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Follows the shared order: handle off, add the curved surface area, flag the review, log,
        /// status message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoCurvedSurfaceAreaMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            App.vizzard.AddGeoCurvedSurfaceAreaMeasure();

            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(e);
            this.ShowStatusBarMessage(btnCurvedSurfaceAreaMeasure.Caption, btnCurvedSurfaceAreaMeasure.Description);
        }

        /// <summary>
        /// Has no 3D view check of its own. It asks for an offset in OffsetForm and adds the volume
        /// measurement only when the dialog returns OK.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnCurvedSurfaceVolumeMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The handle is switched off before the dialog opens, so it stays off even when
                // the user cancels.
                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }
                OffsetForm offsetForm = new OffsetForm();
                offsetForm.Label = ResourceManager.GetResource("VIZD_OFFSET_VOLUME");
                // The dialog opens with 1 filled in. Whatever value is in Offset after OK goes
                // straight to AddGeoCurvedSurfaceVolumeMeasure.
                offsetForm.Offset = 1;
                // Cancel, or any result other than OK, returns before anything is added, logged or
                // shown in the status bar.
                if (offsetForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                App.vizzard.AddGeoCurvedSurfaceVolumeMeasure(offsetForm.Offset);

                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

                LogHelper.InsertFunctionLog(e);
                this.ShowStatusBarMessage(btnCurvedSurfaceVolumeMeasure.Caption, btnCurvedSurfaceVolumeMeasure.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Runs the mass measurement through ProcessReview with the Checke3DModel check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnMassMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(this.btnMassMeasure, Checke3DModel, DoMassMeasure, sender, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Presses the mass button down and checks btnRepeatMeasure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnMassMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnMassMeasure.Down = true;
                this.btnRepeatMeasure.Checked = true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Calls AddGeoMaterialPropertyMeasure and, like DoBCAngle, leaves ControlHandle unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoMassMeasure(object sender, ItemClickEventArgs e)
        {
            App.vizzard.AddGeoMaterialPropertyMeasure();

            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(e);
            this.ShowStatusBarMessage(btnMassMeasure.Caption, btnMassMeasure.Description);
        }

        /// <summary>
        /// This is the only ProcessReview call here that uses CheckeOnSelectSolid as its check in
        /// place of Checke3DModel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnPartMassCenterMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProcessReview(this.btnPartMassCenterMeasure, CheckeOnSelectSolid, DoPartMassCenterMeasure, sender, e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Presses the part mass center button down and turns on repeat measuring.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)
    ]
        private void btnPartMassCenterMeasure_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnPartMassCenterMeasure.Down = true;
                this.btnRepeatMeasure.Checked = true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Turns off the control handle if needed, then adds the part mass center measurement and
        /// flags the measurement control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoPartMassCenterMeasure(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }
            App.vizzard.AddGeoPartMassCenterMeasure();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

            LogHelper.InsertFunctionLog(e);
            this.ShowStatusBarMessage(btnPartMassCenterMeasure.Caption, btnPartMassCenterMeasure.Description);
        }

        /// <summary>
        /// Loads the current view's measure options with the argument -1 and then shows the option
        /// dialog. The log entry is written after FrmShowDialog returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnMeasureOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;

                App.GetCurrent3DVIZDesignView().measureOption.GetMesasureOption(-1);
                App.GetCurrent3DVIZDesignView().measureOption.FrmShowDialog();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Opens ExportCoordForm modally, owned by this form, but only when the current view is 3D.
        /// The log entry is written after the dialog closes, whatever its result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSaveCoord_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;

                ExportCoordForm exportCoordForm = new ExportCoordForm();
                exportCoordForm.ShowDialog(this);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Adds the two-edge cross point directly, with no selection check or ProcessReview step,
        /// after the 3D view check and turning off the handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnEdgeCrossPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;

                if (btnControlHandle.Checked)
                {
                    ControlHandle = false;
                }

                App.vizzard.Add2EdgeCrossPoint();

                App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();

                LogHelper.InsertFunctionLog(e);
                this.ShowStatusBarMessage(btnEdgeCrossPoint.Caption, btnEdgeCrossPoint.Description);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #region UserCustom

        /// <summary>
        /// Opens CustomRibbonForm on SHProductManager.RibbonMenuMng modally, only when the current
        /// view is 3D, and logs once it closes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnUserCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;

                CustomRibbonForm form = new CustomRibbonForm(SHProductManager.RibbonMenuMng);
                form.ShowDialog(this);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Adjusts the ribbon's right-click customization menu each time it opens. It adds the user
        /// customization item, shows it only for a 3D view, and sets the visibility of the menu's
        /// first two entries from where the user clicked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ribbonControl_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
        {
            try
            {
                // UserCustomLink keeps the link from the first opening, so btnUserCustom is added
                // to the customization menu only once and later openings reuse it.
                if (UserCustomLink == null)
                {
                    UserCustomLink = e.CustomizationMenu.AddItem(btnUserCustom);
                }

                // The item is hidden in every view except a 3D view, which fits
                // btnUserCustom_ItemClick returning early outside one.
                if (!App.IsCurrent3DView())
                {
                    this.btnUserCustom.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    this.btnUserCustom.Visibility = BarItemVisibility.Always;
                }

                if (e.HitInfo != null)
                {
                    // A right-click on a page group but not on an item hides the first menu entry.
                    if (e.HitInfo.InPageGroup && !e.HitInfo.InItem)
                    {
                        e.CustomizationMenu.ItemLinks[0].Visible = false;
                    }
                    else if (e.HitInfo.InToolbar && e.HitInfo.InItem && e.Link.Item != null)
                    {
                        return;
                    }
                    else if (!e.HitInfo.InToolbar && e.HitInfo.InItem)
                    {
                        if (e.Link.Item.Name.Equals("btnNew")
                          || e.Link.Item.Name.Equals("btnOpen")
                          || e.Link.Item.Name.Equals("btnSave")
                          || e.Link.Item.Name.Equals("btnSaveAs")
                          || e.Link.Item.Name.Equals("btnExit")
                          || e.Link.Item.Name.Equals("btnSettingPath")
                          || e.Link.Item.Name.Equals("btnSettingOption")
                          || e.Link.Item.Name.Equals("btnSettingMenu")
                          || e.Link.Item.Name.Equals("btnSettingToolbar")
                          || e.Link.Item.Name.Equals("btnUnitChange")
                          || e.Link.Item.Name.Equals("btnLicenze")
                          || e.Link.Item.Name.Equals("btnUserCustom")
                          || e.Link.Item.Name.Equals("btnSelect")
                          || e.Link.Item.Name.Equals("btnHide")
                          || e.Link.Item.Name.Equals("btnShow")
                          || e.Link.Item.Name.Equals("btnShowAll")
                          || e.Link.Item.Name.Equals("btnFrontalView")
                          || e.Link.Item.Name.Equals("btnBackView")
                          || e.Link.Item.Name.Equals("btnLeftView")
                          || e.Link.Item.Name.Equals("btnRightView")
                          || e.Link.Item.Name.Equals("btnTopView")
                          || e.Link.Item.Name.Equals("btnBottomView")
                          )
                        {
                            e.CustomizationMenu.ItemLinks[0].Visible = false;
                        }
                        else
                        {
                            e.CustomizationMenu.ItemLinks[0].Visible = true;
                        }
                    }
                    else
                    {
                        // Any other hit makes entries 0 and 1 visible again, undoing what the
                        // hiding branches set on earlier openings.
                        if (!e.CustomizationMenu.ItemLinks[0].Visible)
                        {
                            e.CustomizationMenu.ItemLinks[0].Visible = true;
                        }

                        if (!e.CustomizationMenu.ItemLinks[1].Visible)
                        {
                            e.CustomizationMenu.ItemLinks[1].Visible = true;
                        }
                    }
                }
                else
                {
                    // Without hit information, both entries are made visible in the same way.
                    if (!e.CustomizationMenu.ItemLinks[0].Visible)
                    {
                        e.CustomizationMenu.ItemLinks[0].Visible = true;
                    }

                    if (!e.CustomizationMenu.ItemLinks[1].Visible)
                    {
                        e.CustomizationMenu.ItemLinks[1].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion UserCustom

        /// <summary>
        /// 현재 상태에 따른 메뉴 전환.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ChangeMenu()
        {
            // Without a certified license the ribbon menu is initialised with false and the method
            // returns before any view is checked. Otherwise a 3D view gets SetMenu3D and a 2D view
            // gets SetMenu2D. SetHome runs only when App.Current is null, so a current item that
            // is neither 3D nor 2D leaves the menu unchanged.
            try
            {
                if (!MelvoRaVIZDesign.IsCertifyLicense)
                {
                    SHProductManager.RibbonMenuMng.InitMenu(false);
                    return;
                }

                if (App.IsCurrent3DView())
                {
                    SetMenu3D();
                }
                else if (App.IsCurrent2DView())
                {
                    SetMenu2D();
                }
                else
                {
                    if (App.Current == null)
                    {
                        SetHome();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// 시작화 화면 메뉴.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetStartMenu()
        {
            // Shows the home menu through SetHome and passes any exception to ShowException.
            try
            {
                SetHome();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Home 메뉴의 3D 변환 관련.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetHome3DTrans()
        {
            // The CAD2CAD license check sets the 3D conversion group's visibility and both
            // conversion buttons' enabled state together, so they always match. There is no
            // try/catch here, so an exception from the license check reaches the caller.
            if (MelvoRaVIZDesign.CheckCAD2CADLicense())
            {
                // CAD2CAD
                rpgHome3DTrans.Visible = true;
                btn3DTrans.Enabled = true;
                btn3DTransMulti.Enabled = true;
            }
            else
            {
                rpgHome3DTrans.Visible = false;
                btn3DTrans.Enabled = false;
                btn3DTransMulti.Enabled = false;
            }
        }
    }
}
