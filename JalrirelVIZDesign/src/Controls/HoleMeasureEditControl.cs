/*
 * A grid of hole measurements (hole number, diameter, X, Y, Z, Etc) that starts with 100 generated
 * rows and can be replaced from a caller's list or from an imported file. Export writes the grid
 * to .xls, .xlsx, .csv or .txt, and import reads the same four formats back. The "without title"
 * check box is read by both directions: export then omits the header row, and import then treats
 * the first row as data. The `list` field is the bound list for the generated and caller-supplied
 * data, but each import binds a fresh list of its own. The Delete context-menu item removes the
 * selected grid rows.
 */
using Aspose.Cells;
using DevExpress.Data;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class HoleMeasureEditControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Bound list for SetList and Clear; after an import it stays as the emptied list while the
        /// grid shows the imported one.
        /// </summary>
        List<HoleMeasureVO> list;
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;


        #region "Language"

        /// <summary>
        /// Returns without changes when no resources are loaded, so the designer texts remain; the
        /// lookup keys are mostly those English texts, though the check box uses the key
        /// "TitleOption".
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;

            btnExport.Text = ResourceManager.GetResource("Export");
            btnImport.Text = ResourceManager.GetResource("Import");
            cbTitleOption.Text = ResourceManager.GetResource("TitleOption");

            gcHoleNo.Caption = ResourceManager.GetResource("Hole No.");
            gcDiameter.Caption = ResourceManager.GetResource("Diameter");
            gcX.Caption = ResourceManager.GetResource("X");
            gcY.Caption = ResourceManager.GetResource("Y");
            gcZ.Caption = ResourceManager.GetResource("Z");
            gcEtc.Caption = ResourceManager.GetResource("Etc");

            tmDelete.Text = ResourceManager.GetResource("Delete");
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first because SetList binds gcHoleList, and the list must
        /// exist before SetList appends to it.
        /// </summary>
        public HoleMeasureEditControl()
        {
            InitializeComponent();
            this.list = new List<HoleMeasureVO>();
            SetList();
        }

        /// <summary>
        /// Appends 100 sample rows, so a second call gives 200; for i = 1 the row is "NO01", 21.04,
        /// 201.02, 101.03, -299.01, and for i = 100 it is "NO0100", 120.04; Etc is left unset.
        /// </summary>
        public void SetList()
        {
            for (int i = 1; i <= 100; i++)
            {
                var behole = new HoleMeasureVO();

                behole.HoleNo = "NO0" + i.ToString();
                behole.Diameter = 20.04 + i;
                behole.X = 200.02 + i;
                behole.Y = 100.03 + i;
                behole.Z = -300.01 + i;

                list.Add(behole);
            }

            gcHoleList.DataSource = list;
        }

        /// <summary>
        /// Keeps the caller's list by reference, so a later Clear empties the caller's list too;
        /// binding null first makes the grid rebind even when the same instance is passed again.
        /// </summary>
        public void SetList(List<HoleMeasureVO> source)
        {
            list = source;
            gcHoleList.DataSource = null;
            gcHoleList.DataSource = list;
            gcHoleList.RefreshDataSource();
        }

        /// <summary>
        /// Empties the list in place and unbinds the grid.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            gcHoleList.DataSource = null;
            gcHoleList.RefreshDataSource();
        }

   
       
        

        #region "Export & Import Buteton"

        /// <summary>
        /// Extensions are compared case-sensitively, so a name ending in ".XLS" matches no branch
        /// and nothing is written, with no message shown.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog savefiledialog = new SaveFileDialog())
                {
                    savefiledialog.RestoreDirectory = true;
                    savefiledialog.Filter = Configuration.HoleMeasureFileFilter;

                    if (savefiledialog.ShowDialog() != DialogResult.Cancel)
                    {
                        string strExportFilePath = savefiledialog.FileName;

                        FileInfo file = new FileInfo(strExportFilePath);
                        string strFileExtension = file.Extension;

                        // A header row is printed only when "without title" is unchecked, which
                        // matches how the importers skip their first row.
                        gvHoleList.OptionsPrint.PrintHeader = !cbTitleOption.Checked;

                        if (strFileExtension == ".xls")
                            gcHoleList.ExportToXls(strExportFilePath);
                        else if (strFileExtension == ".xlsx")
                            gcHoleList.ExportToXlsx(strExportFilePath);
                        else if (strFileExtension == ".csv")
                            gcHoleList.ExportToCsv(strExportFilePath);
                        else if (strFileExtension == ".txt")
                        {
                            // Columns are looked up by field name, so the restore steps must use
                            // the temporary names; if ExportToText throws, control goes to the
                            // catch before the names are restored.
                            gvHoleList.Columns["gcX"].FieldName = "zzzX";
                            gvHoleList.Columns["gcY"].FieldName = "zzzY";
                            gvHoleList.Columns["gcZ"].FieldName = "zzzZ";

                            gcHoleList.ExportToText(strExportFilePath);

                            gvHoleList.Columns["zzzX"].FieldName = "gcX";
                            gvHoleList.Columns["zzzY"].FieldName = "gcY";
                            gvHoleList.Columns["zzzZ"].FieldName = "gcZ";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Clear runs only for a recognised extension and before parsing, so a file that then fails
        /// to parse leaves the grid empty.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog openfiledialog = new OpenFileDialog())
                {
                    openfiledialog.RestoreDirectory = true;
                    openfiledialog.Filter = Configuration.HoleMeasureFileFilter;
                    if (openfiledialog.ShowDialog(this) != DialogResult.Cancel)
                    {
                        string strImportFilePath = openfiledialog.FileName;
                        FileInfo file = new FileInfo(strImportFilePath);
                        string strFileExtension = file.Extension;

                        if (strFileExtension == ".xls")
                        {
                            Clear();
                            ExcelImport(strImportFilePath);
                        }

                        else if (strFileExtension == ".xlsx")
                        {
                            Clear();
                            ExcelImport(strImportFilePath);
                        }

                        else if (strFileExtension == ".csv")
                        {
                            Clear();
                            CsvImport(strImportFilePath);
                        }

                        else if (strFileExtension == ".txt")
                        {
                            Clear();
                            TextImport(strImportFilePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Reads only the first worksheet, with columns 0 to 5 in grid order; Convert turns an
        /// empty Diameter or coordinate cell into 0 and an empty Etc cell into an empty string.
        /// Errors are shown here, so the grid is not rebound.
        /// </summary>
        public void ExcelImport(string strImportFilePath)
        {
            try
            {
                List<HoleMeasureVO> newlist = new List<HoleMeasureVO>();
                LoadOptions loadOptions = new LoadOptions();

                Workbook wb = new Workbook(strImportFilePath, loadOptions);
                Worksheet ws = wb.Worksheets[0];

                // Start row: 1 skips the header row, 0 when the file is without title.
                int intengthcnt = cbTitleOption.Checked ? 0 : 1;
                while (true)
                {
                    // Rows are read from row 1 onward (row 0 is taken as the header unless the
                    // file is without title) until the first empty cell in column 0, so a blank
                    // hole number ends the import even if later rows hold data.
                    if (ws.Cells[intengthcnt, 0].Value == null)
                        break;

                    HoleMeasureVO vo = new HoleMeasureVO();
                    vo.HoleNo = Convert.ToString(ws.Cells[intengthcnt, 0].Value);
                    vo.Diameter = Convert.ToDouble(ws.Cells[intengthcnt, 1].Value);
                    vo.X = Convert.ToDouble(ws.Cells[intengthcnt, 2].Value);
                    vo.Y = Convert.ToDouble(ws.Cells[intengthcnt, 3].Value);
                    vo.Z = Convert.ToDouble(ws.Cells[intengthcnt, 4].Value);
                    vo.Etc = Convert.ToString(ws.Cells[intengthcnt, 5].Value);

                    newlist.Add(vo);
                    intengthcnt++;
                }

                gcHoleList.DataSource = newlist;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Reads with the system default encoding and splits on every comma with no quote handling;
        /// a line with fewer than six fields, including an empty line, throws, aborting the whole
        /// import with nothing bound.
        /// </summary>
        public void CsvImport(string strImportFilePath)
        {
            try
            {
                List<HoleMeasureVO> newlist = new List<HoleMeasureVO>();

                string[] lines = System.IO.File.ReadAllLines(strImportFilePath, System.Text.Encoding.Default);

                for (int i = 0; i < lines.Count(); i++)
                {
                    // Line 0 is skipped as a header unless the file is without title.
                    if (i != 0 || cbTitleOption.Checked)
                    {
                        string[] split = lines[i].Split(',');

                        HoleMeasureVO vo = new HoleMeasureVO();
                        vo.HoleNo = Convert.ToString(split[0]);
                        // Numbers are parsed with the current culture, so a decimal comma in the
                        // file would already have been split apart.
                        vo.Diameter = Convert.ToDouble(split[1]);
                        vo.X = Convert.ToDouble(split[2]);
                        vo.Y = Convert.ToDouble(split[3]);
                        vo.Z = Convert.ToDouble(split[4]);
                        vo.Etc = Convert.ToString(split[5]);

                        newlist.Add(vo);
                    }
                }

                gcHoleList.DataSource = newlist;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// For example, the tab-separated line "NO01\t21.04\tX=201.02\tY=101.03\tZ=-299.01\t" gives
        /// six fields: X = 201.02 after the prefix is removed, and Etc is empty.
        /// </summary>
        public void TextImport(string strImportFilePath)
        {
            try
            {
                List<HoleMeasureVO> newlist = new List<HoleMeasureVO>();

                string[] lines = System.IO.File.ReadAllLines(strImportFilePath, System.Text.Encoding.Default);

                for (int i = 0; i < lines.Count(); i++)
                {
                    if (i != 0 || cbTitleOption.Checked)
                    {
                        // Lines containing commas have their tabs stripped before splitting on
                        // commas (comma separated with tab padding; tabs inside Etc are lost as
                        // well); other lines are split on tabs.
                        string[] split = lines[i].Contains(",") ? lines[i].Replace("\t", "").Split(',') : lines[i].Split('\t');

                        HoleMeasureVO vo = new HoleMeasureVO();
                        vo.HoleNo = Convert.ToString(split[0]);
                        vo.Diameter = Convert.ToDouble(split[1]);
                        // The text export writes the coordinates as "X=..." texts.
                        vo.X = Convert.ToDouble(split[2].Replace("X=", ""));
                        vo.Y = Convert.ToDouble(split[3].Replace("Y=", ""));
                        vo.Z = Convert.ToDouble(split[4].Replace("Z=", ""));
                        vo.Etc = Convert.ToString(split[5]);

                        newlist.Add(vo);
                    }
                }

                gcHoleList.DataSource = newlist;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        #endregion

        #region "Delete"
        /// <summary>
        /// Shows the menu only when the mouse is over a data row; Delete is hidden first so that a
        /// cancelled opening leaves it hidden.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gvHoleList.CalcHitInfo(gcHoleList.PointToClient(System.Windows.Forms.Control.MousePosition));
            tmDelete.Visible = false;

            if (hitInfo == null || hitInfo.InRow == false)
            {
                e.Cancel = true;
                return;
            }
            if (gvHoleList.RowCount == 0)
            {
                e.Cancel = true;
                return;
            }
            tmDelete.Visible = true;
        }

        /// <summary>
        /// Walks the selection from its last entry and queries it again on each pass; deleting the
        /// higher row handles first keeps the lower ones valid, e.g. selected handles 2 and 5
        /// delete 5, then 2.
        /// </summary>
        private void tmDelete_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = gvHoleList.GetSelectedRows().Length - 1; i >= 0; i--)
                {
                    gvHoleList.DeleteRow(gvHoleList.GetSelectedRows()[i]);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
        #endregion
    }
}
