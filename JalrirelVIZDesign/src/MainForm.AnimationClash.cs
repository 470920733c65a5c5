/*
 * Handles the main form's ribbon and dock-panel commands for key-frame animations and clash tests,
 * handing most of the work to the current 3D design view and to App.vizzard, directly or through
 * IVIZZARD calls. Animation (.ani) files are opened, saved, imported and exported through file
 * dialogs. Effect settings go from bar editors through the AnimationEffectTimeLength and
 * AnimationEffectMoveLength properties to the engine. Playback buttons pass their clicks on to the
 * timeline control's tool-strip buttons. A clash test starts from the ribbon, and its finish event
 * is marshalled to the UI thread with Invoke, where FinalizeClashTestTask shows the results and
 * re-enables the start button. Most handlers catch exceptions and report them through
 * ShowException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using VIZMConnector;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Interface;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jalrirel.VIZDesign.Util;
using DevExpress.XtraGrid.Views.Layout;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region Animation 

        #region Event

        /// <summary>
        /// Asks the current view's animation list control to create a new animation. Unlike open
        /// and save, this handler writes no function-log entry.
        /// </summary>
        private void barAddAnimation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                App.GetCurrent3DVIZDesignView().animationListCtrl.InitAniamtion();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void barOpenAnimation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Animation (*.ani)|*.ani";
                dlg.Multiselect = false;

                // Cancelling the dialog returns before the engine is touched, so only completed
                // opens reach the log call.
                if (DialogResult.OK != dlg.ShowDialog(this))
                    return;

                // Uses ReadAniKeyAnimationFromFile, while the import handler uses
                // ReadAndAddAniKeyAnimationFromFile. If the read throws, the view refresh and the
                // log entry are both skipped.
                App.vizzard.ReadAniKeyAnimationFromFile(dlg.FileName);
                // Rebuilds the current view's animation state only after the read has returned.
                App.GetCurrent3DVIZDesignView().InitAnimation();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void barSaveAnimation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Animation (*.ani)|*.ani";

                if (DialogResult.OK != dlg.ShowDialog())
                    return;

                // An existing file is deleted before writing, so the existence check after the
                // write reflects this save rather than a file left from an earlier one. If the
                // delete fails, the exception is dropped and the write still runs.
                if (System.IO.File.Exists(dlg.FileName))
                {
                    try
                    {
                        System.IO.File.Delete(dlg.FileName);
                    }
                    catch (Exception ex)
                    {
                    }

                }

                // The write call returns no status here, so success is judged below only by
                // whether the file exists afterwards.
                App.vizzard.WriteAniKeyAnimationFile(dlg.FileName);

                if (System.IO.File.Exists(dlg.FileName))
                    XtraMessageBox.Show(string.Format("{0} Saved.", dlg.FileName), ResourceManager.GetResource("Message.Title", "Save Animation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show(ResourceManager.GetResource("Message.mbox1", "Failed to save."), ResourceManager.GetResource("Message.Title", "Save Animation"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Passes the toggle's new checked state directly to the engine as the on/off switch for
        /// the show effect.
        /// </summary>
        private void barAnimationUseEffect_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.UseAniKeyAnimationShowEffect(App.vizzard, barAnimationUseEffect.Checked);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void barAniamtionAxis_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Maps the editor text "X", "Y" or "Z" to the matching Axis. Any other text leaves
                // the engine's axis unchanged, and a null EditValue throws here and is reported by
                // ShowException.
                if (barAniamtionAxis.EditValue.ToString().Equals("X"))
                    IVIZZARD.SetAniKeyAnimationShowEffectMoveAxis(App.vizzard, Axis.X);
                else if (barAniamtionAxis.EditValue.ToString().Equals("Y"))
                    IVIZZARD.SetAniKeyAnimationShowEffectMoveAxis(App.vizzard, Axis.Y);
                else if (barAniamtionAxis.EditValue.ToString().Equals("Z"))
                    IVIZZARD.SetAniKeyAnimationShowEffectMoveAxis(App.vizzard, Axis.Z);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Runs once the editor commits its value. The text is parsed and routed through the
        /// property setter so that the engine gets the value.
        /// </summary>
        private void barAnimationEffectTimeLength_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                float nEffectTimeLength = Convert.ToSingle(barAnimationEffectTimeLength.EditValue.ToString());
                AnimationEffectTimeLength = nEffectTimeLength;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Runs before the spin editor commits a value, so every step is pushed to the engine at
        /// once. A negative value such as -0.5 cancels the change and the editor keeps its old
        /// value, while 2.5 is applied straight away. Convert.ToSingle turns a null NewValue into
        /// 0, which passes the check.
        /// </summary>
        private void repositoryItemSpinEdit15_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                float nEffectTimeLength = Convert.ToSingle(e.NewValue);
                if (nEffectTimeLength < 0)
                {
                    e.Cancel = true;
                    return;
                }

                AnimationEffectTimeLength = nEffectTimeLength;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The bar editor is the only store for this value: the getter parses it back from the
        /// editor each time.
        /// </summary>
        public float AnimationEffectTimeLength
        {
            get
            {
                return Convert.ToSingle(barAnimationEffectTimeLength.EditValue.ToString());
            }
            set
            {
                // Convert.ToSingle turns a null EditValue into 0, so setting 0 on an empty editor
                // counts as equal and leaves the editor unchanged.
                if (Convert.ToSingle(barAnimationEffectTimeLength.EditValue) != value)
                {
                    // The EditValueChanged handler is detached while the editor is written, so the
                    // assignment does not re-enter barAnimationEffectTimeLength_EditValueChanged
                    // and call this setter again. For example, with the editor at 1.0 and value
                    // 2.0, the editor quietly becomes 2.0.
                    barAnimationEffectTimeLength.EditValueChanged -= barAnimationEffectTimeLength_EditValueChanged;
                    barAnimationEffectTimeLength.EditValue = value;
                    barAnimationEffectTimeLength.EditValueChanged += barAnimationEffectTimeLength_EditValueChanged;
                }
                // The engine is updated on every set, even when the editor already held the value.
                // Setting 1.0 over 1.0 still sends 1.0.
                App.vizzard.SetAniKeyAnimationShowEffectTimeLength(value);
            }
        }
        /// <summary>
        /// Move length follows the same commit path as the time length: the value is parsed and
        /// routed through its property.
        /// </summary>
        private void barAnimationEffectMoveLength_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                float nEffectMvoeLength = Convert.ToSingle(barAnimationEffectMoveLength.EditValue.ToString());
                AnimationEffectMoveLength = nEffectMvoeLength;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Rejects negative move lengths before they commit and applies any other value at once,
        /// the same way as the time-length spin handler.
        /// </summary>
        private void repositoryItemSpinEdit16_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                float nEffectMoveLength = Convert.ToSingle(e.NewValue);
                if (nEffectMoveLength < 0)
                {
                    e.Cancel = true;
                    return;
                }

                AnimationEffectMoveLength = nEffectMoveLength;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Same scheme as AnimationEffectTimeLength: the editor holds the value, its change handler
        /// is detached while the editor is written back, and the engine is updated on every set.
        /// </summary>
        public float AnimationEffectMoveLength
        {
            get
            {
                return Convert.ToSingle(barAnimationEffectMoveLength.EditValue.ToString());
            }
            set
            {
                if (Convert.ToSingle(barAnimationEffectMoveLength.EditValue) != value)
                {
                    barAnimationEffectMoveLength.EditValueChanged -= barAnimationEffectMoveLength_EditValueChanged;
                    barAnimationEffectMoveLength.EditValue = value;
                    barAnimationEffectMoveLength.EditValueChanged += barAnimationEffectMoveLength_EditValueChanged;
                }
                App.vizzard.SetAniKeyAnimationShowEffectMoveLength(value);
            }
        }

        public void SetAnimationBtnInit()
        {
        }
        private void barAnimationList_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // BeginUpdate/EndUpdate and Lock/UnlockWindows bracket the visibility change so
                // docking layout and window redraws happen once. Both unlock calls run even when
                // an exception is thrown.
                dockManager.BeginUpdate();
                try
                {
                    App.LockWindows();
                    try
                    {
                        if (barAnimationList.Checked)
                        {
                            VIZDesignViewForm form = App.GetCurrent3DVIZDesignView();
                            // The list control gets its engine reference the first time the panel
                            // is shown. An existing non-null reference is kept.
                            if (form.animationListCtrl.vizcore == null)
                                form.animationListCtrl.vizcore = App.vizzard;

                            dockPanelAnimationList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        }
                        else
                        {
                            dockPanelAnimationList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        }
                    }
                    finally
                    {
                        App.UnlockWindows();
                    }
                }
                finally
                {
                    dockManager.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// An index of -1 means no animation is selected: the timer is released and the timeline is
        /// disabled. LoadAnimationKey(-1) is still called, so the timeline reloads for the empty
        /// selection. Any other index, such as 3, starts the timer and enables the timeline before
        /// its keys are loaded.
        /// </summary>
        public void animationCtrl_OnSelectedAnimation(int obj)
        {
            try
            {
                // Batches dock layout changes caused by the timeline updates, up to the EndUpdate
                // call below.
                dockManager.BeginUpdate();

                VIZDesignViewForm form = App.GetCurrent3DVIZDesignView();

                if (obj == -1)
                {
                    form.animationTimeLineCtrl.ReleaseTimer();
                    form.animationTimeLineCtrl.Enabled = false;
                    form.animationTimeLineCtrl.LoadAnimationKey(obj);
                }
                else
                {
                    form.animationTimeLineCtrl.InitTimer();
                    form.animationTimeLineCtrl.Enabled = true;
                    form.animationTimeLineCtrl.LoadAnimationKey(obj);
                }

                dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Reads the chosen file with the add variant of the engine reader and then refreshes the
        /// view. Unlike the open command, this writes no log entry.
        /// </summary>
        public void animationCtrl_OnImportAnimation()
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = ResourceManager.GetResource("Message.Open", "Open");
                dlg.Filter = "Animation (*.ani)|*.ani";
                dlg.Multiselect = false;

                if (DialogResult.OK != dlg.ShowDialog(this))
                    return;

                App.vizzard.ReadAndAddAniKeyAnimationFromFile(dlg.FileName);
                App.GetCurrent3DVIZDesignView().InitAnimation();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// arg1 and arg2 are passed unchanged to WriteAniKeyAnimationSelection. The rest follows
        /// the save command: delete any existing file, write, then report success only if the file
        /// now exists.
        /// </summary>
        public void animationCtrl_OnExportAnimation(string arg1, int arg2)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = ResourceManager.GetResource("Message.ExportAnimation", "Export Animation");
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                dlg.RestoreDirectory = true;
                dlg.Filter = "Animation (*.ani)|*.ani";

                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                if (System.IO.File.Exists(dlg.FileName))
                {
                    try
                    {
                        System.IO.File.Delete(dlg.FileName);
                    }
                    catch (Exception ex)
                    {
                    }

                }

                IVIZZARD.WriteAniKeyAnimationSelection(App.vizzard, dlg.FileName, arg1, arg2);

                if (System.IO.File.Exists(dlg.FileName))
                    XtraMessageBox.Show(string.Format("{0} Saved.", dlg.FileName), ResourceManager.GetResource("Message.Title", "Save Animation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show(ResourceManager.GetResource("Message.mbox1", "Failed to save."), ResourceManager.GetResource("Message.Title", "Save Animation"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Copies the timeline's button states onto the ribbon toggles. Only their Checked flags
        /// are set, and nothing is sent back to the timeline.
        /// </summary>
        public void OnAnimationBtnStateChanged(bool IsRepeat, bool IsCameraPlay, bool IsPause)
        {
            btnAnimationCameraPlay.Checked = IsCameraPlay;
            btnAnimationRepeat.Checked = IsRepeat;
            btnAnimationPause.Checked = IsPause;
        }

        /// <summary>
        /// Asks the current view's timeline to apply its set-time action, then logs the command.
        /// </summary>
        private void btnAnimationSetTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.OnSetTime_Click();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region Funcion

        /// <summary>
        /// Unlike most handlers here, this one returns quietly when there is no current 3D view.
        /// </summary>
        private void btnAnimationTimeline_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                VIZDesignViewForm form = App.GetCurrent3DVIZDesignView();
                if (form == null)
                    return;

                if (btnAnimationTimeline.Checked)
                {
                    dockPanelAnimation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    // The timer starts when the panel is shown. The timeline is enabled only if
                    // the list control has a selected node (tnSelect); otherwise it stays disabled
                    // until a selection arrives through animationCtrl_OnSelectedAnimation.
                    form.animationTimeLineCtrl.InitTimer();

                    if (form.animationListCtrl.tnSelect == null)
                        form.animationTimeLineCtrl.Enabled = false;
                    else
                        form.animationTimeLineCtrl.Enabled = true;

                    // Showing the timeline also checks the animation-list toggle when it is off,
                    // so the two panels appear together.
                    if (!barAnimationList.Checked)
                        barAnimationList.Checked = true;
                }
                else
                {
                    // The timer is released before the panel is hidden.
                    form.animationTimeLineCtrl.ReleaseTimer();
                    dockPanelAnimation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Passes the scale toggle's checked state to the timeline's scale-text switch.
        /// </summary>
        private void barChangeScale_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.ChangeScaleText(barChangeScale.Checked);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Reads the repeat and camera-key modes from the engine and pushes them to both the ribbon
        /// toggles and the timeline, so both show the engine's modes. The pause toggle is not
        /// touched. There is no try/catch here, so exceptions reach the caller.
        /// </summary>
        public void SetAnimationBtnState()
        {
            bool bIsRepeat = IVIZZARD.GetAniKeyAnimationRepeatMode(App.vizzard);
            bool bIsCameraPlay = IVIZZARD.GetAniKeyAnimationUseCameraKeyMode(App.vizzard);

            btnAnimationCameraPlay.Checked = bIsCameraPlay;
            btnAnimationRepeat.Checked = bIsRepeat;

            App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.SetAnimationBtnState(bIsRepeat, bIsCameraPlay);
        }
        #endregion

        #region Event
        /// <summary>
        /// Play and pause both click the timeline's same tsStartAnimation button. Play also inverts
        /// the ribbon pause toggle first.
        /// </summary>
        private void btnAnimationPlay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnAnimationPause.Checked = !btnAnimationPause.Checked;
                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.tsStartAnimation.PerformClick();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btnAnimationPause_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.tsStartAnimation.PerformClick();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Stop clicks the timeline's tsStop button.
        /// </summary>
        private void btnAnimationStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.tsStop.PerformClick();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Sends both toggles together because the timeline method takes the pair. Changing repeat
        /// resends the camera flag unchanged, and the camera handler below does the same the other
        /// way round.
        /// </summary>
        private void btnAnimationRepeat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.SetAnimationBtnState(btnAnimationRepeat.Checked, btnAnimationCameraPlay.Checked);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btnAnimationCameraPlay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.SetAnimationBtnState(btnAnimationRepeat.Checked, btnAnimationCameraPlay.Checked);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The output size comes from a preset entry or from the custom width and height editors,
        /// and it is passed to the timeline's SaveFile.
        /// </summary>
        private void btnSaveAVI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string value = btnAnimationSaveSize.EditValue.ToString();
                // Both branches below overwrite these defaults, so 1024 x 768 is never used
                // unchanged.
                int width = 1024;
                int height = 768;

                if (value.Equals(ResourceManager.GetResource("CutomSize")))
                {
                    width = Convert.ToInt32(txtAnimationtWidth.EditValue);
                    height = Convert.ToInt32(txtAnimationHeight.EditValue);
                }
                else
                {
                    // A preset text is split on " x ", so "1280 x 720" gives ["1280", "720"] and a
                    // size of 1280 by 720. Text without " x " gives a single element, so reading
                    // strSize[1] throws, and ShowException reports it.
                    string[] strSize = value.Split(new string[] { " x " }, StringSplitOptions.RemoveEmptyEntries);
                    width = Convert.ToInt32(strSize[0]);
                    height = Convert.ToInt32(strSize[1]);
                }

                App.GetCurrent3DVIZDesignView().animationTimeLineCtrl.SaveFile(width, height);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// The custom width and height editors are enabled only when the custom entry is selected.
        /// Convert.ToString turns a null EditValue into an empty string, so no selection disables
        /// them.
        /// </summary>
        private void btnAnimationSaveSize_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(btnAnimationSaveSize.EditValue).Equals(ResourceManager.GetResource("CutomSize")))
            {
                txtAnimationtWidth.Enabled = true;
                txtAnimationHeight.Enabled = true;
            }
            else
            {
                txtAnimationtWidth.Enabled = false;
                txtAnimationHeight.Enabled = false;
            }
        }
        public void timelineCtrl_OnAnimationStarting()
        {
            // Turns progressive rendering off as playback starts.
            ProgressiveRender = false;
        }
        public void timelineCtrl_OnAnimationStopped()
        {
        }
        #endregion
        #endregion

        #region Clash
        #region Function
        private void SetClashUI()
        {
            try
            {
                // Rendering is disabled while the result panel is shown and enabled again right
                // after, so the panel change happens between the two calls.
                IVIZZARD.EnableRender(App.vizzard, false);

                PanelClashResult = true;

                IVIZZARD.EnableRender(App.vizzard, true);

                // The height and the grid column widths are set after the panel has been made
                // visible.
                dockPanelClashTestResult.Height = 350;

                App.GetCurrent3DVIZDesignView().ClashResult.SetGridColumnWidth();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        #region Event
        private void btnCrashStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Clash commands apply only when the current view is a 3D view.
                if (App.IsCurrent3DView() == false)
                    return;

                // The view's CrashStart can veto the run by returning false, and then no task is
                // started.
                if (App.GetCurrent3DVIZDesignView().CrashStart() == false)
                    return;

                IVIZZARD.StartClashTestTask(App.vizzard, App.GetCurrent3DVIZDesignView().ClashVO.Index);
                // The start button is disabled only after the task call returns, and
                // FinalizeClashTestTask enables it again. If StartClashTestTask throws, the button
                // stays enabled.
                btnClashStart.Enabled = false;
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btnCrashResult_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Showing or hiding the result panel through PanelClashResult is wrapped in a dock
                // update so the layout changes happen together.
                dockManager.BeginUpdate();
                PanelClashResult = btnClashResult.Checked;
                dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        public void eXmockup_OnFinishedClashTestTask(object sender, AxVIZCore3DMLib._DVIZCore3DMEvents_OnFinishedClashTestTaskEvent e)
        {
            try
            {
                // Invoke runs FinalizeClashTestTask on the form's UI thread and waits for it to
                // finish, passing the task id from the event. Exceptions thrown there come back
                // through Invoke and are caught below.
                this.Invoke(new FinishedClashTestTaskDelegate(FinalizeClashTestTask), new object[] { e.nTaskId });
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The result panel is shown before the view collects the results. The export group is
        /// enabled once there is at least one result and is never disabled here, so an empty run
        /// after a non-empty one leaves it enabled. There is no try/catch; errors return to the
        /// event handler through Invoke.
        /// </summary>
        private void FinalizeClashTestTask(ushort uTaskId)
        {
            SetClashUI();

            List<ClashResultVO> crList = App.GetCurrent3DVIZDesignView().FinalizeClashTestTask(uTaskId);

            btnClashStart.Enabled = true;

            if (rpgClashExport.Enabled == false && crList.Count > 0)
                rpgClashExport.Enabled = true;

            dockPanelClashTestResult.Text = ResourceManager.GetResource("Message.Collision", "Collision Test - Result");
        }
        #endregion
        #region Event
        private void btnExitClashTestMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;

                // The engine call SetClashTestCurrentCameraInfo runs first, before the result
                // toggle is cleared, result view mode is left, the projection is set and the view
                // is reset.
                App.vizzard.SetClashTestCurrentCameraInfo();

                dockManager.BeginUpdate();

                // The result toggle is unchecked inside a dock update so that leaving the mode
                // also clears the ribbon's result-panel state.
                btnClashResult.Checked = false;

                dockManager.EndUpdate();

                IVIZZARD.SetClashTestResultViewMode(App.vizzard, false);
                // Leaving clash mode always sets the projection to orthographic before
                // ViewInitPosition resets the view.
                ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                App.vizzard.ViewInitPosition();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void btnClashSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;

                // The dialog's result is not checked: DirectSave runs however the options dialog
                // was closed.
                App.GetCurrent3DVIZDesignView().clashOption.ShowDialog();
                App.GetCurrent3DVIZDesignView().clashOption.DirectSave();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void dockManager_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the clash result panel gets its own context menu. Other dock panels keep the
            // standard menu.
            if (e.Control == dockPanelClashTestResult)
            {
                e.Cancel = true; // Cancel the standard menu   
                PointToClient(e.Point);
                // The popup opens at the current mouse position in screen coordinates.
                pmClashTest.ShowPopup(Control.MousePosition);
            }
        }

        private void barShowModelPath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;

                // Asks the clash result control to show the model path for its current state, in
                // 3D views only.
                App.GetCurrent3DVIZDesignView().ClashResult.ShowModelPath();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void barShowFilterEditor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false)
                    return;

                // Opens the clash result control's filter editor, in 3D views only.
                App.GetCurrent3DVIZDesignView().ClashResult.ShowFilterEditor();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }


        #endregion
        #endregion
    }
}
