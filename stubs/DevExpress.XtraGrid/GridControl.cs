// Stand-in for DevExpress.XtraGrid.GridControl (part E): a control hosting a DataGridView that its main view
// fills from DataSource (any IList or IEnumerable of row objects), a filter panel, and exports of the shown
// rows and columns to xls (SpreadsheetML), xlsx (Office Open XML), csv and tab-separated text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
	/// <summary>
	/// Only DisplayText exists here; the DevExpress ColumnFilterMode also has Value.
	/// </summary>
	public enum ColumnFilterMode { DisplayText }

	public class GridControl : Control, ISupportInitialize
	{
		internal const int InvalidRowHandle = int.MinValue, AutoFilterRowHandle = -2147483646;
		object dataSource; BaseView mainView; int initCount;
		internal readonly GridHost Grid;
		readonly Panel filterPanel = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
		readonly Label filterText = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, AutoEllipsis = true };

		public GridControl()
		{
			Grid = new GridHost
			{
				Owner = this,
				Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
				BackgroundColor = System.Drawing.SystemColors.Window, BorderStyle = BorderStyle.None
			};
			var edit = new LinkLabel { Text = "Edit Filter", Dock = DockStyle.Right, AutoSize = true, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
			edit.LinkClicked += (s, e) => View?.ShowFilterEditor();
			filterPanel.Controls.Add(filterText); filterPanel.Controls.Add(edit);
			Controls.Add(Grid); Controls.Add(filterPanel);
			Grid.CurrentCellChanged += (s, e) => View?.OnCurrentCellChanged();
			Grid.Sorted += (s, e) => View?.OnSorted();
			Grid.Scroll += (s, e) => View?.CloseEditor();
			Grid.CellMouseClick += (s, e) => View?.OnCellMouseClick(e);
			Grid.CellBeginEdit += (s, e) => View?.OnCellBeginEdit(e);
			Grid.CellValueChanged += (s, e) => View?.OnCellValueChanged(e);
			Grid.CellParsing += (s, e) => View?.OnCellParsing(e);
			Grid.CellFormatting += (s, e) => View?.OnCellFormatting(e);
			Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
			Grid.DataError += (s, e) => e.Cancel = true;
			Grid.Click += (s, e) => { View?.OnClick(e); OnClick(e); };
			Grid.DoubleClick += (s, e) => { View?.OnDoubleClick(e); OnDoubleClick(e); };
			Grid.KeyDown += (s, e) => OnKeyDown(e);
			Grid.KeyUp += (s, e) => OnKeyUp(e);
			Grid.KeyPress += (s, e) => OnKeyPress(e);
			Grid.MouseDown += (s, e) => OnMouseDown(e);
			Grid.MouseUp += (s, e) => OnMouseUp(e);
			Grid.MouseMove += (s, e) => OnMouseMove(e);
		}
		internal GridView View => mainView as GridView;
		// Mono's DataGridView moves its current cell when its binding context changes (on showing): the
		// view keeps its focus and selection through it.
		internal sealed class GridHost : DataGridView
		{
			internal GridControl Owner;
			protected override void OnBindingContextChanged(EventArgs e)
			{
				if (Owner.View == null) base.OnBindingContextChanged(e);
				else Owner.View.KeepState(() => base.OnBindingContextChanged(e));
			}
		}
		internal bool Initializing => initCount > 0;

		public object DataSource { get => dataSource; set { dataSource = value; View?.OnDataSourceChanged(); } }
		public BaseView MainView
		{
			get => mainView;
			set
			{
				mainView = value;
				if (value == null) return;
				value.GridControl = this;
				if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
				View?.LayoutChanged();
			}
		}
		public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public void RefreshDataSource() => View?.RefreshData();
		public void BeginInit() => initCount++;
		public void EndInit() { if (initCount > 0 && --initCount == 0) View?.LayoutChanged(); }
		protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }

		internal void ShowFilterPanel(bool show, string text) { filterText.Text = text; filterPanel.Visible = show; }

		// Csv and text exports write the display text (the program asks for TextExportMode.Text only).
		public void ExportToCsv(string filePath) => WriteText(filePath, ",");
		/// <summary>
		/// options is ignored, so its TextExportMode and any separator it sets change nothing,
		/// whereas DevExpress applies CsvExportOptions to the export.
		/// </summary>
		public void ExportToCsv(string filePath, CsvExportOptions options) => WriteText(filePath, ",");
		public void ExportToText(string filePath) => WriteText(filePath, "\t");
		/// <summary>
		/// The file is SpreadsheetML XML whatever the extension, where DevExpress writes the binary
		/// Excel format.
		/// </summary>
		public void ExportToXls(string filePath)
		{
			using (var w = XmlWriter.Create(filePath, new XmlWriterSettings { Indent = true }))
			{
				const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
				w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				w.WriteStartElement("", "Workbook", ss); w.WriteAttributeString("xmlns", "ss", null, ss);
				w.WriteStartElement("", "Worksheet", ss); w.WriteAttributeString("ss", "Name", ss, "Sheet1");
				w.WriteStartElement("", "Table", ss);
				foreach (var row in Table(true))
				{
					w.WriteStartElement("", "Row", ss);
					foreach (var v in row)
					{
						w.WriteStartElement("", "Cell", ss); w.WriteStartElement("", "Data", ss);
						w.WriteAttributeString("ss", "Type", ss, v is double ? "Number" : "String");
						w.WriteString(v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : (string)v);
						w.WriteEndElement(); w.WriteEndElement();
					}
					w.WriteEndElement();
				}
				w.WriteEndDocument();
			}
		}
		/// <summary>
		/// Cells hold only numbers and inline strings and the package has no styles part, so the
		/// column formats and appearance that DevExpress carries into xlsx are not written.
		/// </summary>
		public void ExportToXlsx(string filePath)
		{
			const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
			if (File.Exists(filePath)) File.Delete(filePath);
			using (var zip = ZipFile.Open(filePath, ZipArchiveMode.Create))
			{
				void Part(string name, string text) { using (var s = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) s.Write(text); }
				Part("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
				Part("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
				Part("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"" + main + "\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
				Part("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
				using (var w = XmlWriter.Create(zip.CreateEntry("xl/worksheets/sheet1.xml").Open(), new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
				{
					w.WriteStartElement("worksheet", main); w.WriteStartElement("sheetData", main);
					int r = 0;
					foreach (var row in Table(true))
					{
						r++; w.WriteStartElement("row", main); w.WriteAttributeString("r", r.ToString());
						int c = 0;
						foreach (var v in row)
						{
							string colName = ""; for (int n = ++c; n > 0; n = (n - 1) / 26) colName = (char)('A' + (n - 1) % 26) + colName;
							w.WriteStartElement("c", main); w.WriteAttributeString("r", colName + r);
							if (v is double d) w.WriteElementString("v", main, d.ToString("R", CultureInfo.InvariantCulture));
							else { w.WriteAttributeString("t", "inlineStr"); w.WriteStartElement("is", main); w.WriteElementString("t", main, (string)v); w.WriteEndElement(); }
							w.WriteEndElement();
						}
						w.WriteEndElement();
					}
					w.WriteEndDocument();
				}
			}
		}
		void WriteText(string filePath, string separator)
		{
			using (var w = new StreamWriter(filePath, false, new UTF8Encoding(true)))
				foreach (var row in Table(false)) w.WriteLine(string.Join(separator, row.Select(v => Quote((string)v, separator))));
		}
		static string Quote(string s, string sep) => s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
		// The header (unless OptionsPrint.PrintHeader is off) and the shown rows: numbers as double for
		// spreadsheets, else display text.
		IEnumerable<object[]> Table(bool numbers)
		{
			var view = View; if (view == null) yield break;
			var cols = view.ExportColumns();
			if (view.OptionsPrint.PrintHeader) yield return cols.Select(c => (object)(c.Caption.Length > 0 ? c.Caption : c.FieldName)).ToArray();
			foreach (var o in view.ExportRows())
				yield return cols.Select(c =>
				{
					var v = Member.Get(o, c.FieldName);
					return numbers && Member.IsNumber(v) ? System.Convert.ToDouble(v, CultureInfo.InvariantCulture) : (object)GridView.DisplayText(c, v);
				}).ToArray();
		}
	}

	public class ViewRepositoryCollection : Collection<BaseView>
	{
		public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
	}

	// The grid does not group rows, so a group summary keeps nothing.
	public class GridSummaryItem { }
	public class GridGroupSummaryItem : GridSummaryItem
	{
		/// <summary>
		/// The arguments are dropped, whereas DevExpress keeps them as the item's SummaryType,
		/// FieldName, ShowInGroupColumnFooter and DisplayFormat.
		/// </summary>
		public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) { }
	}
	public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
	{
		public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
	}

	// Reads and writes a row object's public property or field by name.
	internal static class Member
	{
		static readonly Dictionary<(Type, string), System.Reflection.MemberInfo> cache = new Dictionary<(Type, string), System.Reflection.MemberInfo>();
		static System.Reflection.MemberInfo Info(Type t, string name)
		{
			if (t == null || string.IsNullOrEmpty(name)) return null;
			if (!cache.TryGetValue((t, name), out var m))
				cache[(t, name)] = m = (System.Reflection.MemberInfo)t.GetProperty(name) ?? t.GetField(name);
			return m;
		}
		public static Type Find(Type t, string name) { var m = Info(t, name); return (m as System.Reflection.PropertyInfo)?.PropertyType ?? (m as System.Reflection.FieldInfo)?.FieldType; }
		public static bool CanSet(Type t, string name) { var m = Info(t, name); return m is System.Reflection.PropertyInfo p ? p.CanWrite && p.GetSetMethod() != null : m is System.Reflection.FieldInfo f && !f.IsInitOnly; }
		public static object Get(object o, string name)
		{
			var m = Info(o?.GetType(), name);
			try { return m is System.Reflection.PropertyInfo p ? p.GetValue(o, null) : (m as System.Reflection.FieldInfo)?.GetValue(o); }
			catch (System.Reflection.TargetInvocationException) { return null; }
		}
		public static void Set(object o, string name, object value)
		{
			var m = Info(o?.GetType(), name);
			if (m is System.Reflection.PropertyInfo p) p.SetValue(o, value, null); else (m as System.Reflection.FieldInfo)?.SetValue(o, value);
		}
		public static object Convert(object value, Type t)
		{
			var u = Nullable.GetUnderlyingType(t) ?? t;
			if (value == null || u.IsInstanceOfType(value)) return value;
			if (value is string s) return s.Length == 0 && u != typeof(string) && !u.IsValueType ? null : TypeDescriptor.GetConverter(u).ConvertFromString(s);
			return u.IsEnum ? Enum.ToObject(u, value) : System.Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
		}
		public static bool IsNumber(object v) => v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;
	}
}

namespace DevExpress.XtraGrid.Menu { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraPrinting
{
	/// <summary>
	/// Only Text exists here; the DevExpress TextExportMode also has Value.
	/// </summary>
	public enum TextExportMode { Text }
	public class CsvExportOptions
	{
		public TextExportMode TextExportMode { get; set; }
	}
}
