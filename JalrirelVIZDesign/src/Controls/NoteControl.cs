using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using VIZMConnector;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;

namespace Jalrirel.VIZDesign.Controls
{
    public class NoteControl : UserControl, Jalrirel.VIZDesign.Util.SHResouce
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            tmAddFolder.Text    = ResourceManager.GetResource("MT00063");
            tmSort.Text         = ResourceManager.GetResource("MT00074");
            tmAllDelete.Text    = ResourceManager.GetResource("MT00081");
            tmAddComment.Text   = ResourceManager.GetResource("MT00118");
            tmViewComment.Text  = ResourceManager.GetResource("MT00119");
            tmReName.Text       = ResourceManager.GetResource("MT00120");
            tmDelete.Text       = ResourceManager.GetResource("MT00121");
            tmShow.Text         = ResourceManager.GetResource("MT00122");
            tmHide.Text         = ResourceManager.GetResource("MT00123");
            tmAllShow.Text      = ResourceManager.GetResource("MT00124");
            tmAllHide.Text      = ResourceManager.GetResource("MT00125");
            tmNoteOption.Text   = ResourceManager.GetResource("MT00302");
        }
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        #region 변수 선언

        DevExpress.XtraTreeList.Nodes.TreeListNode seletedNode = null;

        List<ReviewVO>  list = new List<ReviewVO>();

        public int      surfaceNoteID = -1;        // 0보다 크면 세부 속성 표면노트

        public bool     EditMode = false;

        List<int> m_BeforeReviewSequence = new List<int>();
        #endregion
        #region 생성과 메모리 해제
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NoteControl()
        {
            InitializeComponent();
            Init_TreeList();
        }
        #endregion

        public bool IsNewNode = false;
        private ReviewVO WorkingParentNode = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetNewReviwCheck()
        {
            if (treeListView.Selection.Count == 1)
            {
                ReviewVO vo = GetReviewVO(treeListView.Selection[0]);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    IsNewNode = true;
                    WorkingParentNode = vo;
                    return;
                }
            }
            IsNewNode = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init_TreeList()
        {
            treeListView.BeginUpdate();

            treeListView.Columns.Add();
            treeListView.Columns[0].Caption       = "";
            treeListView.Columns[0].VisibleIndex  = 0;
            treeListView.Columns[0].FieldName     = "";

            treeListView.EndUpdate();

            list = new List<ReviewVO>();

            treeListView.OptionsBehavior.Editable = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            list.Clear();
            treeListView.Nodes.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReDraw()
        {
            if (vizzard == null)
                return;
            
            treeListView.BeginUnboundLoad();
            treeListView.Nodes.Clear();

            int InitListCount = list.Count;

            List<ReviewVO> item = IVIZZARD.GetMarkups(vizzard);
            list = item;

            // Walk backwards so RemoveAt does not shift the items still to be visited. Only note
            // kinds and folders whose FolderKind is NoteView stay, so measurement items and other
            // folders never reach this tree.
            for (int i = list.Count-1; i >= 0; --i)
            {
                ReviewVO reviewVO = list[i];
                if (!enumUtil.IsNoteReview(reviewVO.Review_Kind))
                {
                    if (!(reviewVO.Review_Kind == Review_Kind.RK_FOLDER && reviewVO.FolderKind == FolderKind.NoteView))
                        list.RemoveAt(i);
                }
            }

            foreach (ReviewVO reviewitem in list)
            {
                //해당 부모 노드 찾기
                if (reviewitem.ParentID == -1)
                {
                    //부모 노드일 경우
                    TreeListNode TreeListNode = NewNode(null, reviewitem);
                    // Binding is given the unfiltered result from GetMarkups, not the filtered
                    // list. A removed kind whose ParentID points at a kept node is still added
                    // under that node.
                    Binding(TreeListNode, item);
                }
            }
            treeListView.ExpandAll();

            treeListView.EndUnboundLoad();

            // A new note cannot be created straight inside a folder. It is created first, then
            // moved under the folder picked in SetNewReviwCheck. The new note is taken to be the
            // last item GetMarkups returns.
            if (IsNewNode)
            {
                // This only runs if the filtered count grew since the last ReDraw. A reload with
                // no new note leaves WorkingParentNode as it is.
                if (InitListCount < list.Count)
                {
                    ReviewVO reviewitem = list[list.Count - 1];
                    if (reviewitem != null && WorkingParentNode != null)
                    {
                        IVIZZARD.MoveReview(vizzard, reviewitem.ID, WorkingParentNode.ID);

                        // Clear the flag before the recursive ReDraw so the inner call rebuilds
                        // the tree and does not move the note again.
                        IsNewNode = false;

                        ReDraw();

                        // WorkingParentNode is a ReviewVO from before the rebuild, so its node is
                        // found again by ID in the new tree.
                        TreeListNode WorkingParentTreeNode = GetTreeNode(WorkingParentNode.ID);
                        if (WorkingParentTreeNode != null)
                            WorkingParentTreeNode.Selected = true;
                    }
                }
            }

            // This runs on every path, so a pending new note is dropped on any ReDraw that does
            // not add one.
            IsNewNode = false;
        }

        //재귀 호출로 노드 생성
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Binding(TreeListNode node, List<ReviewVO> item)
        {
            ReviewVO Parent_Note_Info_Detail = GetReviewVO(node);

            for (int i = 0; i < item.Count; i++)
            {
                //자신의 부모를 찾는다.
                if (Parent_Note_Info_Detail.ID == item[i].ParentID)
                {
                    TreeListNode ChildNode = NewNode(node, item[i]);
                    if (ChildNode != null)
                        Binding(ChildNode, item);// 현재 자식의 유무 확인하는 재귀호출함수
                }
            }
        }

        //노드 생성
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeListNode NewNode(TreeListNode ParentNode, ReviewVO item)
        {
            string Title = string.Empty;

            if (!string.IsNullOrEmpty(item.Title))
                Title = item.Title.Replace("\n", "");
            else if (item.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
            {
                SCRMCAD3D_REVIEW_EXT_STYLE_1 ext_style_1 = null;
                ext_style_1 = IVIZZARD.GetReviewItemExtStyle(vizzard, item.ID);
                Title = ext_style_1.UseExtStyle ? ext_style_1.RoundText : "";
            }

            // The ReviewVO goes in the node Tag. GetReviewVO reads it back from there, so every
            // node in this tree must carry one.
            TreeListNode node = treeListView.AppendNode(new object[] { Title }, ParentNode, item);
            node.Checked = item.Show;
            node.Selected = item.Select;

            // Each image index is a position in imageCollection1. Index 7 is kept for an expanded
            // folder, and AfterExpand and AfterCollapse switch a folder between 6 and 7. Kinds
            // with no image set keep the node's default.
            switch (item.Review_Kind)
            {
                case Review_Kind.RK_SURFACE_NOTE:
                    node.ImageIndex = 3;
                    node.SelectImageIndex = 3;
                    break;
                case Review_Kind.RK_2D_NOTE:
                    node.ImageIndex = 4;
                    node.SelectImageIndex = 4;
                    break;
                case Review_Kind.RK_3D_NOTE:
                    node.ImageIndex = 5;
                    node.SelectImageIndex = 5;
                    break;
                case Review_Kind.RK_NONE:
                    break;
                case Review_Kind.RK_MEASURE_POS:
                    node.ImageIndex = 0;
                    node.SelectImageIndex = 0;
                    break;
                case Review_Kind.RK_MEASURE_DISTANCE:
                    node.ImageIndex = 1;
                    node.SelectImageIndex = 1;
                    break;
                case Review_Kind.RK_MEASURE_ANGLE:
                    node.ImageIndex = 2;
                    node.SelectImageIndex = 2;
                    break;
                case Review_Kind.RK_FOLDER:
                    node.ImageIndex = 6;
                    node.SelectImageIndex = 6;
                    break;
                case Review_Kind.RK_MEASURE_CIRCLE_DIAMETER:
                    break;
                case Review_Kind.RK_MEASURE_EDGE_LENGTH:
                    node.ImageIndex = 8;
                    node.SelectImageIndex = 8;
                    break;
                case Review_Kind.RK_MEASURE_CIRCLE_CENTER:
                    node.ImageIndex = 9;
                    node.SelectImageIndex = 9;
                    break;
                case Review_Kind.RK_MEASURE_CIRCLE_RADIUS:
                    node.ImageIndex = 10;
                    node.SelectImageIndex = 10;
                    break;
                case Review_Kind.RK_MEASURE_POINT_DISTANCE:
                    node.ImageIndex = 11;
                    node.SelectImageIndex = 11;
                    break;
                case Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 12;
                    node.SelectImageIndex = 12;
                    break;
                case Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 13;
                    node.SelectImageIndex = 13;
                    break;
                case Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 14;
                    node.SelectImageIndex = 14;
                    break;
                case Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:
                    node.ImageIndex = 15;
                    node.SelectImageIndex = 15;
                    break;
                case Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:
                    node.ImageIndex = 16;
                    node.SelectImageIndex = 16;
                    break;
                case Review_Kind.RK_MEASURE_LINKED_AREA:
                    node.ImageIndex = 17;
                    node.SelectImageIndex = 17;
                    break;
                case Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:
                    node.ImageIndex = 18;
                    node.SelectImageIndex = 18;
                    break;
                case Review_Kind.RK_MEASURE_LINKED_DISTANCE:
                    node.ImageIndex = 19;
                    node.SelectImageIndex = 19;
                    break;
                case Review_Kind.RK_MEASURE_BOUNDBOX:
                    node.ImageIndex = 20;
                    node.SelectImageIndex = 20;
                    break;
                case Review_Kind.RK_MEASURE_SURFACE_ANGLE:
                    break;
                case Review_Kind.RK_MEASURE_SURFACE_MAX_DISTANCE:
                    break;
                case Review_Kind.RK_MEASURE_CURVED_SURFACE_AREA:
                    break;
                case Review_Kind.RK_MEASURE_FIXED_POS:
                    break;
                case Review_Kind.RK_MEASURE_BOUNDBOX_PARAM:
                    break;
                case Review_Kind.RK_MEASURE_GROUP_ID:
                    break;
                case Review_Kind.RK_MEASURE_PROJECTED_AREA:
                    break;
                case Review_Kind.RK_MEASURE_SURFACE_SURFACE_MAX_HEIGHT:
                    break;
                case Review_Kind.RK_MEASURE_ARC_LENGTH:
                    break;
                case Review_Kind.RK_MEASURE_NORMAL_ANGLE:
                    break;
                case Review_Kind.RK_MEASURE_SLOTHOLE_DISTANCE:
                    break;
                case Review_Kind.RK_MEASURE_MULTI_HOLE_DEPTH:
                    break;
                case Review_Kind.RK_MEASURE_MATERIAL_PROPERTY:
                    break;
                case Review_Kind.RK_MEASURE_PART_MAX_DISTANCE:
                    break;
                case Review_Kind.RK_MEASURE_BC_ANGLE:
                    break;
                case Review_Kind.RK_SURFACE_ROUGHNESS:
                    break;
                default:
                    break;
            }

            return node;
        }

        /// <summary>
        /// ActiveX에서 노트 리뷰 아이템을 선택한다
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectUpdateReviewItemFromAxtiveX(int ID)
        {
            treeListView.Selection.Clear();

            TreeListNode node = GetTreeNode(ID);
            if (node != null)
                node.Selected = true;

            if (node == null)
                return;

            ReviewVO vo = GetReviewVO(node);

            UpdateReview(vo.ID);
        }

        /// <summary>
        /// ActiveX에서 노트 리뷰 아이템의
        /// 보여주기를 토글한다
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IsShowFromActiveX(int ID)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null)
                return;

            // AfterCheckNode is detached so that flipping the box here does not call ShowReview
            // back into the 3D view, which has already changed the item's visibility.
            treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
            node.Checked = !node.Checked;
            treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
        }

        /// <summary>
        /// ActiveX에서 노트 리뷰 아이템의 옵션다이얼로그를 실행한다
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IsOptionFromActiveX(int ID)
        {
            treeListView.Selection.Clear();

            TreeListNode node = GetTreeNode(ID);
            if (node != null)
                node.Selected = true;

            SelectReviewOption();
        }

        /// <summary>
        /// ActiveX에서 삭제된 노트 리뷰 아이템을 트리에서 제거한다
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteItemFromActiveX(int ID)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = GetTreeNode(ID);
            if (node == null)
                return;

            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);

            ReviewVO vo = GetReviewVO(node);
            if (list.Contains(vo))
                list.Remove(vo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReviewVO GetSelectItem()
        {
            if (treeListView.Selection == null)
                return null;

            if (treeListView.Selection.Count == 0)
                return null;

            ReviewVO reviewVO = GetReviewVO(treeListView.Selection[0]);
            if (reviewVO.Review_Kind == Review_Kind.RK_FOLDER)
                return null;

            return reviewVO;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateReview(int ID)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null)
                return;

            ReviewVO vo = GetReviewVO(node);

            if (enumUtil.IsNoteReview(vo.Review_Kind))
            {
                if (vo.Review_Kind == Review_Kind.RK_2D_NOTE || vo.Review_Kind == Review_Kind.RK_3D_NOTE || vo.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                {
                    FrmAttributeMulti frm = new FrmAttributeMulti(vo.Review_Kind, ResourceManager.GetResource("GT00043", "속성"), vo.Title);
                    SCRMCAD3D_REVIEW_EXT_STYLE_1 extStyle = null;

                    if (vo.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                    {
                        // Defaults from OnGetReview are used for any style fields the item does
                        // not set, while the symbol on/off and its text come from the item. This
                        // needs a handler attached to OnGetReview.
                        extStyle = IVIZZARD.GetReviewItemExtStyle(vizzard, vo.ID);
                        SCRMCAD3D_REVIEW_EXT_STYLE_1 defExtStyle = OnGetReview();

                        defExtStyle.UseExtStyle = extStyle.UseExtStyle;
                        defExtStyle.RoundText = extStyle.RoundText;
                        if (!extStyle.UseExtStyle)
                            extStyle = defExtStyle;

                        frm.NoteSymbol = extStyle.UseExtStyle;
                        frm.NoteSymboText = extStyle.RoundText;
                    }

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Rendering is paused so the title change and the style change show as a
                        // single redraw.
                        IVIZZARD.EnableRender(vizzard, false);

                        node.SetValue(0, frm.Description);
                        vo.Title = frm.Description;
                        IVIZZARD.UpdateReview(vizzard, ID, frm.Description);
                        if (vo.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                        {
                            extStyle.UseExtStyle = frm.NoteSymbol;
                            extStyle.RoundText = frm.NoteSymboText;

                            // The round radius is sent as 0 when the symbol is off.
                            IVIZZARD.SetReviewItemExtStyle(vizzard, vo.ID, extStyle.UseExtStyle, extStyle.RoundTextPositionType, extStyle.RoundText, extStyle.FontSize, extStyle.UseExtStyle ? extStyle.RoundRadius : 0.0f, extStyle.RoundTextColor, extStyle.RoundBackColor, extStyle.UseTextRectangle, extStyle.FrontBack);

                            // When a surface note has no title, its node shows the symbol text,
                            // the same as in NewNode.
                            if (extStyle.UseExtStyle && string.IsNullOrEmpty(frm.Description))
                                node.SetValue(0, extStyle.RoundText);
                        }

                        IVIZZARD.EnableRender(vizzard, true);
                    }
                }
                else if (vo.Review_Kind == Review_Kind.RK_SURFACE_ROUGHNESS)
                {
                    FrmRoughness frmRoughness = new FrmRoughness();
                    frmRoughness.SetFrmRoughnessModify(vo.ID, vo.Title, IVIZZARD.GetReviewItemRoughness(vizzard, vo.ID));
                    if (frmRoughness.ShowDialog() == DialogResult.OK)
                    {
                        node.SetValue(0, frmRoughness.Description);
                        vo.Title = frmRoughness.Description;

                        IVIZZARD.EnableRender(vizzard, true);
                    }
                }
                else if (vo.Review_Kind == Review_Kind.RK_SURFACE_TOLERANCING)
                {
                    FrmTolerancing frmTolerancing = new FrmTolerancing();
                    frmTolerancing.SetFrmTolerancingModify(vo.ID, vo.Title, IVIZZARD.GetSurfaceTolerancing(vizzard, vo.ID));
                    if (frmTolerancing.ShowDialog() == DialogResult.OK)
                    {
                        node.SetValue(0, frmTolerancing.Description);
                        vo.Title = frmTolerancing.Description;

                        IVIZZARD.EnableRender(vizzard, true);
                    }
                }
            }
            else
            {
                FrmAttributeMulti frm = new FrmAttributeMulti(vo.Review_Kind, ResourceManager.GetResource("GT00043", "속성"), vo.Title);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    // An empty description keeps the old title here. The surface-note path above
                    // allows an empty title.
                    if( !string.IsNullOrEmpty(frm.Description) ){
                        vo.Title = frm.Description;
                        node.SetValue(0, frm.Description);
                        IVIZZARD.UpdateReview(vizzard, ID, frm.Description);
                    }
                    IVIZZARD.EnableRender(vizzard, true);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateTitle(int ReviewID)
        {
            List<ReviewVO> list = IVIZZARD.GetMarkups(vizzard);
            string Title = string.Empty;

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ID == ReviewID)
                    Title = list[i].Title;
            }

            if(string.IsNullOrEmpty(Title))
            {
                SCRMCAD3D_REVIEW_EXT_STYLE_1 ext_style_1 = null;
                ext_style_1 = IVIZZARD.GetReviewItemExtStyle(vizzard, ReviewID);
                if (string.IsNullOrEmpty(ext_style_1.RoundText))
                    return;

                Title = ext_style_1.RoundText;
            }

            TreeListNode node = GetTreeNode(ReviewID);
            if (node != null)
            {
                GetReviewVO(node).Title = Title;
                node.SetValue(0, Title);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SeletedItem(int id)
        {
            UnSeletedAllitem();

            TreeListNode node = GetTreeNode(id);
            if (node != null)
                node.Selected = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddSeletedItem(int id)
        {
            TreeListNode node = GetTreeNode(id);
            if (node != null)
                node.Selected = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetNewBoxFolderName()
        {
            int idx = 0;
            string subTitle = ResourceManager.GetResource("MT00126");
            for (int i = 0; i < list.Count; i++)
            {
                // The base text is put into the pattern without escaping, so regex characters in
                // the localized text take effect.
                string pattern = @"^" + subTitle + @"\s*[0-9]+$";
                string TitleString = list[i].Title;
                if (!string.IsNullOrEmpty(TitleString) && Regex.IsMatch(TitleString, pattern))
                {
                    int val = Convert.ToInt32(TitleString.Substring(subTitle.Length));
                    if (idx < val)
                        idx = val;
                }
            }
            return subTitle + " " + Convert.ToInt32(idx + 1).ToString("D");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearSelection()
        {
            treeListView.Selection.Clear();
            IVIZZARD.DeselectReviewItemAll(vizzard);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteAllMeasuremet()
        {
            for (int i = treeListView.Nodes.Count-1; i >= 0; i--)
            {
                DeleteAllMeasuremet(treeListView.Nodes[i]);
            }

            IVIZZARD.EnableRender(App.vizzard, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteAllMeasuremet(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteAllMeasuremet(node.Nodes[i]);
            }

            ReviewVO vo = GetReviewVO(node);
            if (enumUtil.IsMeasurementReview(vo.Review_Kind))
            {
                IVIZZARD.DeleteReview(vizzard, vo.ID);
                if (node.ParentNode == null)
                    treeListView.Nodes.Remove(node);
                else
                    node.ParentNode.Nodes.Remove(node);
            }

            // The cached list is cleaned for every node visited, even ones that were not deleted.
            if (list.Contains(vo))
                list.Remove(vo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteSelectedMeasure()
        {
            for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
            {
                ReviewVO vo = GetReviewVO(treeListView.Selection[i]);
                DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListView.Selection[i];
                if (enumUtil.IsMeasurementReview(vo.Review_Kind))
                {
                    IVIZZARD.DeleteReview(vizzard, vo.ID);
                    if (node.ParentNode == null)
                        treeListView.Nodes.Remove(node);
                    else
                        node.ParentNode.Nodes.Remove(node);
                }
            }

            IVIZZARD.EnableRender(App.vizzard, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteReviewItem(TreeListNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteReviewItem(node.Nodes[i]);
            }

            ReviewVO vo = GetReviewVO(node);
            IVIZZARD.DeleteReview(vizzard, vo.ID);
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);

            if (list.Contains(vo))
                list.Remove(vo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Sorting(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                Sorting(node.Nodes);
            }

            SortingNodes(nodes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int CompareNode(TreeListNode x, TreeListNode y)
        {
            ReviewVO X = GetReviewVO(x);
            ReviewVO Y = GetReviewVO(y);

            int returns = X.CompareTo(Y);
            if (returns != 0)
                return returns;

            // Both comparisons are the same, so this only repeats the first result.
            return X.CompareTo(Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SortingNodes(TreeListNodes nodes)
        {
            int[] node_ids = new int[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                node_ids[i] = GetReviewVO(nodes[i]).ID;
            }

            List<TreeListNode> newIdx = new List<TreeListNode>();
            for (int i = 0; i < nodes.Count; i++)
            {
                newIdx.Add(nodes[i]);
            }
            newIdx.Sort(new Comparison<TreeListNode>(CompareNode));

            int[] new_node_ids = new int[nodes.Count];
            for (int i = 0; i < newIdx.Count; i++)
            {
                new_node_ids[i] = GetReviewVO(newIdx[i]).ID;
            }

            if (nodes.Count > 1)
                IVIZZARD.OrderReview(vizzard, node_ids, new_node_ids, nodes.Count);

            // Nodes are moved one at a time from index 0 upward. After the last one, the tree
            // matches newIdx.
            for (int i = 0; i < newIdx.Count; i++)
            {
                TreeListNode heap = newIdx[i];
                treeListView.SetNodeIndex(heap, i);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeforeReviewSequence()
        {
            m_BeforeReviewSequence.Clear();

            List<DevExpress.XtraTreeList.Nodes.TreeListNode> refNode = treeListView.GetNodeList();

            for (int i = 0; i < refNode.Count; i++)
            {
                ReviewVO vo = GetReviewVO(refNode[i]);
                m_BeforeReviewSequence.Add(vo.ID);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateReviewSequence()
        {
            // There is nothing to send unless BeforeReviewSequence ran first. The snapshot is
            // cleared after use, so each one is sent only once.
            if (m_BeforeReviewSequence.Count < 1)
                return;

            List<int>  m_AfterReviewSequence = new List<int>();

            List<DevExpress.XtraTreeList.Nodes.TreeListNode> refNode = treeListView.GetNodeList();
            for (int i = 0; i < refNode.Count; i++)
            {
                ReviewVO vo = GetReviewVO(refNode[i]);
                m_AfterReviewSequence.Add(vo.ID);
            }

            IVIZZARD.OrderReview(vizzard, m_BeforeReviewSequence.ToArray(), m_AfterReviewSequence.ToArray(), m_AfterReviewSequence.Count);
            m_BeforeReviewSequence.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnSeletedAllitem()
        {
            foreach (TreeListNode node in treeListView.Nodes)
            {
                UnSeletedAllitem(node);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnSeletedAllitem(TreeListNode node)
        {
            node.Selected = false;

            foreach (TreeListNode cur in node.Nodes)
            {
                UnSeletedAllitem(cur);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ReviewVO GetReviewVO(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null)
                return null;

            if (node.Tag is ReviewVO)
                return node.Tag as ReviewVO;

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReviewVO GetReviewVO(int nReviewID)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = GetTreeNode(nReviewID);
            if (node != null)
                return GetReviewVO(node);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeListNode GetTreeNode(int id)
        {
            // Searches depth first for the node whose ReviewVO has this ID and returns the first
            // match, or null.
            foreach (TreeListNode node in treeListView.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                    return node;

                TreeListNode cur = GetTreeNode(node, id);
                if (cur != null)
                    return cur;
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                    return node;

                TreeListNode cur = GetTreeNode(node, id);
                if (cur != null)
                    return cur;
            }
            return null;
        }

        //노드 보여주기/숨기기
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateShow(TreeListNode parentNode, bool bShow)
        {
            ReviewVO vo = GetReviewVO(parentNode);
            int ID = vo.ID;

            if (vo.Review_Kind != Review_Kind.RK_FOLDER)
                IVIZZARD.ShowReview(vizzard, ID, bShow);
            parentNode.Checked = bShow;

            foreach (TreeListNode node in parentNode.Nodes)
            {
                UpdateShow(node, bShow);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NoteUpdateShow(TreeListNode parentNode, bool bShow)
        {
            ReviewVO vo = GetReviewVO(parentNode);
            int ID = vo.ID;

            // Only note items are changed, at this level and in every nested level.
            if (vo.Review_Kind != Review_Kind.RK_FOLDER && enumUtil.IsNoteReview(vo.Review_Kind))
            {
                IVIZZARD.ShowReview(vizzard, ID, bShow);
                parentNode.Checked = bShow;
            }
            foreach (TreeListNode node in parentNode.Nodes)
            {
                NoteUpdateShow(node, bShow);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MeasureUpdateShow(TreeListNode parentNode, bool bShow)
        {
            ReviewVO vo = GetReviewVO(parentNode);
            int ID = vo.ID;

            // Only measurement items are changed, at this level and in every nested level.
            if (vo.Review_Kind != Review_Kind.RK_FOLDER && enumUtil.IsMeasurementReview(vo.Review_Kind))
            {
                IVIZZARD.ShowReview(vizzard, ID, bShow);
                parentNode.Checked = bShow;
            }
            foreach (TreeListNode node in parentNode.Nodes)
            {
                MeasureUpdateShow(node, bShow);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NoteShowHide(bool bShow)
        {
            // The check handler is detached while boxes are set in code, so it does not run once
            // for each node.
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
            IVIZZARD.EnableRender(vizzard, false);

            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                NoteUpdateShow(treeListView.Nodes[i], bShow);
            }

            IVIZZARD.EnableRender(vizzard, true);
            treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
            treeListView.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MeasurementShowHide(bool bShow)
        {
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
            IVIZZARD.EnableRender(vizzard, false);

            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                MeasureUpdateShow(treeListView.Nodes[i], bShow);
            }

            IVIZZARD.EnableRender(vizzard, true);
            treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
            treeListView.EndUpdate();
        }

        #region Events

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                ReviewVO vo = GetReviewVO(e.Node);
                vo.Title = e.Value as string;
                IVIZZARD.UpdateReview(vizzard, vo.ID, (string)e.Value);
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty((string)e.Value))
                {
                    e.ErrorText = ResourceManager.GetResource("MS00102", "마크업 항목");
                    e.Valid = false;
                }
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
        {
            try
            {
                int id = GetReviewVO(e.Node).ID;

                // The handler removes itself while it sets other boxes, so it does not call itself
                // again.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);
                bool bchecked = e.Node.Checked;

                UpdateShow(e.Node, e.Node.Checked);
                if (treeListView.Selection.Count > 1)
                {
                    for (int i = 0; i < treeListView.Selection.Count; i++)
                    {
                        treeListView.Selection[i].Checked = bchecked;
                        UpdateShow(treeListView.Selection[i], bchecked);
                    }
                }
                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_AfterExpand(object sender, NodeEventArgs e)
        {
            try
            {
                if (GetReviewVO(e.Node).Review_Kind == Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 7;
                    e.Node.SelectImageIndex = 7;
                }
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_AfterCollapse(object sender, NodeEventArgs e)
        {
            try
            {
                if (GetReviewVO(e.Node).Review_Kind == Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 6;
                    e.Node.SelectImageIndex = 6;
                }
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        TreeListNode DragParentNode = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_AfterDragNode(object sender, AfterDragNodeEventArgs e)
        {
            try
            {
                ReviewVO ParentNode = null;
                if (e.Node.ParentNode != null)
                    ParentNode = GetReviewVO(e.Node.ParentNode);
                ReviewVO ChildNode = GetReviewVO(e.Node);

                if (ParentNode != null)
                {
                    if (ParentNode.Review_Kind != Review_Kind.RK_FOLDER)
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("MS00130", "폴더하위로 이동해 주세요"), "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        ReDraw();
                        return;
                    }
                }

                // The move goes to the 3D view only when the parent changed. The parent before the
                // drag was saved in BeforeDragNode.
                if (e.Node.ParentNode != DragParentNode)
                    IVIZZARD.MoveReview(vizzard, ChildNode.ID, ParentNode == null ? -1 : ParentNode.ID);

                int idx = treeListView.GetNodeIndex(e.Node);

                // The other selected nodes follow the dragged node into the same parent and go
                // right after it, in selection order.
                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    TreeListNode node = treeListView.Selection[i];
                    ReviewVO vo = GetReviewVO(node);

                    if (node != e.Node.ParentNode)
                    {
                        if (node == e.Node)
                        {
                            idx = treeListView.GetNodeIndex(e.Node) + 1;
                            // 같은 노드 이면 skip
                        }
                        else if (node != e.Node)
                        {
                            treeListView.MoveNode(node, e.Node.ParentNode);
                            treeListView.SetNodeIndex(node, idx);
                            idx += 1;

                            // 다른 노드 일경우에만 적용
                            IVIZZARD.MoveReview(vizzard, vo.ID, ParentNode == null ? -1 : ParentNode.ID);
                        }
                    }
                }

                // The new order of all nodes goes to the 3D view so it matches the tree.
                UpdateReviewSequence();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            try
            {
                DragParentNode = e.Node.ParentNode;
                BeforeReviewSequence();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.TreeListHitInfo access = treeListView.CalcHitInfo(treeListView.PointToClient(MousePosition));
                if (access.Node == null)
                {
                    ClearSelection();
                    return;
                }

                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.DeselectReviewItemAll(vizzard);

                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    TreeListNode node = treeListView.Selection[i];
                    ReviewVO vo_sel = GetReviewVO(node);
                    int id = GetReviewVO(node).ID;
                    if (vo_sel.Review_Kind == Review_Kind.RK_FOLDER)
                    {
                        IVIZZARD.EnableRender(vizzard, true);
                        return;
                    }

                    IVIZZARD.AddSelectedReviewItem(vizzard, id);
                }

                ReviewVO vo = GetReviewVO(access.Node);
                IVIZZARD.AddSelectedReviewItem(vizzard, vo.ID);
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                treeListView.OptionsBehavior.Editable = false;
                DevExpress.XtraTreeList.TreeListHitInfo access = treeListView.CalcHitInfo(treeListView.PointToClient(MousePosition));
                if (access.Node == null)
                {
                    ClearSelection();
                    return;
                }
                ReviewVO vo = GetReviewVO(access.Node);
                IVIZZARD.SetSeletedReviewItem(vizzard, vo.ID);
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo access = treeListView.CalcHitInfo(treeListView.PointToClient(MousePosition));
            // The node under the cursor is saved here. The menu click handlers use it after the
            // menu has closed.
            seletedNode = access.Node;
            ReviewVO vo = null;
            if (seletedNode != null)
                vo = GetReviewVO(seletedNode);

            tmAddFolder.Visible     = false;
            tmSort.Visible          = false;
            tmAllDelete.Visible     = false;
            tmAddComment.Visible    = false;
            tmViewComment.Visible   = false;
            tmReName.Visible        = false;
            tmDelete.Visible        = false;
            tmShow.Visible          = false;
            tmHide.Visible          = false;
            tmAllShow.Visible       = false;
            tmAllHide.Visible       = false;
            tmNoteOption.Visible    = false;

            if (access.Node == null)
            {
                tmAddFolder.Visible = true;//폴더 추가
                tmSort.Visible      = true;
                tmAllDelete.Visible = true;
                tmAllShow.Visible   = true;
                tmAllHide.Visible   = true;
                return;
            }
            else
            {
                if (treeListView.Selection.Count > 1)
                {
                    tmDelete.Visible = true;
                    tmShow.Visible = true;
                    tmHide.Visible = true;
                    return;
                }
                else
                {
                    if(vo.Review_Kind == Review_Kind.RK_FOLDER)
                    {
                        tmAddFolder.Visible = true;//폴더 추가
                        tmReName.Visible = true;
                        tmDelete.Visible = true;
                        return;
                    }
                    else
                    {
                        tmReName.Visible       = true;
                        tmNoteOption.Visible   = true;
                        tmDelete.Visible       = true;
                        tmShow.Visible         = true;
                        tmHide.Visible         = true;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmAddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode node = null;
                ReviewVO reviewVO_Parent = null;
                if (seletedNode != null)
                {
                    reviewVO_Parent = GetReviewVO(seletedNode);
                    if (reviewVO_Parent.Review_Kind == Review_Kind.RK_FOLDER)
                    {
                        node = seletedNode;
                    }
                }

                string strTitle = GetNewBoxFolderName();
                // An ID of 0 is handled by adding the folder a second time and then deleting
                // review ID 0.
                int id = IVIZZARD.AddReviewFolder(vizzard, strTitle, node == null ? 0 : reviewVO_Parent.ID, FolderKind.NoteView);
                if( id == 0)
                {
                    id = IVIZZARD.AddReviewFolder(vizzard, strTitle, node == null ? 0 : reviewVO_Parent.ID, FolderKind.NoteView);
                    IVIZZARD.DeleteReview(vizzard, 0);
                }

                // The node is built by hand and not loaded through ReDraw, so ParentID is not set
                // on this ReviewVO.
                ReviewVO reviewVO = new ReviewVO();
                reviewVO.Title = strTitle;
                reviewVO.Review_Kind = Review_Kind.RK_FOLDER;
                reviewVO.ID = id;
                list.Add(reviewVO);

                TreeListNode nodes = treeListView.AppendNode(new object[] { reviewVO.Title }, node, reviewVO);
                nodes.Checked = true;

                nodes.ImageIndex = 6;
                nodes.SelectImageIndex = 6;

                nodes.Selected = true;

                if (node != null)
                    node.ExpandAll();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmSort_Click(object sender, EventArgs e)
        {
            try
            {
                Sorting(treeListView.Nodes);
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmAllDelete_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = treeListView.Nodes.Count - 1; i >= 0; i--)
                {
                    DeleteReviewItem(treeListView.Nodes[i]);
                }
                ReDraw();
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmAddComment_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmViewComment_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmReName_Click(object sender, EventArgs e)
        {
            try
            {
                treeListView.Selection.Clear();
                seletedNode.Selected = true;

                ReviewVO vo = GetReviewVO(seletedNode);

                UpdateReview(vo.ID);
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeListView.Selection.Count > 0)
                {
                    for (int i = treeListView.Selection.Count-1; i >= 0; i--)
                    {
                        TreeListNode node = treeListView.Selection[i];
                        ReviewVO vo = GetReviewVO(node);

                        DeleteReviewItem(node);
                    }
                }
                else
                {
                    DeleteReviewItem(seletedNode);
                }
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmShow_Click(object sender, EventArgs e)
        {
            try
            {
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);

                for (int i = 0; i < treeListView.Selection.Count; i++)
                    UpdateShow(treeListView.Selection[i], true);

                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmHide_Click(object sender, EventArgs e)
        {
            try
            {
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);

                for (int i = 0; i < treeListView.Selection.Count; i++)
                    UpdateShow(treeListView.Selection[i], false);

                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmAllShow_Click(object sender, EventArgs e)
        {
            try
            {
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);

                for (int i = 0; i < treeListView.Nodes.Count; i++)
                    UpdateShow(treeListView.Nodes[i], true);

                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmAllHide_Click(object sender, EventArgs e)
        {
            try
            {
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);
                for (int i = 0; i < treeListView.Nodes.Count; i++)
                    UpdateShow(treeListView.Nodes[i], false);
                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateOption(TreeListNode parentNode)
        {
            if (parentNode == null)
                return;
            ReviewVO vo = GetReviewVO(parentNode);
            int ID = vo.ID;
            Review_Kind reviewKind = vo.Review_Kind;

            foreach (TreeListNode node in parentNode.Nodes)
            {
                UpdateOption(node);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmNoteOption_Click(object sender, EventArgs e)
        {
            try
            {
                treeListView.Selection.Clear();
                seletedNode.Selected = true;
                
                SelectReviewOption();
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectReviewOption()
        {
            if (treeListView.Selection.Count <= 0)
                return;

            for (int i = 0; i < treeListView.Selection.Count; i++)
            {
                TreeListNode node = treeListView.Selection[i];
                ReviewVO vo = GetReviewVO(node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                    continue;

                App.GetCurrent3DVIZDesignView().noteOption.GetNoteOption(vo.ID);
                break;
            }

            App.GetCurrent3DVIZDesignView().noteOption.FrmShowDialog();
        }

        public event GetReviewDelegate OnGetReview;
        public event GetReviewStyleDelegate OnGetNoteStyle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeListView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    // Walk the selection backwards because each delete takes nodes out of the
                    // tree.
                    for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
                    {
                        TreeListNode node = treeListView.Selection[i];
                        if (node != null)
                            DeleteReviewItem(node);
                    }
                    // 삭제 구현
                    IVIZZARD.EnableRender(vizzard, true);
                }
            }
            catch (System.Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList treeListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmReName;
        private System.Windows.Forms.ToolStripMenuItem tmAddFolder;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ToolStripMenuItem tmSort;
        private System.Windows.Forms.ToolStripMenuItem tmAllDelete;
        private System.Windows.Forms.ToolStripMenuItem tmAddComment;
        private System.Windows.Forms.ToolStripMenuItem tmViewComment;
        private System.Windows.Forms.ToolStripMenuItem tmShow;
        private System.Windows.Forms.ToolStripMenuItem tmHide;
        private System.Windows.Forms.ToolStripMenuItem tmAllShow;
        private System.Windows.Forms.ToolStripMenuItem tmAllHide;
        private System.Windows.Forms.ToolStripMenuItem tmNoteOption;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSort = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmViewComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.tmNoteOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllHide = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListView
            // 
            this.treeListView.AllowDrop = true;
            this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.Location = new System.Drawing.Point(0, 0);
            this.treeListView.Name = "treeListView";
            this.treeListView.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsPrint.PrintPageHeader = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(324, 513);
            this.treeListView.TabIndex = 1;
            this.treeListView.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListView_BeforeDragNode);
            this.treeListView.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterExpand);
            this.treeListView.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCollapse);
            this.treeListView.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.treeListView_AfterDragNode);
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
            this.treeListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListView_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddFolder,
            this.tmSort,
            this.tmAllDelete,
            this.tmAddComment,
            this.tmViewComment,
            this.tmReName,
            this.tmNoteOption,
            this.tmDelete,
            this.tmShow,
            this.tmHide,
            this.tmAllShow,
            this.tmAllHide});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 268);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAddFolder
            // 
            this.tmAddFolder.Image = Jalrirel.VIZDesign.Properties.Resources._364_Control_공통_폴더생성_16;
            this.tmAddFolder.Name = "tmAddFolder";
            this.tmAddFolder.Size = new System.Drawing.Size(138, 22);
            this.tmAddFolder.Click += new System.EventHandler(this.tmAddFolder_Click);
            // 
            // tmSort
            // 
            this.tmSort.Image = Jalrirel.VIZDesign.Properties.Resources._366_Control_공통_정렬_16;
            this.tmSort.Name = "tmSort";
            this.tmSort.Size = new System.Drawing.Size(138, 22);
            this.tmSort.Click += new System.EventHandler(this.tmSort_Click);
            // 
            // tmAllDelete
            // 
            this.tmAllDelete.Image = Jalrirel.VIZDesign.Properties.Resources._347_Control_공통_전체삭제_16;
            this.tmAllDelete.Name = "tmAllDelete";
            this.tmAllDelete.Size = new System.Drawing.Size(138, 22);
            this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
            // 
            // tmAddComment
            // 
            this.tmAddComment.Image = Jalrirel.VIZDesign.Properties.Resources._371_Control_공통_주석추가_16;
            this.tmAddComment.Name = "tmAddComment";
            this.tmAddComment.Size = new System.Drawing.Size(138, 22);
            this.tmAddComment.Click += new System.EventHandler(this.tmAddComment_Click);
            // 
            // tmViewComment
            // 
            this.tmViewComment.Image = Jalrirel.VIZDesign.Properties.Resources._372_Control_공통_주석보기_16;
            this.tmViewComment.Name = "tmViewComment";
            this.tmViewComment.Size = new System.Drawing.Size(138, 22);
            this.tmViewComment.Click += new System.EventHandler(this.tmViewComment_Click);
            // 
            // tmReName
            // 
            this.tmReName.Image = Jalrirel.VIZDesign.Properties.Resources._370_Control_공통_이름바꾸기_16;
            this.tmReName.Name = "tmReName";
            this.tmReName.Size = new System.Drawing.Size(138, 22);
            this.tmReName.Click += new System.EventHandler(this.tmReName_Click);
            // 
            // tmNoteOption
            // 
            this.tmNoteOption.Image = Jalrirel.VIZDesign.Properties.Resources._149_노트_노트생성_노트설정_16;
            this.tmNoteOption.Name = "tmNoteOption";
            this.tmNoteOption.Size = new System.Drawing.Size(138, 22);
            this.tmNoteOption.Click += new System.EventHandler(this.tmNoteOption_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = Jalrirel.VIZDesign.Properties.Resources._346_Control_공통_삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(138, 22);
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmShow
            // 
            this.tmShow.Image = Jalrirel.VIZDesign.Properties.Resources._368_Control_공통_보이기_16;
            this.tmShow.Name = "tmShow";
            this.tmShow.Size = new System.Drawing.Size(138, 22);
            this.tmShow.Click += new System.EventHandler(this.tmShow_Click);
            // 
            // tmHide
            // 
            this.tmHide.Image = Jalrirel.VIZDesign.Properties.Resources._369_Control_공통_숨기기_16;
            this.tmHide.Name = "tmHide";
            this.tmHide.Size = new System.Drawing.Size(138, 22);
            this.tmHide.Click += new System.EventHandler(this.tmHide_Click);
            // 
            // tmAllShow
            // 
            this.tmAllShow.Image = Jalrirel.VIZDesign.Properties.Resources._373_Control_공통_모두보이기_16;
            this.tmAllShow.Name = "tmAllShow";
            this.tmAllShow.Size = new System.Drawing.Size(138, 22);
            this.tmAllShow.Click += new System.EventHandler(this.tmAllShow_Click);
            // 
            // tmAllHide
            // 
            this.tmAllHide.Image = Jalrirel.VIZDesign.Properties.Resources._374_Control_공통_모두숨기기_16;
            this.tmAllHide.Name = "tmAllHide";
            this.tmAllHide.Size = new System.Drawing.Size(138, 22);
            this.tmAllHide.Click += new System.EventHandler(this.tmAllHide_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // NoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "NoteControl";
            this.Size = new System.Drawing.Size(324, 513);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
