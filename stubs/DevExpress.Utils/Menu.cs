// Stand-in for DevExpress.Utils.Menu (part A): the menu manager contract and plain popup-menu items.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Utils.Menu
{
	// Implemented by the bar manager and the ribbon (part C); editors keep it in BaseEdit.MenuManager.
	public interface IDXMenuManager { }

	public class DXMenuItem
	{
		public DXMenuItem() : this("") { }
		public DXMenuItem(string caption) { Caption = caption; }
		public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		public event EventHandler Click;
		public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
	}

	public class DXMenuItemCollection : Collection<DXMenuItem> { }

	public class DXPopupMenu : DXMenuItem
	{
		public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
	}
}
