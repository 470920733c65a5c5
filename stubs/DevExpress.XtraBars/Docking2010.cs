// Stand-in for DevExpress.XtraBars.Docking2010 (part C): a DocumentManager whose TabbedView hosts the
// MDI children of its MdiParent as tabs (each child fills the MDI area; a tab activates it). A child
// joining the view raises BeginDocking (cancel leaves it a plain MDI window); a tab's right-click menu
// is offered to PopupMenuShowing first, and its Float entry raises BeginFloating / EndFloating and
// turns the document into a movable window over the MDI area. Closing the last child raises MdiChildActivate.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Internal;

namespace DevExpress.XtraBars.Docking2010
{
	public enum ButtonStyle { CheckButton }

	public class DocumentManager : Component, ISupportInitialize
	{
		Form mdiParent; BaseView view;
		public DocumentManager(IContainer container) { container?.Add(this); }
		public OwnedCollection<BaseView> ViewCollection { get; } = new OwnedCollection<BaseView>();
		public Form MdiParent { get => mdiParent; set { view?.Detach(); mdiParent = value; Attach(); } }
		public BaseView View { get => view; set { view?.Detach(); view = value; Attach(); } }
		void Attach() { if (mdiParent != null && view != null) view.Attach(mdiParent); }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public class BaseDocument
	{
		internal BaseDocument(Form form) { Form = form; }
		public Form Form { get; }
		/// <summary>
		/// Caption only mirrors the form's text and cannot be set in this stub, unlike DevExpress,
		/// where a document's Caption is settable.
		/// </summary>
		public string Caption => Form.Text;
	}

	public class DocumentEventArgs : EventArgs { }
	public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

	public class DocumentCancelEventArgs : CancelEventArgs
	{
		public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
		public BaseDocument Document { get; }
	}
	public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

	public class PopupMenuShowingEventArgs : CancelEventArgs
	{
		public PopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }
		public DXPopupMenu Menu { get; }
	}
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public abstract class BaseView : Component, ISupportInitialize
	{
		internal readonly List<BaseDocument> Docs = new List<BaseDocument>();
		public event DocumentCancelEventHandler BeginDocking;
		public event DocumentCancelEventHandler BeginFloating;
		public event DocumentEventHandler EndFloating;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		internal bool RaiseBeginDocking(BaseDocument d) { var e = new DocumentCancelEventArgs(d); BeginDocking?.Invoke(this, e); return !e.Cancel; }
		internal bool RaiseBeginFloating(BaseDocument d) { var e = new DocumentCancelEventArgs(d); BeginFloating?.Invoke(this, e); return !e.Cancel; }
		internal void RaiseEndFloating() => EndFloating?.Invoke(this, new DocumentEventArgs());
		internal bool RaisePopupMenuShowing(PopupMenuShowingEventArgs e) { PopupMenuShowing?.Invoke(this, e); return !e.Cancel; }
		internal abstract void Attach(Form mdiParent);
		internal abstract void Detach();
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public class TabbedView : BaseView
	{
		Form parent; MdiClient client; DocumentTabStrip strip;
		public TabbedView(IContainer container) { container?.Add(this); }

		internal override void Attach(Form mdiParent)
		{
			Detach();
			parent = mdiParent;
			if (!parent.IsMdiContainer) parent.IsMdiContainer = true;
			client = parent.Controls.OfType<MdiClient>().First();
			strip = new DocumentTabStrip(this) { Dock = DockStyle.Top };
			parent.Controls.Add(strip);
			strip.BringToFront();
			client.BringToFront();
			client.ControlAdded += OnChildAdded;
			client.ControlRemoved += OnChildRemoved;
			parent.MdiChildActivate += OnActivate;
			foreach (var f in parent.MdiChildren) Add(f);
		}

		internal override void Detach()
		{
			if (parent == null) return;
			client.ControlAdded -= OnChildAdded;
			client.ControlRemoved -= OnChildRemoved;
			parent.MdiChildActivate -= OnActivate;
			strip.Dispose();
			Docs.Clear();
			parent = null;
		}

		void OnChildAdded(object sender, ControlEventArgs e) { if (e.Control is Form f) Add(f); }
		void OnChildRemoved(object sender, ControlEventArgs e)
		{
			Docs.RemoveAll(d => d.Form == e.Control); strip.Invalidate();
			// As on Windows, closing the last child raises the parent's MdiChildActivate with no active child (Mono raises none).
			if (e.Control is Form && parent.MdiChildren.Length == 0)
				typeof(Form).GetMethod("OnMdiChildActivate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(parent, new object[] { EventArgs.Empty });
		}
		void OnActivate(object sender, EventArgs e) => strip.Invalidate();

		void Add(Form form)
		{
			if (Docs.Any(d => d.Form == form)) return;
			var doc = new BaseDocument(form);
			if (!RaiseBeginDocking(doc)) return;
			Docs.Add(doc);
			form.FormBorderStyle = FormBorderStyle.None;
			form.Dock = DockStyle.Fill;
			form.TextChanged += (s, e) => strip.Invalidate();
			strip.Invalidate();
		}

		internal BaseDocument Active => Docs.FirstOrDefault(d => d.Form == parent?.ActiveMdiChild);

		internal void Activate(BaseDocument doc) { doc.Form.BringToFront(); doc.Form.Activate(); strip.Invalidate(); }

		internal void Float(BaseDocument doc)
		{
			if (!RaiseBeginFloating(doc)) return;
			Docs.Remove(doc);
			// The form stays an MDI child (Mono's MDI manager fails on a child taken out of it), as a movable window.
			var form = doc.Form;
			var size = client.ClientSize;
			form.Dock = DockStyle.None;
			form.FormBorderStyle = FormBorderStyle.Sizable;
			form.Bounds = new Rectangle(20, 20, Math.Max(300, size.Width / 2), Math.Max(200, size.Height / 2));
			form.BringToFront();
			strip.Invalidate();
			RaiseEndFloating();
		}

		internal void ShowMenu(BaseDocument doc, Point screen)
		{
			var menu = new DXPopupMenu();
			menu.Items.Add(new DXMenuItem("Close", (s, e) => doc.Form.Close()));
			menu.Items.Add(new DXMenuItem("Close All But This", (s, e) => { foreach (var d in Docs.Where(d => d != doc).ToList()) d.Form.Close(); }));
			menu.Items.Add(new DXMenuItem("Float", (s, e) => Float(doc)));
			if (!RaisePopupMenuShowing(new PopupMenuShowingEventArgs(menu))) return;
			var cms = new ContextMenuStrip();
			foreach (var item in menu.Items.Where(i => i.Visible)) cms.Items.Add(item.Caption, null, (s, e) => item.PerformClick());
			cms.Show(screen);
		}
	}

	// The row of document tabs above the MDI area.
	internal class DocumentTabStrip : Control
	{
		readonly TabbedView view;
		public DocumentTabStrip(TabbedView view)
		{
			this.view = view;
			Height = 24;
			BackColor = Color.FromArgb(214, 219, 233);
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}
		IEnumerable<(BaseDocument doc, Rectangle bounds)> Tabs()
		{
			int x = 2;
			foreach (var d in view.Docs)
			{
				int w = TextRenderer.MeasureText(d.Caption, Font).Width + 20;
				yield return (d, new Rectangle(x, 3, w, Height - 3));
				x += w + 2;
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var active = view.Active;
			foreach (var (doc, r) in Tabs())
			{
				e.Graphics.FillRectangle(doc == active ? Brushes.White : Brushes.Gainsboro, r);
				e.Graphics.DrawRectangle(Pens.Silver, r.X, r.Y, r.Width - 1, r.Height);
				TextRenderer.DrawText(e.Graphics, doc.Caption, Font, r, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			foreach (var (doc, r) in Tabs().ToList())
			{
				if (!r.Contains(e.Location)) continue;
				if (e.Button == MouseButtons.Right) view.ShowMenu(doc, PointToScreen(e.Location));
				else view.Activate(doc);
				return;
			}
		}
	}
}
