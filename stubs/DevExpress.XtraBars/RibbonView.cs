// Stand-in for the ribbon's display (part C): page tabs with the application button and the quick
// access toolbar, the selected page's groups with their items as buttons (check items and check-style
// buttons shown pressed, disabled items greyed, hidden ones left out, edit items hosting their editor),
// the right-click customization menu, item shortcuts, and the status bar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
	internal enum ItemLook { Large, Small, IconOnly }

	// What the item controls of one ribbon or status bar share: editors kept across rebuilds, tooltips, callbacks.
	internal class ItemHost
	{
		public Action Relayout; public Action<BarItemLink> RightClick; public Func<BarManager> Manager;
		public Color Back = Color.WhiteSmoke;
		public readonly ToolTip Tips = new ToolTip();
		readonly Dictionary<BarItemLink, BaseEdit> editors = new Dictionary<BarItemLink, BaseEdit>();
		readonly HashSet<BarItemLink> used = new HashSet<BarItemLink>();
		public void BeginBuild() { foreach (var ed in editors.Values) ed.Parent = null; used.Clear(); }
		public void EndBuild()
		{
			foreach (var k in editors.Keys.Where(k => !used.Contains(k)).ToList()) { editors[k].Dispose(); editors.Remove(k); }
		}
		public BaseEdit Editor(BarItemLink link, BarEditItem item)
		{
			used.Add(link);
			if (editors.TryGetValue(link, out var ed)) return ed;
			ed = item.CreateEditor();
			void Activate() { var m = Manager?.Invoke(); if (m != null) m.ActiveEditor = ed; }
			ed.Enter += (s, e) => Activate();
			ed.MouseDown += (s, e) => Activate();
			foreach (Control c in ed.Controls) { c.GotFocus += (s, e) => Activate(); c.MouseDown += (s, e) => Activate(); }
			return editors[link] = ed;
		}
		public Image Glyph(BarItem item, bool large)
		{
			return (large ? item.LargeGlyph : null) ?? item.Glyph;
		}

		// Makes the control for one link; the control follows the item's state until it is disposed.
		public Control Create(BarItemLink link, ItemLook look)
		{
			var item = link.Item;
			Control c;
			Action update;
			if (item is BarEditItem edit)
			{
				var panel = new Panel { BackColor = Back };
				int x = 0;
				if (look != ItemLook.IconOnly && item.Caption.Length > 0)
				{
					var label = new Label { Text = item.Caption, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Location = new Point(0, 0) };
					label.Size = new Size(TextRenderer.MeasureText(item.Caption, label.Font).Width + 6, 22);
					panel.Controls.Add(label);
					x = label.Width;
				}
				Control ed = edit.Edit != null ? Editor(link, edit) : (Control)new Label { Text = Convert.ToString(edit.EditValue), TextAlign = ContentAlignment.MiddleLeft };
				ed.Bounds = new Rectangle(x, 1, edit.EditWidth, 20);
				panel.Controls.Add(ed);
				panel.Size = new Size(x + edit.EditWidth + 2, 22);
				c = panel;
				update = () => panel.Enabled = item.Enabled;
			}
			else if (item is BarStaticItem)
			{
				var label = new Label { Text = item.Caption, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = Back };
				label.Size = new Size(TextRenderer.MeasureText(item.Caption, label.Font).Width + 8, 22);
				c = label;
				update = () => label.Enabled = item.Enabled;
			}
			else
			{
				var button = ItemButton(link, look);
				c = button;
				update = () =>
				{
					bool on = item is BarCheckItem ci ? ci.Checked : item is BarButtonItem bi && bi.Down;
					button.Enabled = item.Enabled;
					button.BackColor = on ? Color.FromArgb(255, 214, 130) : Back;
					button.FlatAppearance.BorderSize = on ? 1 : 0;
				};
				if (item is BarButtonItem b && b.DropDownControl != null && b.ButtonStyle != BarButtonStyle.Default)
				{
					var arrow = new Label { Text = "▾", TextAlign = ContentAlignment.MiddleCenter, BackColor = Back, Cursor = Cursors.Hand, Bounds = new Rectangle(button.Width, 0, 14, button.Height) };
					arrow.Click += (s, e) => b.DropDownControl.ShowPopup(arrow.PointToScreen(new Point(0, arrow.Height)));
					var split = new Panel { Size = new Size(button.Width + 14, button.Height), BackColor = Back };
					split.Controls.Add(button);
					split.Controls.Add(arrow);
					split.Enabled = item.Enabled;
					var inner = update;
					update = () => { inner(); split.Enabled = item.Enabled; };
					c = split;
				}
			}
			Action<bool> changed = layout => { if (layout) Relayout(); else update(); };
			item.Changed += changed;
			c.Disposed += (s, e) => item.Changed -= changed;
			if (!(c is Button)) c.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) RightClick?.Invoke(link); };
			if (item.Hint.Length > 0) Tips.SetToolTip(c is Panel p && p.Controls.Count > 0 ? p.Controls[0] : c, item.Hint);
			update();
			return c;
		}

		Button ItemButton(BarItemLink link, ItemLook look)
		{
			var item = link.Item;
			bool large = look == ItemLook.Large;
			var image = Glyph(item, large);
			bool menu = item is BarSubItem;
			string text = look == ItemLook.IconOnly && image != null ? "" : item.Caption + (menu ? " ▾" : "");
			var button = new Button { Text = text, Image = image, FlatStyle = FlatStyle.Flat, BackColor = Back, TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText };
			button.FlatAppearance.BorderSize = 0;
			int tw = text.Length > 0 ? TextRenderer.MeasureText(text, button.Font).Width : 0;
			int iw = image?.Width ?? 0;
			button.Size = large ? new Size(Math.Max(44, Math.Max(tw, iw) + 12), 66) : new Size(tw + iw + (iw > 0 && tw > 0 ? 4 : 0) + 14, 22);
			button.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) RightClick?.Invoke(link); };
			int lastClick = 0;
			button.Click += (s, e) =>
			{
				// A second click within the double-click time is also the item's double-click.
				int now = Environment.TickCount;
				bool twice = now - lastClick <= SystemInformation.DoubleClickTime;
				lastClick = twice ? 0 : now;
				if (twice) item.OnDoubleClick(link);
				if (item is BarSubItem sub) BarMenus.Build(sub.ItemLinks).Show(button, new Point(0, button.Height));
				else item.OnClick(link);
			};
			return button;
		}
	}
}

namespace DevExpress.XtraBars.Ribbon
{
	partial class RibbonControl
	{
		internal const int HeaderHeight = 26;
		const int RowHeight = 22, Rows = 3;
		static readonly Color HeaderColor = Color.FromArgb(43, 87, 154), BodyColor = Color.FromArgb(245, 246, 247);
		ItemHost host;
		bool posted, built;
		PopupMenu customizationMenu; BarButtonItem qatToggleItem, qatPlaceItem; BarItemLink customizationLink;
		Form keyForm;

		void InitView()
		{
			BackColor = BodyColor;
			host = new ItemHost { Relayout = LayoutChanged, RightClick = link => OnRightClick(link, false), Manager = () => Manager, Back = BodyColor };
		}

		// Shows the model again (once per message loop turn however many changes come).
		internal void LayoutChanged()
		{
			if (initCount > 0 || !IsHandleCreated || IsDisposed) { built = false; return; }
			if (posted) return;
			posted = true;
			BeginInvoke((Action)Rebuild);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			HookForm();
			if (!built) Rebuild();
		}
		protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (IsHandleCreated) HookForm(); }

		void Rebuild()
		{
			posted = false;
			if (IsDisposed) return;
			built = true;
			SuspendLayout();
			host.BeginBuild();
			var old = Controls.Cast<Control>().ToList();
			Controls.Clear();
			foreach (var c in old) c.Dispose();
			var selected = SelectedPage;
			var header = new Panel { Bounds = new Rectangle(0, 0, Width, HeaderHeight), BackColor = HeaderColor, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
			header.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) OnRightClick(null, false); };
			Controls.Add(header);
			var app = new Button { Text = ApplicationButtonText, FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(25, 60, 120), ForeColor = Color.White, Bounds = new Rectangle(2, 2, 56, 22) };
			app.Click += (s, e) => ShowApplicationButtonContentControl();
			header.Controls.Add(app);
			int x = 62;
			if (toolbarLocation == RibbonQuickAccessToolbarLocation.Default || toolbarLocation == RibbonQuickAccessToolbarLocation.Above)
				x = AddRow(header, QuickToolbarItemLinks, x, 2) + 8;
			foreach (var page in Pages)
			{
				if (!page.Visible) continue;
				var tab = new Button { Text = page.Text, FlatStyle = FlatStyle.Flat, BackColor = page == selected ? BodyColor : HeaderColor, ForeColor = page == selected ? Color.Black : Color.White };
				tab.FlatAppearance.BorderSize = 0;
				tab.Bounds = new Rectangle(x, 3, TextRenderer.MeasureText(page.Text, tab.Font).Width + 18, HeaderHeight - 3);
				tab.Click += (s, e) => SelectedPage = page;
				tab.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) OnRightClick(null, false); };
				header.Controls.Add(tab);
				x = tab.Right + 2;
			}
			bool captions = drawGroupCaptions != DefaultBoolean.False;
			int bodyHeight = Rows * RowHeight + 6 + (captions ? 16 : 0);
			var body = new Panel { Bounds = new Rectangle(0, HeaderHeight, Width, bodyHeight), BackColor = BodyColor, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
			Controls.Add(body);
			int gx = 2;
			if (selected != null)
				foreach (var group in selected.Groups)
					if (group.Visible) gx = AddGroup(body, group, gx, captions);
			int height = HeaderHeight + bodyHeight;
			if (toolbarLocation == RibbonQuickAccessToolbarLocation.Below)
			{
				var strip = new Panel { Bounds = new Rectangle(0, height, Width, 26), BackColor = BodyColor, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
				AddRow(strip, QuickToolbarItemLinks, 2, 2);
				Controls.Add(strip);
				height += 26;
			}
			host.EndBuild();
			Height = height;
			ResumeLayout();
		}

		int AddRow(Control parent, BarItemLinkCollection links, int x, int y)
		{
			foreach (var link in links)
			{
				if (!link.IsShown) continue;
				var c = host.Create(link, ItemLook.IconOnly);
				c.Location = new Point(x, y);
				parent.Controls.Add(c);
				x = c.Right + 2;
			}
			return x;
		}

		bool IsLarge(BarItem item)
		{
			if (item is BarEditItem || item is BarStaticItem) return false;
			var style = item.RibbonStyle;
			if (style == RibbonItemStyles.Default) return host.Glyph(item, true) != null && host.Glyph(item, true) != host.Glyph(item, false);
			return (style & RibbonItemStyles.Large) != 0;
		}

		int AddGroup(Control body, RibbonPageGroup group, int x, bool captions)
		{
			int full = Rows * RowHeight;
			var panel = new Panel { Location = new Point(x, 2), Height = full + (captions ? 16 : 0), Enabled = group.Enabled, BackColor = BodyColor };
			panel.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) OnRightClick(null, true); };
			int cx = 2, row = 0, colWidth = 0;
			foreach (var link in group.ItemLinks)
			{
				if (!link.IsShown) continue;
				bool large = IsLarge(link.Item);
				bool icon = !large && link.Item.RibbonStyle == RibbonItemStyles.SmallWithoutText;
				var c = host.Create(link, large ? ItemLook.Large : icon ? ItemLook.IconOnly : ItemLook.Small);
				if (large || row == Rows || (link.BeginGroup && row > 0)) { if (row > 0) cx += colWidth + 2; row = 0; colWidth = 0; }
				if (large) { c.Bounds = new Rectangle(cx, 0, c.Width, full); cx += c.Width + 2; }
				else { c.Location = new Point(cx, row++ * RowHeight); colWidth = Math.Max(colWidth, c.Width); }
				panel.Controls.Add(c);
			}
			if (row > 0) cx += colWidth + 2;
			int width = cx + 2;
			if (captions)
			{
				var label = new Label { Text = group.Text, ForeColor = Color.DimGray, TextAlign = ContentAlignment.MiddleCenter, AutoSize = false };
				width = Math.Max(width, TextRenderer.MeasureText(group.Text, label.Font).Width + 10);
				label.Bounds = new Rectangle(0, full, width, 16);
				label.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) OnRightClick(null, true); };
				panel.Controls.Add(label);
			}
			panel.Width = width;
			panel.Paint += (s, e) => e.Graphics.DrawLine(Pens.Silver, width - 1, 2, width - 1, panel.Height - 2);
			body.Controls.Add(panel);
			return x + width + 2;
		}

		// A right click on the ribbon: the customization menu (its first links: add/remove the item to/from
		// the quick access toolbar, move the toolbar), after the ShowCustomizationMenu handlers changed it.
		void OnRightClick(BarItemLink link, bool inGroup)
		{
			if (customizationMenu == null)
			{
				customizationMenu = new PopupMenu { Ribbon = this };
				qatToggleItem = new BarButtonItem { Name = "qatToggle" };
				qatToggleItem.ItemClick += (s, e) =>
				{
					var item = customizationLink?.Item;
					if (item == null) return;
					if (customizationLink.Links == QuickToolbarItemLinks) QuickToolbarItemLinks.Remove(item);
					else { QuickToolbarItemLinks.Remove(item); QuickToolbarItemLinks.Add(item); }
				};
				qatPlaceItem = new BarButtonItem { Name = "qatPlace" };
				qatPlaceItem.ItemClick += (s, e) => ToolbarLocation = toolbarLocation == RibbonQuickAccessToolbarLocation.Below ? RibbonQuickAccessToolbarLocation.Above : RibbonQuickAccessToolbarLocation.Below;
				customizationMenu.AddItems(new BarItem[] { qatToggleItem, qatPlaceItem });
			}
			bool inToolbar = link != null && link.Links == QuickToolbarItemLinks;
			customizationLink = link;
			qatToggleItem.Caption = inToolbar ? "Remove from Quick Access Toolbar" : "Add to Quick Access Toolbar";
			qatToggleItem.Enabled = link != null;
			qatPlaceItem.Caption = toolbarLocation == RibbonQuickAccessToolbarLocation.Below ? "Show Quick Access Toolbar Above the Ribbon" : "Show Quick Access Toolbar Below the Ribbon";
			var hit = new RibbonHitInfo { HitPoint = PointToClient(MousePosition), InItem = link != null, InToolbar = inToolbar, InPageGroup = inGroup || link?.Links is RibbonPageGroupItemLinkCollection };
			RaiseShowCustomizationMenu(new RibbonCustomizationMenuEventArgs(customizationMenu, link, hit));
			customizationMenu.ShowPopup(MousePosition);
		}

		// Item shortcuts work on the whole form, as the suite's bar manager makes them.
		void HookForm()
		{
			var form = FindForm();
			if (form == keyForm) return;
			if (keyForm != null) keyForm.KeyDown -= OnFormKeyDown;
			keyForm = form;
			if (form == null) return;
			form.KeyPreview = true;
			form.KeyDown += OnFormKeyDown;
		}

		void OnFormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Handled || e.KeyData == Keys.None) return;
			foreach (var item in Items)
			{
				var s = item.ItemShortcut;
				// Only one-key shortcuts fire here; a shortcut with a SecondKey set is always
				// skipped, though a DevExpress BarShortcut can name a two-key sequence.
				if (s.IsExist && s.SecondKey == Keys.None && s.Key == e.KeyData && item.Enabled && item.IsShown)
				{
					e.Handled = true;
					item.OnClick(null);
					return;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && keyForm != null) keyForm.KeyDown -= OnFormKeyDown;
			base.Dispose(disposing);
		}
	}

	public class RibbonStatusBar : Control
	{
		readonly ItemHost host;
		bool posted;
		public RibbonStatusBar()
		{
			Dock = DockStyle.Bottom;
			Height = 24;
			BackColor = Color.FromArgb(230, 232, 236);
			host = new ItemHost { Relayout = Changed, Manager = () => Ribbon?.Manager, Back = BackColor };
			ItemLinks.Notify = Changed;
		}
		public RibbonControl Ribbon { get; set; }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		void Changed()
		{
			if (!IsHandleCreated || posted) return;
			posted = true;
			BeginInvoke((Action)Rebuild);
		}
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
		void Rebuild()
		{
			posted = false;
			if (IsDisposed) return;
			host.BeginBuild();
			var old = Controls.Cast<Control>().ToList();
			Controls.Clear();
			foreach (var c in old) c.Dispose();
			int x = 2;
			// Every shown link is placed left to right in list order, whereas the DevExpress
			// status bar can also place links at its right end.
			foreach (var link in ItemLinks)
			{
				if (!link.IsShown) continue;
				var c = host.Create(link, ItemLook.Small);
				c.Location = new Point(x, 1);
				Controls.Add(c);
				x = c.Right + 4;
			}
			host.EndBuild();
		}
	}
}
