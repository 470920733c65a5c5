// Stand-in for the bar items of DevExpress.XtraBars (part C): BarItem and its kinds, item links and link
// collections, shortcuts and the click / checked / edit-value events. A click from the ribbon, a menu or
// PerformClick toggles check items and check-style buttons first, then raises ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	/// <summary>
	/// DevExpress's BarItemVisibility also has OnlyInRuntime, which this stub lacks; IsShown here
	/// treats only Always as shown.
	/// </summary>
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
	public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
		public BarItem Item { get; }
		public BarItemLink Link { get; }
	}
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	// A key (and an optional second key of a chord); equal shortcuts are equal values (dictionary keys).
	public class BarShortcut
	{
		public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
		public BarShortcut(Keys key) : this(key, Keys.None) { }
		public BarShortcut(Keys key, Keys secondKey) { Key = key; SecondKey = secondKey; }
		public BarShortcut(Shortcut shortcut) : this((Keys)shortcut) { }
		public Keys Key { get; }
		public Keys SecondKey { get; }
		public bool IsExist => Key != Keys.None;
		public override bool Equals(object obj) => obj is BarShortcut s && s.Key == Key && s.SecondKey == SecondKey;
		public override int GetHashCode() => (int)Key ^ ((int)SecondKey << 7);
		public static bool operator ==(BarShortcut a, BarShortcut b) => a is null ? b is null : a.Equals(b);
		public static bool operator !=(BarShortcut a, BarShortcut b) => !(a == b);
		public override string ToString()
		{
			if (!IsExist) return "";
			var c = new KeysConverter();
			return c.ConvertToString(Key) + (SecondKey == Keys.None ? "" : ", " + c.ConvertToString(SecondKey));
		}
	}

	public class BarItemImageOptions : ImageOptions
	{
		Image largeImage;
		public Image LargeImage { get => largeImage; set { largeImage = value; OnChanged(); } }
	}

	public class BarItem : System.ComponentModel.Component
	{
		string caption = "", hint = "", description = ""; bool enabled = true;
		BarItemVisibility visibility; RibbonItemStyles ribbonStyle; BarShortcut shortcut = BarShortcut.Empty;
		public BarItem() { ImageOptions.Changed += (s, e) => OnChanged(true); Links = new BarItemLinkCollection(); }
		public string Name { get; set; } = "";
		// -1 until a ribbon's Items (or the designer) gives it one.
		public int Id { get; set; } = -1;
		public object Tag { get; set; }
		public string Caption { get => caption; set { caption = value ?? ""; OnChanged(true); } }
		public string Hint { get => hint; set { hint = value ?? ""; OnChanged(false); } }
		public string Description { get => description; set => description = value ?? ""; }
		public bool Enabled { get => enabled; set { if (enabled != value) { enabled = value; OnChanged(false); } } }
		public BarItemVisibility Visibility { get => visibility; set { if (visibility != value) { visibility = value; OnChanged(true); } } }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
		public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
		public BarShortcut ItemShortcut { get => shortcut; set => shortcut = value ?? BarShortcut.Empty; }
		public RibbonItemStyles RibbonStyle { get => ribbonStyle; set { if (ribbonStyle != value) { ribbonStyle = value; OnChanged(true); } } }
		// Every link of this item, in whichever ribbon group, toolbar or menu it is placed.
		public BarItemLinkCollection Links { get; }
		public event ItemClickEventHandler ItemClick;
		public void PerformClick() => OnClick(null);
		/// <summary>
		/// Only the item's own ItemClick is raised here. DevExpress also raises the BarManager's
		/// ItemClick for every item click, but the BarManager in this stub has no such event.
		/// </summary>
		internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
		public event ItemClickEventHandler ItemDoubleClick;
		internal void OnDoubleClick(BarItemLink link) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
		internal bool IsShown => visibility == BarItemVisibility.Always;
		// Raised on every visible change; true when the item needs a new place (size, visibility), false for a new state.
		internal event Action<bool> Changed;
		internal void OnChanged(bool layout) => Changed?.Invoke(layout);
	}

	public class BarBaseButtonItem : BarItem { }

	public class BarButtonItem : BarBaseButtonItem
	{
		bool down;
		public BarButtonStyle ButtonStyle { get; set; }
		// A PopupMenu shown by the button's arrow.
		public PopupControl DropDownControl { get; set; }
		public bool Down { get => down; set { if (down != value) { down = value; OnChanged(false); } } }
		internal bool IsCheckStyle => ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown;
		internal override void OnClick(BarItemLink link)
		{
			if (IsCheckStyle) Down = !Down;
			base.OnClick(link);
		}
	}

	public class BarCheckItem : BarBaseButtonItem
	{
		bool isChecked;
		public bool Checked { get => isChecked; set => SetChecked(value, null); }
		public event ItemClickEventHandler CheckedChanged;
		void SetChecked(bool value, BarItemLink link)
		{
			if (isChecked == value) return;
			isChecked = value;
			OnChanged(false);
			CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, link));
		}
		internal override void OnClick(BarItemLink link) { SetChecked(!isChecked, link); base.OnClick(link); }
	}

	public class BarStaticItem : BarItem { }

	public class BarSubItem : BarItem
	{
		public BarSubItem() { ItemLinks.Notify = () => OnChanged(false); }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);
	}

	/// <summary>
	/// This stub's item is empty. DevExpress fills this gallery with the available skins and
	/// applies the one that is clicked.
	/// </summary>
	public class SkinRibbonGalleryBarItem : BarItem { }

	// Hosts the editor its Edit repository item creates; the item's own events fire from that editor.
	public class BarEditItem : BarItem
	{
		object editValue; RepositoryItem edit;
		internal readonly List<BaseEdit> Editors = new List<BaseEdit>();
		public RepositoryItem Edit { get => edit; set { edit = value; OnChanged(true); } }
		public int EditWidth { get; set; } = 100;
		public event EventHandler EditValueChanged;
		public object EditValue
		{
			get => editValue;
			set
			{
				if (Equals(editValue, value)) return;
				editValue = value;
				foreach (var ed in Editors.ToArray()) ed.SetEditValueSilent(value);
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		internal BaseEdit CreateEditor()
		{
			var ed = edit.CreateEditor();
			ed.SetEditValueSilent(editValue);
			ed.EditValueChanged += (s, e) => EditValue = ed.EditValue;
			ed.Disposed += (s, e) => Editors.Remove(ed);
			Editors.Add(ed);
			return ed;
		}
	}

	public class BarItemLink
	{
		bool visible = true, beginGroup;
		internal BarItemLink(BarItem item, BarItemLinkCollection links) { Item = item; Links = links; }
		public BarItem Item { get; }
		public int ItemId => Item.Id;
		// The collection (ribbon group, quick access toolbar, menu) this link is placed in.
		public BarItemLinkCollection Links { get; }
		public bool Visible { get => visible; set { if (visible != value) { visible = value; Links.Notify?.Invoke(); } } }
		public bool BeginGroup { get => beginGroup; set { if (beginGroup != value) { beginGroup = value; Links.Notify?.Invoke(); } } }
		internal bool IsShown => visible && Item.IsShown;
	}

	public class BarItemLinkCollection : IEnumerable<BarItemLink>
	{
		internal readonly List<BarItemLink> List = new List<BarItemLink>();
		internal Action Notify;
		public int Count => List.Count;
		public BarItemLink this[int index] => List[index];
		public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
		public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
		public BarItemLink Add(BarItem item)
		{
			var link = new BarItemLink(item, this);
			List.Add(link);
			item.Links.List.Add(link);
			Notify?.Invoke();
			return link;
		}
		public void Remove(BarItem item) { for (int i = List.Count - 1; i >= 0; i--) if (List[i].Item == item) RemoveAt(i); }
		public void Remove(BarItemLink link) { int i = List.IndexOf(link); if (i >= 0) RemoveAt(i); }
		public void RemoveAt(int index)
		{
			var link = List[index];
			List.RemoveAt(index);
			link.Item.Links.List.Remove(link);
			Notify?.Invoke();
		}
		public void Clear()
		{
			foreach (var l in List) l.Item.Links.List.Remove(l);
			List.Clear();
			Notify?.Invoke();
		}
		public IEnumerator<BarItemLink> GetEnumerator() => List.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}

namespace DevExpress.XtraBars.Internal
{
	// Keeps owner links and raises Changed on every add, remove, replace and clear.
	public class OwnedCollection<T> : Collection<T>
	{
		internal Action<T> Attached, Detached; internal Action Changed;
		public void AddRange(T[] items) { foreach (var i in items) Add(i); }
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Attached?.Invoke(item); Changed?.Invoke(); }
		protected override void SetItem(int index, T item) { Detached?.Invoke(this[index]); base.SetItem(index, item); Attached?.Invoke(item); Changed?.Invoke(); }
		protected override void RemoveItem(int index) { var old = this[index]; base.RemoveItem(index); Detached?.Invoke(old); Changed?.Invoke(); }
		protected override void ClearItems()
		{
			var old = new List<T>(this);
			base.ClearItems();
			foreach (var o in old) Detached?.Invoke(o);
			Changed?.Invoke();
		}
	}
}
