// Stand-in for DevExpress.XtraGrid.Columns (part E): grid columns bound by FieldName to a public property
// or field of the row objects, their options and the per-column filter.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
	/// <summary>
	/// Only Contains exists here; the DevExpress AutoFilterCondition also has conditions such as
	/// Like and Equals.
	/// </summary>
	public enum AutoFilterCondition { Contains }

	public class GridColumn : Component
	{
		string caption = "", fieldName = ""; int visibleIndex = -1, width = 75; ColumnFilterInfo filterInfo;
		internal GridView View;
		public string Name { get; set; }
		public string Caption { get => caption; set { caption = value ?? ""; Changed(false); } }
		public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(true); } }
		public int VisibleIndex { get => visibleIndex; set { visibleIndex = value < 0 ? -1 : value; Changed(false); } }
		public bool Visible
		{
			get => visibleIndex >= 0;
			set { if (value != Visible) VisibleIndex = value ? (View?.VisibleColumnCount ?? 0) : -1; }
		}
		public int Width { get => width; set { width = value; Changed(false); } }
		public int MinWidth { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
		public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
		public ColumnFilterMode FilterMode { get; set; }
		public string FieldNameSortGroup { get; set; }
		// A filter criteria string of this column; ANDed with the view's filter.
		public ColumnFilterInfo FilterInfo { get => filterInfo; set { filterInfo = value; View?.RefreshData(); } }
		internal void ClearFilter() => filterInfo = null;
		void Changed(bool data) { if (data) View?.RefreshData(); else View?.ApplyColumns(); }
	}

	public class ColumnFilterInfo
	{
		public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
		internal string FilterString { get; }
	}

	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool ReadOnly { get; set; }
		public DefaultBoolean AllowGroup { get; set; }
		public DefaultBoolean AllowSort { get; set; }
		public bool AllowShowHide { get; set; }
		public bool FixedWidth { get; set; }
		public bool ShowCaption { get; set; } = true;
	}

	public class OptionsColumnFilter
	{
		public bool AllowAutoFilter { get; set; }
		public bool AllowFilter { get; set; }
		public AutoFilterCondition AutoFilterCondition { get; set; }
	}

	public class GridColumnCollection : Collection<GridColumn>
	{
		readonly GridView view;
		internal GridColumnCollection(GridView view) { this.view = view; }
		// A column by its FieldName (null when none has it).
		public GridColumn this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
		public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
		protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.ColumnsChanged(); }
		protected override void SetItem(int index, GridColumn item) { this[index].View = null; base.SetItem(index, item); item.View = view; view.ColumnsChanged(); }
		protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.ColumnsChanged(); }
		protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.ColumnsChanged(); }
	}
}
