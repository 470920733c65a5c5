// Stand-in for DevExpress.Utils.Menu (part A): the menu manager contract and plain popup-menu items.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Menu
{
	// Implemented by the bar manager and the ribbon (part C); editors keep it in BaseEdit.MenuManager.
	public interface IDXMenuManager { }

	public class DXMenuItem
	{
		readonly EventHandler click;
		public DXMenuItem(string caption, EventHandler click) { Caption = caption; this.click = click; }
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		public void PerformClick() => click?.Invoke(this, EventArgs.Empty);
	}

	public class DXPopupMenu
	{
		public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
	}
}
