/*
 * Drives a search dialog over a 3D viewer control. The grid is bound to `list`, where each row is
 * one condition. Row 0 always carries `SearchLoginOption.First`; later rows carry another option
 * picked from a combo. `btnSearch_Click` clears the viewer's previous find state, sends each row
 * as either a node-name condition or a property condition, runs the find over all nodes or over
 * the selected objects, and copies the hits into `SearchList`. Previous and Next step through
 * `SearchList` from `CurrentNode`, wrapping at both ends. All shows every hit at once. The two
 * scope checkboxes are kept mutually exclusive by handlers that unhook each other while they
 * update.
 */
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmSearch : DevExpress.XtraEditors.XtraForm, SHResouce
    {
        /// <summary>
        /// Viewer control that every IVIZZARD call goes through. It is set only by the constructor
        /// that takes a control; the parameterless constructor leaves it null and skips
        /// `InitControl`.
        /// </summary>
        AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        /// <summary>
        /// Grid data source holding the condition rows. `InitControl`, `btnAdd_Click` and
        /// `btnDelete_Click` keep its first element at `SearchLoginOption.First`.
        /// </summary>
        List<Data.SearchVO> list = new List<Data.SearchVO>();

        /// <summary>
        /// Hits of the last search, in the order returned by `GetFindResultItem`. It is cleared at
        /// the start of every search.
        /// </summary>
        List<NodeVO> SearchList = new List<NodeVO>();
        /// <summary>
        /// Last node passed to `SearchNode`. Previous and Next find their position with `IndexOf`
        /// on this reference.
        /// </summary>
        NodeVO CurrentNode;
        #region SetLanguage
        /// <summary>
        /// If resources are not loaded it returns at once, so the designer's Korean texts stay in
        /// place.
        /// </summary>
        public void SetLanguage()
        {
            if (ResourceManager.IsLoaded == false) return;
            this.Text = ResourceManager.GetResource("LAB_SEARCHPROPERTIES");//	속성검색
            this.btnAdd.Text = ResourceManager.GetResource("BTN_ADDEX");//	추가(&A)
            this.btnDelete.Text = ResourceManager.GetResource("BTN_DELETEEX");//	삭제(&D)
            this.gcSearchCondition.Caption = ResourceManager.GetResource("LIST_CONDITION");//	검색조건
            this.gcType.Caption = ResourceManager.GetResource("LAB_SEARCH_TYPE");//	검색 항목
            this.gcCharacteristic.Caption = ResourceManager.GetResource("LAB_CHARACTERISTIC");//	속성
            this.gcCondition.Caption = ResourceManager.GetResource("LAB_CONDITION_ITEM");//	조건
            this.gcValue.Caption = ResourceManager.GetResource("LAB_VALUE");//	값
            this.btnSearch.Text = ResourceManager.GetResource("LAB_SEARCH");//	검색
            this.gcOption.Text = ResourceManager.GetResource("LAB_ETC");//	기타
            this.ckIsCapital.Text = ResourceManager.GetResource("LAB_CAPITALSTATUS");//	대,소문자 구분
            this.labRange.Text = ResourceManager.GetResource("LAB_SERCH_RANGE");//	검색 범위								
            this.ckAllNode.Text = ResourceManager.GetResource("LAB_VIEWALL");//	전체		
            this.ckSelectedNode.Text = ResourceManager.GetResource("LAB_SELECTED");// "Selected Objects Only"//	선택한 객체 이하
            this.gcResult.Text = ResourceManager.GetResource("LIST_SBSERACH_RESULT");//	검색 결과
            this.totalSearchedItemNoEdit.Text = ResourceManager.GetResource("LAB_SEARCHED_ITEM");//	검색시도 항목
            this.currentItemName.Text = ResourceManager.GetResource("LAB_CURRENT_ELEMENT");//	현재 요소
            this.btnAll.Text = ResourceManager.GetResource("LAB_DISP_ALL");//	모두표시
            this.btnPrevious.Text = ResourceManager.GetResource("LAB_PREVIOUS");//	이전
            this.btnNext.Text = ResourceManager.GetResource("LAB_NEXT");//	다음

        }
        #endregion

        public FrmSearch()
        {
            InitializeComponent();
            SetLanguage();
        }
        /// <summary>
        /// The `this()` call runs `InitializeComponent` and `SetLanguage` first. `vizzard` is then
        /// stored before `InitControl`, because `ReDraw` reads it.
        /// </summary>
        public FrmSearch(AxVIZCore3DMLib.AxVIZCore3DM eXmockup)
            : this()
        {
            this.vizzard = eXmockup;
            InitControl();
        }

        private void InitControl()
        {
            // Fills the property-name combo from the viewer before the grid is bound.
            ReDraw();
            list = new List<Data.SearchVO>();
            this.gridControl1.DataSource = list;

            // `First` is left out of the row combo so later rows cannot choose it; row 0 gets it
            // in code below.
            foreach (object obj in Enum.GetValues(typeof(SearchLoginOption)))
            {
                if ((SearchLoginOption)obj != SearchLoginOption.First)
                    this.rcSearchType0.Items.Add((SearchLoginOption)obj);
            }

            foreach (object obj in Enum.GetValues(typeof(Data.SearchType1)))
            {
                this.rcSearchType1.Items.Add((Data.SearchType1)obj);
            }
            foreach (object obj in Enum.GetValues(typeof(Data.SearchType3)))
            {
                this.rcSearchType3.Items.Add((Data.SearchType3)obj);
            }

            // Seeds one `First` row so the grid never opens empty.
            Data.SearchVO vo = new Data.SearchVO();
            vo.SearchLoginOption = SearchLoginOption.First;
            list.Add(vo);
            this.gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Rebuilds the property-name choices from the viewer's property keys. `Clear` comes first
        /// so repeated calls do not duplicate items.
        /// </summary>
        public void ReDraw()
        {

            string[] props = IVIZZARD.GetRowData(IVIZZARD.GetPropertyKeys(vizzard));

            this.rcSearchType2.Items.Clear();
            for (int i = 0; i < props.Length; i++)
            {
                this.rcSearchType2.Items.Add(props[i]);
            }
        }
        /// <summary>
        /// Returns the tree node's `Tag` when it is a `NodeVO`, otherwise null.
        /// </summary>
        private NodeVO GetNodeVO(TreeListNode node)
        {
            if (node.Tag is NodeVO)
            {
                return node.Tag as NodeVO;
            }
            return null;
        }

        /// <summary>
        /// Records `CurrentNode` before calling the viewer, deselects everything, selects only this
        /// node by its `Index`, fits it to the screen, and shows its name after the resource text.
        /// </summary>
        private void SearchNode(NodeVO node)
        {
            this.Cursor = Cursors.WaitCursor;
            CurrentNode = node;
            IVIZZARD.DeselectAll(vizzard);
            IVIZZARD.SetSelected(vizzard, node.Index, true, true);
            IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, Configuration.IsViewAnimation);
            this.currentItemName.Text = ResourceManager.GetResource("LAB_CUR_COUNT", "현재 :{0}") + "/" + node.NodeName;
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Shows all find results in the viewer without changing `CurrentNode`, so Previous and
        /// Next continue from the last single node.
        /// </summary>
        private void SearchAllNode()
        {
            this.Cursor = Cursors.WaitCursor;
            IVIZZARD.DeselectAll(vizzard);
            IVIZZARD.ShowFindResultItemAll(vizzard);
            IVIZZARD.FocusObject(vizzard, FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, Configuration.IsViewAnimation);
            this.currentItemName.Text = ResourceManager.GetResource("LAB_CUR_COUNT", "현재 :{0}") + "/모두 표시";
            this.Cursor = Cursors.Default;

        }



        /// <summary>
        /// Runs while a search-item cell is being edited, before the value is committed. Choosing
        /// `모델개체` fixes the property cell to the node-name text; any other choice clears it, so an
        /// earlier property does not carry over.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "SearchType1")
            {
                Data.SearchVO vo = this.gridView1.GetRow(e.RowHandle) as Data.SearchVO;
                if (vo == null) return;

                if ((Data.SearchType1)(e.Value) == Data.SearchType1.모델개체)
                {
                    vo.SearchType2 = ResourceManager.GetResource("LBL_NODE_NAME", "노드명");
                }
                else
                {
                    vo.SearchType2 = "";
                }
            }
        }

        /// <summary>
        /// Chooses the editor each time a cell starts editing. `ReadOnly` is set on the shared
        /// column, so it is reassigned for every row. The first visible row's option cell is
        /// locked; other rows get the option combo without `First`.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "SearchLoginOption")
            {
                if (this.gridView1.GetRow(e.RowHandle) is Data.SearchVO == false) return;

                if (this.gridView1.GetVisibleIndex(e.RowHandle) == 0)
                {
                    e.Column.OptionsColumn.ReadOnly = true;
                }
                else
                {
                    e.Column.OptionsColumn.ReadOnly = false;
                    e.RepositoryItem = this.rcSearchType0;
                }


            }
            else if (e.Column.FieldName == "SearchType2")
            {

                Data.SearchVO vo = this.gridView1.GetRow(e.RowHandle) as Data.SearchVO;
                if (vo == null) return;
                // Node-name rows search by name, so their property cell stays read-only. Other
                // rows get editing re-enabled and the property-name combo filled by `ReDraw`.
                if (vo.SearchType1 == Data.SearchType1.모델개체)
                {
                    e.RepositoryItem.ReadOnly = true;
                    return;
                }
                else
                {
                    e.RepositoryItem.ReadOnly = false;
                    e.RepositoryItem = this.rcSearchType2;
                }
            }
            else if (e.Column.FieldName == "Value")
                e.Column.OptionsColumn.ReadOnly = false;
        }
        #region Event Handler
        /// <summary>
        /// Forces the grid to redraw so the property cell changed in `gridView1_CellValueChanging`
        /// shows its new value.
        /// </summary>
        private void rcSearchType1_EditValueChanged(object sender, EventArgs e)
        {

            this.gridControl1.RefreshDataSource();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Data.SearchVO vo = new Data.SearchVO();
            // A row added to an empty list becomes the `First` row; otherwise it defaults to
            // `And`.
            if (list.Count == 0)
                vo.SearchLoginOption = SearchLoginOption.First;
            else
                vo.SearchLoginOption = SearchLoginOption.And;

            list.Add(vo);
            this.gridControl1.RefreshDataSource();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Rows are collected before any removal, because removing while reading selected row
            // handles would shift the handles.
            int[] rows = this.gridView1.GetSelectedRows();
            List<Data.SearchVO> removeList = new List<Data.SearchVO>();
            for (int i = 0; i < rows.Length; i++)
            {
                Data.SearchVO vo = this.gridView1.GetRow(rows[i]) as Data.SearchVO;
                if (vo != null)
                {
                    removeList.Add(vo);
                }
            }
            for (int i = 0; i < removeList.Count; i++)
            {
                list.Remove(removeList[i]);
            }
            // Whichever row ends up first is forced to `First`. For example, `[First, And, And]`
            // with row 0 deleted becomes `[First, And]`.
            if (list.Count > 0)
            {
                if (list[0].SearchLoginOption != SearchLoginOption.First)
                    list[0].SearchLoginOption = SearchLoginOption.First;
            }
            this.gridControl1.RefreshDataSource();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Navigation stays disabled until this search yields results.
                this.btnAll.Enabled = false;
                this.btnPrevious.Enabled = false;
                this.btnNext.Enabled = false;
                this.SearchList.Clear();
                // Clears conditions, selected roots and results on the viewer, so nothing from the
                // previous search leaks into this one.
                IVIZZARD.ClearFindCondition(vizzard);
                IVIZZARD.ClearFindSelectedNode(vizzard);
                IVIZZARD.ClearFindResult(vizzard);
                for (int i = 0; i < list.Count; i++)
                {
                    Data.SearchVO vo = list[i];

                    if (vo.SearchType1 == Data.SearchType1.모델개체)
                    {
                        // The case checkbox value is passed negated, and `일치` in the condition
                        // column selects the exact-match flag.
                        IVIZZARD.AddFindConditionForNodeName(vizzard, vo.Value, vo.SearchLoginOption, !this.ckIsCapital.Checked, vo.SearchType3 == Data.SearchType3.일치 ? true : false, false);
                    }
                    else
                    {
                        IVIZZARD.AddFindConditionForProperty(vizzard, vo.SearchType2, vo.Value, vo.SearchLoginOption, !this.ckIsCapital.Checked, vo.SearchType3 == Data.SearchType3.일치 ? true : false);
                    }
                }

                int count = 0;
                // Either searches every node, or registers each currently selected object as a
                // root and searches those roots with their children.
                if (this.ckAllNode.Checked)
                {
                    count = IVIZZARD.FindByCondition(vizzard, SearchTarget.AllNode, SearchRecursive.IncludeChildren, false, true);
                }
                else
                {
                    List<NodeVO> nodeList = IVIZZARD.GetSelectedObjects(vizzard, false);

                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        IVIZZARD.AddFindSelectedNode(vizzard, nodeList[i].Index);
                    }

                    count = IVIZZARD.FindByCondition(vizzard, SearchTarget.SelectedNode, SearchRecursive.IncludeChildren, false, true);

                }

                this.Cursor = Cursors.Default;

                // Shows the hit count in a hard-coded format string.
                this.totalSearchedItemNoEdit.Text = string.Format("검색시도 항목 :{0}개 (속성 : {1} / 노드명 : {2})", count, ResourceManager.GetResource("LAB_PROPERTY", "속성"), ResourceManager.GetResource("LIST_NODE_NAME", "노드명"));
                // With no hits it returns with `SearchList` empty and all three navigation buttons
                // still disabled.
                if (count == 0)
                {
                    this.currentItemName.Text = ResourceManager.GetResource("LAB_CUR_COUNT", "현재 :{0}") + "/모두 표시";
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("MSG_SEARCH_ITEM_EMPTY", "검색된 노드가 없습니다."),
                                                               ResourceManager.GetResource("LB_INFOR", "정보"),
                                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // Copies hits by index, from 0 to `count - 1`, so `SearchList.Count` equals
                // `count`.
                for (int i = 0; i < count; i++)
                {
                    NodeVO vo = IVIZZARD.GetFindResultItem(vizzard, i);
                    SearchList.Add(vo);
                }
                this.Cursor = Cursors.Default;

                // `count` is at least 1 here, so index 0 exists.
                SearchNode(SearchList[0]);

                this.btnAll.Enabled = true;
                this.btnPrevious.Enabled = true;
                // With a single hit, Next stays disabled. Previous is still enabled and wraps back
                // to the same node.
                if (count <= 1)
                    return;
                this.btnNext.Enabled = true;

            }
            catch (Exception ex)
            {
                // Any failure is reported through the main form. The cursor and button states are
                // left as they were when the exception was thrown.
                App.frmMain.ShowException(ex);
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.SearchList.Count > 0)
                {
                    SearchAllNode();
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                if (SearchList.Count == 0) return;

                // Wraps to the last hit. With 3 hits and the current node at 0, `index` becomes 3,
                // so `SearchList[2]` is shown.
                int index = SearchList.IndexOf(CurrentNode);
                if (index == 0)
                    index = SearchList.Count;
                SearchNode(SearchList[index - 1]);

            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (SearchList.Count == 0) return;

                // Wraps to the first hit. With 3 hits and the current node at 2, `index` becomes
                // -1, so `SearchList[0]` is shown.
                int index = SearchList.IndexOf(CurrentNode);
                if (index == SearchList.Count - 1)
                    index = -1;
                SearchNode(SearchList[index + 1]);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        private void ckAllNode_CheckedChanged(object sender, EventArgs e)
        {
            // The other handler is detached while its checkbox is set, so it does not fire back
            // into this one. This keeps exactly one scope checked.
            this.ckSelectedNode.CheckedChanged -= new EventHandler(ckSelectedNode_CheckedChanged);
            if (this.ckAllNode.Checked)
                this.ckSelectedNode.Checked = false;
            else
                this.ckSelectedNode.Checked = true;
            this.ckSelectedNode.CheckedChanged += new EventHandler(ckSelectedNode_CheckedChanged);
        }

        private void ckSelectedNode_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of `ckAllNode_CheckedChanged`. `ckAllNode` is set with its handler unhooked,
            // then the handler is reattached.
            this.ckAllNode.CheckedChanged -= new EventHandler(ckAllNode_CheckedChanged);
            if (this.ckSelectedNode.Checked)
                this.ckAllNode.Checked = false;
            else
                this.ckAllNode.Checked = true;
            this.ckAllNode.CheckedChanged += new EventHandler(ckAllNode_CheckedChanged);

        }

        #endregion
    }
}
