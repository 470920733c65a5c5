// Stand-in for DevExpress.XtraVerticalGrid (+Rows, Events) (part E): PropertyGridControl over a Windows Forms
// PropertyGrid. Rows are the grid's items; a DefaultEditor whose repository item has Items (a combo) offers
// those items as the values of every property of its type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
	public enum PropertySort { NoSort }
	public enum TreeButtonStyle { TreeView }
	public class PGridOptionsBehavior { public PropertySort PropertySort { get; set; } }
	public class PGridOptionsView { public int FixedLineWidth { get; set; } }

	public class PropertyGridControl : Control, ISupportInitialize
	{
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
		object selected;
		public PropertyGridControl()
		{
			Rows = new VGridRows(this);
			Controls.Add(grid);
			grid.PropertyValueChanged += OnPropertyValueChanged;
		}
		public object SelectedObject { get => selected; set { selected = value; RetrieveFields(); } }
		public DefaultEditorCollection DefaultEditors { get; } = new DefaultEditorCollection();
		public VGridRows Rows { get; }
		/// <summary>
		/// BandsInterval, TreeButtonStyle, OptionsBehavior and OptionsView are only stored here and
		/// never reach the PropertyGrid, while DevExpress applies them to the grid's layout and
		/// behavior.
		/// </summary>
		public int BandsInterval { get; set; }
		public TreeButtonStyle TreeButtonStyle { get; set; }
		public PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();
		public PGridOptionsView OptionsView { get; } = new PGridOptionsView();
		public event CellValueChangedEventHandler CellValueChanged;
		public event CustomDrawTreeButtonEventHandler CustomDrawTreeButton;
		public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;
		/// <summary>
		/// BeginInit and EndInit do nothing in this stub, whereas DevExpress suspends the control's
		/// updates between them and applies them on EndInit.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }

		// Builds the rows of SelectedObject again.
		public void RetrieveFields()
		{
			// The args carry no Properties, so a handler cannot replace the descriptors as it can
			// in DevExpress; the grid shows the object's own properties, wrapped for combo
			// editors, whatever the handler does.
			CustomPropertyDescriptors?.Invoke(this, new CustomPropertyDescriptorsEventArgs());
			grid.SelectedObject = selected == null ? null : DefaultEditors.Count > 0 ? new EditorsDescriptor(selected, this) : selected;
			LoadRows();
		}
		// Focuses the row after the focused one (ends the edit in the focused row).
		public void FocusNext()
		{
			var items = Items(); int i = items.IndexOf(grid.SelectedGridItem);
			if (i >= 0 && i + 1 < items.Count) grid.SelectedGridItem = items[i + 1];
		}
		internal void ClearRows() => grid.SelectedObject = null;

		List<GridItem> Items()
		{
			var list = new List<GridItem>();
			var root = grid.SelectedGridItem;
			while (root?.Parent != null) root = root.Parent;
			void Walk(GridItem g) { foreach (GridItem c in g.GridItems) { list.Add(c); if (c.Expanded || c.GridItemType == GridItemType.Category) Walk(c); } }
			if (root != null) Walk(root);
			return list;
		}
		void LoadRows()
		{
			Rows.Load(Items().Select(i => new BaseRow(i)));
			// Fires once for each expandable row whenever the rows load, with args holding only
			// the row and no graphics, bounds or Handled flag; DevExpress raises it while painting
			// each tree button.
			foreach (var r in Rows.ToList()) if (r.Item.Expandable) CustomDrawTreeButton?.Invoke(this, new CustomDrawTreeButtonEventArgs(r));
			Rows.Load(Items().Select(i => new BaseRow(i)));
		}
		internal IEnumerable EditorItems(Type t)
		{
			var item = DefaultEditors.LastOrDefault(d => d.Type == t)?.Item;
			return item?.GetType().GetProperty("Items")?.GetValue(item, null) as IEnumerable;
		}
		void OnPropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			var item = e.ChangedItem;
			var editor = DefaultEditors.LastOrDefault(d => d.Type == item.PropertyDescriptor?.PropertyType)?.Item;
			editor?.RaiseEditValueChanged(this, EventArgs.Empty);
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(Rows.FirstOrDefault(r => r.Item == item) ?? new BaseRow(item)));
			LoadRows();
		}

		// Shows the selected object's properties, those of a type with a combo default editor offering the combo's items.
		sealed class EditorsDescriptor : CustomTypeDescriptor
		{
			readonly object target; readonly PropertyGridControl owner;
			public EditorsDescriptor(object target, PropertyGridControl owner) : base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target)) { this.target = target; this.owner = owner; }
			public override object GetPropertyOwner(PropertyDescriptor pd) => target;
			public override PropertyDescriptorCollection GetProperties() => GetProperties(null);
			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) =>
				new PropertyDescriptorCollection(base.GetProperties(attributes).Cast<PropertyDescriptor>()
					.Select(p => owner.EditorItems(p.PropertyType) == null ? p : new ItemsProperty(p, owner)).ToArray());
		}
		sealed class ItemsProperty : PropertyDescriptor
		{
			readonly PropertyDescriptor inner; readonly PropertyGridControl owner;
			public ItemsProperty(PropertyDescriptor inner, PropertyGridControl owner) : base(inner) { this.inner = inner; this.owner = owner; }
			public override Type ComponentType => inner.ComponentType;
			public override bool IsReadOnly => inner.IsReadOnly;
			public override Type PropertyType => inner.PropertyType;
			public override bool CanResetValue(object component) => inner.CanResetValue(component);
			public override object GetValue(object component) => inner.GetValue(component);
			public override void ResetValue(object component) => inner.ResetValue(component);
			public override void SetValue(object component, object value) => inner.SetValue(component, value);
			public override bool ShouldSerializeValue(object component) => inner.ShouldSerializeValue(component);
			public override TypeConverter Converter => new ItemsConverter(inner.Converter, () => owner.EditorItems(inner.PropertyType), inner.PropertyType);
		}
		sealed class ItemsConverter : TypeConverter
		{
			readonly TypeConverter inner; readonly Func<IEnumerable> items; readonly Type type;
			public ItemsConverter(TypeConverter inner, Func<IEnumerable> items, Type type) { this.inner = inner; this.items = items; this.type = type; }
			object[] List() => (items() ?? new object[0]).Cast<object>().ToArray();
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;
			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(List());
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || inner.CanConvertFrom(context, sourceType);
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || inner.CanConvertTo(context, destinationType);
			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				if (!(value is string s)) return inner.ConvertFrom(context, culture, value);
				var item = List().FirstOrDefault(i => i?.ToString() == s);
				return item != null && type.IsInstanceOfType(item) ? item : inner.ConvertFrom(context, culture, item?.ToString() ?? s);
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) =>
				destinationType == typeof(string) ? value?.ToString() ?? "" : inner.ConvertTo(context, culture, value, destinationType);
		}
	}
}

namespace DevExpress.XtraVerticalGrid.Rows
{
	public class RowProperties
	{
		internal RowProperties(string fieldName) { FieldName = fieldName; }
		public string FieldName { get; }
	}
	// A row of the grid: a category or a property (FieldName is the property path, "Parent.Child" for nested ones).
	public class BaseRow
	{
		internal readonly GridItem Item;
		internal BaseRow(GridItem item)
		{
			Item = item;
			var names = new List<string>();
			for (var g = item; g?.PropertyDescriptor != null; g = g.Parent) names.Insert(0, g.PropertyDescriptor.Name);
			Properties = new RowProperties(string.Join(".", names));
		}
		public RowProperties Properties { get; }
		public bool Expanded { get => Item.Expanded; set { if (Item.Expandable && Item.Expanded != value) Item.Expanded = value; } }
	}
	public class VGridRows : Collection<BaseRow>
	{
		readonly PropertyGridControl owner;
		internal VGridRows(PropertyGridControl owner) { this.owner = owner; }
		internal void Load(IEnumerable<BaseRow> rows) { Items.Clear(); foreach (var r in rows) Items.Add(r); }
		// Clearing the rows empties the grid until the next SelectedObject or RetrieveFields.
		protected override void ClearItems() { base.ClearItems(); owner.ClearRows(); }
	}
	public class DefaultEditor
	{
		public DefaultEditor(Type type, RepositoryItem edit) { Type = type; Item = edit; }
		internal Type Type { get; }
		internal RepositoryItem Item { get; }
	}
	public class DefaultEditorCollection : Collection<DefaultEditor>
	{
		public void Add(Type type, RepositoryItem edit) => Add(new DefaultEditor(type, edit));
	}
}

namespace DevExpress.XtraVerticalGrid.Events
{
	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(BaseRow row) { Row = row; }
		public BaseRow Row { get; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public class CustomDrawTreeButtonEventArgs : EventArgs
	{
		public CustomDrawTreeButtonEventArgs(BaseRow row) { Row = row; }
		public BaseRow Row { get; }
	}
	public delegate void CustomDrawTreeButtonEventHandler(object sender, CustomDrawTreeButtonEventArgs e);
	public class CustomPropertyDescriptorsEventArgs : EventArgs { }
	public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);
}
