/*
 * Shows the 3D viewer's review items (notes, measurements and folders) as a checkable, draggable
 * tree, and keeps three things in step: the tree, the cached `list` of ReviewVO objects, and the
 * viewer reached through IVIZZARD calls. ReDraw rebuilds everything from IVIZZARD.GetMarkups.
 * Roots are items whose ParentID is -1, Binding attaches their descendants by ParentID, and
 * NewNode picks each node's caption and icon. Every node's Tag holds its ReviewVO; GetReviewVO and
 * GetTreeNode translate between nodes and review IDs. Menu, check and drag handlers turn tree
 * edits into viewer calls, mostly with AfterCheckNode detached and rendering disabled while
 * several changes are made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using Jalrirel.VIZDesign.Data;
using System.ServiceModel;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class MarkupControl : UserControl, SHResouce
    {
       /// <summary>
       /// Node under the mouse when the context menu last opened (null on blank space); the menu
       /// item handlers act on it.
       /// </summary>
       TreeListNode seletedNode;
        /// <summary>
        /// Cached review items. ReDraw replaces it with the viewer's markups minus reference axes,
        /// and the add and delete paths edit it so it follows the tree.
        /// </summary>
        List<ReviewVO> list = new List<ReviewVO>();
        /// <summary>
        /// Viewer control passed to every IVIZZARD call here; ReDraw does nothing while it is null.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        public int surfaceNoteID = -1;
        public bool EditMode = false;

        /// <summary>
        /// IDs of all tree nodes in flat order, captured when a drag starts; UpdateReviewSequence
        /// sends it with the new order and then empties it.
        /// </summary>
        private List<int> m_BeforeReviewSequence = new List<int>();
        //FrmMain에서 사용하기 위해 Get,Set으로 만들던 멤버를 public으로 변경
        public bool IsNewNode = false;
        /// <summary>
        /// Folder that was selected when SetNewReviwCheck armed the pending move; it is the target
        /// of that move in ReDraw.
        /// </summary>
        private ReviewVO WorkingParentNode = null;
        /// <summary>
        /// Parent of the dragged node when the drag began (null for a root); AfterDragNode compares
        /// against it to decide whether the viewer needs MoveReview.
        /// </summary>
        TreeListNode DragParentNode;

        // For using events below, codes of using events in FrmMain.cs were moved to here. 
        public event Action<int> OnRefreshComments;
        public event Action OnHideComnments;

        /// <summary>
        /// UpdateReview invokes these three without a null check, so handlers must be attached
        /// before a rename or ActiveX-driven edit runs; they supply the style object and colours
        /// applied after editing.
        /// </summary>
        public event GetReviewDelegate OnGetReview;
        public event GetReviewStyleDelegate OnGetNoteStyle;
        public event GetReviewStyleDelegate OnGetMeasureStyle;

        public MarkupControl()
        {
            // The designer-created treeListView must exist before Init_TreeList adds its column.
            InitializeComponent();
            Init_TreeList();
        }

        //control 내부에서만 사용하다가 FrmMain에서 사용해야 할 필요성이 생김
        //public 메서드로바꿈
        public void SetNewReviwCheck()
        {
            // Only a single selected folder arms the pending move; any other selection, including
            // none or several rows, clears IsNewNode so ReDraw leaves new items where the viewer
            // placed them.
            if (treeListView.Selection.Count == 1)
            {
                ReviewVO parentVO = GetReviewVO(treeListView.Selection[0]);
                if (parentVO.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    this.IsNewNode = true;
                    this.WorkingParentNode = parentVO;
                    return;
                }
            }
            this.IsNewNode = false;
        }

        void Init_TreeList()
        {
            // Adds one unnamed, captionless column; its cell holds the caption passed to
            // AppendNode, since the nodes are unbound and no field name is needed.
            treeListView.BeginUpdate();
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = "";
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.Columns[0].FieldName = "";
            treeListView.EndUpdate();

            list = new List<ReviewVO>();
        }

        public void Clear()
        {
            // Empties only the local cache and the tree; nothing is removed from the viewer.
            list.Clear();
            treeListView.Nodes.Clear();
        }

        public void ReDraw()
        {
            // ReDraw discards the whole tree and rebuilds it from the viewer inside an
            // unbound-load bracket, then performs any pending move of a newly created review into
            // the folder chosen by SetNewReviwCheck.
            if (this.vizzard == null) return;

            treeListView.BeginUnboundLoad();
            treeListView.Nodes.Clear();

            // Count before reloading, compared below to tell whether a review was added since the
            // last rebuild.
            var originReviewCount = list.Count;
            List<ReviewVO> items = IVIZZARD.GetMarkups(vizzard);
            // `list` and `items` are the same List instance, so the axis removal below also
            // removes those items from what Binding scans.
            list = items;

            // 집계계획 FormDrawingView.xaml.cs 화면에서 사용하는 원점 X,Y,Z 값은 숨김처리한다.
            // 곧바로 return 값을 치환 하면 List<T>.Remove() 메서드에 의하여 Infinity Loop 가 발생하여 역순으로 건너 뛰게 한다. 
            for (var i = list.Count - 1; i >= 0; i--) {
                ReviewVO itm = list[i];
                // User and CAD reference axis items are dropped, so they never get a tree node and
                // are not counted below.
                if (itm.Review_Kind == Review_Kind.RK_USER_REF_AXIS || itm.Review_Kind == Review_Kind.RK_CAD_REF_AXIS)
                {
                    list.RemoveAt(i);
                }
             
            }

            foreach (ReviewVO itm in list)
            {
                // Only parentless items (ParentID -1) start a tree; an item whose ParentID matches
                // no remaining item is never attached anywhere.
                if (itm.ParentID == -1)
                {
                    // Create Folder and Sub Folders. 
                    TreeListNode node = NewNode(null, itm);
                    Binding(node, items);
                }
            }

            treeListView.ExpandAll();

            treeListView.EndUnboundLoad();

            // A move runs only when armed and the list grew; for example 5 items before and 6
            // after means the last item is taken as the new review.
            if (this.IsNewNode == true && originReviewCount < list.Count)
            {

                int nIndex = 1;
                // nIndex 1 picks the last entry of the reloaded list.
                var item = list[list.Count - nIndex];

                if (item != null && this.WorkingParentNode != null)
                {
                    // IsNewNode is cleared before the recursive ReDraw so the inner call skips
                    // this block instead of moving the item again.
                    IVIZZARD.MoveReview(this.vizzard, item.ID, this.WorkingParentNode.ID);
                    this.IsNewNode = false;
                    this.ReDraw();

                    // After the rebuild the target folder is selected again, because the rebuild
                    // replaced every node.
                    var selectedItm = this.GetTreeNode(this.WorkingParentNode.ID);

                    if (selectedItm != null) {
                        selectedItm.Selected = true;
                    }
                }
            }
            // Cleared on every path so a later ReDraw never performs a stale move.
            this.IsNewNode = false;
        }

        void Binding(TreeListNode node, List<ReviewVO> items)
        {
            // Depth-first: for each node the entire items list is scanned for entries whose
            // ParentID equals this node's ID, and each match is appended and recursed into. For
            // example, folder 10 with items 11 and 12 whose ParentID is 10 gets two children, then
            // each child's own children are found the same way.
            ReviewVO itemObj = GetReviewVO(node);

            for (int i = 0; i < items.Count; i++)
            {
                if (itemObj.ID == items[i].ParentID)
                {
                    TreeListNode newNode = NewNode(node, items[i]);
                    if (newNode != null)
                    {
                        Binding(newNode, items);
                    }
                }
            }
        }

        TreeListNode NewNode(TreeListNode ParentNode, ReviewVO item)
        {
            // Caption rule: a non-empty Title wins, with CRLF pairs flattened to spaces so
            // "A\r\nB" shows as "A B"; a surface note without a title shows its round text only
            // when its extended style is enabled; anything else shows empty.
            string caption = string.Empty;

            if (!string.IsNullOrEmpty(item.Title))
            {
                caption = item.Title.Replace("\r\n", " ");
            }
            else if (item.Review_Kind == VIZMConnector.Review_Kind.RK_SURFACE_NOTE)
            {
                SCRMCAD3D_REVIEW_EXT_STYLE_1 extStyle = null;
                extStyle = IVIZZARD.GetReviewItemExtStyle(this.vizzard, item.ID);
                caption = extStyle.UseExtStyle ? extStyle.RoundText : string.Empty;
            }

            // The ReviewVO is stored as the node's tag, which GetReviewVO and every handler rely
            // on to find the review behind a node.
            TreeListNode node = treeListView.AppendNode(new object[] { caption }, ParentNode, item);
            // Check state mirrors the review's visibility and selection mirrors the viewer's
            // selection at load time.
            node.Checked = item.Show;
            node.Selected = item.Select;

            // Indices refer to the designer's imageCollection1 order; indices 9 and 10 carry the
            // same key name there. Kinds not listed keep the node's existing image index.
            switch (item.Review_Kind)
            {
                case VIZMConnector.Review_Kind.RK_SURFACE_NOTE:
                    node.ImageIndex = 3;
                    node.SelectImageIndex = 3;
                    break;
                case VIZMConnector.Review_Kind.RK_2D_NOTE:
                    node.ImageIndex = 4;
                    node.SelectImageIndex = 4;
                    break;
                case VIZMConnector.Review_Kind.RK_3D_NOTE:
                    node.ImageIndex = 5;
                    node.SelectImageIndex = 5;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_POS:
                    node.ImageIndex = 0;
                    node.SelectImageIndex = 0;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_DISTANCE:
                    node.ImageIndex = 1;
                    node.SelectImageIndex = 1;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_ANGLE:
                    node.ImageIndex = 2;
                    node.SelectImageIndex = 2;
                    break;
                case VIZMConnector.Review_Kind.RK_FOLDER:
                    node.ImageIndex = 6;
                    node.SelectImageIndex = 6;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_EDGE_LENGTH:
                    node.ImageIndex = 8;
                    node.SelectImageIndex = 8;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_CIRCLE_CENTER:
                    node.ImageIndex = 9;
                    node.SelectImageIndex = 9;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_CIRCLE_RADIUS:
                    node.ImageIndex = 10;
                    node.SelectImageIndex = 10;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_POINT_DISTANCE:
                    node.ImageIndex = 11;
                    node.SelectImageIndex = 11;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 12;
                    node.SelectImageIndex = 12;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 13;
                    node.SelectImageIndex = 13;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:
                    node.ImageIndex = 14;
                    node.SelectImageIndex = 14;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:
                    node.ImageIndex = 15;
                    node.SelectImageIndex = 15;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:
                    node.ImageIndex = 16;
                    node.SelectImageIndex = 16;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:
                    node.ImageIndex = 18;
                    node.SelectImageIndex = 18;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_LINKED_DISTANCE:
                    node.ImageIndex = 19;
                    node.SelectImageIndex = 19;
                    break;
                case VIZMConnector.Review_Kind.RK_MEASURE_LINKED_AREA:
                    node.ImageIndex = 17;
                    node.SelectImageIndex = 17;
                    break;
                case Review_Kind.RK_MEASURE_BOUNDBOX:
                    node.ImageIndex = 20;
                    node.SelectImageIndex = 20;
                    break;
                default:
                    break;
            }
            return node;
        }

        public void IsShowFromActiveX(int ID)
        {
            // The check box is toggled rather than set, so it stays correct only while the tree
            // matches the viewer; unknown IDs are ignored.
            var node = GetTreeNode(ID);
            if (node == null)
            {
                return;
            }

            // The check handler is detached so this toggle is not sent back to the viewer as a
            // ShowReview call.
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            node.Checked = !node.Checked;
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
        }

        public void DeleteItemFromActiveX(int ID)
        {
            // Removes the node (and with it its subtree) from the tree and its own VO from the
            // cache; no viewer call is made here.
            var node = GetTreeNode(ID);
            if (node == null)
            {
                return;
            }

            if (node.ParentNode == null)
            {
                treeListView.Nodes.Remove(node);
            }
            else
            {
                node.ParentNode.Nodes.Remove(node);
            }

            // The VO is read after removal; the detached node still carries it in its Tag.
            var vo = GetReviewVO(node);
            if (list.Contains(vo))
            {
                list.Remove(vo);
            }
        }

        public ReviewVO GetSelectItem()
        {
            // Returns the first selected row's review, or null when nothing is selected or that
            // row is a folder.
            if (treeListView.Selection == null || treeListView.Selection.Count == 0)
            {
                return null;
            }
            var node = treeListView.Selection[0];
            ReviewVO vo = GetReviewVO(node);

            if (vo.Review_Kind == Review_Kind.RK_FOLDER)
            {
                return null;
            }
            return vo;
        }

        public void UpdateReview(int ID)
        {
            // Opens the attribute dialog for one review and writes the result to the tree, the
            // cached VO and the viewer. Notes take the new text even when empty; measurements keep
            // their title when the text is empty. Both then apply the colours and font size from
            // the matching style event.
            var node = GetTreeNode(ID);
            if (node == null)
            {
                return;
            }

            var vo = GetReviewVO(node);
            if (vo.Review_Kind == Review_Kind.RK_2D_NOTE
                || vo.Review_Kind == Review_Kind.RK_3D_NOTE
                || vo.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
            {
                var frm = new FrmAttributeMulti(vo.Review_Kind, ResourceManager.GetResource("COMMENT"), vo.Title);
              
                SCRMCAD3D_REVIEW_EXT_STYLE_1 styleExt = null;
                if (vo.Review_Kind == VIZMConnector.Review_Kind.RK_SURFACE_NOTE)
                {  
                    styleExt = IVIZZARD.GetReviewItemExtStyle(this.vizzard, vo.ID);

                    // Review에서 NoteSymbol의 유무에 따라 기존에 문자를 넣어놓았던 GlyphText를 지우지 않고 필요할시에 가지고 있다가, 다시 사용할수있도록 하였습니다.
                    var styleExtTmp = this.OnGetReview();
                    // The object from OnGetReview replaces the viewer's style but keeps its symbol
                    // flag and round text, so every other field written back below comes from the
                    // OnGetReview object.
                    styleExtTmp.UseExtStyle = styleExt.UseExtStyle;
                    styleExtTmp.RoundText = styleExt.RoundText;
                    styleExt = styleExtTmp;
                    
                    frm.NoteSymbol = styleExt.UseExtStyle;
                    frm.NoteSymboText = styleExt.RoundText;
                }

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Rendering is paused so the title and style changes appear together; it is
                    // switched back on at the end of this branch.
                    IVIZZARD.EnableRender(this.vizzard, false);
                    node.SetValue(0, frm.Description);
                    vo.Title = frm.Description;
                    IVIZZARD.UpdateReview(this.vizzard, ID, frm.Description);
                    // Save Roundtext at that review item extension style
                    if (vo.Review_Kind == VIZMConnector.Review_Kind.RK_SURFACE_NOTE)
                    {
                        styleExt.UseExtStyle = frm.NoteSymbol;
                        styleExt.RoundText = frm.NoteSymboText;
                        
                        // RoundRadius is sent only when the symbol is used; otherwise 0 is passed.
                        IVIZZARD.SetReviewItemExtStyle(this.vizzard, vo.ID, styleExt.UseExtStyle, styleExt.RoundTextPositionType, styleExt.RoundText, styleExt.FontSize, styleExt.UseExtStyle == true ? styleExt.RoundRadius : 0, styleExt.RoundTextColor, styleExt.RoundBackColor, styleExt.UseTextRectangle, styleExt.FrontBack);
                        // If user select using Glyphtext and description is empty then use Glypht 
                        if (styleExt.UseExtStyle && string.IsNullOrEmpty(frm.Description))
                        {
                            // The row then shows the symbol text while vo.Title stays empty,
                            // matching the caption rule ReDraw applies to surface notes.
                            node.SetValue(0, styleExt.RoundText);
                        }
                    }
                    RewviewStyle noteStyle = this.OnGetNoteStyle();
                    //Note Style Setting

                    IVIZZARD.SetReviewItemBackgroundColor(this.vizzard, vo.ID, noteStyle.BackgroundColor);
                    IVIZZARD.SetReviewItemFontColor(this.vizzard, vo.ID, noteStyle.FontColor);
                    IVIZZARD.SetReviewItemFontSize(this.vizzard, vo.ID, noteStyle.FontSize);
                    IVIZZARD.EnableRender(this.vizzard, true);
                }
            }
            else
            {
                var frm = new FrmAttributeMulti(vo.Review_Kind, ResourceManager.GetResource("COMMENT"), vo.Title);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IVIZZARD.EnableRender(this.vizzard, false);
                    // An empty description leaves a measurement's title untouched, but its style
                    // is still applied below.
                    if (!string.IsNullOrEmpty(frm.Description))
                    {
                        vo.Title = frm.Description;
                        node.SetValue(0, frm.Description);
                        IVIZZARD.UpdateReview(this.vizzard, ID, frm.Description);
                    }

                    RewviewStyle measureStyle = this.OnGetMeasureStyle();

                    IVIZZARD.SetReviewItemBackgroundColor(this.vizzard, vo.ID, measureStyle.BackgroundColor);
                    IVIZZARD.SetReviewItemFontColor(this.vizzard, vo.ID, measureStyle.FontColor);
                    IVIZZARD.SetReviewItemFontSize(this.vizzard, vo.ID, measureStyle.FontSize);
                    IVIZZARD.EnableRender(this.vizzard, true);
                }
            }
        }

        public void UpdateTitle(int ReviewID)
        {
            // Reloads all markups from the viewer; the loop does not stop at a match, so the last
            // entry with the ID supplies the title.
            List<ReviewVO> items = IVIZZARD.GetMarkups(this.vizzard);
            string title = string.Empty;

            for (int i=0; i<items.Count; i++)
            {
                if (items[i].ID == ReviewID)
                {
                    title = items[i].Title;
                }
            }

            // Without a title the surface-note round text is used; if that is empty too, the node
            // is left as it is.
            if (string.IsNullOrEmpty(title))
            {
                SCRMCAD3D_REVIEW_EXT_STYLE_1 extStyle = null;
                extStyle = IVIZZARD.GetReviewItemExtStyle(this.vizzard, ReviewID);

                if (string.IsNullOrEmpty(extStyle.RoundText))
                {
                    return;
                }
                else
                {
                    title = extStyle.RoundText;
                }
            }

            var node = this.GetTreeNode(ReviewID);
            if (node != null)
            {
                // The tag VO is updated as well so later reads of vo.Title agree with the shown
                // caption.
                var tag = GetReviewVO(node);
                tag.Title = title;
                node.SetValue(0, title);
            }

        }

        public void SeletedItem(int id)
        {
            // Clears the tree selection first, so an unknown ID leaves nothing selected; the
            // viewer's selection is not touched.
            UnSeletedAllitem();

            var node = this.GetTreeNode(id);
            if (node != null)
            {
                node.Selected = true;
            }
        }

        public void AddSeletedItem(int id)
        {
            // Adds to the existing tree selection without clearing it; unknown IDs are ignored.
            var node = this.GetTreeNode(id);
            if (node != null)
            {
                node.Selected = true;
            }
        }

        /// <summary>
        /// Folder 이름을 만들어주는 함수
        /// </summary>
        /// <returns></returns>
        private string GetNewBoxFolderName()
        {
            // Example: with the resource text "Unnamed" and titles "Unnamed 001" and "Unnamed 7",
            // the highest number is 7 and the result is "Unnamed 008". Substring keeps the leading
            // space, which Convert.ToInt32 accepts, and "00#" pads to at least three digits.
            int number = 0;
            string folderName = ResourceManager.GetResource("UNNAMED");

            for (int i = 0; i < list.Count; i++)
            {
                string pattern = "^" + folderName + @" ?\d+$";

                if (System.Text.RegularExpressions.Regex.IsMatch(list[i].Title, pattern) == true)
                {
                    int nextNumber = Convert.ToInt32(list[i].Title.Substring(folderName.Length));
                    if (number < nextNumber)
                    {
                        number = nextNumber;
                    }
                }
            }

            // The returned name contains a space, which the pattern above allows before the digits,
            // so a name made here is counted.
            return folderName + " " + Convert.ToInt32(number + 1).ToString("00#");
        }

        private void ClearSelection()
        {
            // Clears both the tree and the viewer selection, then lets listeners hide their
            // comment display.
            treeListView.Selection.Clear();
            IVIZZARD.DeselectReviewItemAll(this.vizzard);

            if (this.OnHideComnments != null)
            {
                this.OnHideComnments();
            }
        }

        public void DeleteAllMeasuremet()
        {
            // Roots are visited from last to first so removing one does not shift those still to
            // visit; afterwards rendering is re-enabled on App.vizzard rather than on this
            // control's vizzard field.
            for (var i = treeListView.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteAllMeasuremet(treeListView.Nodes[i]);
            }
            IVIZZARD.EnableRender(App.vizzard, true);
        }

        private void DeleteAllMeasuremet(TreeListNode node)
        {
            // Children are handled first and backward, so a measurement inside a folder is removed
            // before its parent is examined. Only measurement kinds are deleted from the viewer
            // and the tree; folders and notes stay in the tree.
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteAllMeasuremet(node.Nodes[i]);
            }

            var review = GetReviewVO(node);

            if (review.Review_Kind.IsMeasurementReview())
            {
                IVIZZARD.DeleteReview(this.vizzard, review.ID);

                // Root Level Check : ParentNode == null
                if (node.ParentNode == null)
                    treeListView.Nodes.Remove(node);
                else
                    node.ParentNode.Nodes.Remove(node);
            }

            if (list.Contains(review))
            {
                list.Remove(review);
            }
        }

        /// <summary>
        /// Runs backward through the selection while removing nodes, so removing a node does not
        /// shift the rows still to be visited.
        /// </summary>
        public void DeleteSelectedMeasure()
        {
            for (var i = treeListView.Selection.Count - 1; i >= 0; i--)
            {
                // Both the VO and the node are read at the same index before anything at that
                // index is removed.
                var vo = GetReviewVO(treeListView.Selection[i]);
                var node = treeListView.Selection[i];

                if (vo.Review_Kind.IsMeasurementReview())
                {
                    IVIZZARD.DeleteReview(this.vizzard, vo.ID);

                    // Root Level Check : ParentNode == null
                    if (node.ParentNode == null)
                        treeListView.Nodes.Remove(node);
                    else
                        node.ParentNode.Nodes.Remove(node);

                    if (list.Contains(vo))
                    {
                        list.Remove(vo);
                    }
                }
            }
            IVIZZARD.EnableRender(App.vizzard, true);
        }

        //선택한 레벨부터 하부 레벨까지 가면서 데이터를 지움
        //리스트 에서도 지움
        void DeleteReviewItem(TreeListNode node)
        {
            // Deletes the whole subtree from the viewer, the tree and the cache, deepest nodes
            // first and children in reverse, so each parent is deleted only after all of its
            // children.
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteReviewItem(node.Nodes[i]);
            }

            ReviewVO vo = GetReviewVO(node);
            IVIZZARD.DeleteReview(this.vizzard, vo.ID);

            // Root Level Check : ParentNode == null
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);


            if (list.Contains(vo))
            {
                list.Remove(vo);
            }
        }

        void Sorting(TreeListNodes nodes)
        {
            // Post-order: each node's children are sorted before the sibling level that holds
            // them; nodes are reordered only among siblings, never moved to another parent.
            foreach (TreeListNode node in nodes)
            {
                Sorting(node.Nodes);
            }
            SortingNodes(nodes);
        }

        int CompareNode(TreeListNode x, TreeListNode y)
        {
            // Order comes entirely from ReviewVO.CompareTo.
            ReviewVO vo1 = GetReviewVO(x);
            ReviewVO vo2 = GetReviewVO(y);

            int compareValue = vo1.CompareTo(vo2);
            if (compareValue != 0)
            {
                return compareValue;
            }
            return vo1.CompareTo(vo2);
        }

        //PMI 정렬
        void SortingNodes(TreeListNodes nodes)
        {
            // The current sibling order is captured first so the viewer can be told both the old
            // and the new order. Example: siblings with IDs [5, 3, 9] sorting to [3, 5, 9] produce
            // OrderReview(old [5, 3, 9], new [3, 5, 9], 3).
            int[] idList = new int[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                idList[i] = GetReviewVO(nodes[i]).ID;
            }
            List<TreeListNode> tmpNodes = new List<TreeListNode>();
            for (int i = 0; i < nodes.Count; i++)
            {
                tmpNodes.Add(nodes[i]);
            }

            // List.Sort is not stable, so siblings that compare equal may swap places.
            tmpNodes.Sort(CompareNode);
            
            int[] newIDList = new int[nodes.Count];
            for (int i=0; i<tmpNodes.Count; i++)
            {
                newIDList[i] = GetReviewVO(tmpNodes[i]).ID;
            }

            // A level with fewer than two nodes skips the viewer call, but its tree positions are
            // still set below.
            if (nodes.Count > 1)
            {
                // Orderlist 1개일땐 OrderReview에서 Crash 나는 현상 회피
                IVIZZARD.OrderReview(this.vizzard, idList, newIDList, nodes.Count);
            }

            // The i-th sorted node is placed at position i, making the tree match the order sent
            // to the viewer.
            for (int i = 0; i < tmpNodes.Count; i++)
            {
                TreeListNode node = tmpNodes[i];
                treeListView.SetNodeIndex(node, i);
            }
        }

        private void BeforeReviewSequence()
        {
            // Captures the flat ID order from GetNodeList before a drag, for UpdateReviewSequence
            // to compare against after the drop.
            m_BeforeReviewSequence.Clear();

            var allNodes = this.treeListView.GetNodeList();
            for (var i = 0; i < allNodes.Count; i++)
            {
                ReviewVO review = this.GetReviewVO(allNodes[i]);
                m_BeforeReviewSequence.Add(review.ID);
            }
        }

        /// <summary>
        /// 원점, CATIA REF AXIS 는 order에 영향을 주지 않고 무시되는 문제 해결
        /// </summary>
        private void UpdateReviewSequence()
        {
            // Without a snapshot nothing is sent; after sending, the snapshot is cleared so it
            // cannot be reused on a later drop.
            if (m_BeforeReviewSequence.Count < 1)
                return;

            var newSequence = new List<int>();

            // The new flat order after the drop; both arrays go to the viewer, with the new list's
            // count as the length.
            var allNodes = this.treeListView.GetNodeList();
            for (var i = 0; i < allNodes.Count; i++)
            {
                ReviewVO review = this.GetReviewVO(allNodes[i]);
                newSequence.Add(review.ID);
            }

            IVIZZARD.OrderReview(this.vizzard, m_BeforeReviewSequence.ToArray(), newSequence.ToArray(), newSequence.Count);
            // Clear
            this.m_BeforeReviewSequence.Clear();
        }

        public void UnSeletedAllitem()
        {
            // Clears the Selected flag on every node of every root, recursively; the viewer is not
            // told.
            foreach (TreeListNode node in treeListView.Nodes)
            {
                UnSeletedAllitem(node);
            }
        }

        void UnSeletedAllitem(TreeListNode node)
        {
            node.Selected = false;
            foreach (TreeListNode child in node.Nodes)
            {
                UnSeletedAllitem(child);
            }
        }

        ReviewVO GetReviewVO(TreeListNode node)
        {
            // Returns null when a node's Tag is not a ReviewVO. Most callers use the result
            // without checking, so every node must carry a ReviewVO tag, as the AppendNode calls
            // in this class provide.
            if (node.Tag is ReviewVO)
            {
                return (ReviewVO)node.Tag;
            }
            return null;
        }

        TreeListNode GetTreeNode(int id)
        {
            // Depth-first, pre-order search over the roots and then their subtrees; the first node
            // with the ID wins and null means not found.
            foreach (TreeListNode node in treeListView.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                {
                    return node;
                }

                TreeListNode findedNode = GetTreeNode(node, id);
                if (findedNode != null)
                    return findedNode;
            }
            return null;
        }

        TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            // Same pre-order search below one node, used by the root-level overload.
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                {
                    return node;
                }

                TreeListNode findedNode = GetTreeNode(node, id);
                if (findedNode != null)
                    return findedNode;
            }
            return null;
        }

        void UpdateShow(TreeListNode parentNode, bool bShow)
        {
            // Sets the check box for the node and its entire subtree, and sends ShowReview for
            // every non-folder node; folders only change their check box. Callers detach
            // AfterCheckNode first because these Checked assignments would otherwise re-enter it.
            var vo = GetReviewVO(parentNode);
            var id = vo.ID;
            if (vo.Review_Kind != VIZMConnector.Review_Kind.RK_FOLDER)
            {
                IVIZZARD.ShowReview(this.vizzard, id, bShow);
            }
            parentNode.Checked = bShow;

            foreach (TreeListNode node in parentNode.Nodes)
            {
                UpdateShow(node, bShow);
            }
        }

        /// <summary>
        /// Each node is filtered by kind, and its children are visited the same way, so only notes
        /// under a folder are changed.
        /// </summary>
        void NoteUpdateShow(TreeListNode parentNode, bool bShow)
        {
            // Unlike UpdateShow, folder check boxes are left untouched here, so a folder keeps its
            // state when the notes inside it change.
            var vo = GetReviewVO(parentNode);
            var id = vo.ID;
            //Note 기능은 이 함수의 작업 범위0를 조절해서 구현할 수 있다.
            if (vo.Review_Kind != VIZMConnector.Review_Kind.RK_FOLDER)
            {
                if (vo.Review_Kind.IsNoteReview())
                {
                    IVIZZARD.ShowReview(this.vizzard, id, bShow);
                    parentNode.Checked = bShow;
                }
            }

            foreach (TreeListNode node in parentNode.Nodes)
            {
                NoteUpdateShow(node, bShow);
            }
        }

        /// <summary>
        /// As with notes, each node is filtered by kind, so only measurements under a folder are
        /// changed.
        /// </summary>
        void MeasureUpdateShow(TreeListNode parentNode, bool bShow)
        {
            // Folder check boxes are left untouched here as well, and notes keep their state when
            // measurements change.
            var vo = GetReviewVO(parentNode);
            var id = vo.ID;
            if (vo.Review_Kind != VIZMConnector.Review_Kind.RK_FOLDER)
            {
                if (vo.Review_Kind.IsMeasurementReview())
                {
                    IVIZZARD.ShowReview(this.vizzard, id, bShow);
                    parentNode.Checked = bShow;
                }
            }

            foreach (TreeListNode node in parentNode.Nodes)
            {
                MeasureUpdateShow(node, bShow);
            }
        }

        public void NoteShowHide(bool bShow)
        {
            // Uses the same bracket as the menu handlers: suspend tree updates, detach the check
            // handler and pause rendering, then restore them in reverse order after the walk.
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

            IVIZZARD.EnableRender(this.vizzard, false);

            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                NoteUpdateShow(treeListView.Nodes[i], bShow);
            }

            IVIZZARD.EnableRender(this.vizzard, true);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }

        public void MeasurementShowHide(bool bShow)
        {
            // The same bracket as NoteShowHide, applied to measurement kinds only.
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

            IVIZZARD.EnableRender(this.vizzard, false);

            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                MeasureUpdateShow(treeListView.Nodes[i], bShow);
            }

            IVIZZARD.EnableRender(this.vizzard, true);
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;
            treeListView.EndUpdate();
        }

        private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // An in-place edit writes the new text into the cached VO and the viewer; the tree
                // cell already holds it.
                var vo = this.GetReviewVO(e.Node);

                vo.Title = e.Value as string;
                    
                IVIZZARD.UpdateReview(this.vizzard, vo.ID, (string)e.Value);
                
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void treeListView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Empty text is rejected with a localized message, so the edit is not accepted.
                if (string.IsNullOrEmpty((string)e.Value))
                {
                    e.ErrorText = ResourceManager.GetResource("FOLDER_NAME", "REQUIRE_ENTER");
                    e.Valid = false;
                }
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        //체크 박스 체크시 show, hide
        private void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
        {
            try
            {
                // The clicked node's subtree takes its new check state; when several rows are
                // selected, each selected row and its subtree takes the same state. The handler is
                // detached for the duration so the Checked assignments inside do not call it
                // again.
                var vo = GetReviewVO(e.Node);
                var id = vo.ID;
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

                IVIZZARD.EnableRender(this.vizzard, false);

                // The clicked state is saved before the loop because it is applied to every other
                // selected row.
                bool bChecked = e.Node.Checked;
                UpdateShow(e.Node, e.Node.Checked);

                //다중 선택 해서 한 step에 처리할 수 있는 것
                if (treeListView.Selection.Count > 1)
                {
                    for (int i = 0; i < treeListView.Selection.Count; i++)
                    {
                        treeListView.Selection[i].Checked = bChecked;
                        UpdateShow(treeListView.Selection[i], bChecked);
                    }
                }

                IVIZZARD.EnableRender(this.vizzard, true);
                treeListView.AfterCheckNode += treeListView_AfterCheckNode;
                treeListView.EndUpdate();
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void treeListView_AfterExpand(object sender, NodeEventArgs e)
        {
            try
            {
                // Expanded folders switch to image 7, whose key in imageCollection1 is
                // view_Surface_folding.png.
                var vo = GetReviewVO(e.Node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 7;
                    e.Node.SelectImageIndex = 7;
                }
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void treeListView_AfterCollapse(object sender, NodeEventArgs e)
        {
            try
            {
                // Collapsed folders return to image 6, the folder image NewNode assigns.
                var vo = GetReviewVO(e.Node);
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 6;
                    e.Node.SelectImageIndex = 6;
                }
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void treeListView_AfterDragNode(object sender, AfterDragNodeEventArgs e)
        {
            try
            {
                // A null parent means the node was dropped at root level.
                ReviewVO parentVO = null;
                if (e.Node.ParentNode != null)
                {
                    parentVO = GetReviewVO(e.Node.ParentNode);
                }

                ReviewVO vo = GetReviewVO(e.Node);

                // 폴더 아래에 객체가 연속으로 생성시 에러 발생 수정
                if (parentVO != null && parentVO.Review_Kind != Review_Kind.RK_FOLDER)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("ONLY_FOLDER"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ReDraw();
                    return;
                }

                //다른 폴더로 이동하였다면
                if (e.Node.ParentNode != DragParentNode)
                {
                    IVIZZARD.MoveReview(this.vizzard, vo.ID, parentVO == null ? -1 : parentVO.ID);
                }

                // Insertion point for the other selected rows, next to the dropped node.
                int i = treeListView.GetNodeIndex(e.Node);

                // e.Node가 아닌 다른 오브젝트들을 먼저 처리해주도록 sort
                for (int selectionIndex = 0; selectionIndex < treeListView.Selection.Count; selectionIndex++)
                {
                    var selectedRow = treeListView.Selection[selectionIndex];
                    var selectedRowVO = GetReviewVO(selectedRow);

                    if (selectedRow != e.Node.ParentNode)
                    {
                        if(selectedRow == e.Node)
                            i = treeListView.GetNodeIndex(e.Node) + 1;
                        else if (selectedRow != e.Node)
                        {
                            treeListView.MoveNode(selectedRow, e.Node.ParentNode);

                            //drag and drop 위치로의 이동을 가능하게 하기 위해 위의 아이템 아래에 운겨주는것을 반복
                            treeListView.SetNodeIndex(selectedRow, (i));
                            i++;

                            IVIZZARD.MoveReview(this.vizzard, selectedRowVO.ID, parentVO == null ? -1 : parentVO.ID);
                        }
                    }               
                }

                // The flat order after all moves is sent to the viewer together with the order
                // captured at drag start.
                this.UpdateReviewSequence();
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void treeListView_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            try
            {
                // The start parent and the flat ID order are recorded for AfterDragNode to compare
                // after the drop.
                DragParentNode = e.Node.ParentNode;
                BeforeReviewSequence();
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void treeListView_Click(object sender, System.EventArgs e)
        {
            try
            {
                TreeListHitInfo info;
                // A click on empty space clears both selections; otherwise the viewer selection is
                // rebuilt from the tree selection.
                info = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
                if (info.Node == null)
                {
                    ClearSelection();
                    return;
                }

                IVIZZARD.DeselectReviewItemAll(this.vizzard);

                //select
                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    var node = treeListView.Selection[i];
                    ReviewVO vov = GetReviewVO(node);

                    var id = GetReviewVO(node).ID;
                    //폴더 선택시 못 선택햐게
                    if (vov.Review_Kind == Review_Kind.RK_FOLDER)
                    {
                        return;
                    }
                    else
                    {
                        IVIZZARD.AddSelectedReviewItem(this.vizzard, id);
                    }
                    
                }

                // The clicked node is added even if it was already added in the loop above.
                ReviewVO vo = GetReviewVO(info.Node);

                IVIZZARD.AddSelectedReviewItem(this.vizzard, vo.ID);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        //마우스 더블클릭
        //더블 클릭시 수정 가능하지 않게 처리
        private void treeListView_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // In-place editing is switched off, so a double click does not open the editor.
                treeListView.OptionsBehavior.Editable = false;

                TreeListHitInfo info;
                info = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
                if (info.Node == null)
                {
                    ClearSelection();
                    return;
                }

                var vo = GetReviewVO(info.Node);
                // The viewer's selection is set to the double-clicked review.
                IVIZZARD.SetSeletedReviewItem(this.vizzard, vo.ID);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is built from a hit test at the current mouse position, and the hit node is
            // stored for the item handlers.
            TreeListHitInfo info;
            info = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
            seletedNode = info.Node;

            ReviewVO vo = null;
            if (seletedNode != null)
            {
                vo = GetReviewVO(seletedNode);
            }

            tmAddFolder.Visible = false;
            tmSort.Visible = false;
            tmAllDelete.Visible = false;
            tmAddComment.Visible = false;
            tmViewComment.Visible = false;
            tmReName.Visible = false;
            tmDelete.Visible = false;
            tmShow.Visible = false;
            tmHide.Visible = false;
            tmAllShow.Visible = false;
            tmAllHide.Visible = false;

            // Blank space offers root-level actions: new folder, sort, delete all, show all and
            // hide all.
            if (info.Node == null)
            {
                tmAddFolder.Visible = true;
                tmSort.Visible = true;
                tmAllDelete.Visible = true;
                tmAllShow.Visible = true;
                tmAllHide.Visible = true;
                return;
            }
            // With several rows selected, only delete, show and hide are offered, whatever row was
            // hit. Add Comment and View Comment are not made visible on any path here.
            if (treeListView.Selection.Count > 1)
            {
                tmDelete.Visible = true;
                tmShow.Visible = true;
                tmHide.Visible = true;
                return;
            }
            else
            {
                // A single folder offers a new subfolder, rename and delete; any other single item
                // offers rename, delete, show and hide.
                if (vo.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    tmAddFolder.Visible = true;
                    tmReName.Visible = true;
                    tmDelete.Visible = true;
                    return;
                }
                else
                {
                    tmReName.Visible = true;
                    tmDelete.Visible = true;
                    tmShow.Visible = true;
                    tmHide.Visible = true;
                    return;
                }
            }
        }

        private void tmAddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // The new folder goes under the right-clicked node only when that node is a
                // folder; otherwise it is created at root level, which the viewer receives as
                // parent 0.
                TreeListNode parentnode = null;
                ReviewVO parentVO = null;
                if (seletedNode != null)
                {
                    parentVO = GetReviewVO(seletedNode);
                    if (parentVO.Review_Kind == Review_Kind.RK_FOLDER)
                    {
                        parentnode = seletedNode;
                    }
                }

                string folderName = GetNewBoxFolderName();
                int id = IVIZZARD.AddReviewFolder(vizzard, folderName, parentnode == null ? 0 : parentVO.ID, FolderKind.MeasureView);
                if (id == 0)
                {
                    // 폴더를 처음 만들시 에러발생으로 반복 수행하여 해결
                    id = IVIZZARD.AddReviewFolder(vizzard, folderName, parentnode == null ? 0 : parentVO.ID, FolderKind.MeasureView);
                    IVIZZARD.DeleteReview(vizzard, 0);                   
                }

                // The new folder is added to the cache and the tree directly instead of through
                // ReDraw, checked and selected so the user sees it.
                ReviewVO newVO = new ReviewVO();

                newVO.Title = folderName;
                newVO.Review_Kind = VIZMConnector.Review_Kind.RK_FOLDER;
                newVO.ID = id;

                list.Add(newVO);

                TreeListNode node = treeListView.AppendNode(new object[] { newVO.Title }, parentnode, newVO);
                node.Checked = true;
                node.ImageIndex = 6;
                node.SelectImageIndex = 6;
                node.Selected = true;

                if (parentnode != null)
                {
                    // The parent is expanded so the new child is visible.
                    parentnode.ExpandAll();
                }

            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmSort_Click(object sender, EventArgs e)
        {


            try
            {
                // Sorts every level of the tree and tells the viewer the new order level by level.
                Sorting(treeListView.Nodes);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmAllDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Root Level의 Child Reference 인데도 Nodes를 Remove 하던 버그 수정.
                for (var i = treeListView.Nodes.Count - 1; i >= 0; i--)
                {
                    DeleteReviewItem(treeListView.Nodes[i]);
                }
                ReDraw();

                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmAddComment_Click(object sender, EventArgs e)
        {
            try
            {
                // The comment is stored against the right-clicked review together with the
                // machine's host name, then listeners are asked to refresh that review's comments.
                var vo = GetReviewVO(seletedNode);

                var frm = new FrmCommnent();

                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                IVIZZARD.AddMarkupComment(this.vizzard, vo.ID, frm.Description, System.Net.Dns.GetHostName());

                if (this.OnRefreshComments != null)
                    this.OnRefreshComments(vo.ID);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmViewComment_Click(object sender, EventArgs e)
        {
            try
            {
                // Only asks listeners to show the comments of the right-clicked review; nothing is
                // changed.
                var vo = GetReviewVO(seletedNode);
               
                if (this.OnRefreshComments != null)
                    this.OnRefreshComments(vo.ID);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmReName_Click(object sender, EventArgs e)
        {
            try
            {
                // Renaming goes through UpdateReview, which opens the attribute dialog for any
                // kind, folders included.
                var vo = GetReviewVO(seletedNode);
                UpdateReview(vo.ID);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected rows are deleted with their subtrees; with nothing selected, the
                // right-clicked node is deleted instead.
                if (treeListView.Selection.Count > 0)
                {
                    // 현재 목록이 길수록 혹은 목록을 앞에서 부터 선택하여 지울 수록, 
                    // 문제가 발생하는 Case가 있어서 뒤에서부터 Iteration.
                    for (var i = treeListView.Selection.Count - 1; i >= 0; i--)
                    {
                        ReviewVO vo = GetReviewVO(treeListView.Selection[i]);
                        TreeListNode node = treeListView.Selection[i];

                        DeleteReviewItem(node);
                    }
                }
                else
                {
                    DeleteReviewItem(seletedNode);
                }

                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows each selected row and its subtree inside the usual bracket of suspended
                // updates, a detached check handler and paused rendering.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

                IVIZZARD.EnableRender(this.vizzard, false);

                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    UpdateShow(treeListView.Selection[i], true);
                }

                IVIZZARD.EnableRender(this.vizzard, true);
                treeListView.AfterCheckNode += treeListView_AfterCheckNode;
                treeListView.EndUpdate();
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmHide_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides each selected row and its subtree, with the same bracket as the Show item.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

                IVIZZARD.EnableRender(this.vizzard, false);

                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    UpdateShow(treeListView.Selection[i], false);
                }

                IVIZZARD.EnableRender(this.vizzard, true);
                treeListView.AfterCheckNode += treeListView_AfterCheckNode;
                treeListView.EndUpdate();
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmAllShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows every root subtree, so all reviews in the tree become visible.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

                IVIZZARD.EnableRender(this.vizzard, false);

                for (int i = 0; i < treeListView.Nodes.Count; i++)
                {
                    UpdateShow(treeListView.Nodes[i], true);
                }

                IVIZZARD.EnableRender(this.vizzard, true);
                treeListView.AfterCheckNode += treeListView_AfterCheckNode;
                treeListView.EndUpdate();
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }

        private void tmAllHide_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides every root subtree, so all reviews in the tree are hidden.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= treeListView_AfterCheckNode;

                IVIZZARD.EnableRender(this.vizzard, false);

                for (int i = 0; i < treeListView.Nodes.Count; i++)
                {
                    UpdateShow(treeListView.Nodes[i], false);
                }

                IVIZZARD.EnableRender(this.vizzard, true);
                treeListView.AfterCheckNode += treeListView_AfterCheckNode;
                treeListView.EndUpdate();
            }
            catch (Exception err)
            {
                App.frmMain.ShowException(err);
            }
        }
    }
}
