// Stand-in for DevExpress.XtraLayout.LayoutControl (part F): places each item's Control at the item's
// Location and Size (less its padding and label), hides controls of hidden items, collapsed groups and
// unselected tab pages, and paints labels, group frames/captions and tab headers. A click on a group's
// expand button toggles Expanded; a click on a tab header selects that page. Items outside the client
// area are reached by scrolling.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
	public class OptionsCustomizationForm
	{
		public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
	}

	public class LayoutControl : Panel, IStyleController, ISupportInitialize
	{
		LayoutControlGroup root; int initCount; bool arranging;
		public LayoutControl() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true); AutoScroll = true; }
		public LayoutControlGroup Root
		{
			get => root;
			set { if (root != null) root.RootOwner = null; root = value; if (value != null) value.RootOwner = this; Arrange(); }
		}
		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		// No customization form is ever shown, so there is none to hide.
		public void HideCustomization() { }
		public void BeginInit() => initCount++;
		public void EndInit() { if (initCount > 0) initCount--; Arrange(); }

		internal void Arrange()
		{
			if (initCount > 0 || root == null || arranging) return;
			arranging = true;
			try { Place(root, Point.Empty, true); } finally { arranging = false; }
			Invalidate();
		}

		void Place(BaseLayoutItem item, Point origin, bool parentShown)
		{
			item.Bounds = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
			item.Shown = parentShown && item.Visibility != LayoutVisibility.Never;
			switch (item)
			{
				case LayoutControlItem li: PlaceControl(li); break;
				case LayoutControlGroup g:
					bool open = g.Expanded || g.CaptionBounds.IsEmpty;
					if (!open) g.Bounds = new Rectangle(g.Bounds.X, g.Bounds.Y, g.Bounds.Width, LayoutControlGroup.CaptionHeight);
					var c = g.ContentBounds.Location;
					foreach (var child in g.Items) Place(child, c, g.Shown && open);
					break;
				case TabbedControlGroup t:
					var sel = t.SelectedTabPage;
					var p = t.PageBounds.Location;
					t.HeaderBounds = new Rectangle[t.TabPages.Count];
					int x = t.Bounds.X;
					for (int i = 0; i < t.TabPages.Count; i++)
					{
						var page = t.TabPages[i];
						if (page.Visibility == LayoutVisibility.Never) continue;
						int w = TextRenderer.MeasureText(page.Text, Font).Width + 16;
						t.HeaderBounds[i] = new Rectangle(x, t.Bounds.Y + 2, w, TabbedControlGroup.HeaderHeight - 2);
						x += w;
					}
					foreach (var page in t.TabPages) Place(page, p, t.Shown && page == sel);
					break;
			}
		}

		void PlaceControl(LayoutControlItem li)
		{
			var r = (li.Padding ?? new Utils.Padding(2, 2, 2, 2)).Deflate(li.Bounds);
			li.LabelBounds = Rectangle.Empty;
			if (li.TextVisible)
			{
				int w = li.TextSize.Width > 0 ? li.TextSize.Width : li.Text.Length > 0 ? TextRenderer.MeasureText(li.Text, Font).Width : 0;
				if (w > 0)
				{
					li.LabelBounds = new Rectangle(r.X, r.Y, w, r.Height);
					int d = w + li.TextToControlDistance;
					r = new Rectangle(r.X + d, r.Y, Math.Max(0, r.Width - d), r.Height);
				}
			}
			var c = li.Control;
			if (c == null) return;
			if (c.Parent != this) Controls.Add(c);
			c.Bounds = new Rectangle(r.Location + (Size)AutoScrollPosition, r.Size);
			if (li.AppliedVisible != li.Shown) { c.Visible = li.Shown; li.AppliedVisible = li.Shown; }
		}

		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Arrange(); }
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Arrange(); }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// This stub raises the event on each right button press and shows no menu afterwards,
			// whereas DevExpress raises it before showing the layout's own context menu.
			if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs());
			else if (e.Button == MouseButtons.Left && root != null) Hit(root, e.Location - (Size)AutoScrollPosition);
		}

		bool Hit(BaseLayoutItem item, Point p)
		{
			if (!item.Shown) return false;
			if (item is LayoutControlGroup g)
			{
				if (g.ExpandButtonVisible && g.CaptionBounds.Contains(p)) { g.Expanded = !g.Expanded; return true; }
				foreach (var c in g.Items) if (Hit(c, p)) return true;
			}
			else if (item is TabbedControlGroup t)
			{
				for (int i = 0; i < t.HeaderBounds.Length; i++)
					if (t.HeaderBounds[i].Contains(p)) { t.SelectedTabPage = t.TabPages[i] as LayoutControlGroup; return true; }
				foreach (var c in t.TabPages) if (Hit(c, p)) return true;
			}
			return false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			if (root != null) Paint(e.Graphics, root);
		}

		void Paint(Graphics g, BaseLayoutItem item)
		{
			if (!item.Shown) return;
			const TextFormatFlags left = TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis;
			switch (item)
			{
				case LayoutControlItem li:
					if (!li.LabelBounds.IsEmpty) TextRenderer.DrawText(g, li.Text, Font, li.LabelBounds, ForeColor, left);
					break;
				case LayoutControlGroup grp:
					if (grp.HasFrame)
					{
						ControlPaint.DrawBorder(g, grp.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
						var cap = grp.CaptionBounds;
						if (!cap.IsEmpty)
						{
							g.FillRectangle(SystemBrushes.ControlLight, Rectangle.Inflate(cap, -1, -1));
							TextRenderer.DrawText(g, grp.Text, Font, new Rectangle(cap.X + 6, cap.Y, cap.Width - 30, cap.Height), ForeColor, left);
							if (grp.ExpandButtonVisible)
							{
								var b = new Rectangle(cap.Right - 20, cap.Y + 6, 12, 12);
								g.DrawRectangle(SystemPens.ControlDarkDark, b);
								g.DrawLine(SystemPens.ControlText, b.X + 3, b.Y + 6, b.Right - 3, b.Y + 6);
								if (!grp.Expanded) g.DrawLine(SystemPens.ControlText, b.X + 6, b.Y + 3, b.X + 6, b.Bottom - 3);
							}
						}
					}
					foreach (var c in grp.Items) Paint(g, c);
					break;
				case TabbedControlGroup t:
					ControlPaint.DrawBorder(g, t.FrameBounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
					var sel = t.SelectedTabPage;
					for (int i = 0; i < t.HeaderBounds.Length; i++)
					{
						var h = t.HeaderBounds[i];
						if (h.IsEmpty) continue;
						g.FillRectangle(t.TabPages[i] == sel ? SystemBrushes.Window : SystemBrushes.Control, h);
						ControlPaint.DrawBorder(g, h, SystemColors.ControlDark, ButtonBorderStyle.Solid);
						TextRenderer.DrawText(g, t.TabPages[i].Text, Font, h, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
					}
					foreach (var c in t.TabPages) Paint(g, c);
					break;
			}
		}
	}
}
