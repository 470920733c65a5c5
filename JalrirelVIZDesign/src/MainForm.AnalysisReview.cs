/*
 * Handles the main form's ribbon commands for analysis, navigation, disassembly, selection filters
 * and review tools. Every event handler catches its exceptions and passes them to ShowException,
 * which shows an FrmException dialog and swallows any failure of that dialog. The draft-analysis
 * and 3D-compare handlers share the current 3D view's one panel: each clears it, sizes it from its
 * own control's InitSize, pins it to the parent's right edge and re-hooks
 * Panel_Parent_SizeChanged. Review buttons share the CurrentReviewing and CurrentDropDownbutton
 * state. Each ProcessReview overload first calls CheckButtonClick and then makes a pressed button
 * the active review, and CancelReview clears both fields and can end the viewer command.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.IO;
using VIZMConnector;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Skins;
using System.Runtime.CompilerServices;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm , IViewState , IMessageFilter ,SHResouce
    {
        /// <summary>
        /// Swaps the draft analysis control into the current 3D view's panel and shows it docked at
        /// the top right of the parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDraftAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The panel belongs to the current 3D view, so the draft and compare controls
                // replace each other in the same panel.
                PanelControl p = App.GetCurrent3DVIZDesignView().panel;
                if (p != null)
                {
                    // Turns off the undercut, file-compare and draft-analysis view modes and
                    // starts multi-view with 1 before the panel is filled. The 3D compare handler
                    // does the same resets but does not call StartMultiView.
                    IVIZZARD.SetUndercutViewMode(App.vizzard, false);
                    IVIZZARD.SetFileCompareViewMode(App.vizzard, false);
                    IVIZZARD.StartMultiView(App.vizzard, 1);
                    IVIZZARD.SetDraftAnalysisViewMode(App.vizzard, false);
                }
                // Clearing first leaves only one control in the panel, so a compare control shown
                // earlier is removed, not stacked under this one.
                p.Controls.Clear();
                p.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                p.Width = App.GetCurrent3DVIZDesignView().draftAnalysisCtrl.InitSize.Width;
                p.Height = App.GetCurrent3DVIZDesignView().draftAnalysisCtrl.InitSize.Height;
                // Right-aligns the panel. For example, a parent 1200 wide and an InitSize width of
                // 300 give Left = 900.
                p.Left = p.Parent.Width - p.Width;
                p.BringToFront();
                // InitControl runs before the control is added and docked, so the control is
                // prepared before it fills the panel.
                App.GetCurrent3DVIZDesignView().draftAnalysisCtrl.InitControl();
                p.Controls.Add(App.GetCurrent3DVIZDesignView().draftAnalysisCtrl);
                App.GetCurrent3DVIZDesignView().draftAnalysisCtrl.Dock = DockStyle.Fill;

                // Gives the control the ribbon page and group captions.
                App.GetCurrent3DVIZDesignView().draftAnalysisCtrl.strTopMenu = rPageAnalysis.Text;
                App.GetCurrent3DVIZDesignView().draftAnalysisCtrl.strGroupMenu = rpgAnalysis.Text;
                p.Show();
                // Removing the handler before adding it leaves one subscription, so repeated
                // clicks do not make each parent resize call Panel_Parent_SizeChanged several
                // times.
                p.Parent.SizeChanged -= new EventHandler(Panel_Parent_SizeChanged);
                p.Parent.SizeChanged += new EventHandler(Panel_Parent_SizeChanged);
            }
            catch (System.Exception ex)
            {
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// Follows the same panel sequence as the draft analysis handler, but for compareCtrl,
        /// labelled with the rPagePro page and rpg3DCompare group captions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn3DCompare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PanelControl p = App.GetCurrent3DVIZDesignView().panel;
                if (p != null)
                {
                    IVIZZARD.SetUndercutViewMode(App.vizzard, false);
                    IVIZZARD.SetFileCompareViewMode(App.vizzard, false);
                    IVIZZARD.SetDraftAnalysisViewMode(App.vizzard, false);
                }
                p.Controls.Clear();
                p.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                p.Width = App.GetCurrent3DVIZDesignView().compareCtrl.InitSize.Width;
                p.Height = App.GetCurrent3DVIZDesignView().compareCtrl.InitSize.Height;
                p.Left = p.Parent.Width - p.Width;
                p.BringToFront();
                App.GetCurrent3DVIZDesignView().compareCtrl.InitControl();
                p.Controls.Add(App.GetCurrent3DVIZDesignView().compareCtrl);
                App.GetCurrent3DVIZDesignView().compareCtrl.Dock = DockStyle.Fill;                
                App.GetCurrent3DVIZDesignView().compareCtrl.strTopMenu = rPagePro.Text;
                App.GetCurrent3DVIZDesignView().compareCtrl.strGroupMenu = rpg3DCompare.Text;
                p.Show();
                p.Parent.SizeChanged -= new EventHandler(Panel_Parent_SizeChanged);
                p.Parent.SizeChanged += new EventHandler(Panel_Parent_SizeChanged);
            }
            catch (System.Exception ex)
            {
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// Checking the button sets Axis mode and unchecking it sets None. The DisAssemblyMode
        /// setter then unchecks the sphere button, so at most one of the two stays checked. With no
        /// current 3D view the handler returns before changing or logging anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDisassembleByAxis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                if (this.btnDisassembleByAxis.Checked)
                    DisAssemblyMode = DisAssemblyMode.Axis;
                else
                    DisAssemblyMode = DisAssemblyMode.None;
                LogHelper.InsertFunctionLog(e);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Mirrors the axis handler: checking sets Sphere, which unchecks the axis button through
        /// the DisAssemblyMode setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDisassembleBySphere_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                if (this.btnDisassembleBySphere.Checked)
                    DisAssemblyMode = DisAssemblyMode.Sphere;
                else
                    DisAssemblyMode = DisAssemblyMode.None;
                LogHelper.InsertFunctionLog(e);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// The getter reports None when no 3D view is current and otherwise reads the view's mode.
        /// The setter writes straight to App.GetCurrent3DVIZDesignView(), so the callers here first
        /// check App.IsCurrent3DView().
        /// </summary>
        public DisAssemblyMode DisAssemblyMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (!App.IsCurrent3DView()) return DisAssemblyMode.None;
                return App.GetCurrent3DVIZDesignView().DisAssemblyMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The view's mode is written first. The two ribbon buttons are then synced so that
                // Axis checks only the axis button, Sphere only the sphere button and None
                // neither. Any other value leaves both buttons as they are.
                App.GetCurrent3DVIZDesignView().DisAssemblyMode = value;
                if (value == DisAssemblyMode.None)
                {
                    btnDisassembleByAxis.Checked = false;
                    btnDisassembleBySphere.Checked = false;
                }
                else if (value == DisAssemblyMode.Axis)
                {
                    btnDisassembleByAxis.Checked = true;
                    btnDisassembleBySphere.Checked = false;
                }
                else if (value == DisAssemblyMode.Sphere)
                {
                    btnDisassembleByAxis.Checked = false;
                    btnDisassembleBySphere.Checked = true;
                }
            }
        }
        /// <summary>
        /// Exports a 2D drawing as a PDF through IVIZZARD.Drawing2DAutomation_Milpin_Type1.
        /// Cancelling the save dialog does nothing. Success needs both a true return and an
        /// existing file. Yes then passes the file to Process.Start, No opens Explorer on its
        /// folder, and Cancel closes the prompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn2DAutomation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Proposes the open model's base name, so "part.stp" becomes "part". An empty or
                // null name leaves the dialog's file name blank.
                string fileName = System.IO.Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
                System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
                if (!string.IsNullOrEmpty(fileName))
                    fileDialog.FileName = fileName;
                fileDialog.RestoreDirectory = true;
                fileDialog.Filter = "PDF(*.pdf)|*.pdf";

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    if (IVIZZARD.Drawing2DAutomation_Milpin_Type1(App.vizzard, fileDialog.FileName))
                    {
                        // The viewer call can return true without a file on disk, so the file is
                        // checked for before the user is offered to open it.
                        if (File.Exists(fileDialog.FileName))
                        {
                            DialogResult result = XtraMessageBox.Show(
                            ResourceManager.GetResource("dialog.export.complete.msg1", "Are you to open file?") + "\n" +
                            ResourceManager.GetResource("dialog.export.complete.msg2", "(If you select 'No', you move to folder having file)") + "\n" +
                            ResourceManager.GetResource("dialog.export.complete.msg3", "(If you select 'Cancel', you close dlalog)") + "\n" +
                            ResourceManager.GetResource("dialog.export.complete.msg4", ""),
                            ResourceManager.GetResource("dialog.export.complete.caption", "Export Complete"),
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                            if (result == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(fileDialog.FileName);
                            }
                            else if (result == DialogResult.No)
                            {
                                FileInfo fileInfo = new FileInfo(fileDialog.FileName);
                                // FileInfo.DirectoryName gives the folder that holds the exported
                                // PDF, and Explorer is opened on that folder.
                                System.Diagnostics.Process.Start("explorer.exe", fileInfo.DirectoryName);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(ResourceManager.GetResource("dialog.export.error.msg", "Failed To export 2D Drawing!"),
                                             ResourceManager.GetResource("dialog.export.complete.caption", "Export Complete"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                        XtraMessageBox.Show(ResourceManager.GetResource("dialog.export.error.msg", "Failed To export 2D Drawing!"),
                                            ResourceManager.GetResource("dialog.export.complete.caption", "Export Complete"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Passes the active viewer control App.vizzard to IVIZZARD.AddGeoMergeBody. Any exception
        /// goes to ShowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMergeBody_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.AddGeoMergeBody(App.vizzard);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// This handler and the Point02, Point03, Normal01 and Normal02 handlers below each make
        /// one IVIZZARD call on App.vizzard, named like the button. Their errors are shown by
        /// ShowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPoint01_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.Point01(App.vizzard);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPoint02_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.Point02(App.vizzard);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPoint03_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.Point03(App.vizzard);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNormal01_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.Normal01(App.vizzard);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNormal02_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.Normal02(App.vizzard);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Shows the exception in a modal FrmException. A failure while building or showing the
        /// dialog is swallowed, so the handlers' catch blocks cannot throw a second time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowException(System.Exception ex)
        {
            try
            {
                FrmException fe = new FrmException(ex);
                fe.ShowDialog();
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Same as the exception overload, but the dialog shows only a plain message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowException(string message)
        {
            try
            {
                FrmException fe = new FrmException();
                fe.Message = message;
                fe.ShowDialog();
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// The viewer control is assigned before SetLogFileList is called, and the dialog is then
        /// shown modally. Exceptions are swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowOpenFileLogList(AxVIZCore3DMLib.AxVIZCore3DM vizzard)
        {
            try
            {
                FrmOpenFileLogList f = new FrmOpenFileLogList();
                f.vizzard = vizzard;
                f.SetLogFileList();
                f.ShowDialog();
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Checking the button sets walking navigation and unchecking it returns to Rotate. The
        /// click is logged with the navigation page and group captions. With no current 3D view
        /// nothing changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewWalk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (!App.IsCurrent3DView()) return;
                if (this.btnViewWalk.Checked)
                    NavigationMode = NavigationModes.Walking_Navigation;
                else
                    NavigationMode = NavigationModes.Rotate;
                LogHelper.InsertFunctionLog(rPageNavigation.Text, rpgNavigation.Text, e);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same as the walk handler, but for flight navigation. Unchecking falls back to Rotate,
        /// not to a mode that was active before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewFlight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                if (this.btnViewFlight.Checked)
                    NavigationMode = NavigationModes.Flight_Navigation;
                else
                    NavigationMode = NavigationModes.Rotate;
                LogHelper.InsertFunctionLog(rPageNavigation.Text, rpgNavigation.Text, e);

            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// While walking navigation is active the Z lock is forced on. A click that unchecks the
        /// button is undone before LockZAxis is written, so LockZAxis stays true in walking mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLockZAxis_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (NavigationMode == NavigationModes.Walking_Navigation)
                    btnLockZAxis.Checked = true;
                LockZAxis = btnLockZAxis.Checked;
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Convert.ToSingle turns a null EditValue into 0. A non-numeric value throws,
        /// ShowException reports it, and ViewLinearVelocity keeps its old value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewLinearVelocity_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                float linearVelocity = Convert.ToSingle(this.btnViewLinearVelocity.EditValue);
                this.ViewLinearVelocity = linearVelocity;
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Same conversion rules as the linear velocity editor, applied to ViewAngularVeolocty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnViewAngularVeolocty_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                float angularVelocity = Convert.ToSingle(this.btnViewAngularVeolocty.EditValue);
                this.ViewAngularVeolocty = angularVelocity;
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// MoveModelBox is set first and App.EnableRender(true) is called afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveModelBox_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MoveModelBox = btnMoveModelBox.Checked;
                App.EnableRender(true);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Runs after a review step to decide whether the review stays active. With no active
        /// review it does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeReview()
        {
            if (CurrentReviewing == null)
                return;
            // For the markup surface, 2D note and 3D note reviews, the viewer command is ended
            // unless btnMarkupAutoStarting is checked.
            if (CurrentReviewing == btnControlMarkupSurface
                || CurrentReviewing == btnControl2DNote
                || CurrentReviewing == btnControl3DNote)
            {
                if (!btnMarkupAutoStarting.Checked)
                    this.CancelReview(true);
            }
            // Unless btnRepeatMeasure is checked, the buttons are released without sending
            // CommandOut. For example, with markup active and both options off, CancelReview(true)
            // runs first, and this call then finds nothing left to clear.
            if(!btnRepeatMeasure.Checked)
                CancelReview(false);
        }
        /// <summary>
        /// Releases the active review button and the drop-down group button and sets both fields to
        /// null. CommandOut reaches the viewer only when bCommandOut is true and a 3D view is
        /// current.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CancelReview(bool bCommandOut = true)
        {
            if (CurrentReviewing != null)
            {
                CurrentReviewing.Down = false;
                CurrentReviewing = null;
            }

            if (CurrentDropDownbutton != null)
            {
                CurrentDropDownbutton.Down = false;
                CurrentDropDownbutton = null;
            }
            if (bCommandOut && App.IsCurrent3DView())
                IVIZZARD.CommandOut(App.vizzard);
        }
        /// <summary>
        /// Returns false when the button that is already CurrentReviewing is clicked again within
        /// the system double-click time. With a 500 ms double-click time, a second click on the
        /// active button 300 ms later is ignored, while a click 600 ms later or on another button
        /// passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckButtonClick(BarButtonItem button)
        {
            DateTime dt = System.DateTime.Now;
            int nDiff = (int)((System.DateTime.Now - lastdt).TotalMilliseconds);
            // lastdt is updated on every call, pass or fail, so the time window is always measured
            // from the previous click of any review button.
            lastdt = dt;                
            if (nDiff < System.Windows.Forms.SystemInformation.DoubleClickTime && button == CurrentReviewing)
                return false;
            return true;
        }
        /// <summary>
        /// When the button ends up Down, any other review still down is released and its command
        /// ended, the button becomes CurrentReviewing, and act runs. When it ends up up, the review
        /// is cancelled and the command ended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessReview(BarButtonItem button, Action act)
        {
            if (!CheckButtonClick(button))
                return;
            if (button.Down)
            {
                // Only a different review that is still Down is cancelled, so pressing the active
                // button again does not end its own command.
                if (CurrentReviewing != null && button != CurrentReviewing && CurrentReviewing.Down)
                {
                    CurrentReviewing.Down = false;
                    CancelReview(true);
                }
                CurrentReviewing = button;
                act();
            }
            else
                CancelReview(true);
        }
        /// <summary>
        /// Works like the first overload, but CheckAct can veto the review. On a veto the button is
        /// popped back up and act does not run, although the previous review has already been
        /// cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessReview(BarButtonItem button, Predicate<BarButtonItem> CheckAct, Action act)
        {
            if (!CheckButtonClick(button))
                return;
            if (button.Down)
            {
                if (CurrentReviewing != null && button != CurrentReviewing && CurrentReviewing.Down)
                {
                    CurrentReviewing.Down = false;
                    CancelReview(true);
                }
                if (!CheckAct(button))
                {
                    button.Down = false;
                    return;
                }
                // Here act runs before the button becomes CurrentReviewing, the reverse of the
                // first overload's order.
                act(); CurrentReviewing = button;
            }
            else
                CancelReview(true);
        }

        /// <summary>
        /// Marks a drop-down group button as pressed and remembers it, so CancelReview can release
        /// it later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessGroupButton(BarButtonItem GroupButton)
        {
            CurrentDropDownbutton = GroupButton;
            CurrentDropDownbutton.Down = true;
        }
        /// <summary>
        /// Event-forwarding form of the CheckAct overload. It passes sender and e to act, then
        /// presses the remembered group button again so it stays down with the chosen item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessReview(BarButtonItem button, Predicate<BarButtonItem> CheckAct, Action<object, ItemClickEventArgs> act, object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckButtonClick(button))
                return;
            if (button.Down)
            {
                if (CurrentReviewing != null && button != CurrentReviewing && CurrentReviewing.Down)
                {
                    CurrentReviewing.Down = false;
                    CancelReview(true);
                }
                if (!CheckAct(button))
                {
                    button.Down = false;
                    return;
                }
                act(sender, e); CurrentReviewing = button;
                if (CurrentDropDownbutton != null)
                    CurrentDropDownbutton.Down = true;
            }
            else
                CancelReview(true);
        }
        /// <summary>
        /// This handler and the line, edge and axis handlers below copy their checkbox into the
        /// matching filter property, but only while a 3D view is current.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkfilterPoint_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                FilterPoint = checkfilterPoint.Checked;
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkfilterLine_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                FilterCurve = checkfilterLine.Checked;
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkfilterEdge_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                FilterEdge = checkfilterEdge.Checked;
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkfilterAxis_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                FilterAxis = checkfilterAxis.Checked;
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Reads both the surface and the solid checkbox. If both are off, surface is checked
        /// again, so at least one of the two filters stays on. For example, unchecking surface
        /// while solid is off re-checks surface. Rendering is then enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSelectSurface_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                FilterSurface = checkfilterSurface.Checked ? true : false;
                FilterSolid = checkfilterSolid.Checked ? true : false;
                if (!FilterSurface && !FilterSolid)
                {
                    FilterSurface = true;
                    checkfilterSurface.Checked = FilterSurface;
                }
                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// The solid counterpart of the surface handler. If both filters end up off, solid is
        /// re-checked instead. It reads the FilterSurface property rather than the surface
        /// checkbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkfilterSolid_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                FilterSolid = checkfilterSolid.Checked ? true : false;
                FilterSolid = checkfilterSolid.Checked ? true : false;
                if (!FilterSurface && !FilterSolid)
                {
                    FilterSolid = true;
                    checkfilterSolid.Checked = FilterSolid;
                }

                IVIZZARD.EnableRender(App.vizzard, true);
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
        }        
        /// <summary>
        /// Makes surface and solid filtering exclusive: the surface checkbox takes value and the
        /// solid checkbox takes its opposite. The setter also enables the surface hide, color and
        /// reset buttons only when value is true, sets the view's surface filter and mouse-over
        /// selection, and sets the viewer's solid filter to !value.
        /// </summary>
        public bool FilterSurface2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return checkfilterSurface.Checked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (checkfilterSurface.Checked != value)
                {
                    // The CheckedChanged handler is detached while the check state changes, so the
                    // handler above does not run and re-apply its at-least-one rule on top of this
                    // setter.
                    checkfilterSurface.CheckedChanged -= new ItemClickEventHandler(this.btnSelectSurface_CheckedChanged);
                    checkfilterSurface.Checked = value;
                    checkfilterSurface.CheckedChanged += new ItemClickEventHandler(this.btnSelectSurface_CheckedChanged);
                }
                // Solid is changed only when it equals value, which means it is not yet the
                // opposite of surface.
                if (checkfilterSolid.Checked == value)
                {
                    checkfilterSolid.CheckedChanged -= new ItemClickEventHandler(this.checkfilterSolid_CheckedChanged);
                    checkfilterSolid.Checked = !value;
                    checkfilterSolid.CheckedChanged += new ItemClickEventHandler(this.checkfilterSolid_CheckedChanged);
                }

                this.btnControlSubfaceHidden.Enabled = value;
                this.btnControlSubfaceColorSelect.Enabled = value;
                this.btnControlSubfaceReset.Enabled = value;
                App.GetCurrent3DVIZDesignView().FilterSurface = value;                
                App.GetCurrent3DVIZDesignView().MouseOverSurfaceSelectMode = value;

                if (value)
                    IVIZZARD.SetFilterSolid(App.vizzard, false);
                else
                    IVIZZARD.SetFilterSolid(App.vizzard, true);

                // A checked surface filter selects the ONE_WIREBOX node mode. Otherwise the view's
                // SelectNodeMode is assigned to itself, which runs that property's setter again
                // with its current value.
                if (checkfilterSurface.Checked)
                    IVIZZARD.SetSelectionNodeMode(App.vizzard, SelectNodeMode.NSMODE_ONE_WIREBOX);
                else
                    App.GetCurrent3DVIZDesignView().SelectNodeMode = App.GetCurrent3DVIZDesignView().SelectNodeMode;
            }
        }       

    }
}
