// Stand-in for the ribbon's backstage view (part C): a full-window page shown by the application button,
// with its button and tab items in a left pane and the selected tab's client control beside it.
// A button item closes the view and raises its ItemClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Internal;

namespace DevExpress.XtraBars.Ribbon
{
	public class BackstageViewItemEventArgs : EventArgs { }
	public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

	public class BackstageViewItemBase : Component
	{
		string caption = ""; bool visible = true;
		internal BackstageViewControl Owner;
		public string Name { get; set; }
		public string Caption { get => caption; set { caption = value ?? ""; Owner?.BuildPane(); } }
		public bool Visible { get => visible; set { visible = value; Owner?.BuildPane(); } }
		public event BackstageViewItemEventHandler ItemClick;
		internal void RaiseItemClick() => ItemClick?.Invoke(this, new BackstageViewItemEventArgs());
	}

	public class BackstageViewButtonItem : BackstageViewItemBase { }

	public class BackstageViewTabItem : BackstageViewItemBase
	{
		public BackstageViewClientControl ContentControl { get; set; }
		public bool Selected
		{
			get => Owner != null && Owner.SelectedTab == this;
			set { if (value && Owner != null) Owner.SelectedTab = this; else if (value) selectWhenAdded = true; }
		}
		internal bool selectWhenAdded;
	}

	public class BackstageViewItemCollection : OwnedCollection<BackstageViewItemBase> { }

	public class BackstageViewClientControl : UserControl { }

	public class BackstageViewOffice2013StyleOptions
	{
		/// <summary>
		/// This value is only stored: the view here shows and hides at once whatever it is set to,
		/// with no animation.
		/// </summary>
		public bool AllowShowHideAnimation { get; set; }
	}

	public class BackstageViewControl : Control, ISupportInitialize
	{
		const int PaneWidth = 170;
		/// <summary>
		/// The pane is a plain panel with a fixed blue background and flat buttons, plus a back
		/// arrow button at the top; the suite paints the backstage from the active skin.
		/// </summary>
		readonly Panel pane = new Panel { BackColor = Color.FromArgb(43, 87, 154) };
		BackstageViewTabItem selectedTab;
		public BackstageViewControl()
		{
			BackColor = Color.White;
			Visible = false;
			Items = new BackstageViewItemCollection
			{
				Attached = i => { i.Owner = this; if (i is BackstageViewTabItem t && t.selectWhenAdded) selectedTab = t; },
				Detached = i => i.Owner = null,
				Changed = BuildPane,
			};
			Controls.Add(pane);
			BuildPane();
		}
		public BackstageViewItemCollection Items { get; }
		public Control OwnerControl { get; set; }
		public BackstageViewOffice2013StyleOptions Office2013StyleOptions { get; } = new BackstageViewOffice2013StyleOptions();
		public BackstageViewTabItem SelectedTab
		{
			get => selectedTab ?? Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Visible);
			set { selectedTab = value; BuildPane(); PerformLayout(); }
		}
		public void BeginInit() { }
		public void EndInit() { BuildPane(); PerformLayout(); }

		// Covers the client area of the ribbon's form until hidden again.
		internal void ShowOver(RibbonControl ribbon)
		{
			var host = ribbon.Parent;
			if (host == null) return;
			if (Parent != host) host.Controls.Add(this);
			Dock = DockStyle.None;
			Bounds = host.ClientRectangle;
			Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			BringToFront();
			Visible = true;
			pane.Controls.OfType<Button>().FirstOrDefault()?.Focus();
		}

		internal void BuildPane()
		{
			var old = pane.Controls.Cast<Control>().ToList();
			pane.Controls.Clear();
			foreach (var c in old) c.Dispose();
			int y = 6;
			var back = NewButton("←", ref y);
			back.Click += (s, e) => Visible = false;
			y += 10;
			var selected = SelectedTab;
			foreach (var item in Items)
			{
				if (!item.Visible) continue;
				var b = NewButton(item.Caption, ref y);
				if (item == selected) { b.BackColor = Color.FromArgb(25, 60, 120); b.Font = new Font(b.Font, FontStyle.Bold); }
				b.Click += (s, e) =>
				{
					if (item is BackstageViewTabItem tab) SelectedTab = tab;
					else Visible = false;
					item.RaiseItemClick();
				};
			}
		}

		Button NewButton(string text, ref int y)
		{
			var b = new Button { Text = text, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(0, y, PaneWidth, 30) };
			b.FlatAppearance.BorderSize = 0;
			b.KeyUp += (s, e) => OnKeyUp(e);
			pane.Controls.Add(b);
			y += 32;
			return b;
		}

		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); PerformLayout(); }

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			pane.Bounds = new Rectangle(0, 0, PaneWidth, Height);
			var content = SelectedTab?.ContentControl;
			foreach (Control c in Controls)
			{
				if (c == pane) continue;
				c.Dock = DockStyle.None;
				c.Bounds = new Rectangle(PaneWidth, 0, Math.Max(0, Width - PaneWidth), Height);
				c.Visible = c == content;
			}
		}
	}
}
