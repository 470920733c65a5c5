/*
 * Implements the ribbon commands for review files, object selection and visibility, dock-panel
 * toggles, status-bar text, UDA data and help. Most command handlers first check whether the
 * active document is a 3D or a 2D view through App, then call the matching engine (App.vizzard or
 * App.vizzard2D). They record the click with LogHelper.InsertFunctionLog only after the work
 * succeeds, and send any exception to ShowException. Panel toggle handlers wrap the matching
 * Panel* property setter in dockManager and App window locks, and each setter updates its ribbon
 * button with the CheckedChanged handler detached so the handler is not re-entered. SetUdaData
 * walks the m_udas list, may switch App.Current to other open views while it runs, and restores it
 * at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using DevExpress.XtraBars;
using DevExpress.XtraExport;
using DevExpress.XtraLayout.Utils;

using VIZMConnector;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm :  DevExpress.XtraBars.Ribbon.RibbonForm, IViewState, IMessageFilter, SHResouce    {

        #region Review Files

        /// <summary>
        /// Opens a review file chosen by the user. In a 3D view it first reads the model file name
        /// stored in the review, opens that model when no file is open yet, then loads the review
        /// and rebuilds the review controls. In a 2D view it loads the review into the 2D engine
        /// and refreshes that view. If neither view type is active, no review is loaded, but the
        /// click is still logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReviewOpenFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDlg = new OpenFileDialog();
                openFileDlg.Filter = Configuration.ReviewFileFilter;
                // Cancelling the dialog returns before anything is loaded or logged.
                if (openFileDlg.ShowDialog(this) != DialogResult.OK) return;
                if(App.IsCurrent3DView())
                {
                    // The model name is taken from the review data before the review itself is
                    // loaded, so the model can be opened first.
                    string modelFileName = App.vizzard.GetModelFileNameInReviewData(openFileDlg.FileName);
                    if(string.IsNullOrEmpty(modelFileName)==false)
                    {
                        if(File.Exists(modelFileName))
                        {
                            // The model is opened only when no file is open. When a file is
                            // already open, nothing is opened, whether or not its name matches,
                            // and the review is applied to the model that is already loaded.
                            if (IsOpenFile==false || App.Current.OpenFileName.Equals(modelFileName)==true)
                            {
                                if (IsOpenFile == false) OpenFile(modelFileName);
                            }
                        }
                    }                 
                    // This runs even when the stored model name is empty or the file does not
                    // exist, so the review can load without its model being opened here.
                    App.vizzard.OpenReviewFile(openFileDlg.FileName);
                    // The controls are emptied first and then redrawn from the newly loaded review
                    // data.
                    ClearReviewItems();
                    RefreshReviewItems();
                }
                else if (App.IsCurrent2DView()) 
                {
                    ISH_VIZ2D.LoadReview(App.vizzard2D, openFileDlg.FileName);
                    // The 2D path has no clear step; refreshing the current 2D view is its only UI
                    // update.
                    App.GetCurrent2DVIZDesignView().RefreshReview();  
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }

        }
        /// <summary>
        /// Redraws the review, view-setting and section controls of the current 3D view. It calls
        /// GetCurrent3DVIZDesignView without checking the view type, so callers must already be in
        /// a 3D view, as the open handler is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshReviewItems()
        {
            App.GetCurrent3DVIZDesignView().ReviewCtrl.Redraw();
            App.GetCurrent3DVIZDesignView().viewSettingCtrl.ReDraw();
            App.GetCurrent3DVIZDesignView().sectionCtrl.ReDraw();
        }
        /// <summary>
        /// Clears only the review and view-setting controls. The section control is not cleared
        /// here; RefreshReviewItems only redraws it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearReviewItems()
        {
            App.GetCurrent3DVIZDesignView().ReviewCtrl.Clear();
            App.GetCurrent3DVIZDesignView().viewSettingCtrl.Clear();
        }
        /// <summary>
        /// Saves the current review in place. It does nothing when no file is open, and it returns
        /// early, without logging, when the active engine reports no review or measure changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReviewSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (IsOpenFile == false) return;
                if (App.IsCurrent3DView()) 
                {
                    if (IVIZZARD.IsReviewDataChanged(App.vizzard) == false) return;
                    App.vizzard.SaveReviewFile();
                }
                else if (App.IsCurrent2DView())
                {
                    if (App.vizzard2D.IsMeasureChanged() == false) return;
                    // Passes an empty name to SaveReview, while Save As passes the path the user
                    // chose to the same method.
                    App.vizzard2D.SaveReview("");
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReviewSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (IsOpenFile == false) return;
                string reviewFileName = string.Empty;
                if (App.Current != null)
                {
                    // A name that GetFileNameWithoutExtension cannot parse is caught here and
                    // leaves the suggested name blank instead of aborting Save As.
                    try
                    {
                        reviewFileName=Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
                    }
                    catch (Exception) { reviewFileName = string.Empty; }
                }
                SaveFileDialog saveFileDlg = new SaveFileDialog();
                if (string.IsNullOrEmpty(reviewFileName) == false) saveFileDlg.FileName = reviewFileName;
                // RestoreDirectory puts the process current directory back after the dialog
                // closes, so browsing here does not change relative-path resolution elsewhere.
                saveFileDlg.RestoreDirectory = true;
                saveFileDlg.Filter = Configuration.ReviewFileFilter;
                if(App.IsCurrent3DView())
                {
                    // Unlike the open dialog, this ShowDialog call passes no owner window.
                    if (saveFileDlg.ShowDialog() != DialogResult.OK) return;
                    App.vizzard.SaveAsReviewFile(saveFileDlg.FileName);
                }
                else if(App.IsCurrent2DView())
                {
                    if (saveFileDlg.ShowDialog() != DialogResult.OK) return;
                    App.vizzard2D.SaveReview(saveFileDlg.FileName);
                }
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region OBJECT
        /// <summary>
        /// Switches the 3D engine to box selection. When the control-handle button is checked,
        /// ControlHandle is turned off first, so box selection is not entered with that mode still
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void barSelectionBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                if (btnControlHandle.Checked)  ControlHandle = false;
                IVIZZARD.ChangeObjectSelectionMode(App.vizzard, ObjectSelectionModes.OBJECT_SELECTION_BOX);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
                
        }
        /// <summary>
        /// Each object-action handler below passes one ObjectSelectionAction value to the 3D engine
        /// and ignores clicks outside a 3D view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnObjectSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                IVIZZARD.SetObjectSelectionAction(App.vizzard, ObjectSelectionAction.SELECTION_ALL);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnObjectCancelSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                IVIZZARD.SetObjectSelectionAction(App.vizzard, ObjectSelectionAction.CANCEL_SELECTION);
                // Cancel and reverse also redraw the model control. Select-all and the hide and
                // show actions do not redraw it here.
                App.GetCurrent3DVIZDesignView().ctrlModel.ReDraw();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnObjectReverseSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                // Reverse selection redraws the model control in the same way cancel does.
                IVIZZARD.SetObjectSelectionAction(App.vizzard, ObjectSelectionAction.REVERSE_SELECTION);
                App.GetCurrent3DVIZDesignView().ctrlModel.ReDraw();
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Hides the currently selected objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnObjectHideSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                IVIZZARD.SetObjectSelectionAction(App.vizzard, ObjectSelectionAction.HIDE_SELECTION);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Hides every object that is not selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnObjectHideNoneSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                IVIZZARD.SetObjectSelectionAction(App.vizzard, ObjectSelectionAction.HIDE_UNSELECTION);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }

        }
        /// <summary>
        /// SHOW_ALL and HIDE_ALL act on all objects regardless of the current selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnObjectShowAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                IVIZZARD.SetObjectSelectionAction(App.vizzard, ObjectSelectionAction.SHOW_ALL);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnObjectHideAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                IVIZZARD.SetObjectSelectionAction(App.vizzard, ObjectSelectionAction.HIDE_ALL);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region WINDOW & MENU
        /// <summary>
        /// Toggle handler for the model-tree panel. The dock manager is put in update mode first
        /// and the App windows are locked inside it, then the property setter runs and the two are
        /// released in reverse order, so the panel change is applied as one batch. Unlike most
        /// command handlers, the panel toggles do not log the click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPanelModelTree_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();
                this.PanelModelTree = btnPanelModelTree.Checked;
                App.UnlockWindows();
                this.dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Same batched pattern as the model-tree toggle, driving the explore panel through
        /// PanelExplore.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExplore_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();
                this.PanelExplore = btnExplore.Checked;
                App.UnlockWindows();
                this.dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// The markup button drives the review panel through PanelReview, not a property with a
        /// markup name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPanelMarkup_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();
                this.PanelReview = btnPanelMarkup.Checked;
                App.UnlockWindows();
                this.dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// The view button drives the user-view panel through PanelUserView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPanelView_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();
                this.PanelUserView = btnPanelView.Checked;
                App.UnlockWindows();
                this.dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Same batched pattern, driving the section panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPanelSection_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();
                this.PanelSection = btnPanelSection.Checked;
                App.UnlockWindows();
                this.dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Same batched pattern, driving the property panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPanelProperty_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();
                this.PanelProperty = btnPanelProperty.Checked;
                App.UnlockWindows();
                this.dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// The layer button drives dockPanelLayer3D through PanelLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPanelLayer_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();
                this.PanelLayer = btnPanelLayer.Checked;
                App.UnlockWindows();
                this.dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Copies the button's checked state into ScreenViewControl, but only in a 3D view. In a 2D
        /// view the button can change while the property stays unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnScreenViewControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                this.ScreenViewControl = btnScreenViewControl.Checked;
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnScreenAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.IsCurrent3DView() == false) return;
                this.ScreenAxis = btnScreenAxis.Checked;
                // The axis state is also written to Configuration.ShowScreenItem, while the screen
                // view control state is not persisted this way.
                Configuration.ShowScreenItem = btnScreenAxis.Checked;
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion
        /// <summary>
        /// Sets the two status-bar captions directly from the given strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowStatusBarMessage(string Status, string Info)
        {
            try
            {
                this.siStatus.Caption = Status;
                this.siInfo.Caption = Info;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Fills the status bar from the clicked item's caption and description. Any exception, for
        /// example a null e or e.Item, blanks both captions instead of showing an error dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowStatusBarMessage(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                this.siStatus.Caption = e.Item.Caption;
                this.siInfo.Caption = e.Item.Description;
            }
            catch (Exception) 
            {
                this.siStatus.Caption = string.Empty;
                this.siInfo.Caption = string.Empty;
            }
        }
        /// <summary>
        /// Enables global geometry picking on the 3D engine with the vertex, edge, circle-radius
        /// and circle-vertex flags of the current 3D view, so it assumes a 3D view is active.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetGeoPickGrobalKind()
        {
            App.vizzard.SetGeoPickGrobalKind(true,
                                    App.GetCurrent3DVIZDesignView().SelectVertex,
                                    App.GetCurrent3DVIZDesignView().SelectEdge,
                                    App.GetCurrent3DVIZDesignView().SelectCircleRadius,
                                    App.GetCurrent3DVIZDesignView().SelectCircleVertex);

        }

        #region WINDOWS
        /// <summary>
        /// The getter reads the ribbon button, so the button's checked state is the visible state
        /// of this panel. The setter updates the button only when it differs, with the
        /// CheckedChanged handler detached so the change does not re-enter
        /// btnPanelModelTree_CheckedChanged and its lock cycle. It then shows or hides the dock
        /// panel.
        /// </summary>
        public bool PanelModelTree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnPanelModelTree.Checked; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (btnPanelModelTree.Checked != value)
                {
                    btnPanelModelTree.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelModelTree_CheckedChanged);
                    btnPanelModelTree.Checked = value;
                    btnPanelModelTree.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelModelTree_CheckedChanged);
                }
                if (value)
                {
                    // If the panel is still hidden after Show, its saved dock style is set to
                    // Float and it is shown again, so it appears as a floating window.
                    dockPanelModelTree.Show();
                    if (dockPanelModelTree.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        this.dockPanelModelTree.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        this.dockPanelModelTree.Show();
                    }
                }
                else
                {
                    // Hiding sets Visibility to Hidden rather than closing the panel, so a later
                    // Show can bring it back.
                    dockPanelModelTree.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
        /// <summary>
        /// Same pattern as PanelModelTree, including the check that skips the button update when
        /// the state already matches.
        /// </summary>
        public bool PanelExplore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnExplore.Checked; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (btnExplore.Checked != value)
                {
                    btnExplore.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnExplore_CheckedChanged);
                    btnExplore.Checked = value;
                    btnExplore.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnExplore_CheckedChanged);
                }
                if (value)
                {
                    dockPanelExplore.Show();
                    if (dockPanelExplore.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        this.dockPanelExplore.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        this.dockPanelExplore.Show();
                    }
                }
                else
                {
                    dockPanelExplore.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Unlike PanelModelTree and PanelExplore, this setter detaches and reattaches the handler
        /// and assigns Checked even when the value is unchanged. The user-view, section, property
        /// and layer setters follow this same form.
        /// </summary>
        public bool PanelReview
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnPanelMarkup.Checked; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {   
                btnPanelMarkup.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelMarkup_CheckedChanged);
                btnPanelMarkup.Checked = value;
                btnPanelMarkup.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelMarkup_CheckedChanged);
                if (value)
                {
                    // Same show, then float-and-show-again fallback as the other panels.
                    dockPanelReview.Show();
                    if (dockPanelReview.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        this.dockPanelReview.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        this.dockPanelReview.Show();
                    }
                }
                else
                {
                    dockPanelReview.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
        /// <summary>
        /// The getter and setter read and write btnPanelView and drive dockPanelView.
        /// </summary>
        public bool PanelUserView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnPanelView.Checked; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                btnPanelView.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelView_CheckedChanged);
                btnPanelView.Checked = value;
                btnPanelView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelView_CheckedChanged);
                if (value)
                {
                    dockPanelView.Show();
                    if (dockPanelView.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        this.dockPanelView.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        this.dockPanelView.Show();
                    }
                }
                else
                {
                    dockPanelView.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
        /// <summary>
        /// The section panel follows the unconditional form of PanelReview.
        /// </summary>
        public bool PanelSection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnPanelSection.Checked; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                btnPanelSection.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelSection_CheckedChanged);
                btnPanelSection.Checked = value;
                btnPanelSection.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelSection_CheckedChanged);
                if (value)
                {
                    dockPanelSection.Show();
                    if (dockPanelSection.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        this.dockPanelSection.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        this.dockPanelSection.Show();
                    }
                }
                else
                {
                    dockPanelSection.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
        /// <summary>
        /// The property panel follows the unconditional form of PanelReview.
        /// </summary>
        public bool PanelProperty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnPanelProperty.Checked; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                btnPanelProperty.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelProperty_CheckedChanged);
                btnPanelProperty.Checked = value;
                btnPanelProperty.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelProperty_CheckedChanged);
                if (value)
                {
                    dockPanelProperty.Show();
                    if (dockPanelProperty.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        this.dockPanelProperty.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        this.dockPanelProperty.Show();
                    }
                }
                else
                {
                    dockPanelProperty.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
        /// <summary>
        /// The layer button controls dockPanelLayer3D, the 3D layer panel.
        /// </summary>
        public bool PanelLayer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnPanelLayer.Checked; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                btnPanelLayer.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnPanelLayer_CheckedChanged);
                btnPanelLayer.Checked = value;
                btnPanelLayer.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnPanelLayer_CheckedChanged);

                if (value)
                {
                    dockPanelLayer3D.Show();
                    if (dockPanelLayer3D.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        this.dockPanelLayer3D.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        this.dockPanelLayer3D.Show();
                    }
                }
                else
                {
                    dockPanelLayer3D.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
        #endregion
        #region UDA
        /// <summary>
        /// Empties the pending UDA list. An already empty list is left as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UdaClear()
        {
            if (m_udas.Count > 0)
            { 
                m_udas.Clear();
            }
        }
        /// <summary>
        /// Applies every pending UDA entry and hides the file progress dialog afterwards. isExcute
        /// is set on the first pass of the for loop, so with a non-empty list the while body runs
        /// once. When m_bAddFile is set, each entry is applied without any file matching. With
        /// exactly one entry, it is applied only if its output matches the active view's file. With
        /// several entries, each is checked against every MDI child, and App.Current is switched to
        /// each matching view before applying, so an entry matching two views is applied twice. For
        /// example, with entries A and B and open views X and Y, if A matches Y, App.Current
        /// becomes Y for A's call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUdaData()
        {
            bool isExcute = false;

            if (m_udas.Count > 0)
            {
                // The active view is saved here because the matching loop may reassign
                // App.Current. It is restored after all entries have been processed.
                IVIZDesignView defaultCurrent = App.Current;

                while (!isExcute)
                {
                    for (int i = 0; i < m_udas.Count; i++)
                    {                        
                        isExcute = true;

                        if (m_bAddFile)
                        {
                            // m_bUDA is cleared on an entry before each SetUDAData call, in every
                            // branch that applies it.
                            m_udas[i].m_bUDA = false;
                            m_udas[i].SetUDAData();
                            continue;
                        }

                        if (m_udas.Count == 1)
                        {
                            // With a single entry, only the active view's file is compared; other
                            // open views are not searched.
                            if (m_udas[i].IsOutputXML(App.Current.OpenFileName))
                            {
                                m_udas[i].m_bUDA = false;
                                m_udas[i].SetUDAData();
                            }
                        }
                        else
                        {
                            foreach (IVIZDesignView view in App.GetMDIChild())
                            {
                                if (m_udas[i].IsOutputXML(view.OpenFileName))
                                {
                                    m_udas[i].m_bUDA = false;

                                    // App.Current is switched to the matching view before
                                    // SetUDAData is called. It is not restored until after the
                                    // whole loop finishes.
                                    App.Current = view;
                                    m_udas[i].SetUDAData();
                                }
                            }
                        }
                    }
                }
                // The active view is restored, and the progress dialog hidden, only when the list
                // was non-empty. An empty list leaves both untouched.
                App.Current = defaultCurrent;
                App.vizzard.HideProgressFileDlg();
            }
        }
        #endregion

        #region HELP         
        /// <summary>
        /// Opens the help PDF located next to the executable. When the file is missing, the handler
        /// returns silently without logging. The path is passed as the process file name, so the
        /// shell opens the document with its associated application rather than running it as a
        /// program.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The path is the executable's directory joined to the PDF name with a forward
                // slash, which Windows file APIs accept as a separator.
                string path = Path.GetDirectoryName(Application.ExecutablePath) + @"/3DFastView.pdf";
                if (!File.Exists(path)) return;
                Process prc = new Process();

                string mDocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                prc.StartInfo.FileName = path;
                prc.StartInfo.CreateNoWindow = true;
                prc.Start();
                LogHelper.InsertFunctionLog(e);

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Shows the About dialog modally and logs the click only after the dialog closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FrmAbout about = new FrmAbout();
                about.ShowDialog();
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
