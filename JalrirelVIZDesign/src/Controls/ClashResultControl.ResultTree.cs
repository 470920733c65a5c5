/*
 * Turns clash test results into grouped grid rows and drives the viewer and side panels for the
 * result the user picks. ClashDataAssemblyMapping and its unfiltered counterpart group part-level
 * results by their pair of assembly nodes. SetClashView shows one result through IVIZZARD, fills
 * the two structure trees through SetResultTree, Binding and NewNode, and places the clash point
 * marker. DeleteSelect removes the selected rows from the viewer, the grid list and
 * clashTaskVO.ResultList, lowers the ResultIDs above each deleted one, and rewrites the status
 * label from the fields a, b and c. Every viewer call passes the shared vizzard handle.
 */
using Aspose.Cells;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Groups only the rows that survive the grid's column filter, in the grid's filter and
        /// sort order, into one row per assembly pair. As a side effect it leaves the grid bound to
        /// the ungrouped input list. For example, visible rows (A1,B1), (A1,B2) and (A1,B1) give
        /// two groups, and the first holds two parts.
        /// </summary>
        public List<ClashResultVO> ClashDataAssemblyMapping(List<ClashResultVO> list)
        {
            List<ClashResultVO> lClashResultFilter = new List<ClashResultVO>();
            // The input must be bound and the column filter applied before the visible rows can be
            // read back, so these two calls come before the loop.
            gcClashTestResult.DataSource = list;
            SetColumnFilterInfo();
            // GetRow is given each value returned here as a row handle, so the loop below collects
            // the filtered and sorted rows as ClashResultVO objects.
            int[] tmpValue = GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < tmpValue.Length; i++)
            {
                ClashResultVO result = (ClashResultVO)(gvClashTestResult.GetRow(tmpValue[i]));
                lClashResultFilter.Add(result);
            }
            Dictionary<string, ClashResultVO> dicTmpResult = new Dictionary<string, ClashResultVO>();
            for (int i = 0; i < lClashResultFilter.Count; i++)
            {
                // Parts are grouped by the A and B assembly names joined with "||", so a pair in
                // the other order (B,A) forms a separate group.
                string strKey = string.Format("{0}||{1}", lClashResultFilter[i].AssemblyNodeA, lClashResultFilter[i].AssemblyNodeB);
                if (!dicTmpResult.ContainsKey(strKey))
                {
                    // The group row is a new object and not one of the parts. It starts with only
                    // the two assembly names and an empty part list.
                    ClashResultVO result = new ClashResultVO();
                    result.listPart = new List<ClashResultVO>();
                    result.AssemblyNodeA = lClashResultFilter[i].AssemblyNodeA;
                    result.AssemblyNodeB = lClashResultFilter[i].AssemblyNodeB;
                    dicTmpResult.Add(strKey, result);
                }
                dicTmpResult[strKey].listPart.Add(lClashResultFilter[i]);
            }
            List<ClashResultVO> listResult = new List<ClashResultVO>();
            foreach (KeyValuePair<string, ClashResultVO> keyvalue in dicTmpResult)
            {
                listResult.Add(keyvalue.Value);
            }
            foreach (KeyValuePair<string, ClashResultVO> keyvalue in dicTmpResult)
            {
                // Each group takes its summary fields from the value that GetChildPartData returns
                // for it. Snapshots 5–8 of that value become the group's snapshots 1–4, and
                // Comment2 becomes its Comment.
                ClashResultVO childVO = GetChildPartData(keyvalue.Value);

                keyvalue.Value.SetAssembly(childVO);
                keyvalue.Value.NodeAName = keyvalue.Value.AssemblyNodeA;
                keyvalue.Value.NodeBName = keyvalue.Value.AssemblyNodeB;

                keyvalue.Value.SnapshotPath1 = childVO.SnapshotPath5;
                keyvalue.Value.SnapshotPath2 = childVO.SnapshotPath6;
                keyvalue.Value.SnapshotPath3 = childVO.SnapshotPath7;
                keyvalue.Value.SnapshotPath4 = childVO.SnapshotPath8;

                keyvalue.Value.Comment = childVO.Comment2;
            }
            // The display strings are computed after SetAssembly, so they reflect the group's
            // ResultFlag and ResultType as that call left them.
            for (int i = 0; i < listResult.Count; i++)
            {
                listResult[i].ResultFlagString = GetStrClashResultFlag(listResult[i].ResultFlag);
                listResult[i].ResultTypeString = GetStrClashResultType(listResult[i].ResultType);
            }
            return listResult;
        }

        /// <summary>
        /// Performs the same grouping as ClashDataAssemblyMapping on every item in the list,
        /// without touching the grid, its filter or the display strings. The group rows are new
        /// objects, but their listPart entries are the original part objects, so changing a part
        /// through a group also changes it in the input list.
        /// </summary>
        public List<ClashResultVO> ClashDataAssemblyMappingWidthOutFilter(List<ClashResultVO> list)
        {
            Dictionary<string, ClashResultVO> dicTmpResult = new Dictionary<string, ClashResultVO>();
            for (int i = 0; i < list.Count; i++)
            {
                string strKey = string.Format("{0}||{1}", list[i].AssemblyNodeA, list[i].AssemblyNodeB);
                if (!dicTmpResult.ContainsKey(strKey))
                {
                    ClashResultVO result = new ClashResultVO();
                    result.listPart = new List<ClashResultVO>();
                    result.AssemblyNodeA = list[i].AssemblyNodeA;
                    result.AssemblyNodeB = list[i].AssemblyNodeB;
                    dicTmpResult.Add(strKey, result);
                }
                dicTmpResult[strKey].listPart.Add(list[i]);
            }
            List<ClashResultVO> listResult = new List<ClashResultVO>();
            foreach (KeyValuePair<string, ClashResultVO> keyvalue in dicTmpResult)
            {
                listResult.Add(keyvalue.Value);
            }
            foreach (KeyValuePair<string, ClashResultVO> keyvalue in dicTmpResult)
            {
                ClashResultVO childVO = GetChildPartData(keyvalue.Value);

                keyvalue.Value.SetAssembly(childVO);
                keyvalue.Value.NodeAName = keyvalue.Value.AssemblyNodeA;
                keyvalue.Value.NodeBName = keyvalue.Value.AssemblyNodeB;

                keyvalue.Value.SnapshotPath1 = childVO.SnapshotPath5;
                keyvalue.Value.SnapshotPath2 = childVO.SnapshotPath6;
                keyvalue.Value.SnapshotPath3 = childVO.SnapshotPath7;
                keyvalue.Value.SnapshotPath4 = childVO.SnapshotPath8;

                keyvalue.Value.Comment = childVO.Comment2;
            }
            return listResult;
        }

        /// <summary>
        /// Fills treeList1 from the result's A node and treeList2 from its B node, titling each
        /// group box with the node name. An index of -1 leaves that tree empty. In assembly mode
        /// each tree shows the structure of the node's parent instead, and the box is titled with
        /// the parent's name.
        /// </summary>
        private void SetResultTree(ClashResultVO result, bool bAssemblyUnit)
        {
            this.groupControl1.Text = result.NodeAName;
            int nodeIndex = result.NodeAIndex;
            if (nodeIndex != -1)
            {
                string info = string.Empty;

                if (!bAssemblyUnit)
                {
                    // The structure comes back as one text block. GetRowData splits it into lines,
                    // and each non-empty line is parsed into a NodeVO.
                    info = IVIZZARD.GetObjectStructure(vizzard, nodeIndex);
                }
                else
                {
                    NodeVO assyVO = IVIZZARD.GetNode(vizzard, nodeIndex);
                    NodeVO parentVO = IVIZZARD.GetNode(vizzard, assyVO.ParentIndex);
                    this.groupControl1.Text = parentVO.NodeName;
                    info = IVIZZARD.GetObjectStructure(vizzard, assyVO.ParentIndex);
                }

                string[] lineitem = IVIZZARD.GetRowData(info);
                List<NodeVO> NodeVOList = new List<NodeVO>();
                for (int i = 0; i < lineitem.Length; i++)
                {
                    if (!string.IsNullOrEmpty(lineitem[i]))
                    {
                        NodeVOList.Add(new NodeVO(lineitem[i]));
                    }
                }

                treeList1.Nodes.Clear();
                foreach (NodeVO item in NodeVOList)
                {
                    // Only nodes with ParentIndex -1 become roots. Binding then attaches every
                    // other node under its parent.
                    if (item.ParentIndex == -1)
                    {
                        TreeListNode node = NewNode(treeList1, null, item);
                        Binding(treeList1, node, NodeVOList);
                    }
                }
                treeList1.ExpandAll();
                treeList1.Selection.Clear();
                // After expanding, the first childless node reached by descending through first
                // children is selected. Nothing is selected only when the tree has no nodes.
                TreeListNode LastSelectEventArgs = LastNode(treeList1.Nodes);
                if (LastSelectEventArgs != null)
                {
                    LastSelectEventArgs.Selected = true;
                }
            }
            else
            {
                treeList1.Nodes.Clear();
            }

            this.groupControl2.Text = result.NodeBName;
            nodeIndex = result.NodeBIndex;
            if (nodeIndex != -1)
            {
                string info = string.Empty;
                if (!bAssemblyUnit)
                {
                    info = IVIZZARD.GetObjectStructure(vizzard, nodeIndex);
                }
                else
                {
                    NodeVO assyVO = IVIZZARD.GetNode(vizzard, nodeIndex);
                    NodeVO parentVO = IVIZZARD.GetNode(vizzard, assyVO.ParentIndex);
                    this.groupControl2.Text = parentVO.NodeName;
                    info = IVIZZARD.GetObjectStructure(vizzard, assyVO.ParentIndex);
                }
                string[] lineitem = IVIZZARD.GetRowData(info);
                List<NodeVO> NodeVOList = new List<NodeVO>();
                for (int i = 0; i < lineitem.Length; i++)
                {
                    if (!string.IsNullOrEmpty(lineitem[i]))
                    {
                        NodeVOList.Add(new NodeVO(lineitem[i]));
                    }
                }
                treeList2.Nodes.Clear();
                foreach (NodeVO item in NodeVOList)
                {
                    if (item.ParentIndex == -1)
                    {
                        TreeListNode node = NewNode(treeList2, null, item);
                        Binding(treeList2, node, NodeVOList);
                    }
                }
                treeList2.ExpandAll();
                treeList2.Selection.Clear();
                TreeListNode LastSelectEventArgs = LastNode(treeList2.Nodes);
                if (LastSelectEventArgs != null)
                {
                    LastSelectEventArgs.Selected = true;
                }
            }
            else
            {
                treeList2.Nodes.Clear();
            }

        }

        /// <summary>
        /// Attaches under node every entry whose ParentIndex equals that node's Index, then
        /// recurses into each new child. Every call scans the whole list, and the parent links must
        /// form a tree for the recursion to end.
        /// </summary>
        private void Binding(TreeList treelist, TreeListNode node, List<NodeVO> item)
        {
            // The NodeVO is read back from the node's Tag, where NewNode stored it.
            NodeVO CNTNV = GetNodeVO(node);
            for (int i = 0; i < item.Count; i++)
            {
                if (CNTNV.Index == item[i].ParentIndex)
                {
                    TreeListNode TLN = NewNode(treelist, node, item[i]);
                    if (TLN != null)
                    {
                        Binding(treelist, TLN, item);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a node showing NodeName and keeps the NodeVO as its tag. NODE entries get the
        /// NODE icon, while PART, BODY and NONE get LEAF. A file node then overrides this with FILL
        /// when it is loaded and HALFFILL when it is unloaded. Any other NodeType keeps the tree's
        /// default icon.
        /// </summary>
        private TreeListNode NewNode(TreeList treelist, TreeListNode ParentNode, NodeVO item)
        {
            TreeListNode nnode = treelist.AppendNode(new object[] { item.NodeName }, ParentNode, item);
            switch (item.NodeType)
            {
                case NodeType.NODE:
                    nnode.ImageIndex = (int)TreeImages.NODE;
                    nnode.SelectImageIndex = (int)TreeImages.NODE;
                    break;
                case NodeType.PART:
                    nnode.ImageIndex = (int)TreeImages.LEAF;
                    nnode.SelectImageIndex = (int)TreeImages.LEAF;
                    break;
                case NodeType.BODY:
                    nnode.ImageIndex = (int)TreeImages.LEAF;
                    nnode.SelectImageIndex = (int)TreeImages.LEAF;
                    break;
                case NodeType.NONE:
                    nnode.ImageIndex = (int)TreeImages.LEAF;
                    nnode.SelectImageIndex = (int)TreeImages.LEAF;
                    break;
            }
            if (item.IsFileNode == true && item.IsUnloadedNode == false)
            {
                nnode.ImageIndex = (int)TreeImages.FILL;
                nnode.SelectImageIndex = (int)TreeImages.FILL;
            }
            else if (item.IsFileNode == true && item.IsUnloadedNode == true)
            {
                nnode.ImageIndex = (int)TreeImages.HALFFILL;
                nnode.SelectImageIndex = (int)TreeImages.HALFFILL;
            }
            return nnode;
        }

        /// <summary>
        /// Returns null when the Tag holds anything other than a NodeVO, including when the Tag is
        /// null.
        /// </summary>
        private NodeVO GetNodeVO(TreeListNode node)
        {
            if (node.Tag is NodeVO)
            {
                return (NodeVO)node.Tag;
            }
            return null;
        }

        /// <summary>
        /// Despite its name, this returns the first leaf in depth-first order. If the first node
        /// has children, the search goes into them, and a non-empty child list always yields a
        /// leaf. As a result, null is returned only for an empty collection.
        /// </summary>
        private TreeListNode LastNode(TreeListNodes pnodes)
        {
            for (int i = 0; i < pnodes.Count; i++)
            {
                TreeListNode NNode = pnodes[i];
                if (NNode.Nodes.Count == 0)
                {
                    return NNode;
                }
                TreeListNode NNNode = LastNode(NNode.Nodes);
                if (NNNode != null)
                {
                    return NNNode;
                }
            }
            return null;
        }
        /// <summary>
        /// Deletes every selected grid row from the viewer and from the in-memory lists. In
        /// assembly mode each selected row is a group, and all of its parts are deleted one by one.
        /// Otherwise each row is a single result. Selected rows are taken from last to first.
        /// </summary>
        private void DeleteSelect()
        {
            if (Configuration.ClashTestResultAssembly)
            {
                List<ClashResultVO> listAssembly = gvClashTestResult.DataSource as List<ClashResultVO>;
                int newcount = gvClashTestResult.GetSelectedRows().Length - 1;
                int exceptCount = 0;
                for (int i = newcount; i >= 0; i--)
                {
                    ClashResultVO assembly = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                    List<ClashResultVO> listPart = assembly.listPart;
                    for (int j = listPart.Count - 1; j >= 0; j--)
                    {
                        // Each part is removed from the viewer, from its group and from
                        // clashTaskVO.ResultList before RefreshResultID runs. That way the IDs
                        // above the deleted one are lowered while the remaining parts are still in
                        // the list.
                        IVIZZARD.DeleteClashTestResultItem(vizzard, listPart[j].TaskID, listPart[j].ResultID, listPart[j].TranslationID);
                        int nResultID = listPart[j].ResultID;
                        listPart.Remove(listPart[j]);
                        for (int t = clashTaskVO.ResultList.Count - 1; t >= 0; t--)
                        {
                            if (clashTaskVO.ResultList[t].ResultID == nResultID)
                            {
                                clashTaskVO.ResultList.Remove(clashTaskVO.ResultList[t]);
                            }
                        }
                        RefreshResultID(assembly, nResultID);
                    }
                    // Each deleted group lowers whichever of a, b or c matches its ResultType (근접,
                    // 접촉 or 침투), unless it is an excluded item. Excluded groups are counted in
                    // exceptCount instead, which starts at zero on every call.
                    if (assembly.ResultType == ClashResultType.근접 && assembly.IsExceptItem == false)
                    {
                        a--;
                    }
                    else if (assembly.ResultType == ClashResultType.접촉 && assembly.IsExceptItem == false)
                    {
                        b--;
                    }
                    else if (assembly.ResultType == ClashResultType.침투 && assembly.IsExceptItem == false)
                    {
                        c--;
                    }
                    else if (assembly.IsExceptItem == true)
                    {
                        exceptCount++;
                    }
                    listAssembly.Remove(assembly);
                }
                try
                {
                    // The label is updated through Invoke so the change runs on the control's
                    // thread. The text holds four label and value pairs: the three type counters
                    // and the excluded count. Any exception raised here is ignored.
                    lbResult.Invoke(new EventHandler(delegate (Object o, EventArgs e)
                    {
                        lbResult.Text = Util.ResourceManager.GetResource("IDS_STATUS_CLASH_02", Configuration.Language);
                        lbResult.Text = string.Format("{0} : {1} /  {2} : {3} / {4} : {5} / {6} : {7}",
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_02", Configuration.Language), a,
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_03", Configuration.Language), b,
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_04", Configuration.Language), c,
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_06", Configuration.Language), exceptCount);
                    }));
                }
                catch (Exception ex)
                {
                }
                // The groups that remain get their summary data recomputed before the grid is
                // refreshed.
                for (int i = 0; i < listAssembly.Count; i++)
                {
                    SetAssemblyData(listAssembly[i]);
                }
                gcClashTestResult.RefreshDataSource();
                int nfocusedRow = this.gvClashTestResult.FocusedRowHandle;
                // Clearing focus and then restoring the same handle makes the grid register a real
                // focus change, so focus handling runs again for that row.
                this.gvClashTestResult.FocusedRowHandle = -1;
                this.gvClashTestResult.FocusedRowHandle = nfocusedRow;//모델트리로 자동 스크롤
            }
            else
            {
                List<ClashResultVO> list = (List<ClashResultVO>)gcClashTestResult.DataSource;
                int exceptCount = 0;
                for (int i = gvClashTestResult.GetSelectedRows().Length-1; i >= 0; i--)
                {
                    ClashResultVO item = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;

                    IVIZZARD.DeleteClashTestResultItem(vizzard, item.TaskID, item.ResultID, item.TranslationID);
                    // Every row from the deleted item's position to the end, the item included,
                    // has its ResultID lowered by one before the item is removed. For example,
                    // deleting the row at position 2 with IDs 3,4,5 from there on leaves 3,4 for
                    // the rows that follow.
                    for (int t = list.IndexOf(item); t < list.Count; t++)
                    {
                        list[t].ResultID = list[t].ResultID - 1;
                    }
                    list.Remove(item);

                    if (item.ResultType == ClashResultType.근접)
                    {
                        a--;
                    }
                    else if (item.ResultType == ClashResultType.접촉)
                    {
                        b--;
                    }
                    else if (item.ResultType == ClashResultType.침투)
                    {
                        c--;
                    }
                    else if (item.IsExceptItem == true)
                    {
                        exceptCount++;
                    }
                    else
                    {
                        // A row that is none of 근접, 접촉 or 침투 and is not excluded stops the
                        // deletion with this exception. Rows removed before it stay removed.
                        throw new NullReferenceException("error type");
                    }
                }
                try
                {
                    lbResult.Invoke(new EventHandler(delegate (Object o, EventArgs e)
                    {
                        lbResult.Text = Util.ResourceManager.GetResource("IDS_STATUS_CLASH_02", Configuration.Language);
                        lbResult.Text = string.Format("{0} : {1} /  {2} : {3} / {4} : {5} / {6} : {7}",
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_02", Configuration.Language), a,
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_03", Configuration.Language), b,
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_04", Configuration.Language), c,
                        Util.ResourceManager.GetResource("IDS_STATUS_CLASH_06", Configuration.Language), exceptCount);
                    }));
                }
                catch (Exception ex)
                {
                }
                gcClashTestResult.RefreshDataSource();
                ReSetCountTitle();
                int nfocusedRow = this.gvClashTestResult.FocusedRowHandle;
                this.gvClashTestResult.FocusedRowHandle = -1;
                this.gvClashTestResult.FocusedRowHandle = nfocusedRow;//모델트리로 자동 스크롤
            }
            // If no row is visible after the filter, the viewer is reset. Rendering is paused,
            // listeners are notified, the result item status is cleared and the view returns to
            // its initial position, and then rendering is turned back on.
            if (GridViewUtil.GetFilerSotringList(gvClashTestResult).Length == 0)
            {
                IVIZZARD.EnableRender(vizzard, false);
                if (this.OnClashTestResultChange != null)
                {
                    this.OnClashTestResultChange();
                }
                IVIZZARD.ClearClashTestResultItemStatue(vizzard);
                IVIZZARD.ViewInitPosition(vizzard);
                IVIZZARD.EnableRender(vizzard, true);
            }
        }

        /// <summary>
        /// Regroups the task's remaining results and lowers by one the ResultID of each part above
        /// nResultID. Because the groups share their part objects with clashTaskVO.ResultList, the
        /// change applies there directly. For example, deleting ID 5 turns IDs 6 and 7 into 5 and
        /// 6.
        /// </summary>
        private void RefreshResultID(ClashResultVO assembly, int nResultID)
        {
            List<ClashResultVO> listAssembly = this.ClashDataAssemblyMappingWidthOutFilter(clashTaskVO.ResultList);
            for (int i = listAssembly.Count - 1; i >= 0; i--)
            {
                if (assembly != listAssembly[i])
                {
                    for (int j = 0; j < listAssembly[i].listPart.Count; j++)
                    {
                        if (listAssembly[i].listPart[j].ResultID > nResultID)
                        {
                            listAssembly[i].listPart[j].ResultID = listAssembly[i].listPart[j].ResultID - 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transform restore and rendering stay off while the result item, trees and clash point
        /// are updated, and are switched back on at the end. OnClashTestResultPartListChange is only called in assembly mode,
        /// with that group's parts.
        /// </summary>
        public void SetClashView(ClashResultVO clashResultVO)
        {
            // The viewer is put into clash result mode, and listeners are told about it, before
            // the item is shown. This order lets the later tree and marker calls act on the result
            // view.
            IVIZZARD.EnableRestoreAllNodesTransform(vizzard, false);
            IVIZZARD.EnableRender(vizzard, false);
            IVIZZARD.SetClashTestResultViewMode(vizzard, true);
            if (this.OnClashTestResultViewModeChange != null)
            {
                this.OnClashTestResultViewModeChange(true);
            }
            IVIZZARD.ShowClashTestResultItem(vizzard, clashResultVO.TaskID, clashResultVO.TranslationID, clashResultVO.ResultID, MainForm.ClashViewType, Configuration.ClashTestResultAssembly);
            SetResultTree(clashResultVO, Configuration.ClashTestResultAssembly);
            // The marker is drawn in yellow with radius 10, at the result's own point, shape and
            // distance.
            SetClashPointInfo(clashResultVO.PointX, clashResultVO.PointY, clashResultVO.PointZ, Color.Yellow, clashResultVO.ShapeType, 10, clashResultVO.Distance);
            if (this.OnClashTestResultChange != null)
            {
                this.OnClashTestResultChange();
            }
            if (Configuration.ClashTestResultAssembly)
            {
                if (this.OnClashTestResultPartListChange != null)
                {
                    this.OnClashTestResultPartListChange(clashResultVO.listPart);
                }
            }
            IVIZZARD.EnableRestoreAllNodesTransform(vizzard, true);
            IVIZZARD.EnableRender(vizzard, true);
        }

        /// <summary>
        /// Redraws the marker for the first selected grid row. It passes 1 or 0 for bResult, a
        /// fixed radius of 10 and yellow. It returns early when nothing is selected or the row is
        /// null, and any exception raised is ignored.
        /// </summary>
        public void SetClashPointInfo(bool bResult)
        {
            try
            {
                int nResult = 0;
                if (bResult)
                {
                    nResult = 1;
                }
                if (gvClashTestResult.GetSelectedRows().Length == 0)
                {
                    return;
                }
                ClashResultVO clashInfo = (ClashResultVO)(gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]));
                if (clashInfo == null)
                {
                    return;
                }
                Color color = Color.Yellow;
                // Each colour channel is divided by 255 to give a 0–1 value. Yellow (A 255, R 255,
                // G 255, B 0) becomes 1, 1, 1, 0.
                IVIZZARD.SetClashTestResultPointInfo(vizzard, nResult, clashInfo.PointX, clashInfo.PointY, clashInfo.PointZ,
                   10, 1, Convert.ToSingle(color.A) / 255f, Convert.ToSingle(color.R) / 255f, Convert.ToSingle(color.G) / 255f, Convert.ToSingle(color.B) / 255f, clashInfo.ShapeType, clashInfo.Distance);
            }
            catch (Exception ex)
            {
            }
        }

        public void SetClashPointInfo(float fHotPointX, float fHotPointY, float fHotPointZ, System.Drawing.Color color, int ShapeType, float fRadius, float Distance)
        {
            try
            {
                // This overload takes its on/off state from MainForm.bClashPoint rather than from
                // a parameter. Any exception from the viewer call is ignored.
                bool bResult = MainForm.bClashPoint;
                int nResult = 0;
                if (bResult)
                {
                    nResult = 1;
                }
                IVIZZARD.SetClashTestResultPointInfo(vizzard, nResult, fHotPointX, fHotPointY, fHotPointZ,
                   fRadius, 1, Convert.ToSingle(color.A) / 255f, Convert.ToSingle(color.R) / 255f, Convert.ToSingle(color.G) / 255f, Convert.ToSingle(color.B) / 255f, ShapeType, Distance);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends several result points to the viewer in one call, with the same colour scaling and
        /// the MainForm.bClashPoint state passed as a bool. Any exception raised is ignored.
        /// </summary>
        public void SetClashPointsInfo(int nTaskID, int nSubID, string strResultIds, int nPointCount, System.Drawing.Color color, float fRadius = 10f)
        {
            try
            {
                bool bResult = MainForm.bClashPoint;
                int nResult = 0;
                if (bResult)
                {
                    nResult = 1;
                }

                IVIZZARD.SetClashTestResultPointsInfo(vizzard, nTaskID, nSubID, strResultIds, nPointCount, nResult == 0 ? false : true,
                   fRadius, 1, Convert.ToSingle(color.A) / 255f, Convert.ToSingle(color.R) / 255f, Convert.ToSingle(color.G) / 255f, Convert.ToSingle(color.B) / 255f);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns true only when all four image export settings are NONE, and false as soon as any
        /// one of them is set.
        /// </summary>
        private bool HasSnapshotImage()
        {
            if (Configuration.ClashTestResultExportImage1 == CLASHRESULT_EXPORTTYPE.NONE
                && Configuration.ClashTestResultExportImage2 == CLASHRESULT_EXPORTTYPE.NONE
                && Configuration.ClashTestResultExportImage3 == CLASHRESULT_EXPORTTYPE.NONE
                && Configuration.ClashTestResultExportImage4 == CLASHRESULT_EXPORTTYPE.NONE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the progress field with a new window whose range runs from 0 to the grid's
        /// current visible row count. The window is kept on top.
        /// </summary>
        private void ShowProgressBar()
        {
            this.progress = new frmProgress(Util.ResourceManager.GetResource("IDS_COMMON_048", "IDS_FORMPROGRESS_TITLE2"));
            this.progress.TopMost = true;
            this.progress.InitProgressBar(0, gvClashTestResult.RowCount);
            this.progress.Show();
        }

        /// <summary>
        /// This works the same as ShowProgressBar; only the resource key of the description text
        /// differs.
        /// </summary>
        private void ShowUserViewProgressBar()
        {
            this.progress = new frmProgress(Util.ResourceManager.GetResource("IDS_FORMPROGRESS_DESCRIPTION5", "IDS_FORMPROGRESS_TITLE2"));
            this.progress.TopMost = true;
            this.progress.InitProgressBar(0, gvClashTestResult.RowCount);
            this.progress.Show();
        }
    }
}
