// Stand-in for DevExpress.XtraBars BarManager, bar dock controls and popup menus (part C). A PopupMenu
// shows its item links as a context menu whose entries click the items.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
	public class BarManager : Component, IDXMenuManager, ISupportInitialize
	{
		public BarManager() { }
		public BarManager(IContainer container) { container?.Add(this); }
		public BarDockControls DockControls { get; } = new BarDockControls();
		public Control Form { get; set; }
		// The bar editor that last took the focus or the mouse.
		public BaseEdit ActiveEditor { get; internal set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class BarDockControls : Collection<BarDockControl> { }

	public class BarDockControl : CustomControl { }

	public class PopupControl : Component
	{
		public virtual void ShowPopup(Point screenPoint) { }
	}

	public class PopupMenu : PopupControl, ISupportInitialize
	{
		public PopupMenu() { }
		public PopupMenu(IContainer container) { container?.Add(this); }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		public BarManager Manager { get; set; }
		public Ribbon.RibbonControl Ribbon { get; set; }
		public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
		public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);
		/// <summary>
		/// Builds a new plain WinForms ContextMenuStrip from the links on each call, where
		/// DevExpress shows its own skinned bar popup.
		/// </summary>
		public override void ShowPopup(Point screenPoint) => BarMenus.Build(ItemLinks).Show(screenPoint);
		public void BeginInit() { }
		public void EndInit() { }
	}

	internal static class BarMenus
	{
		public static ContextMenuStrip Build(BarItemLinkCollection links)
		{
			var menu = new ContextMenuStrip();
			Fill(menu.Items, links);
			return menu;
		}
		static void Fill(ToolStripItemCollection items, BarItemLinkCollection links)
		{
			foreach (var link in links)
			{
				var item = link.Item;
				if (!link.IsShown) continue;
				if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
				var mi = new ToolStripMenuItem(item.Caption, item.Glyph) { Enabled = item.Enabled, ToolTipText = item.Hint };
				mi.Checked = item is BarCheckItem c ? c.Checked : item is BarButtonItem b && b.Down;
				if (item is BarSubItem sub) Fill(mi.DropDownItems, sub.ItemLinks);
				else mi.Click += (s, e) => item.OnClick(link);
				items.Add(mi);
			}
		}
	}
}

namespace DevExpress.XtraBars.Controls
{
	public class CustomControl : Control
	{
		public BarManager Manager { get; set; }
	}
}

namespace DevExpress.XtraBars.Alerter { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Explorer { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Localization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.ToolTips { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { internal static class NamespaceAnchor { } }
