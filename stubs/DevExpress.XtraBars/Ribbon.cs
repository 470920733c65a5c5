// Stand-in for DevExpress.XtraBars.Ribbon (part C): the ribbon's model (pages, groups, item links,
// items, quick access toolbar), RibbonForm, the status bar and the customization menu arguments.
// RibbonView.cs shows the model; every change made at run time is shown again.
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Internal;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
	[Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4 }
	public enum RibbonQuickAccessToolbarLocation { Default, Above, Below }

	public class RibbonPage : Component
	{
		string text = ""; bool visible = true;
		public RibbonPage() { Groups = new RibbonPageGroupCollection { Attached = g => g.Page = this, Detached = g => { if (g.Page == this) g.Page = null; }, Changed = Changed }; }
		public RibbonPage(string text) : this() { this.text = text ?? ""; }
		public RibbonControl Ribbon { get; internal set; }
		public RibbonPageGroupCollection Groups { get; }
		public string Name { get; set; } = "";
		public object Tag { get; set; }
		public string Text { get => text; set { text = value ?? ""; Changed(); } }
		public bool Visible { get => visible; set { if (visible != value) { visible = value; Changed(); } } }
		internal void Changed() => Ribbon?.LayoutChanged();
	}

	public class RibbonPageGroup : Component
	{
		string text = ""; bool visible = true, enabled = true;
		public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }
		public RibbonPageGroup(string text) : this() { this.text = text ?? ""; }
		public RibbonPage Page { get; internal set; }
		public RibbonPageGroupItemLinkCollection ItemLinks { get; }
		public string Name { get; set; } = "";
		public object Tag { get; set; }
		public bool ShowCaptionButton { get; set; }
		public string Text { get => text; set { text = value ?? ""; Changed(); } }
		public bool Visible { get => visible; set { if (visible != value) { visible = value; Changed(); } } }
		public bool Enabled { get => enabled; set { if (enabled != value) { enabled = value; Changed(); } } }
		internal void Changed() => Page?.Changed();
	}

	public class RibbonPageCollection : OwnedCollection<RibbonPage> { }
	public class RibbonPageGroupCollection : OwnedCollection<RibbonPageGroup> { }

	public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
	{
		internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group) { PageGroup = group; Notify = group.Changed; }
		public RibbonPageGroup PageGroup { get; }
		public BarItemLink GetRecentLink(int index) => index >= 0 && index < Count ? this[index] : null;
	}

	public class RibbonQuickToolbarItemLinkCollection : BarItemLinkCollection
	{
		internal RibbonQuickToolbarItemLinkCollection(RibbonControl ribbon) { Notify = ribbon.LayoutChanged; }
	}

	// The ribbon's items; an item added without an Id gets the next one, as the designer numbers them.
	// An item removed from them leaves every group, toolbar and menu it was linked in.
	public class RibbonBarItems : OwnedCollection<BarItem>
	{
		public BarButtonItem CreateButton(string caption) { var b = new BarButtonItem { Caption = caption }; Add(b); return b; }
	}

	public class RibbonBarManager : BarManager
	{
		internal RibbonBarManager() { }
	}

	public partial class RibbonControl : Control, IDXMenuManager, ISupportInitialize
	{
		RibbonPage selectedPage; DefaultBoolean drawGroupCaptions = DefaultBoolean.Default; int initCount;
		RibbonQuickAccessToolbarLocation toolbarLocation;
		public RibbonControl()
		{
			Dock = DockStyle.Top;
			Height = 116;
			Manager = new RibbonBarManager();
			Pages = new RibbonPageCollection { Attached = p => p.Ribbon = this, Detached = p => { if (p.Ribbon == this) p.Ribbon = null; }, Changed = LayoutChanged };
			Items = new RibbonBarItems { Attached = OnItemAdded, Detached = item => { foreach (var l in item.Links.ToArray()) l.Links.Remove(l); } };
			QuickToolbarItemLinks = new RibbonQuickToolbarItemLinkCollection(this);
			InitView();
		}
		public RibbonPageCollection Pages { get; }
		public RibbonBarItems Items { get; }
		public int MaxItemId { get; set; }
		public RibbonQuickToolbarItemLinkCollection QuickToolbarItemLinks { get; }
		public RibbonBarManager Manager { get; }
		public RibbonStatusBar StatusBar { get; set; }
		public object Images { get; set; }
		public object LargeImages { get; set; }
		public string ApplicationCaption { get; set; }
		public string ApplicationButtonText { get; set; } = "File";
		// A BackstageViewControl or a PopupMenu (ApplicationMenu), shown by the application button.
		public object ApplicationButtonDropDownControl { get; set; }
		public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
		public DefaultBoolean DrawGroupCaptions { get => drawGroupCaptions; set { drawGroupCaptions = value; LayoutChanged(); } }
		public RibbonQuickAccessToolbarLocation ToolbarLocation { get => toolbarLocation; set { toolbarLocation = value; LayoutChanged(); } }
		// The chosen page while it is shown, else the first page shown.
		public RibbonPage SelectedPage
		{
			get
			{
				if (selectedPage != null && selectedPage.Ribbon == this && selectedPage.Visible) return selectedPage;
				foreach (var p in Pages) if (p.Visible) return p;
				return null;
			}
			set { selectedPage = value; LayoutChanged(); }
		}
		void OnItemAdded(BarItem item)
		{
			if (item.Id < 0) item.Id = ++MaxItemId;
			else if (item.Id > MaxItemId) MaxItemId = item.Id;
		}
		public void ShowApplicationButtonContentControl()
		{
			if (ApplicationButtonDropDownControl is BackstageViewControl backstage) backstage.ShowOver(this);
			else if (ApplicationButtonDropDownControl is PopupControl popup) popup.ShowPopup(PointToScreen(new Point(2, HeaderHeight)));
		}
		/// <summary>
		/// This stub hides only a BackstageViewControl and leaves an open ApplicationMenu shown,
		/// unlike DevExpress, which hides either kind of drop-down.
		/// </summary>
		public void HideApplicationButtonContentControl()
		{
			if (ApplicationButtonDropDownControl is BackstageViewControl backstage) backstage.Visible = false;
		}
		public void BeginInit() => initCount++;
		public void EndInit() { if (initCount > 0 && --initCount == 0) LayoutChanged(); }
		internal void RaiseShowCustomizationMenu(RibbonCustomizationMenuEventArgs e) => ShowCustomizationMenu?.Invoke(this, e);
	}

	public class RibbonForm : XtraForm
	{
		// Whether the ribbon would paint the form's title; this stand-in keeps the system title bar.
		protected virtual bool SupportAdvancedTitlePainting => true;
		public RibbonControl Ribbon { get; set; }
		public RibbonStatusBar StatusBar { get; set; }
	}

	public class ApplicationMenu : PopupMenu
	{
		public ApplicationMenu(IContainer container) : base(container) { }
	}

	public class RibbonCustomizationMenuEventArgs : EventArgs
	{
		public RibbonCustomizationMenuEventArgs(PopupMenu menu, BarItemLink link, RibbonHitInfo hitInfo) { CustomizationMenu = menu; Link = link; HitInfo = hitInfo; }
		public PopupMenu CustomizationMenu { get; }
		public BarItemLink Link { get; }
		public RibbonHitInfo HitInfo { get; }
	}
	public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
	public class RibbonHitInfo
	{
		public Point HitPoint { get; internal set; }
		public bool InItem { get; internal set; }
		public bool InToolbar { get; internal set; }
		public bool InPageGroup { get; internal set; }
		public bool InGalleryItem => GalleryItem != null;
		public bool InGalleryGroup => GalleryItemGroup != null;
		public GalleryItem GalleryItem { get; internal set; }
		public GalleryItemGroup GalleryItemGroup { get; internal set; }
	}
}
