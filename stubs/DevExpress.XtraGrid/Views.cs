// Stand-in for DevExpress.XtraGrid.Views.Base and Views.Grid (part E): the views of a GridControl and their
// events. The main view shows its control's data source in the control's DataGridView: a row handle is the
// row's index in the data source, a visible index its place on screen (after filter and sort).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public class BaseView : Component, ISupportInitialize
	{
		protected int initCount;
		public string Name { get; set; }
		public GridControl GridControl { get; set; }
		public virtual void BeginInit() => initCount++;
		public virtual void EndInit() { if (initCount > 0) initCount--; }
	}

	public abstract class ColumnView : BaseView
	{
		public abstract int FocusedRowHandle { get; set; }
		public abstract string ActiveFilterString { get; set; }
		public abstract event FocusedRowChangedEventHandler FocusedRowChanged;
		public abstract void ClearSelection();
		public abstract void SelectRow(int rowHandle);
		public abstract int GetVisibleRowHandle(int rowVisibleIndex);
	}

	public class FocusedRowChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Only the new handle is carried here, while the DevExpress arguments also give
		/// PrevFocusedRowHandle, so handlers of this stub cannot read the handle that lost focus.
		/// </summary>
		public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
		public int FocusedRowHandle { get; }
	}
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object Value { get; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	public class FilterControlEventArgs : EventArgs
	{
		public bool ShowFilterEditor { get; set; } = true;
	}
	public delegate void FilterControlEventHandler(object sender, FilterControlEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public class GridHitInfo
	{
		internal GridHitInfo(int rowHandle, bool inRow) { RowHandle = rowHandle; InRow = inRow; }
		public bool InRow { get; }
		public int RowHandle { get; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public class RowCellClickEventArgs : MouseEventArgs
	{
		public RowCellClickEventArgs(MouseEventArgs m, int rowHandle, GridColumn column) : base(m.Button, m.Clicks, m.X, m.Y, m.Delta) { RowHandle = rowHandle; Column = column; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
	}
	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

	public class RowIndicatorCustomDrawEventArgs : EventArgs
	{
		public class IndicatorInfo { public string DisplayText { get; set; } = ""; }
		public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
		public int RowHandle { get; }
		public IndicatorInfo Info { get; } = new IndicatorInfo();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}
	public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

	public class CustomRowCellEditEventArgs : EventArgs
	{
		public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public RepositoryItem RepositoryItem { get; set; }
	}
	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

	/// <summary>
	/// Empty in this stub, so RowStyle handlers, raised once per row on each repopulation, learn
	/// nothing about the row and have no Appearance to change; the DevExpress arguments carry
	/// RowHandle and Appearance.
	/// </summary>
	public class RowStyleEventArgs : EventArgs { }
	public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

	public class GridOptionsView
	{
		readonly GridView view; ShowFilterPanelMode filterPanel;
		internal GridOptionsView(GridView view) { this.view = view; }
		/// <summary>
		/// Starts false here, whereas in DevExpress the group panel is shown by default.
		/// </summary>
		public bool ShowGroupPanel { get; set; }
		public bool ColumnAutoWidth { get; set; } = true;
		public bool ShowAutoFilterRow { get; set; }
		public bool ShowChildrenInGroupPanel { get; set; }
		public bool ShowDetailButtons { get; set; }
		public bool ShowIndicator { get; set; } = true;
		public ShowFilterPanelMode ShowFilterPanelMode { get => filterPanel; set { filterPanel = value; view.UpdateFilterPanel(); } }
	}
	public class GridOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public DefaultBoolean AllowAddRows { get; set; }
		public DefaultBoolean AllowDeleteRows { get; set; }
	}
	public class GridOptionsDetail
	{
		public bool EnableMasterViewMode { get; set; }
		public bool ShowDetailTabs { get; set; }
	}
	public class GridOptionsFilter { public DefaultBoolean AllowAutoFilterConditionChange { get; set; } }
	public class GridOptionsPrint
	{
		public bool AutoWidth { get; set; }
		public bool PrintHeader { get; set; } = true;
	}
	public class GridOptionsSelection
	{
		/// <summary>
		/// Starts false here, whereas DevExpress defaults it to true.
		/// </summary>
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool MultiSelect { get; set; }
	}

	public class GridView : ColumnView
	{
		string filter = ""; int focused = GridControl.InvalidRowHandle, suppress;
		Type boundType; bool columnsBuilt, populating; Dictionary<int, int> visibleIndex = new Dictionary<int, int>();
		Control editor; object copyOf; IList copy;

		public GridView() { Columns = new GridColumnCollection(this); OptionsView = new GridOptionsView(this); }
		public GridColumnCollection Columns { get; }
		public GridOptionsView OptionsView { get; }
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
		public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
		public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
		public int IndicatorWidth { get; set; } = -1;
		public int RowHeight { get; set; } = -1;
		public int ColumnPanelRowHeight { get; set; }
		public int DetailHeight { get; set; }
		public int FixedLineWidth { get; set; }
		public int FooterPanelHeight { get; set; }
		public int GroupRowHeight { get; set; }
		public int LevelIndent { get; set; }
		public int PreviewIndent { get; set; }
		public int ViewCaptionHeight { get; set; }
		public string GroupPanelText { get; set; }
		public string PreviewFieldName { get; set; }

		public override event FocusedRowChangedEventHandler FocusedRowChanged;
		public event CellValueChangedEventHandler CellValueChanged;
		public event CellValueChangedEventHandler CellValueChanging;
		public event RowCellClickEventHandler RowCellClick;
		public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
		public event RowStyleEventHandler RowStyle;
		public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
		public event FilterControlEventHandler FilterEditorCreated;
		public event EventHandler Click;
		public event EventHandler DoubleClick;

		// The grid this view fills: only the control's main view shows data.
		DataGridView Grid => GridControl != null && GridControl.MainView == this ? GridControl.Grid : null;
		IList Data
		{
			get
			{
				var src = GridControl?.MainView == this ? GridControl.DataSource : null;
				if (src is IList l || src == null) return src as IList;
				if (src != copyOf) { copyOf = src; copy = (src as IEnumerable)?.Cast<object>().ToList(); }
				return copy;
			}
		}
		bool Loading => initCount > 0 || GridControl == null || GridControl.Initializing;
		public object DataSource => GridControl?.DataSource;
		public int RowCount => Grid?.Rows.Count ?? 0;
		internal int VisibleColumnCount => Columns.Count(c => c.Visible);

		public object GetRow(int rowHandle) { var d = Data; return d != null && rowHandle >= 0 && rowHandle < d.Count ? d[rowHandle] : null; }
		public int GetVisibleIndex(int rowHandle) => visibleIndex.TryGetValue(rowHandle, out int i) ? i : -1;
		public override int GetVisibleRowHandle(int rowVisibleIndex) => Grid != null && rowVisibleIndex >= 0 && rowVisibleIndex < Grid.Rows.Count ? (int)Grid.Rows[rowVisibleIndex].Tag : GridControl.InvalidRowHandle;
		public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
		public void RefreshData() => Populate(false, null);
		public override void EndInit() { base.EndInit(); if (initCount == 0) LayoutChanged(); }
		internal void LayoutChanged() { columnsBuilt = false; Populate(false, null); }
		internal void ColumnsChanged() { columnsBuilt = false; if (!Loading) Populate(false, null); }

		public override int FocusedRowHandle
		{
			get => focused;
			set
			{
				if (value == focused) return;
				var g = Grid;
				if (g != null)
				{
					suppress++;
					try
					{
						var row = RowOf(value);
						g.CurrentCell = row == null ? null : FirstCell(row);
						g.ClearSelection();
						if (row != null) row.Selected = true;
					}
					finally { suppress--; }
				}
				SetFocused(value);
			}
		}
		public override void SelectRow(int rowHandle) { var r = RowOf(rowHandle); if (r != null) r.Selected = true; }
		public override void ClearSelection() => Grid?.ClearSelection();
		public int[] GetSelectedRows()
		{
			var g = Grid; if (g == null) return new int[0];
			var set = new SortedSet<int>();
			foreach (DataGridViewRow r in g.SelectedRows) set.Add((int)r.Tag);
			if (g.SelectionMode != DataGridViewSelectionMode.FullRowSelect) foreach (DataGridViewCell c in g.SelectedCells) set.Add((int)c.OwningRow.Tag);
			if (set.Count == 0 && RowOf(focused) != null && !OptionsSelection.MultiSelect) set.Add(focused);
			return set.ToArray();
		}
		public void DeleteRow(int rowHandle)
		{
			var d = Data; if (d == null || rowHandle < 0 || rowHandle >= d.Count || d.IsFixedSize || d.IsReadOnly) return;
			int Shift(int h) => h > rowHandle ? h - 1 : h;
			var sel = GetSelectedRows().Where(h => h != rowHandle).Select(Shift).ToArray();
			int f = focused == rowHandle ? Math.Min(rowHandle, d.Count - 2) : Shift(focused);
			d.RemoveAt(rowHandle);
			Populate(false, sel, f);
		}
		public GridHitInfo CalcHitInfo(Point pt)
		{
			var g = Grid; if (g == null) return new GridHitInfo(GridControl.InvalidRowHandle, false);
			var ht = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
			bool inRow = ht.RowIndex >= 0 && (ht.Type == DataGridViewHitTestType.Cell || ht.Type == DataGridViewHitTestType.RowHeader);
			return new GridHitInfo(inRow ? (int)g.Rows[ht.RowIndex].Tag : GridControl.InvalidRowHandle, inRow);
		}

		// The filter typed into ActiveFilterString together with the column filters; setting it drops the column filters.
		public override string ActiveFilterString
		{
			get => string.Join(" AND ", new[] { filter }.Concat(Columns.Select(c => c.FilterInfo?.FilterString)).Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => "(" + s + ")"));
			set { filter = value ?? ""; foreach (var c in Columns) c.ClearFilter(); RefreshData(); }
		}

		internal void OnDataSourceChanged() { copyOf = null; Populate(true, null); }

		DataGridViewRow RowOf(int handle) { var g = Grid; return g != null && visibleIndex.TryGetValue(handle, out int i) && i < g.Rows.Count ? g.Rows[i] : null; }
		DataGridViewCell FirstCell(DataGridViewRow row)
		{
			var col = row.DataGridView.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
			return col == null ? null : row.Cells[col.Index];
		}
		void SetFocused(int value, bool force = false)
		{
			if (value == focused && !force) return;
			focused = value;
			FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(value));
		}
		void Reindex()
		{
			var g = Grid; visibleIndex = new Dictionary<int, int>();
			if (g == null) return;
			for (int i = 0; i < g.Rows.Count; i++) visibleIndex[(int)g.Rows[i].Tag] = i;
			if (!OptionsView.ShowIndicator) return;
			foreach (DataGridViewRow r in g.Rows)
			{
				// Only the DisplayText and horizontal alignment a handler sets reach the screen,
				// as row header text and style. No Graphics is handed over, and the event runs
				// when rows are reindexed rather than on each repaint, as it does in DevExpress.
				var e = new RowIndicatorCustomDrawEventArgs((int)r.Tag);
				CustomDrawRowIndicator?.Invoke(this, e);
				r.HeaderCell.Value = e.Info.DisplayText;
				r.HeaderCell.Style.Alignment = Align(e.Appearance.TextOptions.HAlignment);
			}
		}
		static DataGridViewContentAlignment Align(HorzAlignment a) =>
			a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

		// Reads the data source again (filter applied), keeps the focused and selected handles that remain
		// (the first row gets focus on a new source) and raises FocusedRowChanged when the focus moved.
		void Populate(bool newSource, int[] keepSelection, int keepFocus = int.MinValue)
		{
			var g = Grid;
			if (g == null || Loading || populating) return;
			if (editor != null) { if (g.IsHandleCreated) g.BeginInvoke((Action)CloseEditor); else CloseEditor(); }
			var data = Data;
			int prev = focused, want = keepFocus != int.MinValue ? keepFocus : focused;
			var sel = newSource ? new int[0] : keepSelection ?? GetSelectedRows();
			var type = data?.Cast<object>().FirstOrDefault(o => o != null)?.GetType();
			suppress++; populating = true;
			try
			{
				if (Columns.Count == 0 && type != null)
					foreach (var pi in type.GetProperties().Where(pi => pi.GetIndexParameters().Length == 0))
						Columns.Add(new GridColumn { FieldName = pi.Name, Caption = pi.Name, Visible = true });
				if (!columnsBuilt || type != null && type != boundType) BuildColumns(g, type);
				var match = Filter(type);
				var rows = new List<DataGridViewRow>();
				for (int h = 0; data != null && h < data.Count; h++)
				{
					object o = data[h];
					if (match != null && (o == null || !match(o))) continue;
					var r = new DataGridViewRow { Tag = h };
					if (RowHeight > 0) r.Height = RowHeight;
					r.CreateCells(g);
					foreach (DataGridViewColumn dc in g.Columns) r.Cells[dc.Index].Value = Member.Get(o, ((GridColumn)dc.Tag).FieldName);
					rows.Add(r);
				}
				g.Rows.Clear();
				g.Rows.AddRange(rows.ToArray());
				if (g.SortedColumn != null) g.Sort(g.SortedColumn, g.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
				Reindex();
				foreach (DataGridViewRow r in g.Rows) RowStyle?.Invoke(this, new RowStyleEventArgs());
				if (newSource || RowOf(want) == null) want = g.Rows.Count > 0 ? (int)g.Rows[0].Tag : GridControl.InvalidRowHandle;
				var fr = RowOf(want);
				g.CurrentCell = fr == null ? null : FirstCell(fr);
				g.ClearSelection();
				foreach (int h in sel) SelectRow(h);
				if (fr != null && (sel.Length == 0 || !OptionsSelection.MultiSelect)) { g.ClearSelection(); fr.Selected = true; }
			}
			finally { suppress--; populating = false; }
			UpdateFilterPanel();
			SetFocused(want, keepFocus != int.MinValue || newSource && want != GridControl.InvalidRowHandle);
		}

		Func<object, bool> Filter(Type type)
		{
			if (type == null) return null;
			Func<object, bool> all = null;
			foreach (var text in new[] { filter }.Concat(Columns.Select(c => c.FilterInfo?.FilterString)))
			{
				Func<object, bool> f;
				try { f = Criteria.Compile(text, name => Member.Find(type, name) == null ? null : (Func<object, object>)(o => Member.Get(o, name))); }
				catch (Exception) { continue; }  // a filter naming an unknown field or not understood is left out
				if (f == null) continue;
				var prevAll = all;
				all = prevAll == null ? f : o => prevAll(o) && f(o);
			}
			return all;
		}

		void BuildColumns(DataGridView g, Type type)
		{
			boundType = type; columnsBuilt = true;
			g.Columns.Clear();
			foreach (var c in Columns)
			{
				var mt = type == null ? null : Member.Find(type, c.FieldName);
				DataGridViewColumn dc = mt == typeof(bool) ? new DataGridViewCheckBoxColumn()
					: mt != null && typeof(Image).IsAssignableFrom(mt) ? new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } }
					: (DataGridViewColumn)new DataGridViewTextBoxColumn();
				dc.Tag = c; dc.Name = c.Name; dc.ValueType = mt;
				if (c.MinWidth > 2) dc.MinimumWidth = c.MinWidth;
				dc.ReadOnly = mt == null || !Member.CanSet(type, c.FieldName);
				g.Columns.Add(dc);
			}
			ApplyColumns();
		}

		// Shows the columns' captions, visibility, order, widths and alignment.
		internal void ApplyColumns()
		{
			var g = Grid; if (g == null || Loading || !columnsBuilt) return;
			g.MultiSelect = OptionsSelection.MultiSelect;
			g.SelectionMode = OptionsBehavior.Editable ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
			g.RowHeadersVisible = OptionsView.ShowIndicator;
			if (IndicatorWidth > 4) g.RowHeadersWidth = IndicatorWidth;
			g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			var order = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Concat(Columns.Where(c => !c.Visible)).ToList();
			foreach (DataGridViewColumn dc in g.Columns)
			{
				var c = (GridColumn)dc.Tag;
				dc.HeaderText = !c.OptionsColumn.ShowCaption ? "" : c.Caption.Length > 0 ? c.Caption : c.FieldName;
				dc.Visible = c.Visible;
				dc.Width = Math.Max(c.Width, dc.MinimumWidth);
				dc.FillWeight = Math.Max(1, c.Width);
				var vt = dc.ValueType == null ? null : Nullable.GetUnderlyingType(dc.ValueType) ?? dc.ValueType;
				dc.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False || vt != null && !typeof(IComparable).IsAssignableFrom(vt) ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
				dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment);
				dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment);
			}
			for (int i = 0; i < order.Count; i++) foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == order[i]) dc.DisplayIndex = i;
		}

		// The control's filter panel follows OptionsView.ShowFilterPanelMode (Default: while a filter is set).
		internal void UpdateFilterPanel()
		{
			if (GridControl?.MainView != this) return;
			string f = ActiveFilterString;
			var mode = OptionsView.ShowFilterPanelMode;
			GridControl.ShowFilterPanel(mode == ShowFilterPanelMode.ShowAlways || mode == ShowFilterPanelMode.Default && f.Length > 0, f);
		}
		internal void ShowFilterEditor()
		{
			var e = new FilterControlEventArgs();
			FilterEditorCreated?.Invoke(this, e);
			if (!e.ShowFilterEditor) return;
			// The filter editor here is one text box holding the filter string, unlike the
			// DevExpress Filter Editor, which builds the conditions as a tree.
			using (var f = new Form { Text = "Filter Editor", Size = new Size(480, 140), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
			{
				var tb = new TextBox { Text = ActiveFilterString, Dock = DockStyle.Top };
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
				f.Controls.Add(tb); f.Controls.Add(ok); f.AcceptButton = ok;
				if (f.ShowDialog(GridControl) == DialogResult.OK) ActiveFilterString = tb.Text;
			}
		}

		// Events of the DataGridView, wired by GridControl for its main view.
		internal void OnCurrentCellChanged()
		{
			if (suppress > 0) return;
			CloseEditor();
			var r = Grid?.CurrentRow;
			SetFocused(r == null ? GridControl.InvalidRowHandle : (int)r.Tag);
		}
		internal void OnSorted() { Reindex(); }
		internal void KeepState(Action action)
		{
			var sel = GetSelectedRows(); var g = Grid;
			suppress++;
			try
			{
				action();
				var fr = RowOf(focused);
				if (g.CurrentRow != fr) g.CurrentCell = fr == null ? null : FirstCell(fr);
				g.ClearSelection();
				foreach (int h in sel) SelectRow(h);
			}
			finally { suppress--; }
		}
		internal void OnClick(EventArgs e) => Click?.Invoke(this, e);
		internal void OnDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
		internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			var g = Grid;
			var cell = g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			var m = new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta);
			RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, (int)g.Rows[e.RowIndex].Tag, (GridColumn)g.Columns[e.ColumnIndex].Tag));
			if (e.Button == MouseButtons.Left && !g.IsCurrentCellInEditMode && g.CurrentCell != null && g.CurrentCell.RowIndex == e.RowIndex && g.CurrentCell.ColumnIndex == e.ColumnIndex) g.BeginEdit(true);
		}
		internal void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			var g = Grid;
			var col = (GridColumn)g.Columns[e.ColumnIndex].Tag; int h = (int)g.Rows[e.RowIndex].Tag;
			var plain = new RepositoryItem();
			var a = new CustomRowCellEditEventArgs(h, col, col.ColumnEdit ?? plain);
			if (OptionsBehavior.Editable && col.OptionsColumn.AllowEdit) CustomRowCellEditForEditing?.Invoke(this, a);
			e.Cancel = !OptionsBehavior.Editable || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly || a.RepositoryItem != null && a.RepositoryItem.ReadOnly;
			// A custom repository item takes over editing only in text box columns. Check box and
			// image columns keep the DataGridView's own cell editing, whereas DevExpress edits
			// every cell through its repository item.
			if (e.Cancel || a.RepositoryItem == null || a.RepositoryItem == plain || !(g.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
			e.Cancel = true;
			var ed = a.RepositoryItem.CreateEditor();
			ed.SetEditValueSilent(Member.Get(GetRow(h), col.FieldName));
			ed.EditValueChanged += (s, x) => SetRowCellValue(h, col, ed.EditValue);
			ed.Bounds = g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			ed.Leave += (s, x) => { if (editor == ed) g.BeginInvoke((Action)CloseEditor); };
			editor = ed;
			g.Controls.Add(ed);
			ed.Focus();
		}
		internal void CloseEditor()
		{
			var ed = editor; if (ed == null) return;
			editor = null;
			ed.Parent?.Controls.Remove(ed);
			ed.Dispose();
		}
		internal void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			if (suppress > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
			var g = Grid;
			SetRowCellValue((int)g.Rows[e.RowIndex].Tag, (GridColumn)g.Columns[e.ColumnIndex].Tag, g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
		}
		internal void OnCellParsing(DataGridViewCellParsingEventArgs e)
		{
			var t = Grid.Columns[e.ColumnIndex].ValueType;
			if (t == null || !(e.Value is string s)) return;
			try { e.Value = Member.Convert(s, t); e.ParsingApplied = true; } catch (Exception) { }
		}
		internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			var col = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
			if (col.DisplayFormat.FormatType == FormatType.None || e.Value == null || e.Value is bool || e.Value is Image) return;
			try { e.Value = col.DisplayFormat.GetDisplayText(e.Value); e.FormattingApplied = true; } catch (FormatException) { }
		}
		// Stores a value edited in a cell into the row object: CellValueChanging, the store, CellValueChanged.
		void SetRowCellValue(int h, GridColumn col, object value)
		{
			var o = GetRow(h); if (o == null) return;
			var t = Member.Find(o.GetType(), col.FieldName); if (t == null) return;
			try { value = Member.Convert(value, t); } catch (Exception) { return; }
			if (Equals(Member.Get(o, col.FieldName), value)) return;
			var e = new CellValueChangedEventArgs(h, col, value);
			// In this stub CellValueChanging is raised only as the value is stored, right before
			// CellValueChanged. DevExpress raises it while the user is still changing the editor's
			// value, before that value is posted.
			CellValueChanging?.Invoke(this, e);
			Member.Set(o, col.FieldName, value);
			var r = RowOf(h);
			if (r != null) { suppress++; try { foreach (DataGridViewColumn dc in Grid.Columns) if (dc.Tag == col) r.Cells[dc.Index].Value = value; } finally { suppress--; } }
			CellValueChanged?.Invoke(this, e);
		}

		// Visible columns in screen order and visible rows in screen order, for the exports.
		internal List<GridColumn> ExportColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
		internal IEnumerable<object> ExportRows() { var g = Grid; if (g == null) yield break; foreach (DataGridViewRow r in g.Rows) yield return GetRow((int)r.Tag); }
		internal static string DisplayText(GridColumn c, object v)
		{
			if (v == null) return "";
			try { return c.DisplayFormat.FormatType != FormatType.None ? c.DisplayFormat.GetDisplayText(v) : Convert.ToString(v); } catch (FormatException) { return Convert.ToString(v); }
		}
	}
}
