/*
 * Lists the 2D viewer's snapshot reviews under a single root node in a one-column tree, and keeps
 * the tree and the viewer in step. ReDraw rebuilds the children from ISH_VIZ2D.GetSnapshots.
 * Focusing a child selects that review in the viewer. The context menu deletes reviews or edits a
 * review's title and description. The menu's Opening handler records the node under the cursor in
 * seletedNode, and both click handlers act on that node, so they rely on Opening having run first.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VIZMConnector;
using Jalrirel.VIZDesign.Dialogs;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class UserView2DControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Every ISH_VIZ2D call passes this viewer, so it must be assigned before ReDraw or any
        /// menu action.
        /// </summary>
        public AxVIZCore2DMLib.AxVIZCore2DM vizzard;

        /// <summary>
        /// Created once in Init_TreeList and never removed: Clear and DeleteReviewItem only drop
        /// its children.
        /// </summary>
        TreeListNode SnapshotNode;

        public UserView2DControl()
        {
            InitializeComponent();
            Init_TreeList();
        }
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded) return;
            this.tmDelete.Text = ResourceManager.GetResource("Delete");
            this.tmProperty.Text = ResourceManager.GetResource("Common.Property");
        }
        void Init_TreeList()
        {
            treeListView.BeginUpdate();

            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = string.Empty;
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.Columns[0].FieldName = string.Empty;

            treeListView.EndUpdate();
            // The root gets no Tag, so focusing it selects nothing in the viewer and GetReview on
            // it returns null.
            SnapshotNode = treeListView.AppendNode(new object[] { ResourceManager.GetResource("SnapshotView.Snapshot") }, null);
        }
        public void Clear()
        {
            this.SnapshotNode.Nodes.Clear();
        }
        public void ReDraw()
        {
            // Detached while rebuilding so that appending nodes and changing focus do not push
            // selections back into the viewer; it is reattached only after EndUnboundLoad.
            treeListView.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(treeListView_FocusedNodeChanged);

            treeListView.BeginUnboundLoad();

            this.Clear();

            List<Review2DVO> listSnapshot = ISH_VIZ2D.GetSnapshots(vizzard);
            for (int i = 0; i < listSnapshot.Count;i++ )
            {
                Review2DVO item = listSnapshot[i];

                this.NewNode(this.SnapshotNode, item);
            }
            
            this.SnapshotNode.ExpandAll();

            treeListView.EndUnboundLoad();
            treeListView.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeListView_FocusedNodeChanged);
        }
        
        TreeListNode NewNode(TreeListNode ParentNode, Review2DVO item)
        {
            // Items of any other kind are skipped and null is returned; ReDraw ignores the result,
            // so only snapshots appear.
            if (item.measureKind != CAD2D_MEASURE_KIND.MK_SNAPSHOT) return null;
            string text = item.Title;
            TreeListNode node = treeListView.AppendNode(new object[] { text }, ParentNode, item);
            node.Checked = item.Visible;
            node.Selected = item.Selected;

            // Index 30 is the last image inserted into imageCollection1 by the designer.
            node.ImageIndex = 30;
            node.SelectImageIndex = 30;

            return node;
        }
        void treeListView_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // Any exception here, including a Tag that is not a Review2DVO (GetReview then
                // yields null), is reported through the main form rather than thrown.
                if (e.Node.Tag == null) return;

                Review2DVO item = GetReview(e.Node);
                ISH_VIZ2D.SelectReview(this.vizzard, item.idx);

            }
            catch(Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }
        Review2DVO GetReview(TreeListNode node)
        {
            return node.Tag as Review2DVO;
        }
        TreeListNode seletedNode = null;
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Hit-tests the cursor position, so the menu acts on the node under the mouse, not the
            // focused one; on empty space the menu is cancelled.
            DevExpress.XtraTreeList.TreeListHitInfo info = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
            this.seletedNode = info.Node;
            tmDelete.Visible = false;
            tmProperty.Visible = false;
            if (seletedNode != null)
            {
                this.GetReview(seletedNode);
                tmDelete.Visible = true;
                // The root has no review to edit, so only Delete is offered there; deleting it
                // removes all snapshots but keeps the root.
                if (this.SnapshotNode != seletedNode)
                    tmProperty.Visible = true;
            }
            else e.Cancel = true;
        }
        
        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteReviewItem(seletedNode);

                ISH_VIZ2D.Render(vizzard);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }
        void DeleteReviewItem(TreeListNode node)
        {
            // Children are removed from the last index down, so each removal does not shift the
            // indices still to visit.
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteReviewItem(node.Nodes[i]);
            }

            if (node == this.SnapshotNode) return;
            Review2DVO item = GetReview(node);
            ISH_VIZ2D.DeleteReview(this.vizzard, item.idx);

            // Top-level nodes belong to the tree's own collection rather than to a parent's.
            if (node.ParentNode == null) this.treeListView.Nodes.Remove(node);
            else node.ParentNode.Nodes.Remove(node);
        }
        
        private void tmProperty_Click(object sender, EventArgs e)
        {
            try
            {
                // The review object is changed in place, and the tree and viewer are updated only
                // when the dialog returns OK; idx is narrowed to short for both update calls.
                Review2DVO item = GetReview(seletedNode);
                Note2DForm note = new Note2DForm();
                note.Title = item.Title;
                note.Description = item.Description;

                if ( note.ShowDialog() == DialogResult.OK)
                {
                    item.Title = note.Title;
                    item.Description = note.Description;

                    this.seletedNode.SetValue(0, item.Title);


                    ISH_VIZ2D.UpdateReviewTitle(this.vizzard, (short)item.idx, item.Title);
                    ISH_VIZ2D.UpdateReviewDescription(this.vizzard, (short)item.idx, item.Description);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }
    }
    
}
