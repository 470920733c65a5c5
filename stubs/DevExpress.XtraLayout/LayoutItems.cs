// Stand-in for the items of DevExpress.XtraLayout (part F): layout items, groups and tabbed groups with
// absolute Location/Size (relative to the parent group's content), and DevExpress.XtraLayout.Utils.
// The owning LayoutControl places the controls; code changes of Text, Visibility, Expanded re-place them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
	public enum LayoutVisibility { Always, Never }

	// DevExpress order: left, right, top, bottom.
	public struct Padding
	{
		public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public int Left { get; }
		public int Right { get; }
		public int Top { get; }
		public int Bottom { get; }
		internal Rectangle Deflate(Rectangle r) => new Rectangle(r.X + Left, r.Y + Top, Math.Max(0, r.Width - Left - Right), Math.Max(0, r.Height - Top - Bottom));
	}
}

namespace DevExpress.XtraLayout
{
	public enum SizeConstraintsType { SupportHorzAlignment, Custom }
	public enum TextAlignModeItem { AutoSize }

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public bool Allow { get; set; }
	}
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
	{
		readonly BaseLayoutItem owner;
		internal LayoutGroupItemCollection(BaseLayoutItem owner) { this.owner = owner; }
		public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
		protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.Parent = owner; owner.Changed(); }
		protected override void SetItem(int index, BaseLayoutItem item) { this[index].Parent = null; base.SetItem(index, item); item.Parent = owner; owner.Changed(); }
		protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); owner.Changed(); }
		protected override void ClearItems() { foreach (var i in this) i.Parent = null; base.ClearItems(); owner.Changed(); }
	}

	public abstract class BaseLayoutItem : Component, ISupportInitialize
	{
		string text; LayoutVisibility visibility; bool textVisible = true;
		internal BaseLayoutItem Parent { get; set; }
		internal LayoutControl RootOwner { get; set; }
		// Computed by LayoutControl.Arrange: bounds in the control's client area, and whether shown.
		internal Rectangle Bounds { get; set; }
		internal bool Shown { get; set; }
		public string Name { get; set; } = "";
		// Without a text of its own an item shows its name.
		public string Text { get => text ?? Name; set { text = value; Changed(); } }
		public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
		public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public Size TextSize { get; set; }
		/// <summary>
		/// MinSize, MaxSize and SizeConstraintsType are only stored in this stub, while DevExpress
		/// holds the item's size within MinSize and MaxSize when SizeConstraintsType is Custom.
		/// </summary>
		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public Padding? Padding { get; set; }
		public string CustomizationFormText { get; set; }
		public bool AllowHotTrack { get; set; }
		internal LayoutControl Owner => RootOwner ?? Parent?.Owner;
		internal void Changed() => Owner?.Arrange();
		public void BeginInit() { }
		public void EndInit() => Changed();
	}

	public class LayoutItemImageOptions : ImageOptions
	{
		public ContentAlignment Alignment { get; set; }
	}

	public class LayoutControlItem : BaseLayoutItem
	{
		Control control; int textToControlDistance = 3;
		internal bool? AppliedVisible { get; set; }
		internal Rectangle LabelBounds { get; set; }
		public Control Control { get => control; set { control = value; AppliedVisible = null; Changed(); } }
		public int TextToControlDistance { get => textToControlDistance; set { textToControlDistance = value; Changed(); } }
		public ContentAlignment ControlAlignment { get; set; }
		public bool FillControlToClientArea { get; set; }
		public TextAlignModeItem TextAlignMode { get; set; }
		/// <summary>
		/// TextLocation is ignored and labels always sit left of the control, while DevExpress
		/// places them on the side it names.
		/// </summary>
		public Locations TextLocation { get; set; }
		public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
	}

	// The program casts empty space items to LayoutControlItem; they hold no control and show no text.
	public class EmptySpaceItem : LayoutControlItem
	{
		public EmptySpaceItem() { TextVisible = false; }
	}

	public class LayoutControlGroup : BaseLayoutItem
	{
		bool expanded = true, groupBordersVisible = true;
		public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
		public LayoutGroupItemCollection Items { get; }
		public bool Expanded { get => expanded; set { expanded = value; Changed(); } }
		public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Changed(); } }
		public bool ExpandButtonVisible { get; set; }
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public bool ShowInCustomizationForm { get; set; }
		internal bool IsTabPage => Parent is TabbedControlGroup;
		internal bool HasFrame => GroupBordersVisible && !IsTabPage;
		internal const int CaptionHeight = 24, Border = 3;
		internal Rectangle CaptionBounds => HasFrame && TextVisible ? new Rectangle(Bounds.X, Bounds.Y, Bounds.Width, CaptionHeight) : Rectangle.Empty;
		internal Rectangle ContentBounds
		{
			get
			{
				var r = Bounds;
				if (HasFrame)
				{
					int top = TextVisible ? CaptionHeight : Border;
					r = new Rectangle(r.X + Border, r.Y + top, r.Width - 2 * Border, r.Height - top - Border);
				}
				int d = IsTabPage ? 0 : HasFrame ? 9 : 10;
				return (Padding ?? new Padding(d, d, d, d)).Deflate(r);
			}
		}
	}

	public class TabbedControlGroup : BaseLayoutItem
	{
		LayoutControlGroup selected;
		internal const int HeaderHeight = 24;
		internal Rectangle[] HeaderBounds = new Rectangle[0];
		public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }
		public LayoutGroupItemCollection TabPages { get; }
		// The first page while none is chosen; a click on a header chooses its page.
		public LayoutControlGroup SelectedTabPage
		{
			get => selected != null && TabPages.Contains(selected) ? selected : TabPages.Count > 0 ? TabPages[0] as LayoutControlGroup : null;
			set { selected = value; Changed(); }
		}
		internal Rectangle FrameBounds => new Rectangle(Bounds.X, Bounds.Y + HeaderHeight, Bounds.Width, Math.Max(0, Bounds.Height - HeaderHeight));
		internal Rectangle PageBounds
		{
			get
			{
				var f = FrameBounds;
				var r = new Rectangle(f.X + 3, f.Y + 3, f.Width - 6, f.Height - 6);
				return (Padding ?? new Padding(9, 9, 9, 9)).Deflate(r);
			}
		}
	}
}
