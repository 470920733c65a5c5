/*
 * Shows the 3D viewer's section planes and clipping boxes (the AxVIZCore3DM held in vizzard) as a
 * checkable DevExpress tree. It keeps three views in step: the viewer, the flat list of SectionVO
 * records, and the tree nodes whose Tag holds each record. Creation methods ask IVIZZARD for a new
 * ID, build a SectionVO, append a node and call SetSectionVO to read position, direction and title
 * back from the viewer. ReDraw rebuilds list and tree from the viewer's own section list. A box is
 * a parent node with one child per face plane; the children share the parent's ID and are told
 * apart by SubID. Selection, editing and comment display are reported outward through
 * OnEditingSection, OnRefreshComments and OnHideComnments, and vizzard must be assigned before any
 * method that queries the viewer runs.
 */
using AxVIZCore3DMLib;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VIZM.Base;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    /// <summary>
    /// Section Control module
    /// </summary>
    public class SectionControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// VIZM
        /// </summary>
        public AxVIZCore3DM vizzard;

        /// <summary>
        /// Section last clicked, selected or created. Clear and ClearSelection reset it to null,
        /// and it is the record passed to OnEditingSection after a click or a creation.
        /// </summary>
        private SectionVO currentSection;
        public SectionVO CurrenSection
        {
            get
            {
                return currentSection;
            }
            set
            {
                currentSection = value;
            }
        }

        /// <summary>
        /// Flat list of every record the control knows about, box parents and their face children
        /// alike. ReDraw and Clear empty it. The name generators, AllShow's visibility count and
        /// ChangeSubSectionCliping scan it.
        /// </summary>
        public List<SectionVO> list;
        /// <summary>
        /// Node under the mouse when the context menu last opened. The rename, comment and edit
        /// handlers read their target from here rather than from the current selection.
        /// </summary>
        private TreeListNode seletedNode = null;

        /// <summary>
        /// Designer container that owns the context menu and the image collection, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList treeListView;
        /// <summary>
        /// Node icons by index, as keyed in InitializeComponent: 1 is the box, 2 the single-side
        /// section and 3 the both-sides section. NewNode and ChangeNodeIcon rely on this order.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmNew;
        private System.Windows.Forms.ToolStripMenuItem cmAddComment;
        private System.Windows.Forms.ToolStripMenuItem cmViewCommnent;
        private System.Windows.Forms.ToolStripMenuItem cmReName;
        private System.Windows.Forms.ToolStripMenuItem cmDelete;
        private System.Windows.Forms.ToolStripMenuItem cmEdit;
        private System.Windows.Forms.ToolStripMenuItem cmAllShow;
        private System.Windows.Forms.ToolStripMenuItem cmAllHide;
        private System.Windows.Forms.ToolStripMenuItem cmAllDelete;

        /// <summary>
        /// Replaces the context menu captions with localized text. Until the resource tables are
        /// loaded it returns early and leaves the designer's English captions in place.
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
            {
                return;
            }

            cmNew.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlNew);
            cmAddComment.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlAddComment);
            cmViewCommnent.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlViewComment);
            cmReName.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlRename);
            cmDelete.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlDelete);
            cmEdit.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlEdit);
            cmAllShow.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlViewAll);
            cmAllHide.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlHideAll);
            cmAllDelete.Text = ResourceManager.GetResource(VIZM.Base.Constants.ControlDeleteAll);
        }

        public SectionControl()
        {
            // The list is created before InitializeComponent so no handler wired during setup
            // meets a null list. Init_TreeList then adds the single column that holds the node
            // text.
            list = new List<SectionVO>();
            InitializeComponent();

            Init_TreeList();
        }

        /// <summary>
        /// Adds the one column that holds each node's title and axis text. SetSectionVO writes
        /// node[0], which is this column, and AppendNode in NewNode fills it with the title.
        /// </summary>
        private void Init_TreeList()
        {
            this.treeListView.BeginUpdate();
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = "Section";
            treeListView.Columns[0].VisibleIndex = 0;
            this.treeListView.EndUpdate();
        }

        /// <summary>
        /// 모든 섹션을 초기화한다.
        /// </summary>
        public void Clear()
        {
            // Resets only local state: the viewer's sections are left as they are.
            // DeleteAllSectionNode therefore deletes them in the viewer before calling this.
            CurrenSection = null;
            list.Clear();
            this.treeListView.Nodes.Clear();
        }

        /// <summary>
        /// 모든 섹션을 그린다.
        /// </summary>
        public void ReDraw()
        {
            // BeginUpdate and EndUpdate bracket the whole rebuild, so the tree repaints once at
            // the end instead of once per node.
            this.treeListView.BeginUpdate();
            this.treeListView.Nodes.Clear();
            list.Clear();
            // Each index from 0 to count - 1 is one top-level entry in the viewer. Its ID, read
            // first, is used for every later query about that entry.
            var len = IVIZZARD.GetMultiSectionListCount(vizzard);
            for (int i = 0; i < len; i++)
            {
                var nodeID = IVIZZARD.GetMultiSectionListID(vizzard, i);
                var item = new SectionVO();
                item.ID = nodeID;
                // Type 0 becomes a plain section. Any other value becomes a box parent; types 1
                // and 2 then get six and three face children below.
                var sectionType = IVIZZARD.GetMultiSectionListType(vizzard, i); // 0 : section, 1 : box
                TreeListNode node;
                if (sectionType == 0)
                { //section
                    item.SectionType = SectionType.Section;
                    // GetColumnData splits the viewer's reply into columns. For a plane, columns 0
                    // to 3 are read as title, shown flag, selected flag and clipping type, where
                    // "1" means true. SubID is not set here, so the record keeps its own default.
                    string[] info = IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListPlane(vizzard, item.ID, item.SubID));
                    item.Title = info[0];
                    item.Show = info[1] == "1" ? true : false;
                    item.Select = info[2] == "1" ? true : false;
                    item.ClipingType = (ClipingType)Convert.ToInt32(info[3]);
                }
                else
                {
                    item.SectionType = SectionType.Box;

                    // For a box, column 2 of the box info is taken as the title and column 3 as
                    // the clipping type. The type 1 and 2 branches below overwrite this title with
                    // the localized box caption.
                    string[] info = IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionBoxInfo(vizzard, item.ID));
                    item.Title = info[2];
                    item.Show = true;
                    item.Select = false;
                    item.ClipingType = (ClipingType)Convert.ToInt32(info[3]);
                }
                node = NewNode(null, item);
                node.Selected = item.Select;
                node.Checked = item.Show;
                list.Add(item);
                // For a box parent SetSectionVO returns at once. Only plain sections get their
                // position, direction and node text filled here.
                SetSectionVO(item);
                // Box faces each share the parent's ID and get SubID 0 to 5. Their plane data
                // comes from the same query used for plain sections.
                if (sectionType == 1) //box
                {
                    item.SectionType = SectionType.Box;
                    item.Title = ResourceManager.GetResource("TREENODE_BOX_PART", "Box Part");
                    for (int j = 0; j < 6; j++)
                    {
                        var sub_item = new SectionVO();
                        sub_item.ID = nodeID;
                        sub_item.SubID = (short)j;
                        sub_item.SectionType = SectionType.Section;
                        string[] info = IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListPlane(vizzard, sub_item.ID, sub_item.SubID));
                        sub_item.Title = info[0];
                        sub_item.Show = info[1] == "1" ? true : false;
                        sub_item.Select = info[2] == "1" ? true : false;
                        sub_item.ClipingType = (ClipingType)Convert.ToInt32(info[3]);
                        NewNode(node, sub_item);
                        SetSectionVO(sub_item);
                        list.Add(sub_item);
                        // The parent's check mark ends up equal to the Show flag of the last face
                        // read: j = 5 here, or j = 2 in the three-face branch.
                        node.Checked = sub_item.Show;
                    }
                }
                else if (sectionType == 2)
                {
                    item.SectionType = SectionType.Box;
                    item.Title = ResourceManager.GetResource("TREENODE_BOX_PART", "Box Part");
                    for (int j = 0; j < 3; j++)
                    {
                        var sub_item = new SectionVO();
                        sub_item.ID = nodeID;
                        sub_item.SubID = (short)j;
                        sub_item.SectionType = SectionType.Section;
                        string[] info = IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListPlane(vizzard, sub_item.ID, sub_item.SubID));
                        sub_item.Title = info[0];
                        sub_item.Show = info[1] == "1" ? true : false;
                        sub_item.Select = info[2] == "1" ? true : false;
                        sub_item.ClipingType = (ClipingType)Convert.ToInt32(info[3]);
                        NewNode(node, sub_item);
                        SetSectionVO(sub_item);
                        list.Add(sub_item);
                        node.Checked = sub_item.Show;
                    }
                }
                node.Expanded = true;
            }
            // ClearSelection deselects in the viewer and fires OnEditingSection(false, false,
            // null) and OnHideComnments. After a rebuild nothing is current, even if nodes were
            // marked selected from the viewer's flags.
            ClearSelection();
            this.treeListView.EndUpdate();
        }

        /// <summary>
        /// Reads the center of the plane given by ID and SubID from the viewer and stores its three
        /// coordinates in the record. For example, a reply whose columns are 1.5, 0 and 2 gives
        /// CenterPOSX 1.5, CenterPOSY 0 and CenterPOSZ 2.
        /// </summary>
        public void SetCenterPos(SectionVO vo, bool bCheckChangeValue)
        {
            string[] vStr = IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListCenterPosition(vizzard, vo.ID, vo.SubID));
            float x = Convert.ToSingle(vStr[0]);
            float y = Convert.ToSingle(vStr[1]);
            float z = Convert.ToSingle(vStr[2]);
            if (vo.CenterPOSX != x)
            {
                vo.CenterPOSX = x;
            }
            if (vo.CenterPOSY != y)
            {
                vo.CenterPOSY = y;
            }
            if (vo.CenterPOSZ != z)
            {
                vo.CenterPOSZ = z;
            }
        }

        /// <summary>
        /// Refreshes each face of a box. It finds the box's node by record reference, then reruns
        /// SetSectionVO on every child's record so their node texts show current positions. It
        /// returns quietly when the record has no node.
        /// </summary>
        public void UpdateBox(SectionVO vo)
        {
            var node = GetTreeNode(vo);
            if (node == null)
            {
                return;
            }
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                var box_vo = GetSectionVO(node.Nodes[i]);
                SetSectionVO(box_vo);
            }
        }

        /// <summary>
        /// Builds the text shown after a node's title. It picks a direction label based on the kind
        /// of record, then, for nDirection 0 to 5, appends the matching center coordinate with
        /// three decimals.
        /// </summary>
        public string GetAxisStr(SectionVO vo)
        {
            string axis = string.Empty;
            // Box faces (SubID not -1) use the localized side names. Top-level sections choose
            // labels by clipping type in the branches below.
            if (vo.SubID != -1)
            {
                switch (vo.nDirection)
                {
                    case 0:
                        axis = ResourceManager.GetResource("VALUE_UP_SIDE", "Up Side");
                        break;
                    case 1:
                        axis = ResourceManager.GetResource("VALUE_UP_SIDE_MIRROR", "Up Side Mirror");
                        break;
                    case 2:
                        axis = ResourceManager.GetResource("VALUE_FRONT_SIDE", "Front Side");
                        break;
                    case 3:
                        axis = ResourceManager.GetResource("VALUE_UP_SIDE_MIRROR", "Up Side Mirror");
                        break;
                    case 4:
                        axis = ResourceManager.GetResource("VALUE_RIGHT_SIDE", "Right Side");
                        break;
                    case 5:
                        axis = ResourceManager.GetResource("VALUE_FRONT_SIDE_MIRROR", "Front Side Mirror");
                        break;
                    case 6:
                        axis = "Free";
                        break;
                    default:
                        break;
                }
            }
            else if (vo.ClipingType == ClipingType.BothSidesCliping)
            {
                // Both-sides sections take their label from CurrentDirection() rather than
                // nDirection, and only the values 0 to 3 get a label; any other value leaves the
                // label empty.
                switch (vo.CurrentDirection())
                {
                    case 0:
                        axis = "Axis X(-)";
                        break;
                    case 1:
                        axis = "Axis X(+)";
                        break;
                    case 2:
                        axis = "Axis Z(-)";
                        break;
                    case 3:
                        axis = "Axis Z(+)";
                        break;
                    default:
                        break;
                }
            }
            else if (vo.ClipingType == ClipingType.SingleCliping)
            {
                // Single-side sections get the key strings such as UWORKPLANE_AXISXM exactly as
                // written, without a ResourceManager lookup.
                switch (vo.nDirection)
                {
                    case 0:
                        axis = "UWORKPLANE_AXISXM";
                        break;
                    case 1:
                        axis = "UWORKPLANE_AXISXP";
                        break;
                    case 2:
                        axis = "UWORKPLANE_AXISYM";
                        break;
                    case 3:
                        axis = "UWORKPLANE_AXISYP";
                        break;
                    case 4:
                        axis = "UWORKPLANE_AXISZM";
                        break;
                    case 5:
                        axis = "UWORKPLANE_AXISZP";
                        break;
                    case 6:
                        axis = "Free";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Any other clipping type maps each pair of directions to one axis name, so 0 and
                // 1 both read Axis X.
                switch (vo.nDirection)
                {
                    case 0:
                        axis = "Axis X";
                        break;
                    case 1:
                        axis = "Axis X";
                        break;
                    case 2:
                        axis = "Axis Y";
                        break;
                    case 3:
                        axis = "Axis Y";
                        break;
                    case 4:
                        axis = "Axis Z";
                        break;
                    case 5:
                        axis = "Axis Z";
                        break;
                    case 6:
                        axis = "Free";
                        break;
                    default:
                        break;
                }
            }

            // Direction pairs 0/1, 2/3 and 4/5 append the X, Y and Z center respectively; 6 and
            // any other value append nothing. For example, a face with nDirection 2 and CenterPOSY
            // 12.5, using the default resource text, gives "Front Side 12.500".
            switch (vo.nDirection)
            {
                case 0:
                    axis += " " + vo.CenterPOSX.ToString("0.000");
                    break;
                case 1:
                    axis += " " + vo.CenterPOSX.ToString("0.000");
                    break;
                case 2:
                    axis += " " + vo.CenterPOSY.ToString("0.000");
                    break;
                case 3:
                    axis += " " + vo.CenterPOSY.ToString("0.000");
                    break;
                case 4:
                    axis += " " + vo.CenterPOSZ.ToString("0.000");
                    break;
                case 5:
                    axis += " " + vo.CenterPOSZ.ToString("0.000");
                    break;
                default:
                    break;
            }
            return axis;
        }

        /// <summary>
        /// Brings one plane record in line with the viewer and rewrites its node text. Box parents
        /// are skipped; their text is set directly by their callers.
        /// </summary>
        public void SetSectionVO(SectionVO vo)
        {
            if (vo.SectionType == SectionType.Box)
            {
                return;
            }


            // The center is read first because GetAxisStr below appends one of its coordinates.
            SetCenterPos(vo, true);
            // OnlyFree records are forced to direction 6, which GetAxisStr labels Free and adds no
            // coordinate for. All other records ask the viewer for their direction.
            if (vo.OnlyFree)
            {
                vo.nDirection = 6;
            }
            else
            {
                vo.nDirection = IVIZZARD.GetMultiSectionListDirection(vizzard, vo.ID, vo.SubID);
            }

            // A missing title, or one longer than 20 characters, is replaced by the next free
            // numbered section name and written back to the viewer. NewSection sets no title, so
            // its records get their names here.
            if (vo.Title == null || vo.Title.Length > 20)
            {
                vo.Title = GetNewSectionName();
                IVIZZARD.UpdateSectionName(vizzard, vo.ID, vo.SubID, vo.Title);
            }

            string axis = GetAxisStr(vo);
            ChangeNodeIcon(vo);
            var node = GetTreeNode(vo);
            if (node != null)
            {
                // The node text is the title, a space and the axis text; for example "Section2"
                // with the axis text "Axis Z 4.000" becomes "Section2 Axis Z 4.000".
                node[0] = vo.Title + " " + axis;
            }
        }

        /// <summary>
        /// Finds the highest number n among top-level titles that start with the localized section
        /// word followed by 1 to 4 digits, and returns the word with n + 1. For example, Section1,
        /// Section3 and Section10 give Section11; if nothing matches, the result is Section1.
        /// </summary>
        private string GetNewSectionName()
        {
            int maxNum = 0;
            for (int i = 0; i < list.Count; i++)
            {
                // Box faces are skipped, so their own Section1 to Section6 titles do not raise the
                // number.
                if (list[i].SubID == -1)
                {
                    string pattern = "^" + ResourceManager.GetResource("TREENODE_SECTION", "Section") + @"\d{1,4}";
                    string title = list[i].Title;
                    if (Regex.IsMatch(title, pattern))
                    {
                        int num;
                        // The whole remainder after removing the word is parsed, so a title such
                        // as Section3x matches the pattern but fails to parse and counts as 0.
                        int.TryParse(title.Replace(ResourceManager.GetResource("TREENODE_SECTION", "Section"), ""), out num);
                        if (maxNum < num)
                        {
                            maxNum = num;
                        }
                    }
                }
            }
            return ResourceManager.GetResource("TREENODE_SECTION", "Section") + Convert.ToInt32(maxNum + 1);
        }
        /// <summary>
        /// Uses the same numbering rule as GetNewSectionName, but with the localized box caption,
        /// and it scans every record, faces included.
        /// </summary>
        private string GetNewBoxSectionName()
        {
            int maxNum = 0;
            for (int i = 0; i < list.Count; i++)
            {
                string pattern = "^" + ResourceManager.GetResource("TREENODE_BOX_PART", "Box Part") + @"\d{1,4}";
                string title = list[i].Title;
                if (Regex.IsMatch(title, pattern))
                {
                    int num;
                    int.TryParse(title.Replace(ResourceManager.GetResource("TREENODE_BOX_PART", "Box Part"), ""), out num);
                    if (maxNum < num)
                    {
                        maxNum = num;
                    }
                }
            }
            return ResourceManager.GetResource("TREENODE_BOX_PART", "Box Part") + Convert.ToInt32(maxNum + 1).ToString("");
        }

        /// <summary>
        /// Creates one plane in the viewer, either from a part selection or directly. On success it
        /// adds the plane as a selected, checked top-level node that becomes CurrenSection. A
        /// negative ID means creation failed: nothing changes except that the tree update is
        /// closed.
        /// </summary>
        public void NewSection(bool bSelectPart, bool bChangeClipping)
        {
            this.treeListView.BeginUpdate();

            int newID = -1;
            if (bSelectPart)
            {
                newID = IVIZZARD.CreateMultiSectionListWithPartSelection(vizzard, 0);
            }
            else
            {
                newID = IVIZZARD.CreateMultiSectionList(vizzard, 0, false);
            }
            if (newID < 0)
            {
                this.treeListView.EndUpdate();
                return;
            }
            var item = new SectionVO();
            item.ID = newID;
            item.SectionType = SectionType.Section;
            // ClearSelection runs before the node is added, so only the new node ends up selected.
            // It also fires OnEditingSection(false, ...) before the final OnEditingSection(true,
            // ...) below.
            ClearSelection();
            TreeListNode node = NewNode(null, item);
            node.Selected = true;
            node.Checked = true;
            // SetSectionVO gives the untitled record its generated name and node text. That name
            // is then sent to the viewer again after the selection.
            SetSectionVO(item);
            CurrenSection = item;
            IVIZZARD.SelectMultiSectionList(vizzard, item.ID, item.SubID);
            IVIZZARD.UpdateSectionName(vizzard, item.ID, item.SubID, item.Title);

            // The record joins the list only after it has been named, so GetNewSectionName never
            // reads its null title.
            list.Add(item);
            this.treeListView.EndUpdate();

            // bChangeClipping is passed on as the second argument of OnEditingSection; the menu's
            // New item passes true.
            if (OnEditingSection != null)
            {
                OnEditingSection(true, bChangeClipping, CurrenSection);
            }
        }

        /// <summary>
        /// Passes nCnt, fSectionDis, bSectionEnd and nAxisIndex to the viewer in a single call,
        /// then adds each returned ID as its own top-level node. Rendering is switched off for the
        /// whole batch and switched back on at the end.
        /// </summary>
        public void NewMultiSection(int nCnt, float fSectionDis, bool bSectionEnd, int nAxisIndex)
        {
            this.treeListView.BeginUpdate();

            IVIZZARD.EnableRender(vizzard, false);

            string newID = IVIZZARD.CreateMultiSectionLists(vizzard, nCnt, fSectionDis, bSectionEnd, nAxisIndex);
            // An empty reply means no planes were created. Both the tree update and rendering are
            // restored before returning.
            if (newID.Equals(""))
            {
                this.treeListView.EndUpdate();
                IVIZZARD.EnableRender(vizzard, true);
                return;
            }

            // The reply is split into ID columns. Each loop pass clears the selection and selects
            // its new node, so after the loop only the last plane created is selected and current.
            string[] idList = IVIZZARD.GetColumnData(newID);
            for (int idx = 0; idx < idList.Length; idx++)
            {
                var item = new SectionVO();
                item.ID = Convert.ToInt32(idList[idx]);
                item.SectionType = SectionType.Section;
                ClearSelection();
                TreeListNode node = NewNode(null, item);
                node.Selected = true;
                node.Checked = true;
                SetSectionVO(item);
                CurrenSection = item;
                IVIZZARD.SelectMultiSectionList(vizzard, item.ID, item.SubID);
                IVIZZARD.UpdateSectionName(vizzard, item.ID, item.SubID, item.Title);

                list.Add(item);
            }
            this.treeListView.EndUpdate();

            IVIZZARD.EnableRender(vizzard, true);

            if (OnEditingSection != null)
            {
                OnEditingSection(true, false, CurrenSection);
            }
        }


        /// <summary>
        /// Counts checked top-level entries against a budget of six: each single-side section with
        /// SubID -1 counts 1, and each box counts 6. When the total reaches six, every top-level
        /// entry that is neither a single-side nor a both-sides section is hidden in the tree, in
        /// its record and in the viewer, and a hidden box also unchecks its faces. For example, one
        /// checked box alone already totals 6.
        /// </summary>
        private void CheckCliping()
        {
            int count = 0;
            for (int i = 0; i < this.treeListView.Nodes.Count; i++)
            {
                var node = this.treeListView.Nodes[i];
                if (node.Checked)
                {
                    SectionVO vo = GetSectionVO(node);
                    if (vo.SectionType == SectionType.Section && vo.ClipingType == ClipingType.SingleCliping && vo.SubID == -1)
                    {
                        count++;
                    }
                    else if (vo.SectionType == SectionType.Box)
                    {
                        count += 6;
                    }
                }
            }

            if (count >= 6)
            {
                for (int i = 0; i < this.treeListView.Nodes.Count; i++)
                {
                    SectionVO vo = GetSectionVO(this.treeListView.Nodes[i]);
                    if (vo.SectionType != SectionType.Section || vo.ClipingType != ClipingType.SingleCliping)
                    {
                        if (vo.SectionType != SectionType.Section || vo.ClipingType != ClipingType.BothSidesCliping)
                        {
                            vo.Show = false;
                            this.treeListView.Nodes[i].Checked = false;
                            IVIZZARD.ShowMultiSectionList(vizzard, vo.ID, vo.SubID, false);
                            if (vo.SectionType == SectionType.Box)
                            {
                                for (int j = 0; j < this.treeListView.Nodes[i].Nodes.Count; j++)
                                {
                                    this.treeListView.Nodes[i].Nodes[j].Checked = false;
                                    GetSectionVO(this.treeListView.Nodes[i].Nodes[j]).Show = false;
                                }
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Calls CheckCliping to free the budget, then creates a box in the viewer by passing 4
        /// (NewBox passes 3) and adds it with three single-side faces titled Section1 to Section3.
        /// A -1 from the viewer shows the overflow message and returns null.
        /// </summary>
        public SectionVO NewInnerBox()
        {
            this.treeListView.BeginUpdate();
            CheckCliping();
            int id = IVIZZARD.CreateMultiSectionList(vizzard, 4, false);
            if (id == -1)
            {
                this.treeListView.EndUpdate();
                ShowOverflowMessageBox();
                return null;
            }
            var item = new SectionVO();
            item.ID = id;
            item.SectionType = SectionType.Box;
            item.Title = ResourceManager.GetResource("COMMON_ENGLISH_INNER", "Inner");
            item.ClipingType = ClipingType.SingleCliping;
            // The parent's title is sent to the viewer before its node is added. Each face's title
            // is sent the same way inside the loop, before SetSectionVO reads its position and
            // direction.
            IVIZZARD.UpdateSectionName(vizzard, item.ID, item.SubID, item.Title);
            TreeListNode node = NewNode(null, item);
            list.Add(item);
            for (int i = 0; i < 3; i++)
            {
                var sub_item = new SectionVO();
                sub_item.ID = id;
                sub_item.SubID = (short)i;
                sub_item.SectionType = SectionType.Section;
                sub_item.ClipingType = ClipingType.SingleCliping;
                sub_item.Title = ResourceManager.GetResource("TREENODE_SECTION", "Section") + (i + 1).ToString();
                IVIZZARD.UpdateSectionName(vizzard, sub_item.ID, sub_item.SubID, sub_item.Title);
                TreeListNode sub_node = NewNode(node, sub_item);
                sub_node.Checked = true;
                SetSectionVO(sub_item);
                list.Add(sub_item);
            }
            ClearSelection();
            node.Selected = true;
            node.Checked = true;
            node.Expanded = true;
            this.treeListView.EndUpdate();
            if (item != null)
            {
                CurrenSection = item;
                if (OnEditingSection != null)
                {
                    OnEditingSection(true, false, CurrenSection);
                }
            }
            return item;
        }

        /// <summary>
        /// Works like NewInnerBox, but passes 3 and bSelectPart to the viewer, uses the box caption
        /// as the title, and builds six faces with SubID 0 to 5.
        /// </summary>
        public SectionVO NewBox(bool bSelectPart)
        {
            this.treeListView.BeginUpdate();
            CheckCliping();
            int id = -1;
            id = IVIZZARD.CreateMultiSectionList(vizzard, 3, bSelectPart);

            if (id == -1)
            {
                this.treeListView.EndUpdate();
                ShowOverflowMessageBox();
                return null;
            }
            var item = new SectionVO();
            item.ID = id;
            item.SectionType = SectionType.Box;
            item.Title = ResourceManager.GetResource("TREENODE_BOX_PART", "Box Part");
            item.ClipingType = ClipingType.SingleCliping;
            IVIZZARD.UpdateSectionName(vizzard, item.ID, item.SubID, item.Title);
            TreeListNode node = NewNode(null, item);
            list.Add(item);
            for (int i = 0; i < 6; i++)
            {
                var sub_item = new SectionVO();
                sub_item.ID = id;
                sub_item.SubID = (short)i;
                sub_item.SectionType = SectionType.Section;
                sub_item.ClipingType = ClipingType.SingleCliping;
                sub_item.Title = ResourceManager.GetResource("TREENODE_SECTION", "Section") + (i + 1).ToString();
                IVIZZARD.UpdateSectionName(vizzard, sub_item.ID, sub_item.SubID, sub_item.Title);
                TreeListNode sub_node = NewNode(node, sub_item);
                sub_node.Checked = true;
                SetSectionVO(sub_item);
                list.Add(sub_item);
            }
            ClearSelection();
            node.Selected = true;
            node.Checked = true;
            node.Expanded = true;
            this.treeListView.EndUpdate();
            if (item != null)
            {
                CurrenSection = item;
                if (OnEditingSection != null)
                {
                    OnEditingSection(true, false, CurrenSection);
                }
            }
            return item;
        }
        public void DeleteAllSectionNode()
        {
            // Removes every section in the viewer first, then empties list and tree. The final
            // ClearSelection deselects in the viewer and tells listeners that nothing is being
            // edited.
            IVIZZARD.DeleteMultiSectionListAll(vizzard);
            Clear();
            ClearSelection();
        }
        /// <summary>
        /// Deletes the section of every selected node from the viewer, then rebuilds with ReDraw,
        /// which reloads the list from the viewer. DeleteMultiSectionList takes only the ID, so a
        /// selected face is deleted by its box's ID.
        /// </summary>
        public void DeleteSelectionSectionNode()
        {
            IVIZZARD.EnableRender(vizzard, false);
            for (int idx = treeListView.Selection.Count - 1; idx >= 0; idx--)
            {
                SectionVO vo = GetSectionVO(treeListView.Selection[idx]);
                list.Remove(vo);
                IVIZZARD.DeleteMultiSectionList(vizzard, vo.ID);
            }
            IVIZZARD.EnableRender(vizzard, true);

            ReDraw();
        }
        /// <summary>
        /// Copies vo's clipping type onto every record with the same ID, which covers a box parent
        /// and all of its faces.
        /// </summary>
        public void ChangeSubSectionCliping(SectionVO vo)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ID == vo.ID)
                {
                    list[i].ClipingType = vo.ClipingType;
                }
            }
        }

        /// <summary>
        /// Weighs records like CheckCliping does (a top-level single-side section counts 1, a box
        /// counts 6) but counts them whether shown or hidden. Above six it only shows the overflow
        /// message. Otherwise it shows everything in the viewer via -1, -1 and checks every node.
        /// For example, one box plus one single-side section totals 7 and is refused, while one box
        /// alone totals 6 and is allowed.
        /// </summary>
        public void AllShow()
        {
            int count = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].SectionType == SectionType.Section && list[i].ClipingType == ClipingType.SingleCliping && list[i].SubID == -1)
                {
                    count++;
                }
                if (list[i].SectionType == SectionType.Box)
                {
                    count += 6;
                }
            }
            if (count > 6)
            {
                ShowOverflowMessageBox();
                return;
            }

            IVIZZARD.ShowMultiSectionList(vizzard, -1, -1, true);
            for (int i = 0; i < this.treeListView.Nodes.Count; i++)
            {
                this.treeListView.Nodes[i].Checked = true;
                if (GetSectionVO(this.treeListView.Nodes[i]).SectionType == SectionType.Box)
                {
                    for (int j = 0; j < this.treeListView.Nodes[i].Nodes.Count; j++)
                    {
                        this.treeListView.Nodes[i].Nodes[j].Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Hides everything in the viewer via -1, -1 and clears both the check marks and the Show
        /// flags of every top-level node and box face. No count limit applies here.
        /// </summary>
        public void AllHide()
        {
            IVIZZARD.ShowMultiSectionList(vizzard, -1, -1, false);
            for (int i = 0; i < this.treeListView.Nodes.Count; i++)
            {
                this.treeListView.Nodes[i].Checked = false;
                SectionVO vo = GetSectionVO(this.treeListView.Nodes[i]);
                vo.Show = false;
                if (vo.SectionType == SectionType.Box)
                {
                    for (int j = 0; j < this.treeListView.Nodes[i].Nodes.Count; j++)
                    {
                        this.treeListView.Nodes[i].Nodes[j].Checked = false;
                        GetSectionVO(this.treeListView.Nodes[i].Nodes[j]).Show = false;
                    }
                }
            }
        }

        /// <summary>
        /// Besides deselecting in the viewer and the tree, this notifies listeners. ReDraw and the
        /// creation methods therefore trigger OnEditingSection(false, false, null) and
        /// OnHideComnments on every call.
        /// </summary>
        private void ClearSelection()
        {
            IVIZZARD.DeselectMultiSectionList(vizzard);
            CurrenSection = null;
            this.treeListView.Selection.Clear();
            if (OnEditingSection != null)
            {
                OnEditingSection(false, false, null);
            }
            if (OnHideComnments != null)
            {
                OnHideComnments();
            }
        }

        /// <summary>
        /// Depth-first search for the node whose Tag is this exact record (reference equality). It
        /// returns the first hit, or null if no node holds the record.
        /// </summary>
        private TreeListNode GetTreeNode(SectionVO sec)
        {
            foreach (TreeListNode node in this.treeListView.Nodes)
            {
                if (GetSectionVO(node) == sec)
                {
                    return node;
                }
                TreeListNode result = GetTreeNode(node, sec);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Recursive step of the record search, covering the children of parentNode at every depth.
        /// </summary>
        private TreeListNode GetTreeNode(TreeListNode parentNode, SectionVO sec)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (GetSectionVO(node) == sec)
                {
                    return node;
                }
                TreeListNode result = GetTreeNode(node, sec);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets a plane's icon from its clipping type: 2 for single-side, 3 for anything else. Box
        /// parents and records without a node are left unchanged.
        /// </summary>
        public void ChangeNodeIcon(SectionVO item)
        {
            if (item == null)
            {
                return;
            }
            if (item.SectionType != SectionType.Section)
            {
                return;
            }
            var node = GetTreeNode(item);
            if (node == null)
            {
                return;
            }
            if (item.ClipingType == ClipingType.SingleCliping)
            {
                node.ImageIndex = 2;
                node.SelectImageIndex = 2;
            }
            else
            {
                node.ImageIndex = 3;
                node.SelectImageIndex = 3;
            }
        }

        private TreeListNode NewNode(TreeListNode ParentNode, SectionVO item)
        {
            // The title becomes the only cell and the record becomes the Tag, which every later
            // GetSectionVO call reads back. A null ParentNode makes the node top-level.
            TreeListNode node = this.treeListView.AppendNode(new object[] { item.Title }, ParentNode, item);
            node.Checked = item.Show;
            node.Selected = item.Select;
            switch (item.SectionType)
            {
                case SectionType.Section:
                    if (item.ClipingType == ClipingType.SingleCliping)
                    {
                        node.ImageIndex = 2;
                        node.SelectImageIndex = 2;
                    }
                    else
                    {
                        node.ImageIndex = 3;
                        node.SelectImageIndex = 3;
                    }
                    break;
                case SectionType.Box:
                    node.ImageIndex = 1;
                    node.SelectImageIndex = 1;
                    break;
                default:
                    break;
            }
            return node;
        }

        /// <summary>
        /// Returns the record stored in a node's Tag, or null for a null node or a Tag of any other
        /// type.
        /// </summary>
        private SectionVO GetSectionVO(TreeListNode node)
        {
            if (node == null)
            {
                return null;
            }
            if (node.Tag is SectionVO)
            {
                return (node.Tag as SectionVO);
            }
            return null;
        }

        private void treeListView_Click(object sender, EventArgs e)
        {
            try
            {
                // Hit-tests the current mouse position. A click on empty space clears the
                // selection; a click on a node makes its record current, selects it in the viewer
                // and raises OnEditingSection(true, false, record).
                var hit = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
                if (hit.Node == null)
                {
                    ClearSelection();
                    return;
                }
                SectionVO item = GetSectionVO(hit.Node);
                CurrenSection = item;

                IVIZZARD.SelectMultiSectionList(vizzard, item.ID, item.SubID);
                if (OnEditingSection != null)
                {
                    OnEditingSection(true, false, CurrenSection);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        /// <summary>
        /// Selects the first node, searching depth first, whose record has this ID. Box faces share
        /// their parent's ID, so the box parent is found before any of its faces.
        /// </summary>
        public void SelectSection(int ID)
        {
            TreeListNode node = GetTreeNode(ID);
            if (node == null)
            {
                return;
            }

            SectionVO item = GetSectionVO(node);
            CurrenSection = item;
            this.treeListView.Selection.Clear();
            node.Selected = true;
            if (OnEditingSection != null)
            {
                OnEditingSection(true, false, CurrenSection);
            }
        }

        /// <summary>
        /// The same depth-first walk as the record search, but matching on ID. It dereferences
        /// GetSectionVO's result directly, so it relies on every node carrying a SectionVO Tag.
        /// </summary>
        private TreeListNode GetTreeNode(int id)
        {
            foreach (TreeListNode node in this.treeListView.Nodes)
            {
                if (GetSectionVO(node).ID == id)
                {
                    return node;
                }
                TreeListNode result = GetTreeNode(node, id);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (GetSectionVO(node).ID == id)
                {
                    return node;
                }
                TreeListNode result = GetTreeNode(node, id);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Handles a check change made by the user. For top-level entries the viewer decides: if
        /// ShowMultiSectionList succeeds, the record (and for a box, all its faces) takes the new
        /// state; if it refuses, the check is reverted and the overflow message appears.
        /// </summary>
        private void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
        {
            try
            {
                SectionVO item = GetSectionVO(e.Node);
                bool newValue = e.Node.Checked;
                // Box faces cannot be toggled on their own: the change is reverted at once and
                // Show is set to the restored state.
                if (item.SubID > -1)
                {
                    e.Node.Checked = !e.Node.Checked;
                    item.Show = e.Node.Checked;
                    return;
                }
                // CheckCliping counts this newly checked box as 6 and so unchecks it along with
                // the other boxes. Its check is therefore set again afterwards.
                if (item.SectionType == SectionType.Box & newValue)
                {
                    CheckCliping();
                    e.Node.Checked = newValue;
                }

                if (IVIZZARD.ShowMultiSectionList(vizzard, item.ID, item.SubID, e.Node.Checked))
                {
                    item.Show = e.Node.Checked;
                    if (item.SectionType == SectionType.Box)
                    {
                        for (int i = 0; i < e.Node.Nodes.Count; i++)
                        {
                            var node = e.Node.Nodes[i];
                            node.Checked = e.Node.Checked;
                            GetSectionVO(node).Show = e.Node.Checked;
                        }
                        // Every record in the list, not only this box's faces, is re-read from the
                        // viewer and has its node text rebuilt.
                        for (int i = 0; i < list.Count; i++)
                        {
                            SetSectionVO(list[i]);
                        }
                    }
                }
                else
                {
                    e.Node.Checked = !e.Node.Checked;
                    item.Show = e.Node.Checked;
                    ShowOverflowMessageBox();
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Copies an edited cell value into the record's title and sends it to the viewer
                // under the record's ID and SubID.
                SectionVO item = GetSectionVO(e.Node);
                item.Title = e.Value as string;
                IVIZZARD.UpdateSectionName(vizzard, item.ID, item.SubID, (string)e.Value);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        private void treeListView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // A null or empty name is rejected with a localized error text, and the edit is
                // marked invalid.
                if (string.IsNullOrEmpty((string)e.Value))
                {
                    e.ErrorText = ResourceManager.GetResource("MESSAGE_NOT_EMPTY_NAMES", "Please enter a proper name.");
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stores the node under the mouse for the menu handlers, then shows items by context.
            // On empty space: New, Show All, Hide All and Delete All. With several nodes selected:
            // only Delete. On a box or a top-level section: Delete and Rename. On a box face: only
            // Rename. Add Comment, View Comment and Edit stay hidden in every case.
            var hit = this.treeListView.CalcHitInfo(this.treeListView.PointToClient(Control.MousePosition));
            seletedNode = hit.Node;
            SectionVO item = null;
            if (seletedNode != null)
            {
                item = GetSectionVO(seletedNode);
            }
            cmNew.Visible = false;
            cmAddComment.Visible = false;
            cmViewCommnent.Visible = false;
            cmReName.Visible = false;
            cmDelete.Visible = false;
            cmEdit.Visible = false;
            cmAllShow.Visible = false;
            cmAllHide.Visible = false;
            cmAllDelete.Visible = false;

            if (hit.Node == null)
            {
                cmNew.Visible = true;
                cmAllShow.Visible = true;
                cmAllHide.Visible = true;
                cmAllDelete.Visible = true;
                return;
            }
            else if (treeListView.Selection.Count > 1)
            {
                cmDelete.Visible = true;
            }
            else if (item.SectionType == SectionType.Box)
            {
                cmDelete.Visible = true;
                cmReName.Visible = true;
            }
            else if (item.SubID == -1)
            {
                cmDelete.Visible = true;
                cmReName.Visible = true;
            }
            else
            {
                cmReName.Visible = true;
            }
        }

        private void cmNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu's New creates a plain section directly, not from a part selection, and
                // passes true as the clipping-change flag.
                NewSection(false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        /// <summary>
        /// Opens the comment dialog for the node the menu was opened on. On OK it stores the
        /// description in the viewer together with the local host name, then raises
        /// OnRefreshComments for that record.
        /// </summary>
        private void cmAddCommnet_Click(object sender, EventArgs e)
        {
            try
            {
                SectionVO item = GetSectionVO(seletedNode);
                FrmCommnent frmAddComment = new FrmCommnent();
                if (frmAddComment.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                IVIZZARD.AddMultiSectionListComment(vizzard, item.ID, item.SubID, frmAddComment.Description, Dns.GetHostName());
                if (OnRefreshComments != null)
                {
                    OnRefreshComments(item);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Raises OnRefreshComments for the node the menu was opened on, without changing the
        /// selection.
        /// </summary>
        private void cmViewCommnent_Click(object sender, EventArgs e)
        {
            try
            {
                SectionVO item = GetSectionVO(seletedNode);
                if (OnRefreshComments != null)
                {
                    OnRefreshComments(item);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Applies the title from the rename dialog. A box parent's node cell is set directly,
        /// because SetSectionVO skips boxes. A plane goes through SetSectionVO, which also replaces
        /// a title over 20 characters with a generated one.
        /// </summary>
        private void cmReName_Click(object sender, EventArgs e)
        {
            try
            {
                SectionVO item = GetSectionVO(seletedNode);
                FrmAttributeMulti frmRename = new FrmAttributeMulti(ResourceManager.GetResource("COMMON_RENAME", "Rename"));
                if (frmRename.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                item.Title = frmRename.Description;
                if (item.SectionType == SectionType.Box)
                {
                    TreeListNode node = GetTreeNode(item);
                    if (node != null)
                    {
                        node.SetValue(0, item.Title);
                    }
                    IVIZZARD.UpdateSectionName(vizzard, item.ID, item.SubID, item.Title);
                }
                else
                {
                    IVIZZARD.UpdateSectionName(vizzard, item.ID, item.SubID, item.Title);
                    SetSectionVO(item);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void cmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the whole current selection, not only the node under the menu.
                DeleteSelectionSectionNode();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Raises OnEditingSection for the menu's node without making it CurrenSection.
        /// </summary>
        private void cmEdit_Click(object sender, EventArgs e)
        {
            try
            {
                SectionVO item = GetSectionVO(seletedNode);
                if (OnEditingSection != null)
                {
                    OnEditingSection(true, false, item);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void cmAllDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes all sections in the viewer and locally.
                DeleteAllSectionNode();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void cmAllShow_Click(object sender, EventArgs e)
        {
            try
            {
                AllShow();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void cmAllHide_Click(object sender, EventArgs e)
        {
            try
            {
                AllHide();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        #region event
        /// <summary>
        /// Raised with the editing state, the clipping-change flag and the record. The values false
        /// and null mean that no section is being edited.
        /// </summary>
        public event Action<bool, bool, SectionVO> OnEditingSection;
        /// <summary>
        /// Raised with the record whose comments should be shown after adding or viewing comments.
        /// </summary>
        public event Action<SectionVO> OnRefreshComments;
        /// <summary>
        /// Raised on every ClearSelection call.
        /// </summary>
        public event Action OnHideComnments;
        #endregion

        /// <summary>
        /// 6개이상 선택되면 Message를 출력.
        /// </summary>
        public void ShowOverflowMessageBox()
        {
            // Shown when AllShow's count goes above six, when the viewer refuses to show a
            // section, or when a box cannot be created. The text and caption fall back to the
            // English defaults when no resource is found.
            XtraMessageBox.Show(ResourceManager.GetResource("MESSAGE_OVER_SELECTED", "6 sections or more have been selected.\r\nPlease hide some sections."), ResourceManager.GetResource("DialogMessage", "Title"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void treeListView_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            try
            {
                // Child nodes, which are box faces, get their check box drawn with
                // ObjectState.Selected; top-level nodes draw their check boxes normally.
                if (e.Node.ParentNode != null)
                {
                    e.ObjectArgs.State = ObjectState.Selected;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void treeListView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Delete key removes every selected section, the same as the Delete menu item.
                if (e.KeyCode == Keys.Delete)
                {
                    DeleteSelectionSectionNode();
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Releases the designer container, which owns the context menu and the image collection,
        /// before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: builds a fill-docked, multi-select tree with check boxes, no column
        /// headers and editing turned off. It attaches the context menu and the image collection
        /// and wires the tree and menu event handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddComment = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewCommnent = new System.Windows.Forms.ToolStripMenuItem();
            this.cmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAllShow = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAllHide = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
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
            this.treeListView.OptionsBehavior.Editable = false;
            this.treeListView.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "Note";
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(300, 478);
            this.treeListView.TabIndex = 2;
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
            this.treeListView.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeListView_CustomDrawNodeCheckBox);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListView_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmNew,
            this.cmAddComment,
            this.cmViewCommnent,
            this.cmReName,
            this.cmDelete,
            this.cmEdit,
            this.cmAllShow,
            this.cmAllHide,
            this.cmAllDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 202);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cmNew
            // 
            this.cmNew.Image = Jalrirel.VIZDesign.Properties.Resources._345_Control_공통_추가_16;
            this.cmNew.Name = "cmNew";
            this.cmNew.Size = new System.Drawing.Size(138, 22);
            this.cmNew.Text = "New";
            this.cmNew.Click += new System.EventHandler(this.cmNew_Click);
            // 
            // cmAddComment
            // 
            this.cmAddComment.Image = Jalrirel.VIZDesign.Properties.Resources._371_Control_공통_주석추가_16;
            this.cmAddComment.Name = "cmAddComment";
            this.cmAddComment.Size = new System.Drawing.Size(138, 22);
            this.cmAddComment.Text = "Add Comment";
            this.cmAddComment.Click += new System.EventHandler(this.cmAddCommnet_Click);
            // 
            // cmViewCommnent
            // 
            this.cmViewCommnent.Image = Jalrirel.VIZDesign.Properties.Resources._372_Control_공통_주석보기_16;
            this.cmViewCommnent.Name = "cmViewCommnent";
            this.cmViewCommnent.Size = new System.Drawing.Size(138, 22);
            this.cmViewCommnent.Text = "View Comment";
            this.cmViewCommnent.Click += new System.EventHandler(this.cmViewCommnent_Click);
            // 
            // cmReName
            // 
            this.cmReName.Image = Jalrirel.VIZDesign.Properties.Resources._370_Control_공통_이름바꾸기_16;
            this.cmReName.Name = "cmReName";
            this.cmReName.Size = new System.Drawing.Size(138, 22);
            this.cmReName.Text = "Rename";
            this.cmReName.Click += new System.EventHandler(this.cmReName_Click);
            // 
            // cmDelete
            // 
            this.cmDelete.Image = Jalrirel.VIZDesign.Properties.Resources._346_Control_공통_삭제_16;
            this.cmDelete.Name = "cmDelete";
            this.cmDelete.Size = new System.Drawing.Size(138, 22);
            this.cmDelete.Text = "Delete";
            this.cmDelete.Click += new System.EventHandler(this.cmDelete_Click);
            // 
            // cmEdit
            // 
            this.cmEdit.Image = Jalrirel.VIZDesign.Properties.Resources._351_Control_공통_편집_16;
            this.cmEdit.Name = "cmEdit";
            this.cmEdit.Size = new System.Drawing.Size(138, 22);
            this.cmEdit.Text = "Edit";
            this.cmEdit.Click += new System.EventHandler(this.cmEdit_Click);
            // 
            // cmAllShow
            // 
            this.cmAllShow.Image = Jalrirel.VIZDesign.Properties.Resources._373_Control_공통_모두보이기_16;
            this.cmAllShow.Name = "cmAllShow";
            this.cmAllShow.Size = new System.Drawing.Size(138, 22);
            this.cmAllShow.Text = "Show All";
            this.cmAllShow.Click += new System.EventHandler(this.cmAllShow_Click);
            // 
            // cmAllHide
            // 
            this.cmAllHide.Image = Jalrirel.VIZDesign.Properties.Resources._374_Control_공통_모두숨기기_16;
            this.cmAllHide.Name = "cmAllHide";
            this.cmAllHide.Size = new System.Drawing.Size(138, 22);
            this.cmAllHide.Text = "Hide All";
            this.cmAllHide.Click += new System.EventHandler(this.cmAllHide_Click);
            // 
            // cmAllDelete
            // 
            this.cmAllDelete.Image = Jalrirel.VIZDesign.Properties.Resources._347_Control_공통_전체삭제_16;
            this.cmAllDelete.Name = "cmAllDelete";
            this.cmAllDelete.Size = new System.Drawing.Size(138, 22);
            this.cmAllDelete.Text = "Delete All";
            this.cmAllDelete.Click += new System.EventHandler(this.cmAllDelete_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "section_16.png");
            this.imageCollection1.Images.SetKeyName(1, "box_16.png");
            this.imageCollection1.Images.SetKeyName(2, "section_16.png");
            this.imageCollection1.Images.SetKeyName(3, "section_both_16.png");
            // 
            // SectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "SectionControl";
            this.Size = new System.Drawing.Size(300, 478);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
