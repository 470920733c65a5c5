/*
 * Shows a list of clash test results in a DevExpress grid and links each row to the 3D viewer held
 * in vizzard through static IVIZZARD calls. A host binds a list of ClashResultVO objects with
 * InitClashResultPartCtrl or SetData. Focusing or double-clicking a row switches the viewer to
 * clash-result view, shows that result and draws a yellow marker at its point. A context menu is
 * rebuilt for the row under the cursor each time it opens. From it the user can change the view
 * mode, select either clashing node, delete results, save or remove four snapshot images, and edit
 * comments. Changes are written both to the row objects and to the viewer, and the host is told of
 * them through four Action events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using AxVIZCore3DMLib;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Jalrirel.VIZDesign.Dialogs;
using DevExpress.XtraBars;



namespace Jalrirel.VIZDesign.Controls
{
    /// <summary>
    /// User control filled by one grid. Row actions work on one of two things: the row captured in
    /// ContextselectResult when the menu opened, or the grid's current multi-row selection. Which
    /// one depends on the handler.
    /// </summary>
    public class ClashResultPartCtrl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Viewer control passed to every IVIZZARD call. It is assigned only in
        /// InitClashResultPartCtrl, so the viewer calls here use whatever value it holds at that
        /// point, null until then.
        /// </summary>
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// List the grid is bound to. The constructor creates an empty list, and
        /// InitClashResultPartCtrl or SetData replace it with the caller's own list object.
        /// </summary>
        public List<ClashResultVO> listPart;
        /// <summary>
        /// Row that was under the mouse when the context menu last opened, or null. The view,
        /// select and snapshot menu handlers act on it rather than on the grid selection.
        /// </summary>
        public ClashResultVO ContextselectResult;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip cmClashTestResult;
        private System.Windows.Forms.ToolStripMenuItem cmViewTotal;
        private System.Windows.Forms.ToolStripMenuItem cmViewPartial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmSelect1;
        private System.Windows.Forms.ToolStripMenuItem cmSelect2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cmEditComment;
        private System.Windows.Forms.ToolStripMenuItem cmDeleteComment;
        /// <summary>
        /// Grid control docked over the whole control. gvClashTestResult is its main view, and all
        /// handlers read rows and selection from that view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcClashTestResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResult;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultDistance;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosX;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosY;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosZ;
        /// <summary>
        /// The four IsSnapshot columns show a check box through repositoryItemCheckEdit1. Clicking
        /// a checked cell opens the matching saved image, handled in
        /// gvClashTestResult_RowCellClick.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditSnapshot;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        /// <summary>
        /// Second view registered in the grid's view collection. Its snapshot columns bind
        /// SnapshotPath1 to SnapshotPath3 through a picture editor instead of check boxes, and it
        /// has no Except column.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResultPart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Delete;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot4;
        /// <summary>
        /// Bound to EnableExceptString and never made visible in the designer. It still takes part
        /// in filtering through SetGridFilterInfo.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultExcept;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        /// <summary>
        /// Raised after a row has been shown in the viewer, from both the focus-change and
        /// double-click handlers.
        /// </summary>
        public event Action OnClashTestResultChange;

        /// <summary>
        /// Raised once per deleted result with its ResultID, after the viewer item for it has been
        /// deleted.
        /// </summary>
        public event Action<int> OnClashTestResultDelete;

        /// <summary>
        /// Only ever raised with true here, each time this control switches the viewer into
        /// clash-result view mode.
        /// </summary>
        public event Action<bool> OnClashTestResultViewModeChange;

        /// <summary>
        /// Raised at the end of DeleteSelect when a handler is attached.
        /// </summary>
        public event Action OnCloseClashResultPartList;

        /// <summary>
        /// Replaces the designer's default menu texts and column captions with resource strings
        /// looked up by key. The Except column caption comes from a receive-related key rather than
        /// a clash-test key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLanguage()
        {
            // When resources aren't loaded, the method returns at once and every text keeps its
            // designer default, for example "VIEW(Normal mode)" or "First Item".
            if (!ResourceManager.IsLoaded)
            {
                return;
            }
            cmViewTotal.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_VIEW_NORMAL_MODE");
            cmViewPartial.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_VIEW_PARTIAL_MODE");
            cmSelect1.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_SELECT_FIRST_ITEM");
            cmSelect2.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_SELECT_SECOND_ITEM");
            tmDelete.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_DELETE_RESULT");
            cmSnap1Add.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_SNAP1");
            cmSnap1Delete.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_DELETE_SNAP1");
            cmSnap2Add.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_SNAP2");
            cmSnap2Delete.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_DELETE_SNAP2");
            cmSnap3Add.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_SNAP3");
            cmSnap3Delete.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_DELETE_SNAP3");
            cmSnap4Add.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_SNAP4");
            cmSnap4Delete.Text = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_DELETE_SNAP4");
            cmEditComment.Text = ResourceManager.GetResource("IDLN_EDIT_COMMENT");
            cmDeleteComment.Text = ResourceManager.GetResource("IDLN_DELETE_COMMENT");
            gcClashTestResultItem1.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_FIRST_ITEM");
            gcClashTestResultItem2.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_SECOND_ITEM");
            gcClashTestResultStatus.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_STATUS");
            gcClashTestResultType.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_TYPE");
            gcClashTestResultDistance.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_DISTANCE");
            gcClashTestResultPosX.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_POS_X");
            gcClashTestResultPosY.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_POS_Y");
            gcClashTestResultPosZ.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_POS_Z");
            gcClashTestResultIsSnapshot1.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_IS_SNAP1");
            gcClashTestResultIsSnapshot2.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_IS_SNAP2");
            gcClashTestResultIsSnapshot3.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_IS_SNAP3");
            gcClashTestResultIsSnapshot4.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_IS_SNAP4");
            gcClashTestResultComment.Caption = ResourceManager.GetResource("IDLN_CLASHTEST_RESULT_COMMENT");
            gcClashTestResultExcept.Caption = ResourceManager.GetResource("IDLN_RECEIVE_EXCEPT");
        }

        /// <summary>
        /// The list is created before InitializeComponent, so listPart is never null even if no
        /// data is ever bound.
        /// </summary>
        public ClashResultPartCtrl()
        {
            listPart = new List<ClashResultVO>();
            InitializeComponent();
        }
        /// <summary>
        /// Binds the viewer and a result list. The first result alone decides how the three
        /// position columns are aligned for all rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitClashResultPartCtrl(AxVIZCore3DM ctrl,List<ClashResultVO> results)
        {
            vizzard = ctrl;
            listPart = results;
            // For an empty list the alignment is left as it was, which is Far as set by the
            // designer on first use.
            if(results.Count > 0)
            {
                // IsFrameLocation results get left-aligned (Near) position cells, and all others
                // right-aligned (Far).
                if(results[0].IsFrameLocation)
                {
                    gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
                else
                {
                    gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
            }
            // The grid holds the caller's list object itself. Later changes to that list appear
            // after a refresh, such as the one DeleteSelect does.
            gcClashTestResult.DataSource = listPart;
        }
        /// <summary>
        /// Sets the pixel size of the snapshots that this list takes of a clash result.
        /// </summary>
        public void InitSnap(int width, int height)
        {
            // These values are read by the four cmSnapNAdd handlers as the size of the off-screen
            // buffer each capture renders into.
            Configuration.ClashTestSnapshotWidth = width;
            Configuration.ClashTestSnapshotHeight = height;
        }
        /// <summary>
        /// Unbinds the grid and redraws it empty. listPart still refers to the previous list, so
        /// SetData must be called to show rows again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            gcClashTestResult.DataSource = null;
            gcClashTestResult.RefreshDataSource();
        }
        /// <summary>
        /// Rebinds the grid to a new list and forces it to reread its rows. Unlike
        /// InitClashResultPartCtrl, it doesn't change vizzard or the position-column alignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetData(List<ClashResultVO> results)
        {
            listPart = results;
            gcClashTestResult.DataSource = listPart;
            gcClashTestResult.RefreshDataSource();
        }

        /// <summary>
        /// Applies two filter strings, one to the Type column and one to the hidden Except column,
        /// and then refreshes. Both filters act together, so a row must match each one to stay
        /// visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGridFilterInfo(string strFilterResultType,string strFilterExcept)
        {
            gcClashTestResultType.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(strFilterResultType);
            gcClashTestResultExcept.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(strFilterExcept);
            gcClashTestResult.RefreshDataSource();
        }

        /// <summary>
        /// Shows or hides the point marker for the first selected row, with a fixed radius of 10
        /// and a yellow color. If nothing is selected, or the row isn't a ClashResultVO, nothing is
        /// sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetClashPointInfo(bool bResult)
        {
            try
            {
                // The viewer call takes the show flag as an int, so true becomes 1 and false 0.
                int nshow = 0;
                if(bResult)
                {
                    nshow = 1;
                }
                if (gvClashTestResult.GetSelectedRows().Length != 0)
                {
                    ClashResultVO selectResult = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]) as ClashResultVO;

                    if(selectResult == null)
                    {
                        return;
                    }

                    Color color;
                    color = Color.Yellow;
                    // Color channels go to the viewer as fractions of 255. For Color.Yellow (A
                    // 255, R 255, G 255, B 0) that is alpha 1.0, red 1.0, green 1.0 and blue 0.0.
                    IVIZZARD.SetClashTestResultPointInfo(vizzard, nshow, selectResult.PointX, selectResult.PointY, selectResult.PointZ, 10, 1, Convert.ToSingle(color.A) / 255, Convert.ToSingle(color.R) / 255, Convert.ToSingle(color.G) / 255, Convert.ToSingle(color.B) / 255, selectResult.ShapeType, selectResult.Distance);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws one marker at the given point with a caller-chosen color, radius and shape type.
        /// Its visibility is taken from the shared MainForm.bClashPoint flag, not from a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetClashPointInfo(float fHotPointX,float fHotPointY,float fHotPointZ,Color color,int ShapeType,float fRadius,float fDistance)
        {
            // Any exception from the viewer call is swallowed here, so a failed marker update
            // leaves the grid working and shows nothing to the user.
            try
            {
                bool show = MainForm.bClashPoint;
                int nshow = 0;
                if (show)
                {
                    nshow = 1;
                }
                IVIZZARD.SetClashTestResultPointInfo(vizzard, nshow, fHotPointX, fHotPointY, fHotPointZ, fRadius, 1, Convert.ToSingle(color.A) / 255, Convert.ToSingle(color.R) / 255, Convert.ToSingle(color.G) / 255, Convert.ToSingle(color.B) / 255, ShapeType, fDistance);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the marker settings for a group of results, named by strResultIds and nPointCount,
        /// under one task and sub ID. The radius defaults to 10 when not given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetClashPointsInfo(int nTaskID,int nSubID, string strResultIds,int nPointCount, Color color, float fRadius = 10)
        {
            try
            {
                bool show = MainForm.bClashPoint;
                int nshow = 0;
                if (show)
                {
                    nshow = 1;
                }
                // After the two conversions, bshow ends up equal to MainForm.bClashPoint.
                bool bshow;
                if (nshow == 0)
                {
                    bshow = false;
                }
                else
                {
                    bshow = true;
                }
                

                // Channel values are scaled the same way as in SetClashPointInfo: each byte is
                // divided by 255, so a channel of 128 becomes about 0.502.
                IVIZZARD.SetClashTestResultPointsInfo(vizzard, nTaskID, nSubID, strResultIds, nPointCount,bshow , fRadius, 1, Convert.ToSingle(color.A) / 255, Convert.ToSingle(color.R) / 255, Convert.ToSingle(color.G) / 255, Convert.ToSingle(color.B) / 255);
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Deletes every selected result from the viewer and reports each deletion. The row objects
        /// are first copied out of the current selection, so each later step works on a fixed list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteSelect()
        {
            List<ClashResultVO> deleteList = new List<ClashResultVO>();
            for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
            {
                ClashResultVO selectedResult = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                deleteList.Add(selectedResult);
            }

            // Items are processed from the last selected to the first. Each one is deleted in the
            // viewer, dropped from deleteList, and then reported by ResultID.
            for (int i = deleteList.Count-1; i>=0; i--)
            {
                ClashResultVO _selectedResult = deleteList[i];
                IVIZZARD.DeleteClashTestResultItem(vizzard, _selectedResult.TaskID, _selectedResult.ResultID,_selectedResult.TranslationID);
                deleteList.Remove(_selectedResult);
                if (OnClashTestResultDelete != null)
                {
                    OnClashTestResultDelete(_selectedResult.ResultID);
                }
            }

            // Every entry is removed inside the loop, so deleteList is empty here. The close event
            // is therefore raised whenever a handler is attached, even after deleting only some
            // rows.
            if((deleteList.Count == 0) && (OnCloseClashResultPartList != null))
            {
                OnCloseClashResultPartList();
            }

            // This method never removes items from listPart itself. The refresh rereads whatever
            // the bound list holds once the delete handlers have run.
            gcClashTestResult.RefreshDataSource();

        }
        /// <summary>
        /// Draws the row number in the indicator column, sized by IndicatorWidth 80 in
        /// InitializeComponent. The number counts visible rows, so sorting or filtering renumbers
        /// rows instead of keeping their list position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvClashTestResult_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gidView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                // Negative handles, such as group rows or the auto-filter row, are left to the
                // grid's default drawing.
                if (e.RowHandle >= 0)
                {
                    object row = gidView.GetRow(e.RowHandle);
                    if (!(row is ClashResultVO))
                    {
                        return;
                    }
                    // Visible index 0 is shown as "1" and index 4 as "5".
                    e.Info.DisplayText = (gvClashTestResult.GetVisibleIndex(e.RowHandle) + 1).ToString();
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Runs whenever the grid focus moves to another row. It shows that result in the viewer
        /// and marks its point, using the same steps as gvClashTestResult_DoubleClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvClashTestResult_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A null row, for example when the focus leaves all data rows, ends the handler
                // before any viewer call. A row of another type fails the cast, and the catch
                // block reports it.
                ClashResultVO selectedResult = (ClashResultVO)gvClashTestResult.GetRow(e.FocusedRowHandle);
                if (selectedResult == null)
                {
                    return;
                }

                // Rendering is switched off while the view mode, shown item and marker change, and
                // switched back on once all three are set.
                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.SetClashTestResultViewMode(vizzard, true);
                if (OnClashTestResultViewModeChange != null)
                {
                    OnClashTestResultViewModeChange(true);
                }
                // The view type comes from the shared MainForm.ClashViewType value, 0 or 1 as used
                // by the two view menu items. The final false is passed through unchanged.
                IVIZZARD.ShowClashTestResultItem(vizzard, selectedResult.TaskID, selectedResult.TranslationID, selectedResult.ResultID, MainForm.ClashViewType, false);

                Color color;
                color = Color.Yellow;
                // Uses the overload that takes MainForm.bClashPoint for visibility, with a yellow
                // marker of radius 10.
                SetClashPointInfo(selectedResult.PointX, selectedResult.PointY, selectedResult.PointZ, color, selectedResult.ShapeType, 10, selectedResult.Distance);
                IVIZZARD.EnableRender(vizzard, true);

                if (OnClashTestResultChange != null)
                {
                    OnClashTestResultChange();
                }

            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// A click on one of the four IsSnapshot cells opens that snapshot's saved image in a modal
        /// viewer. This happens only when the row's matching IsSnapshot flag is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvClashTestResult_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // Negative handles, such as headers or the filter row, are ignored.
                if (e.RowHandle < 0)
                {
                    return;
                }
                ClashResultVO selectedResult = (ClashResultVO)gvClashTestResult.GetRow(e.RowHandle);
                if (selectedResult == null)
                {
                    return;
                }
                // Each branch pairs a column field name with its own path property: IsSnapshot1
                // opens SnapshotPath1, IsSnapshot4 opens SnapshotPath4, and so on. Clicks on any
                // other column do nothing.
                if (e.Column.FieldName == "IsSnapshot1" && selectedResult.IsSnapshot1)
                {
                    Form imageViewer = new FrmImageViewer(null, selectedResult.SnapshotPath1);
                    imageViewer.StartPosition = FormStartPosition.CenterScreen;
                    imageViewer.ShowDialog();
                }
                else if (e.Column.FieldName == "IsSnapshot2" && selectedResult.IsSnapshot2)
                {
                    Form imageViewer = new FrmImageViewer(null, selectedResult.SnapshotPath2);
                    imageViewer.StartPosition = FormStartPosition.CenterScreen;
                    imageViewer.ShowDialog();
                }
                else if (e.Column.FieldName == "IsSnapshot3" && selectedResult.IsSnapshot3)
                {
                    Form imageViewer = new FrmImageViewer(null, selectedResult.SnapshotPath3);
                    imageViewer.StartPosition = FormStartPosition.CenterScreen;
                    imageViewer.ShowDialog();
                }
                else if (e.Column.FieldName == "IsSnapshot4" && selectedResult.IsSnapshot4)
                {
                    Form imageViewer = new FrmImageViewer(null, selectedResult.SnapshotPath4);
                    imageViewer.StartPosition = FormStartPosition.CenterScreen;
                    imageViewer.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Builds the context menu for the row under the mouse. It cancels opening unless the
        /// pointer is over a data row of a non-empty grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmClashTestResult_Opening(object sender, CancelEventArgs e)
        {
            // Reset first so a row captured by an earlier opening is never reused when this
            // opening is cancelled.
            ContextselectResult = null;

            // Control.MousePosition is in screen coordinates, so it is converted to the grid's
            // client coordinates before hit-testing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo rowInfo = this.gvClashTestResult.CalcHitInfo(this.gcClashTestResult.PointToClient(Control.MousePosition));
            if (rowInfo == null)
            {
                e.Cancel = true;
                return;
            }
            else if (!rowInfo.InRow)
            {
                e.Cancel = true;
                return;
            }
            if(gvClashTestResult.RowCount == 0)
            {
                e.Cancel = true;
                return;
            }
            int selectRowHandle = rowInfo.RowHandle;

            this.ContextselectResult = gvClashTestResult.GetRow(selectRowHandle) as ClashResultVO;
            // Every row-dependent item is hidden first, then shown again below only where the
            // captured row and its snapshot flags allow. The two comment items are only ever set
            // visible here.
            cmViewTotal.Visible = false;
            cmViewPartial.Visible = false;
            cmSelect1.Visible = false;
            cmSelect2.Visible = false;
            tmDelete.Visible = false;
            cmSnap1Add.Visible = false;
            cmSnap1Delete.Visible = false;
            cmSnap2Add.Visible = false;
            cmSnap2Delete.Visible = false;
            cmSnap3Add.Visible = false;
            cmSnap3Delete.Visible = false;
            cmSnap4Add.Visible = false;
            cmSnap4Delete.Visible = false;
            // Delete acts on the whole grid selection, not just the clicked row, so it is shown
            // whenever anything is selected.
            if (gvClashTestResult.GetSelectedRows().Length != 0)
            {
                tmDelete.Visible = true;
            }
            if (ContextselectResult != null)
            {
                cmViewTotal.Visible = true;
                cmViewPartial.Visible = true;
                cmSelect1.Visible = true;
                cmSelect2.Visible = true;
                tmDelete.Visible = true;
                // The item for the mode already in use is disabled. ClashViewType 1 is the value
                // cmViewPartial_Click passes, so Partial is disabled and Total enabled; 0 does the
                // reverse; any other value enables both.
                if (MainForm.ClashViewType == 1)
                {
                    cmViewTotal.Enabled = true;
                    cmViewPartial.Enabled = false;
                }
                else if (MainForm.ClashViewType == 0)
                {
                    cmViewTotal.Enabled = false;
                    cmViewPartial.Enabled = true;
                }
                else
                {
                    cmViewTotal.Enabled = true;
                    cmViewPartial.Enabled = true;
                }

                // Each Save item is always offered for a captured row, but its Delete item only
                // when that snapshot's IsSnapshot flag is set.
                cmSnap1Add.Visible = true;
                if (ContextselectResult.IsSnapshot1)
                {
                    cmSnap1Delete.Visible = true;
                }

                cmSnap2Add.Visible = true;
                if (ContextselectResult.IsSnapshot2)
                {
                    cmSnap2Delete.Visible = true;
                }

                cmSnap3Add.Visible = true;
                if (ContextselectResult.IsSnapshot3)
                {
                    cmSnap3Delete.Visible = true;
                }

                cmSnap4Add.Visible = true;
                if (ContextselectResult.IsSnapshot4)
                {
                    cmSnap4Delete.Visible = true;
                }
                cmEditComment.Visible = true;
                cmDeleteComment.Visible = true;
            }
        }

        /// <summary>
        /// Returns true only for an existing file with at least one byte. A missing file, an empty
        /// file, or any exception from the file system (for example a malformed path) gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsFileExist(string strPath)
        {
            try
            {
                if (File.Exists(strPath))
                {
                    FileInfo info = new FileInfo(strPath);
                    if (info.Length == 0)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Switches the viewer to clash-result view and shows the captured row with view type 0.
        /// MainForm.ClashViewType is not changed here, so the menu's enabled states on its next
        /// opening still follow that shared value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmViewTotal_Click(object sender, EventArgs e)
        {
            try
            {

                IVIZZARD.SetClashTestResultViewMode(vizzard, true);
                if (OnClashTestResultViewModeChange != null)
                {
                    OnClashTestResultViewModeChange(true);
                }
                // Unlike the focus handler, this doesn't toggle rendering or redraw the point
                // marker.
                IVIZZARD.ShowClashTestResultItem(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, false);
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Same as cmViewTotal_Click but shows the captured row with view type 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmViewPartial_Click(object sender, EventArgs e)
        {
            try
            {
                IVIZZARD.SetClashTestResultViewMode(vizzard, true);
                if (OnClashTestResultViewModeChange != null)
                {
                    OnClashTestResultViewModeChange(true);
                }
                IVIZZARD.ShowClashTestResultItem(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, false);
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Selects the first clashing node in the viewer. It first checks NodeAId still resolves to
        /// a node; a lookup result of -1 shows a warning and leaves the current selection
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSelect1_Click(object sender, EventArgs e)
        {
            try
            {
                if (IVIZZARD.GetNodeIndex(vizzard, ContextselectResult.NodeAId) == -1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("IDLV_CLASHTEST_RESULT_NONE_SELECT_FIRST_ITEM", "There is none selected first item."), ResourceManager.GetResource("IDLV_CATION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The lookup is by NodeAId, but selection uses the stored NodeAIndex. Clearing
                // first leaves that node as the only selected one.
                IVIZZARD.DeselectAll(vizzard);
                IVIZZARD.SetSelected(vizzard, ContextselectResult.NodeAIndex, true, true);
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Mirrors cmSelect1_Click for the second node, checking NodeBId and selecting NodeBIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSelect2_Click(object sender, EventArgs e)
        {
            try
            {
                if (IVIZZARD.GetNodeIndex(vizzard, ContextselectResult.NodeBId) == -1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("IDLV_CLASHTEST_RESULT_COULD_NOT_FIND_SELECT_SECOND_ITEM", "Could not find the second selected item from scene."), ResourceManager.GetResource("IDLV_CATION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                IVIZZARD.DeselectAll(vizzard);
                IVIZZARD.SetSelected(vizzard, ContextselectResult.NodeBIndex, true, true);
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Wraps DeleteSelect so that any exception from the viewer calls or from event handlers is
        /// reported through the main form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteSelect();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }

        /// <summary>
        /// Captures the first snapshot of the captured row. The viewer renders into an off-screen
        /// buffer sized by InitSnap, the image is taken, and the buffer is released; the call
        /// returns a value stored as SnapshotPath1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap1Add_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                // The buffer mode must be set before rendering is enabled and the image requested,
                // and released afterwards. The four Add handlers keep this same order.
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                // Slot index 0 stands for the first snapshot; the other Add handlers pass 1, 2 and
                // 3. Image type PART and the value 100 are passed the same way in all four.
                ContextselectResult.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                this.Cursor = Cursors.Default;

                // RefreshData redraws the rows so the IsSnapshot check boxes reflect the new path.
                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Clears the stored path for the first snapshot and asks the viewer to delete image slot 0
        /// of the captured row. It then redraws so the check box updates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                ContextselectResult.SnapshotPath1 = string.Empty;
                IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Same sequence as cmSnap1Add_Click for the second snapshot, using slot 1 and
        /// SnapshotPath2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap2Add_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                ContextselectResult.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                this.Cursor = Cursors.Default;
 
                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Clears SnapshotPath2 and deletes image slot 1 in the viewer for the captured row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap2Delete_Click(object sender, EventArgs e)
        {
            try
            {
                ContextselectResult.SnapshotPath2 = string.Empty;
                IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Same sequence as cmSnap1Add_Click for the third snapshot, using slot 2 and
        /// SnapshotPath3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap3Add_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                ContextselectResult.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                this.Cursor = Cursors.Default;

                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Clears SnapshotPath3 and deletes image slot 2 in the viewer for the captured row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap3Delete_Click(object sender, EventArgs e)
        {
            try
            {
                ContextselectResult.SnapshotPath3 = string.Empty;
                IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Same sequence as cmSnap1Add_Click for the fourth snapshot, using slot 3 and
        /// SnapshotPath4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap4Add_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                ContextselectResult.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                this.Cursor = Cursors.Default;

                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Clears SnapshotPath4 and deletes image slot 3 in the viewer for the captured row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap4Delete_Click(object sender, EventArgs e)
        {
            try
            {
                ContextselectResult.SnapshotPath4 = string.Empty;
                IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }

        /// <summary>
        /// Opens the comment dialog for the grid selection and, on OK, writes its text to every
        /// selected row and to the viewer. Unlike the snapshot items, this acts on the selection
        /// rather than the captured row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmEditComment_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvClashTestResult.GetSelectedRows().Length == 0)
                {
                    return;
                }

                bool bMulti = false;
                if (gvClashTestResult.GetSelectedRows().Length > 1)
                {
                    bMulti = true;
                }

                FrmClashComment dialogClashComment = null;
                // With several rows, each pair of consecutive selected rows is compared. If all
                // comments match, the dialog starts with that shared text; otherwise it starts
                // empty. For comments "a", "a", "b" the second pair differs, so the dialog opens
                // empty.
                if (bMulti)
                {
                    bool bEqual = true;
                    string strCommentEdit = string.Empty;
                    for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                    {
                        ClashResultVO selectedResult = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                        
                        // When no pair differs, strCommentEdit ends as the last row's comment,
                        // which equals every other one.
                        strCommentEdit = selectedResult.Comment;
                        if((i+1)<gvClashTestResult.GetSelectedRows().Length)
                        {
                            ClashResultVO nextResult = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i + 1]) as ClashResultVO;
                            if (!selectedResult.Comment.ToString().Equals(nextResult.Comment))
                            {
                                bEqual = false;
                                break;
                            }
                        }
                    }
                    if (bEqual)
                    {
                        dialogClashComment = new FrmClashComment(strCommentEdit);
                    }
                    else
                    {
                        dialogClashComment = new FrmClashComment(string.Empty);
                    }
                }
                else
                {
                    ClashResultVO selectedResult = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]) as ClashResultVO;
                    dialogClashComment = new FrmClashComment(selectedResult.Comment);
                }
                
                dialogClashComment.ShowDialog();
                // Cancelling the dialog leaves all comments as they were. The refresh below still
                // runs either way.
                if(dialogClashComment.DialogResult == DialogResult.OK)
                {
                    for(int i=0;i< gvClashTestResult.GetSelectedRows().Length;i++)
                    {
                        ClashResultVO selectedResult = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                        selectedResult.Comment = dialogClashComment.strComment;
                        // The value 1 is passed unchanged to the viewer, in the same position as
                        // in ClearClashTestResultComment.
                        IVIZZARD.SetClashTestResultComment(vizzard, selectedResult.TaskID, selectedResult.TranslationID, selectedResult.ResultID, 1, selectedResult.Comment);
                    }
                }

                gvClashTestResult.RefreshData();

            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }
        /// <summary>
        /// Sets each selected row's comment to empty and clears it in the viewer, with no
        /// confirmation step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmDeleteComment_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                {
                    ClashResultVO selectedResult = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as ClashResultVO;
                    selectedResult.Comment = string.Empty;
                    IVIZZARD.ClearClashTestResultComment(vizzard, selectedResult.TaskID, selectedResult.TranslationID, selectedResult.ResultID,1);
                }

                gvClashTestResult.RefreshData();
            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }

        /// <summary>
        /// Repeats the focus-change display for the focused row. A double-click re-shows and
        /// re-marks a result that already has focus, which FocusedRowChanged alone would not do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvClashTestResult_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ClashResultVO selectedResult = (ClashResultVO)gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle);
                if (selectedResult == null)
                {
                    return;
                }

                IVIZZARD.EnableRender(vizzard, false);
                IVIZZARD.SetClashTestResultViewMode(vizzard, true);
                if (OnClashTestResultViewModeChange != null)
                {
                    OnClashTestResultViewModeChange(true);
                }
                IVIZZARD.ShowClashTestResultItem(vizzard, selectedResult.TaskID, selectedResult.TranslationID, selectedResult.ResultID, MainForm.ClashViewType, false);

                Color color;
                color = Color.Yellow;
                SetClashPointInfo(selectedResult.PointX, selectedResult.PointY, selectedResult.PointZ, color, selectedResult.ShapeType, 10, selectedResult.Distance);
                IVIZZARD.EnableRender(vizzard, true);

                if (OnClashTestResultChange != null)
                {
                    OnClashTestResultChange();
                }

            }
            catch (Exception e2)
            {
                App.frmMain.ShowException(e2);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base control's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, the grid and its two views, and wires every handler above. MultiSelect
        /// is on, which is why handlers walk GetSelectedRows. Editable is off and the Comment
        /// column is read-only, so values change only through the menu actions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClashResultPartCtrl));
            this.cmClashTestResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmViewTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewPartial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmSelect1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSelect2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmSnap1Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap1Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap2Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap2Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap3Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap3Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap4Add = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSnap4Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmEditComment = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeleteComment = new System.Windows.Forms.ToolStripMenuItem();
            this.gcClashTestResult = new DevExpress.XtraGrid.GridControl();
            this.gvClashTestResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClashTestResultItem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultItem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultDistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultPosX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultPosY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultPosZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultIsSnapshot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcClashTestResultIsSnapshot2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultIsSnapshot3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultIsSnapshot4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClashTestResultComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditComment = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcClashTestResultExcept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEditSnapshot = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gvClashTestResultPart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmClashTestResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClashTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResultPart)).BeginInit();
            this.SuspendLayout();
            // 
            // cmClashTestResult
            // 
            this.cmClashTestResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmViewTotal,
            this.cmViewPartial,
            this.toolStripSeparator3,
            this.cmSelect1,
            this.cmSelect2,
            this.toolStripSeparator2,
            this.tmDelete,
            this.toolStripSeparator1,
            this.cmSnap1Add,
            this.cmSnap1Delete,
            this.cmSnap2Add,
            this.cmSnap2Delete,
            this.cmSnap3Add,
            this.cmSnap3Delete,
            this.cmSnap4Add,
            this.cmSnap4Delete,
            this.toolStripSeparator4,
            this.cmEditComment,
            this.cmDeleteComment});
            this.cmClashTestResult.Name = "contextMenuStrip";
            this.cmClashTestResult.Size = new System.Drawing.Size(158, 358);
            this.cmClashTestResult.Opening += new System.ComponentModel.CancelEventHandler(this.cmClashTestResult_Opening);
            // 
            // cmViewTotal
            // 
            this.cmViewTotal.Image = ((System.Drawing.Image)(resources.GetObject("cmViewTotal.Image")));
            this.cmViewTotal.Name = "cmViewTotal";
            this.cmViewTotal.Size = new System.Drawing.Size(157, 22);
            this.cmViewTotal.Text = "VIEW(Normal mode)";
            this.cmViewTotal.Click += new System.EventHandler(this.cmViewTotal_Click);
            // 
            // cmViewPartial
            // 
            this.cmViewPartial.Name = "cmViewPartial";
            this.cmViewPartial.Size = new System.Drawing.Size(157, 22);
            this.cmViewPartial.Text = "VIEW(Partial mode)";
            this.cmViewPartial.Click += new System.EventHandler(this.cmViewPartial_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(154, 6);
            // 
            // cmSelect1
            // 
            this.cmSelect1.Name = "cmSelect1";
            this.cmSelect1.Size = new System.Drawing.Size(157, 22);
            this.cmSelect1.Text = "Select first";
            this.cmSelect1.Click += new System.EventHandler(this.cmSelect1_Click);
            // 
            // cmSelect2
            // 
            this.cmSelect2.Name = "cmSelect2";
            this.cmSelect2.Size = new System.Drawing.Size(157, 22);
            this.cmSelect2.Text = "Select second";
            this.cmSelect2.Click += new System.EventHandler(this.cmSelect2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = ((System.Drawing.Image)(resources.GetObject("tmDelete.Image")));
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(157, 22);
            this.tmDelete.Text = "Delete";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // cmSnap1Add
            // 
            this.cmSnap1Add.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap1Add.Image")));
            this.cmSnap1Add.Name = "cmSnap1Add";
            this.cmSnap1Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap1Add.Text = "Save First Snap";
            this.cmSnap1Add.Click += new System.EventHandler(this.cmSnap1Add_Click);
            // 
            // cmSnap1Delete
            // 
            this.cmSnap1Delete.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap1Delete.Image")));
            this.cmSnap1Delete.Name = "cmSnap1Delete";
            this.cmSnap1Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap1Delete.Text = "Delete First Snap";
            this.cmSnap1Delete.Click += new System.EventHandler(this.cmSnap1Delete_Click);
            // 
            // cmSnap2Add
            // 
            this.cmSnap2Add.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap2Add.Image")));
            this.cmSnap2Add.Name = "cmSnap2Add";
            this.cmSnap2Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap2Add.Text = "Save Second Snap";
            this.cmSnap2Add.Click += new System.EventHandler(this.cmSnap2Add_Click);
            // 
            // cmSnap2Delete
            // 
            this.cmSnap2Delete.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap2Delete.Image")));
            this.cmSnap2Delete.Name = "cmSnap2Delete";
            this.cmSnap2Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap2Delete.Text = "Delete Second Snap";
            this.cmSnap2Delete.Click += new System.EventHandler(this.cmSnap2Delete_Click);
            // 
            // cmSnap3Add
            // 
            this.cmSnap3Add.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap3Add.Image")));
            this.cmSnap3Add.Name = "cmSnap3Add";
            this.cmSnap3Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap3Add.Text = "Save Third Snap";
            this.cmSnap3Add.Click += new System.EventHandler(this.cmSnap3Add_Click);
            // 
            // cmSnap3Delete
            // 
            this.cmSnap3Delete.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap3Delete.Image")));
            this.cmSnap3Delete.Name = "cmSnap3Delete";
            this.cmSnap3Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap3Delete.Text = "Delete Third Snap";
            this.cmSnap3Delete.Click += new System.EventHandler(this.cmSnap3Delete_Click);
            // 
            // cmSnap4Add
            // 
            this.cmSnap4Add.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap4Add.Image")));
            this.cmSnap4Add.Name = "cmSnap4Add";
            this.cmSnap4Add.Size = new System.Drawing.Size(157, 22);
            this.cmSnap4Add.Text = "Save Fourth Snap";
            this.cmSnap4Add.Click += new System.EventHandler(this.cmSnap4Add_Click);
            // 
            // cmSnap4Delete
            // 
            this.cmSnap4Delete.Image = ((System.Drawing.Image)(resources.GetObject("cmSnap4Delete.Image")));
            this.cmSnap4Delete.Name = "cmSnap4Delete";
            this.cmSnap4Delete.Size = new System.Drawing.Size(157, 22);
            this.cmSnap4Delete.Text = "Delete Fourth Snap";
            this.cmSnap4Delete.Click += new System.EventHandler(this.cmSnap4Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
            // 
            // cmEditComment
            // 
            this.cmEditComment.Name = "cmEditComment";
            this.cmEditComment.Size = new System.Drawing.Size(157, 22);
            this.cmEditComment.Text = "Edit Comment";
            this.cmEditComment.Click += new System.EventHandler(this.cmEditComment_Click);
            // 
            // cmDeleteComment
            // 
            this.cmDeleteComment.Name = "cmDeleteComment";
            this.cmDeleteComment.Size = new System.Drawing.Size(157, 22);
            this.cmDeleteComment.Text = "Delete Comment(s)";
            this.cmDeleteComment.Click += new System.EventHandler(this.cmDeleteComment_Click);
            // 
            // gcClashTestResult
            // 
            this.gcClashTestResult.ContextMenuStrip = this.cmClashTestResult;
            this.gcClashTestResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClashTestResult.Location = new System.Drawing.Point(0, 0);
            this.gcClashTestResult.MainView = this.gvClashTestResult;
            this.gcClashTestResult.Name = "gcClashTestResult";
            this.gcClashTestResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditSnapshot,
            this.repositoryItemMemoEditComment,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1});
            this.gcClashTestResult.Size = new System.Drawing.Size(1018, 269);
            this.gcClashTestResult.TabIndex = 1;
            this.gcClashTestResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClashTestResult,
            this.gvClashTestResultPart});
            // 
            // gvClashTestResult
            // 
            this.gvClashTestResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcClashTestResultItem1,
            this.gcClashTestResultItem2,
            this.gcClashTestResultStatus,
            this.gcClashTestResultType,
            this.gcClashTestResultDistance,
            this.gcClashTestResultPosX,
            this.gcClashTestResultPosY,
            this.gcClashTestResultPosZ,
            this.gcClashTestResultIsSnapshot1,
            this.gcClashTestResultIsSnapshot2,
            this.gcClashTestResultIsSnapshot3,
            this.gcClashTestResultIsSnapshot4,
            this.gcClashTestResultComment,
            this.gcClashTestResultExcept});
            this.gvClashTestResult.GridControl = this.gcClashTestResult;
            this.gvClashTestResult.GroupPanelText = "##treeList_GroupPanelText##";
            this.gvClashTestResult.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "{0:#,###}")});
            this.gvClashTestResult.IndicatorWidth = 80;
            this.gvClashTestResult.Name = "gvClashTestResult";
            this.gvClashTestResult.OptionsBehavior.Editable = false;
            this.gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
            this.gvClashTestResult.OptionsDetail.ShowDetailTabs = false;
            this.gvClashTestResult.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.gvClashTestResult.OptionsPrint.AutoWidth = false;
            this.gvClashTestResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClashTestResult.OptionsSelection.MultiSelect = true;
            this.gvClashTestResult.OptionsView.ColumnAutoWidth = false;
            this.gvClashTestResult.OptionsView.ShowAutoFilterRow = true;
            this.gvClashTestResult.OptionsView.ShowChildrenInGroupPanel = true;
            this.gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvClashTestResult.OptionsView.ShowGroupPanel = false;
            this.gvClashTestResult.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvClashTestResult_RowCellClick);
            this.gvClashTestResult.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvClashTestResult_CustomDrawRowIndicator);
            this.gvClashTestResult.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvClashTestResult_FocusedRowChanged);
            this.gvClashTestResult.DoubleClick += new System.EventHandler(this.gvClashTestResult_DoubleClick);
            // 
            // gcClashTestResultItem1
            // 
            this.gcClashTestResultItem1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem1.Caption = "First Item";
            this.gcClashTestResultItem1.FieldName = "ItemName1";
            this.gcClashTestResultItem1.Name = "gcClashTestResultItem1";
            this.gcClashTestResultItem1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcClashTestResultItem1.Visible = true;
            this.gcClashTestResultItem1.VisibleIndex = 0;
            this.gcClashTestResultItem1.Width = 133;
            // 
            // gcClashTestResultItem2
            // 
            this.gcClashTestResultItem2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultItem2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultItem2.Caption = "Second Item";
            this.gcClashTestResultItem2.FieldName = "ItemName2";
            this.gcClashTestResultItem2.Name = "gcClashTestResultItem2";
            this.gcClashTestResultItem2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcClashTestResultItem2.Visible = true;
            this.gcClashTestResultItem2.VisibleIndex = 1;
            this.gcClashTestResultItem2.Width = 133;
            // 
            // gcClashTestResultStatus
            // 
            this.gcClashTestResultStatus.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultStatus.Caption = "Status";
            this.gcClashTestResultStatus.FieldName = "EnableStatusString";
            this.gcClashTestResultStatus.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gcClashTestResultStatus.Name = "gcClashTestResultStatus";
            this.gcClashTestResultStatus.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultStatus.Visible = true;
            this.gcClashTestResultStatus.VisibleIndex = 2;
            this.gcClashTestResultStatus.Width = 50;
            // 
            // gcClashTestResultType
            // 
            this.gcClashTestResultType.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultType.Caption = "Type";
            this.gcClashTestResultType.FieldName = "TypeString";
            this.gcClashTestResultType.Name = "gcClashTestResultType";
            this.gcClashTestResultType.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultType.Visible = true;
            this.gcClashTestResultType.VisibleIndex = 3;
            this.gcClashTestResultType.Width = 50;
            // 
            // gcClashTestResultDistance
            // 
            this.gcClashTestResultDistance.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultDistance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultDistance.Caption = "Distance";
            this.gcClashTestResultDistance.DisplayFormat.FormatString = "F2";
            this.gcClashTestResultDistance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultDistance.FieldName = "Distance";
            this.gcClashTestResultDistance.Name = "gcClashTestResultDistance";
            this.gcClashTestResultDistance.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultDistance.Visible = true;
            this.gcClashTestResultDistance.VisibleIndex = 4;
            this.gcClashTestResultDistance.Width = 80;
            // 
            // gcClashTestResultPosX
            // 
            this.gcClashTestResultPosX.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcClashTestResultPosX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultPosX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultPosX.Caption = "PosX";
            this.gcClashTestResultPosX.DisplayFormat.FormatString = "F2";
            this.gcClashTestResultPosX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultPosX.FieldName = "PointX";
            this.gcClashTestResultPosX.Name = "gcClashTestResultPosX";
            this.gcClashTestResultPosX.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultPosX.Visible = true;
            this.gcClashTestResultPosX.VisibleIndex = 5;
            this.gcClashTestResultPosX.Width = 80;
            // 
            // gcClashTestResultPosY
            // 
            this.gcClashTestResultPosY.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcClashTestResultPosY.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultPosY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultPosY.Caption = "PosY";
            this.gcClashTestResultPosY.DisplayFormat.FormatString = "F2";
            this.gcClashTestResultPosY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultPosY.FieldName = "PointY";
            this.gcClashTestResultPosY.Name = "gcClashTestResultPosY";
            this.gcClashTestResultPosY.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultPosY.Visible = true;
            this.gcClashTestResultPosY.VisibleIndex = 6;
            this.gcClashTestResultPosY.Width = 80;
            // 
            // gcClashTestResultPosZ
            // 
            this.gcClashTestResultPosZ.AppearanceCell.Options.UseTextOptions = true;
            this.gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcClashTestResultPosZ.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultPosZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultPosZ.Caption = "PosZ";
            this.gcClashTestResultPosZ.DisplayFormat.FormatString = "F2";
            this.gcClashTestResultPosZ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClashTestResultPosZ.FieldName = "PointZ";
            this.gcClashTestResultPosZ.Name = "gcClashTestResultPosZ";
            this.gcClashTestResultPosZ.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultPosZ.Visible = true;
            this.gcClashTestResultPosZ.VisibleIndex = 7;
            this.gcClashTestResultPosZ.Width = 80;
            // 
            // gcClashTestResultIsSnapshot1
            // 
            this.gcClashTestResultIsSnapshot1.Caption = "Is Snap 1";
            this.gcClashTestResultIsSnapshot1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot1.FieldName = "IsSnapshot1";
            this.gcClashTestResultIsSnapshot1.Name = "gcClashTestResultIsSnapshot1";
            this.gcClashTestResultIsSnapshot1.Visible = true;
            this.gcClashTestResultIsSnapshot1.VisibleIndex = 8;
            this.gcClashTestResultIsSnapshot1.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcClashTestResultIsSnapshot2
            // 
            this.gcClashTestResultIsSnapshot2.Caption = "Is Snap 2";
            this.gcClashTestResultIsSnapshot2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot2.FieldName = "IsSnapshot2";
            this.gcClashTestResultIsSnapshot2.Name = "gcClashTestResultIsSnapshot2";
            this.gcClashTestResultIsSnapshot2.Visible = true;
            this.gcClashTestResultIsSnapshot2.VisibleIndex = 9;
            this.gcClashTestResultIsSnapshot2.Width = 50;
            // 
            // gcClashTestResultIsSnapshot3
            // 
            this.gcClashTestResultIsSnapshot3.Caption = "Is Snap 3";
            this.gcClashTestResultIsSnapshot3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot3.FieldName = "IsSnapshot3";
            this.gcClashTestResultIsSnapshot3.Name = "gcClashTestResultIsSnapshot3";
            this.gcClashTestResultIsSnapshot3.Visible = true;
            this.gcClashTestResultIsSnapshot3.VisibleIndex = 10;
            this.gcClashTestResultIsSnapshot3.Width = 50;
            // 
            // gcClashTestResultIsSnapshot4
            // 
            this.gcClashTestResultIsSnapshot4.Caption = "Is Snap 4";
            this.gcClashTestResultIsSnapshot4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcClashTestResultIsSnapshot4.FieldName = "IsSnapshot4";
            this.gcClashTestResultIsSnapshot4.Name = "gcClashTestResultIsSnapshot4";
            this.gcClashTestResultIsSnapshot4.Visible = true;
            this.gcClashTestResultIsSnapshot4.VisibleIndex = 11;
            this.gcClashTestResultIsSnapshot4.Width = 50;
            // 
            // gcClashTestResultComment
            // 
            this.gcClashTestResultComment.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClashTestResultComment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClashTestResultComment.Caption = "Comment";
            this.gcClashTestResultComment.ColumnEdit = this.repositoryItemMemoEditComment;
            this.gcClashTestResultComment.FieldName = "Comment";
            this.gcClashTestResultComment.MinWidth = 75;
            this.gcClashTestResultComment.Name = "gcClashTestResultComment";
            this.gcClashTestResultComment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcClashTestResultComment.OptionsColumn.FixedWidth = true;
            this.gcClashTestResultComment.OptionsColumn.ReadOnly = true;
            this.gcClashTestResultComment.Visible = true;
            this.gcClashTestResultComment.VisibleIndex = 12;
            this.gcClashTestResultComment.Width = 100;
            // 
            // repositoryItemMemoEditComment
            // 
            this.repositoryItemMemoEditComment.Name = "repositoryItemMemoEditComment";
            // 
            // gcClashTestResultExcept
            // 
            this.gcClashTestResultExcept.Caption = "IsExcept";
            this.gcClashTestResultExcept.ColumnEdit = this.repositoryItemTextEdit1;
            this.gcClashTestResultExcept.FieldName = "EnableExceptString";
            this.gcClashTestResultExcept.Name = "gcClashTestResultExcept";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemPictureEditSnapshot
            // 
            this.repositoryItemPictureEditSnapshot.Name = "repositoryItemPictureEditSnapshot";
            this.repositoryItemPictureEditSnapshot.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // gvClashTestResultPart
            // 
            this.gvClashTestResultPart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gvClashTestResultPart.GridControl = this.gcClashTestResult;
            this.gvClashTestResultPart.Name = "gvClashTestResultPart";
            this.gvClashTestResultPart.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClashTestResultPart.OptionsSelection.MultiSelect = true;
            this.gvClashTestResultPart.OptionsView.ColumnAutoWidth = false;
            this.gvClashTestResultPart.OptionsView.ShowAutoFilterRow = true;
            this.gvClashTestResultPart.OptionsView.ShowDetailButtons = false;
            this.gvClashTestResultPart.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "First Item";
            this.gridColumn2.FieldName = "ItemName1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 129;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Second Item";
            this.gridColumn4.FieldName = "ItemName2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 129;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Status";
            this.gridColumn5.FieldName = "EnableStatusString";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "Type";
            this.gridColumn6.FieldName = "TypeString";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "Distance";
            this.gridColumn7.DisplayFormat.FormatString = "F2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Distance";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "PosX";
            this.gridColumn8.DisplayFormat.FormatString = "F2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "PointX";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "PosY";
            this.gridColumn9.DisplayFormat.FormatString = "F2";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "PointY";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "PosZ";
            this.gridColumn10.DisplayFormat.FormatString = "F2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "PointZ";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "Is Snap 1";
            this.gridColumn11.ColumnEdit = this.repositoryItemPictureEditSnapshot;
            this.gridColumn11.FieldName = "SnapshotPath1";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "Is Snap 2";
            this.gridColumn12.ColumnEdit = this.repositoryItemPictureEditSnapshot;
            this.gridColumn12.FieldName = "SnapshotPath2";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 9;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "Is Snap 3";
            this.gridColumn13.ColumnEdit = this.repositoryItemPictureEditSnapshot;
            this.gridColumn13.FieldName = "SnapshotPath3";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 10;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "Comment";
            this.gridColumn14.ColumnEdit = this.repositoryItemMemoEditComment;
            this.gridColumn14.FieldName = "Comment";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 11;
            // 
            // ClashResultPartCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcClashTestResult);
            this.Name = "ClashResultPartCtrl";
            this.Size = new System.Drawing.Size(1018, 269);
            this.cmClashTestResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClashTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClashTestResultPart)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
