// Stand-in for the ribbon galleries (part C): GalleryControl draws its groups of image items in rows
// (with a vertical scroll bar), checks items on click (Ctrl adds in multiple mode), raises ItemClick and
// CustomDrawItemImage, and answers hit tests; GalleryControlGalleryViewInfo gives the same layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Internal;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.Utils.Drawing
{
	public class GraphicsCache
	{
		public GraphicsCache(Graphics graphics) { Graphics = graphics; }
		public Graphics Graphics { get; }
	}
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
	public enum CheckDrawMode { OnlyImage }
	public enum ItemCheckMode { None, Multiple }

	public class BaseGallery : Component
	{
		public BaseGallery()
		{
			Groups = new GalleryItemGroupCollection { Attached = g => g.Gallery = this, Detached = g => { if (g.Gallery == this) g.Gallery = null; }, Changed = Invalidate };
		}
		public GalleryItemGroupCollection Groups { get; }
		public Size ImageSize { get; set; } = new Size(64, 64);
		public bool ShowItemText { get; set; }
		public ItemCheckMode ItemCheckMode { get; set; }
		public CheckDrawMode CheckDrawMode { get; set; }
		public ImageLayoutMode ItemImageLayout { get; set; }
		public event GalleryItemClickEventHandler ItemClick;
		public event GalleryItemCustomDrawEventHandler CustomDrawItemImage;
		public List<GalleryItem> GetCheckedItems() => Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList();
		public virtual void Invalidate() { }
		internal void RaiseItemClick(GalleryItem item) => ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
		internal void RaiseCustomDrawItemImage(GalleryItemCustomDrawEventArgs e) => CustomDrawItemImage?.Invoke(this, e);
	}

	public class StandaloneGallery : BaseGallery
	{
		public int ScrollYPosition { get; internal set; }
	}
}

namespace DevExpress.XtraBars.Ribbon
{
	public class GalleryItem : Component
	{
		string caption = ""; Image image; bool isChecked;
		public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
		public Image Image { get => image; set { image = value; Changed(); } }
		public object Tag { get; set; }
		public bool Checked { get => isChecked; set { isChecked = value; Changed(); } }
		public GalleryItemGroup GalleryGroup { get; internal set; }
		void Changed() => GalleryGroup?.Gallery?.Invalidate();
	}

	public class GalleryItemGroup : Component
	{
		string caption = "";
		public GalleryItemGroup()
		{
			Items = new GalleryItemCollection { Attached = i => i.GalleryGroup = this, Detached = i => { if (i.GalleryGroup == this) i.GalleryGroup = null; }, Changed = () => Gallery?.Invalidate() };
		}
		public string Caption { get => caption; set { caption = value ?? ""; Gallery?.Invalidate(); } }
		public GalleryItemCollection Items { get; }
		public BaseGallery Gallery { get; internal set; }
	}

	public class GalleryItemCollection : OwnedCollection<GalleryItem> { }
	public class GalleryItemGroupCollection : OwnedCollection<GalleryItemGroup> { }

	public class GalleryItemClickEventArgs : EventArgs
	{
		public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
		public GalleryItem Item { get; }
	}
	public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

	public class GalleryItemCustomDrawEventArgs : EventArgs
	{
		public GalleryItemCustomDrawEventArgs(GraphicsCache cache) { Cache = cache; }
		public GraphicsCache Cache { get; }
	}
	public delegate void GalleryItemCustomDrawEventHandler(object sender, GalleryItemCustomDrawEventArgs e);

	public class GalleryControlGallery : StandaloneGallery
	{
		internal GalleryControl Owner;
		public override void Invalidate() => Owner?.Relayout();
		/// <summary>
		/// The animated argument is ignored: the stub jumps without animation, and only when the
		/// item's cell lies partly outside the control. DevExpress can animate this scroll when
		/// asked.
		/// </summary>
		public void ScrollTo(GalleryItem item, bool animated) => Owner?.ScrollTo(item);
	}

	// The designer's client control; the GalleryControl draws and takes the mouse itself, so it stays hidden.
	public class GalleryControlClient : Control
	{
		public GalleryControl GalleryControl { get; set; }
	}

	public class GalleryDropDown : PopupMenu
	{
		public GalleryDropDown(IContainer container) : base(container) { }
		public string Name { get; set; }
	}

	public class GalleryControl : Control, ISupportInitialize
	{
		internal const int GroupCaptionHeight = 20;
		readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
		int initCount; GalleryItem pressed;
		public GalleryControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
			Gallery = new GalleryControlGallery { Owner = this };
			scroll.ValueChanged += (s, e) => { Gallery.ScrollYPosition = scroll.Value; Invalidate(); };
			Controls.Add(scroll);
		}
		public GalleryControlGallery Gallery { get; }
		public void BeginInit() => initCount++;
		public void EndInit() { if (initCount > 0) initCount--; Relayout(); }

		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is GalleryControlClient) e.Control.Visible = false; }
		protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }

		internal void Relayout()
		{
			if (initCount > 0) return;
			var info = new GalleryControlGalleryViewInfo(Gallery);
			info.CalcViewInfo(new Rectangle(0, 0, Width, Height));
			int overflow = info.ContentHeight - Height;
			scroll.Visible = overflow > 0;
			scroll.Maximum = Math.Max(0, info.ContentHeight);
			scroll.LargeChange = Math.Max(1, Height);
			scroll.SmallChange = Math.Max(1, info.ItemMaxSize.Height / 2);
			if (scroll.Value > Math.Max(0, overflow)) scroll.Value = Math.Max(0, overflow);
			Gallery.ScrollYPosition = scroll.Visible ? scroll.Value : 0;
			Invalidate();
		}

		internal void ScrollTo(GalleryItem item)
		{
			var info = new GalleryControlGalleryViewInfo(Gallery);
			info.CalcViewInfo(ClientRectangle);
			if (!info.Items.TryGetValue(item, out var r)) return;
			int top = r.Top + Gallery.ScrollYPosition;
			if (r.Top < 0 || r.Bottom > Height) scroll.Value = Math.Max(0, Math.Min(top, scroll.Maximum - scroll.LargeChange + 1));
		}

		public RibbonHitInfo CalcHitInfo(Point point)
		{
			var info = new GalleryControlGalleryViewInfo(Gallery);
			info.CalcViewInfo(ClientRectangle);
			var hit = new RibbonHitInfo { HitPoint = point };
			foreach (var g in info.Groups) if (g.Value.Contains(point)) hit.GalleryItemGroup = g.Key;
			foreach (var i in info.Items) if (i.Value.Contains(point)) { hit.GalleryItem = i.Key; hit.GalleryItemGroup = i.Key.GalleryGroup; }
			return hit;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (scroll.Visible) scroll.Value = Math.Max(0, Math.Min(scroll.Value - e.Delta / 2, scroll.Maximum - scroll.LargeChange + 1));
		}

		protected override void OnMouseDown(MouseEventArgs e) { Focus(); pressed = e.Button == MouseButtons.Left ? CalcHitInfo(e.Location).GalleryItem : null; base.OnMouseDown(e); }

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			var item = CalcHitInfo(e.Location).GalleryItem;
			if (item == null || item != pressed) return;
			pressed = null;
			if (Gallery.ItemCheckMode == ItemCheckMode.Multiple)
			{
				if ((ModifierKeys & Keys.Control) != 0) item.Checked = !item.Checked;
				else foreach (var i in Gallery.Groups.SelectMany(g => g.Items)) i.Checked = i == item;
			}
			Gallery.RaiseItemClick(item);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var g = e.Graphics;
			var info = new GalleryControlGalleryViewInfo(Gallery);
			info.CalcViewInfo(ClientRectangle);
			foreach (var group in info.Groups)
			{
				if (group.Key.Caption.Length == 0) continue;
				var r = new Rectangle(0, group.Value.Top, info.RealColsWidth, GroupCaptionHeight);
				g.FillRectangle(Brushes.Gainsboro, r);
				TextRenderer.DrawText(g, group.Key.Caption, Font, r, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			}
			var cache = new GraphicsCache(g);
			foreach (var pair in info.Items)
			{
				var item = pair.Key; var r = pair.Value;
				if (r.Bottom < 0 || r.Top > Height) continue;
				if (item.Checked) { using (var b = new SolidBrush(Color.FromArgb(255, 232, 166))) g.FillRectangle(b, r); g.DrawRectangle(Pens.Orange, r.X, r.Y, r.Width - 1, r.Height - 1); }
				var imageBounds = new Rectangle(r.X + 4, r.Y + 4, Gallery.ImageSize.Width, Gallery.ImageSize.Height);
				// The handler gets only the graphics cache, not the item or its cell. The stub
				// then draws the image whatever the handler did. In DevExpress, the event's
				// arguments also carry the item and its bounds, and a handler can take over the
				// drawing by setting Handled.
				Gallery.RaiseCustomDrawItemImage(new GalleryItemCustomDrawEventArgs(cache));
				if (item.Image != null)
				{
					if (Gallery.ItemImageLayout == ImageLayoutMode.Stretch) g.DrawImage(item.Image, imageBounds);
					else g.DrawImage(item.Image, imageBounds.X + (imageBounds.Width - item.Image.Width) / 2, imageBounds.Y + (imageBounds.Height - item.Image.Height) / 2, item.Image.Width, item.Image.Height);
				}
				if (Gallery.ShowItemText)
					TextRenderer.DrawText(g, item.Caption, Font, new Rectangle(r.X, imageBounds.Bottom + 2, r.Width, r.Bottom - imageBounds.Bottom - 2), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
			}
		}
	}
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
	// The gallery's layout in a client rectangle: group caption rows, then items in rows of equal cells.
	public class GalleryControlGalleryViewInfo
	{
		readonly StandaloneGallery gallery;
		public GalleryControlGalleryViewInfo(StandaloneGallery gallery) { this.gallery = gallery; }
		public Size ItemMaxSize { get; private set; }
		public int RealColsWidth { get; private set; }
		internal int ContentHeight { get; private set; }
		internal readonly Dictionary<GalleryItem, Rectangle> Items = new Dictionary<GalleryItem, Rectangle>();
		internal readonly Dictionary<GalleryItemGroup, Rectangle> Groups = new Dictionary<GalleryItemGroup, Rectangle>();
		public void CalcViewInfo(Rectangle bounds)
		{
			Items.Clear(); Groups.Clear();
			ItemMaxSize = new Size(gallery.ImageSize.Width + 8, gallery.ImageSize.Height + 8 + (gallery.ShowItemText ? 18 : 0));
			int width = bounds.Width - SystemInformation.VerticalScrollBarWidth;
			int cols = Math.Max(1, width / ItemMaxSize.Width);
			RealColsWidth = cols * ItemMaxSize.Width;
			int y = bounds.Top - gallery.ScrollYPosition, top = y;
			foreach (var group in gallery.Groups)
			{
				int start = y;
				if (group.Caption.Length > 0) y += GalleryControl.GroupCaptionHeight;
				for (int i = 0; i < group.Items.Count; i++)
					Items[group.Items[i]] = new Rectangle(bounds.Left + i % cols * ItemMaxSize.Width, y + i / cols * ItemMaxSize.Height, ItemMaxSize.Width, ItemMaxSize.Height);
				y += (group.Items.Count + cols - 1) / cols * ItemMaxSize.Height;
				Groups[group] = new Rectangle(bounds.Left, start, RealColsWidth, y - start);
			}
			ContentHeight = y - top;
		}
	}
}
