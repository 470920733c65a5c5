/*
 * Exports the clash test result grid to a CSV file the user picks, by one of two routes. ExportCSV
 * has the DevExpress grid write the CSV itself, hiding the three snapshot columns during the
 * export and showing them again afterwards. ExportCSVByOutProcess turns the grid's rows into an
 * XML file in the temp folder. It then runs VisExportCSV.exe with that file and the target path,
 * keeping a marquee form repainted until the process exits, and deletes the temp file at the end.
 * Both routes treat the export as done only if the target file exists, and then offer to open the
 * file or its folder.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using Jalrirel.VIZDesign.Util;
using DevExpress.XtraGrid;
using System.IO;
using Jalrirel.VIZDesign.Dialogs;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Threading;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
	public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
	{
        /// <summary>
        /// Writes the CSV directly from gcClashTestResult on the UI thread. If the user cancels the
        /// save dialog, nothing happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExportCSV()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.ClashTestResultCsvFilter;

            if( dlg.ShowDialog() != DialogResult.OK )
            {
                return;
            }

            // The snapshot columns are hidden so they are left out of the CSV. Both the success
            // path and the catch block show them again, so the grid layout is restored whichever
            // way the export ends.
            this.gcClashTestResultIsSnapshot1.Visible = false;
            this.gcClashTestResultIsSnapshot2.Visible = false;
            this.gcClashTestResultIsSnapshot3.Visible = false;

            try
            {
                DevExpress.XtraPrinting.CsvExportOptions ceo = new DevExpress.XtraPrinting.CsvExportOptions();
                // Text mode writes each cell's displayed text rather than its raw value.
                ceo.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                this.gcClashTestResult.ExportToCsv(dlg.FileName, ceo);

                this.gcClashTestResultComment.Visible = false;
                this.gcClashTestResultComment.Visible = true;
                this.gcClashTestResultIsSnapshot3.Visible = true;
                this.gcClashTestResultIsSnapshot2.Visible = true;
                this.gcClashTestResultIsSnapshot1.Visible = true;

                // Success is judged only by the target file existing after ExportToCsv returns.
                if( System.IO.File.Exists(dlg.FileName) )
                {
                    DialogResult result = XtraMessageBox.Show(ResourceManager.GetResource("Export_Txt_1") + "\n" +
                                                              ResourceManager.GetResource("Export_Txt_2") + "\n" +
                                                              ResourceManager.GetResource("Export_Txt_3") + "\n",
                                                              ResourceManager.GetResource("Export_Txt_4"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                    // Yes opens the CSV with its associated application. No opens the containing
                    // folder in Explorer. Cancel just closes the message.
                    if( result == DialogResult.Yes )
                    {   // 파일 open
                        Process.Start(dlg.FileName);
                    }
                    else if( result == DialogResult.No )
                    {   // 폴더 open
                        FileInfo fileInfo = new FileInfo(dlg.FileName);
                        Process.Start("explorer.exe", fileInfo.DirectoryName);
                    }
                }
                else
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("Export_Txt_5"), ResourceManager.GetResource("Export_Txt_4"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch( Exception )
            {
                // On any exception, the columns are restored in the same order as on success
                // before the error message is shown.
                this.gcClashTestResultComment.Visible = false;
                this.gcClashTestResultComment.Visible = true;
                this.gcClashTestResultIsSnapshot3.Visible = true;
                this.gcClashTestResultIsSnapshot2.Visible = true;
                this.gcClashTestResultIsSnapshot1.Visible = true;

                XtraMessageBox.Show(ResourceManager.GetResource("Export_Txt_5"), ResourceManager.GetResource("Export_Txt_4"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hands the CSV writing to an external process, passing it an XML description of the rows.
        /// The UI thread blocks until that process exits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExportCSVByOutProcess()
        {
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.ClashTestResultCsvFilter;

            if( dlg.ShowDialog() != DialogResult.OK )
            {
                return;
            }

            // A random file name in the temp directory holds the intermediate XML. It is deleted
            // at the end of the method.
            string tempPath = System.IO.Path.GetTempPath() + @"\" + System.IO.Path.GetRandomFileName();

            XmlDocument xmlDoc = new XmlDocument();
            // The root element is Definition with one Data child. Each exported row is added as a
            // further Data element nested inside that child.
            XmlElement xmlRootElement = xmlDoc.CreateElement("Definition");
            xmlDoc.InsertAfter(xmlRootElement, xmlDoc.LastChild);

            XmlNode xmlRootNode = xmlDoc.DocumentElement;
            XmlElement xmlNode = xmlDoc.CreateElement("Data");
            XmlNode xmlDataNode = xmlRootNode.InsertAfter(xmlNode, xmlRootNode.LastChild);

            // The returned row handles are resolved with GetRow in the order of this array, so the
            // array's order is the order of rows in the XML.
            int[] filterRows = Jalrirel.VIZDesign.Util.GridViewUtil.GetFilerSotringList(this.gvClashTestResult);

            for( int i = 0; i < filterRows.Length; i ++ )
            {
                ClashResultVO vo = (ClashResultVO)this.gvClashTestResult.GetRow(filterRows[i]);

                XmlElement element = xmlDoc.CreateElement("Data");

                element.SetAttribute("ModelA", vo.NodeAName);
                element.SetAttribute("ModelB", vo.NodeBName);
                // The result flag and result type enums are turned into text by the helper methods
                // before being stored.
                element.SetAttribute("ClashType", GetStrClashResultFlag(vo.ResultFlag));
                element.SetAttribute("ProximityType", GetStrClashResultType(vo.ResultType));
                // Distance is formatted with three decimals in the current culture, so 12.34567
                // becomes "12.346".
                element.SetAttribute("strDistance", vo.Distance.ToString("F3"));
                // The strCoordinates attribute carries only strX, while strY and strZ go into
                // their own attributes.
                element.SetAttribute("strCoordinates", vo.strX);
				element.SetAttribute("strY", vo.strY);
				element.SetAttribute("strZ", vo.strZ);
                // These four columns are written as empty strings, so every row carries the same
                // attribute set.
                element.SetAttribute("StatusByDisciplineManager", "");
                element.SetAttribute("Review_Comments_2", "");
                element.SetAttribute("Review_Comments_3", "");
                element.SetAttribute("Review_Comments_4", "");
                element.SetAttribute("Comments", vo.Comment);

                xmlDataNode.InsertAfter(element, xmlDataNode.LastChild);
            }
            
            // SetResouce receives the whole document and its root, but only when the resource
            // manager has been loaded.
            if( ResourceManager.IsLoaded )
            {
                SetResouce(xmlDoc, xmlRootNode);
            }

            XmlTextWriter xmlWriter = new XmlTextWriter(tempPath, null);
            xmlWriter.Formatting = Formatting.Indented;
            xmlDoc.Save(xmlWriter);
            xmlWriter.Flush();
            xmlWriter.Close();

            // TopMost keeps the progress form above other windows while the UI thread waits on the
            // external process.
            FrmMarguee f = new FrmMarguee(ResourceManager.GetResource("General_Msg3") + @".....");
            f.TopMost = true;

            try
            {
                f.Show();
                this.Cursor = Cursors.WaitCursor;
                Thread.Sleep( 0 );

                ProcessStartInfo start = new ProcessStartInfo("VisExportCSV.exe");
                // Each path is wrapped in double quotes so that paths containing spaces reach the
                // process as single arguments.
                start.Arguments = string.Format(@"""" + tempPath + @"""" + " " + @"""" + dlg.FileName + @"""");

                Process proc = new Process(); 
                // With shell execution off and no window, the process runs hidden, and Windows
                // shows no error dialog if it cannot start.
                start.UseShellExecute = false;
                start.ErrorDialog = false;
                start.CreateNoWindow = true;
                proc.StartInfo = start;

                proc.Start();

                // Polls every 500 ms, repainting the marquee form between waits because the
                // blocked UI thread cannot pump messages. The loop ends on the first
                // WaitForExit(500) that returns true.
                do
                {
                    if( !proc.HasExited )
                    {
                        f.Refresh();
                    }
                }
                while( !proc.WaitForExit(500) );

                proc.WaitForExit();
                proc.Close();

                this.Cursor = Cursors.Default;
                f.Close();

                // A row height of -1 returns the grid view to automatic row height.
                this.gvClashTestResult.RowHeight = -1;

                // The external process's exit code is not read; the target file existing is the
                // only test of success.
                if( System.IO.File.Exists(dlg.FileName) )
                {
                    DialogResult result = XtraMessageBox.Show(ResourceManager.GetResource("Export_Txt_1") + "\n" +
                                                              ResourceManager.GetResource("Export_Txt_2") + "\n" +
                                                              ResourceManager.GetResource("Export_Txt_3") + "\n",
                                                              ResourceManager.GetResource("Export_Txt_4"),
                                                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                    if( result == DialogResult.Yes )
                    {   // 파일 open
                        Process.Start(dlg.FileName);
                    }
                    else if( result == DialogResult.No )
                    {	// 폴더 open
                        FileInfo fileInfo = new FileInfo(dlg.FileName);
                        Process.Start("explorer.exe", fileInfo.DirectoryName); 
                    }
                }
                else
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("Export_Txt_5"),
                                        ResourceManager.GetResource("Export_Txt_4"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch( Exception )
            {
				// On failure, the row height, cursor and progress form are reset before the error
				// message. This message uses Export_Txt_11, unlike the missing-file case, which
				// uses Export_Txt_5.
				this.gvClashTestResult.RowHeight = -1;
                this.Cursor = Cursors.Default;
                f.Close();

                XtraMessageBox.Show(ResourceManager.GetResource("Export_Txt_11"),
                                    ResourceManager.GetResource("Export_Txt_4"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after both the success path and the catch block, so the temp XML is removed
            // either way.
            System.IO.File.Delete(tempPath);
        }
	}
}
