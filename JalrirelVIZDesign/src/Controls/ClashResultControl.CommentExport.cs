/*
 * Handles the context-menu actions of the clash result grid: editing and clearing user comments,
 * resetting the saved filter, adding and removing exception rules, refreshing the count title, and
 * exporting results. Each handler reads the selected or focused rows of gvClashTestResult as
 * ClashResultVO objects and changes them. Comment changes are also sent to the engine through
 * IVIZZARD, and the grid is refreshed afterwards. The exception handlers rebuild the grid's data
 * source with ClashTestExceptionManager.GetList and then call ReSetCountTitle, so the label
 * matches the new list. Excel export writes the visible rows, in their filtered and sorted order,
 * to a temporary XML file and runs an external converter process that turns it into the file the
 * user chose.
 */
using System;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl, Jalrirel.VIZDesign.Util.SHResouce
    {
        /// <summary>
        /// Opens the comment dialog for the selected rows and, on OK, writes the entered text to
        /// every selected row and to the engine. Does nothing when no row is selected.
        /// </summary>
        private void cmEditComment_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (gvClashTestResult.GetSelectedRows().Length == 0)
                {
                    return;
                }

                // With more than one row selected, the dialog is prefilled only if all selected
                // rows share one comment; otherwise it opens empty.
                bool multiselect = false;
                if (gvClashTestResult.GetSelectedRows().Length > 1)
                {
                    multiselect = true;
                }

                Jalrirel.VIZDesign.Dialogs.FrmClashComment dlg = null;

                if (multiselect)
                {
                    bool bOneComment = true;
                    var strComment = string.Empty;

                    // Compares each selected row with the next one, and the first mismatch stops
                    // the loop and marks the comments as different. Example: comments "a", "a",
                    // "b" break at i = 1. When no mismatch is found, strComment ends as the last
                    // row's comment, which then equals every other one.
                    for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                    {

                        VIZMConnector.ClashResultVO tmpvo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as VIZMConnector.ClashResultVO;
                        strComment = tmpvo.Comment;
                        if ((i + 1) < gvClashTestResult.GetSelectedRows().Length)
                        {
                            VIZMConnector.ClashResultVO afterTmpvo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i + 1]) as VIZMConnector.ClashResultVO;
                            if (tmpvo.Comment.ToString().Equals(afterTmpvo.Comment) == false)
                            {
                                bOneComment = false;
                                break;
                            }
                        }
                    }
                    if (bOneComment)
                    {
                        dlg = new Jalrirel.VIZDesign.Dialogs.FrmClashComment(strComment);
                    }
                    else
                    {
                        dlg = new Jalrirel.VIZDesign.Dialogs.FrmClashComment(string.Empty);
                    }
                }
                else
                {
                    dlg = new Jalrirel.VIZDesign.Dialogs.FrmClashComment((gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[0]) as VIZMConnector.ClashResultVO).Comment);
                }

                // ShowDialog blocks until the dialog closes; the outcome is read from
                // dlg.DialogResult and the entered text from dlg.strComment.
                dlg.ShowDialog();

                if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The new text is stored on the row object first, so the grid shows it after
                    // RefreshData, and is then sent to the engine keyed by TaskID, TranslationID
                    // and ResultID.
                    for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                    {
                        VIZMConnector.ClashResultVO rvo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as VIZMConnector.ClashResultVO;
                        rvo.Comment = dlg.strComment;
                        // The mode argument passed to the engine follows
                        // Configuration.ClashTestResultAssembly. It is 2 when the setting is on,
                        // which also calls SetPartData for the row, and 1 otherwise.
                        if (Configuration.ClashTestResultAssembly)
                        {
                          Jalrirel.VIZDesign.Interface.IVIZZARD.SetClashTestResultComment(vizzard, rvo.TaskID, rvo.TranslationID, rvo.ResultID, 2, rvo.Comment);
                          SetPartData(rvo);
                        }
                        else
                        {
                            Jalrirel.VIZDesign.Interface.IVIZZARD.SetClashTestResultComment(vizzard, rvo.TaskID, rvo.TranslationID, rvo.ResultID, 1, rvo.Comment);
                        }
                    }
                }
                // Runs whether the dialog was confirmed or cancelled.
                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Clears the comment of every selected row locally and in the engine, choosing the mode
        /// the same way as cmEditComment_Click. With no selection the loop does nothing, but the
        /// grid is still refreshed.
        /// </summary>
        private void cmDeleteComment_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < gvClashTestResult.GetSelectedRows().Length; i++)
                {
                    VIZMConnector.ClashResultVO rvo = gvClashTestResult.GetRow(gvClashTestResult.GetSelectedRows()[i]) as VIZMConnector.ClashResultVO;
                    rvo.Comment = string.Empty;


                    if (Configuration.ClashTestResultAssembly)
                    {
                        Jalrirel.VIZDesign.Interface.IVIZZARD.ClearClashTestResultComment(vizzard, rvo.TaskID, rvo.TranslationID, rvo.ResultID, 2);
                      SetPartData(rvo);
                    }
                    else
                    {
                        Jalrirel.VIZDesign.Interface.IVIZZARD.ClearClashTestResultComment(vizzard, rvo.TaskID, rvo.TranslationID, rvo.ResultID, 1);
                    }
                }

                gvClashTestResult.RefreshData();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Resets the first clash result filter string to the stored template for
        /// CLASH_SET_FILTERSTRING_MODE_1, applies it to the grid and saves it.
        /// </summary>
        private void cmFilterInitialization_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strTemplate = string.Empty;
                strTemplate = Jalrirel.VIZDesign.Util.ClashResultConfiguration.GetClashResultTemplate(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString());

                // A null template is stored as string.Empty, so the filter string is never null
                // after this step.
                if (string.IsNullOrEmpty(strTemplate) == false)
                {
                    Configuration.ClashResultFilterString1 = strTemplate;
                }
                else
                {
                    Configuration.ClashResultFilterString1 = string.Empty;
                }

                // ApplyClashResultFilter must run before the filter is saved, because it applies the new
                // filter string to the view. Invoke keeps that call on the control's thread.
                groupControl1.Invoke(new EventHandler(ApplyClashResultFilter));
                SaveClashResult(Configuration.ClashResultFilterString1);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Removes the exception rules for the focused row's task and translation, then rebuilds
        /// the grid from the current list. Returns early when no data row is focused, which shows
        /// as a negative handle.
        /// </summary>
        private void tmExceptInit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (gvClashTestResult.FocusedRowHandle < 0)
                {
                    return;
                }
                VIZMConnector.ClashResultVO rvo = gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle) as VIZMConnector.ClashResultVO;

                var items = gcClashTestResult.DataSource as System.Collections.Generic.List<VIZMConnector.ClashResultVO>;
                // Rules are removed only when TranslationID is not -1; with -1 the list is still
                // rebuilt, but no rule is removed.
                if (rvo.TranslationID != -1)
                {
                    ClashTestExceptionManager.RemoveExceptionRuls(rvo.TaskID, rvo.TranslationID);
                }
                // GetList receives the current data source list and returns the list the grid
                // shows next. The counts are recomputed before RefreshDataSource redraws the grid.
                gcClashTestResult.DataSource = ClashTestExceptionManager.GetList(rvo.TaskID, rvo.TranslationID, items);

                ReSetCountTitle();

                gcClashTestResult.RefreshDataSource();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Adds an exception rule for the focused row's node pair (NodeAId, NodeBId) within its
        /// task and translation. It then rebuilds the grid and counts in the same way as
        /// tmExceptInit_Click.
        /// </summary>
        private void tmExcept_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (gvClashTestResult.FocusedRowHandle < 0)
                {
                    return;
                }
                VIZMConnector.ClashResultVO rvo = gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle) as VIZMConnector.ClashResultVO;

                ClashTestExceptionManager.AddExcptionRuls(rvo.TaskID, rvo.TranslationID, rvo.NodeAId, rvo.NodeBId);
                var items = gcClashTestResult.DataSource as System.Collections.Generic.List<VIZMConnector.ClashResultVO>;

                gcClashTestResult.DataSource = ClashTestExceptionManager.GetList(rvo.TaskID, rvo.TranslationID, items);

                ReSetCountTitle();

                gcClashTestResult.RefreshDataSource();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Recounts the results, writes the count title to lbResult and returns the label text. All
        /// is the size of the whole result list, while a, b and c count only rows that pass the
        /// grid's current filter and are not excepted.
        /// </summary>
        private string ReSetCountTitle()
        {
            All = clashTaskVO.ResultList.Count;
            a = 0;
            b = 0;
            c = 0;
            int nUnknown = 0;
            int nExcept = 0;

            // GetFilerSotringList yields the row handles left after filtering, in their displayed
            // order. Its length is the visible count shown in the title.
            int[] indexes = Jalrirel.VIZDesign.Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);

            for (int i = 0; i < indexes.Length; i++)
            {
                VIZMConnector.ClashResultVO rvo = gvClashTestResult.GetRow(indexes[i]) as VIZMConnector.ClashResultVO;
                // The branches are exclusive. A non-excepted row counts in a, b or c according to
                // its ResultType, and an excepted row falls through to the last branch whatever
                // its type.
                if (rvo.ResultType == VIZMConnector.ClashResultType.근접 && rvo.IsExceptItem == false)
                {
                    a++;
                }
                else if (rvo.ResultType == VIZMConnector.ClashResultType.접촉 && rvo.IsExceptItem == false)
                {
                    b++;
                }
                else if (rvo.ResultType == VIZMConnector.ClashResultType.침투 && rvo.IsExceptItem == false)
                {
                    c++;
                }
                else if (rvo.IsExceptItem == true)
                {
                    nExcept++;
                }
            }

            // The excepted count shown in the title is recomputed over the full ResultList,
            // ignoring the filter. Example: with 10 results, 3 of them excepted and 4 hidden by
            // the filter, the title still shows 3.
            nExcept = 0;
            for (int i = 0; i < clashTaskVO.ResultList.Count; i++)
            {
                VIZMConnector.ClashResultVO rvo = clashTaskVO.ResultList[i];
                if (rvo.ResultType != VIZMConnector.ClashResultType.근접 || rvo.IsExceptItem != false)
                {
                    if (rvo.ResultType != VIZMConnector.ClashResultType.접촉 || rvo.IsExceptItem != false)
                    {
                        if (rvo.ResultType != VIZMConnector.ClashResultType.침투 || rvo.IsExceptItem != false)
                        {
                            // Rows that reach this point are either excepted or of a type outside
                            // the three above; the latter are counted into nUnknown.
                            if (rvo.IsExceptItem == true)
                            {
                                nExcept++;
                            }
                            else
                            {
                                nUnknown++;
                            }
                        }
                    }
                }
            }
            
            try
            {
                // Invoke runs the text update on the label's owning thread. The resource format
                // receives, in order: the clash type as an integer, the visible count, the total,
                // then a, b and c each followed by a slash and a task value, and finally the
                // excepted count.
                lbResult.Invoke(new EventHandler(delegate { lbResult.Text = string.Format(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("ClashResultCountTitle",
                 null), (int)clashTaskVO.CtType,
                    indexes.Length,
                    All,
                    a + "/" + clashTaskVO.bRange,
                    b + "/" + clashTaskVO.bPenet,
                    c + "/" + clashTaskVO.bPenet,
                    nExcept); }));
            }
            catch (Exception ex)
            {

            }
            return lbResult.Text;
        }

        /// <summary>
        /// Each export menu handler delegates to its export routine and reports any exception
        /// through the main form.
        /// </summary>
        private void cmExportCSV_Click(object sender, System.EventArgs e)
        {
            try
            {
                ExportCSVByOutProcess();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void cmExportExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                ExportExcelByOutProcess(clashTaskVO);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void cmExportHTML_Click(object sender, System.EventArgs e)
        {
            try
            {
                ExportHTML(clashTaskVO);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void cmExportUserview_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The user view export passes the assembly setting on to MakeSnapShot together
                // with the task.
                MakeSnapShot(clashTaskVO, Configuration.ClashTestResultAssembly);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds an XML description of the task and its visible results, converts it to the chosen
        /// file with an external converter program, then offers to open the file or its folder.
        /// Cancelling the save dialog ends the method before anything else happens.
        /// </summary>
        public void ExportExcelByOutProcess(VIZMConnector.ClashTaskVO task)
        {
            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
            fileDialog.RestoreDirectory = true;
            fileDialog.Filter = Configuration.ClashTestResultExcelFileter;
            if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // When the rows have no snapshot image yet, FrmExportImage asks how to proceed. Yes
            // clears the four snapshot paths of every visible row and then makes default
            // snapshots, No makes them without clearing, and any other answer exports without new
            // snapshots.
            if (HasSnapshotImage() == false)
            {
                Jalrirel.VIZDesign.Dialogs.FrmExportImage frmExportImage = new Jalrirel.VIZDesign.Dialogs.FrmExportImage();
                var result = frmExportImage.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    int[] indexes = Jalrirel.VIZDesign.Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);
                    for (int i = 0; i < indexes.Length; i++)
                    {
                        VIZMConnector.ClashResultVO rvo = gvClashTestResult.GetRow(indexes[i]) as VIZMConnector.ClashResultVO;
                        rvo.SnapshotPath1 = string.Empty;
                        rvo.SnapshotPath2 = string.Empty;
                        rvo.SnapshotPath3 = string.Empty;
                        rvo.SnapshotPath4 = string.Empty;
                    }

                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
            }

            // The XML is written to a random file name in the temp folder, and that file is
            // deleted at the end of the method after the converter has run.
            string tempname = System.IO.Path.GetTempPath() + "\\" + System.IO.Path.GetRandomFileName();

            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            // The document has a ProcessSimulate root containing a ClashTask element for the task
            // settings, followed by a ClashResults element that holds one ClashResult per visible
            // row.
            System.Xml.XmlElement xe = xd.CreateElement("ProcessSimulate");
            xd.InsertAfter(xe, xd.LastChild);

            System.Xml.XmlNode root = xd.DocumentElement;
            System.Xml.XmlElement xeTask = xd.CreateElement("ClashTask");
            root.InsertAfter(xeTask, root.LastChild);

            xeTask.SetAttribute("Title", task.Title);
            xeTask.SetAttribute("ClashType", Convert.ToString((int)task.CtType));

            string GroupA = string.Empty;
            // NodeA names the fixed group. It is empty with no nodes, the node's name with one
            // node, and the first node's name with a suffix appended when there are more. NodeB is
            // built the same way from the moving group.
            if (task.FixedGroupNodes.Count == 1)
            {
                GroupA = task.FixedGroupNodes[0].NodeName;
            }
            else if (task.FixedGroupNodes.Count > 1)
            {
                GroupA = task.FixedGroupNodes[0].NodeName + string.Format("_N__", (task.FixedGroupNodes.Count - 1), Jalrirel.VIZDesign.Util.ResourceManager.GetResource("__", "등"));
            }

            xeTask.SetAttribute("NodeA", GroupA);

            string GroupB = string.Empty;
            if (task.MovingGroupNodes.Count == 1)
            {
                GroupB = task.MovingGroupNodes[0].NodeName;
            }
            else if (task.MovingGroupNodes.Count > 1)
            {
                GroupB = task.MovingGroupNodes[0].NodeName + string.Format("_N__", task.MovingGroupNodes.Count - 1, Jalrirel.VIZDesign.Util.ResourceManager.GetResource("__", "등"));
            }

            xeTask.SetAttribute("NodeB", GroupB);

            xeTask.SetAttribute("CloseRange", task.bRange.ToString());
            xeTask.SetAttribute("Penetration", task.bPenet.ToString());

            xeTask.SetAttribute("ProximityTolerance", task.ContractTolerance.ToString());
            xeTask.SetAttribute("RangeTolerance", task.RangeTolerance.ToString());

            // ClashCount is the number of rows left by the grid filter, not the size of the task's
            // result list.
            xeTask.SetAttribute("ClashCount", Jalrirel.VIZDesign.Util.GridViewUtil.GetFilerSotringList(gvClashTestResult).Length.ToString());

            if (task.TestTime.HasValue)
            {
                // TestTime uses a fixed year.month.day hour:minute:second pattern on a 24-hour
                // clock; a missing time is written as an empty attribute.
                xeTask.SetAttribute("TestTime", task.TestTime.Value.ToString("yyyy.MM.dd. HH:mm:ss"));
            }
            else
            {
                xeTask.SetAttribute("TestTime", string.Empty);
            }

            xeTask.SetAttribute("MachineName", task.MachineName);
            xeTask.SetAttribute("UserName", task.UserName);

            System.Xml.XmlElement xeDetails = xd.CreateElement("ClashResults");
            System.Xml.XmlNode xnDetail = root.InsertAfter(xeDetails, root.LastChild);

            // Rows are written in the grid's filtered and sorted order, so the exported file
            // matches what the user sees. Distance is written with two decimals, so 3.14159
            // becomes 3.14.
            int[] indexes1 = Jalrirel.VIZDesign.Util.GridViewUtil.GetFilerSotringList(gvClashTestResult);
            for (int i = 0; i < indexes1.Length; i++)
            {
                VIZMConnector.ClashResultVO rvo = gvClashTestResult.GetRow(indexes1[i]) as VIZMConnector.ClashResultVO;

                System.Xml.XmlElement xeDetail = xd.CreateElement("ClashResult");
                xeDetail.SetAttribute("NodeA", rvo.NodeAName);
                xeDetail.SetAttribute("NodeB", rvo.NodeBName);

                xeDetail.SetAttribute("State", GetStrClashResultFlag(rvo.ResultFlag));
                xeDetail.SetAttribute("ResultType", GetStrClashResultType(rvo.ResultType));
                xeDetail.SetAttribute("Distance", rvo.Distance.ToString("0.00"));
                xeDetail.SetAttribute("X", rvo.strX);
                xeDetail.SetAttribute("Y", rvo.strY);
                xeDetail.SetAttribute("Z", rvo.strZ);

                xeDetail.SetAttribute("SnapshotPath1", rvo.SnapshotPath1);
                xeDetail.SetAttribute("SnapshotPath2", rvo.SnapshotPath2);
                xeDetail.SetAttribute("SnapshotPath3", rvo.SnapshotPath3);
                xeDetail.SetAttribute("SnapshotPath4", rvo.SnapshotPath4);

                xeDetail.SetAttribute("UserComment", rvo.Comment);

                xnDetail.InsertAfter(xeDetail, xnDetail.LastChild);
            }

            // SetResouce is applied to the document only when ResourceManager has loaded its
            // resources.
            if (Jalrirel.VIZDesign.Util.ResourceManager.IsLoaded)
            {
                SetResouce(xd, root);
            }

            // The writer is flushed and closed before the converter starts, so the file is
            // complete on disk when the converter reads it.
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(tempname, null);
            writer.Formatting = System.Xml.Formatting.Indented;
            xd.Save(writer);
            writer.Flush();
            writer.Close();

            // The marquee dialog is shown modeless and topmost while the converter runs.
            Jalrirel.VIZDesign.Dialogs.FrmMarguee dlg = new Jalrirel.VIZDesign.Dialogs.FrmMarguee(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("_EXCEL__", "Excel 파일") + "을 만들고 있습니다. 잠시만 기다려 주십시요");
            dlg.TopMost = true;

            try
            {
                dlg.Show();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                System.Threading.Thread.Sleep(0);

                // The converter is started from the application's startup folder without a shell
                // or window. Its /I argument names the temp XML and /O names the target path.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, Configuration.ApplicationResultConverterFileName));
                startInfo.Arguments = string.Format("/I \"{0}\" /O \"{1}\"", tempname, fileDialog.FileName);
                System.Diagnostics.Process exeProcess = new System.Diagnostics.Process();

                startInfo.UseShellExecute = false;
                startInfo.ErrorDialog = false;
                startInfo.CreateNoWindow = true;

                exeProcess.StartInfo = startInfo;
                exeProcess.Start();

                // Waiting in 500 ms slices and refreshing the dialog between them keeps the
                // marquee repainting while this thread waits. The final WaitForExit returns once
                // the process has ended.
                while (exeProcess.HasExited == false)
                {
                    dlg.Refresh();
                    exeProcess.WaitForExit(500);
                }
                exeProcess.WaitForExit();
                exeProcess.Close();

                this.Cursor = System.Windows.Forms.Cursors.Default;
                dlg.Close();
               
                gvClashTestResult.RowHeight = -1;

                // Success is judged by whether the target file exists after the converter exits.
                if (System.IO.File.Exists(fileDialog.FileName))
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("ELMXPfa__xls__", " 사용자 선택 파일이 생성되었습니다." ) + "\n" + Jalrirel.VIZDesign.Util.ResourceManager.GetResource("RaDtF6r7__", "파일을 확인하시겠습니까?" ) + "\n" + Jalrirel.VIZDesign.Util.ResourceManager.GetResource("MuNJ14PQ__", "폴더를 확인하시겠습니까?") + "\n" + Jalrirel.VIZDesign.Util.ResourceManager.GetResource("CancelClose__", "취소를 누르면 닫습니다."), Jalrirel.VIZDesign.Util.ResourceManager.GetResource("tfS5aSmE", "VIZMOnLine..."), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);

                    // Yes opens the file with its associated program, No opens its folder in
                    // Explorer, and Cancel just closes the message.
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(fileDialog.FileName);
                    }
                    else if (result == System.Windows.Forms.DialogResult.No)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(fileDialog.FileName);
                        System.Diagnostics.Process.Start("explorer", fi.DirectoryName);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("NpllUE9a___", "변환에 실패하였습니다."), Jalrirel.VIZDesign.Util.ResourceManager.GetResource("tfS5aSmE", "VIZMOnLine..."), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // On any failure while converting, the row height, cursor and marquee dialog are
                // restored before the error message is shown.
                gvClashTestResult.RowHeight = -1;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                dlg.Close();
                DevExpress.XtraEditors.XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("NpllUE9a_A", "변환에 실패하였습니다 : 지원되는 형식이 아니거나 허가된 암호가 아닙니다 " ), Jalrirel.VIZDesign.Util.ResourceManager.GetResource("tfS5aSmE", "VIZMOnLine..."), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            // Reached after both success and a caught failure, so the temporary XML is removed in
            // either case.
            System.IO.File.Delete(tempname);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
