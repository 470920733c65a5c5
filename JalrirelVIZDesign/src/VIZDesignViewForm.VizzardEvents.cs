/*
 * Mirrors events from the embedded 3D engine control into the form's side panels and the main
 * window. Each handler reads its event arguments and queries the engine through the IVIZZARD
 * helper for node, selection, color or alpha data. It then updates the model tree, layer panel,
 * review list, property manager, timeline or splash screen to match. Some handlers open modal
 * dialogs (rename, alpha, color) and write the user's choice back to the engine. Several handlers
 * act on App.GetCurrent3DVIZDesignView() rather than on this instance, so their effect lands on
 * whichever view is current.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VIZMConnector;
using AxVIZCore2DMLib;
using AxVIZCore3DMLib;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Property;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using Timeline.Control;

namespace Jalrirel.VIZDesign
{
    public partial class VIZDesignViewForm : DevExpress.XtraEditors.XtraForm, IViewState, IVIZDesignView
    {
        /// <summary>
        /// Each property only reads and writes its backing field. The handlers below go through
        /// these properties rather than the fields, so a reassigned control is picked up on the
        /// next event.
        /// </summary>
        public Dictionary<string, string> OpenedFiles { get => _stringTable; set => _stringTable = value; }
        public ModelTreeControl ctrlModel { get => _modelTreeControl; set => _modelTreeControl = value; }
        public NodePropertyControl propertyCtrl { get => _nodePropertyControl; set => _nodePropertyControl = value; }
        public SHPropertyControl CommonPropertyCtrl { get => _propertyControl; set => _propertyControl = value; }
        public ViewSettingControl viewSettingCtrl { get => _viewSettingControl; set => _viewSettingControl = value; }
        public ReviewControl ReviewCtrl { get => _reviewControl; set => _reviewControl = value; }
        public ClashResultControl ClashResult { get => _clashResultControl; set => _clashResultControl = value; }
        public ClashResultPartCtrl clashResultPartCtrl { get => _clashResultPartCtrl; set => _clashResultPartCtrl = value; }
        public SectionControl sectionCtrl { get => _sectionControl; set => _sectionControl = value; }
        public FastSearchControl fastSearchCtrl { get => _fastSearchControl; set => _fastSearchControl = value; }
        public ChangeObjectLocationControl MoveCtrl { get => _moveObjectControl; set => _moveObjectControl = value; }
        public ChangeObjectLocationControl RotateCtrl { get => _rotateObjectControl; set => _rotateObjectControl = value; }
        public ChangeObjectLocationControl RefAxisMoveCtrl { get => _moveRefAxisControl; set => _moveRefAxisControl = value; }
        public ChangeObjectLocationControl RefAxisRotateCtrl { get => _rotateRefAxisControl; set => _rotateRefAxisControl = value; }
        public ChangeObjectLocationControl RefAxisCtrl { get => _changeRefAxisControl; set => _changeRefAxisControl = value; }
        public Layer3DControl Layer3DCtrl { get => _layer3DControl; set => _layer3DControl = value; }
        public SHPropertyManager PropertyMng { get => _propertyManager; set => _propertyManager = value; }
        public ViewOptionForm viewOption { get => _viewOptionForm; set => _viewOptionForm = value; }
        public NoteOptionForm noteOption { get => _noteOptionForm; set => _noteOptionForm = value; }
        public FrmUserViewDrawOption userViewDrawOption { get => _userViewDrawOptionForm; set => _userViewDrawOptionForm = value; }
        public MesasureOptionForm measureOption { get => _measureOptionForm; set => _measureOptionForm = value; }
        public ClashOptionForm clashOption { get => _clashOptionForm; set => _clashOptionForm = value; }
        public LayerManager LayerMng { get => _layerManager; set => _layerManager = value; }
        public TimelineControl animationTimeLineCtrl { get => _timelineControl; set => _timelineControl = value; }
        #region Event Handler.
        private void vizzard_OnChangingRenameNode(object sender, _DVIZCore3DMEvents_OnChangingRenameNodeEvent e)
        {
            // The engine passes the node index as a wider type; it is cast to int for both the
            // engine lookup and the tree update.
            NodeVO node = IVIZZARD.GetNode(vizzard, (int)e.nNodeIndex);
            FrmRenameNode dlg = new FrmRenameNode();
            dlg.NodeName = node.NodeName;
            // Cancelling the dialog leaves both the engine and the tree untouched.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Equals is a case-sensitive ordinal comparison, so a case-only change such as "pipe"
            // to "Pipe" still counts as a rename.
            if (node.NodeName.Equals(dlg.NodeName))
            {
                return;
            }
            // The engine is renamed first and the tree second, so the tree label only changes once
            // the engine holds the new name. The tree updated is the current view's, not
            // necessarily this instance's.
            IVIZZARD.RenameNode(vizzard, (int)e.nNodeIndex, dlg.NodeName);
            App.GetCurrent3DVIZDesignView().ctrlModel.SetNodeReName((int)e.nNodeIndex, dlg.NodeName);
        }

        private void vizzard_OnRemovedNode(object sender, _DVIZCore3DMEvents_OnRemovedNodeEvent e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Index 0 is excluded, and an empty file name never touches the dictionary. Otherwise
            // the removed file's key is dropped so OpenedFiles no longer lists it.
            if ((e.nIndex != 0) && (!string.IsNullOrEmpty(e.file)) && OpenedFiles.ContainsKey(e.file)) 
            {
                OpenedFiles.Remove(e.file);
            }
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnChangedNodeIndex(object sender, _DVIZCore3DMEvents_OnChangedNodeIndexEvent e)
        {
            // Normalises any non-zero count to 1, so the first branch only asks whether files were
            // added, not how many.
            int nAddedFiles = e.nAddedFiles == 0 ? 0 : 1;
            string strCopyNodes = e.strCopyNodes;
            string strRemoveNodes = e.strRemoveNodes;
            string strLoadNodes = e.strLoadNodes;
            string strUnloadNodes = e.strUnloadNodes;
            this.Cursor = Cursors.WaitCursor;

            // Only one branch runs, in this priority: added files, then removals, then copies,
            // then a plain refresh. For example, if both strRemoveNodes and strCopyNodes are
            // non-empty, only the removal is mirrored.
            if (nAddedFiles == 1)
            {
                ctrlModel.RefreshModelTree();
                Layer3DCtrl.ReDraw();
            }
            else if (!string.IsNullOrEmpty(strRemoveNodes))
            {
                // Removal edits the tree in place without a full rebuild or layer redraw.
                ctrlModel.RemoveNodeOnlyTree(IVIZZARD.ToIntArray(strRemoveNodes));
            }
            else if (!string.IsNullOrEmpty(strCopyNodes))
            {
                ctrlModel.RefreshModelTree();
                Layer3DCtrl.ReDraw();
                // After the rebuild, the copied nodes are selected in the tree so the new copies
                // are highlighted.
                ctrlModel.SelectNodeOnlyTree(IVIZZARD.ToIntArray(strCopyNodes), true);
            }
            else
            {
                ctrlModel.RefreshModelTree();
                Layer3DCtrl.ReDraw();
            }
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnShowValueChanged(object sender, _DVIZCore3DMEvents_OnShowValueChangedEvent e)
        {
            // Splits the engine's object string into rows, then reads each row's columns.
            string[] stringArr = IVIZZARD.GetRowData(e.objectsStr);
            List<int> objects = new List<int>();
            foreach (var item in stringArr)
            {
                // Empty rows, such as one left after a trailing separator, are skipped rather than
                // parsed.
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }

                // The seventh column (index 6) is parsed as the tree index. Convert.ToInt32 throws
                // on non-numeric text, which aborts the whole update.
                int index = Convert.ToInt32(IVIZZARD.GetColumnData(item)[6]);
                objects.Add(index);
            }
            // nType is cast straight to ObjectVisisbleType, so the engine's numbering must match
            // that enum.
            ctrlModel.SetVisibleOnlyTree((ObjectVisisbleType)e.nType, objects.ToArray());
        }

        private void vizzard_OnFinishedClashTestTask(object sender, _DVIZCore3DMEvents_OnFinishedClashTestTaskEvent e)
        {
            // Clash-test completion is forwarded unchanged to the main form, which owns the clash
            // workflow.
            App.frmMain.eXmockup_OnFinishedClashTestTask(sender, e);
        }

        private void vizzard_OnRemovedReview(object sender, _DVIZCore3DMEvents_OnRemovedReviewEvent e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Each review handler below keeps a wait cursor while the review panel mirrors the
            // single change the engine reports, identified by review kind and ID.
            ReviewCtrl.DeleteItemFromActiveX((Review_Kind)e.nReviewType, e.nReviewID);

            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnEditingReview(object sender, _DVIZCore3DMEvents_OnEditingReviewEvent e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReviewCtrl.UpdateReview((Review_Kind)e.nReviewType, e.nReviewID);
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnOptionReview(object sender, _DVIZCore3DMEvents_OnOptionReviewEvent e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReviewCtrl.IsOptionFromActiveX((Review_Kind)e.nReviewType, e.nReviewID);
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnHidedReview(object sender, _DVIZCore3DMEvents_OnHidedReviewEvent e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReviewCtrl.IsShowFromActiveX((Review_Kind)e.nReviewType, e.nReviewID);
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnCancelReview(object sender, EventArgs e)
        {
            // Cancelling runs in this order: the review panel, the main form's review state (with
            // false), the current view's user-view drawing, and finally the main form's drawing
            // state.
            ReviewCtrl.CancelReview();

            App.frmMain.CancelReview(false);

            App.GetCurrent3DVIZDesignView().viewSettingCtrl.FinishUserviewWithDraw();
            App.frmMain.UserViewDrawStateStop();
        }

        private void vizzard_OnAddSeletedReview(object sender, _DVIZCore3DMEvents_OnAddSeletedReviewEvent e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReviewCtrl.AddSeletedReview((int)e.idx);
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnSeletedReview(object sender, _DVIZCore3DMEvents_OnSeletedReviewEvent e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReviewCtrl.SeletedReview((int)e.idx);
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnUnseletedAllReview(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReviewCtrl.UnSeletedAllitem();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the current 3D view reacts. ChangeReview is called before the IgnoreReviwUpdate
        /// check, so the main form is notified even when the redraw and auto-markup are suppressed.
        /// </summary>
        private void vizzard_OnChangedReviews(object sender, EventArgs e)
        {

            if (App.IsCurrent3DView() == false) {
                return;

            }
            App.frmMain.ChangeReview();
            if (App.GetCurrent3DVIZDesignView().IgnoreReviwUpdate) {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            ReviewCtrl.Redraw();
            App.frmMain.AutoMarkup();
            this.Cursor = Cursors.Default;
        }

        private void vizzard_OnChangingRotateObject(object sender, _DVIZCore3DMEvents_OnChangingRotateObjectEvent e)
        {
        }

        private void vizzard_OnChangingMoveObject(object sender, _DVIZCore3DMEvents_OnChangingMoveObjectEvent e)
        {
        }

        private void vizzard_OnChangingObjectAlpha(object sender, _DVIZCore3DMEvents_OnChangingObjectAlphaEvent e)
        {
            // The engine's value is inverted before the dialog sees it. For example, an alpha of
            // 30 arrives as 70.
            ChangeSeletedObjectAlpha(100 - e.alpha);
        }
        /// <summary>
        /// Opens a modal alpha dialog bound to this view's engine. It does nothing while the main
        /// form has ProgressiveRender on.
        /// </summary>
        public void ChangeSeletedObjectAlpha(float alpah)
        {
            if (App.frmMain.ProgressiveRender)
            {
                return;
            }
            FrmAlpha frmAlpha = new FrmAlpha();
            frmAlpha.vizzard = this.vizzard;
            // Convert.ToInt32 rounds the float rather than truncating it: 69.6 becomes 70.
            frmAlpha.PreviousAlpha = Convert.ToInt32(alpah);
            // The dialog raises this callback when the alpha changes, and the main form refreshes
            // its own controls through it.
            frmAlpha.OnChangedSelectedObjectAlpha += new Action(dlg_OnChangedSelectedObjectAlpha);
            frmAlpha.ShowDialog();
        }
        void dlg_OnChangedSelectedObjectAlpha()
        {            
            App.frmMain.OnChangedSelectedObjectAlpha();
        }
        private void vizzard_OnChangingObjectColor(object sender, _DVIZCore3DMEvents_OnChangingObjectColorEvent e)
        {
            // The dialog starts from the object's current engine color, converted to a .NET Color.
            System.Drawing.Color vc = IVIZZARD.GetNetColor(e.currentColor);
            ColorDialog dlg = new ColorDialog();
            dlg.Color = vc;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // With FilterSurface on, only the selected surface is recoloured, through App.vizzard;
            // otherwise the whole selected object is recoloured through this view's engine.
            if (App.GetCurrent3DVIZDesignView().FilterSurface)
            {
                IVIZZARD.ChangeSelectedSurfaceColor(App.vizzard, dlg.Color);
            }
            else
            {
                IVIZZARD.SetSelectedObjectColor(vizzard, dlg.Color);
            }
        }

        private void vizzard_OnRateOfProgress(object sender, _DVIZCore3DMEvents_OnRateOfProgressEvent e)
        {
            int nRate = e.nRate;
            // Only 3D model loading progress drives the splash screen; other progress types are
            // ignored.
            if (e.nType == (int)VIZRateOfProgressType.Model3DLoading)
            {
                // At 100 or above the wait form is closed if it is showing, so a repeated 100 is
                // harmless.
                if (nRate >= 100)
                {
                    if (App.SplashScreenManager.IsSplashFormVisible)
                    {
                        App.SplashScreenManager.CloseWaitForm();
                    }
                }
                else
                {
                    // Below 100 the wait form is shown if needed, and the caption and percentage
                    // are refreshed. For example, a rate of 42 displays "42%".
                    if (App.SplashScreenManager.IsSplashFormVisible)
                    {
                        App.SplashScreenManager.SetWaitFormCaption(ResourceManager.GetResource("lblTitleSHModel", "3D File Loading"));
                        App.SplashScreenManager.SetWaitFormDescription(nRate.ToString() +"%");
                    }
                    else
                    {
                        App.SplashScreenManager.ShowWaitForm();
                        App.SplashScreenManager.SetWaitFormCaption(ResourceManager.GetResource("lblTitleSHModel", "3D File Loading"));
                        App.SplashScreenManager.SetWaitFormDescription(nRate.ToString() + "%");
                    }

                }
            }
        }

        private void vizzard_OnSelectedObjects(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<NodeVO> array = IVIZZARD.GetSelectedObjects(vizzard, false);
            // An empty selection restores the cursor and returns early, so the tree, properties
            // and move/rotate controls keep their previous state.
            if (array.Count == 0) {
                this.Cursor = Cursors.Default;
                return;
            }

            List<int> nodeIDs = new List<int>();
            for (int i = 0; i < array.Count; i++)
            {
                nodeIDs.Add(array[i].Id);
            }
            // Passes false here, while the copy path in OnChangedNodeIndex passes true.
            ctrlModel.SelectNodeOnlyTree(nodeIDs.ToArray(), false);
            
            // The property manager is only fed while its dock panel is visible, which avoids work
            // for a hidden panel.
            if (App.dpProperty.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                PropertyMng.SetMultiNode();
            }
            UpdateMoveRotateControl(true);
            this.Cursor = Cursors.Default;
            // The engine's disassembly selection info is reset only after the panels have been
            // updated.
            IVIZZARD.ResetSelectNodeHandleDisassembleSelectionInfo(vizzard);
        }

        private void vizzard_OnSelectedObject(object sender, _DVIZCore3DMEvents_OnSelectedObjectEvent e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // An index of -1 means the selection was cleared: the tree, layers, properties,
                // move/rotate controls, color and transparency UI, and status bar are all reset.
                if (e.nIndex == -1)
                {
                    ctrlModel.ClearSelectionOnlyTree();
                    Layer3DCtrl.ClearSelection();

                    if (App.dpProperty.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        PropertyMng.ClearNode();
                    }
                    UpdateMoveRotateControl(false);

                    App.frmMain.ResetUI_Color_Transp(false, 0, Color.White);
                    App.frmMain.ShowStatusBarMessage("", "");
                }
                else if (e.nIndex != -1)
                {
                    NodeVO node = IVIZZARD.GetNode(vizzard, e.nIndex);
                    ctrlModel.SelectNodeOnlyTree(node.Id);

                    if (App.dpProperty.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        PropertyMng.SetNode(e.nIndex);
                    }

                    int selectedObjectColor_Trans = IVIZZARD.GetSelectedObjectAlpha(vizzard);
                    Color selectedObjColor = IVIZZARD.GetSelectedObjectColor(vizzard);
                    // With FilterSurface on, the transparency and color shown come from the
                    // selected surface; otherwise they come from the whole object.
                    if (App.GetCurrent3DVIZDesignView().FilterSurface)
                    {
                        selectedObjectColor_Trans = IVIZZARD.GetSelectedSurfaceColorAlpha(vizzard);
                        selectedObjColor = IVIZZARD.GetSelectedSurfaceColor(vizzard);
                    }
                    else
                    {
                        selectedObjectColor_Trans = IVIZZARD.GetSelectedObjectAlpha(vizzard);
                        selectedObjColor = IVIZZARD.GetSelectedObjectColor(vizzard);
                    }

                    App.frmMain.ResetUI_Color_Transp(true, selectedObjectColor_Trans, selectedObjColor);

                    // The status bar names the node only for non-root, non-file nodes; otherwise
                    // it keeps its previous text.
                    if (e.nIndex != 0 && node.IsFileNode == false)
                    {
                        App.frmMain.ShowStatusBarMessage(ResourceManager.GetResource("selected", "One items selected"), node.NodeName);
                    }
                    UpdateMoveRotateControl(true);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                throw;
            }
            IVIZZARD.ResetSelectNodeHandleDisassembleSelectionInfo(vizzard);
        }

        private void vizzard_OnChangedAnimationPos(object sender, _DVIZCore3DMEvents_OnChangedAnimationPosEvent e)
        {
            // fTime is scaled by 10,000,000 and rounded to a long. For example, 1.5 becomes
            // 15,000,000, and a negative time is clamped to 0.
            long ms = Convert.ToInt64(e.fTime * 10000000f);
            if (ms < 0)
            {
                ms = 0;
            }

            VIZDesignViewForm currentForm = App.GetCurrent3DVIZDesignView();
            // The timeline of the current view is moved and then repainted so that it follows the
            // engine's animation position.
            currentForm.animationTimeLineCtrl.render.SetTimeIndex(ms);
            currentForm.animationTimeLineCtrl.Update();
        }
        #endregion
    }
}
