/*
 * Shows the 3D viewer's review groups and group-view folders as a DevExpress tree, and sends tree
 * edits back to the viewer through IVIZZARD calls on the vizzard field. Each tree node carries its
 * ReviewVO in Tag, and GetReviewVO reads it back. ReDraw rebuilds the whole tree from the viewer's
 * markups, while the menu, drag, rename and delete handlers change the tree and the viewer in
 * place without rebuilding. seletedNode is shared state: the menu-opening and tooltip handlers set
 * it, and later menu clicks and tooltip previews act on it. Most handlers pass any exception to
 * App.frmMain.ShowException instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using VIZMConnector;
using System.Text.RegularExpressions;
using AxVIZCore3DMLib;
using System.IO;
using System.Drawing;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class ReviewGroupControl : DevExpress.XtraEditors.XtraUserControl, Util.SHResouce
    {
        #region SHResouce 멤버

        /// <summary>
        /// Sets the context menu captions from the resource manager. If resources are not loaded it
        /// returns at once, and the items keep whatever text they already have.
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;

            #region contextMenuStrip

            this.tmAddFolder.Text = ResourceManager
                .GetResource(@"View Gallery, 폴더 추가");
            this.tmAddGroup.Text = ResourceManager
                .GetResource(@"View Gallery, 그룹 추가");
            this.tmAllDelete.Text = ResourceManager
                .GetResource(@"View Gallery, 전체 삭제");
            this.tmUpdate.Text = ResourceManager
                .GetResource(@"View Gallery, 업데이트");
            this.tmShow.Text = ResourceManager
                .GetResource(@"View Gallery, 보이기");
            this.tmHide.Text = ResourceManager
                .GetResource(@"View Gallery, 숨기기");
            this.tmHide2.Text = ResourceManager
                .GetResource(@"View Gallery, 반전");
            this.tmReName.Text = ResourceManager
                .GetResource(@"View Gallery, 이름 변경");
            this.tmDelete.Text = ResourceManager
                .GetResource(@"View Gallery, 삭제");
            this.tmPreview.Text = ResourceManager
                .GetResource(@"Model Tree ViewControl, 미리보기");

            #endregion contextMenuStrip
        }

        #endregion SHResouce 멤버
        /// <summary>
        /// Viewer control that every IVIZZARD call receives; it must be assigned from outside
        /// before the control is used, and only ReDraw checks it for null.
        /// </summary>
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// Node under the mouse at the last context-menu opening or tooltip hover; the menu item
        /// handlers and the tooltip preview act on this node rather than on the tree selection.
        /// </summary>
        TreeListNode seletedNode = null;

        /// <summary>
        /// Review items known to the control: the filtered result of the last ReDraw plus groups
        /// added by NewGroup, minus items removed by DeleteReviewItem. The name generators count
        /// only what is in here.
        /// </summary>
        List<VIZMConnector.ReviewVO> list = new List<VIZMConnector.ReviewVO>();

        public ReviewGroupControl()
        {
            InitializeComponent();
            Init_TreeList();
        }

        /// <summary>
        /// Adds the tree's single column, whose caption comes from the resource manager with a
        /// literal fallback. The designer hides column headers, so the caption does not appear as a
        /// header row.
        /// </summary>
        private void Init_TreeList()
        {
            treeListView.BeginUpdate();

            treeListView.OptionsSelection.MultiSelect = true;

            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = ResourceManager
                .GetResource(@"Review, 그룹", @"그룹");
            treeListView.Columns[0].VisibleIndex = 0;

            treeListView.EndUpdate();
        }

        /// <summary>
        /// Empties the local list and the tree only; nothing is deleted in the viewer.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            treeListView.Nodes.Clear();
        }

        /// <summary>
        /// Rebuilds the tree from the viewer's current markups. Nothing happens when vizzard is
        /// null.
        /// </summary>
        public void ReDraw()
        {
            if (vizzard == null)
                return;

            treeListView.BeginUnboundLoad();
            treeListView.Nodes.Clear();

            // group and list are the same List object after this assignment, so the filtering
            // below also narrows what Binding later searches.
            List<VIZMConnector.ReviewVO> group = IVIZZARD.GetMarkups(vizzard);
            list = group;

            // Walks backwards so RemoveAt does not shift the items still to be visited. Only
            // measure groups and folders whose FolderKind is GroupView survive.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                VIZMConnector.ReviewVO item = list[i];

                if (item.Review_Kind != VIZMConnector.Review_Kind.RK_MEASURE_GROUP_ID)
                {
                    // GroupView 폴더
                    if (item.Review_Kind != VIZMConnector.Review_Kind.RK_FOLDER ||
                        item.FolderKind != FolderKind.GroupView)
                        list.RemoveAt(i);
                }
            }

            // Items whose ParentID is -1 become root nodes, and Binding hangs their descendants
            // under them. An item whose parent was filtered out matches neither test, so it does
            // not appear in the tree.
            foreach (VIZMConnector.ReviewVO item in list)
            {
                if (item.ParentID == -1)
                {
                    TreeListNode childNode = NewNode(null, item);
                    Binding(childNode, group);
                }
            }

            // Unbound loading is closed only after ExpandAll, so the tree updates once for the
            // whole rebuild.
            treeListView.ExpandAll();
            treeListView.EndUnboundLoad();
        }

        /// <summary>
        /// Recursively appends every item whose ParentID equals the node's ReviewVO ID. Each level
        /// scans the whole list, so building the tree takes time proportional to the node count
        /// times the list size.
        /// </summary>
        private void Binding(TreeListNode node, List<VIZMConnector.ReviewVO> item)
        {
            VIZMConnector.ReviewVO reviewVO = GetReviewVO(node);

            for (int i = 0; i < item.Count; i++)
            {

                if (reviewVO.ID == item[i].ParentID)
                {
                    TreeListNode childNode = NewNode(node, item[i]);
                    if (childNode != null)
                    {
                        Binding(childNode, item);
                    }
                }
            }
        }

        /// <summary>
        /// Appends one node whose only cell is the title with every "|" removed, and whose Tag is
        /// the ReviewVO. The check state comes from Show and the selection from Select.
        /// </summary>
        private TreeListNode NewNode(TreeListNode ParentNode, VIZMConnector.ReviewVO item)
        {
            string title = string.Empty;
            if (!string.IsNullOrEmpty(item.Title))
                title = item.Title.Replace(@"|", "");

            TreeListNode node = treeListView.AppendNode(
                        new object[] { title }, ParentNode, item);
            node.Checked = item.Show;
            node.Selected = item.Select;

            // Image indexes into imageCollection1: 2 marks a group, 0 a closed folder; AfterExpand
            // switches folders to 1.
            if (item.Review_Kind == VIZMConnector.Review_Kind.RK_MEASURE_GROUP_ID)
            {
                node.ImageIndex = 2;
                node.SelectImageIndex = 2;
            }
            else
            {
                node.ImageIndex = 0;
                node.SelectImageIndex = 0;
            }

            return node;
        }

        /// <summary>
        /// Returns the folder label plus one more than the highest number already used. The suffix
        /// is padded to three digits. Example: titles "L 001" and "L7" with label L give a maximum
        /// of 7, so the result is "L 008".
        /// </summary>
        private string GetNewFolderName()
        {
            int diviNumber = 0;
            for (int i = 0; i < list.Count; i++)
            {
                // The pattern accepts the escaped label, an optional single space, then digits
                // only. A title such as "L 3a" is ignored.
                string reguler = @"^" +
                    Regex.Escape(ResourceManager.GetResource("폴더", "폴더")) +
                    @" ?[0-9]+$";
                string title = list[i].Title;
                if (Regex.IsMatch(title, reguler))
                {
                    // Removing the label leaves an optional leading space plus digits, which
                    // Convert.ToInt32 accepts. A suffix too large for an int makes it throw
                    // OverflowException.
                    int divi = Convert.ToInt32(title.Replace(
                        ResourceManager.GetResource("폴더", "폴더"),
                        ""));

                    if (diviNumber < divi)
                        diviNumber = divi;
                }
            }
            // With no matching title the maximum stays 0, so the first name gets suffix 001.
            // Values above 999 print without padding, such as 1000.
            return ResourceManager.GetResource("폴더", "폴더") + " " +
                Convert.ToInt32(diviNumber + 1).ToString("000");
        }

        /// <summary>
        /// Same numbering as GetNewFolderName, but with the group label. Example: existing "G 002"
        /// and "G 010" give "G 011".
        /// </summary>
        public string GetNewGroupName()
        {
            int diviNumber = 0;
            for (int i = 0; i < list.Count; i++)
            {
                string reguler = @"^" +
                    Regex.Escape(ResourceManager.GetResource("그룹", "그룹")) +
                    @" ?[0-9]+$";
                string title = list[i].Title;
                if (Regex.IsMatch(title, reguler))
                {
                    int divi = Convert.ToInt32(title.Replace(
                        ResourceManager.GetResource("그룹", "그룹"),
                        ""));

                    if (diviNumber < divi)
                        diviNumber = divi;
                }
            }
            return ResourceManager.GetResource("그룹", "그룹") + " " +
                Convert.ToInt32(diviNumber + 1).ToString("000");
        }

        /// <summary>
        /// Depth-first, pre-order search over the whole tree for the node whose ReviewVO ID equals
        /// id. Returns the first match, or null when none is found.
        /// </summary>
        private TreeListNode GetTreeNode(int id)
        {
            foreach (TreeListNode node in treeListView.Nodes)
            {
                if (GetReviewVO(node).ID == id) { return node; }
                TreeListNode fond = GetTreeNode(node, id);
                if (fond != null) { return fond; }
            }
            return null;
        }

        /// <summary>
        /// Recursive helper for the search above, limited to the subtree under parentNode.
        /// </summary>
        private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (GetReviewVO(node).ID == id) { return node; }
                TreeListNode fond = GetTreeNode(node, id);
                if (fond != null) { return fond; }
            }
            return null;
        }

        public VIZMConnector.ReviewVO NewGroup()
        {
            return NewGroup("");
        }

        /// <summary>
        /// Creates the group inside the first selected node when that node is a folder; otherwise
        /// the group goes at the root. An empty name means a generated one.
        /// </summary>
        public VIZMConnector.ReviewVO NewGroup(string GroupName)
        {
            if (treeListView.Selection.Count > 0)
                if (GetReviewVO(treeListView.Selection[0]).Review_Kind ==
                    VIZMConnector.Review_Kind.RK_FOLDER)
                    return NewGroup(treeListView.Selection[0], GroupName);
            return NewGroup(null, GroupName);
        }

        /// <summary>
        /// Creates a viewer review group from the objects currently selected in the viewer. It also
        /// adds a matching node under ParentNode, or at the root when ParentNode is null, and
        /// returns the new ReviewVO. With no selected objects it shows a message and returns null.
        /// </summary>
        public VIZMConnector.ReviewVO NewGroup(TreeListNode ParentNode, string strGroupName)
        {
            if (IVIZZARD.GetSelectedObjects(vizzard, false).Count == 0)
            {
                XtraMessageBox.Show(
                    ResourceManager
                        .GetResource("개체가 선택되지 않았습니다.", "개체가 선택되지 않았습니다."),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return null;
            }

            this.Cursor = Cursors.WaitCursor;

            String GroupName = strGroupName;
            if(string.IsNullOrEmpty(strGroupName))
                GroupName = GetNewGroupName();

            int parentID = -1;

            if (ParentNode != null)
                parentID = GetReviewVO(ParentNode).ID;
           
            VIZMConnector.ReviewVO item = new VIZMConnector.ReviewVO();
            // The viewer assigns the group ID. The group is created first and only then moved into
            // the parent folder, so MoveReview needs that ID.
            item.ID = IVIZZARD.ReviewGroupAdd(vizzard, GroupName);
            item.Title = GroupName;
            item.Review_Kind = VIZMConnector.Review_Kind.RK_MEASURE_GROUP_ID;

            if (parentID != -1)
            {
                item.ParentID = parentID;
                IVIZZARD.MoveReview(vizzard, item.ID, parentID);
            }

            // Adding the item to list makes the next GetNewGroupName call count this name.
            list.Add(item);
            TreeListNode childNode = treeListView.AppendNode(
                        new object[] { item.Title }, ParentNode, item);
            childNode.Checked = true;
            childNode.ImageIndex = 2;
            childNode.SelectImageIndex = 2;

            if (ParentNode != null)
                ParentNode.Expanded = true;

            this.Cursor = Cursors.Default;
            return item;
        }

        /// <summary>
        /// Deletes a node's subtree in post-order. Children go first, in reverse so removals do not
        /// shift the remaining indexes. Then the node's review is deleted in the viewer and the
        /// node is detached from its parent collection, or from the root collection when it has no
        /// parent.
        /// </summary>
        private void DeleteReviewItem(TreeListNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
                DeleteReviewItem(node.Nodes[i]);

            VIZMConnector.ReviewVO item = GetReviewVO(node);
            IVIZZARD.DeleteReview(vizzard, item.ID);
            
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);

            if (list.Contains(item))
                list.Remove(item);
        }

        /// <summary>
        /// Deletes every root node and its subtree in the viewer, going backwards because each call
        /// removes a node from treeListView.Nodes.
        /// </summary>
        public void DeleteAll()
        {
            for (int i = treeListView.Nodes.Count - 1; i >= 0; i--)
                DeleteReviewItem(treeListView.Nodes[i]);

            treeListView.Nodes.Clear();
        }

        /// <summary>
        /// Switches folder nodes to the open-folder image 1. Groups keep image 2.
        /// </summary>
        private void treeListView_AfterExpand(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            try
            {
                if (GetReviewVO(e.Node).Review_Kind == VIZMConnector.Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 1;
                    e.Node.SelectImageIndex = 1;
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Restores the closed-folder image 0 on folder nodes.
        /// </summary>
        private void treeListView_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            try
            {
                if (GetReviewVO(e.Node).Review_Kind == VIZMConnector.Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 0;
                    e.Node.SelectImageIndex = 0;
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Copies an in-place edit into the node's ReviewVO and renames the review in the viewer. A
        /// non-string value becomes null through the as cast.
        /// </summary>
        private void treeListView_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            try
            {
                VIZMConnector.ReviewVO item = GetReviewVO(e.Node);

                item.Title = e.Value as String;
                IVIZZARD.UpdateReview(vizzard, item.ID, e.Value as String);
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Parent of the dragged node before the drag starts; AfterDragNode compares it with the
        /// new parent to see whether the node changed folders.
        /// </summary>
        TreeListNode DragParentNode;

        private void treeListView_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
        {
            try
            {
                DragParentNode = e.Node.ParentNode;
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Checks a finished drop and mirrors it into the viewer. A drop under anything other than
        /// a folder is rejected with a message, and ReDraw then rebuilds the tree from the viewer,
        /// which discards the tree-side move.
        /// </summary>
        private void treeListView_AfterDragNode(object sender, DevExpress.XtraTreeList.AfterDragNodeEventArgs e)
        {
            try
            {
                VIZMConnector.ReviewVO ParentItem = null;
                if (e.Node.ParentNode != null)
                    ParentItem = GetReviewVO(e.Node.ParentNode);

                VIZMConnector.ReviewVO item = GetReviewVO(e.Node);

                if (ParentItem != null)
                    if (ParentItem.Review_Kind != VIZMConnector.Review_Kind.RK_FOLDER)
                    {
                        XtraMessageBox.Show(
                            ResourceManager
                                .GetResource(@"폴더가 아닙니다.", @"폴더가 아닙니다."),
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);

                        ReDraw();
                        return;
                    }

                // 폴더 간 이동
                if (ParentItem == null)
                    IVIZZARD.MoveReview(vizzard, item.ID, -1);
                else if (e.Node.ParentNode != DragParentNode)
                    IVIZZARD.MoveReview(vizzard, item.ID, ParentItem.ID);

                // The other selected nodes follow the dragged node into its new parent at
                // consecutive indexes, starting at the dragged node's position. The dragged node
                // and the new parent node are skipped, and each moved node is also moved in the
                // viewer. Selection order sets the final order of the moved nodes.
                int index = treeListView.GetNodeIndex(e.Node);
                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    TreeListNode node = treeListView.Selection[i];
                    VIZMConnector.ReviewVO _item = GetReviewVO(node);

                    if (node != e.Node.ParentNode)
                    {
                        if (node == e.Node)
                            index = treeListView.GetNodeIndex(e.Node) + 1;
                        else
                        {
                            if (node != e.Node)
                            {
                                treeListView.MoveNode(node, e.Node.ParentNode);
                                treeListView.SetNodeIndex(node, index);
                                index++;

                                if (ParentItem != null)
                                    IVIZZARD.MoveReview(vizzard, _item.ID, ParentItem.ID);
                                else
                                    IVIZZARD.MoveReview(vizzard, _item.ID, -1);
                            }   
                        }
                    }
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Maps a click to a viewer selection. A click on empty space clears both selections. A
        /// click on a group selects that group's objects, with rendering switched off around the
        /// call. A click on a folder only clears the viewer selection.
        /// </summary>
        private void treeListView_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.TreeListHitInfo info = treeListView
                    .CalcHitInfo(treeListView.PointToClient(Control.MousePosition));

                if (info.Node == null)
                {
                    treeListView.Selection.Clear();
                    IVIZZARD.DeselectAll(vizzard);
                    return;
                }

                VIZMConnector.ReviewVO item = GetReviewVO(info.Node);

                if (info.Node == null ||
                    item.Review_Kind != VIZMConnector.Review_Kind.RK_MEASURE_GROUP_ID)
                    IVIZZARD.DeselectAll(vizzard);
                else
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    IVIZZARD.ReviewGroupSelect(vizzard, item.ID);
                    IVIZZARD.EnableRender(vizzard, true);
                }
                // Runs after both the group branch and the folder branch, but not after the
                // empty-space return above.
                IVIZZARD.ResetSelectNodeHandleDisassembleSelectionInfo(vizzard);
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Turns off in-place editing on double-click.
        /// </summary>
        private void treeListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.treeListView.OptionsBehavior.Editable = false;
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        #region contextMenuStrip
        /// <summary>
        /// Records the node under the mouse for the menu handlers, hides every item, then shows one
        /// set. Empty space gives add folder, add group and delete all. More than one selected node
        /// gives delete only. A folder gives add folder, add group, rename and delete. Anything
        /// else is treated as a group.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo info = treeListView
                .CalcHitInfo(treeListView.PointToClient(Control.MousePosition));

            seletedNode = info.Node;
            VIZMConnector.ReviewVO item = null;
            if (seletedNode != null)
                item = GetReviewVO(seletedNode);

            #region Init
            this.tmAddFolder.Visible = false;
            this.tmAddGroup.Visible = false;
            this.tmAllDelete.Visible = false;
            this.tmUpdate.Visible = false;
            this.tmShow.Visible = false;
            this.tmHide.Visible = false;
            this.tmHide2.Visible = false;
            this.tmReName.Visible = false;
            this.tmDelete.Visible = false;
            this.tmPreview.Visible = false;
            #endregion

            #region 빈 공간 Right Click
            // Checked before the multi-selection test, so a right-click on empty space offers the
            // add and delete-all items even while several nodes are selected.
            if (info.Node == null)
            {
                this.tmAddFolder.Visible = true;
                this.tmAddGroup.Visible = true;
                this.tmAllDelete.Visible = true;
                return;
            }
            #endregion

            #region 다중 선택
            if (treeListView.Selection.Count > 1)
            {
                this.tmDelete.Visible = true;
                return;
            }
            #endregion

            #region 폴더
            if (item.Review_Kind == VIZMConnector.Review_Kind.RK_FOLDER)
            {
                this.tmAddFolder.Visible = true;
                this.tmAddGroup.Visible = true;
                this.tmReName.Visible = true;
                this.tmDelete.Visible = true;
                return;
            }
            #endregion

            #region 그룹
            this.tmUpdate.Visible = true;
            this.tmReName.Visible = true;
            this.tmDelete.Visible = true;
            this.tmShow.Visible = true;
            this.tmHide.Visible = true;
            this.tmHide2.Visible = true;
            this.tmPreview.Visible = true;
            #endregion

        }

        /// <summary>
        /// Adds a group-view folder inside the right-clicked node when that node is a folder;
        /// otherwise the folder goes at the root, with 0 passed as the parent ID. The new node is
        /// selected and its parent expanded.
        /// </summary>
        private void tmAddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = null;
                VIZMConnector.ReviewVO item = null;
                if (seletedNode != null)
                {
                    item = GetReviewVO(seletedNode);
                    if (item.Review_Kind == VIZMConnector.Review_Kind.RK_FOLDER)
                        node = seletedNode;
                }

                string name = GetNewFolderName();
                int folderID = IVIZZARD.AddReviewFolder(vizzard, name, node == null ? 0 : item.ID, FolderKind.GroupView);
                // A returned ID of 0 triggers a second call with the same arguments, followed by
                // deleting review ID 0 in the viewer.
                if (folderID == 0) // 폴더 생성에 실패하면 빈 폴더 공간에 생성하여 본다.
                {
                    folderID = IVIZZARD.AddReviewFolder(vizzard, name, node == null ? 0 : item.ID, FolderKind.GroupView);
                    IVIZZARD.DeleteReview(vizzard, 0);
                }

                // Only the tree node is created here; the folder's ReviewVO is not added to list,
                // so GetNewFolderName does not count it until the next ReDraw.
                VIZMConnector.ReviewVO vo = new VIZMConnector.ReviewVO();

                vo.Title = name;
                vo.Review_Kind = VIZMConnector.Review_Kind.RK_FOLDER;
                vo.ID = folderID;

                TreeListNode childNode = treeListView.AppendNode(
                            new object[] { vo.Title }, node, vo);
                childNode.Checked = true;
                childNode.ImageIndex = 0;
                childNode.SelectImageIndex = 0;
                childNode.Selected = true;
                if (node != null)
                    node.ExpandAll();
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        private void tmAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                NewGroup();
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Deletes every review node in the viewer, then empties the local list and the tree.
        /// </summary>
        private void tmAllDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteAll();
                list.Clear();
                treeListView.Nodes.Clear();
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Calls ReviewGroupUpdate on the right-clicked group. It requires at least one object
        /// selected in the viewer and otherwise shows the same message as NewGroup.
        /// </summary>
        private void tmUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (IVIZZARD.GetSelectedObjects(vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(
                        ResourceManager
                            .GetResource("개체가 선택되지 않았습니다.", "개체가 선택되지 않았습니다."),
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);
                IVIZZARD.ReviewGroupUpdate(vizzard, item.ID);
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Opens FrmAttributeMulti with the current title. After OK with a non-empty Description,
        /// it updates the ReviewVO, the node's cell and the viewer. Cancel or empty text leaves all
        /// three unchanged.
        /// </summary>
        private void tmReName_Click(object sender, EventArgs e)
        {
            try
            {
                VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);

                Dialogs.FrmAttributeMulti obj = new Dialogs.FrmAttributeMulti(
                    ResourceManager.GetResource("모델명", "모델명"),
                    item.Title);
                if (obj.ShowDialog() != DialogResult.OK)
                    return;

                if (!string.IsNullOrEmpty(obj.Description))
                {
                    item.Title = obj.Description;
                    seletedNode.SetValue(0, obj.Description);
                    IVIZZARD.UpdateReview(vizzard, item.ID, item.Title);
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Deletes every selected node's subtree, going backwards because DeleteReviewItem removes
        /// nodes while the loop runs.
        /// </summary>
        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
                {
                    TreeListNode node = treeListView.Selection[i];
                    DeleteReviewItem(node);
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Shows the right-clicked group in the viewer, with rendering off during the call.
        /// </summary>
        private void tmShow_Click(object sender, EventArgs e)
        {
            try
            {
                VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.ReviewGroupShow(vizzard, item.ID, true);
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Hides the right-clicked group in the viewer, with rendering off during the call.
        /// </summary>
        private void tmHide_Click(object sender, EventArgs e)
        {
            try
            {
                VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.ReviewGroupShow(vizzard, item.ID, false);
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Calls ReviewGroupInvert for the right-clicked group, with rendering off during the call.
        /// </summary>
        private void tmHide2_Click(object sender, EventArgs e)
        {
            try
            {
                VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.ReviewGroupInvert(vizzard, item.ID);
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Returns the node's Tag when it is a ReviewVO, or null when it is not. A null node throws
        /// NullReferenceException, and callers that use the result without checking throw the same
        /// way on a null result.
        /// </summary>
        private VIZMConnector.ReviewVO GetReviewVO(TreeListNode node)
        {
            if (node.Tag is VIZMConnector.ReviewVO)
                return node.Tag as VIZMConnector.ReviewVO;
            return null;
        }

        /// <summary>
        /// Asks the viewer for an 800 by 600 preview file of the right-clicked group and shows it
        /// in FrmImageViewer. The temporary file is deleted after the dialog closes.
        /// </summary>
        private void tmPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (seletedNode == null)
                    return;

                VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);

                Cursor = Cursors.WaitCursor;
                string resultPath = "";
                // A failed preview call is ignored. resultPath then stays empty, File.Exists
                // returns false and the method returns quietly.
                try
                {
                    resultPath = IVIZZARD.GetCurrentSelectGroupPreviewImage(vizzard, item.ID, 800, 600);

                }
                catch (System.Exception) { }
                Cursor = Cursors.Default;

                if (!File.Exists(resultPath))
                    return;

                Bitmap bmp = null;
                // The file is opened with FileShare.Read so another reader does not block the
                // load, and the stream is closed when the using block ends.
                using (FileStream fs = new FileStream(resultPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    bmp = new Bitmap(fs);
                }

                Dialogs.FrmImageViewer dlg = new Dialogs.FrmImageViewer(bmp);
                // The viewer dialog gets the group and the double-click handler, so a double-click
                // in the dialog isolates that group in the 3D view.
                dlg.selectobj = (VIZMConnector.ReviewVO)item;
                dlg.DoubleClicked += dlg_DoubleClicked;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ShowDialog();

                try
                {
                    File.Delete(resultPath);
                }
                catch (System.Exception) { }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Calls the viewer in a fixed order with rendering off. It clears the selection and
        /// selects the group's objects. It applies the HIDE_UNSELECTION action while only those
        /// objects are selected. It then clears the selection again and shows the group.
        /// </summary>
        void dlg_DoubleClicked(Object obj)
        {
            try
            {
                if (obj is VIZMConnector.ReviewVO)
                {
                    VIZMConnector.ReviewVO item = (VIZMConnector.ReviewVO)obj;
                    IVIZZARD.EnableRender(vizzard, false);
                    IVIZZARD.DeselectAll(vizzard);
                    IVIZZARD.ReviewGroupSelect(vizzard, item.ID);
                    IVIZZARD.SetObjectSelectionAction(vizzard, VIZMConnector.ObjectSelectionAction.HIDE_UNSELECTION);
                    IVIZZARD.DeselectAll(vizzard);
                    IVIZZARD.ReviewGroupShow(vizzard, item.ID, true);
                    IVIZZARD.EnableRender(vizzard, true);
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        #endregion contextMenuStrip

        #region toolTipController1

        /// <summary>
        /// Uses a 300 by 200 preview of the hovered group as the tooltip image. seletedNode comes
        /// from GetActiveObjectInfo, which runs before this handler. The tooltip is suppressed when
        /// the node has no ReviewVO or no preview file appears.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            try
            {
                if (seletedNode == null)
                    return;

                VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);

                if (item == null)
                {
                    e.Show = false;
                    return;
                }

                Cursor = Cursors.WaitCursor;
                string resultPath = "";
                try
                {
                    resultPath = IVIZZARD.GetCurrentSelectGroupPreviewImage(vizzard, item.ID, 300, 200);

                }
                catch (System.Exception) { }
                Cursor = Cursors.Default;

                if (!File.Exists(resultPath))
                {
                    e.Show = false;
                    return;
                }

                Bitmap bmp = null;
                using (FileStream fs = new FileStream(resultPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    bmp = new Bitmap(fs);
                }

                if (bmp == null)
                    e.Show = false;
                
                e.ToolTipImage = bmp;
                e.Show = true;

                // The file can be deleted here because the bitmap was built while the stream was
                // still open. A failed delete is ignored.
                try
                {
                    File.Delete(resultPath);
                }
                catch (System.Exception) { }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Gives the controller a tooltip object for the node under the mouse and stores that node
        /// in seletedNode, which the context menu handlers also read. The key is the tree's name
        /// plus the review ID, for example "treeListView" and 12 give "treeListView12". A different
        /// node therefore counts as a new object, and moving onto it starts a new tooltip. Empty
        /// space yields no tooltip.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.Info == null && e.SelectedControl == treeListView)
                {
                    DevExpress.XtraTreeList.TreeListHitInfo info = treeListView
                        .CalcHitInfo(treeListView.PointToClient(Control.MousePosition));

                    if (info.Node == null)
                        return;

                    seletedNode = info.Node;
                    VIZMConnector.ReviewVO item = GetReviewVO(seletedNode);

                    DevExpress.Utils.ToolTipControlInfo i = new DevExpress.Utils.ToolTipControlInfo(treeListView.Name + item.ID, "");
                    e.Info = i;
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }

        #endregion toolTipController1

        /// <summary>
        /// The Delete key deletes every selected node's subtree. It goes backwards over the
        /// selection, with rendering off in the viewer until all deletions finish.
        /// </summary>
        private void treeListView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
                    {
                        TreeListNode node = treeListView.Selection[i];
                        if (node != null)
                            DeleteReviewItem(node);
                    }
                    IVIZZARD.EnableRender(vizzard, true);
                }
            }
            catch (System.Exception ex) { App.frmMain.ShowException(ex); }
        }
    }
}
