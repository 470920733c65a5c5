/*
 * Shows the properties of an object picked in the vizzard viewer and lets the user edit its
 * user-defined key/value pairs. SetProperty stores the index, binds a property object built from
 * the IVIZZARD string to DataProperty, and splits a second string into rows for gcUserProperty.
 * Grid edits set change flags on the bound UserPropertyVO items, added rows have no OldKey, and
 * deleted rows move to deleteUserPropertyList. Save sends additions, key renames, value updates
 * and then removals to the viewer, rebuilds its property tree and reloads through SetProperty;
 * Cancel reloads only the user-defined list.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class NodePropertyControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        public void SetLanguage()
        {
            // Until the resources are loaded the designer captions stay as they are.
            if (!ResourceManager.IsLoaded)
                return;

            upKey.Caption = ResourceManager.GetResource("Across Key");
            upValue.Caption = ResourceManager.GetResource("Value");
            ckRecursive.Text = ResourceManager.GetResource("Recursive");
            btnSave.Text = ResourceManager.GetResource("Save");
            btnCancel.Text = ResourceManager.GetResource("Cancel");
            btnRefresh.Text = ResourceManager.GetResource("Refresh");
            tmAdd.Text = ResourceManager.GetResource("Add Key");
            tmDelete.Text = ResourceManager.GetResource("Delete Key");
        }

        /// <summary>
        /// Object last bound to DataProperty; DataProperty_CellValueChanged checks its type to
        /// decide whether to push a density.
        /// </summary>
        object prop = null;
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard = null;
        /// <summary>
        /// Set only by SetProperty; the value -1 changes how Save addresses the viewer and hides
        /// the Delete menu item.
        /// </summary>
        public int SeletedIndex;
        public NodePropertyControl()
        {
            InitializeComponent();

            // Created here so tmDelete_Click always has a list; userPropertyList stays null until
            // the first load, and tmAdd_Click does nothing while it is null.
            deleteUserPropertyList = new List<VIZMConnector.UserPropertyVO>();

            // Registers the MaterialConfig editor with the grid and gives MaterialConfig a
            // reference back to that grid.
            DataProperty.DefaultEditors.Add(MaterialConfig.mEditor);
            MaterialConfig.PrpertyCtrl = DataProperty;
        }

        public void Clear()
        {
            DataProperty.Rows.Clear();

            // 2018-11-05 : UserPropertyValue clear 시 화면에 나타나지 않는 문제 수정
            // 한번 바인딩 된 Row들 Clear시 Binding Row도 이상해짐.
            // Detail Height Setting의 문제일 수 있으나 우선 force Refresh하는 것으로 대응.

            gcUserProperty.DataSource = null;
            gcUserProperty.RefreshDataSource();
        }

        /// <summary>
        /// 선택된 객체의 속성을 가져와서 PropertyGrid에 바인딩한다.
        /// 정보가 없는경우, 전부 Default값으로 처리한다.
        /// </summary>
        /// <param name="obj"></param>
        public void SetObjectProperty(CommonObjectPropertyVO obj)
        {
            Clear();
            // prop is assigned before binding so the cell-changed handler sees the new object.
            prop = obj;
            DataProperty.Rows.Clear();
            DataProperty.SelectedObject = obj;
        }

        public void SetObjectProperty(int nIndex)
        {
            // The view object is chosen by index and content: -1 gives a CommonObjectPropertyVO;
            // otherwise a FileNodePropertyVO is used when both Domain and CreateUser are
            // non-empty, so a node with a Domain but an empty CreateUser falls through to
            // NodePropertyVO.
            String objp = IVIZZARD.GetSelectedObjectProperty(vizzard, nIndex);


            if (nIndex == -1)
            {
                CommonObjectPropertyVO cobj = new CommonObjectPropertyVO(objp);
                SetObjectProperty(cobj);
                return;
            }

            //FF File Property인 경우
            FileNodePropertyVO fnobj = new FileNodePropertyVO(objp);
            if (!string.IsNullOrEmpty(fnobj.Domain)
                && !string.IsNullOrEmpty(fnobj.CreateUser))
            {
                SetObjectProperty(fnobj);
                return;
            }

            NodePropertyVO nobj = new NodePropertyVO(objp);
            SetObjectProperty(nobj);
        }

        public void ClearObjectProperty()
        {
            CommonObjectPropertyVO obj = new CommonObjectPropertyVO("");
            SetObjectProperty(obj);
        }

        /// <summary>
        /// 선택된 객체의 속성을 가져와서 UserDefinedGrid에 바인딩한다.
        /// 정보가 없는경우, 전부 Default값으로 처리한다.
        /// </summary>
        // 리스트에 있는 값 바인딩
        public void SetUserDefinedProperty(List<VIZMConnector.UserPropertyVO> property)
        {
            gcUserProperty.DataSource = property;
        }

        //nIndex : Create Object Index
        public void SetUserDefinedProperty(int nIndex)
        {

           
            // An empty result binds a fresh empty list; otherwise each non-empty row is split into
            // columns, the first two becoming Key and Value, so every such row must yield at least
            // two columns.
            String k = IVIZZARD.GetUserDefinedPropertyData(vizzard, nIndex);
            
            if (string.IsNullOrEmpty(k))
            {
                ClearUserDefinedProperty();
                return;
            }

            userPropertyList = new List<VIZMConnector.UserPropertyVO>();
            String[] rows = IVIZZARD.GetRowData(k);
            foreach (String row in rows)
            {
                if (string.IsNullOrEmpty(row))
                    continue;


                String[] cols = IVIZZARD.GetColumnData(row);                
                VIZMConnector.UserPropertyVO obj = new VIZMConnector.UserPropertyVO(cols[0], cols[1]);
                userPropertyList.Add(obj);
            }

            // A fresh deletion list discards deletions not yet saved.
            deleteUserPropertyList = new List<VIZMConnector.UserPropertyVO>();
            SetUserDefinedProperty(userPropertyList);
        }

        public void ClearUserDefinedProperty()
        {
            // Unlike the index-based load, this keeps deleteUserPropertyList as it is.
            userPropertyList = new List<VIZMConnector.UserPropertyVO>();
            SetUserDefinedProperty(userPropertyList);
        }

        public void ClearProperty()
        {
            ClearObjectProperty();
            ClearUserDefinedProperty();
        }
        public void SetProperty(int nIndex)
        {
            //클릭하는 index 번호를 저장해둔다.
            SeletedIndex = nIndex;
            // The index is stored first so later grid and menu handlers address the same object.
            SetObjectProperty(nIndex);
            SetUserDefinedProperty(nIndex);
        }

        /// <summary>
        /// 비중 설정
        /// </summary>
        private void DataProperty_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            if (prop == null)
                return;

            if (prop is NodePropertyVO)
            {
                // Runs after any cell change, not only the gravity row: the current
                // SpecificGravity is sent as density for SeletedIndex and rendering is enabled
                // again.
                float fSPGR = ((NodePropertyVO)prop).SpecificGravity;

                IVIZZARD.SetDensity(vizzard, this.SeletedIndex, fSPGR);
                IVIZZARD.EnableRender(vizzard, true);
            }
        }

        private void gvUserProperty_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles, such as the auto filter row shown by this view, are not data rows
            // and are ignored.
            if (e.RowHandle < 0)
                return;

            VIZMConnector.UserPropertyVO obj = this.gvUserProperty.GetRow(e.RowHandle) as VIZMConnector.UserPropertyVO;
            // These flags are consumed and reset by btnSave_Click.
            if (e.Column.FieldName == "Key") // key 값의 수정
                obj.IsKeyChange = true;
            else //  value 값의 수정
                obj.IsValueChange = true;
        }


        VIZMConnector.UserPropertyVO selectProperty;

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reset on every opening so a stale row from an earlier click is never deleted.
            selectProperty = null;
            tmAdd.Visible = false;
            tmDelete.Visible = false;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gvUserProperty.CalcHitInfo(this.gcUserProperty.PointToClient(System.Windows.Forms.Control.MousePosition));
            // Delete is offered only with hit info and a selected index other than -1; Add is
            // always offered.
            if (hitInfo == null || this.SeletedIndex == -1)
                tmDelete.Visible = false;
            else
                tmDelete.Visible = true;

            tmAdd.Visible = true;
            if (hitInfo == null)
                return;

            int rowHandle = hitInfo.RowHandle;
            // The as-cast leaves selectProperty null when the row is not a UserPropertyVO, which
            // makes tmDelete_Click return.
            this.selectProperty = this.gvUserProperty.GetRow(rowHandle) as VIZMConnector.UserPropertyVO;
        }

        private void tmAdd_Click(object sender, EventArgs e)
        {
            if (this.userPropertyList == null)
                return;

            // The new row has no OldKey, so Save treats it as an addition once a key is typed and
            // skips it while the key is empty.
            VIZMConnector.UserPropertyVO obj = new VIZMConnector.UserPropertyVO(string.Empty, string.Empty);
            this.userPropertyList.Add(obj);

            gcUserProperty.RefreshDataSource();
        }

        private void tmDelete_Click(object sender, EventArgs e)
        {
            if (this.selectProperty == null)
                return;

            if (this.SeletedIndex == -1)
                return;

            // Nothing changes in the viewer yet; the row waits in deleteUserPropertyList until
            // Save.
            this.userPropertyList.Remove(this.selectProperty);
            this.deleteUserPropertyList.Add(this.selectProperty);
            gcUserProperty.RefreshDataSource();
        }


        /// <summary>
        /// The same list is bound to gcUserProperty, so grid edits, tmAdd and tmDelete all change
        /// it in place.
        /// </summary>
        List<VIZMConnector.UserPropertyVO> userPropertyList;
        List<VIZMConnector.UserPropertyVO> deleteUserPropertyList;//삭제하기 때문에, list가 필요

        /// <summary>
        /// UserProperty 저장
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With index -1 the calls use object 0 and a last argument of 1; otherwise they
                // use SeletedIndex and 0, except additions, which always pass 1. The Recursive box
                // maps to 1 or 0.
                for (int i = 0; i < userPropertyList.Count; i++)
                {
                    VIZMConnector.UserPropertyVO obj = userPropertyList[i];
                    if (string.IsNullOrEmpty(obj.Key))
                        continue;

                    if (string.IsNullOrEmpty(obj.OldKey)) // 추가
                    {
                        if (this.SeletedIndex == -1)
                        {
                            IVIZZARD.UpdatePropertyValue(vizzard, 0, obj.Key, obj.Value,
                                ckRecursive.Checked ? 1 : 0, 1);
                        }
                        else
                        {
                            IVIZZARD.UpdatePropertyValue(vizzard, this.SeletedIndex, obj.Key, obj.Value,
                                ckRecursive.Checked ? 1 : 0, 1);
                        }
                        // Clearing the value flag stops the value step below from sending the same
                        // value again. Example: a new row "a"="1" gives one UpdatePropertyValue
                        // call.
                        obj.IsValueChange = false;
                    }
                    else if (obj.IsKeyChange && !obj.Key.Equals(obj.OldKey)) // 수정 중 key 값 수정.
                    {
                        if (this.SeletedIndex == -1)
                        {
                            IVIZZARD.ChangePropertyKey(vizzard, 0, obj.OldKey, obj.Key,
                                      ckRecursive.Checked ? 1 : 0, 1);
                        }
                        else
                        {
                            IVIZZARD.ChangePropertyKey(vizzard, this.SeletedIndex, obj.OldKey, obj.Key,
                                    ckRecursive.Checked ? 1 : 0, 0);
                        }
                    }
                    // Cleared for every row that reaches here, including rows whose edited key
                    // equals OldKey.
                    obj.IsKeyChange = false;

                    if (obj.IsValueChange) // 수정 중 value 값 수정.
                    {
                        if (this.SeletedIndex == -1)
                        {
                            IVIZZARD.UpdatePropertyValue(vizzard, 0, obj.Key, obj.Value,
                                ckRecursive.Checked ? 1 : 0, 1);
                        }
                        else
                        {
                            IVIZZARD.UpdatePropertyValue(vizzard, this.SeletedIndex, obj.Key, obj.Value,
                                ckRecursive.Checked ? 1 : 0, 0);
                        }
                        obj.IsValueChange = false;
                    }

                }

               //지울때는(추가로)-하고 키를 삭제한다.
                for (int i = 0; i < deleteUserPropertyList.Count; i++)
                {
                    // Removal uses the row's current Key, not OldKey.
                    if (this.SeletedIndex == -1)
                    {
                        IVIZZARD.RemovePropertyKey(vizzard, 0, deleteUserPropertyList[i].Key,
                                ckRecursive.Checked ? 1 : 0, 0);
                    }
                    else
                    {
                        IVIZZARD.RemovePropertyKey(vizzard, this.SeletedIndex, deleteUserPropertyList[i].Key,
                                ckRecursive.Checked ? 1 : 0, 0);
                    }
                }

                //저장 버튼 누르면, tree 리빌드하고, gui에 표시
                this.deleteUserPropertyList.Clear();
                // Rebuilding and then reloading through SetProperty replaces both lists and all
                // change flags with the viewer's state.
                IVIZZARD.RebuildPropertyTree(vizzard);
                SetProperty(this.SeletedIndex);
            }
            catch (Exception ex)
            {
                // An exception stops the remaining steps; calls already sent stay applied and the
                // lists keep their pending state.
                App.frmMain.ShowException(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
    
                // Reloading from the viewer drops unsaved edits, additions and pending deletions.
                SetUserDefinedProperty(this.SeletedIndex);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Opens the main form's open-file log list for this viewer; neither grid is reloaded.
            App.frmMain.ShowOpenFileLogList(vizzard);
        }
    }
}
