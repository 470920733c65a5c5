/*
 * Writes a list of NodeVO objects to a new single-sheet xlsx workbook at the given path, one node
 * per row under a styled header row. The static constructor builds the header and body styles
 * once, and both export methods share them. Each export creates its own workbook and fills row 0
 * as the header and rows 1..n from the list in order. It then freezes the header, repeats it on
 * printed pages, fits both columns to their content and saves.
 */
using Aspose.Cells;
using System.Collections.Generic;
using System.Drawing;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Util
{
    public static class ExportExcel
    {
        /// <summary>
        /// Shared by both exports. HeaderStyle gives centered, bordered cells on a solid fill, and
        /// CellStyle gives bordered, vertically centered body cells.
        /// </summary>
        static Style HeaderStyle;
        static Style CellStyle;

        static ExportExcel()
        {
            HeaderStyle = new Style();
            HeaderStyle.HorizontalAlignment = TextAlignmentType.Center;
            HeaderStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            HeaderStyle.BackgroundColor = Color.FromArgb(211, 211, 211);
            // Both colors are set together with the Solid pattern below, because a solid pattern
            // paints with the foreground color and the fill would not show without it.
            HeaderStyle.ForegroundColor = Color.FromArgb(211, 211, 211);
            HeaderStyle.Pattern = BackgroundType.Solid;

            CellStyle = new Style();
            CellStyle.VerticalAlignment = TextAlignmentType.Center;
            CellStyle.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            CellStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
        }

        public static void eXportFastSearch(List<NodeVO> nodeLIst, string OutputPath)
        {
            Workbook workbook = new Workbook(FileFormatType.Xlsx);
            Worksheet sheet = workbook.Worksheets[0];

            // Built on each call for the number column only: centered both ways and bordered like
            // the shared styles.
            Style viewStlye = new Style();
            viewStlye.HorizontalAlignment = TextAlignmentType.Center;
            viewStlye.VerticalAlignment = TextAlignmentType.Center;
            viewStlye.SetBorder(BorderType.LeftBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            viewStlye.SetBorder(BorderType.RightBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            viewStlye.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            viewStlye.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.FromArgb(169, 169, 169));
            viewStlye.Pattern = BackgroundType.Solid;


            sheet.Cells[0, 0].Value = "#";
            sheet.Cells[0, 0].SetStyle(HeaderStyle);
            // Unlike the hidden-list export, this header label comes from ResourceManager rather
            // than being fixed in code.
            sheet.Cells[0, 1].Value = ResourceManager.GetResource("ExportFeature_Name", "Name");
            sheet.Cells[0, 1].SetStyle(HeaderStyle);

            // Freezes one row and no columns, so the header stays visible while scrolling.
            // PrintTitleRows then repeats that same first row on every printed page.
            sheet.FreezePanes(1, 1, 1, 0);
            sheet.PageSetup.PrintTitleRows = "$1:$1";
            // Node i goes to sheet row i + 1 because row 0 holds the header, and column 0 shows
            // that 1-based number. For example, the third node (i = 2) lands on row 3 and shows 3.
            // An empty list produces a sheet with only the header row.
            for (int i = 0; i < nodeLIst.Count; i++)
            {
                var node = nodeLIst[i];
                var idx = i + 1;
                sheet.Cells[idx, 0].Value = idx;
                sheet.Cells[idx, 0].SetStyle(viewStlye);
                sheet.Cells[idx, 1].Value = node.NodeName;
                sheet.Cells[idx, 1].SetStyle(CellStyle);
            }
            // Fitting runs after every row is written, so each width covers the longest value as
            // well as the header.
            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(1);
            workbook.Save(OutputPath);
        }

        public static void eXportHiddenList(List<NodeVO> nodeLIst, string OutputPath)
        {
            Workbook workbook = new Workbook(FileFormatType.Xlsx);
            Worksheet sheet = workbook.Worksheets[0];

            // These header labels are fixed strings, not resource lookups.
            sheet.Cells[0, 0].Value = "Node Name";
            sheet.Cells[0, 0].SetStyle(HeaderStyle);
            sheet.Cells[0, 1].Value = "Path";
            sheet.Cells[0, 1].SetStyle(HeaderStyle);

            sheet.FreezePanes(1, 1, 1, 0);
            sheet.PageSetup.PrintTitleRows = "$1:$1";
            // Uses the same row layout as the fast-search export, but with no numbering column:
            // column 0 holds the node name and column 1 its NodePath, both in CellStyle.
            for (int i = 0; i < nodeLIst.Count; i++)
            {
                var node = nodeLIst[i];
                var idx = i + 1;
                sheet.Cells[idx, 0].Value = node.NodeName;
                sheet.Cells[idx, 0].SetStyle(CellStyle);
                sheet.Cells[idx, 1].Value = node.NodePath;
                sheet.Cells[idx, 1].SetStyle(CellStyle);
            }
            sheet.AutoFitColumn(0);
            sheet.AutoFitColumn(1);
            workbook.Save(OutputPath);
        }
    }
}
