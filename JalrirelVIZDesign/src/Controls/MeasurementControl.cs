/*
 * Shows the measurement reviews held by the vizzard ActiveX control as a checkable, multi-select,
 * draggable tree, and turns tree actions into IVIZZARD calls on that control. ReDraw rebuilds the
 * tree from SHPropertyManager.GetMeasureReviews, keeping measurement kinds and measure-view
 * folders and nesting them by ParentID. Each node's Tag holds its ReviewVO, and GetReviewVO and
 * GetTreeNode map between nodes, records and IDs. The field list tracks the loaded records and is
 * what folder naming scans. Batch show/hide handlers wrap their work in EnableRender(false/true)
 * and detach AfterCheckNode while they set Checked; the ...FromActiveX methods let the control
 * push changes back into the tree.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using VIZMConnector;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Jalrirel.VIZDesign.Data.Boot;
using System.Net;
using Jalrirel.VIZDesign.Property;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class MeasurementControl : UserControl, SHResouce
    {
        /// <summary>
        /// Raised with a review ID after a comment is added through the context menu or when
        /// comments are asked for, so a subscriber can load that item's comments.
        /// </summary>
        public event Action<int> OnRefreshComments;
        /// <summary>
        /// Raised by ClearSelection when a click lands on empty tree space.
        /// </summary>
        public event Action OnHideComnments;

        /// <summary>
        /// Must be assigned before ReDraw, which returns early while it is null; the other methods
        /// pass it to IVIZZARD without checking it.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard = null;
        /// <summary>
        /// Node under the mouse when the context menu last opened, or null if it opened over empty
        /// space; every menu handler acts on it.
        /// </summary>
        TreeListNode seletedNode;
        /// <summary>
        /// Records loaded by the last ReDraw plus folders added by tmAddFolder_Click; delete
        /// routines remove entries, and GetNewBoxFolderName and GetNewHoleMeasureFolderName scan
        /// the titles.
        /// </summary>
        List<ReviewVO> list = new List<ReviewVO>();
        public int surfaceNoteID = -1;                                                                                 // 표면주 ID
        public bool EditMode = false;
        /// <summary>
        /// IDs of all tree nodes in display order, captured when a drag starts and consumed and
        /// cleared by UpdateReviewSequence after the drop.
        /// </summary>
        List<int> m_BeforeReviewSequence = new List<int>();
        /// <summary>
        /// Set by SetNewReviwCheck and read by ReDraw: when true and the reload brings more
        /// records, the newest record is moved into WorkingParentNode; ReDraw clears it at the end.
        /// </summary>
        public bool IsNewNode = false;                                                                                 // 새로운 폴더 생성 시 폴더 내부로 이동하게 하기 위함
        ReviewVO WorkingParentNode = null;                                                                                 // 새로운 폴더 생성 시 폴더 내부로 이동하게 하기 위함
        /// <summary>
        /// Parent of the dragged node at drag start (null for a root node); the drop handler
        /// compares it with the new parent to decide whether the dragged item must be moved.
        /// </summary>
        TreeListNode DragParentNode = null;

        /// <summary>
        /// Fills the context menu captions from resource keys; until ResourceManager is loaded it
        /// returns and the captions keep the empty text the designer gave them.
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;

            tmAddFolder.Text = ResourceManager.GetResource("@SECTIONBOX_ATTRIBUTEMENU_ADDFOLDER");
            tmSort.Text = ResourceManager.GetResource("@SECTIONBOX_ATTRIBUTEMENU_SORTING");
            tmAllDelete.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_ALLREMOVE");
            tmAddComment.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_ADDCOMMENT");
            tmViewComment.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_ADDCOMMENT");
            tmReName.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_RENAME");
            tmDelete.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_REMOVE");
            tmShow.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_SHOW");
            tmHide.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_HIDE");
            tmAllShow.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_ALLSHOW");
            tmAllHide.Text = ResourceManager.GetResource("@COMMON_ATTRIBUTEMENU_ALLHIDE");
            tmOption.Text = ResourceManager.GetResource("@MEASURE_ATTRIBUTEMENU_ATTRIBUTEOPTION");
            tmHoleEditor.Text = ResourceManager.GetResource("@OPERATION_MEASURE_HOLEEDITOR");
        }

        public MeasurementControl()
        {
            // The designer builds the tree and menu first; Init_TreeList then adds the single
            // column the nodes write their text into.
            InitializeComponent();
            Init_TreeList();
        }

        /// <summary>
        /// Call before a new review is created so the next ReDraw can put it inside the selected
        /// folder. Only one selected folder arms the flag; zero, several, or one non-folder
        /// selection clears it.
        /// </summary>
        public void SetNewReviwCheck()
        {
            if (treeListView.Selection.Count == 1)
            {
                // Assumes the selected node carries a ReviewVO; a node without one makes item null
                // and the next line throws.
                ReviewVO item = GetReviewVO(treeListView.Selection[0]);
                if (item.Review_Kind == Review_Kind.RK_FOLDER)
                {
                    IsNewNode = true;
                    WorkingParentNode = item;
                }
                else
                    IsNewNode = false;
            }
            else
                IsNewNode = false;
        }

        /// <summary>
        /// Adds one unbound column with an empty FieldName, so each node's text is the value array
        /// passed to AppendNode.
        /// </summary>
        private void Init_TreeList()
        {
            treeListView.BeginUpdate();

            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = "";
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.Columns[0].FieldName = "";
            treeListView.EndUpdate();
            list = new List<ReviewVO>();

            // In-place editing starts off here, and Click and DoubleClick set it off again; titles
            // change through the dialog in UpdateReview.
            treeListView.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Empties only the local record list and the tree; no IVIZZARD call is made, so the
        /// control keeps its reviews.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            treeListView.Nodes.Clear();
        }

        /// <summary>
        /// Rebuilds the whole tree from the control's current review set, then handles the pending
        /// move of a new review into a folder when SetNewReviwCheck armed it.
        /// </summary>
        public void ReDraw()
        {
            if (vizzard == null)
                return;

            // BeginUnboundLoad defers tree updates while many nodes are appended; EndUnboundLoad
            // below releases them.
            treeListView.BeginUnboundLoad();

            treeListView.Nodes.Clear();

            // Count taken before list is replaced, so a larger count after reload signals that a
            // review was added since the last redraw.
            int nListCount = list.Count;

            List<ReviewVO> reviews = Jalrirel.VIZDesign.Property.SHPropertyManager.GetMeasureReviews(vizzard);

            // list and reviews now name the same List object, so the removals below also shrink
            // the list that Binding later searches for children.
            list = reviews;
            // Walks backwards so RemoveAt never shifts an entry not yet visited. The else belongs
            // to the inner if: a non-measurement record survives only when it is a folder of
            // FolderKind.MeasureView, and measurement records always stay.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                ReviewVO item = list[i];
                if (enumUtil.IsMeasurementReview(item.Review_Kind) == false)
                    if (item.Review_Kind == Review_Kind.RK_FOLDER && item.FolderKind == FolderKind.MeasureView)
                        continue;
                    else
                        list.RemoveAt(i);
            }


            // Only top-level records (ParentID -1) start a branch; Binding attaches their
            // descendants, so a record whose parent was filtered out is never shown.
            foreach (ReviewVO item in list)
            {
                if (item.ParentID == -1)
                {
                    TreeListNode node = NewNode(null, item);
                    Binding(node, reviews);
                }
            }

            treeListView.ExpandAll();

            treeListView.EndUnboundLoad();

            // Treats the last record as the new one. Example: 5 records before, 6 now, so list[5]
            // is moved into WorkingParentNode and the tree rebuilt again.
            if (IsNewNode && nListCount < list.Count)
            {
                ReviewVO newItem = list[list.Count - 1];
                if (newItem != null && WorkingParentNode != null)
                {
                    IVIZZARD.MoveReview(vizzard, newItem.ID, WorkingParentNode.ID);
                    // Cleared before the recursive ReDraw so the nested call does not repeat the
                    // move.
                    IsNewNode = false;
                    ReDraw();

                    // After the rebuild, the target folder's node is selected so the user sees
                    // where the new item went.
                    TreeListNode newNode = GetTreeNode(WorkingParentNode.ID);
                    if (newNode != null)
                        newNode.Selected = true;
                }

            }


            IsNewNode = false;
        }

        /// <summary>
        /// Depth-first: for the node's record, appends every record whose ParentID equals its ID
        /// and recurses into each new child, so nesting follows the ID links at any depth; each
        /// level rescans the whole list.
        /// </summary>
        private void Binding(TreeListNode node, List<ReviewVO> item)
        {
            ReviewVO data = GetReviewVO(node);
            for (int i = 0; i < item.Count; i++)
            {
                ReviewVO subData = item[i];
                if (data.ID == subData.ParentID)
                {
                    TreeListNode subNode = NewNode(node, item[i]);
                    if (subNode != null)
                        Binding(subNode, item);
                }
            }
        }

        /// <summary>
        /// Creates one tree node for a record, under ParentNode or at the root when it is null, and
        /// returns it. The text is the title with CRLF pairs turned into spaces; an untitled
        /// surface note shows its RoundText when its ext style is on, else empty text.
        /// </summary>
        private TreeListNode NewNode(TreeListNode ParentNode, ReviewVO item)
        {
            string titleText = string.Empty;
            if (string.IsNullOrEmpty(item.Title) == false)
            {
                titleText = item.Title.Replace("\r\n", " ");
            }
            else if (item.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
            {
                SCRMCAD3D_REVIEW_EXT_STYLE_1 extStyle = null;
                extStyle = IVIZZARD.GetReviewItemExtStyle(vizzard, item.ID);
                titleText = extStyle.UseExtStyle ? extStyle.RoundText : string.Empty;
            }
            // The record becomes the node's Tag, which GetReviewVO reads back everywhere else.
            TreeListNode TreeItem = treeListView.AppendNode(new object[] { titleText }, ParentNode, item);
            TreeItem.Checked = item.Show;
            TreeItem.Selected = item.Select;

            // Picks the image index in imageCollection1 from the kind. Several kinds share an
            // image: 17 for linked, curved-surface and projected area, 8 for edge length and
            // slot-hole distance. RK_NONE, RK_USER_VIEW and RK_DRAW keep the node's default image,
            // and any unlisted kind gets 1. Folders start at 6; AfterExpand and AfterCollapse
            // switch between 7 and 6.
            switch (item.Review_Kind)
            {
                case Review_Kind.RK_SURFACE_NOTE: // note 표면 주석 : 파일명 출력 필요  남겨져 있으나 주석과 동일 취급.
                    TreeItem.ImageIndex = 3;
                    TreeItem.SelectImageIndex = 3;
                    break;
                case Review_Kind.RK_2D_NOTE: // note 가상(2D) 주석  : 파일명 출력 필요 남겨져 있으나 주석과 동일 취급.
                    TreeItem.ImageIndex = 4;
                    TreeItem.SelectImageIndex = 4;
                    break;
                case Review_Kind.RK_3D_NOTE: // note 3D 주석: 파일명 출력 필요  남겨져 있으나 주석과 동일 취급.
                    TreeItem.ImageIndex = 5;
                    TreeItem.SelectImageIndex = 5;
                    break;
                case Review_Kind.RK_MEASURE_POS:  // measure 좌표
                    TreeItem.ImageIndex = 0;
                    TreeItem.SelectImageIndex = 0;
                    break;
                case Review_Kind.RK_MEASURE_DISTANCE:  // measure 거리
                    TreeItem.ImageIndex = 1;
                    TreeItem.SelectImageIndex = 1;
                    break;
                case Review_Kind.RK_MEASURE_ANGLE:  // measure 각도
                    TreeItem.ImageIndex = 2;
                    TreeItem.SelectImageIndex = 2;
                    break;
                case Review_Kind.RK_FOLDER:  // measure 폴더
                    TreeItem.ImageIndex = 6;
                    TreeItem.SelectImageIndex = 6;
                    break;
                case Review_Kind.RK_MEASURE_EDGE_LENGTH:  // measure 길이
                    TreeItem.ImageIndex = 8;
                    TreeItem.SelectImageIndex = 8;
                    break;
                case Review_Kind.RK_MEASURE_CIRCLE_CENTER:  // measure 구멍 중심
                    TreeItem.ImageIndex = 9;
                    TreeItem.SelectImageIndex = 9;
                    break;
                case Review_Kind.RK_MEASURE_CIRCLE_RADIUS:  // measure 구멍 지름
                    TreeItem.ImageIndex = 10;
                    TreeItem.SelectImageIndex = 10;
                    break;
                case Review_Kind.RK_MEASURE_POINT_DISTANCE:  // measure 지점간 직선거리
                    TreeItem.ImageIndex = 11;
                    TreeItem.SelectImageIndex = 11;
                    break;
                case Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:  // measure X축 거리
                    TreeItem.ImageIndex = 12;
                    TreeItem.SelectImageIndex = 12;
                    break; ;
                case Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:  // measure Y축 거리
                    TreeItem.ImageIndex = 13;
                    TreeItem.SelectImageIndex = 13;
                    break;
                case Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:  // measure Z축 거리
                    TreeItem.ImageIndex = 14;
                    TreeItem.SelectImageIndex = 14;
                    break;
                case Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:  // measure 부품에만 (자동 최소거리)
                    TreeItem.ImageIndex = 15;
                    TreeItem.SelectImageIndex = 15;
                    break;
                case Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:  // measure 평행한면 거리 (평면 평행거리)
                    TreeItem.ImageIndex = 16;
                    TreeItem.SelectImageIndex = 16;
                    break;
                case Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:  // measure 지정축 (사용자 축 초점거리)
                    TreeItem.ImageIndex = 18;
                    TreeItem.SelectImageIndex = 18;
                    break;
                case Review_Kind.RK_MEASURE_LINKED_DISTANCE:  // measure 연속된거리 (자동 거리)
                    TreeItem.ImageIndex = 19;
                    TreeItem.SelectImageIndex = 19;
                    break;
                case Review_Kind.RK_MEASURE_LINKED_AREA:  // measure 연속된면적 (파트 면적)
                    TreeItem.ImageIndex = 17;
                    TreeItem.SelectImageIndex = 17;
                    break;
                case Review_Kind.RK_MEASURE_FIXED_POS:  // measure 강제 좌표
                    TreeItem.ImageIndex = 24;
                    TreeItem.SelectImageIndex = 24;
                    break;
                case Review_Kind.RK_MEASURE_BOUNDBOX:  // measure 경계상자
                    TreeItem.ImageIndex = 20;
                    TreeItem.SelectImageIndex = 20;
                    break;
                case Review_Kind.RK_MEASURE_CURVED_SURFACE_AREA:  // measure 표면적
                    TreeItem.ImageIndex = 17;
                    TreeItem.SelectImageIndex = 17;
                    break;
                case Review_Kind.RK_MEASURE_PROJECTED_AREA:  // measure 투영 면적
                    TreeItem.ImageIndex = 17;
                    TreeItem.SelectImageIndex = 17;
                    break; ;
                case Review_Kind.RK_MEASURE_NORMAL_ANGLE:  // measure 법선각 (파트면 벡터/각도)
                    TreeItem.ImageIndex = 21;
                    TreeItem.SelectImageIndex = 21;
                    break; ;
                case Review_Kind.RK_MEASURE_SLOTHOLE_DISTANCE: // measure 장공 간격
                    TreeItem.ImageIndex = 8;
                    TreeItem.SelectImageIndex = 8;
                    break;
                case Review_Kind.RK_MEASURE_MATERIAL_PROPERTY: // measure 재질 정보
                    TreeItem.ImageIndex = 22;
                    TreeItem.SelectImageIndex = 22;
                    break;
                case Review_Kind.RK_MEASURE_PART_MAX_DISTANCE:  // measure 부품 최장 거리
                    TreeItem.ImageIndex = 23;
                    TreeItem.SelectImageIndex = 23;
                    break;
                case Review_Kind.RK_NONE: // none
                    break;
                case Review_Kind.RK_USER_VIEW: // view save
                    break;
                case Review_Kind.RK_DRAW: // 신규 draw
                    break;
                default:    // 이외는 측정 지점간 길이로 처리.
                    TreeItem.ImageIndex = 1;
                    TreeItem.SelectImageIndex = 1;
                    break;
            }

            return TreeItem;
        }

        /// <summary>
        /// Flips the node's check box to mirror a show/hide change made in the control.
        /// AfterCheckNode is detached so the flip is not sent back through ShowReview, and child
        /// nodes are left unchanged.
        /// </summary>
        public void IsShowFromActiveX(int ID)
        {
            TreeListNode node = GetTreeNode(ID);

            if (node == null)
                return;

            treeListView.AfterCheckNode -= treeListView_AfterCheckNode;
            node.Checked = !node.Checked;
            treeListView.AfterCheckNode += treeListView_AfterCheckNode;

        }

        /// <summary>
        /// Selection is cleared even when the ID is not in the tree; when found, the node becomes
        /// the only selection and the edit dialog opens for it.
        /// </summary>
        public void SelectUpdateReviewItemFromAxtiveX(int ID)
        {
            treeListView.Selection.Clear();

            TreeListNode node = GetTreeNode(ID);
            if (node != null)
                node.Selected = true;
            if (node == null)
                return;

            ReviewVO item = GetReviewVO(node);

            UpdateReview(item.ID);

        }

        /// <summary>
        /// When the ID is not found the selection stays empty, and SelectReviewOption then opens
        /// nothing.
        /// </summary>
        public void IsOptionFromActiveX(int ID)
        {
            treeListView.Selection.Clear();

            TreeListNode node = GetTreeNode(ID);
            if (node != null)
                node.Selected = true;

            SelectReviewOption();

        }

        // 현재 Review 주석 및 측정 모두 삭제 기능은 하지 않음.
        public void DeleteItemFromActiveX(int ID)
        {
            // Removes the node and its record from the tree and list only; no IVIZZARD call is
            // made here.
            TreeListNode node = GetTreeNode(ID);

            if (node == null)
                return;

            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);


            ReviewVO item = GetReviewVO(node);
            if (list.Contains(item))
                list.Remove(item);
        }

        /// <summary>
        /// Returns the first selected record, or null when nothing is selected or that record is a
        /// folder.
        /// </summary>
        public ReviewVO GetSelectItem()
        {
            if (treeListView.Selection == null || treeListView.Selection.Count == 0)
                return null;

            ReviewVO item = GetReviewVO(treeListView.Selection[0]);

            if (item.Review_Kind == Review_Kind.RK_FOLDER)
                return null;

            return item;
        }

        /// <summary>
        /// Opens FrmAttributeMulti for the record with the given ID and applies an OK result to the
        /// node text, the record's Title and the control; a missing ID does nothing.
        /// </summary>
        public void UpdateReview(int ID)
        {
            TreeListNode node = GetTreeNode(ID);

            if (node == null)
                return;

            ReviewVO item = GetReviewVO(node);

            // Note kinds take a different path from measurements: surface notes also edit the
            // round-symbol style, and an empty description is accepted.
            if (enumUtil.IsNoteReview(item.Review_Kind))
            {
                FrmAttributeMulti frm;
                SCRMCAD3D_REVIEW_EXT_STYLE_1 extStyle = null;

                frm = new FrmAttributeMulti(item.Review_Kind, ResourceManager.GetResource("@COMMON_DATAUPDATE", "Update"), item.Title);
                if (item.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                {
                    // The style shown in the dialog takes UseExtStyle and RoundText from the item,
                    // and every other field from the object a handler returns through OnGetReview,
                    // so a handler must be attached for surface notes.
                    extStyle = IVIZZARD.GetReviewItemExtStyle(vizzard, item.ID);
                    SCRMCAD3D_REVIEW_EXT_STYLE_1 _extSt1 = OnGetReview();

                    _extSt1.UseExtStyle = extStyle.UseExtStyle;
                    _extSt1.RoundText = extStyle.RoundText;
                    extStyle = _extSt1;

                    frm.NoteSymbol = extStyle.UseExtStyle;
                    frm.NoteSymboText = extStyle.RoundText;
                }

                // Form에 TextBox와 Label2개 존재
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Rendering is off while title and style change, and turned back on after
                    // them, so the control redraws once.
                    IVIZZARD.EnableRender(vizzard, false);
                    node.SetValue(0, frm.Description);
					item.Title = frm.Description;
                    IVIZZARD.UpdateReview(vizzard, ID, frm.Description);
                    if (item.Review_Kind == Review_Kind.RK_SURFACE_NOTE)
                    {
                        extStyle.UseExtStyle = frm.NoteSymbol;
                        extStyle.RoundText = frm.NoteSymboText;
                        // The radius is sent as 0 when the symbol is switched off, whatever
                        // RoundRadius holds.
                        IVIZZARD.SetReviewItemExtStyle(vizzard, item.ID, extStyle.UseExtStyle, extStyle.RoundTextPositionType, extStyle.RoundText, extStyle.FontSize,
                            extStyle.UseExtStyle ? extStyle.RoundRadius : 0, extStyle.RoundTextColor, extStyle.RoundBackColor, extStyle.UseTextRectangle, extStyle.FrontBack);

                        // With the symbol on and no description, the node shows the symbol text,
                        // matching how NewNode titles an untitled surface note.
                        if (extStyle.UseExtStyle && string.IsNullOrEmpty(frm.Description))
                            node.SetValue(0, extStyle.RoundText);
                    }
                    IVIZZARD.EnableRender(vizzard, true);
                }
            }
            else
            {
                FrmAttributeMulti frm = new FrmAttributeMulti(item.Review_Kind, ResourceManager.GetResource("@COMMON_DATAUPDATE", "Update"), item.Title);

                // Form에 TextBox와 Label1개 존재
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IVIZZARD.EnableRender(vizzard, false);
                    // For measurements an empty description changes nothing: title, node text and
                    // the control keep their old value.
                    if (!string.IsNullOrEmpty(frm.Description))
                    {
						item.Title = frm.Description;
                        node.SetValue(0, frm.Description);
                        IVIZZARD.UpdateReview(vizzard, ID, frm.Description);
                    }
                    IVIZZARD.EnableRender(vizzard, true);
                }
            }

        }

        /// <summary>
        /// Refreshes one node's text from the control: takes the title of the matching record from
        /// IVIZZARD.GetMarkups (the last match wins), falls back to the ext-style RoundText, and
        /// returns when both are empty.
        /// </summary>
        public void UpdateTitle(int ReviewID)
        {
            List<ReviewVO> reviews = IVIZZARD.GetMarkups(vizzard);

            string title = string.Empty;
            for (int i = 0; i < reviews.Count; i++)
            {
                if (reviews[i].ID == ReviewID)
                {
                    title = reviews[i].Title;
                }
            }
            if (string.IsNullOrEmpty(title))
            {
                SCRMCAD3D_REVIEW_EXT_STYLE_1 extStyle = null;
                extStyle = IVIZZARD.GetReviewItemExtStyle(vizzard, ReviewID);
                if (string.IsNullOrEmpty(extStyle.RoundText))
                    return;
                title = extStyle.RoundText;
            }
            TreeListNode node = GetTreeNode(ReviewID);
            if (node != null)
            {
                // Updates the Tag record as well, so later dialogs and sorting see the new title.
                GetReviewVO(node).Title = title;
                node.SetValue(0, title);
            }

        }

        /// <summary>
        /// Clears the selection flag on every node and then selects the node for id; AddSeletedItem
        /// below adds to the selection instead.
        /// </summary>
        public void SeletedItem(int id)
        {

            this.UnSeletedAllitem();

            TreeListNode node = this.GetTreeNode(id);
            if (node != null)
                node.Selected = true;
        }

        public void AddSeletedItem(int id)
        {
            TreeListNode node = this.GetTreeNode(id);
            if (node != null)
                node.Selected = true;

        }

        /// <summary>
        /// Next free folder name: the resource text plus an underscore and a two-digit number one
        /// above the highest already used. Example: with "Folder", titles Folder_03, Folder_07 and
        /// Folder_1 give 7 as the highest (Folder_1 has one digit and does not match), so the
        /// result is Folder_08.
        /// </summary>
        private string GetNewBoxFolderName()
        {
            int initNumber = 0;
            string initValue = ResourceManager.GetResource("@PROPERTY_FOLDER_TITLE");
            for (int i = 0; i < list.Count; i++)
            {
                // The pattern is anchored at both ends and requires exactly two digits after the
                // underscore.
                string pattern = @"(^" + initValue + "_" + "[0-9]{2}$)";
                string value = list[i].Title;

                bool isMatch = Regex.IsMatch(value, pattern);
                if (isMatch)
                {
                    int sequence = Convert.ToInt32(value.Replace(initValue + "_", ""));
                    if (initNumber < sequence)
                        initNumber = sequence;
                }
            }

            // ToString("00") pads the number to at least two digits, so 8 becomes 08.
            return initValue + "_" + Convert.ToInt32(initNumber + 1).ToString("00");
        }

        // 측정 폴더 이름 형식 : 초기값 + _1 다음 부터의 번호.
        public string GetNewHoleMeasureFolderName()
        {
            // Same numbering as GetNewBoxFolderName with the hole folder resource (default
            // "Hole"): titles Hole_01 and Hole_02 give Hole_03.
            int initNumber = 0;
            string initValue = ResourceManager.GetResource("@MEASURE_HOLE_FOLDER", "Hole");
            for (int i = 0; i < list.Count; i++)
            {
                string pattern = @"(^" + initValue + "_" + "[0-9]{2}$)";
                string value = list[i].Title;

                bool isMatch = Regex.IsMatch(value, pattern);
                if (isMatch)
                {
                    int sequence = Convert.ToInt32(value.Replace(initValue + "_", ""));
                    if (initNumber < sequence)
                        initNumber = sequence;
                }
            }

            return initValue + "_" + Convert.ToInt32(initNumber + 1).ToString("00");
        }

        /// <summary>
        /// Clears the tree selection and the control's review selection, then raises
        /// OnHideComnments if anyone subscribed.
        /// </summary>
        private void ClearSelection()
        {
            treeListView.Selection.Clear();
            IVIZZARD.DeselectReviewItemAll(vizzard);

            if (OnHideComnments != null)
                OnHideComnments();
        }

        // 모두 지우기
        public void DeleteAllMeasuremet()
        {
            // Roots are visited from the last index down so removing a root does not shift the
            // ones still to visit.
            for (int i = treeListView.Nodes.Count - 1; i >= 0; i--)
                DeleteAllMeasuremet(treeListView.Nodes[i]);

            // Re-enables rendering on App.vizzard, not on this control's vizzard field.
            IVIZZARD.EnableRender(App.vizzard, true);
        }

        /// <summary>
        /// Post-order: children are handled first, so a folder's contents are processed before the
        /// folder. Only measurement kinds are deleted from the control and the tree; folders stay
        /// in the tree, yet every visited record is removed from list.
        /// </summary>
        private void DeleteAllMeasuremet(TreeListNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
                DeleteAllMeasuremet(node.Nodes[i]);

            ReviewVO item = GetReviewVO(node);

            if (enumUtil.IsMeasurementReview(item.Review_Kind))
            {
                IVIZZARD.DeleteReview(vizzard, item.ID);

                if (node.ParentNode == null)
                    treeListView.Nodes.Remove(node);
                else
                    node.ParentNode.Nodes.Remove(node);
            }
            if (list.Contains(item))
                list.Remove(item);
        }

        public void DeleteSelectedMeasure()
        {
            // The loop runs backwards: a node removed from the tree also leaves Selection.
            for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
            {
                // Non-measurement entries, folders included, are skipped and stay in the tree and
                // the control.
                ReviewVO item = GetReviewVO(treeListView.Selection[i]);
                TreeListNode node = treeListView.Selection[i];

                if (enumUtil.IsMeasurementReview(item.Review_Kind))
                {
                    IVIZZARD.DeleteReview(vizzard, item.ID);

                    if (node.ParentNode == null)
                        treeListView.Nodes.Remove(node);
                    else
                        node.ParentNode.Nodes.Remove(node);
                }
            }
            IVIZZARD.EnableRender(App.vizzard, true);
        }
        // 전체, 주석 및 측정 개별, 전체 삭제
        private void DeleteReviewItem(TreeListNode node)
        {
            // Deletes any kind, children first, so deleting a folder removes its whole subtree
            // from the control, the tree and list.
            ReviewVO item;
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
                DeleteReviewItem(node.Nodes[i]);
            item = GetReviewVO(node);
            IVIZZARD.DeleteReview(vizzard, item.ID);
            if (node.ParentNode == null)
                treeListView.Nodes.Remove(node);
            else
                node.ParentNode.Nodes.Remove(node);
            if (list.Contains(item))
                list.Remove(item);
        }
        // 정렬
        #region Node Sorting
        private void Sorting(TreeListNodes nodes)
        {
            // Sorts each subtree before the level above it, so every level of the tree ends up
            // ordered.
            foreach (TreeListNode subNode in nodes)
                Sorting(subNode.Nodes);

            SortingNodes(nodes);
        }

        /// <summary>
        /// Order comes only from ReviewVO.CompareTo on the two records.
        /// </summary>
        private int CompareNode(TreeListNode x, TreeListNode y)
        {
            ReviewVO objX = GetReviewVO(x);
            ReviewVO objY = GetReviewVO(y);

            int compare = objX.CompareTo(objY);
            if (compare != 0)
                return compare;

            return objX.CompareTo(objY);
        }

        /// <summary>
        /// Sorts one sibling level and reports both orders to the control. Example: IDs 12, 5, 9
        /// sorting to 5, 9, 12 send OrderReview(previous {12,5,9}, sorted {5,9,12}, 3); a single
        /// node sends nothing. The nodes are then placed at their sorted positions.
        /// </summary>
        private void SortingNodes(TreeListNodes nodes)
        {
            int[] previousIDs = new int[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                previousIDs[i] = GetReviewVO(nodes[i]).ID;
            }

            List<TreeListNode> listSort = new List<TreeListNode>();
            for (int i = 0; i < nodes.Count; i++)
                listSort.Add(nodes[i]);

            // List.Sort is not stable, so siblings that compare equal may change places.
            listSort.Sort(CompareNode);

            int[] sortIDs = new int[nodes.Count];
            for (int i = 0; i < listSort.Count; i++)
            {
                sortIDs[i] = GetReviewVO(listSort[i]).ID;
            }
            if (nodes.Count > 1)
                IVIZZARD.OrderReview(vizzard, previousIDs, sortIDs, nodes.Count);

            for (int i = 0; i < listSort.Count; i++)
            {
                TreeListNode node = listSort[i];

                treeListView.SetNodeIndex(node, i);
            }
        }
        #endregion
        //목록 변경 순서 저장
        #region Measuremnet Sequence
        // 현재 목록 저장
        private void BeforeReviewSequence()
        {
            // Snapshot of every node's ID in GetNodeList order, taken before a drag changes
            // positions.
            this.m_BeforeReviewSequence.Clear();

            List<TreeListNode> nodeList = treeListView.GetNodeList();

            for (int i = 0; i < nodeList.Count; i++)
            {
                ReviewVO item = this.GetReviewVO(nodeList[i]);
                this.m_BeforeReviewSequence.Add(item.ID);
            }
        }

        // 순서 변화 반영
        private void UpdateReviewSequence()
        {
            // Without a snapshot (no drag started), no order is sent.
            if (m_BeforeReviewSequence.Count < 1)
                return;

            List<int> newReviewSequence = new List<int>();

            List<TreeListNode> nodeList = treeListView.GetNodeList();

            for (int i = 0; i < nodeList.Count; i++)
            {
                ReviewVO item = this.GetReviewVO(nodeList[i]);
                newReviewSequence.Add(item.ID);
            }

            // Sends the whole-tree order before and after the drop, then clears the snapshot so it
            // is used once.
            IVIZZARD.OrderReview(vizzard, m_BeforeReviewSequence.ToArray(), newReviewSequence.ToArray(), newReviewSequence.Count);

            m_BeforeReviewSequence.Clear();
        }
        #endregion
        // 선택 안되게
        public void UnSeletedAllitem()
        {
            // Clears the selected flag on each node at every depth; the control's own selection is
            // not touched.
            foreach (TreeListNode node in treeListView.Nodes)
                UnSeletedAllitem(node);
        }

        private void UnSeletedAllitem(TreeListNode node)
        {
            node.Selected = false;
            foreach (TreeListNode subNode in node.Nodes)
                UnSeletedAllitem(subNode);
        }

        /// <summary>
        /// Returns the node's Tag when it is a ReviewVO, else null; most callers use the result
        /// without a null check.
        /// </summary>
        private ReviewVO GetReviewVO(TreeListNode node)
        {
            ReviewVO item;
            if (node.Tag is ReviewVO)
            {
                item = node.Tag as ReviewVO;
                return item;
            }
            return null;
        }

       // 편집기 저장
        public ReviewVO GetReviewVO(int nReviewID)
        {
            // Finds the node by ID and returns its record, or null when the ID is not in the tree.
            TreeListNode treeItemNode = GetTreeNode(nReviewID);
            if (treeItemNode != null)
                return GetReviewVO(treeItemNode);
            return null;
        }


        /// <summary>
        /// Depth-first, pre-order search over the whole tree by record ID; returns the first match
        /// or null.
        /// </summary>
        private TreeListNode GetTreeNode(int id)
        {
            foreach (TreeListNode node in treeListView.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                    return node;

                TreeListNode resultNode = GetTreeNode(node, id);
                if (resultNode != null)
                    return resultNode;
            }
            return null;
        }

        private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (GetReviewVO(node).ID == id)
                    return node;

                TreeListNode resultNode = GetTreeNode(node, id);
                if (resultNode != null)
                    return resultNode;
            }
            return null;
        }

        /// <summary>
        /// Sets every node of the subtree to bShow, calling ShowReview for each non-folder; folders
        /// only change their check box. Callers detach AfterCheckNode around it.
        /// </summary>
        private void UpdateShow(TreeListNode parentNode, bool bShow)
        {
            int ID = GetReviewVO(parentNode).ID;
            if ((GetReviewVO(parentNode).Review_Kind) != Review_Kind.RK_FOLDER)        //폴더가 이이니면 Show , Hide 호출
                IVIZZARD.ShowReview(vizzard, ID, bShow);
            parentNode.Checked = bShow;

            foreach (TreeListNode subNode in parentNode.Nodes)
                UpdateShow(subNode, bShow);
        }
        // 주석 보이기
        private void NoteUpdateShow(TreeListNode parentNode, bool bShow)
        {
            // Changes only note kinds; folders and measurements keep their check state, but the
            // walk still goes through all their children.
            ReviewVO subData = GetReviewVO(parentNode);
            int ID = subData.ID;
            if (subData.Review_Kind != Review_Kind.RK_FOLDER && enumUtil.IsNoteReview(subData.Review_Kind))        //폴더가 이이니면 Show , Hide 호출
            {
                IVIZZARD.ShowReview(vizzard, ID, bShow);
                parentNode.Checked = bShow;
            }
            foreach (TreeListNode subNode in parentNode.Nodes)
                NoteUpdateShow(subNode, bShow);
        }

        private void MeasureUpdateShow(TreeListNode parentNode, bool bShow)
        {
            // Same as NoteUpdateShow but for measurement kinds only.
            ReviewVO subData = GetReviewVO(parentNode);
            int ID = subData.ID;
            if (subData.Review_Kind != Review_Kind.RK_FOLDER && enumUtil.IsMeasurementReview(subData.Review_Kind))        //폴더가 이이니면 Show , Hide 호출
            {
                IVIZZARD.ShowReview(vizzard, ID, bShow);
                parentNode.Checked = bShow;
            }
            foreach (TreeListNode subNode in parentNode.Nodes)
                MeasureUpdateShow(subNode, bShow);
        }

        // 주석 모두 보이기/숨기기
        public void NoteShowHide(bool bShow)
        {
            // BeginUpdate, the detached AfterCheckNode and disabled rendering keep the walk from
            // redrawing or re-entering per node; all three are restored after it.
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= new NodeEventHandler(this.treeListView_AfterCheckNode);
            IVIZZARD.EnableRender(vizzard, false);
            for (int iChild = 0; iChild < treeListView.Nodes.Count; iChild++)
                NoteUpdateShow(treeListView.Nodes[iChild], bShow);

            IVIZZARD.EnableRender(vizzard, true);

            treeListView.AfterCheckNode += new NodeEventHandler(this.treeListView_AfterCheckNode);
            treeListView.EndUpdate();
        }
        // 측정 모드 모두 보이기/숨기기
        public void MeasurementShowHide(bool bShow)
        {
            // Same guarded walk as NoteShowHide, limited to measurement kinds.
            treeListView.BeginUpdate();
            treeListView.AfterCheckNode -= new NodeEventHandler(this.treeListView_AfterCheckNode);
            IVIZZARD.EnableRender(vizzard, false);
            for (int iChild = 0; iChild < treeListView.Nodes.Count; iChild++)
                MeasureUpdateShow(treeListView.Nodes[iChild], bShow);

            IVIZZARD.EnableRender(vizzard, true);

            treeListView.AfterCheckNode += new NodeEventHandler(this.treeListView_AfterCheckNode);
            treeListView.EndUpdate();
        }

        // 이벤트 모음
        #region Event User
        private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Writes an in-place edit into the record and the control; it can only fire while
            // editing is enabled.
            try
            {
                ReviewVO result = GetReviewVO(e.Node);
                result.Title = e.Value as string;
                IVIZZARD.UpdateReview(vizzard, result.ID, (string)e.Value);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Rejects an empty title with the resource error text, so the edit is not committed.
            try
            {
                if (string.IsNullOrEmpty((string)e.Value))
                {
                    e.ErrorText = ResourceManager.GetResource("@COMMON_ERRORMESSAGE_NOTEXT", "Empty");
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Applies the node's new check state to its subtree. When several nodes are selected,
            // every selected node and its subtree get the same state, so a multi-selection is
            // shown or hidden together.
            try
            {
                int ID = GetReviewVO(e.Node).ID;
                treeListView.BeginUpdate();
                // Detached while it works so the Checked changes made here are not handled again.
                treeListView.AfterCheckNode -= new NodeEventHandler(this.treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);
                bool bIsChecked = e.Node.Checked;
                UpdateShow(e.Node, e.Node.Checked);
                if (treeListView.Selection.Count > 1)
                {
                    for (int i = 0; i < treeListView.Selection.Count; i ++)
                    {
                        treeListView.Selection[i].Checked = bIsChecked;
                        UpdateShow(treeListView.Selection[i], bIsChecked);
                    }

                }
                IVIZZARD.EnableRender(vizzard, true);

                treeListView.AfterCheckNode += new NodeEventHandler(this.treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_AfterExpand(object sender, NodeEventArgs e)
        {
            // Expanded folders switch to image 7; other kinds keep their image.
            try
            {
                if (GetReviewVO(e.Node).Review_Kind == Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 7;
                    e.Node.SelectImageIndex = 7;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_AfterCollapse(object sender, NodeEventArgs e)
        {
            // Collapsed folders return to image 6.
            try
            {
                if (GetReviewVO(e.Node).Review_Kind == Review_Kind.RK_FOLDER)
                {
                    e.Node.ImageIndex = 6;
                    e.Node.SelectImageIndex = 6;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_AfterDragNode(object sender, AfterDragNodeEventArgs e)
        {
            // After a drop, rules out parents that are not folders, moves the dragged item in the
            // control when its parent changed, brings the other selected nodes along behind it,
            // and sends the new order.
            try
            {

                ReviewVO parent = null;
                // A node dropped at the root has no parent record; it is moved to the top level (-1).
                if (e.Node.ParentNode != null)//루트 아이템 이동 시 부모의 정보를 얻을 수 없음
                    parent = GetReviewVO(e.Node.ParentNode);

                ReviewVO review = GetReviewVO(e.Node);

                //측정 폴더 안에 폴더를 옮기는 것에 대한 검증
                if (parent != null && parent.Review_Kind != Review_Kind.RK_FOLDER)
                {
                    // Dropping under a non-folder shows the rule message and rebuilds the tree
                    // from the control, which puts the nodes back where the control has them.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("@MEASURE_MOVERULEMSG", ""), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.ReDraw();

                    return;
                }
                if (e.Node.ParentNode != this.DragParentNode)
                    IVIZZARD.MoveReview(vizzard, review.ID, parent != null ? parent.ID : -1);

                // Other selected nodes are placed right after the dragged one. Example: dragged
                // lands at index 2 with selection [A, dragged, B]: A goes to 2 (dragged shifts to
                // 3) and index becomes 3; at the dragged node index becomes 4; B goes to 4, giving
                // A, dragged, B.
                int index = treeListView.GetNodeIndex(e.Node);
                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    TreeListNode node = treeListView.Selection[i];
                    ReviewVO item = this.GetReviewVO(node);
                    // 이동할 부모가 자식인 경우 이동 불가
                    if (node == e.Node.ParentNode)
                        continue;
                    if (node == e.Node)
                        index = treeListView.GetNodeIndex(e.Node) + 1;
                    else if (node != e.Node)
                    {
                        treeListView.MoveNode(node, e.Node.ParentNode);
                        treeListView.SetNodeIndex(node, index);
                        index++;
                        IVIZZARD.MoveReview(vizzard, item.ID, parent != null ? parent.ID : -1);
                    }

                }

                // 재배치 후 위치값 비교하여 자료 갱신
                this.UpdateReviewSequence();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            try
            {
                // Remembers the starting parent before the tree moves anything, for the parent
                // check after the drop.
                this.DragParentNode = e.Node.ParentNode;
                // 재배치 전 위치값 이미지로
                this.BeforeReviewSequence();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_Click(object sender, EventArgs e)
        {
            // Mirrors the tree selection into the control; a click on empty space clears both
            // selections instead.
            try
            {
                TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
                if (hi.Node == null)
                {
                    ClearSelection();
                    return;
                }

                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.DeselectReviewItemAll(vizzard);


                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    TreeListNode node = treeListView.Selection[i];
                    ReviewVO tmp = GetReviewVO(node);
                    int id = GetReviewVO(node).ID;

                    // When any selected node is a folder, rendering comes back on and the method
                    // returns; items added before it stay selected in the control and the clicked
                    // node is not added.
                    if (tmp.Review_Kind == Review_Kind.RK_FOLDER)
                    {
                        IVIZZARD.EnableRender(vizzard, true);
                        return;
                    }
                    else
                        IVIZZARD.AddSelectedReviewItem(vizzard, id);
                }

                ReviewVO item = GetReviewVO(hi.Node);
                // The clicked node is added after the loop even if it was already part of the
                // selection.
                IVIZZARD.AddSelectedReviewItem(vizzard, item.ID);

                IVIZZARD.EnableRender(vizzard, true);
                if (item is CircleCenterMeasureReview && string.IsNullOrEmpty(((CircleCenterMeasureReview)item).HoleCenterPrefix) == false)
                    treeListView.OptionsBehavior.Editable = false;
        
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_DoubleClick(object sender, EventArgs e)
        {
            // Selects the double-clicked item in the control through SetSeletedReviewItem; an
            // empty spot clears the selection.
            try
            {
                treeListView.OptionsBehavior.Editable = false;
                TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
                if (hi.Node == null)
                {
                    ClearSelection();
                    return;
                }

                ReviewVO item = GetReviewVO(hi.Node);
                IVIZZARD.SetSeletedReviewItem(vizzard, item.ID);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        #endregion
        #region 컨텍스트메뉴

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Records the node under the mouse in seletedNode for the menu handlers, then hides
            // every item and shows only those that fit.
            TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
            seletedNode = hi.Node;
            
            ReviewVO item = null;
            if(seletedNode != null)
                item = GetReviewVO(seletedNode);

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
            tmHoleEditor.Visible = false;
            tmOption.Visible = false;


            // Over empty space the menu offers tree-wide actions: add folder, sort, delete all,
            // show all and hide all.
            if (hi.Node == null)
            {
                tmAddFolder.Visible = true;
                tmSort.Visible = true;
                tmAllDelete.Visible = true;
                tmAllShow.Visible = true;
                tmAllHide.Visible = true;
            }
            else
            {
                // 선택이 되어 있다면
                if (treeListView.Selection.Count > 1)
                {
                    // With several nodes selected, delete, show and hide are offered; the hole
                    // editor appears only when every selected node is a folder.
                    tmDelete.Visible = true;
                    tmShow.Visible = true;
                    tmHide.Visible = true;

                    {
                        int FolderCount = 0;



                        for (int i = 0; i < treeListView.Selection.Count; i++)
                        {
                            TreeListNode node = treeListView.Selection[i];
                            ReviewVO tmp = GetReviewVO(node);
                            if (tmp.Review_Kind == Review_Kind.RK_FOLDER)
                                FolderCount++;
                        }
                        if (treeListView.Selection.Count == FolderCount)
                        {
                            tmHoleEditor.Visible = true;
                        }
                    }
                }
                else
                {
                    // With at most one node selected, the menu follows the node under the mouse;
                    // its record is assumed non-null here.
                    if (item.Review_Kind == Review_Kind.RK_FOLDER)             // 폴더라면
                    {
                        tmAddFolder.Visible = true;
                        tmReName.Visible = true;
                        tmDelete.Visible = true;
                        tmHoleEditor.Visible = true;
                    }
                    else
                    {
                        tmReName.Visible = true;
                        tmOption.Visible = true;

                        // 홀 좌표 포인트는 이름 변경 불가.
                        if (item is CircleCenterMeasureReview && string.IsNullOrEmpty(((CircleCenterMeasureReview)item).HoleCenterPrefix) == false)
                            tmReName.Visible = false;

                        tmDelete.Visible = true;
                        tmShow.Visible = true;
                        tmHide.Visible = true;
                    }

                }
            }
        }

        private void tmAddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // The new folder goes inside seletedNode only when that node is a folder;
                // otherwise 0 is passed as the parent and the node is appended at the top level.
                TreeListNode node = null;
                ReviewVO review = null;

                if (seletedNode != null)
                {
                    review = GetReviewVO(seletedNode);
                    if (review.Review_Kind == Review_Kind.RK_FOLDER)
                        node = seletedNode;
                }

                string title = this.GetNewBoxFolderName();
                int nID = IVIZZARD.AddReviewFolder(vizzard, title, node == null ? 0 : review.ID,FolderKind.MeasureView);
                // When the first AddReviewFolder call returns 0, the folder is requested again and
                // the review with ID 0 is deleted.
                if (nID == 0)
                {
                    nID = IVIZZARD.AddReviewFolder(vizzard, title, node == null ? 0 : review.ID, FolderKind.MeasureView);
                    IVIZZARD.DeleteReview(vizzard, 0);
                }

                // The node and record are added locally instead of through ReDraw, checked, given
                // the closed-folder image and selected; the parent folder is expanded so the new
                // folder is visible.
                ReviewVO item = new ReviewVO();
                item.Title = title;
                item.Review_Kind = (Review_Kind)(ushort)Jalrirel.VIZDesign.Data.Boot.ReviewKind.MEASURE_CIRCLE_FOLDER;
                item.ID = nID;

                list.Add(item);

                TreeListNode treeItem = treeListView.AppendNode(new object[] { item.Title }, node, item);
                treeItem.Checked = true;
                treeItem.ImageIndex = 6;
                treeItem.SelectImageIndex = 6;
                treeItem.Selected = true;

                if (node != null)
                    node.ExpandAll();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmSort_Click(object sender, EventArgs e)
        {
            try
            {
                // Sorts every level of the tree, starting from the roots.
                Sorting(treeListView.Nodes);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmAllDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes every node of every kind from the control, children first, then reloads
                // so the tree matches what the control still holds.
                for (int i = treeListView.Nodes.Count - 1; i >= 0; i--)
                    DeleteReviewItem(treeListView.Nodes[i]);

                ReDraw();
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmAddComment_Click(object sender, EventArgs e)
        {
            try
            {
                // The comment is attached to the right-clicked item and tagged with the local
                // machine's host name from Dns.GetHostName.
                ReviewVO result = GetReviewVO(seletedNode);

                FrmCommnent frm = new FrmCommnent();
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                IVIZZARD.AddMarkupComment(vizzard, result.ID, frm.Description, Dns.GetHostName());

                // Raised only after a confirmed dialog, so subscribers can reload the comments of
                // that item.
                if (OnRefreshComments != null)
                    OnRefreshComments(result.ID);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmViewComment_Click(object sender, EventArgs e)
        {
            try
            {
                ReviewVO result = GetReviewVO(seletedNode);

                if (OnRefreshComments != null)
                    OnRefreshComments(result.ID);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmReName_Click(object sender, EventArgs e)
        {
            try
            {
                // Makes the right-clicked node the only selection before opening the same edit
                // dialog used by SelectUpdateReviewItemFromAxtiveX.
                treeListView.Selection.Clear();
                seletedNode.Selected = true;

                ReviewVO result = GetReviewVO(seletedNode);
                UpdateReview(result.ID);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the selection from the last entry back, or the right-clicked node when
                // nothing is selected; each deletion takes the node's subtree with it.
                if (treeListView.Selection.Count > 0)
                {
                    for (int i = treeListView.Selection.Count - 1; i >= 0; i--)
                    {
                        TreeListNode node = treeListView.Selection[i];
                        ReviewVO review = GetReviewVO(node);
                        DeleteReviewItem(node);
                    }
                }
                else
                {
                    DeleteReviewItem(seletedNode);
                }
                IVIZZARD.EnableRender(vizzard, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmHoleEditor_Click(object sender, EventArgs e)
        {
            try
            {
				// Builds hole-editor rows from the direct children of the right-clicked folder
				// only: circle-center items give hole number, diameter and coordinates, and
				// position items give coordinates only. Other kinds and deeper levels are ignored;
				// this local list is not the field of the same name.
				Jalrirel.VIZDesign.Dialogs.frmHoleMeasureEditor frm = new Jalrirel.VIZDesign.Dialogs.frmHoleMeasureEditor();
				List<HoleMeasureVO> list = new List<HoleMeasureVO>();

                // 현재 모델러의 Digit 설정을 가져온다.
                int nDots = App.GetCurrent3DVIZDesignView().measureOption.MeasureFloat;

                for (int i = 0; i < seletedNode.Nodes.Count; i ++)
                {
                    ReviewVO tmp = GetReviewVO(seletedNode.Nodes[i]);
                    if (tmp.Review_Kind== Review_Kind.RK_MEASURE_CIRCLE_CENTER)
                    {
                        if (tmp is CircleCenterMeasureReview)
                        {
                            CircleCenterMeasureReview review = tmp as CircleCenterMeasureReview;
                            // Digit만큼 반올림
                            HoleMeasureVO data = new HoleMeasureVO();
                            data.HoleNo = review.HoleCenterPrefix;
                            data.Diameter = System.Math.Round(review.Diameter, nDots);
                            data.X = System.Math.Round(review.Position.X, nDots);
                            data.TextX = "X=" + System.Math.Round(review.Position.X, nDots).ToString();
                            data.Y = System.Math.Round(review.Position.Y, nDots);
                            data.TextY = "Y=" + System.Math.Round(review.Position.Y, nDots).ToString();
                            data.Z = System.Math.Round(review.Position.Z, nDots);
                            data.TextZ = "Z=" + System.Math.Round(review.Position.Z, nDots).ToString();

                            list.Add(data);
                        }
                    }
                    else if (tmp.Review_Kind == Review_Kind.RK_MEASURE_POS)
                    {
                            PositionMeasureReview review = tmp as PositionMeasureReview;
                            // Digit만큼 반올림
                            HoleMeasureVO data = new HoleMeasureVO();
                            data.X = System.Math.Round(review.Position.X, nDots);
                            data.TextX = "X=" + System.Math.Round(review.Position.X, nDots).ToString();
                            data.Y = System.Math.Round(review.Position.Y, nDots);
                            data.TextY = "Y=" + System.Math.Round(review.Position.Y, nDots).ToString();
                            data.Z = System.Math.Round(review.Position.Z, nDots);
                            data.TextZ = "Z=" + System.Math.Round(review.Position.Z, nDots).ToString();

                            list.Add(data);
                    }
                }
				
				frm.SetList(list);
				frm.ShowDialog();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows each selected node and its whole subtree, with rendering and the check
                // handler paused as in NoteShowHide.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(this.treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);
                for (int i = 0; i < treeListView.Selection.Count; i++)
                    UpdateShow(treeListView.Selection[i], true);

                IVIZZARD.EnableRender(vizzard, true);

                treeListView.AfterCheckNode += new NodeEventHandler(this.treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmHide_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides each selected node and its whole subtree under the same guards.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(this.treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);
                for (int i = 0; i < treeListView.Selection.Count; i++)
                    UpdateShow(treeListView.Selection[i], false);

                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(this.treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmAllShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows every top-level node and all its descendants.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(this.treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);
                for (int i = 0; i < treeListView.Nodes.Count; i++)
                    UpdateShow(treeListView.Nodes[i], true);

                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(this.treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmAllHide_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides every top-level node and all its descendants.
                treeListView.BeginUpdate();
                treeListView.AfterCheckNode -= new NodeEventHandler(this.treeListView_AfterCheckNode);
                IVIZZARD.EnableRender(vizzard, false);
                for (int i = 0; i < treeListView.Nodes.Count; i++)
                    UpdateShow(treeListView.Nodes[i], false);

                IVIZZARD.EnableRender(vizzard, true);
                treeListView.AfterCheckNode += new NodeEventHandler(this.treeListView_AfterCheckNode);
                treeListView.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmOption_Click(object sender, EventArgs e)
        {
            try
            {
                // Narrows the selection to the right-clicked node so SelectReviewOption loads that
                // item's options.
                treeListView.Selection.Clear();
                seletedNode.Selected = true;
                this.SelectReviewOption();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void SelectReviewOption()
        {
            // Loads the options of the first selected non-folder item, then opens the option
            // dialog; if every selected node is a folder, the dialog opens without loading any
            // item, and with no selection nothing happens.
            if (treeListView.Selection.Count > 0)
            {
                for (int i = 0; i < treeListView.Selection.Count; i++)
                {
                    TreeListNode node = treeListView.Selection[i];
                    ReviewVO tmp = GetReviewVO(node);
                    if (tmp.Review_Kind != Review_Kind.RK_FOLDER)
                    {
                        App.GetCurrent3DVIZDesignView().measureOption.GetMesasureOption(tmp.ID);
                        break;
                    }
                }

                App.GetCurrent3DVIZDesignView().measureOption.FrmShowDialog();
            }
        }
        #endregion
        // 편집기
        public List<ReviewVO> GetAllCoordMeasure()
        {
            // Results come grouped by kind: positions first, then hole centers, then B/C angles,
            // each in tree order.
            List<ReviewVO> allMeasures = new List<ReviewVO>();
            allMeasures.AddRange(GetCoordMeasure());
            allMeasures.AddRange(GetCircleCenterMeasure());
            allMeasures.AddRange(GetBCAngleMeasure());
            return allMeasures;
        }
        // 좌표 측정 나열
        public List<ReviewVO> GetCoordMeasure()
        {
            var result = new List<ReviewVO>();
            foreach (TreeListNode node in treeListView.Nodes)
            {
                this.GetReviewByFilter(result, node, Review_Kind.RK_MEASURE_POS);
            }
            return result;
        }

        // 원형 측정 (홀좌표편집기에서 사용) 나열
        public List<ReviewVO> GetCircleCenterMeasure()
        {
            var result = new List<ReviewVO>();
            foreach (TreeListNode node in treeListView.Nodes)
            {
                this.GetReviewByFilter(result, node, Review_Kind.RK_MEASURE_CIRCLE_CENTER);
            }
            return result;
        }

        // B/C 각도 측정 (홀좌표편집기에서 사용) 나열
        public List<ReviewVO> GetBCAngleMeasure()
        {
            var result = new List<ReviewVO>();
            foreach (TreeListNode node in treeListView.Nodes)
            {
                this.GetReviewByFilter(result, node, Review_Kind.RK_MEASURE_BC_ANGLE);
            }
            return result;
        }

        /// <summary>
        /// Pre-order collection of records of one kind; a hidden node is skipped along with its
        /// entire subtree, and a node without a record stops that branch.
        /// </summary>
        private void GetReviewByFilter(List<ReviewVO> list, TreeListNode node, Review_Kind reviewType)
        {
            if (node.Visible == false)
                return;

            ReviewVO item = GetReviewVO(node);
            if (item == null)
                return;

            if (item.Review_Kind == reviewType)
                list.Add(item);

            foreach (TreeListNode subNode in node.Nodes)
                this.GetReviewByFilter(list, subNode, reviewType);
        }

        /// <summary>
        /// Consulted by UpdateReview to supply the base ext style for a surface note.
        /// </summary>
        public event GetReviewDelegate OnGetReview;
        public event GetReviewStyleDelegate OnGetMeasureStyle;

        private void treeListView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Delete key removes the selected nodes and their subtrees from the control,
                // from last to first, with rendering paused until all are gone.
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
