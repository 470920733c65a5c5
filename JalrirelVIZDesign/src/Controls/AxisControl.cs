/*
 * Shows the scene's reference axes as a check-box tree and turns tree actions into calls on the 3D
 * engine through IVIZZARD. ReDraw rebuilds the whole tree from the engine's markup list: folders
 * become roots, and children are hung under their parent by ParentID. Clicks, double-clicks, check
 * boxes, the context menu and the Delete key then act on the ReviewVO stored in each node's Tag.
 * Most engine updates are wrapped in EnableRender(false)/EnableRender(true) so the view redraws
 * once. seletedNode is captured when the context menu opens and read by the menu handlers, and
 * RefreshMeasure subscribers are notified after the view is re-based on an axis or restored.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class AxisControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Engine control passed to most IVIZZARD calls; ReDraw does nothing while it is null. View
        /// resets and the active-axis query use App.vizzard instead.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        /// <summary>
        /// Node handled apart from the rest: skipped by root-level ID lookup and show/hide sweeps,
        /// refused a check, drawn with a disabled check box, and routed to the restore path on
        /// double-click and ChangeAxis.
        /// </summary>
        TreeListNode AbsNode;
        /// <summary>
        /// True when the engine reports an active reference-axis view, meaning
        /// GetViewPosByRefAxisID returned anything but -1. It is re-read on ChangeAxis, on
        /// double-click and when the menu opens.
        /// </summary>
        public bool IsRefAxis;
        /// <summary>
        /// Forwards subscriptions to ani, which is invoked after the view is re-based on an axis or
        /// restored to the origin.
        /// </summary>
        public event Action RefreshMeasure
        {
            add { ani += value; }
            remove { ani -= value; }
        }
        Action ani;

        public AxisControl()
        {
            InitializeComponent();
            Init_TreeList();
        }
        /// <summary>
        /// Adds the single unbound column whose cell 0 holds the display title given to AppendNode.
        /// Editing stays off, so titles change through the rename dialog.
        /// </summary>
        void Init_TreeList()
        {
            treeListView.BeginUpdate();
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = "";
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.Columns[0].FieldName = "Title";
            treeListView.EndUpdate();
            treeListView.OptionsBehavior.Editable = false;
        }

        public void SetLanguage()
        {
            // Without loaded resources the menu captions are left unchanged.
            if (!ResourceManager.IsLoaded)
                return;

            tmDelete.Text = ResourceManager.GetResource("m_strDelete");
            tmSetRefAxis.Text = ResourceManager.GetResource("m_strSetRefAxis");
            tmRestoreAxis.Text = ResourceManager.GetResource("m_strRestoreAxis");
            tmMove.Text = ResourceManager.GetResource("m_strMove");
            tmRename.Text = ResourceManager.GetResource("m_strRename");
        }

        public void Clear()
        {

            this.treeListView.Nodes.Clear();
        }

        /// <summary>
        /// Depth-first search from the roots that returns the first node whose ReviewVO ID matches,
        /// or null. A root equal to AbsNode is skipped together with its subtree.
        /// </summary>
        TreeListNode GetTreeNode(int id)
        {
            foreach (TreeListNode item in treeListView.Nodes)
            {
                if (item == AbsNode)
                    continue;
                if (GetReviewVO(item).ID == id)
                    return item;
                TreeListNode node = GetTreeNode(item, id);
                if (node != null)
                    return node;
            }
            return null;
        }



        /// <summary>
        /// Recursive step of the search. Unlike the root-level version it skips nothing, and every
        /// node must carry a ReviewVO tag or reading .ID throws.
        /// </summary>
        TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode item in parentNode.Nodes)
            {
                if (GetReviewVO(item).ID == id)
                    return item;

                TreeListNode node = GetTreeNode(item, id);
                if (node != null)
                    return node;
            }
            return null;
        }

        /// <summary>
        /// ClearSelection runs first, so an unknown id leaves both the tree and the engine with no
        /// selected axis.
        /// </summary>
        public void SeletedItem(int id)
        {

            ClearSelection();
            TreeListNode node = GetTreeNode(id);
            if (node != null)
            {
                node.Selected = true;
                ReviewVO vo = GetReviewVO(node);
                IVIZZARD.SelectRefAxis(vizzard, vo.ID);
            }
        }

        /// <summary>
        /// Steps the active reference axis to the next node and re-bases the view on it. A tree
        /// holding a single root has nothing to cycle to, so it returns early.
        /// </summary>
        public void ChangeAxis()
        {
            if (treeListView.Nodes.Count == 1)
                return;


            IsRefAxis = (IVIZZARD.GetViewPosByRefAxisID(App.vizzard) == -1) ? false : true;

            TreeListNode nd = null;

            if (treeListView.Selection.Count == 0)
            {
                // With nothing selected the walk starts at the second root, Nodes[1].
                if (treeListView.Selection.Count == 0 && treeListView.Nodes.Count > 1)
                    nd = treeListView.Nodes[1];
            }
            else
            {
                int count = treeListView.Nodes.Count;
                TreeListNode selectNode = treeListView.Selection[0];
                int findex = treeListView.Nodes.IndexOf(selectNode);

                // The next sibling of the selected node is chosen when there is one. Selecting the last node
                // wraps to the first root node.
                if (selectNode.NextNode != null)
                {
                    nd = selectNode.NextNode;
                }
                else
                {
                    nd = treeListView.Nodes[0];
                }
            }
            if (nd != null)
            {
                treeListView.Selection.Clear();
                treeListView.Selection.Add(nd);

                // Restore path: the engine's reference axis is cleared and the view reset only if
                // one was active, and only then are subscribers notified.
                if (nd == AbsNode)
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    IVIZZARD.DeselectReviewItemAll(vizzard);
                    if (IsRefAxis)
                    {
                        IVIZZARD.SelectRefAxis(vizzard, -1);
                        IVIZZARD.ResetViewposByRefAxis(vizzard);
                        IVIZZARD.ViewInitPosition(App.vizzard);
                        ClearSelection();

                        if (ani != null)
                            ani();
                    }
                    IVIZZARD.EnableRender(vizzard, true);
                }
                else
                {
                    // Any other node becomes the active axis: select its review item, highlight
                    // the axis, set the view position from it and reset the view. This path does
                    // not raise RefreshMeasure.
                    ReviewVO vo = GetReviewVO(nd);
                    IVIZZARD.EnableRender(vizzard, false);
                    IVIZZARD.DeselectReviewItemAll(vizzard);
                    IVIZZARD.SetSeletedReviewItem(vizzard, vo.ID);
                    IVIZZARD.SelectRefAxis(vizzard, vo.ID);
                    IVIZZARD.SetVIewposByRefAxis(vizzard, vo.ID);
                    IVIZZARD.ViewInitPosition(App.vizzard);
                    IVIZZARD.EnableRender(vizzard, true);
                }
            }

        }


        /// <summary>
        /// Rebuilds every node from IVIZZARD.GetMarkups, so checked, selected and title state come
        /// from the engine, not from the old tree. BeginUnboundLoad/EndUnboundLoad batch the
        /// appends.
        /// </summary>
        public void ReDraw()
        {
            if (vizzard == null)
                return;
            this.treeListView.BeginUnboundLoad();
            this.treeListView.Nodes.Clear();
            List<ReviewVO> item = IVIZZARD.GetMarkups(vizzard);
            // Runs at most once. It looks only at the last markup and renames it when it is an
            // axis or folder whose title equals the localized absolute-coordinates name. The
            // current title is written back to the engine either way.
            while ((item.Count - 1) >= 0)
            {
                ReviewVO vo = item[item.Count - 1];
                if (vo.Review_Kind != Review_Kind.RK_USER_REF_AXIS && vo.Review_Kind != Review_Kind.RK_CAD_REF_AXIS && vo.Review_Kind != Review_Kind.RK_FOLDER)
                {
                    break;
                }
                string name = ResourceManager.GetResource("m_strAbsoluteCoordinates");
                if (vo.Title.Equals(name))
                    vo.Title = GetNewName();
                IVIZZARD.UpdateReview(vizzard, vo.ID, vo.Title);
                break;
            }
            // Only the first folder in list order becomes a root. It is forced checked, selected
            // and given image 2, and its descendants are attached by Binding.
            TreeListNode parentNode = null;
            for (int i = 0; i < item.Count; i++)
            {
                ReviewVO vo = item[i];

                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    parentNode = NewNode(null, vo);
                    parentNode.Checked = true;
                    parentNode.ImageIndex = 2;
                    parentNode.SelectImageIndex = 2;
                    parentNode.Selected = true;
                    Binding(parentNode, item);
                    break;
                }
            }
            // Walks the list backwards, so later markups are appended first. CAD axes go under the
            // folder, or at root when there is no folder, while user axes always go at root. Each
            // one then gets its own descendants.
            for (int i = item.Count - 1; i >= 0; i--)
            {
                ReviewVO vo = item[i];
                if (vo.Review_Kind == Review_Kind.RK_CAD_REF_AXIS)
                {
                    TreeListNode node = NewNode(parentNode, vo);
                    Binding(node, item);
                }
                if (vo.Review_Kind == Review_Kind.RK_USER_REF_AXIS)
                {
                    TreeListNode node = NewNode(null, vo);
                    Binding(node, item);
                }
            }
            this.treeListView.ExpandAll();
            this.treeListView.EndUnboundLoad();
        }
        /// <summary>
        /// Attaches every markup whose ParentID equals this node's ID, recursing into each new
        /// child. The full list is scanned at every level, so cost grows with list size times node
        /// count.
        /// </summary>
        void Binding(TreeListNode node, List<ReviewVO> item)
        {
            ReviewVO vo = GetReviewVO(node);
            for (int i = 0; i < item.Count; i++)
            {
                if (vo.ID == item[i].ParentID)
                {
                    TreeListNode leaf = NewNode(node, item[i]);
                    if (leaf != null)
                        Binding(leaf, item);
                }
            }
        }

        /// <summary>
        /// The ReviewVO is passed as AppendNode's tag, which is what GetReviewVO reads back. Check
        /// and selection mirror the engine's Show and Select flags.
        /// </summary>
        TreeListNode NewNode(TreeListNode ParentNode, ReviewVO item)
        {
            string title = string.Empty;
            if (!string.IsNullOrEmpty(item.Title))
            {
                // A backslash in the stored title is shown as a line break in the cell.
                title = item.Title.Replace("\\", "\n");
            }
            TreeListNode node = this.treeListView.AppendNode(new object[] { title }, ParentNode, item);
            node.Checked = item.Show;
            node.Selected = item.Select;
            Review_Kind kind = item.Review_Kind;
            switch (kind)
            {
                case Review_Kind.RK_USER_REF_AXIS:
                    {
                        // Only user axes get image 0; other kinds keep the tree's default image.
                        node.ImageIndex = 0;
                        node.SelectImageIndex = 0;
                    }
                    break;
                default:
                    break;
            }
            return node;
        }

        /// <summary>
        /// Returns null for a node without a ReviewVO tag. Callers read .ID directly, so every node
        /// must come from NewNode.
        /// </summary>
        ReviewVO GetReviewVO(TreeListNode node)
        {
            if (node.Tag is ReviewVO)
            {
                return node.Tag as ReviewVO;
            }
            return null;
        }
        /// <summary>
        /// Builds the next free name of the form type_NN, with type taken from the user-axis or
        /// abs-axis resource. Example with type T: existing titles T_03 and T_07 give a highest
        /// number of 7 and a result of T_08. With no match the result is T_01.
        /// </summary>
        public string GetNewName(bool bAbs = false)
        {
            int iIndex = 0;
            string type = "";
            if (!bAbs)
                type = ResourceManager.GetResource("m_strUserAxis");
            else
                type = ResourceManager.GetResource("m_strAbsAxis");

            List<ReviewVO> item = IVIZZARD.GetMarkups(vizzard);
            // The type text goes into the pattern unescaped, and its last character may repeat
            // before the underscore. The number must be all digits up to the end of the title.
            string pattern = @"^" + type + @"+_(\d)+$";
            for (int i = 0; i < item.Count; i++)
            {
                string strTitle = item[i].Title;
                if (Regex.IsMatch(strTitle, pattern))
                {
                    // Removes every occurrence of type_ and parses what remains as the number.
                    int iNo = Convert.ToInt32(strTitle.Replace(type + "_", ""));
                    if (iIndex < iNo)
                        iIndex = iNo;
                }
            }

            // The 00 format pads to at least two digits: 9 gives 09, and 123 stays 123.
            return type + "_" + Convert.ToInt32(iIndex + 1).ToString("00");
        }


        /// <summary>
        /// Copies an edited cell value into both the cached ReviewVO and the engine; any failure is
        /// shown through the main form.
        /// </summary>
        private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                ReviewVO vo = GetReviewVO(e.Node);
                vo.Title = e.Value as String;
                IVIZZARD.UpdateReview(vizzard, vo.ID, (string)e.Value);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        /// <summary>
        /// Refuses a null or empty title with the localized empty-value message, which keeps the
        /// edit open.
        /// </summary>
        private void treeListView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty((string)e.Value))
                {
                    e.ErrorText = ResourceManager.GetResource("m_strEmpty");
                    e.Valid = false;
                }


            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }



        /// <summary>
        /// AbsNode can never be checked; every other node is allowed through.
        /// </summary>
        private void treeListView_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            try
            {
                if (e.Node == AbsNode)
                {
                    e.CanCheck = false;
                    return;


                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows or hides the clicked node, its subtree and, when more than one node is selected,
        /// every selected node and its subtree with the same state.
        /// </summary>
        private void treeListView_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            try
            {
                if (e.Node == AbsNode)
                {
                    return;
                }

                int ID = GetReviewVO(e.Node).ID;

                treeListView.BeginUpdate();
                // The handler is detached while Checked is set in code, so those assignments do
                // not re-enter it. It is reattached before EndUpdate.
                treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);

                bool bCheck = e.Node.Checked;

                UpdateShow(e.Node, e.Node.Checked);

                if (treeListView.Selection.Count > 1)
                {
                    for (int i = 0; i < treeListView.Selection.Count; i++)
                    {
                        treeListView.Selection[i].Checked = bCheck;
                        UpdateShow(treeListView.Selection[i], bCheck);
                    }
                }
                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Clears the tree selection and passes -1 to the engine, which stands for no selected
        /// reference axis.
        /// </summary>
        void ClearSelection()
        {
            treeListView.Selection.Clear();
            IVIZZARD.SelectRefAxis(vizzard, -1);

        }

        /// <summary>
        /// A single click only highlights an axis in the engine. It does not change the view or
        /// raise RefreshMeasure.
        /// </summary>
        private void treeListView_Click(object sender, EventArgs e)
        {
            try
            {
                // Hit-tests at the current cursor position, because a plain Click carries no
                // coordinates.
                TreeListHitInfo hi = treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));

                if (hi.Node == null)
                {
                    ClearSelection();
                    return;
                }

                if (hi.Node == AbsNode)
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    IVIZZARD.SelectRefAxis(vizzard, -1);
                    IVIZZARD.DeselectReviewItemAll(vizzard);
                    IVIZZARD.EnableRender(vizzard, true);
                    return;
                }
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.DeselectReviewItemAll(vizzard);
                ReviewVO vo = GetReviewVO(hi.Node);
                IVIZZARD.SelectRefAxis(vizzard, vo.ID);
                IVIZZARD.EnableRender(vizzard, true);

            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Double-click applies the node under the cursor as the reference axis. It uses the same
        /// call order as tmSetRefAxis_Click and then notifies subscribers.
        /// </summary>
        private void treeListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                treeListView.OptionsBehavior.Editable = false;
                // Refreshed first so the AbsNode branch knows whether there is an active axis to
                // restore.
                this.IsRefAxis = (IVIZZARD.GetViewPosByRefAxisID(App.vizzard) == -1) ? false : true;

                TreeListHitInfo hi = treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));

                if (hi.Node == null)
                {
                    ClearSelection();
                    return;
                }

                if (hi.Node == AbsNode)
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    IVIZZARD.DeselectReviewItemAll(vizzard);
                    if (IsRefAxis)
                    {
                        IVIZZARD.SelectRefAxis(vizzard, -1);
                        IVIZZARD.ResetViewposByRefAxis(vizzard);
                        IVIZZARD.ViewInitPosition(App.vizzard);
                        ClearSelection();

                        if (ani != null)
                            ani();
                    }
                    IVIZZARD.EnableRender(vizzard, true);
                    return;
                }


                ReviewVO vo = GetReviewVO(hi.Node);
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.DeselectReviewItemAll(vizzard);
                IVIZZARD.SetSeletedReviewItem(vizzard, vo.ID);
                IVIZZARD.SelectRefAxis(vizzard, vo.ID);
                IVIZZARD.SetVIewposByRefAxis(vizzard, vo.ID);
                IVIZZARD.ViewInitPosition(App.vizzard);
                IVIZZARD.EnableRender(vizzard, true);

                if (ani != null)
                    ani();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }



        /// <summary>
        /// Stores the node under the cursor for the menu handlers, then picks the visible items.
        /// Restore appears whenever an axis view is active, and the other items start hidden.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeListHitInfo hi = treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));

            this.seletedNode = hi.Node;

            ReviewVO vo = null;
            if (this.seletedNode != null)
                vo = GetReviewVO(this.seletedNode);

            IsRefAxis = (IVIZZARD.GetViewPosByRefAxisID(App.vizzard) == -1) ? false : true;
            tmDelete.Visible = false;
            tmSetRefAxis.Visible = false;
            tmMove.Visible = false;
            tmRename.Visible = false;

            if (IsRefAxis)
                tmRestoreAxis.Visible = true;
            else
                tmRestoreAxis.Visible = false;

            if (hi.Node == AbsNode)
            {
                if (IsRefAxis)
                {
                    tmRestoreAxis.Visible = true;
                    return;
                }
                e.Cancel = true;
                return;
            }
            // On empty space the menu opens only to offer Restore, and it is cancelled when no
            // axis view is active.
            if (hi.Node == null)
            {
                if (!IsRefAxis)
                    e.Cancel = true;

                return;
            }
            // With several nodes selected, and for folders, only Set Reference Axis is offered; it
            // acts on the node under the cursor, not the selection.
            if (treeListView.Selection.Count > 1)
            {
                tmSetRefAxis.Visible = true;
                return;
            }
            // vo is not null here, because hi.Node was checked above and tree nodes carry ReviewVO
            // tags.
            if (vo.Review_Kind == Review_Kind.RK_FOLDER)
            {
                tmSetRefAxis.Visible = true;
                return;
            }
            tmDelete.Visible = true;
            tmSetRefAxis.Visible = true;
            tmMove.Visible = true;
            tmRename.Visible = true;
        }

        /// <summary>
        /// Node under the cursor when the context menu opened; it is read by the delete, set-axis,
        /// move and rename handlers.
        /// </summary>
        TreeListNode seletedNode;
        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes every selected node, walking from the end of the selection. With nothing
                // selected it falls back to the right-clicked node.
                if (treeListView.Selection.Count > 0)
                {
                    for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
                    {
                        TreeListNode node = treeListView.Selection[i];
                        ReviewVO vo = GetReviewVO(node);

                        DeleteReviewItem(node);
                    }
                }
                else
                {
                    DeleteReviewItem(this.seletedNode);
                }
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Deletes bottom-up: children go first, walked in reverse so removals do not shift
        /// unvisited indexes. The parent's engine review and tree node are removed after them.
        /// </summary>
        void DeleteReviewItem(TreeListNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteReviewItem(node.Nodes[i]);
            }

            ReviewVO vo = GetReviewVO(node);
            IVIZZARD.DeleteReview(vizzard, vo.ID);

            // A root node has no ParentNode, so it must be removed through the tree's own Nodes
            // collection.
            if (node.ParentNode == null)
            {
                this.treeListView.Nodes.Remove(node);
            }
            else
            {
                node.ParentNode.Nodes.Remove(node);
            }
        }
        /// <summary>
        /// Shows or hides every root except AbsNode, with the same handler detach and render pause
        /// used in treeListView_AfterCheckNode.
        /// </summary>
        public void AllShowHide(bool bShow)
        {
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(treeListView_AfterCheckNode);
            IVIZZARD.EnableRender(vizzard, false);

            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                if (treeListView.Nodes[i] != AbsNode)
                    NoteUpdateShow(treeListView.Nodes[i], bShow);
            }
            IVIZZARD.EnableRender(vizzard, true);
            treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(treeListView_AfterCheckNode);
            treeListView.EndUpdate();
        }
        /// <summary>
        /// Root-level variant of UpdateShow: a folder root keeps its own check state and is not
        /// sent to the engine, while all of its descendants are updated.
        /// </summary>
        void NoteUpdateShow(TreeListNode parentNode, bool bShow)
        {
            ReviewVO node = GetReviewVO(parentNode);
            int id = node.ID;

            if (node.Review_Kind != Review_Kind.RK_FOLDER)
            {
                IVIZZARD.ShowReview(vizzard, id, bShow);
                parentNode.Checked = bShow;
            }

            foreach (TreeListNode childNode in parentNode.Nodes)
            {
                UpdateShow(childNode, bShow);
            }
        }

        /// <summary>
        /// Sends the show state to the engine for every non-folder node in the subtree, but sets
        /// Checked on all of them, folders included.
        /// </summary>
        void UpdateShow(TreeListNode parentNode, bool bShow)
        {
            ReviewVO node = GetReviewVO(parentNode);
            int id = node.ID;

            if (node.Review_Kind != Review_Kind.RK_FOLDER)
            {
                IVIZZARD.ShowReview(vizzard, id, bShow);
            }
            parentNode.Checked = bShow;
            foreach (TreeListNode childNode in parentNode.Nodes)
            {
                UpdateShow(childNode, bShow);
            }
        }

        /// <summary>
        /// Clears the engine's reference axis, resets the view to its initial position, drops tree
        /// selection and focus, then notifies subscribers.
        /// </summary>
        private void tmRestoreAxis_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.SelectRefAxis(vizzard, -1);
                IVIZZARD.ResetViewposByRefAxis(vizzard);
                IVIZZARD.ViewInitPosition(App.vizzard);
                ClearSelection(); this.treeListView.FocusedNode = null;
                IVIZZARD.EnableRender(vizzard, true);
                if (ani != null)
                    ani();

            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmSetRefAxis_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.DeselectReviewItemAll(vizzard);
                // Uses the right-clicked node, so it throws if the menu was opened over empty
                // space.
                ReviewVO vo = GetReviewVO(this.seletedNode);
                IVIZZARD.SetSeletedReviewItem(vizzard, vo.ID);
                IVIZZARD.SelectRefAxis(vizzard, vo.ID);
                IVIZZARD.SetVIewposByRefAxis(vizzard, vo.ID);
                IVIZZARD.ViewInitPosition(App.vizzard);
                IVIZZARD.EnableRender(vizzard, true);
                if (ani != null)
                    ani();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Selects the item and its axis in the engine and then hands control to the main form's
        /// RefAxisMoving. The view position is left unchanged.
        /// </summary>
        private void tmMove_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.DeselectReviewItemAll(vizzard);
                ReviewVO vo = GetReviewVO(this.seletedNode);
                IVIZZARD.SetSeletedReviewItem(vizzard, vo.ID);
                IVIZZARD.SelectRefAxis(vizzard, vo.ID);
                IVIZZARD.EnableRender(vizzard, true);
                App.frmMain.RefAxisMoving();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }


        /// <summary>
        /// Opens the attribute dialog for the right-clicked node's ID.
        /// </summary>
        private void tmRename_Click(object sender, EventArgs e)
        {
            try
            {
                ReviewVO vo = GetReviewVO(this.seletedNode);
                UpdateReview(vo.ID);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Public entry point: it returns silently when the ID is not in the tree, and it changes
        /// nothing when the dialog is cancelled.
        /// </summary>
        public void UpdateReview(int ID)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null)
                return;


            ReviewVO vo = GetReviewVO(node);

            FrmAttributeMulti dlg = new FrmAttributeMulti(vo.Review_Kind, ResourceManager.GetResource("m_strAttribute", "Properties"), vo.Title);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                IVIZZARD.EnableRender(vizzard, false);
                // An empty description leaves the title unchanged. Otherwise the cached ReviewVO,
                // the visible cell and the engine all receive the new text.
                if (!string.IsNullOrEmpty(dlg.Description))
                {
                    vo.Title = dlg.Description;
                    node.SetValue(0, dlg.Description);
                    IVIZZARD.UpdateReview(vizzard, ID, dlg.Description);
                }
                IVIZZARD.EnableRender(vizzard, true);
            }
        }

        /// <summary>
        /// Draws AbsNode's check box disabled, matching the refusal in
        /// treeListView_BeforeCheckNode.
        /// </summary>
        private void treeListView_CustomDrawNodeCheckBox(object sender, DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventArgs e)
        {
            try
            {
                if (e.Node == AbsNode)
                {
                    e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    return;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {

        }

        /// <summary>
        /// Delete removes the selected nodes as the menu item does, but with nothing selected it
        /// does nothing, because there is no right-clicked fallback.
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
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }
    }
}
