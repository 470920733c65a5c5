/*
 * Mirrors a 3D viewer's object hierarchy in a DevExpress TreeList: checkboxes drive object
 * visibility and row selection drives the viewer's selection. RefreshModelTree rebuilds the tree
 * from maps fetched from the viewer, adding object nodes, a synthetic MISC folder and a PMI
 * storyboard branch, while TreeNodeMap tracks the tree node for each ID. The OnlyTree methods and
 * ReDraw carry viewer-side changes into the tree, detaching the check or selection handlers and
 * wrapping edits in BeginUpdate/EndUpdate so nothing echoes back. User edits flow the other way
 * through AfterCheckNode and SelectionChanged; the context menu adds expand/collapse, file
 * load/unload, previews and exports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    /// <summary>
    /// 3D Model Tree
    /// </summary>
    public partial class ModelTreeControl : XtraUserControl, SHResouce
    {
        #region member variable
        /// <summary>
        /// The viewer control handed to every IVIZZARD call in this class. It is set by the second
        /// constructor or by assigning the public field; the parameterless constructor leaves it
        /// null, so it must be assigned before any refresh or menu action runs.
        /// </summary>
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// Object Index를 Key로 하는 Node의 맵
        /// </summary>
        Dictionary<int, NodeVO> NodeIndexMap;
        /// <summary>
        /// ID를 Key로 하는 Node의 맵 ( Hide된 Node가 있다면 Hide된 Node정보도 포함한다  )
        /// </summary>
        Dictionary<int, NodeVO> NodeIdMap;
        /// <summary>
        /// Object Index를 Key로 하는 소속 Child의 리스트
        /// </summary>
        Dictionary<int, List<NodeVO>> ChildNodesMap;
        /// <summary>
        /// Node Id를 Key로 한는 TreeNode
        /// </summary>
        Dictionary<int, TreeListNode> TreeNodeMap;
        /// <summary>
        /// MISCNode Id를 Key로 하는 Node 맵
        /// </summary>
        Dictionary<int, MISCNodeEntity> MNodeIDMap;
        /// <summary>
        /// MISCNode Parent Id를 Key로 하는 소속 Child의 리스트
        /// </summary>
        Dictionary<int, List<MISCNodeEntity>> ChildMNodesMap;
        /// <summary>
        /// PMI Node 맵
        /// </summary>
        Dictionary<string, List<PMINodeEntity>> PMIMap;
        /// <summary>
        /// Layer Manager
        /// </summary>
        LayerManager laymng;
        /// <summary>
        /// NotUpdate
        /// </summary>
        bool NotUpdate;
        /// <summary>
        /// Selectios Change Event -> Selection Tap 에서 발생한 것인지 여부
        /// </summary>
        bool bSelectionChangedEvent = false;
        /// <summary>
        /// Now select Node
        /// </summary>
        TreeListNode selectedNdoe;
        /// <summary>
        /// MISCNode Root Node
        /// </summary>
        TreeListNode MIscRootNode;
        /// <summary>
        /// Layer Manager
        /// </summary>
        public LayerManager LayerMng { get { return laymng; } set { laymng = value; } }
        /// <summary>
        /// TreeCtrl
        /// </summary>
        public TreeList TreeCtrl { get { return tlModelTree; } }
        /// <summary>
        /// Node Id를 Key로 한는 TreeNode
        /// </summary>
        public Dictionary<int, TreeListNode> GetTreeNodeMap { get { return TreeNodeMap; } }

        #endregion

        #region [**** SHResouce class member ****]

        /// <summary>
        /// 다국어 정보를 적용한다.
        /// </summary>
        public void SetLanguage()
        {
            // When no language resources are loaded, the method returns at once and the menu keeps
            // the texts assigned in InitializeComponent.
            if (!ResourceManager.IsLoaded)
            {
                return;
            }
            // Only the Text of each item is replaced; images, visibility and Click handlers wired
            // by the designer stay as they are.
            this.tmExpand.Text = ResourceManager.GetResource("TMEXPAND"/*개체트리펼치기*/);
            this.tmUnExpand.Text = ResourceManager.GetResource("TMUNEXPAND"/*개체트리접기*/);
            this.tmShowSelection.Text = ResourceManager.GetResource("TMSHOWSELECTION"/*선택보이기*/);
            this.tmHideSelection.Text = ResourceManager.GetResource("TMHIDESELECTION"/*선택숨기기*/);
            this.tmHideUnSelection.Text = ResourceManager.GetResource("TMHIDEUNSELECTION"/*비선택숨기기*/);
            this.tmFly.Text = ResourceManager.GetResource("TMFLY"/*개체로비행*/);
            this.tmMoveCenter.Text = ResourceManager.GetResource("TMMOVECENTER"/*개체로중심이동*/);
            this.tmPMIFly.Text = ResourceManager.GetResource("TMPMIFLY"/*PMI로 비행*/);
            this.tmFileLoad.Text = ResourceManager.GetResource("TMFILELOAD"/*파일로드*/);
            this.tmFileUnLoad.Text = ResourceManager.GetResource("TMFILEUNLOAD"/*파일언로드*/);
            this.tmCreateGroup.Text = ResourceManager.GetResource("TMCREATEGROUP"/*그룹생성*/);
            this.tmAlpha.Text = ResourceManager.GetResource("TMALPHA"/*개체투명도*/);
            this.tmRemove.Text = ResourceManager.GetResource("TMREMOVE"/*모델 삭제*/);
            this.tmPreview.Text = ResourceManager.GetResource("TMPREVIEWLARGE"/*미리보기*/);
            this.tmSelectModelTreeExcel.Text = ResourceManager.GetResource("TABMODELTREEEXPORT"/*모델트리 쓰기*/);
            this.tmFileExport.Text = ResourceManager.GetResource("TMPLUGIN3DTOOLBARSAVEAS"/*다른이름으로 저장*/);
            this.tsExpand.Text = ResourceManager.GetResource("TSEXPAND"/*펼침*/);
            this.tsExpandAll.Text = ResourceManager.GetResource("TSEXPANDALL"/*전체*/);
            this.tsExpandSelectedAll.Text = ResourceManager.GetResource("TSEXPANDSELECTEDALL"/*선택노드 전체*/);
            this.tsExpandSelected1.Text = ResourceManager.GetResource("TSEXPANDSELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsExpandSelected2.Text = ResourceManager.GetResource("TSEXPANDSELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsExpandSelected3.Text = ResourceManager.GetResource("TSEXPANDSELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsExpandSelected4.Text = ResourceManager.GetResource("TSEXPANDSELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsExpandSelected5.Text = ResourceManager.GetResource("TSEXPANDSELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsExpandSelectedCustom.Text = ResourceManager.GetResource("TSEXPANDSELECTEDLEVELCUSTOM"/*선택노트 지정단계*/);
            this.tsCollapse.Text = ResourceManager.GetResource("TSCOLLAPSE"/*접음*/);
            this.tsCollapseAll.Text = ResourceManager.GetResource("TSCOLLAPSEALL"/*전체*/);
            this.tsCollapseSelectedAll.Text = ResourceManager.GetResource("TSCOLLAPSESELECTEDALL"/*선택노드 전체*/);
            this.tsCollapseSelected1.Text = ResourceManager.GetResource("TSCOLLAPSESELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsCollapseSelected2.Text = ResourceManager.GetResource("TSCOLLAPSESELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsCollapseSelected3.Text = ResourceManager.GetResource("TSCOLLAPSESELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsCollapseSelected4.Text = ResourceManager.GetResource("TSCOLLAPSESELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsCollapseSelected5.Text = ResourceManager.GetResource("TSCOLLAPSESELECTEDLEVEL"/*선택노드 {0}단계*/);
            this.tsCollapseSelectedCustom.Text = ResourceManager.GetResource("TSCOLLAPSESELECTEDLEVELCUSTOM"/*선택노트 지정단계*/);
        }
        #endregion
        /// <summary>
        /// Construct
        /// </summary>
        public ModelTreeControl()
        {
            // TreeNodeMap and PMIMap exist from construction, so lookups such as
            // SelectNodeOnlyTree work on an empty tree before the first refresh. NodeIndexMap,
            // NodeIdMap, ChildNodesMap, MNodeIDMap and ChildMNodesMap stay null until
            // RefreshModelTree or RefreshMISCTree fills them through out parameters.
            TreeNodeMap = new Dictionary<int, TreeListNode>();
            PMIMap = new Dictionary<string, List<PMINodeEntity>>();
            // InitializeComponent wires every tree, menu and tooltip event handler, so the
            // handlers are attached from the moment the control exists; later code detaches and
            // reattaches them in pairs around batch edits.
            InitializeComponent();
        }
        /// <summary>
        /// Construct 2 
        /// </summary>
        /// <param name="vizzard">Vizzard Ctrl</param>
        public ModelTreeControl(AxVIZCore3DM vizzard) : this()
        {
            // The chained this() call runs first, so the maps and designer components already
            // exist when the viewer reference is stored.
            this.vizzard = vizzard;
        }
        #region  API
        /// <summary>
        /// 모델트리 및 Layer관리를 초기화한다.
        /// </summary>
        public void Clear()
        {
            // A new dictionary replaces the old one rather than clearing it, so a caller holding
            // the reference from GetTreeNodeMap keeps the old entries. LayerMng is dereferenced
            // directly and has to be assigned before Clear or any refresh is called.
            TreeNodeMap = new Dictionary<int, TreeListNode>();
            this.tlModelTree.Nodes.Clear();
            LayerMng.Clear();
        }
        /// <summary>
        /// 3D모델트리 및 Layer를 초기화하고 재구성한다.
        /// </summary>
        public void RefreshModelTree()
        {
            Clear();

            tlModelTree.Nodes.Clear();
            TreeNodeMap = new Dictionary<int, TreeListNode>();
            // The check and selection handlers are detached so the CheckState values set while
            // binding nodes are not pushed back to the viewer as visibility or selection changes;
            // both are reattached as the last steps of the method.
            this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
            this.tlModelTree.SelectionChanged -= tlModelTree_SelectionChanged;
            // Fills NodeIndexMap (object index to node), NodeIdMap (ID to node) and ChildNodesMap
            // (parent index to children) from the viewer in one pass; App.IsUseBody decides
            // whether bodies are included in the rows.
            IVIZZARD.GetAllObjectMap(vizzard, out NodeIndexMap, out NodeIdMap, out ChildNodesMap, App.IsUseBody);
            // Painting is suspended for the whole rebuild and resumed by the EndUpdate just before
            // the handlers are reattached.
            this.tlModelTree.BeginUpdate();
            // BindRootTreeNode reads NodeIndexMap and ChildNodesMap, so it must run after
            // GetAllObjectMap. Once it returns, each tree node holds its NodeVO in Tag and
            // TreeNodeMap holds the node per ID, which is why the three maps can be emptied right
            // after.
            BindRootTreeNode();
            NodeIndexMap.Clear();
            NodeIdMap.Clear();
            ChildNodesMap.Clear();

            // The MISC entities are fetched and bound the same way, producing a second top-level
            // node after the object root; their maps are also emptied once the tree holds the
            // data.
            IVIZZARD.GetAllMISCMap(vizzard, out MNodeIDMap, out ChildMNodesMap);
            BindRootTreeMNode();
            MNodeIDMap.Clear();
            ChildMNodesMap.Clear();

            // NewMISCNode adds MISC items flagged IsSelect to the tree selection while binding;
            // clearing here leaves the rebuilt tree with no selection at all.
            this.tlModelTree.Selection.Clear();
            // Binding sets only Checked or Unchecked from each item's IsShow; this pass recomputes
            // every parent from its children, so a folder with mixed children ends up
            // Indeterminate.
            SetTripleState(this.tlModelTree);

            // The PMI branch is appended under the node whose object index is 0, so this call has
            // to come after BindRootTreeNode has created that node.
            RefreshPMITree();
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
        }
        /// <summary>
        /// PMI TreeView를 refresh한다.
        /// </summary>
        public void RefreshPMITree()
        {
            // PMIMap is replaced by the viewer's current PMI items grouped by a string key; with
            // no items no storyboard node is added at all.
            IVIZZARD.GetAllPMIMap(vizzard, out PMIMap);
            if (PMIMap.Count == 0)
            {
                return;
            }
            // GetTreeNodeByIndex(0) returns the object root created by BindRootTreeNode, since
            // that node's NodeVO came from NodeIndexMap[0].
            TreeListNode root = GetTreeNodeByIndex(0);
            // The storyboard node is a PMI_TOP entity; each map key becomes a PMI_PARENT entity
            // whose ChildList is the map's own list (the same reference, not a copy), and each
            // list entry becomes a leaf row. SetPMIVisible later relies on this three-level shape.
            PMINodeEntity item = new PMINodeEntity(PMI_NODE_TYPE.PMI_TOP);
            item.Name = ResourceManager.GetResource("STORYBOARD"/*스토리보드*/);
            TreeListNode parentNode = tlModelTree.AppendNode(new object[] { item.Name }, root, item);
            // Every PMI row starts checked regardless of the viewer's state, so the storyboard
            // branch always begins fully visible in the tree.
            parentNode.Checked = true;
            foreach (var val in PMIMap)
            {
                PMINodeEntity piItem = new PMINodeEntity(PMI_NODE_TYPE.PMI_PARENT);
                item.ChildList.Add(piItem);
                piItem.Name = val.Key;
                piItem.ChildList = val.Value;
                TreeListNode piParentNode = tlModelTree.AppendNode(new object[] { piItem.Name }, parentNode, piItem);
                piParentNode.Checked = true;
                for (int i = 0; i < val.Value.Count; i++)
                {
                    PMINodeEntity pinodeEnt = val.Value[i];
                    // Leaf rows carry the PMI name and ID as the two cell values and the entity
                    // itself as Tag, which GetPMI reads back for visibility, selection and the PMI
                    // fly command.
                    var node = tlModelTree.AppendNode(new object[] { pinodeEnt.Name, pinodeEnt.ID }, piParentNode, pinodeEnt);
                    node.Checked = true;
                }
            }
        }
        /// <summary>
        /// PMI를 VisibleSet 한다
        /// </summary>
        public void SetPMIVisible(PMINodeEntity pmiNode, bool bVisible)
        {
            // Rendering is turned off for the batch of visibility calls and turned back on once
            // they are done.
            IVIZZARD.EnableRender(vizzard, false);
            List<string> pmiList = new List<string>();
            // The node type picks the scope. PMI_TOP makes one SetAllPMIVisible call and leaves
            // pmiList empty, so the loop below does nothing; PMI_PARENT collects its children's
            // IDs; a leaf contributes only its own ID. Example: a parent with three children
            // produces three SetPMIVisible calls.
            if (pmiNode.NodeType == PMI_NODE_TYPE.PMI_TOP)
            {
                IVIZZARD.SetAllPMIVisible(vizzard, bVisible);
            }
            else if(pmiNode.NodeType == PMI_NODE_TYPE.PMI_PARENT)
            {
                for(int i = 0; i < pmiNode.ChildList.Count; i++)
                {
                    pmiList.Add(pmiNode.ChildList[i].ID);
                }
            }
            else
            {
                pmiList.Add(pmiNode.ID);
            }
            for(int i = 0; i < pmiList.Count; i++)
            {
                IVIZZARD.SetPMIVisible(vizzard, pmiList[i], bVisible);
            }
            IVIZZARD.EnableRender(vizzard, true);
        }

        /// <summary>
        /// MISCTree를 Refresh한다
        /// </summary>
        public void RefreshMISCTree()
        {
            // Rebuilds only the MISC branch: BindRootTreeMNode takes the previous MISC root out of
            // the tree before adding a fresh one, while object nodes and PMI rows stay untouched.
            // The check and selection handlers are detached during the rebuild and reattached
            // afterwards.
            this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
            this.tlModelTree.SelectionChanged -= tlModelTree_SelectionChanged;
            IVIZZARD.GetAllMISCMap(vizzard, out MNodeIDMap, out ChildMNodesMap);
            BindRootTreeMNode();
            MNodeIDMap.Clear();
            ChildMNodesMap.Clear();
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
        }

        /// <summary>
        /// Visible을 갱신한다.
        /// </summary>
        public void RefreshVisible()
        {
            // Pulls the current visibility of every object from the viewer and copies it onto body
            // rows only; parent rows are then derived by SetTripleState instead of being read from
            // the viewer.
            this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
            this.tlModelTree.SelectionChanged -= tlModelTree_SelectionChanged;
            this.tlModelTree.BeginUpdate();
            // The second argument is 1 when App.IsUseBody is set and 0 otherwise, matching the
            // flag passed to GetAllObjectMap during the full rebuild.
            string szrowdata = vizzard.GetAllObjects(0
                , App.IsUseBody ? (ushort)1 : (ushort)0
                );
            // The raw string is split into one row per object; empty rows are skipped and every
            // other row is parsed by the NodeVO constructor.
            string[] rows = IVIZZARD.GetRowData(szrowdata);
            for (int i = 0; i < rows.Length; i++)
            {
                if (string.IsNullOrEmpty(rows[i]))
                {
                    continue;
                }
                NodeVO nodevo = new NodeVO(rows[i]);
                if (nodevo.NodeType == NodeType.BODY)
                {
                    if (TreeNodeMap.ContainsKey(nodevo.Id))
                    {
                        TreeListNode node = TreeNodeMap[nodevo.Id];
                        // A row is written only when its checkbox differs from the viewer. Both
                        // the NodeVO held in Tag and the checkbox are updated so later code
                        // reading IsShow agrees with what is drawn; with AfterCheckNode detached,
                        // the change is not sent back to the viewer.
                        if (node.Checked != nodevo.IsShow)
                        {
                            NodeVO nvo = GetNodeVO(node);
                            nvo.IsShow = nodevo.IsShow;
                            node.Checked = nodevo.IsShow;
                        }
                    }
                }
            }

            SetTripleState(this.tlModelTree);
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
        }
        /// <summary>
        /// Root Node 목록을 취득한다.
        /// </summary>
        /// <returns>Root Node 목록</returns>
        public List<NodeVO> GetRootNodes()
        {
            // Only top-level rows tagged with a NodeVO are returned, so the MISC folder root,
            // whose Tag is a MISCNodeEntity, is left out.
            List<NodeVO> nodevolist = new List<NodeVO>();
            for (int i = 0; i < tlModelTree.Nodes.Count; i++)
            {
                NodeVO nvo = GetNodeVO(tlModelTree.Nodes[i]);
                if (nvo == null)
                {
                    continue;
                }
                nodevolist.Add(nvo);
            }
            return nodevolist;
        }
        /// <summary>
        /// 선택된 목록을 구한다.
        /// </summary>
        /// <returns>선택된 목록</returns>
        public List<NodeVO> GetSelectionNodes()
        {
            // Returns one fresh NodeVO per selected object row, skipping MISC and PMI rows and any
            // row whose ancestor is also selected. Example: selecting an assembly and a body
            // inside it returns only the assembly, because GetParentSelected reports the selected
            // ancestor for the body.
            List<NodeVO> nodelist = new List<NodeVO>();
            foreach (TreeListNode node in this.tlModelTree.Selection)
            {
                if (GetNodeVO(node) == null)
                {
                    continue;
                }
                if (GetParentSelected(node))
                {
                    continue;
                }
                // Column 1 holds the Id passed to AppendNode; the ID is the stable key, so it is
                // translated to the viewer's current object index before the NodeVO is fetched
                // again.
                int ID = Convert.ToInt32(node.GetValue(1));
                int nindex = IVIZZARD.GetNodeIndex(vizzard, ID);
                var nvo = IVIZZARD.GetNode(vizzard, nindex);
                node.Tag = nvo; // Tag정보가 Load, Unload 등으로 Object Index가 변경된 경우 바뀌기 때문에 다시 세팅해준다.
                nodelist.Add(nvo);
            }
            return nodelist;
        }
        /// <summary>
        /// Row의 NodeName을 바꾼다.
        /// </summary>
        /// <param name="Index">Object Index</param>
        /// <param name="NewName">새로운 이름</param>
        public void SetNodeReName(int Index, string NewName)
        {
            // Finds the row by object index through the recursive search; if no row matches, the
            // call does nothing. Both the NodeVO's name and the first cell are updated so the
            // stored data and the drawn text stay equal.
            TreeListNode node = GetTreeNodeByIndex(Index);
            if (node == null)
            {
                return;
            }
            NodeVO nvo = GetNodeVO(node);
            nvo.NodeName = NewName;
            node.SetValue(0, nvo.NodeName);
        }

        /// <summary>
        /// 부모를 포함하여, index가 같은 TreeNode를 구한다.
        /// </summary>
        /// <param name="index">검색 Index</param>
        /// <returns>TreeNode</returns>
        public TreeListNode GetTreeNodeByIndex(int index)
        {
            // Depth-first search: each top-level row is tested, then its whole subtree is searched
            // before moving to the next top-level row, and the first match wins.
            for (int i = 0; i < tlModelTree.Nodes.Count; i++)
            {
                if (GetNodeVO(this.tlModelTree.Nodes[i]).Index == index)
                {
                    return this.tlModelTree.Nodes[i];
                }
                TreeListNode node = GetTreeNodeByIndex(this.tlModelTree.Nodes[i], index);
                if (node != null)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// 부모를 포함하여, index가 같은 TreeNode를 구한다.
        /// </summary>
        /// <param name="pnode">부모 Node</param>
        /// <param name="index">검색 Index</param>
        /// <returns>TreeNode</returns>
        public TreeListNode GetTreeNodeByIndex(TreeListNode pnode, int index)
        {
            // Same test-then-descend order as the overload above, applied to the children of
            // pnode; null means no descendant of pnode carries the index.
            for (int i = 0; i < pnode.Nodes.Count; i++)
            {
                if (GetNodeVO(pnode.Nodes[i]).Index == index)
                {
                    return pnode.Nodes[i];
                }
                TreeListNode node = GetTreeNodeByIndex(pnode.Nodes[i], index);
                if (node != null)
                {
                    return node;
                }
            }
            return null;
        }
        /// <summary>
        /// 부모 중에 선택노드가 있는지 확인
        /// </summary>
        /// <param name="node">node</param>
        /// <returns>직계 부모 중에 선택노드가 있는지 여부</returns>
        bool GetParentSelected(TreeListNode node)
        {
            //부모 Node가 선택되었는지 확인
            //부모 Node가 선택되어 있으면 현재 Node는 선택되지 않게 한다. ( 부모 Node가 선택되면 하위 Node는 모두 선택된다. )
            if (node.ParentNode == null) //부모가 없으면 검색종료
                return false;
            // The walk climbs one level per call and stops at the first selected ancestor.
            // Example: a body under a part under an assembly, with only the assembly selected,
            // returns true after two steps; with nothing selected it returns false once the top is
            // reached.
            if (node.ParentNode.Selected) //부모가 선택되어 있다면 선택됨
                return true;
            else if (node.ParentNode.ParentNode != null) //부모가 선택되지 않았고 조상이 있으면 계속 검색
                return GetParentSelected(node.ParentNode);
            else //부모 선택 x and 조상이 더 없으면 검색 종료 
                return false;
        }
        /// <summary>
        /// 하위에 있는 모든 노드가 선택되었는지 확인
        /// </summary>
        /// <param name="node">node</param>
        /// <returns>하위에 있는 모든 노드가 선택 여부</returns>
        public bool IsChildAllSelected(TreeListNode node)
        {
            // A leaf answers with its own Selected flag; an inner row is true only when every
            // child subtree is fully selected, and its own Selected flag is not consulted.
            // Example: a part with two bodies, one selected, gives SelCnt 1 of 2 and returns
            // false. A null row returns false.
            if (node == null)
            { return false; }
            int childCnt = node.Nodes.Count; //하위 노드 개수
            if (childCnt > 0) // 하위 노드가 있으면
            {
                int SelCnt = 0;
                for (int i = 0; i < childCnt; i++)
                {
                    //하위 노드를 재귀호출
                    if (IsChildAllSelected(node.Nodes[i]))
                        SelCnt++; //모든 하위 노드가 선택되어 있으면 SelCnt 증가
                }
                if (SelCnt == childCnt) //모든 하위 노드가 선택되어 있다면 true, 아니라면 adg에서 false
                    return true;
            }
            else //하위 노드 X
            {
                return node.Selected; //현재 노드의 선택 여부 return
            }
            return false;
        }
        /// <summary>
        /// 하위에 있는 Body를 구한다.
        /// </summary>
        /// <param name="list">하향식 재귀호출을 하며 노드 넣을 어레이</param>
        /// <param name="node">node</param>
        public void GetAllBody(List<NodeVO> list, TreeListNode node)
        {
            // 하위에서 Body만  취득
            int count = node.Nodes.Count;
            // Bodies are added without looking below them; non-body rows are descended into; rows
            // without a NodeVO (MISC or PMI) are skipped together with their subtrees. Results
            // accumulate in the caller's list in tree order.
            for (int i = 0; i < count; i++)
            {
                NodeVO nodevo = GetNodeVO(node.Nodes[i]);
                if (nodevo == null)
                {
                    continue;
                }
                if (nodevo.NodeType == NodeType.BODY)
                {
                    list.Add(nodevo);
                }
                else
                {
                    GetAllBody(list, node.Nodes[i]);
                }
            }
        }
        /// <summary>
        /// 하위에 있는 보디를 포함하여 구한다.
        /// </summary>
        /// <param name="node">Body가 아니어도 하위의 Body를 모두 리스트로 반환한다.</param>
        /// <returns>목록</returns>
        public List<NodeVO> GetAllBody(TreeListNode node)
        {
            // A body row yields a one-item list, any other object row yields all bodies below it,
            // and a row without a NodeVO yields an empty list.
            List<NodeVO> list = new List<NodeVO>();
            NodeVO vo = GetNodeVO(node);
            if (vo == null)
            {
                return list;
            }
            if (vo.NodeType == NodeType.BODY)
            {
                list.Add(vo);
            }
            else
            {
                GetAllBody(list, node);
            }
            return list;
        }
        /// <summary>
        /// 트리에서만 Select한다.
        /// </summary>
        /// <param name="ID">ID</param>
        public void SelectNodeOnlyTree(int ID)
        {
            // SelectionChanged is detached so a selection that came from the viewer is not pushed
            // back to it. An ID missing from TreeNodeMap leaves the tree with no selection and the
            // layer selection unchanged.
            this.tlModelTree.SelectionChanged -= new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.BeginUpdate();
            this.tlModelTree.Selection.Clear();
            if (TreeNodeMap.ContainsKey(ID))
            {
                TreeListNode node = TreeNodeMap[ID];
                this.tlModelTree.Selection.Add(node);
                // Every ancestor is expanded before the row is focused, so the selected row is
                // visible without the user opening its parents.
                ExpandParentNode(node);
                this.tlModelTree.FocusedNode = node;
                //Selection시 Layer도 동기화한다.
                List<NodeVO> bodylist = GetAllBody(node);
                // The layer selection is rebuilt from scratch with each body below the row that
                // has a layer, so it matches the tree selection made above.
                LayerMng.LayerCtrl.ClearSelection();
                for (int i = 0, len = bodylist.Count; i < len; i++)
                {
                    NodeVO body = bodylist[i];
                    if (body.HasLayer)
                    {
                        LayerMng.LayerCtrl.AddSelection((Layer3D)body.Layer);
                    }
                }
            }
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
        }
        /// <summary>
        /// 모델트리 전체반전
        /// </summary>
        public void ReversVisible()
        {
            // The viewer inverts visibility itself; the tree then flips only body checkboxes and
            // lets SetTripleState derive every parent. Both check handlers are detached so the
            // flips do not reach UpdateShow and invert the viewer a second time.
            IVIZZARD.ReverseVisible(this.vizzard);
            this.tlModelTree.BeforeCheckNode -= new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
            this.tlModelTree.BeginUpdate();
            // TreeNodeMap also holds MISC rows added by NewMISCNode; GetNodeVO returns null for
            // them, so they are left out of the flip.
            foreach (TreeListNode item in TreeNodeMap.Values)
            {
                NodeVO vo = GetNodeVO(item);
                if (vo != null)
                {
                    if (vo.NodeType == NodeType.BODY)
                    {
                        item.Checked = !item.Checked;
                    }
                }
            }
            SetTripleState(this.tlModelTree);
            this.tlModelTree.EndUpdate();
            this.tlModelTree.BeforeCheckNode += new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
        }
        /// <summary>
        /// 모델트리 선택해제
        /// </summary>
        public void ClearSelectionOnlyTree()
        {
            // Unlike the other methods that change selection here, SelectionChanged stays attached
            // while the selection is cleared.
            this.tlModelTree.BeginUpdate();
            this.tlModelTree.Selection.Clear();
            this.tlModelTree.EndUpdate();
        }
        /// <summary>
        /// 트리에서만 Select한다.
        /// </summary>
        /// <param name="ID">ID</param>
        /// <param name="bExpandParent">부모를 확장할지 여부</param>
        public void SelectNodeOnlyTree(int[] ID, bool bExpandParent = false)
        {
            // All matching rows are gathered first and applied with one Selection.Set call; IDs
            // missing from TreeNodeMap are ignored. With bExpandParent true, each found row's
            // ancestors are expanded as well.
            this.tlModelTree.SelectionChanged -= new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.BeginUpdate();
            this.tlModelTree.Selection.Clear();
            List<TreeListNode> list = new List<TreeListNode>();
            for (int i = 0; i < ID.Length; i++)
            {
                if (TreeNodeMap.ContainsKey(ID[i]))
                {
                    TreeListNode node = TreeNodeMap[ID[i]];
                    list.Add(node);
                    if (bExpandParent)
                    {
                        ExpandParentNode(node);
                    }
                }
            }
            this.tlModelTree.Selection.Set(list);
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
            try
            {
                // Layer도 Select한다. MISC Node는 제외
                LayerMng.LayerCtrl.ClearSelection();
                // For each selected row, every body below it that has a layer is added to the
                // layer selection; for a body row GetAllBody returns the body itself.
                for (int i = 0; i < list.Count; i++)
                {
                    List<NodeVO> bodylist = GetAllBody(list[i]);
                    // j holds the body count and k walks the list, so the loop visits every body
                    // once per selected row.
                    for (int j = bodylist.Count, k = 0; k < j; k++)
                    {
                        NodeVO body = bodylist[k];
                        if (body.HasLayer)
                        {
                            LayerMng.LayerCtrl.AddSelection((Layer3D)body.Layer);
                        }
                    }
                }
            }
            catch (Exception) // MISC Node가 아닌경우만 Layer를 관리한다.
            {
            }
            return;
        }
        /// <summary>
        /// Visible Type별로 Set한다.
        /// </summary>
        /// <param name="ObjectVisisbleType">VisibleCode</param>
        /// <param name="ID">ID</param>
        public void SetVisibleOnlyTree(ObjectVisisbleType ObjectVisisbleType, int[] ID)
        {
            // NotUpdate is raised around this control's own viewer calls in FileLoad, FileUnLoad,
            // UpdateShow and tmShowSelection_Click; while it is set, this method returns without
            // touching the tree.
            if (NotUpdate)
            {
                return;
            }
            // The three Hide types map to unchecked and the two Show types to checked; any other
            // type keeps the default of true.
            bool Visible = true;
            switch (ObjectVisisbleType)
            {
                case ObjectVisisbleType.HideAll:
                case ObjectVisisbleType.HideSelection:
                case ObjectVisisbleType.HideNonSelective:
                    Visible = false;
                    break;
                case ObjectVisisbleType.ShowAll:
                case ObjectVisisbleType.ShowSelection:
                    Visible = true;
                    break;
            }
            this.tlModelTree.BeforeCheckNode -= new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
            this.tlModelTree.BeginUpdate();
            // For the two selection types, only the listed rows and their descendants change.
            // HideNonSelective unchecks everything under the first top-level row and rechecks the
            // viewer's current selection; ShowAll and HideAll apply CheckAll to that first row.
            // CheckAll leaves the row it is given alone, and the final SetTripleState pass sets it
            // from its children.
            if (ObjectVisisbleType == ObjectVisisbleType.HideSelection || ObjectVisisbleType == ObjectVisisbleType.ShowSelection)
            {
                for (int i = 0; i < ID.Length; i++)
                {
                    if (TreeNodeMap.ContainsKey(ID[i]))
                    {
                        TreeListNode node = TreeNodeMap[ID[i]];
                        if (Visible)
                        {
                            node.CheckState = CheckState.Checked;
                            CheckAll(node, true);
                        }
                        else
                        {
                            node.CheckState = CheckState.Unchecked;
                            CheckAll(node, false);
                        }
                    }
                }
            }
            else if (ObjectVisisbleType == ObjectVisisbleType.HideNonSelective)
            {
                // Nodes[0] is the first top-level row, the object root when BindRootTreeNode has
                // added one, so MISC rows under the later folder root are not affected by these
                // three cases.
                CheckAll(this.tlModelTree.Nodes[0], false);
                List<NodeVO> Objects = IVIZZARD.GetSelectedObjects(vizzard, false);
                if (Objects.Count > 0)
                {
                    List<int> IDList = new List<int>();
                    for (int i = 0; i < Objects.Count; i++)
                    {
                        IDList.Add(Objects[i].Id);
                    }
                    for (int i = 0; i < IDList.Count; i++)
                    {
                        if (TreeNodeMap.ContainsKey(IDList[i]))
                        {
                            TreeListNode node = TreeNodeMap[IDList[i]];
                            node.CheckState = CheckState.Checked;
                            CheckAll(node, true);
                        }
                    }
                }
            }
            else if (ObjectVisisbleType == ObjectVisisbleType.ShowAll)
            {
                CheckAll(this.tlModelTree.Nodes[0], true);
            }
            else if (ObjectVisisbleType == ObjectVisisbleType.HideAll)
            {
                CheckAll(this.tlModelTree.Nodes[0], false);
            }
            SetTripleState(this.tlModelTree);
            this.tlModelTree.EndUpdate();
            this.tlModelTree.BeforeCheckNode += new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
        }
        /// <summary>
        /// ModelTree에서 Remove한다.
        /// </summary>
        /// <param name="ID">ID</param>
        public void RemoveNodeOnlyTree(int[] ID)
        {
            // An empty array returns at once. Each ID is removed together with its subtree, its
            // layer link and its TreeNodeMap entries; IDs not in the map are ignored.
            if (ID.Length == 0)
            {
                return;
            }
            this.tlModelTree.SelectionChanged -= new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.BeginUpdate();
            for (int i = 0; i < ID.Length; i++)
            {
                if (TreeNodeMap.ContainsKey(ID[i]))
                {
                    RemoveNode(TreeNodeMap[ID[i]]);
                }
            }
            SetTripleState(this.tlModelTree);
            // Removing objects can shift the viewer's object indexes, so every stored index is
            // refreshed before painting resumes.
            UpdateTotalNodeIndex();
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
        }
        /// <summary>
        /// VIZ쪽에서 RebuildData를 하면서 Object Index가 바뀌는 경우가 생기면 NodeVO에 있는 Object Index를 갱신해준다.
        /// 파일을 Load 하거나, UnLoad시에는 ObjectIndex가 틀어질 수 있다. Remove, Copy시 Object Index가 바뀌는 경우도 있으니 갱신해준다.
        /// </summary>
        public void UpdateTotalNodeIndex()
        {
            // Each stored index is translated to its value after the viewer's rebuild; a result of
            // 0 leaves the stored index untouched. Example: a body stored with index 12 that the
            // viewer reports as 10 is rewritten to 10; a reply of 0 keeps 12.
            foreach (TreeListNode node in this.TreeNodeMap.Values)
            {
                NodeVO nodevo = GetNodeVO(node);
                if (nodevo == null)
                {
                    continue;
                }
                int newindex = IVIZZARD.GetNewNodeIndexAfterRebuildData(vizzard, nodevo.Index);
                if (newindex != 0)
                {
                    nodevo.Index = newindex;
                }
            }
        }
        /// <summary>
        /// 트리상의 Node를 복사해서 추가한다.
        /// </summary>
        /// <param name="ID">ID</param>
        public void CopyNodeOnlyTree(int[] ID)
        {
            // An empty array returns at once. Each ID is resolved to its current object index, its
            // NodeVO is fetched from the viewer, and NewNode appends it under the row of its
            // parent.
            if (ID.Length == 0)
            {
                return;
            }
            this.tlModelTree.BeginUpdate();
            UpdateTotalNodeIndex(); // 복사하기 전에 Index 갱신은 반드시 먼저해준다. 갱신이 안되면 복사시 Index를 제대로 찾지 못한다.
            for (int i = 0; i < ID.Length; i++)
            {
                int id = Convert.ToInt32(ID[i]);
                int nindex = IVIZZARD.GetNodeIndex(vizzard, id);
                NodeVO vo = IVIZZARD.GetNode(vizzard, nindex);
                NewNode(vo);
            }
            SetTripleState(this.tlModelTree);
            this.tlModelTree.EndUpdate();
        }
        #endregion
        #region  internal function 
        /// <summary>
        /// 부모가 있으면 부모를 모두 Expand한다.
        /// </summary>
        /// <param name="node">확장 Node</param>
        void ExpandParentNode(TreeListNode node)
        {
            // Each call expands the parent and recurses upward, so every ancestor up to the
            // top-level row ends up expanded.
            if (node.ParentNode != null)
            {
                node.ParentNode.Expanded = true;
                ExpandParentNode(node.ParentNode);
            }
        }
        /// <summary>
        /// TREE에 Root Node를 바인딩한다.
        /// </summary>
        void BindRootTreeNode()
        {
            // No object tree is built when the map is empty or when it has no entry at index 0.
            // Otherwise the index-0 entry becomes a top-level row, all descendants are bound
            // recursively from ChildNodesMap, and the root is expanded.
            if (NodeIndexMap.Count == 0)
            {
                return;
            }
            if (!NodeIndexMap.ContainsKey(0)) // 0은 바인딩 시점에서 절대 있으면 안된다. Rebuild Data 시점에서 나오는 경우가 있긴 하지만 지워줘야한다.
            {
                return;
            }
            NodeVO rootNode = NodeIndexMap[0];
            TreeListNode ptn = NewNode(null, rootNode);   //root
            BindChildTreeNode(ptn, rootNode);
            ptn.Expanded = true;
        }
        /// <summary>
        /// Node를 제거한다.
        /// </summary>
        /// <param name="node">제거 Node</param>
        void RemoveNode(TreeListNode node)
        {
            // Only rows tracked in TreeNodeMap are removed. Children go first, walked from the
            // last to the first so each deletion does not shift the positions still to be visited;
            // example: with three children, positions 2, 1, 0 are removed in that order. A body's
            // row is also taken out of its layer's NodeList before the row is deleted.
            NodeVO nodevo = GetNodeVO(node);
            if (this.TreeNodeMap.ContainsKey(nodevo.Id))
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveNode(node.Nodes[i]);
                }
                if (nodevo.Layer != null)
                {
                    ((Layer3D)nodevo.Layer).NodeList.Remove(node);
                }
                TreeNodeMap.Remove(nodevo.Id);
                this.tlModelTree.DeleteNode(node);
            }
        }
        /// <summary>
        /// 버텍스 추출 등으로 noxt tree에 추가 node를 생성
        /// </summary>
        /// <param name="nodevo">추가할 nodevo</param>
        void NewNode(NodeVO nodevo)
        {
            // The parent is located through the viewer: ParentIndex becomes a parent ID, and a
            // negative ID means no parent, so nothing is added. The parent's row is then taken
            // from TreeNodeMap by that ID.
            int nparentid = IVIZZARD.GetNodeId(vizzard, nodevo.ParentIndex);
            if (nparentid < 0)
            {
                return;
            }
            TreeListNode parentnode = TreeNodeMap[nparentid];
            TreeListNode treenode = NewNode(parentnode, nodevo);
            if (!TreeNodeMap.ContainsKey(nodevo.Id))
            {
                TreeNodeMap.Add(nodevo.Id, treenode);
            }
        }
        /// <summary>
        /// 파일 Load
        /// </summary>
        /// <param name="tnode">현재 Node</param>
        void FileLoad(TreeListNode tnode)
        {
            // Both check handlers are detached, so marking the row checked does not reach
            // UpdateShow. NotUpdate is raised while the viewer loads, so SetVisibleOnlyTree calls
            // made in that window leave the tree alone; the index is looked up again by ID first,
            // since loading and unloading can shift indexes.
            this.tlModelTree.BeforeCheckNode -= new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
            tnode.Checked = true;
            NotUpdate = true;
            NodeVO nodevo = GetNodeVO(tnode);
            int nodeIndex = IVIZZARD.GetNodeIndex(vizzard, nodevo.Id);
            nodevo.Index = nodeIndex;
            IVIZZARD.LoadNode(vizzard, nodeIndex, false, true);
            NotUpdate = false;
            // After loading, the row's image changes and its children are read live from the
            // viewer by BindChildTreeNode2.
            tnode.ImageIndex = 2;
            tnode.SelectImageIndex = 2;
            nodevo.IsUnloadedNode = false;
            BindChildTreeNode2(tnode, nodevo);
            this.tlModelTree.BeforeCheckNode += new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
        }
        /// <summary>
        /// 파일 Load OnlyTree
        /// </summary>
        /// <param name="tnode">현재 Node</param>
        void FileLoadOnlyTree(TreeListNode tnode)
        {
            // Performs the tree side of a load without a viewer load call: the row is checked, its
            // index refreshed by ID, IsUnloadedNode cleared and its children bound from the
            // viewer. CheckAll and UpdateShow call it when a check reaches an unloaded file row.
            tnode.Checked = true;
            tnode.ImageIndex = 2;
            tnode.SelectImageIndex = 2;
            NodeVO nodevo = GetNodeVO(tnode);
            nodevo.Index = IVIZZARD.GetNodeIndex(vizzard, nodevo.Id);
            nodevo.IsUnloadedNode = false;
            BindChildTreeNode2(tnode, nodevo);
        }
        /// <summary>
        /// 파일 Unload
        /// </summary>
        /// <param name="tnode">현재 Node</param>
        void FileUnLoad(TreeListNode tnode)
        {
            // Children are removed from the tree and TreeNodeMap first. The row was set unchecked
            // above, so SetVisible receives false, and SetUncheckToUnload is turned on for that
            // one call and off again right after. NotUpdate shields the tree from visibility
            // notifications during these calls.
            this.tlModelTree.BeforeCheckNode -= new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
            tnode.Checked = false;
            NotUpdate = true;
            // Children are removed from the last to the first so each deletion does not shift the
            // positions still to be visited.
            for (int i = tnode.Nodes.Count - 1; i >= 0; i--)
            {
                RemoveNode(tnode.Nodes[i]);
            }
            NodeVO nodevo = GetNodeVO(tnode);
            int nodeIndex = IVIZZARD.GetNodeIndex(vizzard, nodevo.Id);
            IVIZZARD.SetUncheckToUnload(vizzard, true);
            IVIZZARD.SetVisible(vizzard, nodeIndex, tnode.Checked, true);
            IVIZZARD.SetUncheckToUnload(vizzard, false);
            NotUpdate = false;
            tnode.ImageIndex = 3;
            tnode.SelectImageIndex = 3;
            nodevo.IsUnloadedNode = true;
            this.tlModelTree.BeforeCheckNode += new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
        }
        /// <summary>
        /// Child Node들을 BInding한다.
        /// </summary>
        /// <param name="parentTreeNode">부모Tree</param>
        /// <param name="parentNodeVO">부모Node</param>
        void BindChildTreeNode(TreeListNode parentTreeNode, NodeVO parentNodeVO)
        {
            // A parent index with no entry in ChildNodesMap is a leaf. Every body row is
            // registered with LayerMng as it is created, then each child recurses, so the
            // recursion is as deep as the model tree.
            if (!ChildNodesMap.ContainsKey(parentNodeVO.Index))
            {
                return;
            }
            List<NodeVO> childobjects = ChildNodesMap[parentNodeVO.Index];
            int count = childobjects.Count;
            for (int i = 0; i < count; i++)
            {
                NodeVO objectvo = childobjects[i];
                TreeListNode childobjNode = NewNode(parentTreeNode, objectvo);
                if (objectvo.NodeType == NodeType.BODY)
                    LayerMng.Add(childobjNode, objectvo);
                BindChildTreeNode(childobjNode, objectvo);
            }
        }
        /// <summary>
        /// 하위 노드 Index 리스트를 구한다. ( Shell 호출 )
        /// </summary>
        /// <param name="nNodexIndex">상위 노드 Index</param>
        /// <returns>하위 노드 Index 리스트</returns>
        List<NodeVO> GetChildObjects(int nNodexIndex)
        {
            // The viewer returns the children of one object index as rows; empty rows are dropped
            // and every other row is parsed into a NodeVO.
            string[] rowdata = IVIZZARD.GetRowData(IVIZZARD.GetChildObjects(vizzard, nNodexIndex));
            List<NodeVO> nodelist = new List<NodeVO>();
            for (int i = 0; i < rowdata.Length; i++)
            {
                if (string.IsNullOrEmpty(rowdata[i]))
                {
                    continue;
                }
                nodelist.Add(new NodeVO(rowdata[i]));
            }
            return nodelist;
        }
        /// <summary>
        /// 하위 노드를 Binding한다.
        /// </summary>
        /// <param name="parentTreeNode">상위 TreeNode</param>
        /// <param name="parentNodeVO">상위의 NodeVO</param>
        void BindChildTreeNode2(TreeListNode parentTreeNode, NodeVO parentNodeVO)
        {
            // Unlike BindChildTreeNode, this asks the viewer for each level's children instead of
            // reading ChildNodesMap, which is empty after a refresh, and it does not register
            // bodies with LayerMng.
            List<NodeVO> childobjects = GetChildObjects(parentNodeVO.Index);
            for (int i = 0; i < childobjects.Count; i++)
            {
                NodeVO objectvo = childobjects[i];
                TreeListNode childobjNode = NewNode(parentTreeNode, objectvo);
                BindChildTreeNode2(childobjNode, objectvo);
            }
        }
        /// <summary>
        /// 새로운 Node를 생성하여 취득한다.
        /// </summary>
        /// <param name="parentNode1">부모 Node</param>
        /// <param name="item">NodeVO</param>
        /// <returns>새로운 Node</returns>
        TreeListNode NewNode(TreeListNode parentNode1, NodeVO item)
        {

            // The row gets the name and ID as cell values and the NodeVO as Tag. If the ID is
            // already in TreeNodeMap, the entry is overwritten, so the map always points to the
            // newest row for an ID.
            TreeListNode childobjNode = this.tlModelTree.AppendNode(new object[] { item.NodeName, item.Id }, parentNode1, item);
            if (!TreeNodeMap.ContainsKey(item.Id))
            {
                TreeNodeMap.Add(item.Id, childobjNode);
            }
            else
            {
                TreeNodeMap[item.Id] = childobjNode;
            }
            // The image slot is chosen by node type, with bodies further split by body type; a
            // body type other than the three tested keeps the default image.
            switch (item.NodeType)
            {
                case NodeType.NODE:
                    childobjNode.ImageIndex = 0;
                    childobjNode.SelectImageIndex = 0;
                    break;
                case NodeType.PART:
                    childobjNode.ImageIndex = 1;
                    childobjNode.SelectImageIndex = 1;
                    break;
                case NodeType.BODY:
                    if (item.BodyType == BodyType.Solid)
                    {
                        childobjNode.ImageIndex = 2;
                        childobjNode.SelectImageIndex = 2;
                    }
                    else if (item.BodyType == BodyType.Curve)
                    {
                        childobjNode.ImageIndex = 6;
                        childobjNode.SelectImageIndex = 6;
                    }
                    else if (item.BodyType == BodyType.Point)
                    {
                        childobjNode.ImageIndex = 5;
                        childobjNode.SelectImageIndex = 5;
                    }
                    break;
                case NodeType.NONE:
                    childobjNode.ImageIndex = 1;
                    childobjNode.SelectImageIndex = 1;
                    break;
            }
            // The overrides below run after the type image: the root row, and file rows depending
            // on whether they are loaded or unloaded, replace it. Example: an unloaded file row of
            // type NODE first gets slot 0, then slot 4.
            if (parentNode1 == null) // Root Node
            {
                childobjNode.ImageIndex = 3;
                childobjNode.SelectImageIndex = 3;
            }
            else
            {
                if (item.IsFileNode && item.IsUnloadedNode)
                {
                    childobjNode.ImageIndex = 4;
                    childobjNode.SelectImageIndex = 4;
                }
                else if (item.IsFileNode && !item.IsUnloadedNode)
                {
                    childobjNode.ImageIndex = 3;
                    childobjNode.SelectImageIndex = 3;
                }
            }
            // The checkbox comes only from IsShow; the Indeterminate state is never set here and
            // is left to SetTripleState.
            if (item.IsShow)
            {
                childobjNode.CheckState = CheckState.Checked;
            }
            else
            {
                childobjNode.CheckState = CheckState.Unchecked;
            }
            return childobjNode;
        }
        /// <summary>
        /// Node의 ModelDataVo를 구한다.
        /// </summary>
        /// <param name="TNode">Node</param>
        /// <returns>NodeVO</returns>
        NodeVO GetNodeVO(TreeListNode TNode)
        {
            // Any Tag that is not a NodeVO (a MISC or PMI entity, or null) gives null, which
            // callers use to tell object rows from the other kinds.
            var node = TNode.Tag;
            var nodeType = node as NodeVO;
            if (!(nodeType is NodeVO))
                return null;
            return TNode.Tag as NodeVO;
        }
        /// <summary>
        /// Lock상태인지 Hidden 상태인지 확인
        /// </summary>
        /// <param name="TNode">Node</param>
        /// <returns>Hidden 상태 여부</returns>
        bool IsLockHiddenNode(TreeListNode TNode)
        {
            // Checks only the locked-hidden flag; rows without a NodeVO count as not locked.
            NodeVO nvo = GetNodeVO(TNode);
            if (nvo == null)
            {
                return false;
            }
            if (nvo.IsLockedHidden)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Hidden 상태인지를 확인한다.
        /// </summary>
        /// <param name="TNode">Node</param>
        /// <returns>Hidden 상태 여부</returns>
        bool IsHiddenNode(TreeListNode TNode)
        {
            // Treats both locked-hidden and unloaded object rows as hidden. CheckAll skips such
            // rows when setting checkboxes, and the checkbox draw handler shows them disabled.
            NodeVO nvo = GetNodeVO(TNode);
            if (nvo == null)
            {
                return false;
            }
            if (nvo.IsLockedHidden)
            {
                return true;
            }
            if (nvo.IsUnloadedNode)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 상위의 Triple State를 지정한다.
        /// </summary>
        /// <param name="tl">TreeList</param>
        void SetTripleState(TreeList tl)
        {
            // Runs the recursive pass on every top-level row, so the object root, the MISC folder
            // and everything below them are recomputed.
            for (int i = 0; i < tl.Nodes.Count; i++)
            {
                SetTripleState(tl.Nodes[i]);
            }
        }
        /// <summary>
        /// 하위에 대한 Triple State를 지정한다.
        /// </summary>
        /// <param name="tn">TreeNode</param>
        /// <returns>체크 상태</returns>
        CheckState SetTripleState(TreeListNode tn)
        {
            // A post-order pass: a locked-hidden row is forced unchecked and its subtree is not
            // visited; a leaf keeps and returns its own state; an inner row is Checked when all
            // children are, Unchecked when none are, and Indeterminate otherwise. Example:
            // children checked, unchecked, checked give Indeterminate; a locked-hidden child
            // counts as unchecked.
            if (IsLockHiddenNode(tn))
            {
                tn.CheckState = CheckState.Unchecked;
                return tn.CheckState;
            }
            if (!tn.HasChildren)
            {
                return tn.CheckState;
            }
            int nViewCount = 0;
            int nHideCount = 0;
            int nMixedCount = 0;
            int childrenCount = tn.Nodes.Count;
            for (int i = 0; i < tn.Nodes.Count; i++)
            {
                CheckState cs = SetTripleState(tn.Nodes[i]);
                if (cs == CheckState.Checked)
                {
                    nViewCount++;
                }
                else if (cs == CheckState.Unchecked)
                {
                    nHideCount++;
                }
                else
                {
                    nMixedCount++;
                }
            }
            if (nViewCount == childrenCount)
            {
                tn.CheckState = CheckState.Checked;
            }
            else if (nHideCount == childrenCount)
            {
                tn.CheckState = CheckState.Unchecked;
            }
            else
            {
                tn.CheckState = CheckState.Indeterminate;
            }

            return tn.CheckState;
        }
        /// <summary>
        /// Recomputes only the ancestors of tn, from the current states of each level's direct
        /// children, without descending into their subtrees; each level's result feeds the next
        /// call upward. Locked-hidden siblings are forced unchecked and counted as hidden.
        /// UpdateShow uses it so a single change does not need a full-tree pass.
        /// </summary>
        void SetUpTripleState(TreeListNode tn)
        {
            if (tn.ParentNode == null)
            {
                return;
            }
            TreeListNode pn = tn.ParentNode;
            int nViewCount = 0;
            int nHideCount = 0;
            int nMixedCount = 0;

            int childrenCount = pn.Nodes.Count;
            for (int i = 0; i < pn.Nodes.Count; i++)
            {
                if (IsLockHiddenNode(pn.Nodes[i]))
                {
                    pn.Nodes[i].CheckState = CheckState.Unchecked;
                    nHideCount++;
                    continue;
                }
                CheckState cs = pn.Nodes[i].CheckState;
                if (cs == CheckState.Checked)
                {
                    nViewCount++;
                }
                else if (cs == CheckState.Unchecked)
                {
                    nHideCount++;
                }
                else
                {
                    nMixedCount++;
                }
            }
            if (nViewCount == childrenCount)
            {
                pn.CheckState = CheckState.Checked;
            }
            else if (nHideCount == childrenCount)
            {
                pn.CheckState = CheckState.Unchecked;
            }
            else
            {
                pn.CheckState = CheckState.Indeterminate;
            }
            SetUpTripleState(pn);
        }
        /// <summary>
        /// Check를 전체적으로 지정한다.
        /// </summary>
        /// <param name="node">최상위 Node</param>
        /// <param name="bCheck">Checked여부</param>
        void CheckAll(TreeListNode node, bool bCheck)
        {
            // Changes only the descendants of the given row, depth-first, with each row's own
            // subtree handled before the row itself. Checking an unloaded file row loads it in the
            // tree instead of just ticking it; hidden rows are otherwise left as they are; rows
            // without a NodeVO are set directly. Children bound by that load keep the state from
            // their IsShow, since recursion into the row has already run.
            var count = node.Nodes.Count;
            for (int i = 0; i < count; i++)
            {
                CheckAll(node.Nodes[i], bCheck);
                NodeVO vo = GetNodeVO(node.Nodes[i]);
                if (vo != null)
                {
                    if (bCheck == true && vo.IsFileNode && vo.IsUnloadedNode)
                    {
                        FileLoadOnlyTree(node.Nodes[i]);
                    }
                    else
                    {
                        if (!IsHiddenNode(node.Nodes[i]))
                        {
                            node.Nodes[i].Checked = bCheck;
                        }
                    }
                }
                else
                {
                    node.Nodes[i].Checked = bCheck;
                }
            }
        }

        /// <summary>
        /// A locked-hidden row refuses the check. Clicking an Indeterminate row turns it Unchecked,
        /// so a click on a mixed parent hides its whole subtree instead of showing it.
        /// </summary>
        private void tlModelTree_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            try
            {
                if (IsLockHiddenNode(e.Node))
                {
                    e.CanCheck = false;
                    return;
                }
                if (e.PrevState == CheckState.Indeterminate)
                {
                    e.State = CheckState.Unchecked;
                    return;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// 하위의 NodePath를 Set한다.
        /// </summary>
        /// <param name="node">하향식 재귀호출 할 Node</param>
        void SetNodePath(TreeListNode node)
        {
            // Walks the whole subtree; only unloaded file rows with an empty NodePath get their
            // index and path looked up from the viewer.
            NodeVO vo = GetNodeVO(node);
            if (vo.IsFileNode && vo.IsUnloadedNode && string.IsNullOrEmpty(vo.NodePath))
            {
                vo.Index = IVIZZARD.GetNodeIndex(vizzard, node.Id);
                vo.NodePath = IVIZZARD.GetNodePath(vizzard, vo.Index);
            }
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                SetNodePath(node.Nodes[i]);
            }
        }
        /// <summary>
        /// Visibility를 갱신한다.
        /// </summary>
        /// <param name="node">하향식 재귀호출 할 Node</param>
        void UpdateShow(TreeListNode node)
        {
            // The Tag decides the target: a MISC entity is shown or hidden by its ID, a PMI entity
            // goes through SetPMIVisible, and an object uses its stored index for a body or a
            // fresh index looked up by ID otherwise. Checking an unloaded file row also loads its
            // children into the tree.
            NodeVO nodevo = GetNodeVO(node);
            MISCNodeEntity miscNode = GetMISC(node);
            PMINodeEntity pmiNode = GetPMI(node);
            if (miscNode != null)
            {
                NotUpdate = true;
                IVIZZARD.SetShowMISC(vizzard, miscNode.ID, node.Checked);
                NotUpdate = false;
            }
            else if (pmiNode != null)
            {
                NotUpdate = true;
                SetPMIVisible(pmiNode, node.Checked);
                NotUpdate = false;
            }
            else
            {
                int index = 0;
                if (nodevo.NodeType == NodeType.BODY)
                {
                    index = nodevo.Index;
                }
                else
                {
                    index = IVIZZARD.GetNodeIndex(vizzard, nodevo.Id);
                    nodevo.Index = index;
                }

                IVIZZARD.SetVisible(vizzard, index, node.Checked, true /* bExtrCtrlCasecade */);
                if (node.Checked == true && nodevo.IsFileNode && nodevo.IsUnloadedNode)
                {
                    FileLoadOnlyTree(node);
                }
            }
            // The row's descendants then follow its own state, and the tri-state is recomputed
            // down through its subtree and up through its ancestors.
            if (node.CheckState == CheckState.Checked)
            {
                CheckAll(node, true);
            } else
            {
                CheckAll(node, false);
            }
            
            SetTripleState(node);
            SetUpTripleState(node);
        }
        /// <summary>
        /// 체크이벤트 발생시
        /// </summary>
        private void tlModelTree_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // The handler detaches itself so the Checked changes it makes on the selection, and
            // those made by CheckAll, do not re-enter it. With more than one row selected, each
            // selected row takes the clicked row's final state and is sent to the viewer; example:
            // three selected rows, one unchecked by the user, end with all three hidden.
            try
            {
                this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
                this.tlModelTree.BeginUpdate();
                NotUpdate = false;
                IVIZZARD.EnableRender(vizzard, false);
                // Captured before UpdateShow, whose tri-state pass may rewrite the clicked row's
                // state from its children.
                bool lastcheck = e.Node.Checked;
                UpdateShow(e.Node);
                if (this.tlModelTree.Selection.Count > 1)
                {
                    for (int i = 0; i < this.tlModelTree.Selection.Count; i++)
                    {
                        this.tlModelTree.Selection[i].Checked = lastcheck;
                        UpdateShow(this.tlModelTree.Selection[i]);
                    }
                }

 
                IVIZZARD.EnableRender(vizzard, true);
                this.tlModelTree.EndUpdate();
                this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Only object rows that are locked-hidden or unloaded get a disabled checkbox; MISC and
        /// PMI rows are always drawn normally.
        /// </summary>
        private void tlModelTree_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            try
            {
                if (e.Node.Tag is NodeVO && IsHiddenNode(e.Node))
                {
                    e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Nothing happens without a current 3D view. With no rows selected the viewer's selection
        /// is cleared; with one row, a MISC item is selected by ID, an object by index, and a PMI
        /// row selects nothing; with several rows, object indexes and MISC IDs are collected and
        /// sent in multi-select calls, with auto-fit taken from the view option.
        /// </summary>
        private void tlModelTree_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (App.GetCurrent3DVIZDesignView() == null)
                {
                    return;
                }
                IVIZZARD.EnableRender(this.vizzard, false);
                this.tlModelTree.BeginUpdate();
                bool bautofit = App.GetCurrent3DVIZDesignView().viewOption.ShowAutoFit;
                if (this.tlModelTree.Selection.Count == 0)
                {
                    IVIZZARD.DeselectAll(vizzard);
                    IVIZZARD.ResetSelectMISC(vizzard);
                }
                else if (this.tlModelTree.Selection.Count == 1)
                {
                    IVIZZARD.DeselectAll(vizzard);
                    IVIZZARD.ResetSelectMISC(vizzard);
                    MISCNodeEntity miscNode = GetMISC(this.tlModelTree.Selection[0]);
                    PMINodeEntity pmiNode = GetPMI(this.tlModelTree.Selection[0]);
                    if(miscNode != null)
                    {
                        IVIZZARD.SetSelectMISC(vizzard, miscNode.ID);
                    }
                    else if(pmiNode == null)
                    {
                        NodeVO nodevo = GetNodeVO(this.tlModelTree.Selection[0]);
                        int index = 0;
                        // A body keeps its stored index; other objects have theirs looked up again
                        // by ID and written back, since the ID is the stable key.
                        if (nodevo.NodeType == NodeType.BODY)
                        {
                            index = nodevo.Index;
                        }
                        else
                        {
                            index = IVIZZARD.GetNodeIndex(vizzard, nodevo.Id);
                            nodevo.Index = index;
                        }
                        IVIZZARD.SetSelected(vizzard, index, true, true);
                    }
                }
                else
                {
                    List<int> nodeselectlist = new List<int>();
                    List<int> miscSelectedList = new List<int>();
                    for (int i = 0; i < this.tlModelTree.Selection.Count; i++)
                    {
                        MISCNodeEntity miscNode = GetMISC(this.tlModelTree.Selection[i]);
                        PMINodeEntity pmiNode = GetPMI(this.tlModelTree.Selection[i]);
                        if (miscNode != null)
                        {
                            miscSelectedList.Add(miscNode.ID);
                            continue;
                        }
                        else if(pmiNode != null)
                        {
                            continue;
                        }
                        NodeVO nodevo = GetNodeVO(this.tlModelTree.Selection[i]);
                        // -1 marks an index that could not be found, and such objects are left out
                        // of the multi-select; unlike the single-row branch, a looked-up index is
                        // not written back to the NodeVO.
                        int index = -1;
                        if (nodevo.NodeType == NodeType.BODY)
                        {
                            index = nodevo.Index;
                        }
                        else
                        {
                            index = IVIZZARD.GetNodeIndex(vizzard, nodevo.Id);
                        }
                        if (index != -1)
                        {
                            nodeselectlist.Add(index);
                        }
                    }
                    // Part, Node가 포함된 상태에서 선택해야하는 경우 Tree쪽에서는 Sub Object만 선택되며
                    // Object는 선택되지 않은 상태가 되며, ICollar쪽에서는 Body만 선택되게 한다.
                    IVIZZARD.DeselectAll(vizzard);
                    IVIZZARD.SetSelectedMulti(vizzard, nodeselectlist.ToArray(), true, false, bautofit);
                    IVIZZARD.ResetSelectMISC(vizzard);
                    IVIZZARD.SetSelectMISCMulti(vizzard, miscSelectedList.ToArray());
                    this.Cursor = Cursors.Default;
                }
                IVIZZARD.ResetSelectNodeHandleDisassembleSelectionInfo(vizzard);
                IVIZZARD.EnableRender(this.vizzard, true);
                // The flag tells tlModelTree_Click that this click already changed the selection,
                // so the click handler does not clear it again.
                bSelectionChangedEvent = true;
                this.tlModelTree.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The row under the mouse is stored in selectedNdoe for the menu's Click handlers.
            // With no row there, opening is cancelled, but the item visibility below is still set.
            // The tooltip handler also writes selectedNdoe while the mouse hovers.
            TreeListHitInfo hitInfo = this.tlModelTree.CalcHitInfo(this.tlModelTree.PointToClient(Control.MousePosition));
            this.selectedNdoe = hitInfo.Node;
            if (this.selectedNdoe == null)
            {
                e.Cancel = true;
            }
            NodeVO nodevo = null;
            if (this.selectedNdoe != null)
            {
                nodevo = GetNodeVO(this.selectedNdoe);
            }
            this.tmExpand.Visible = false;
            this.tmUnExpand.Visible = false;
            this.tmFileLoad.Visible = false;
            this.tmFileUnLoad.Visible = false;
            this.tmRemove.Visible = false;
            this.tmPreview.Visible = false;
            this.tmAlpha.Visible = false;
            this.tmPMIFly.Visible = false;

            // Both expand/collapse submenus start hidden and are shown below only for rows that
            // have children or are MISC folders.
            SetExpandNCollapseMenuVisible(true, false);
            SetExpandNCollapseMenuVisible(false, false);

            // A MISC row offers only removal, plus the expand and collapse submenus when it is a
            // folder; the common object commands are hidden.
            if ((nodevo == null) && (selectedNdoe != null) && (selectedNdoe.Tag is MISCNodeEntity))
            {
                this.tmShowSelection.Visible = false;
                this.tmHideSelection.Visible = false;
                this.tmHideUnSelection.Visible = false;
                this.tmCreateGroup.Visible = false;
                this.tmFly.Visible = false;
                this.tmMoveCenter.Visible = false;
                this.tmSelectModelTreeExcel.Visible = false;
                if(GetMISC(this.selectedNdoe).EntityType == EntityType.EntFolder)
                {
                    SetExpandNCollapseMenuVisible(true, true);
                    SetExpandNCollapseMenuVisible(false, true);
                }
                tmRemove.Visible = true;
                return;
            }
            
            // A PMI row offers none of the object commands; only a PMI whose Type1 is "VIEW" gets
            // the PMI fly item, and removal stays hidden.
            if ((nodevo == null) && (selectedNdoe != null) && (selectedNdoe.Tag is PMINodeEntity))
            {
                this.tmShowSelection.Visible = false;
                this.tmHideSelection.Visible = false;
                this.tmHideUnSelection.Visible = false;
                this.tmCreateGroup.Visible = false;
                this.tmFly.Visible = false;
                this.tmMoveCenter.Visible = false;
                this.tmSelectModelTreeExcel.Visible = false;
                if(GetPMI(this.selectedNdoe).Type1 == "VIEW")
                {
                    tmPMIFly.Visible = true;
                }
                return;
            }
            else
            {
                // Object rows, and the case with no row at all, get the common commands. With
                // several rows selected, only removal and transparency are added; a single row
                // also gets preview, and the expand/collapse submenus when its NodeVO reports
                // children.
                this.tmShowSelection.Visible = true;
                this.tmHideSelection.Visible = true;
                this.tmHideUnSelection.Visible = true;
                this.tmCreateGroup.Visible = true;
                this.tmFly.Visible = true;
                this.tmMoveCenter.Visible = true;
                this.tmSelectModelTreeExcel.Visible = true;
                // With no row under the mouse, the menu was already cancelled above, so the method
                // stops after the common items.
                if (hitInfo.Node == null)
                {
                    return;
                }
                if (this.tlModelTree.Selection.Count > 1)
                {
                    this.tmRemove.Visible = true;
                    this.tmAlpha.Visible = true;
                    return;
                }
                this.tmPreview.Visible = true;
                if (nodevo.ChildCount > 0)
                {
                    SetExpandNCollapseMenuVisible(true, true);
                    SetExpandNCollapseMenuVisible(false, true);
                }
                tmRemove.Visible = true;
                tmAlpha.Visible = true;
            }
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // ToolStripItem.Visible reads false while its strip is not shown, so the separator
            // check runs once the menu is open and the item states set in Opening can be read
            // back.
            SetContextMenuSeparatorVisible();
        }

        private void SetContextMenuSeparatorVisible()
        {
            // Each separator is first shown, then hidden again if every item since the previous
            // separator is hidden; the inner loop stops at the first visible item. Example: with
            // preview, the two hidden expand items and both submenus hidden, the five items before
            // the first separator count 5 hidden, equal to 5 - 0, so that separator is hidden. Two
            // adjacent separators leave an empty range, so the second one is hidden.
            int nPreIndex = 0;
            for (int i = 0; i < contextMenuStrip1.Items.Count; i++)
            {
                if (contextMenuStrip1.Items[i] is ToolStripSeparator)
                {
                    contextMenuStrip1.Items[i].Visible = true;
                    int nVCnt = 0;
                    for (int j = nPreIndex; j < i; j++)
                    {
                        if (contextMenuStrip1.Items[j].Visible)
                        {
                            break;
                        }
                        else
                        {
                            nVCnt++;
                        }
                    }

                    if (nVCnt == i - nPreIndex)
                    {
                        contextMenuStrip1.Items[i].Visible = false;
                    }

                    nPreIndex = i + 1;
                }
            }
        }

        /// <summary>
        /// true sets the collapse submenu and its level items, false sets the expand submenu and
        /// its level items; the custom-level items are not touched here.
        /// </summary>
        private void SetExpandNCollapseMenuVisible(bool bExpand, bool bShow)
        {
            if (bExpand)
            {
                this.tsCollapse.Visible = bShow;
                this.tsCollapseAll.Visible = bShow;
                this.tsCollapseSelectedAll.Visible = bShow;
                this.tsCollapseSelected1.Visible = bShow;
                this.tsCollapseSelected2.Visible = bShow;
                this.tsCollapseSelected3.Visible = bShow;
                this.tsCollapseSelected4.Visible = bShow;
                this.tsCollapseSelected5.Visible = bShow;
            }
            else
            {
                this.tsExpand.Visible = bShow;
                this.tsExpandAll.Visible = bShow;
                this.tsExpandSelectedAll.Visible = bShow;
                this.tsExpandSelected1.Visible = bShow;
                this.tsExpandSelected2.Visible = bShow;
                this.tsExpandSelected3.Visible = bShow;
                this.tsExpandSelected4.Visible = bShow;
                this.tsExpandSelected5.Visible = bShow;
            }
        }

        /// <summary>
        /// ReDraw
        /// </summary>
        public void ReDraw()
        {
            // Mirrors the viewer's current selection into the tree: only body rows found in
            // TreeNodeMap are selected, and selected assemblies or parts are ignored.
            // SelectionChanged is detached so the mirrored selection is not sent back to the
            // viewer.
            List<NodeVO> Objects = IVIZZARD.GetSelectedObjects(vizzard, false);
            this.tlModelTree.SelectionChanged -= new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.BeginUpdate();
            this.tlModelTree.Selection.Clear();
            if (Objects.Count > 0)
            {
                List<int> SelectObjectList = new List<int>();
                for (int i = 0; i < Objects.Count; i++)
                {
                    SelectObjectList.Add(Objects[i].Id);
                }
                for (int i = 0; i < SelectObjectList.Count; i++)
                {
                    if (TreeNodeMap.ContainsKey(SelectObjectList[i]))
                    {
                        var node = TreeNodeMap[SelectObjectList[i]];
                        if (GetNodeVO(node).NodeType == NodeType.BODY)
                        {
                            this.tlModelTree.Selection.Add(node);
                        }
                    }
                }
            }
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
            IVIZZARD.ResetSelectNodeHandleDisassembleSelectionInfo(vizzard);
        }


        /// <summary>
        /// Expands the row under the mouse when the menu opened and every level below it.
        /// </summary>
        private void tmExpand_Click(object sender, EventArgs e)
        {
            try
            {
                this.selectedNdoe.ExpandAll();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        private void tmUnExpand_Click(object sender, EventArgs e)
        {
            try
            {
                NodeExpandedAll(this.selectedNdoe);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Collapses the row, then recurses into each child, so every level below ends up collapsed
        /// as well.
        /// </summary>
        private void NodeExpandedAll(TreeListNode node)
        {
            node.Expanded = false;
            TreeListNodes nList = node.Nodes;
            if (nList != null)
            {
                for (int i = 0, len = nList.Count; i < len; i++)
                {
                    NodeExpandedAll(nList[i]);
                }
            }
        }
        /// <summary>
        /// Both commands act on the viewer's current selection rather than selectedNdoe; they
        /// differ only in the focus mode passed, and the W and F keys in tlModelTree_KeyUp call the
        /// same two modes.
        /// </summary>
        private void tmMoveCenter_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT, false);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        private void tmFly_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, false);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Only loaded object rows that are fully unchecked are shown: each is checked, made
        /// visible in the viewer and has its descendants checked. Checked or Indeterminate rows are
        /// left as they are, and the tree-wide tri-state pass runs once after the loop.
        /// </summary>
        private void tmShowSelection_Click(object sender, EventArgs e)
        {
            try
            {
                this.tlModelTree.BeforeCheckNode -= new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
                this.tlModelTree.AfterCheckNode -= new NodeEventHandler(tlModelTree_AfterCheckNode);
                this.tlModelTree.BeginUpdate();
                NotUpdate = true;
                IVIZZARD.EnableRender(this.vizzard, false);
                for (int i = 0; i < this.tlModelTree.Selection.Count; i++)
                {
                    TreeListNode node = this.tlModelTree.Selection[i];
                    NodeVO nodevo = GetNodeVO(node);
                    if (nodevo == null)
                    {
                        continue;
                    }
                    int nodeIndex = nodevo.Index;
                    if (nodevo.IsUnloadedNode == false && node.CheckState == CheckState.Unchecked)
                    {
                        node.CheckState = CheckState.Checked;
                        IVIZZARD.SetVisible(vizzard, nodevo.Index, true, true);
                        if (node.CheckState == CheckState.Checked)
                        {
                            CheckAll(node, true);
                        }
                        else
                        {
                            CheckAll(node, false);
                        }
                    }
                }
                NotUpdate = false;
                IVIZZARD.EnableRender(this.vizzard, true);
                SetTripleState(this.tlModelTree);
                this.tlModelTree.EndUpdate();
                this.tlModelTree.BeforeCheckNode += new CheckNodeEventHandler(tlModelTree_BeforeCheckNode);
                this.tlModelTree.AfterCheckNode += new NodeEventHandler(tlModelTree_AfterCheckNode);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Hiding is carried out as a viewer selection action; the tree itself is not changed here.
        /// </summary>
        private void tmHideSelection_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.SetObjectSelectionAction(vizzard, ObjectSelectionAction.HIDE_SELECTION);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        private void tmHideUnSelection_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.SetObjectSelectionAction(vizzard, ObjectSelectionAction.HIDE_UNSELECTION);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Loads the row under the mouse when the menu opened, then recomputes the tri-state of
        /// that row's subtree only.
        /// </summary>
        private void tmFileLoad_Click(object sender, EventArgs e)
        {
            try
            {
                this.tlModelTree.BeginUpdate();
                FileLoad(this.selectedNdoe);
                SetTripleState(this.selectedNdoe);
                this.tlModelTree.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Unloads the row under the mouse when the menu opened, then recomputes the tri-state of
        /// that row's subtree only.
        /// </summary>
        private void tmFileUnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                this.tlModelTree.BeginUpdate();
                FileUnLoad(this.selectedNdoe);
                SetTripleState(this.selectedNdoe);
                this.tlModelTree.EndUpdate();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Setting Selected goes through the attached SelectionChanged handler, so the row becomes
        /// part of the viewer's selection before both removal calls run. MISC items are removed
        /// first, then objects.
        /// </summary>
        private void tmRemove_Click(object sender, EventArgs e)
        {
            try
            {
                ////ICollar에서는 트리에서 선택되지 않아도(음영처리 된 상태) , 삭제버튼을 누르면 삭제를 하는 동작이므로 선택상태로 바꿔준다.
                if (!this.selectedNdoe.Selected)
                {
                    this.selectedNdoe.Selected = true;
                }
                IVIZZARD.RemoveSelectedMNodes(vizzard);
                IVIZZARD.RemoveSelectedNodes(vizzard);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        private void tmRerversVisible_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ReversVisible();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// The viewer writes an 800x600 preview of the row's object to a file. If that call throws,
        /// the path stays empty and File.Exists fails, so nothing is shown. The file is read
        /// through a stream opened with FileShare.Read, the viewer dialog is shown modally, and the
        /// file is deleted once it closes, ignoring any delete error.
        /// </summary>
        private void tmPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.selectedNdoe == null)
                {
                    return;
                }
                NodeVO nodevo = null;
                nodevo = GetNodeVO(this.selectedNdoe);
                this.Cursor = Cursors.WaitCursor;
                string t = "";
                try
                {
                    t = IVIZZARD.GetCurrentSelectNodesPreviewImage(vizzard, nodevo.Index, 800, 600);
                }
                catch (Exception)
                {
                }
                this.Cursor = Cursors.Default;
                if (!File.Exists(t))
                {
                    return;
                }
                Bitmap image = null;
                using (FileStream fs = new FileStream(t, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    image = new Bitmap(fs);
                }
                // The dialog receives the NodeVO, which it hands back through DoubleClicked to
                // dlg_DoubleClick.
                FrmImageViewer dlg = new FrmImageViewer(image);
                dlg.selectobj = nodevo;
                dlg.Location = Control.MousePosition;
                dlg.DoubleClicked += dlg_DoubleClick;
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.ShowDialog();
                try
                {
                    File.Delete(t);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Isolates the previewed object: the tree selection is cleared without notifying the
        /// viewer, the object alone is selected in the viewer, all unselected objects are hidden,
        /// and the object is made visible again after deselecting. The result is that only that
        /// object stays shown.
        /// </summary>
        private void dlg_DoubleClick(object obj)
        {
            try
            {
                if (obj is NodeVO)
                {
                    NodeVO nVo = (NodeVO)obj;

                    tlModelTree.SelectionChanged -= tlModelTree_SelectionChanged;
                    tlModelTree.Selection.Clear();
                    tlModelTree.SelectionChanged += tlModelTree_SelectionChanged;

                    IVIZZARD.DeselectAll(vizzard);
                    IVIZZARD.SetSelected(vizzard, nVo.Index, true, true);

                    IVIZZARD.SetObjectSelectionAction(vizzard, ObjectSelectionAction.HIDE_UNSELECTION);
                    IVIZZARD.DeselectAll(vizzard);
                    IVIZZARD.SetVisible(vizzard, nVo.Index, true, true);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// The tooltip key combines the tree's name with the object index, so moving to another
        /// object row makes a new tooltip object and triggers BeforeShow again. The hovered row is
        /// also stored in selectedNdoe, the same field the menu Click handlers read.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.Info == null && e.SelectedControl == tlModelTree)
                {
                    TreeListHitInfo hitInfo = this.tlModelTree.CalcHitInfo(this.tlModelTree.PointToClient(Control.MousePosition));
                    if (hitInfo.Node == null)
                    {
                        return;
                    }
                    this.selectedNdoe = hitInfo.Node;
                    NodeVO nodevo = GetNodeVO(this.selectedNdoe);
                    if (nodevo == null)
                    {
                        return;
                    }
                    DevExpress.Utils.ToolTipControlInfo info = new DevExpress.Utils.ToolTipControlInfo(this.tlModelTree.Name + nodevo.Index, "");
                    e.Info = info;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// The tooltip is shown only while the mouse is still over the row stored by
        /// GetActiveObjectInfo. The viewer renders a 300x200 preview to a file, which is loaded as
        /// the tooltip image and deleted right after, ignoring delete errors; a failed render
        /// leaves no file and hides the tooltip.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            try
            {
                if (this.selectedNdoe == null)
                {
                    return;
                }
                NodeVO selectnodevo = GetNodeVO(this.selectedNdoe);
                if (selectnodevo == null)
                {
                    e.Show = false;
                    return;
                }
                TreeListHitInfo hitInfo = this.tlModelTree.CalcHitInfo(this.tlModelTree.PointToClient(Control.MousePosition));
                if (hitInfo.Node == null)
                {
                    e.Show = false;
                    return;
                }
                NodeVO nvo = GetNodeVO(hitInfo.Node);
                if (nvo == null || nvo.Id != selectnodevo.Id)
                {
                    e.Show = false;
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                string t = "";
                try
                {
                    t = IVIZZARD.GetCurrentSelectNodesPreviewImage(vizzard, selectnodevo.Index, 300, 200);
                }
                catch (Exception)
                {
                }
                this.Cursor = Cursors.Default;
                if (File.Exists(t))
                {
                    Bitmap image = null;
                    using (FileStream fs = new FileStream(t, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        image = new Bitmap(fs);
                    }
                    if (image == null)
                    {
                        e.Show = false;
                    }
                    e.ToolTipImage = image;
                    e.Show = true;
                    try
                    {
                        File.Delete(t);
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }
                e.Show = false;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Requires a current 3D view; the selected objects' alpha from the viewer is handed to the
        /// view's ChangeSeletedObjectAlpha.
        /// </summary>
        private void tmAlpha_Click(object sender, EventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }
                float alpha = IVIZZARD.GetSelectedObjectAlpha(vizzard);
                App.GetCurrent3DVIZDesignView().ChangeSeletedObjectAlpha(alpha);

            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// UnenableSelectionEvent
        /// </summary>
        public void UnenableSelectionEvent()
        {
            // Must be paired with EnableSelectionEvent: this detaches the selection handler,
            // suspends painting and clears the selection, and the other call resumes painting and
            // reattaches the handler. Calling EnableSelectionEvent alone attaches the handler a
            // second time, so each selection change would then be handled twice.
            this.tlModelTree.SelectionChanged -= new EventHandler(tlModelTree_SelectionChanged);
            this.tlModelTree.BeginUpdate();
            this.tlModelTree.Selection.Clear();
        }
        /// <summary>
        /// EnableSelectionEvent
        /// </summary>
        public void EnableSelectionEvent()
        {
            this.tlModelTree.EndUpdate();
            this.tlModelTree.SelectionChanged += new EventHandler(tlModelTree_SelectionChanged);
        }
        /// <summary>
        /// A click right after SelectionChanged only resets the flag. Otherwise a click on empty
        /// space clears the selection, and SelectionChanged then clears the viewer's selection as
        /// well; a click on a row leaves the selection as it is.
        /// </summary>
        private void tlModelTree_Click(object sender, EventArgs e)
        {
            try
            {
                if(!bSelectionChangedEvent)
                {
                    TreeListHitInfo hitInfo = this.tlModelTree.CalcHitInfo(this.tlModelTree.PointToClient(Control.MousePosition));
                    if (hitInfo.Node == null)
                    {
                        this.tlModelTree.Selection.Clear();
                    }
                }
                bSelectionChangedEvent = false;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// W centers on the viewer's selection and F also fits it to the screen, the same calls as
        /// the two menu commands.
        /// </summary>
        private void tlModelTree_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.W)
                {
                    IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT, false);
                }
                else if (e.KeyCode == Keys.F)
                {
                    IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, false);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Requires a current 3D view; group creation is handled entirely by that view.
        /// </summary>
        private void tmCreateGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }
                App.GetCurrent3DVIZDesignView().CreateGroup();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Appends "§level§name" for each row in pre-order and stops descending at unchecked,
        /// non-object, unloaded or body rows; Indeterminate rows are included. Example: a checked
        /// assembly with one checked part below it, starting at level 0, appends
        /// "§0§Assembly§1§Part".
        /// </summary>
        private void ModelTreeExcelData(ref string szExceldata, TreeListNode _node, int _level)
        {
            if (_node.CheckState == CheckState.Unchecked)
            {
                return;
            }
            NodeVO vo = GetNodeVO(_node);
            if (vo == null)
            {
                return;
            }
            if (vo.IsUnloadedNode)
            {
                return;
            }
            if (vo.NodeType == NodeType.BODY)
            {
                return;
            }

            szExceldata += "§" + _level.ToString() + "§" + vo.NodeName;
            int nSuperLevel = _level + 1;
            for (int i = 0; i < _node.Nodes.Count; i++)
            {
                ModelTreeExcelData(ref szExceldata, _node.Nodes[i], nSuperLevel);
            }
        }

        /// <summary>
        /// Requires a current 3D view; the chosen file path is passed to the converter as its
        /// output. Selected rows are written in order of their TreeListNode Id, each starting again
        /// at level 0.
        /// </summary>
        private void tmSelectModelTreeExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.RestoreDirectory = true;
                // The filter label comes from the message resources and limits the dialog to .xml
                // names; the default file name is the open document's name without extension.
                saveFileDialog.Filter = ResourceManager.FindMsg("UIMchatUIList") + "(*.xml;)|*.xml;";
                saveFileDialog.FileName = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // The string starts with a header segment, which ModelTreeXMLCreate skips before
                // the level/name pairs that follow.
                string szExceldata = "§데이터출력형식:Level_Type_Name_AssemList_Value_AssemColor";
                // nposarr holds each selected row's Id and nindexnarr its position in the
                // selection; the bubble sort below orders Ids ascending and moves positions with
                // them. Example: Ids [7, 3, 5] become [3, 5, 7] with positions [1, 2, 0], so rows
                // are written in the order 3, 5, 7.
                int selectCnt = tlModelTree.Selection.Count;
                int[] nindexnarr = new int[selectCnt];
                int[] nposarr = new int[selectCnt];
                for (int i = 0; i < selectCnt; i++)
                {
                    TreeListNode node = tlModelTree.Selection[i];
                    nposarr[i] = node.Id;
                    nindexnarr[i] = i;
                }

                for (int i = 0; i < selectCnt; i++)
                {
                    for (int j = 0; j < selectCnt - 1; j++)
                    {
                        if (nposarr[j] > nposarr[j + 1])
                        {
                            int nPS = nposarr[j];
                            nposarr[j] = nposarr[j + 1];
                            nposarr[j + 1] = nPS;

                            int nIndex = nindexnarr[j];
                            nindexnarr[j] = nindexnarr[j + 1];
                            nindexnarr[j + 1] = nIndex;
                        }
                    }
                }
                int _level = 0;
                for (int i = 0; i < this.tlModelTree.Selection.Count; i++)
                {
                    TreeListNode node = tlModelTree.Selection[nindexnarr[i]];
                    ModelTreeExcelData(ref szExceldata, node, _level);
                }
                // The XML is written to a temporary file, converted by the external tool, and the
                // temporary file is deleted afterwards.
                string xmlPath = ModelTreeXMLCreate(ref szExceldata);
                ModelTreeExcelCreate(xmlPath, saveFileDialog.FileName);
                if (File.Exists(xmlPath))
                {
                    File.Delete(xmlPath);
                }
                this.Cursor = Cursors.Default;
                
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds a DataScheme root with one Items element holding a DataItem per level/name pair.
        /// Example: "§header§0§Assembly§1§Part" splits into ["", "header", "0", "Assembly", "1",
        /// "Part"], giving items (0, Assembly) and (1, Part).
        /// </summary>
        private string ModelTreeXMLCreate(ref string szExceldata)
        {
            string xmlFilePath = string.Empty;
            XmlTextWriter writerXML = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                // Splitting on '§' yields an empty first entry because the string starts with that
                // character, then the header. The loop starts at 2 and reads entries in pairs.
                string[] szarr = szExceldata.Split('§');
                XmlDocument doc = new XmlDocument();
                // 최상위 노드 추가
                XmlElement rootElement = doc.CreateElement("DataScheme");
                doc.InsertAfter(rootElement, doc.LastChild);
                XmlNode node = doc.DocumentElement;
                // 자식 노드를 추가할 Element 생성
                XmlElement childElement = doc.CreateElement("Items");
                XmlNode cureentNode = node.InsertAfter(childElement, node.LastChild);
                for (int i = 2; i < szarr.Length; i += 2)
                {
                    //// 현재 노드에 자식 노드 추가
                    XmlElement item = doc.CreateElement("DataItem");
                    item.SetAttribute("Level", szarr[i]);
                    item.SetAttribute("Name", szarr[i + 1]);
                    cureentNode.InsertAfter(item, cureentNode.LastChild);
                }
                // The file gets a random name under a VIZ-DEV folder in the user's temp directory;
                // with a null encoding, XmlTextWriter writes UTF-8.
                xmlFilePath = Path.GetTempPath() + @"VIZ-DEV\" + Path.GetRandomFileName();
                if (File.Exists(xmlFilePath))
                {
                    File.Delete(xmlFilePath);
                }
                writerXML = new XmlTextWriter(xmlFilePath, null);
                writerXML.Formatting = Formatting.Indented;
                doc.Save(writerXML);
                writerXML.Flush();
                writerXML.Close();

            }
            catch (Exception)
            {
                // On any failure the writer is closed and the exception rethrown, so
                // tmSelectModelTreeExcel_Click's handler reports it and no converter is started.
                if (writerXML != null)
                {
                    writerXML.Close();
                }
                throw;
            }
            return xmlFilePath;
        }

        /// <summary>
        /// Runs the converter executable from the application's XslTranslator folder with the XML
        /// path and output path in quotes and no window, keeping a topmost wait popup on screen.
        /// Success is judged only by whether the output file exists; Yes opens the file, No opens
        /// its folder in Explorer, and Cancel does nothing. Any exception closes the popup, shows
        /// an error and returns false.
        /// </summary>
        private bool ModelTreeExcelCreate(string xmlPath, string szCreatePath)
        {
            FrmMarguee PopUp = new FrmMarguee(ResourceManager.FindMsg("PleaseWaitExcuteExcel"));
            PopUp.TopMost = true;
            try
            {
                PopUp.Show();
                System.Threading.Thread.Sleep(0);
                ProcessStartInfo processInfo = new ProcessStartInfo(Application.StartupPath + @"\XslTranslator\3dview_Items_CAD2D_Excel_Export.exe");
                processInfo.Arguments = " \"" + xmlPath + "\" \"" + szCreatePath + "\"";
                Process excel_Created = new Process();
                processInfo.UseShellExecute = false;
                processInfo.ErrorDialog = false;
                processInfo.CreateNoWindow = true;
                excel_Created.StartInfo = processInfo;
                excel_Created.Start();
                do
                {
                    if (!excel_Created.HasExited)
                    {
                        PopUp.Refresh();
                    }
                } while (!excel_Created.WaitForExit(500));
                excel_Created.WaitForExit();
                excel_Created.Close();
                PopUp.Close();
                if (File.Exists(szCreatePath))
                {
                    DialogResult result = XtraMessageBox.Show(ResourceManager.GetResource("BUTTONNOTIFY")/* "알림"*/ + "\n"
                        + ResourceManager.GetResource("BUTTONMESSAGEEXCELSUCCESS")/*변환에 성공했습니다. Excel파일을 여시겠습니까?*/, ResourceManager.GetResource("BUTTONNOTICE")/*"알림"*/, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                    if (result == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(szCreatePath);
                    }
                    else if (result == DialogResult.No)
                    {
                        FileInfo LOAD_FILE_IN = new FileInfo(szCreatePath);
                        System.Diagnostics.Process.Start("Explorer", LOAD_FILE_IN.DirectoryName);
                    }
                }
                else
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("BUTTONMESSAGEEXCELFAIL1")/*Excel파일 생성에*/ + "\n" + ResourceManager.GetResource("BUTTONMESSAGEEXCELFAIL2")/*실패했습니다.*/, ResourceManager.GetResource("BUTTONERROR")/*"오류"*/, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception)
            {
                PopUp.Close();
                XtraMessageBox.Show(ResourceManager.GetResource("EXCELCHANGEERROR1")/*오류가 발생했습니다. Excel 파일을 생성할 수 없습니다.*/ + "\n" + ResourceManager.GetResource("EXCELCHANGEERROR2")/*C:\\ViZSolutions 폴더가 있는지 확인바랍니다.*/, ResourceManager.GetResource("BUTTONERROR")/*오류"*/, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private MISCNodeEntity GetMISC(TreeListNode TNode)
        {
            // Returns null for any Tag that is not a MISC entity.
            return TNode.Tag as MISCNodeEntity;
        }

        private PMINodeEntity GetPMI(TreeListNode TNode)
        {
            // Returns null for any Tag that is not a PMI entity.
            return TNode.Tag as PMINodeEntity;
        }

        /// <summary>
        /// An existing MISC root row is taken out of the tree before a new one is built, so
        /// repeated refreshes do not stack folder roots.
        /// </summary>
        private void BindRootTreeMNode()
        {
            if (MIscRootNode != null)
            {
                MISCNodeEntity miscNode = (MISCNodeEntity)MIscRootNode.Tag;
                if (!TreeNodeMap.ContainsKey(miscNode.ID))
                {
                    TreeNodeMap.Remove(miscNode.ID);
                }
                if (this.tlModelTree.Nodes.IndexOf(MIscRootNode) > 0)
                {
                    this.tlModelTree.Nodes.Remove(MIscRootNode);
                }
                MIscRootNode = null;

            }

            // The synthetic folder root uses ID -1, so BindChildTreeMNode looks up
            // ChildMNodesMap[-1], the entries whose parent ID is -1, as the top-level MISC items.
            // Its row is also stored in TreeNodeMap under -1, the same map that holds object IDs.
            MISCNodeEntity item = new MISCNodeEntity();
            item.IsShow = true;
            item.NodeName = ResourceManager.GetResource("MISCFOldername"/*기타 Object Folder*/);
            item.ParentID = -1;
            item.ID = -1;
            item.EntityType = EntityType.EntFolder;
            MIscRootNode = NewMISCNode(null, item);   //root
            BindChildTreeMNode(MIscRootNode, (MISCNodeEntity)MIscRootNode.Tag);
            MIscRootNode.Expanded = true;
        }
        /// <summary>
        /// Child Node들을 BInding한다.
        /// </summary>
        /// <param name="parentTreeNode">부모Tree</param>
        /// <param name="parentNodeVO">부모Node</param>
        void BindChildTreeMNode(TreeListNode parentTreeNode, MISCNodeEntity parentNodeVO)
        {
            // A parent ID with no entry in ChildMNodesMap is a leaf; otherwise each child row is
            // created and its own children are bound recursively.
            if (!ChildMNodesMap.ContainsKey(parentNodeVO.ID))
            {
                return;
            }
            List<MISCNodeEntity> childobjects = ChildMNodesMap[parentNodeVO.ID];
            int count = childobjects.Count;
            for (int i = 0; i < count; i++)
            {
                MISCNodeEntity objectvo = childobjects[i];
                TreeListNode childobjNode = NewMISCNode(parentTreeNode, objectvo);
                BindChildTreeMNode(childobjNode, objectvo);
            }
        }
        /// <summary>
        /// 새로운 Node를 생성하여 취득한다.
        /// </summary>
        /// <param name="parentNode1">부모 Node</param>
        /// <param name="item">NodeVO</param>
        /// <returns>새로운 Node</returns>
        TreeListNode NewMISCNode(TreeListNode parentNode1, MISCNodeEntity item)
        {

            // Same storing rule as the object version: the row gets the name and ID as cells and
            // the entity as Tag, and TreeNodeMap keeps the newest row per ID. The image is chosen
            // by entity type, with other types keeping the default.
            TreeListNode childobjNode = this.tlModelTree.AppendNode(new object[] { item.NodeName, item.ID }, parentNode1, item);
            if (!TreeNodeMap.ContainsKey(item.ID))
            {
                TreeNodeMap.Add(item.ID, childobjNode);
            }
            else
            {
                TreeNodeMap[item.ID] = childobjNode;
            }
            switch (item.EntityType)
            {
                case EntityType.EntFolder:
                    childobjNode.ImageIndex = 7;
                    childobjNode.SelectImageIndex = 7;
                    break;
                case EntityType.EntPoint:
                    childobjNode.ImageIndex = 5;
                    childobjNode.SelectImageIndex = 5;
                    break;
                case EntityType.EntPolyline:
                    childobjNode.ImageIndex = 6;
                    childobjNode.SelectImageIndex = 6;
                    break;
                case EntityType.EntCircle:
                    childobjNode.ImageIndex = 9;
                    childobjNode.SelectImageIndex = 9;
                    break;
            }
            if (item.IsShow)
            {
                childobjNode.CheckState = CheckState.Checked;
            }
            else
            {
                childobjNode.CheckState = CheckState.Unchecked;
            }
            // Items flagged IsSelect join the tree selection. RefreshModelTree clears the
            // selection right after binding; RefreshMISCTree keeps it while SelectionChanged is
            // detached, so the viewer is not notified.
            if (item.IsSelect)
            {
                this.tlModelTree.Selection.Add(childobjNode);
            }
            return childobjNode;
        }

        /// <summary>
        /// MISC folders switch to another image slot while expanded; other rows keep their image.
        /// </summary>
        private void tlModelTree_AfterExpand(object sender, NodeEventArgs e)
        {
            try
            {
                MISCNodeEntity miscNode = GetMISC(e.Node);
                if (miscNode == null)
                {
                    return;
                }
                if (miscNode.EntityType == EntityType.EntFolder)
                {
                    e.Node.ImageIndex = 8;
                    e.Node.SelectImageIndex = 8;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Restores the folder's collapsed image slot, the one NewMISCNode assigned.
        /// </summary>
        private void tlModelTree_AfterCollapse(object sender, NodeEventArgs e)
        {
            try
            {
                MISCNodeEntity miscNode = GetMISC(e.Node);
                if (miscNode == null)
                {
                    return;
                }
                if (miscNode.EntityType == EntityType.EntFolder)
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

        /// <summary>
        /// A focused row is required even for the whole-tree commands, which otherwise return
        /// without effect. With bSelect false the whole tree is expanded or collapsed; otherwise
        /// the change is measured from the focused row's level.
        /// </summary>
        private void TreeNodeExpandNCollapse(bool bExpand, int nLevel, bool bAll, bool bSelect)
        {
            TreeListNode tn = this.tlModelTree.FocusedNode;
            if (tn == null)
            {
                return;
            }

            if (!bSelect)
            {
                if (bExpand)
                {
                    this.tlModelTree.ExpandAll();
                }
                else
                {
                    this.tlModelTree.CollapseAll();
                }
            }
            else
            {
                TreeNodeExpandNCollapse(tn, bExpand, tn.Level, nLevel, bAll);
            }
            this.tlModelTree.Refresh();
        }

        /// <summary>
        /// With bAll, expanding opens the whole subtree, while collapsing closes only the row
        /// itself and leaves its descendants' flags alone. Expanding by level opens rows whose
        /// depth below the base is less than nLevel; example: nLevel 2 from a row at level 3 opens
        /// that row and its level-4 children, so two levels become visible. Collapsing descends
        /// until depth base + nLevel and collapses the rows found there.
        /// </summary>
        private void TreeNodeExpandNCollapse(TreeListNode tnParent, bool bExpand, int nBaseLevel, int nLevel, bool bAll)
        {
            if (bAll)
            {
                if (bExpand)
                {
                    tnParent.ExpandAll();
                }
                else
                {
                    tnParent.Expanded = false;
                }
                return;
            }
            if (bExpand)
            {
                if (tnParent.Level - nBaseLevel < nLevel)
                {
                    tnParent.Expanded = bExpand;
                    for (int i = 0; i < tnParent.Nodes.Count; i++)
                    {
                        TreeListNode tnChild = tnParent.Nodes[i];
                        TreeNodeExpandNCollapse(tnChild, bExpand, nBaseLevel, nLevel, bAll);
                    }
                }
            }
            else
            {
                if (tnParent.Level >= nLevel + nBaseLevel)
                {
                    tnParent.Expanded = bExpand;
                    return;
                }
                for (int i = 0; i < tnParent.Nodes.Count; i++)
                {
                    TreeListNode tnChild = tnParent.Nodes[i];
                    TreeNodeExpandNCollapse(tnChild, bExpand, nBaseLevel, nLevel, bAll);
                }
            }
        }

        /// <summary>
        /// Expands every row in the tree; the level argument is ignored when bAll is set.
        /// </summary>
        private void tsExpandAll_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(true, 0, true, false);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Expands the focused row's whole subtree.
        /// </summary>
        private void tsExpandSelectedAll_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(true, 0, true, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// This and the handlers for two to five levels differ only in nLevel, which sets how many
        /// levels below the focused row are opened.
        /// </summary>
        private void tsExpandSelected1_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(true, 1, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsExpandSelected2_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(true, 2, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsExpandSelected3_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(true, 3, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        private void tsExpandSelected4_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(true, 4, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsExpandSelected5_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(true, 5, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsExpandSelectedCustom_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Collapses every row in the tree, starting from the top-level rows.
        /// </summary>
        private void tsCollapseAll_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(false, 0, true, false);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Collapses only the focused row itself; descendants keep their own expanded flags and
        /// show them again when it reopens.
        /// </summary>
        private void tsCollapseSelectedAll_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(false, 0, true, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// This and the handlers for two to five levels collapse the rows found that many levels
        /// below the focused row, leaving shallower rows open.
        /// </summary>
        private void tsCollapseSelected1_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(false, 1, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsCollapseSelected2_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(false, 2, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsCollapseSelected3_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(false, 3, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }

        }

        private void tsCollapseSelected4_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(false, 4, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsCollapseSelected5_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNodeExpandNCollapse(false, 5, false, true);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tsCollapseSelectedCustom_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any exception from the export is shown through the main form.
        /// </summary>
        private void tmFileExport_Click(object sender, EventArgs e)
        {
            try
            {
                ExportFile();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Saves through App.vizzard rather than the control's own vizzard field. A ".viz"
        /// extension, in any case, goes through ExportFile with visible objects only and reports
        /// success or failure; any other extension goes through SaveFile with the VIZ type and
        /// shows no result. An existing file must be confirmed first; for .viz it is deleted
        /// beforehand, ignoring delete errors.
        /// </summary>
        private void ExportFile()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResourceManager.GetResource("TABTREEEXPORTDIALOG"/*다른이름으로 저장*/, "다른이름으로 저장");
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.SaveAsFileFilter;
            dlg.FileName = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filePath = dlg.FileName;
            SaveAsFileType vizType = SaveAsFileType.VIZ;
            bool isVizFile = false;
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Extension.ToLower().Equals(".viz"))
            {
                vizType = SaveAsFileType.VIZ;
                isVizFile = true;
            }
            bool isSuccessExport = false;
            if (File.Exists(filePath))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("TABMESSAGETREEEXPORT"/*지정된 파일이 이미 존재 합니다. 덮어 쓰시겠습니까 ?*/), ResourceManager.GetResource("BUTTONOVERWRITE"/*덮어쓰기*/), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (isVizFile)
                    {
                        try
                        {
                            if (File.Exists(filePath))
                            {
                                File.Delete(filePath);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        isSuccessExport = IVIZZARD.ExportFile(App.vizzard, filePath, null, ExportFileType.VIZ, ExportFileMode.VISIBLE_ONLY);
                    }
                    else
                    {
                        IVIZZARD.SaveFile(App.vizzard, filePath, vizType);
                    }
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    return;
                }
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                if (isVizFile)
                {
                    isSuccessExport = IVIZZARD.ExportFile(App.vizzard, filePath, null, ExportFileType.VIZ, ExportFileMode.VISIBLE_ONLY);
                }
                else
                {
                    IVIZZARD.SaveFile(App.vizzard, filePath, vizType);
                }
                this.Cursor = Cursors.Default;
            }

            if (isVizFile)
            {
                try
                {
                    if (isSuccessExport)
                    {
                        XtraMessageBox.Show(string.Format(ResourceManager.GetResource("TABMESSAGETREESAVESUCCESS"/*{0}의 종속성을 포함한 파일이 {1}로 변환되었습니다.*/), filePath, ResourceManager.GetResource("TABSELECTVIZ"/*단일 뷰조합("Viz") 파일*/)), ResourceManager.GetResource("BUTTONNOTICE"/*알림*/), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("TABMESSAGETREESAVEFAILED"/*단일 뷰조합("Viz") 파일 저장에 실패했습니다.*/), ResourceManager.GetResource("BUTTONNOTICE"/*알림*/), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("TABMESSAGETREESAVEFAILED"/*단일 뷰조합("Viz") 파일 저장에 실패했습니다.*/), ResourceManager.GetResource("BUTTONNOTICE"/*알림*/), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// Applies the stored view of the PMI row under the mouse when the menu opened; a row that
        /// is not a PMI entity does nothing.
        /// </summary>
        private void tmPMIFly_Click(object sender, EventArgs e)
        {
            try
            {
                PMINodeEntity pinodeEntity = GetPMI(this.selectedNdoe);
                if (pinodeEntity == null)
                {
                    return;
                }
                IVIZZARD.SetPMIView(vizzard, pinodeEntity.ID);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        #endregion
    }
}
