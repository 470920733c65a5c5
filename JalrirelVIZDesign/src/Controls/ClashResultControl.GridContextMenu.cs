/*
 * Drives the clash-result grid of ClashResultControl: focus changes, cell clicks, double-clicks,
 * row numbering and a right-click menu whose items act on one clash result. A focused row's
 * ClashResultVO goes to SetClashView, and a click on a snapshot column opens that result's stored
 * image in FrmImageViewer. contextMenuStrip1_Opening must run before the menu handlers, because it
 * stores the row under the mouse in ContextselectResult, which the view, select and snapshot
 * handlers then read. Those handlers call IVIZZARD with the vizzard handle to switch view mode,
 * select a clashing node, or capture and delete up to four snapshot images per result. Deletions
 * from the part control renumber ResultIDs in clashTaskVO.ResultList and rebind the grid, and
 * several events pass changes on to listeners.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Jalrirel.VIZDesign.Controls
{
    /// <summary>
    /// Handler signature that carries one bool telling listeners whether a change took place.
    /// </summary>
    public delegate void RemopteVizarldPartClashTestResultView(bool isChange);

    /// <summary>
    ///     간섭검사 결과 컨트롤
    /// </summary>
    public partial class ClashResultControl : XtraUserControl, SHResouce
    {
        /// <summary>
        ///     그리드 뷰에 선택한 로우의 부품들을 강조 표시한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Cleared before the row checks, so the all-hot-point state set by
                // gvClashTestResult_Click is dropped even when the method returns early.
                IsAllHotPoint = false;

                // Negative handles are group rows or no row at all, and they carry no
                // ClashResultVO to show.
                if (e.FocusedRowHandle < 0)
                    return;

                var result = (ClashResultVO) gvClashTestResult.GetRow(e.FocusedRowHandle); //그리드 1안의 1라인에 대한 Data

                if (result == null)
                    return;

                // SetClashView receives the focused result; the cursor goes back to default only
                // when that call completes without an exception.
                SetClashView(result);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors are reported through the main form instead of escaping the grid event.
                App.frmMain.ShowException(ex);
            }
        }

        //간섭결과 스냅샷 보여주기
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvClashTestResult_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // Header, group and empty-area clicks give a negative handle and are ignored.
                if (e.RowHandle < 0)
                    return;

                var result = (ClashResultVO) gvClashTestResult.GetRow(e.RowHandle);

                if (result == null)
                    return;

                // Each of the four snapshot columns is matched by a field name looked up through
                // ComStr and maps to one SnapshotPath property.
                if (e.Column.FieldName == ComStr.del336AA207F6FDCBFF(719549))
                {
                    // The viewer opens only when snapshot 1 exists, so clicking an empty snapshot
                    // cell does nothing.
                    if (result.IsSnapshot1)
                    {
                        // The viewer is shown modally and centred on screen, with null passed as
                        // the first constructor argument.
                        Form frmImageViewer = new FrmImageViewer(null, result.SnapshotPath1);
                        frmImageViewer.StartPosition = FormStartPosition.CenterScreen;
                        frmImageViewer.ShowDialog();
                    }
                }
                else if (e.Column.FieldName == ComStr.del336AA207F6FDCBFF(719575))
                {
                    // Same rule as the first slot, using IsSnapshot2 and SnapshotPath2.
                    if (result.IsSnapshot2)
                    {
                        Form frmImageViewer = new FrmImageViewer(null, result.SnapshotPath2);
                        frmImageViewer.StartPosition = FormStartPosition.CenterScreen;
                        frmImageViewer.ShowDialog();
                    }
                }
                else if (e.Column.FieldName == ComStr.del336AA207F6FDCBFF(719601))
                {
                    // Same rule, using IsSnapshot3 and SnapshotPath3.
                    if (result.IsSnapshot3)
                    {
                        Form frmImageViewer = new FrmImageViewer(null, result.SnapshotPath3);
                        frmImageViewer.StartPosition = FormStartPosition.CenterScreen;
                        frmImageViewer.ShowDialog();
                    }
                }
                else if (e.Column.FieldName == ComStr.del336AA207F6FDCBFF(719627))
                {
                    // Same rule, using IsSnapshot4 and SnapshotPath4.
                    if (result.IsSnapshot4)
                    {
                        Form frmImageViewer = new FrmImageViewer(null, result.SnapshotPath4);
                        frmImageViewer.StartPosition = FormStartPosition.CenterScreen;
                        frmImageViewer.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        ///     간섭이 있는 레이어만 보여준다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Cleared like in the focus handler so that a double-click leaves the
                // all-hot-point state.
                IsAllHotPoint = false;

                // Double-click acts only in assembly result mode; in part mode it changes nothing
                // but the flag above.
                if (Configuration.ClashTestResultAssembly)
                {
                    // The row is found by hit-testing the current mouse position, converted to
                    // grid client coordinates, rather than by reading the focused row.
                    var info = gvClashTestResult.CalcHitInfo(gcClashTestResult.PointToClient(Control.MousePosition));
                    if (info == null)
                        return;

                    // The handle may be negative for headers or empty space; the null check below
                    // covers handles that yield no data row.
                    var dataSourceIndex = info.RowHandle;

                    var result = (ClashResultVO) gvClashTestResult.GetRow(dataSourceIndex);

                    if (result == null)
                        return;

                    // Listeners get the result's listPart, the part results grouped under this
                    // assembly row.
                    OnClashTestResultDoubleClick?.Invoke(result.listPart);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        ///     부품 간섭 검사 결과 뷰 변경 된것
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void clashResultPartCtrl_OnClashTestResultViewModeChange(bool obj)
        {
            try
            {
                // Only a true value is forwarded; false is dropped here.
                if (obj)
                {
                    if (OnClashTestResultViewModeChange != null)
                        OnClashTestResultViewModeChange.Invoke(obj);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        ///     부품 검사 결과에서 부품의 결과 Result의 objectid
        /// </summary>
        /// <param name="nResult"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void clashResultPartCtrl_OnClashTestResultDelete(int nResult)
        {
            try
            {
                // Matching entries leave clashTaskVO.ResultList first, so both mappings below are
                // built without them.
                RemoveBaseListResultItem(nResult);

                // Captures the list currently bound to the grid before it is replaced, so rows
                // whose listPart became empty can be removed from it.
                var result = gvClashTestResult.DataSource as List<ClashResultVO>;
                // Builds the unfiltered assembly grouping of the updated ResultList for
                // renumbering.
                var filterResultList = ClashDataAssemblyMappingWidthOutFilter(clashTaskVO.ResultList);

                for (var i = 0; i < filterResultList.Count; i++)
                {
                    var val = filterResultList[i];
                    for (var j = 0; j < val.listPart.Count; j++)
                    {
                        // IDs above the deleted one shift down by one; deleting 3 from IDs 1 to 5
                        // leaves 1, 2, and old 4 and 5 as 3 and 4.
                        if (val.listPart[j].ResultID > nResult)
                            val.listPart[j].ResultID = val.listPart[j].ResultID - 1;
                        // SetAssemblyData receives the group once per part in its listPart.
                        SetAssemblyData(val);
                    }
                }

                // Walks backwards so RemoveAt does not shift rows that are still to be checked.
                for (var i = result.Count - 1; i >= 0; i--)
                    if (result[i].listPart.Count == 0)
                        result.RemoveAt(i);

                // Rebinds with the filtered grouping of the renumbered ResultList, then refreshes
                // the counts.
                gcClashTestResult.DataSource = ClashDataAssemblyMapping(clashTaskVO.ResultList);
                RefreshCountData();
                gvClashTestResult.RefreshData();
                // Moving focus to -1 and back makes the focused-row event fire again, so
                // SetClashView reruns for the row now at that handle.
                var iFocusRowHandle = gvClashTestResult.FocusedRowHandle;
                gvClashTestResult.FocusedRowHandle = -1;
                gvClashTestResult.FocusedRowHandle = iFocusRowHandle;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Removes every entry whose ResultID equals nRemoveID, duplicates included, walking
        /// backwards so removals do not skip items; a null clashTaskVO makes it a no-op.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RemoveBaseListResultItem(int nRemoveID)
        {
            if (clashTaskVO == null)
                return;
            for (var i = clashTaskVO.ResultList.Count - 1; i >= 0; i--)
                if (clashTaskVO.ResultList[i].ResultID == nRemoveID)
                    clashTaskVO.ResultList.RemoveAt(i);
        }

        /// <summary>
        ///     검사 결과가 모두 표시된 경우
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void clashResultPartCtrl_OnClashTestResultChange()
        {
            try
            {
                // Forwards the event to listeners and does nothing when none are attached.
                if (OnClashTestResultChange != null)
                    OnClashTestResultChange.Invoke();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        ///     그리드 뷰 전부 눌럿을 경우 전체 보여주기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvClashTestResult_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks the all-hot-point state; the focus-change and double-click handlers clear
                // it again.
                IsAllHotPoint = true;

                var result = (ClashResultVO) gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        ///     그리드 뷰 넘버링
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                var view = (GridView) sender;
                // Only data rows get a number; group rows and headers keep the default indicator.
                if (e.RowHandle >= 0)
                {
                    // Rows not bound to a ClashResultVO stay unnumbered.
                    if (!(view.GetRow(e.RowHandle) is ClashResultVO result))
                        return;

                    // The number is the one-based visible index, so it follows the current sort
                    // and filter: visible index 0 shows as 1.
                    e.Info.DisplayText = (gvClashTestResult.GetVisibleIndex(e.RowHandle) + 1).ToString();
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        ///     그리드 뷰 색상
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvClashTestResult_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Sets up the context menu for the row under the mouse and cancels opening when the
        /// pointer is not over a row or the grid is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reset first so that a cancelled opening leaves no result from an earlier menu for
            // the handlers to act on.
            ContextselectResult = null;

            // Hit-tests the mouse position instead of using the focused row, so right-clicking an
            // unfocused row targets that row.
            var info = gvClashTestResult.CalcHitInfo(gcClashTestResult.PointToClient(Control.MousePosition));
            if (info == null || !info.InRow)
            {
                e.Cancel = true;
                return;
            }

            if (gvClashTestResult.RowCount == 0)
            {
                e.Cancel = true;
                return;
            }

            // The hit row handle is read directly; a handle with no data gives a null
            // ContextselectResult and the reduced menu below.
            var dataSourceIndex = info.RowHandle;

            ContextselectResult = (ClashResultVO) gvClashTestResult.GetRow(dataSourceIndex);


            // Every item starts hidden and is revealed below according to the row and its
            // snapshots.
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

            // Delete appears whenever the grid has selected rows, even when the clicked row has no
            // data.
            if (gvClashTestResult.GetSelectedRows().Length != 0)
                tmDelete.Visible = true;

            if (ContextselectResult != null)
            {
                cmViewTotal.Visible = true;
                cmViewPartial.Visible = true;

                cmSelect1.Visible = true;
                cmSelect2.Visible = true;

                tmDelete.Visible = true;

                // ClashViewType 1 enables only the total view, 0 only the partial view, and any
                // other value enables both.
                if (MainForm.ClashViewType == 1) //전체 보기면 전체를 끄던가 켜던가
                {
                    cmViewTotal.Enabled = true;
                    cmViewPartial.Enabled = false;
                }
                else if (MainForm.ClashViewType == 0) //부분보기면 부분을 끄던가 켜던가
                {
                    cmViewTotal.Enabled = false;
                    cmViewPartial.Enabled = true;
                }
                else
                {
                    cmViewTotal.Enabled = true;
                    cmViewPartial.Enabled = true;
                }

                // Adding a snapshot is offered for each of the four slots, but deleting one only
                // when that slot already holds an image.
                cmSnap1Add.Visible = true;

                if (ContextselectResult.IsSnapshot1)
                    cmSnap1Delete.Visible = true;

                cmSnap2Add.Visible = true;

                if (ContextselectResult.IsSnapshot2)
                    cmSnap2Delete.Visible = true;

                cmSnap3Add.Visible = true;

                if (ContextselectResult.IsSnapshot3)
                    cmSnap3Delete.Visible = true;

                cmSnap4Add.Visible = true;

                if (ContextselectResult.IsSnapshot4)
                    cmSnap4Delete.Visible = true;

                // Comment editing and deletion are offered only when a result is under the mouse.
                cmEditComment.Visible = true;
                cmDeleteComment.Visible = true;
            }
            else
            {
                // Without a result the separators and comment items are hidden, leaving at most
                // the delete item.
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;

                cmEditComment.Visible = false;
                cmDeleteComment.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // DeleteSelect carries out the deletion; failures are shown through the main form.
                DeleteSelect();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmViewTotal_Click(object sender, EventArgs e)
        {
            try
            {
                // Turns result view mode on and notifies listeners before showing the item, which
                // uses mode argument 0 here and 1 in the partial handler.
                IVIZZARD.SetClashTestResultViewMode(vizzard, true);
                if (OnClashTestResultViewModeChange != null)
                    OnClashTestResultViewModeChange.Invoke(true);

                // The item is identified by task, translation and result ID from the row stored
                // when the menu opened, plus the assembly flag.
                IVIZZARD.ShowClashTestResultItem(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                    ContextselectResult.ResultID, 0, Configuration.ClashTestResultAssembly);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmViewPartial_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as the total view, but ShowClashTestResultItem gets mode argument
                // 1.
                IVIZZARD.SetClashTestResultViewMode(vizzard, true);
                if (OnClashTestResultViewModeChange != null)
                    OnClashTestResultViewModeChange.Invoke(true);

                IVIZZARD.ShowClashTestResultItem(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID,
                    ContextselectResult.ResultID, 1, Configuration.ClashTestResultAssembly);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSelect1_Click(object sender, EventArgs e)
        {
            try
            {
                // GetNodeIndex returns -1 when node A is not found by its ID, and a warning built
                // from resource strings is shown instead of selecting.
                if (IVIZZARD.GetNodeIndex(vizzard, ContextselectResult.NodeAId) == -1)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource(ComStr.del336AA207F6FDCBFF(719653), ComStr.del336AA207F6FDCBFF(719671)),
                        ResourceManager.GetResource(ComStr.del336AA207F6FDCBFF(9011), ComStr.del336AA207F6FDCBFF(9029)), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // In assembly mode the parent of part A is selected; in part mode the stored
                // NodeAIndex is selected directly.
                if (Configuration.ClashTestResultAssembly)
                {
                    // Clears the selection first so only the chosen node ends up selected.
                    IVIZZARD.DeselectAll(vizzard);
                    var iPartIndex = IVIZZARD.GetNodeIndex(vizzard, ContextselectResult.NodeAId);

                    // Looked up again by ID; another -1 ends the handler without selecting
                    // anything.
                    if (iPartIndex == -1)
                        return;
                    var nodeInfo = IVIZZARD.GetNode(vizzard, iPartIndex);

                    //파트의 조상을 찾고
                    IVIZZARD.SetSelected(vizzard, nodeInfo.ParentIndex, true, true);
                }
                else
                {
                    IVIZZARD.DeselectAll(vizzard);

                    // Part mode relies on the stored NodeAIndex instead of looking the node up by
                    // ID.
                    IVIZZARD.SetSelected(vizzard, ContextselectResult.NodeAIndex, true, true);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSelect2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same check as for node A, applied to NodeBId with its own warning resources.
                if (IVIZZARD.GetNodeIndex(vizzard, ContextselectResult.NodeBId) == -1)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource(ComStr.del336AA207F6FDCBFF(719713), ComStr.del336AA207F6FDCBFF(719731)),
                        ResourceManager.GetResource(ComStr.del336AA207F6FDCBFF(9011), ComStr.del336AA207F6FDCBFF(9029)), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // Assembly mode selects the parent of part B; part mode selects NodeBIndex.
                if (Configuration.ClashTestResultAssembly)
                {
                    // Clears the selection so only node B or its parent stays selected.
                    IVIZZARD.DeselectAll(vizzard);
                    var iPartIndex = IVIZZARD.GetNodeIndex(vizzard, ContextselectResult.NodeBId);

                    // Returns without selecting when the second lookup finds no node.
                    if (iPartIndex == -1)
                        return;
                    var nodeInfo = IVIZZARD.GetNode(vizzard, iPartIndex);

                    //파트의 조상을 찾고
                    IVIZZARD.SetSelected(vizzard, nodeInfo.ParentIndex, true, true);
                }
                else
                {
                    IVIZZARD.DeselectAll(vizzard);

                    IVIZZARD.SetSelected(vizzard, ContextselectResult.NodeBIndex, true, true);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        #region 스냅샷

        /// <summary>
        /// Snapshot slots 1 to 4 are passed to IVIZZARD as indexes 0 to 3; this handler captures
        /// slot 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap1Add_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the off-screen render and is reset once the buffer is
                // released.
                Cursor = Cursors.WaitCursor;
                // Rendering switches to an OpenGL memory buffer of the configured snapshot width
                // and height before capture, and the buffer is released after it.
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                if (Configuration.ClashTestResultAssembly)
                {
                    // The value returned for the current item is stored as SnapshotPath1, using
                    // the assembly image type and a final argument of 100.
                    ContextselectResult.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard,
                        ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 0,
                        Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    // In assembly mode the updated result is also handed to SetPartData.
                    SetPartData(ContextselectResult);
                }
                else
                {
                    // Part mode captures the same slot with the part image type and no SetPartData
                    // call.
                    ContextselectResult.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                Cursor = Cursors.Default;

                // Refreshes the grid so the snapshot column reflects the new path.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The stored path is cleared before the image for slot 0 is deleted, using the
                // same image type rule as capture.
                ContextselectResult.SnapshotPath1 = string.Empty;
                if (Configuration.ClashTestResultAssembly)
                {
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    // Assembly mode passes the cleared result to SetPartData, as capture does.
                    SetPartData(ContextselectResult);
                }
                else
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));


                // Refreshes the grid so the slot shows as empty.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }


        /// <summary>
        /// Captures snapshot slot 2, passed to IVIZZARD as index 1, with the same buffer setup and
        /// release as slot 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap2Add_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                if (Configuration.ClashTestResultAssembly)
                {
                    // Stored as SnapshotPath2 using the assembly image type.
                    ContextselectResult.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard,
                        ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 1,
                        Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    SetPartData(ContextselectResult);
                }
                else
                {
                    ContextselectResult.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                Cursor = Cursors.Default;

                // Refreshes the grid so the second snapshot column reflects the new path.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Clears SnapshotPath2 and deletes the image at index 1 for the current image type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap2Delete_Click(object sender, EventArgs e)
        {
            try
            {
                ContextselectResult.SnapshotPath2 = string.Empty;
                if (Configuration.ClashTestResultAssembly)
                {
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    SetPartData(ContextselectResult);
                }
                else
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                // Refreshes the grid so the second slot shows as empty.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }


        /// <summary>
        /// Captures snapshot slot 3, passed to IVIZZARD as index 2, using the same off-screen
        /// render steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap3Add_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                if (Configuration.ClashTestResultAssembly)
                {
                    // Stored as SnapshotPath3 using the assembly image type.
                    ContextselectResult.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard,
                        ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 2,
                        Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    SetPartData(ContextselectResult);
                }
                else
                {
                    ContextselectResult.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                Cursor = Cursors.Default;
                // Refreshes the grid so the third snapshot column reflects the new path.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Clears SnapshotPath3 and deletes the image at index 2 for the current image type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap3Delete_Click(object sender, EventArgs e)
        {
            try
            {
                ContextselectResult.SnapshotPath3 = string.Empty;
                if (Configuration.ClashTestResultAssembly)
                {
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    SetPartData(ContextselectResult);
                }
                else
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));


                // Refreshes the grid so the third slot shows as empty.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }


        /// <summary>
        /// Captures snapshot slot 4, passed to IVIZZARD as index 3, the last of the four slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap4Add_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
                IVIZZARD.EnableRender(vizzard, true);
                if (Configuration.ClashTestResultAssembly)
                {
                    // Stored as SnapshotPath4 using the assembly image type.
                    ContextselectResult.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard,
                        ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 3,
                        Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                    SetPartData(ContextselectResult);
                }
                else
                {
                    ContextselectResult.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, ContextselectResult.TaskID,
                        ContextselectResult.TranslationID, ContextselectResult.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                }

                IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
                Cursor = Cursors.Default;

                // Refreshes the grid so the fourth snapshot column reflects the new path.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Clears SnapshotPath4 and deletes the image at index 3 for the current image type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSnap4Delete_Click(object sender, EventArgs e)
        {
            try
            {
                ContextselectResult.SnapshotPath4 = string.Empty;
                if (Configuration.ClashTestResultAssembly)
                {
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    SetPartData(ContextselectResult);
                }
                else
                    IVIZZARD.DeleteClashTestResultItemImage(vizzard, ContextselectResult.TaskID, ContextselectResult.TranslationID, ContextselectResult.ResultID,
                        3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));


                // Refreshes the grid so the fourth slot shows as empty.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        #endregion
    }
}
