/*
 * Builds and saves an HTML report of the clash results shown in gvClashTestResult for one
 * ClashTaskVO, and also holds helpers for XML resource entries and for the three check boxes.
 * ExportHTML asks for a target file and may have default snapshots made first. It then builds the
 * heading, tolerance and update texts from the task, and walks the grid rows to write one table
 * per result. Each result's snapshot images are copied into a folder beside the report. The page
 * is written in one go, then the user may open the file or its folder. The check-box setters
 * change the boxes without running their CheckedChanged handlers.
 */
using System;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using VIZMConnector;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Dialogs;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.Net;

namespace Jalrirel.VIZDesign.Controls
{
    /// <summary>
    /// 碰撞检查结果列表
    /// </summary>
    public partial class ClashResultControl : XtraUserControl, SHResouce
    {

        #region  事件代码


        /// <summary>
        /// 导出碰撞检查结果HTML报告
        /// </summary>       
        public void ExportHTML(ClashTaskVO task)
        {
            //获取.htm文件保存路径
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // RestoreDirectory puts the process working directory back after the dialog closes, so
            // browsing here does not change later relative paths.
            saveFileDialog.RestoreDirectory = true;

            saveFileDialog.Filter = Configuration.ClashTestResultHTMLFileter;
            // Cancelling the save dialog ends the export before any snapshot, file or folder is
            // created.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            //没有快照时, 先生成默认快照
            if (!HasSnapshotImage())
            {
                FrmExportImage frmExportImage = new FrmExportImage();
                DialogResult exportImageChoice = frmExportImage.ShowDialog();
                // Yes clears the stored snapshot paths and then makes default snapshots. No makes
                // them without clearing. Any other result skips snapshot creation and exports with
                // whatever snapshot data the rows already hold.
                if (exportImageChoice == DialogResult.Yes)
                {
                    // Uses the same handle list call as the report loop below, so the rows cleared
                    // here are the rows that get exported.
                    int[] rowHandles = GridViewUtil.GetFilerSotringList(this.gvClashTestResult);
                    for (int n = 0; n < rowHandles.Length; n++)
                    {
                        ClashResultVO resultItem = (ClashResultVO)this.gvClashTestResult.GetRow(rowHandles[n]);
                        // All four paths are blanked so no earlier snapshot file is left on these
                        // rows before MakeDefaultSnapshot runs.
                        resultItem.SnapshotPath1 = string.Empty;
                        resultItem.SnapshotPath2 = string.Empty;
                        resultItem.SnapshotPath3 = string.Empty;
                        resultItem.SnapshotPath4 = string.Empty;
                    }
                    // The progress bar is shown before the snapshots are made in both branches.
                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
                else if (exportImageChoice == DialogResult.No)
                {
                    ShowProgressBar();
                    MakeDefaultSnapshot();
                }
            }

            // A CtType not handled by the switch leaves the heading and the title info empty, and
            // the page is still written.
            string strExportTitleHead = string.Empty;
            string strExportTitleInfo = string.Empty;
            string strExportNodeInfoHead = string.Empty;
            // The same resource, followed by a period, labels each node group in the title info.
            strExportNodeInfoHead = ResourceManager.GetResource("btn.exprot.sence", ".");
            switch (task.CtType)
            {
                case CtType.CtTypeSelf: //选择组、构件和实体节点自碰撞

                    strExportTitleHead = ResourceManager.GetResource("lm.tree.ct_node_title", "选择组、构件和实体节点自碰撞");
                    strExportTitleInfo = "{0}: {1}";

                    // Only the first fixed node is named; the rest are shown as a count. With 3
                    // nodes the name is followed by "2" and the msg.export.ctresult.html.1 text.
                    // With 1 node the name stands alone.
                    int selCount = task.FixedGroupNodes.Count;
                    string strExportSelInfo = string.Empty;
                    if (selCount > 1)
                    {
                        strExportSelInfo = string.Format("{0}{1}", selCount - 1, ResourceManager.GetResource("msg.export.ctresult.html.1", "."));
                    }
                    // Index 0 is read, so the task must hold at least one fixed node. The node
                    // name is HTML-encoded, but the count suffix from the resource is not.
                    strExportTitleInfo = string.Format(strExportTitleInfo, strExportNodeInfoHead + ".", WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + strExportSelInfo);
                    break;
                case CtType.CtTypeSelGroup: //选择组、构件和实体节点互碰撞

                    strExportTitleHead = ResourceManager.GetResource("lm.tree.selgroup_title", "选择组、构件和实体节点互碰撞");
                    strExportTitleInfo = "{0}: {1}";

                    // Same first-name-plus-count rule as the self-clash case, with its own heading
                    // resource.
                    int selCount2 = task.FixedGroupNodes.Count;
                    string strExportSelInfo2 = string.Empty;
                    if (selCount2 > 1)
                    {
                        strExportSelInfo2 = string.Format("{0}{1}", selCount2 - 1, ResourceManager.GetResource("msg.export.ctresult.html.1", "."));
                    }
                    strExportTitleInfo = string.Format(strExportTitleInfo, strExportNodeInfoHead + ".", WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + strExportSelInfo2);
                    break;
                case CtType.CtTypeG2G:  //两组节点碰撞

                    strExportTitleHead = ResourceManager.GetResource("lm.tree.g2g_title", "两组节点碰撞");
                    // The two-group check names both the fixed and the moving group, and each gets
                    // its own count suffix.
                    strExportTitleInfo = "{0}: {1}; {2}: {3}";

                    int selCount3 = task.FixedGroupNodes.Count;
                    // Both lists are read at index 0 below, so each needs at least one node.
                    int movCount3 = task.MovingGroupNodes.Count;
                    string strExportSelInfo3 = string.Empty;
                    string strExportSelInfo4 = string.Empty;
                    if (selCount3 > 1)
                    {
                        strExportSelInfo3 = string.Format("{0}{1}", selCount3 - 1, ResourceManager.GetResource("msg.export.ctresult.html.1", "."));
                    }
                    if (movCount3 > 1)
                    {
                        strExportSelInfo4 = string.Format("{0}{1}", movCount3 - 1, ResourceManager.GetResource("msg.export.ctresult.html.1", "."));
                    }
                    strExportTitleInfo = string.Format(strExportTitleInfo, strExportNodeInfoHead + ".", WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + strExportSelInfo3,
                        strExportNodeInfoHead + ".", WebUtility.HtmlEncode(task.MovingGroupNodes[0].NodeName) + strExportSelInfo4);
                    break;
                // Uses the same two-group layout as CtTypeG2G, with the animation heading.
                case CtType.CtTypeMoving:   //动画碰撞检查

                    strExportTitleHead = ResourceManager.GetResource("lm.tree.anim_title", "动画碰撞检查");
                    strExportTitleInfo = "{0}: {1}; {2}: {3}";

                    int selCount4 = task.FixedGroupNodes.Count;
                    int movCount4 = task.MovingGroupNodes.Count;
                    string strExportSelInfo5 = string.Empty;
                    string strExportSelInfo6 = string.Empty;
                    if (selCount4 > 1)
                    {
                        strExportSelInfo5 = string.Format("{0}{1}", selCount4 - 1, ResourceManager.GetResource("msg.export.ctresult.html.1", "."));
                    }
                    if (movCount4 > 1)
                    {
                        strExportSelInfo6 = string.Format("{0}{1}", movCount4 - 1, ResourceManager.GetResource("msg.export.ctresult.html.1", "."));
                    }
                    strExportTitleInfo = string.Format(strExportTitleInfo, strExportNodeInfoHead + ".", WebUtility.HtmlEncode(task.FixedGroupNodes[0].NodeName) + strExportSelInfo5,
                        strExportNodeInfoHead + ".", WebUtility.HtmlEncode(task.MovingGroupNodes[0].NodeName) + strExportSelInfo6);

                    break;
            }

            string strParameter = string.Empty;
            string strExportSenceHead = ResourceManager.GetResource("btn.exprot.sence", ".");
            string strExportPlaceHead = ResourceManager.GetResource("txt.chk.anim_distance.title", ".");
            // The tolerances are narrowed to float before formatting, so they print with float
            // precision in the parameter line.
            float rangeTolerance = (float)task.RangeTolerance;
            float penetrationTolerance = (float)task.ContractTolerance;
            // When neither bRange nor bPenet is set, strParameter stays empty and the page has no
            // tolerance line.
            if (task.bRange && task.bPenet) // 同时包含间距和互穿测试
            {
                strParameter = "{0}: {1}; {2}: {3}";
                strParameter = string.Format(strParameter, strExportPlaceHead, rangeTolerance, strExportSenceHead, penetrationTolerance);
            }
            else if (task.bRange && !task.bPenet) //仅间距测试
            {
                strParameter = "{0}: {1}";
                strParameter = string.Format(strParameter, strExportPlaceHead, rangeTolerance);
            }
            else if (!task.bRange && task.bPenet) //仅互穿测试
            {
                strParameter = "{0}: {1}";
                strParameter = string.Format(strParameter, strExportSenceHead, penetrationTolerance);
            }

            // The trailing line break puts the title info that is appended after this label on its
            // own line.
            string strCreateInfo =  ResourceManager.GetResource("lm.chk.ctset_create.title", ".") + "<BR> ";
            string updateHead = ResourceManager.GetResource("cm.props.mident.ct_update.name", ".");
            // The update header and the two labels come first, then the test time, machine name
            // and user name. A missing TestTime leaves an empty slot between single spaces.
            string updateInfo = string.Format("{0} {1} {2} {3} {4} {5}", updateHead,
                ResourceManager.GetResource("lm.check.ctset_creater.title", ":"), ResourceManager.GetResource("lm.check.ctset_machine.title", "."),
                task.TestTime.HasValue ? task.TestTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty, WebUtility.HtmlEncode(task.MachineName), WebUtility.HtmlEncode(task.UserName));
               
            //碰撞检查结果快照显示样式
            string strSnapshotHeadURLAttr = "<td align=\"center\"><a href=\"{0}\"><img src=\"{1}\"  style=\"width:300px;height:200px;\" /></a>" +
                             " <p>{2}</p></td>";

            StringBuilder sbHtmlTable = new StringBuilder();

            // {0} takes the snapshot cells and sits in the first table row, after the number cell,
            // so the images appear beside the row number. {1} to {8} fill the number, flag, type,
            // distance, location, both node names and the comment.
            string strRowTemplate = "<table width=\"100%\" border=\"1\" cellpadding=\"0\" cellspacing=\"0\" bordercolor=\"#F7F7F7\"><tr align=\"center\"><td width=\"15%\">" +
                                    ResourceManager.GetResource("lm.gv.no.name", "No.") + "</td><td><div align=\"center\">{1}</div></td>{0}</tr><tr align=\"center\"><td>" +
                                    ResourceManager.GetResource("lm.gv.flag.name", "状态") + "</td><td><div align=\"center\">{2}</div></td></tr><tr align=\"center\"><td>" +
                                    ResourceManager.GetResource("lm.gv.type.name", "类型") + "</td><td><div align=\"center\">{3}</div></td></tr><tr align=\"center\"><td>" +
                                    ResourceManager.GetResource("lm.gv.distance.name", "碰撞(m)") + "</td><td><div align=\"center\">{4}</div></td></tr><tr align=\"center\"><td>" +
                                    ResourceManager.GetResource("lm.gv.location.name", "位置(m)") + "</td><td><div align=\"center\">{5}</div></td></tr><tr align=\"center\"><td>" +
                                    ResourceManager.GetResource("lm.gv.nodea.name", "对象A") + "</td><td><div align=\"center\">{6}</div></td></tr><tr align=\"center\"><td>" +
                                    ResourceManager.GetResource("lm.gv.nodeb.name", "对象B") + "</td><td><div align=\"center\">{7}</div></td></tr><tr align=\"center\"><td>" +
                                    ResourceManager.GetResource("lm.gv.comment.name", "评语") + "</td><td><div align=\"center\">{8}</div></td></tr></table><br />";

            // Counts every row that enters the try block below, before anything there can throw. A
            // row that fails gives its number back, so the total shown in the report counts only
            // the tables written, and the export is then reported as failed.
            int nCnt = 0;
            // Set when any row throws. The page is still written with the other rows, but the user
            // is then shown the failure message instead of the open-file prompt.
            bool bRowFailed = false;

            // The handles are walked in the order returned, and that order sets both the row
            // numbering and the table order in the report.
            int[] int_Sortoperator = GridViewUtil.GetFilerSotringList(this.gvClashTestResult);
            for (int i = 0; i < int_Sortoperator.Length; i++)
            {
                ClashResultVO cr = (ClashResultVO)this.gvClashTestResult.GetRow(int_Sortoperator[i]);

                try // not to let the exception pass to the out-most catch, below try block should not be failed because of the exception , since we need to write the export file
                {
                    ClashResultVO newItem = (ClashResultVO)this.gvClashTestResult.GetRow(int_Sortoperator[i]);    // cast to the business oject
                    // The counter also numbers the row's table and names its snapshot copies.
                    // After a failed row gives its number back, the next row reuses it, and with
                    // overwrite on its copies replace any that the failed row left.
                    nCnt ++;
                    string strSnapshotHeadAttr = string.Empty;

                    // For a report saved as C:\r\report.htm, strFilePath is "report" and the image
                    // folder is C:\r\report_files.
                    string strFilePath = Path.GetFileNameWithoutExtension(saveFileDialog.FileName);
                    string strSnapshotSrcPath = Path.GetDirectoryName(saveFileDialog.FileName) + "\\" + strFilePath + "_files";

                    string strSnapshotName = string.Empty;
                    string strSnapshotDstPath = string.Empty;



                    // Snapshots are handled in the order 4, 3, 2, 1, so their cells appear left to
                    // right in that order.
                    if (newItem.IsSnapshot4)
                    {
                        // The folder is created only when a row has at least one snapshot flag
                        // set, so a report with no snapshots creates no folder.
                        if (!System.IO.Directory.Exists(strSnapshotSrcPath))
                            System.IO.Directory.CreateDirectory(strSnapshotSrcPath);

                        // A copy is made only when the source path is set and the file exists.
                        // Otherwise the cell below is still added, with the name and path left by
                        // an earlier copy in this row or their empty starting values.
                        if (!string.IsNullOrEmpty(newItem.SnapshotPath4) && System.IO.File.Exists(newItem.SnapshotPath4))
                        {
                            // For the first row in report.htm this gives report1_4.jpg. The
                            // extension is always .jpg, whatever the source file is.
                            strSnapshotName = strFilePath + Convert.ToString(nCnt) + "_4.jpg";
                            strSnapshotDstPath = strSnapshotSrcPath + "\\" + strSnapshotName;
                            System.IO.File.Copy(newItem.SnapshotPath4, strSnapshotDstPath, true);
                        }

                        // The link and the image both use the absolute path of the copy, and the
                        // caption shows only the file name.
                        strSnapshotHeadAttr = strSnapshotHeadAttr + string.Format(strSnapshotHeadURLAttr, strSnapshotDstPath, strSnapshotDstPath, strSnapshotName);
                    }
                    
                    // Same copy-then-cell steps as snapshot 4, with the _3 suffix.
                    if (newItem.IsSnapshot3)
                    {
                        if (!System.IO.Directory.Exists(strSnapshotSrcPath))
                            System.IO.Directory.CreateDirectory(strSnapshotSrcPath);

                        if (!string.IsNullOrEmpty(newItem.SnapshotPath3) && System.IO.File.Exists(newItem.SnapshotPath3))
                        {
                            strSnapshotName = strFilePath + Convert.ToString(nCnt) + "_3.jpg";
                            strSnapshotDstPath = strSnapshotSrcPath + "\\" + strSnapshotName;
                            System.IO.File.Copy(newItem.SnapshotPath3, strSnapshotDstPath, true);
                        }

                        strSnapshotHeadAttr = strSnapshotHeadAttr + string.Format(strSnapshotHeadURLAttr, strSnapshotDstPath, strSnapshotDstPath, strSnapshotName);
                    }
                    

                    if (newItem.IsSnapshot2)
                    {
                        if (!System.IO.Directory.Exists(strSnapshotSrcPath))
                            System.IO.Directory.CreateDirectory(strSnapshotSrcPath);

                        if (!string.IsNullOrEmpty(newItem.SnapshotPath2) && System.IO.File.Exists(newItem.SnapshotPath2))
                        {
                            strSnapshotName = strFilePath + Convert.ToString(nCnt) + "_2.jpg";
                            strSnapshotDstPath = strSnapshotSrcPath + "\\" + strSnapshotName;
                            System.IO.File.Copy(newItem.SnapshotPath2, strSnapshotDstPath, true);
                        }

                        strSnapshotHeadAttr = strSnapshotHeadAttr + string.Format(strSnapshotHeadURLAttr, strSnapshotDstPath, strSnapshotDstPath, strSnapshotName);
                    }
                    
                    // Same steps for snapshot 1, which comes last and ends up as the rightmost
                    // cell.
                    if (newItem.IsSnapshot1)
                    {
                        if (!System.IO.Directory.Exists(strSnapshotSrcPath))
                            System.IO.Directory.CreateDirectory(strSnapshotSrcPath);

                        if (!string.IsNullOrEmpty(newItem.SnapshotPath1) && System.IO.File.Exists(newItem.SnapshotPath1))
                        {
                            strSnapshotName = strFilePath + Convert.ToString(nCnt) + "_1.jpg";
                            strSnapshotDstPath = strSnapshotSrcPath + "\\" + strSnapshotName;
                            System.IO.File.Copy(newItem.SnapshotPath1, strSnapshotDstPath, true);
                        }

                        strSnapshotHeadAttr = strSnapshotHeadAttr + string.Format(strSnapshotHeadURLAttr, strSnapshotDstPath, strSnapshotDstPath, strSnapshotName);
                    }
                    

                    // The distance is printed with three decimals, so 0.12345 gives 0.123.
                    // ClashLocation goes in as it is, while the names and comment are encoded. The
                    // comment is encoded before newlines become <br />, so those tags are not
                    // escaped.
                    sbHtmlTable.AppendFormat(strRowTemplate,
                        strSnapshotHeadAttr,
                        nCnt,
                        GetStrClashResultFlag(newItem.ResultFlag),
                        GetStrClashResultType(newItem.ResultType),
                        newItem.Distance.ToString("f3"),
                        newItem.ClashLocation,
                        WebUtility.HtmlEncode(newItem.NodeAName),
                        WebUtility.HtmlEncode(newItem.NodeBName),
                        WebUtility.HtmlEncode(newItem.Comment).Replace("\n", "<br />"));
                }
                catch (Exception ex) 
                {
                    // the program should go on writing the other rows
                    nCnt--;
                    // Snapshot files copied for this row before the failure stay in the folder.
                    bRowFailed = true;
                } 
            }

            //Export Head部分
            string strExportHtmlHead = @"  
                                <!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
                                ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd""> 
                                <html xmlns=""http://www.w3.org/1999/xhtml""> 
                                <head> 
                                <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /> 
                                <title>EN-CTS</title> 
                                {2}
                                </head> 
                                <body background=""default.jpg""> 
                                    <table width=""100%"" border=""0""> 
                                       <tr>
                                        <td><div align=""center""><span class=""STYLE1"">{0}</span><span class=""STYLE4 STYLE1"">报告<span class=""STYLE9"">(</span></span>
                                        <span class=""STYLE9 STYLE13"">{1}</span><span class=""STYLE9"">)</span></div></td>
                                      </tr>
                                      <tr> 
                                          <th width=""440""></th>
                                          <th width=""340"" height=""23""></th> 
                                          <th width=""50""></th> 
                                      </tr> 
                                     </table>
                                    ";

            //Export 样式及脚本部分
            string strExportHtmlStyle = @"<style type=""text/css""> 
                                <!--
                                .STYLE1 {
	                                font-family: 黑体;
	                                font-size: 30px;
                                    font-weight:bold;
                                }
                                .STYLE4 {color: #000000}
                                .STYLE9 {
	                                font-size: 24px;
                                    font-weight:bold;
                                }
                                .STYLE10 {font-size: 18px}
                                .STYLE13 {color: #666666}
                                --> 
                                </style>
                                <script>
                                function hidden(e) {
                                    var element = document.getElementById(e);
                                    if (element.style.display =='block')
                                        {
                                            element.style.display='none';
                                        }
                                    else
                                        {
                                            element.style.display = 'block';
                                        }
                                }
                                </script>";

            // Fills {0} with the encoded task title, {1} with the check-type heading and {2} with
            // the style block. The creation label and title info are appended to the result
            // after formatting, so they are not parsed as format text.
            strExportHtmlHead = string.Format(strExportHtmlHead, WebUtility.HtmlEncode(task.Title), strExportTitleHead, strExportHtmlStyle) + strCreateInfo + strExportTitleInfo;

            //Export 结果数量 + 更新信息 + 数据部分 + Tail部分
            string strExportHtml = @"<p align=""left""><span class=""STYLE13 STYLE10"">" + ResourceManager.GetResource("lm.chk.ctset_distance.title", ".") + @": {0}</span></p>
                                        <div align=""right""><strong><span class=""STYLE10"">{1}</span></strong></div>
                                          {2}
                                        </body></html>";

            // Shows the number of rows written followed by a period, so 5 rows give 5.
            strExportHtml = string.Format(strExportHtml, nCnt + ".", updateInfo, sbHtmlTable.ToString());

            string strExportHtmlContent = @"";
            // The head already holds the style block, creation label and title info. The tolerance
            // line comes next, then the count, update info, result tables and closing tags. The
            // CSS braces were passed in as a format argument, so they were never read as
            // placeholders.
            strExportHtmlContent = strExportHtmlHead + strParameter + strExportHtml;


            // The page is written in UTF-8, which matches its meta charset, and an existing file
            // is replaced. Write errors are not caught here and pass to the caller.
            System.IO.File.WriteAllText(saveFileDialog.FileName, strExportHtmlContent.ToString());

            // Success needs both no failed row and the file being present after the write.
            if (!bRowFailed && System.IO.File.Exists(saveFileDialog.FileName))
            {
                // Yes opens the report, No opens its folder, and Cancel closes the prompt and does
                // nothing more.
                DialogResult openChoice =
                                        XtraMessageBox.Show(ResourceManager.GetResource("msg.exportsc.sucessed", ".") + "</br>" +
                                        ResourceManager.GetResource("msg.imgdlg.openfile", ".") + "</br>" +
                                        ResourceManager.GetResource("msg.imgdlg.openfilefolder", ".") + "\n" +
                                        ResourceManager.GetResource("msg.imgdlg.openfileremember", "."),
                                        ResourceManager.GetResource("msg.imgdlg.msgtitle", "."),
                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                if (openChoice == DialogResult.Yes)
                {
                    // The report opens in whatever program the system has for its file type.
                    Process.Start(saveFileDialog.FileName);
                }
                else if (openChoice == DialogResult.No)
                {
                    //打开所在文件夹.
                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(saveFileDialog.FileName);
                    // The folder path is quoted so that a path with spaces reaches explorer as one
                    // argument.
                    Process.Start("explorer", "\"" + fileinfo.DirectoryName + "\"");
                }
            }
            else
            {
                XtraMessageBox.Show(ResourceManager.GetResource("msg.exportsc.failed", ""),
                                ResourceManager.GetResource("msg.imgdlg.msgtitle", "."), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        /// <summary>
        /// Adds one ls:res element holding the key and its resolved resource text as the last child
        /// of the given container.
        /// </summary>
        private void SetResouce(XmlDocument doc, XmlNode ResoucesNode, string key)
        {

            //添加Resouces默认信息.
            XmlElement ResouceNode = doc.CreateElement("ls:res");
            ResouceNode.SetAttribute("key", key);
            ResouceNode.SetAttribute("value", ResourceManager.GetResource(key));
            // On a container with no children, LastChild is null. InsertAfter with a null
            // reference inserts at the start, which for an empty node is the only place, so the
            // first entry lands correctly.
            ResoucesNode.InsertAfter(ResouceNode, ResoucesNode.LastChild);
        }

        /// <summary>
        /// Appends one ls:resouces container to the end of RootNode and fills it with a fixed list
        /// of resource keys in the order written.
        /// </summary>
        private void SetResouce(XmlDocument doc, XmlNode RootNode)
        {
            //添加默认信息.
            XmlElement ResoucesNode = doc.CreateElement("ls:resouces");
            // InsertAfter returns the inserted node, so resoucesNodes is the new container, and
            // each entry below goes into it rather than into RootNode.
            XmlNode resoucesNodes = RootNode.InsertAfter(ResoucesNode, RootNode.LastChild);

            // Each call adds its entry after the previous one, so the entries keep this key order.
            SetResouce(doc, resoucesNodes, "btn.page_first.title");
            SetResouce(doc, resoucesNodes, "lm.tree.ct_node_title");
            SetResouce(doc, resoucesNodes, "lm.tree.selgroup_title");
            SetResouce(doc, resoucesNodes, "lm.tree.g2g_title");
            SetResouce(doc, resoucesNodes, "lm.tree.anim_title");
            SetResouce(doc, resoucesNodes, "lm.tree.ext_title");

            SetResouce(doc, resoucesNodes, "lm.chk.ctset_create.title");
            SetResouce(doc, resoucesNodes, "lm.gv.fixednode.name");
            SetResouce(doc, resoucesNodes, "lm.gv.comment.name");
            SetResouce(doc, resoucesNodes, "lm.gv.snapshot.name");


            SetResouce(doc, resoucesNodes, "lm.props.mident.Ct_update");

            SetResouce(doc, resoucesNodes, "lm.check.group_leaf");
            SetResouce(doc, resoucesNodes, "lm.check.group_file");
            SetResouce(doc, resoucesNodes, "lm.check.group_folder");

            SetResouce(doc, resoucesNodes, "lm.check.ctset_creater.title");
            SetResouce(doc, resoucesNodes, "lm.check.ctset_machine.title");
            SetResouce(doc, resoucesNodes, "lm.gv.no.name");

            SetResouce(doc, resoucesNodes, "lm.check.group_unknown");
            SetResouce(doc, resoucesNodes, "lm.check.surface_subd");

            // The flag and type message keys are listed together here.
            SetResouce(doc, resoucesNodes, "msg.ctflag.0invalid");
            SetResouce(doc, resoucesNodes, "msg.ctflag.1audit");
            SetResouce(doc, resoucesNodes, "msg.ctflag.2rectify");
            SetResouce(doc, resoucesNodes, "msg.ctflag.3insignificance");
            SetResouce(doc, resoucesNodes, "msg.ctflag.4crash");
            SetResouce(doc, resoucesNodes, "msg.ctflag.5contact");
            SetResouce(doc, resoucesNodes, "msg.ctflag.6fittings");
            SetResouce(doc, resoucesNodes, "msg.cttype.3overlap");
            SetResouce(doc, resoucesNodes, "msg.cttype.2contact");
            SetResouce(doc, resoucesNodes, "msg.cttype.1clash");
            SetResouce(doc, resoucesNodes, "msg.cttype.0unknown");

        }


        #endregion

        #region contact/Approach/Permeate 注释

        /// <summary>
        /// Sets ckApproach without running ckApproach_CheckedChanged. The handler is detached, the
        /// state set, then reattached.
        /// </summary>
        public void SetApproachCheckState(bool bCheck)
        {
            //不要触发选中事件
            this.ckApproach.CheckedChanged -= new EventHandler(this.ckApproach_CheckedChanged);
            this.ckApproach.Checked = bCheck;
            // After this the handler is attached even if it was not before. If it had been added
            // twice, only one copy was removed and two remain.
            this.ckApproach.CheckedChanged += new EventHandler(this.ckApproach_CheckedChanged);
        }

        /// <summary>
        /// Same detach, set, reattach steps for ckContact and ckContact_CheckedChanged.
        /// </summary>
        public void SetContackCheckState(bool bCheck)
        {
            //不要触发选中事件
            this.ckContact.CheckedChanged -= new EventHandler(this.ckContact_CheckedChanged);
            this.ckContact.Checked = bCheck;
            this.ckContact.CheckedChanged += new EventHandler(this.ckContact_CheckedChanged);
        }

        /// <summary>
        /// Same steps for ckPermeate and ckPermeate_CheckedChanged.
        /// </summary>
        public void SetPermeateCheckState(bool bCheck)
        {
            //不要触发选中事件
            this.ckPermeate.CheckedChanged -= new EventHandler(this.ckPermeate_CheckedChanged);
            this.ckPermeate.Checked = bCheck;
            this.ckPermeate.CheckedChanged += new EventHandler(this.ckPermeate_CheckedChanged);
        }

        /// <summary>
        /// These getters read the boxes directly, so they also reflect states set through the
        /// setters above.
        /// </summary>
        public bool GetApproachCheckState() => this.ckApproach.Checked;
        public bool GetContackCheckState() => this.ckContact.Checked;
        public bool GetPermeateCheckState() => this.ckPermeate.Checked;

        #endregion

    }
}
