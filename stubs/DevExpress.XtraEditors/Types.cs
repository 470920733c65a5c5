// Stand-in for the small types of DevExpress.XtraEditors (part B): editor enums, mask settings, the items
// of combo boxes and radio groups, spin event arguments, and anchors of the namespaces only imported.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	public enum LabelLineOrientation { Default, Vertical }
	public enum ImageLocation { Default, MiddleCenter }
	public enum SplitFixedPanel { None, Panel1, Panel2 }
	public enum SplitPanelVisibility { Both, Panel1 }
}

namespace DevExpress.XtraEditors.Mask
{
	/// <summary>
	/// Only None and Numeric exist here; the DevExpress MaskType also has kinds such as RegEx and
	/// DateTime.
	/// </summary>
	public enum MaskType { None, Numeric }
	public class MaskProperties
	{
		public MaskType MaskType { get; set; }
		public string EditMask { get; set; } = "";
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum CheckStyles { Standard, Radio, Light, UserDefined }
	public enum PictureSizeMode { Clip, Zoom, Squeeze }
	public enum CameraMenuItemVisibility { Auto }

	/// <summary>
	/// Carries no IsSpinUp here, unlike DevExpress, whose SpinEventArgs gives the spin direction.
	/// </summary>
	public class SpinEventArgs : HandledEventArgs { }
	public delegate void SpinEventHandler(object sender, SpinEventArgs e);

	// The collections below tell their repository item of every change, so the editors showing them follow.
	internal interface IEditorItem { Action Changed { set; } }
	public class EditorItemCollection<T> : Collection<T>
	{
		internal Action Changed;
		public void AddRange(T[] items) { foreach (var i in items) Add(i); }
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Notify(item); }
		protected override void SetItem(int index, T item) { base.SetItem(index, item); Notify(item); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
		protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
		void Notify(T item) { if (item is IEditorItem i) i.Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
	}

	public class ComboBoxItemCollection : EditorItemCollection<object>
	{
		public void AddRange(ICollection items) { foreach (var i in items) Add(i); }
	}

	public class RadioGroupItem : IEditorItem
	{
		bool enabled = true; string description; Action changed;
		Action IEditorItem.Changed { set => changed = value; }
		public string Description { get => description; set { description = value ?? ""; changed?.Invoke(); } }
		public RadioGroupItem() : this(null, "") { }
		public RadioGroupItem(object value, string description, bool enabled = true, object tag = null, string name = null)
		{ Value = value; Description = description; this.enabled = enabled; Tag = tag; }
		public object Value { get; set; }
		public bool Enabled { get => enabled; set { enabled = value; changed?.Invoke(); } }
		public object Tag { get; set; }
	}
	public class RadioGroupItemCollection : EditorItemCollection<RadioGroupItem> { }

	public class ImageComboBoxItem : IEditorItem
	{
		string description; Action changed;
		Action IEditorItem.Changed { set => changed = value; }
		public string Description { get => description; set { description = value ?? ""; changed?.Invoke(); } }
		public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }
	}
	public class ImageComboBoxItemCollection : EditorItemCollection<ImageComboBoxItem> { }
}

namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.StyleFormatConditions { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.Office.Utils { internal static class NamespaceAnchor { } }
