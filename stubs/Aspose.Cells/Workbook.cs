// Stand-in for Aspose.Cells: the members the program calls (workbook, worksheets, cells, styles,
// licence), doing the real reading and writing of .xls and .xlsx files through NPOI.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum FileFormatType { Xlsx }
    public enum TextAlignmentType { General, Center }
    public enum BorderType { LeftBorder, RightBorder, TopBorder, BottomBorder }
    public enum CellBorderType { None, Thin }
    public enum BackgroundType { None, Solid }

    // No licence is needed for the NPOI backend: setting one does nothing, whether or not the file exists.
    public class License
    {
        public void SetLicense(string licenseName) { }
    }

    public class LoadOptions { }

    public class Workbook
    {
        internal readonly IWorkbook Book;
        internal readonly Dictionary<Style, ICellStyle> Styles = new Dictionary<Style, ICellStyle>();
        public Workbook(FileFormatType format)
        {
            Book = new XSSFWorkbook();
            Book.CreateSheet("Sheet1");
            Worksheets = new WorksheetCollection(this);
        }
        // The format (.xls or .xlsx) is told from the file's content.
        public Workbook(string fileName, LoadOptions options)
        {
            using (FileStream stream = File.OpenRead(fileName))
                Book = WorkbookFactory.Create(stream);
            Worksheets = new WorksheetCollection(this);
        }
        public WorksheetCollection Worksheets { get; }
        /// <summary>
        /// A book opened from .xls is saved as .xls, and a new book as .xlsx, whatever the file
        /// name's extension. Aspose.Cells instead picks the save format from the extension.
        /// </summary>
        public void Save(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                Book.Write(stream);
        }
    }

    public class WorksheetCollection
    {
        private readonly Workbook book;
        internal WorksheetCollection(Workbook book) { this.book = book; }
        public Worksheet this[int index] => new Worksheet(book, book.Book.GetSheetAt(index));
    }

    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly ISheet Sheet;
        internal Worksheet(Workbook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
            Cells = new Cells(this);
            PageSetup = new PageSetup(sheet);
        }
        public Cells Cells { get; }
        public PageSetup PageSetup { get; }
        // freezedRows/freezedColumns rows and columns stay in view; row/column name the first scrolling cell.
        public void FreezePanes(int row, int column, int freezedRows, int freezedColumns) => Sheet.CreateFreezePane(freezedColumns, freezedRows);
        public void AutoFitColumn(int column) => Sheet.AutoSizeColumn(column);
    }

    public class PageSetup
    {
        private readonly ISheet sheet;
        internal PageSetup(ISheet sheet) { this.sheet = sheet; }
        // An A1-style row range such as "$1:$1".
        public string PrintTitleRows { set => sheet.RepeatingRows = CellRangeAddress.ValueOf(value.Replace("$", "")); }
    }

    public class Cells
    {
        private readonly Worksheet sheet;
        internal Cells(Worksheet sheet) { this.sheet = sheet; }
        public Cell this[int row, int column] => new Cell(sheet, row, column);
    }

    public class Cell
    {
        private readonly Worksheet sheet;
        private readonly int row, column;
        internal Cell(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }
        private ICell Existing => sheet.Sheet.GetRow(row)?.GetCell(column);
        private ICell Created
        {
            get
            {
                IRow r = sheet.Sheet.GetRow(row) ?? sheet.Sheet.CreateRow(row);
                return r.GetCell(column) ?? r.CreateCell(column);
            }
        }
        // null for an empty cell, double for numbers, string for text, bool for booleans; the program writes text and numbers.
        public object Value
        {
            get
            {
                ICell c = Existing;
                switch (c == null ? CellType.Blank : c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType)
                {
                    case CellType.Numeric: return c.NumericCellValue;
                    case CellType.String: return c.StringCellValue;
                    case CellType.Boolean: return c.BooleanCellValue;
                    default: return null;
                }
            }
            // Anything other than a string is stored as a number, so true is written as 1 and a
            // DateTime throws. Aspose.Cells keeps booleans and dates as such.
            set
            {
                if (value is string s) Created.SetCellValue(s);
                else Created.SetCellValue(Convert.ToDouble(value));
            }
        }
        public void SetStyle(Style style)
        {
            // Styles are cached by object, so a Style that is changed after its first use still
            // gives later cells its earlier look. Aspose.Cells applies the Style's current
            // settings on each call.
            if (!sheet.Book.Styles.TryGetValue(style, out ICellStyle cellStyle))
                sheet.Book.Styles[style] = cellStyle = style.Create(sheet.Book.Book);
            Created.CellStyle = cellStyle;
        }
    }

    public class Style
    {
        private readonly Dictionary<BorderType, KeyValuePair<CellBorderType, Color>> borders = new Dictionary<BorderType, KeyValuePair<CellBorderType, Color>>();
        public TextAlignmentType HorizontalAlignment { get; set; }
        public TextAlignmentType VerticalAlignment { get; set; }
        public Color BackgroundColor { get; set; }
        public Color ForegroundColor { get; set; }
        public BackgroundType Pattern { get; set; }
        public void SetBorder(BorderType borderType, CellBorderType lineStyle, Color color) => borders[borderType] = new KeyValuePair<CellBorderType, Color>(lineStyle, color);

        // Styles are made for the .xlsx workbooks the program writes.
        internal ICellStyle Create(IWorkbook book)
        {
            var s = (XSSFCellStyle)book.CreateCellStyle();
            if (HorizontalAlignment == TextAlignmentType.Center)
                s.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            if (VerticalAlignment == TextAlignmentType.Center)
                s.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            foreach (var b in borders)
            {
                BorderStyle line = b.Value.Key == CellBorderType.Thin ? BorderStyle.Thin : BorderStyle.None;
                XSSFColor color = Rgb(b.Value.Value);
                switch (b.Key)
                {
                    case BorderType.LeftBorder: s.BorderLeft = line; s.SetLeftBorderColor(color); break;
                    case BorderType.RightBorder: s.BorderRight = line; s.SetRightBorderColor(color); break;
                    case BorderType.TopBorder: s.BorderTop = line; s.SetTopBorderColor(color); break;
                    case BorderType.BottomBorder: s.BorderBottom = line; s.SetBottomBorderColor(color); break;
                }
            }
            // A solid pattern is filled with the foreground colour; without a colour there is no fill.
            if (Pattern == BackgroundType.Solid && !ForegroundColor.IsEmpty)
            {
                s.FillPattern = FillPattern.SolidForeground;
                s.SetFillForegroundColor(Rgb(ForegroundColor));
                if (!BackgroundColor.IsEmpty)
                    s.SetFillBackgroundColor(Rgb(BackgroundColor));
            }
            return s;
        }
        private static XSSFColor Rgb(Color c) => new XSSFColor(new byte[] { 255, c.R, c.G, c.B });
    }
}
