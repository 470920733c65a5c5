// Stand-in for DevExpress.XtraBars.Docking (part C): DockManager places its root panels at the sides of
// its form (around the MDI area), a DockPanel shows a caption bar (close button, right-click menu) over
// its ControlContainer and floats as a small tool window. SaveLayoutToXml / RestoreLayoutFromXml keep each panel's visibility, dock, size and float bounds.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars.Internal;

namespace DevExpress.XtraBars.Docking
{
	/// <summary>
	/// DevExpress's DockingStyle also has Top and Fill; this stub has only these four, so DockTo
	/// can dock a panel only to the left, right or bottom, or float it.
	/// </summary>
	public enum DockingStyle { Float, Bottom, Left, Right }
	public enum DockVisibility { Visible, Hidden, AutoHide }

	public class DockPanelEventArgs : EventArgs { }
	public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

	public class DockPanelCancelEventArgs : CancelEventArgs { }
	public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

	public class PopupMenuShowingEventArgs : CancelEventArgs
	{
		public PopupMenuShowingEventArgs(Control control, Point point) { Control = control; Point = point; }
		public Control Control { get; }
		public Point Point { get; }
	}
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class ControlContainer : Panel { }

	public class DockPanelCollection : OwnedCollection<DockPanel> { }

	public class DockPanel : Control
	{
		const int BarHeight = 20;
		readonly Panel bar = new Panel { BackColor = Color.FromArgb(214, 219, 233) };
		readonly Label caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
		readonly Label close = new Label { Text = "×", TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 10f), Cursor = Cursors.Hand };
		DockingStyle dock = DockingStyle.Left, savedDock = DockingStyle.Left;
		DockVisibility visibility = DockVisibility.Visible;
		Size floatSize = new Size(250, 300); Point? floatLocation; Form floatForm;
		public DockPanel()
		{
			close.Click += (s, e) => Close();
			bar.Controls.Add(caption);
			bar.Controls.Add(close);
			bar.MouseUp += OnBarMouseUp;
			caption.MouseUp += OnBarMouseUp;
			Controls.Add(bar);
		}
		public DockManager DockManager { get; internal set; }
		public Guid ID { get; set; }
		public Size OriginalSize { get; set; }
		// A panel inside another one is one of its tabs.
		public bool IsTab => Parent is DockPanel;
		public ControlContainer ControlContainer
		{
			get
			{
				var c = Controls.OfType<ControlContainer>().FirstOrDefault();
				if (c == null) Controls.Add(c = new ControlContainer());
				return c;
			}
		}
		public Form FloatForm => floatForm;
		public Size FloatSize { get => floatForm?.Size ?? floatSize; set { floatSize = value; if (floatForm != null) floatForm.Size = value; } }
		public Point FloatLocation { get => floatForm?.Location ?? floatLocation ?? Point.Empty; set { floatLocation = value; if (floatForm != null) floatForm.Location = value; } }
		// The side the panel goes back to when shown again after being hidden.
		public DockingStyle SavedDock { get => savedDock; set => savedDock = value; }
		public new DockingStyle Dock { get => dock; set => DockTo(value); }
		public DockVisibility Visibility
		{
			get => visibility;
			set
			{
				if (value == visibility) return;
				if (value == DockVisibility.Hidden) savedDock = dock;
				bool wasHidden = visibility == DockVisibility.Hidden;
				visibility = value;
				if (wasHidden && savedDock != dock) DockTo(savedDock); else Apply();
			}
		}
		public event DockPanelEventHandler ClosedPanel;
		public event DockPanelCancelEventHandler ClosingPanel;
		public new void Show() => Visibility = DockVisibility.Visible;
		public void Close()
		{
			var e = new DockPanelCancelEventArgs();
			ClosingPanel?.Invoke(this, e);
			if (e.Cancel) return;
			Visibility = DockVisibility.Hidden;
			ClosedPanel?.Invoke(this, new DockPanelEventArgs());
		}

		public void DockTo(DockingStyle style)
		{
			dock = style;
			if (style == DockingStyle.Float)
			{
				if (floatForm == null)
				{
					floatForm = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = floatSize, Text = Text };
					floatForm.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Close(); } };
					var owner = DockManager?.Form?.FindForm();
					var at = floatLocation ?? (owner != null ? new Point(owner.Left + (owner.Width - floatSize.Width) / 2, owner.Top + (owner.Height - floatSize.Height) / 2) : new Point(100, 100));
					floatForm.Location = at;
				}
				Parent = floatForm;
				base.Dock = DockStyle.Fill;
			}
			else
			{
				floatForm?.Hide();
				var host = DockManager?.Form;
				if (host != null) Parent = host;
				base.Dock = style == DockingStyle.Bottom ? DockStyle.Bottom : style == DockingStyle.Right ? DockStyle.Right : DockStyle.Left;
				DockManager?.Arrange();
			}
			Apply();
		}

		// Shows or hides the panel where it is (docked or floating).
		internal void Apply()
		{
			// Here AutoHide counts as shown, so an auto-hidden panel stays fully open. DevExpress
			// instead collapses it to a tab at the edge of the form.
			bool show = visibility != DockVisibility.Hidden;
			if (dock == DockingStyle.Float && floatForm != null)
			{
				base.Visible = true;
				var owner = DockManager?.Form?.FindForm();
				if (show && (DockManager == null || owner != null && owner.Visible)) { if (!floatForm.Visible) { if (owner != null) floatForm.Owner = owner; floatForm.Show(); } }
				else if (!show) floatForm.Hide();
			}
			else base.Visible = show;
			PerformLayout();
		}

		void OnBarMouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right) return;
			var args = new PopupMenuShowingEventArgs(this, MousePosition);
			DockManager?.RaisePopupMenuShowing(args);
			if (args.Cancel) return;
			var menu = new ContextMenuStrip();
			menu.Items.Add("Float", null, (s, a) => DockTo(DockingStyle.Float));
			menu.Items.Add("Close", null, (s, a) => Close());
			menu.Show(MousePosition);
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); caption.Text = Text; if (floatForm != null) floatForm.Text = Text; }

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			var r = new Rectangle(0, 0, Width, Height);
			bool showBar = dock != DockingStyle.Float;
			bar.Visible = showBar;
			if (showBar)
			{
				bar.Bounds = new Rectangle(0, 0, r.Width, BarHeight);
				close.Bounds = new Rectangle(r.Width - BarHeight, 0, BarHeight, BarHeight);
				caption.Bounds = new Rectangle(4, 0, Math.Max(0, r.Width - BarHeight - 4), BarHeight);
				r = new Rectangle(0, BarHeight, r.Width, Math.Max(0, r.Height - BarHeight));
			}
			ControlContainer.Bounds = r;
		}
	}

	public class DockManager : Component, ISupportInitialize
	{
		ContainerControl form; int updateCount;
		public DockManager()
		{
			RootPanels = new DockPanelCollection { Attached = Attach, Detached = p => p.DockManager = null };
		}
		public DockManager(IContainer container) : this() { container?.Add(this); }
		public DockPanelCollection RootPanels { get; }
		/// <summary>
		/// Nothing in this stub reads this list, so Arrange never uses it. In DevExpress it names
		/// controls kept above the docked panels.
		/// </summary>
		public StringCollection TopZIndexControls { get; } = new StringCollection();
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public ContainerControl Form
		{
			get => form;
			set
			{
				if (form != null) form.VisibleChanged -= OnFormVisibleChanged;
				form = value;
				if (form != null) form.VisibleChanged += OnFormVisibleChanged;
				foreach (var p in RootPanels) Attach(p);
			}
		}
		void OnFormVisibleChanged(object sender, EventArgs e) { foreach (var p in RootPanels) p.Apply(); }
		void Attach(DockPanel panel)
		{
			panel.DockManager = this;
			if (form != null) panel.DockTo(panel.Dock);
		}
		internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) => PopupMenuShowing?.Invoke(this, e);

		// Docked panels inside the controls docked before them (the ribbon), and the MDI area / fill control last.
		internal void Arrange()
		{
			if (form == null) return;
			foreach (var p in RootPanels) if (p.Parent == form && p.Dock != DockingStyle.Float) p.BringToFront();
			foreach (Control c in form.Controls.Cast<Control>().ToList())
				if (c is Docking2010.Views.Tabbed.DocumentTabStrip) c.BringToFront();
			foreach (Control c in form.Controls.Cast<Control>().ToList())
				if (c.Dock == DockStyle.Fill) c.BringToFront();
		}

		public void BeginUpdate() { if (updateCount++ == 0) form?.SuspendLayout(); }
		public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) form?.ResumeLayout(true); }
		public void ForceInitialize() { foreach (var p in RootPanels) Attach(p); Arrange(); }
		public void BeginInit() => BeginUpdate();
		public void EndInit() { EndUpdate(); Arrange(); }

		/// <summary>
		/// Writes this stub's own DockLayout XML, with one Panel element per root panel and
		/// integers in invariant culture. That is not DevExpress's layout format, so layout files
		/// from the two cannot be exchanged, and RestoreLayoutFromXml throws on any other root
		/// element.
		/// </summary>
		public void SaveLayoutToXml(string path)
		{
			var doc = new XmlDocument();
			var root = doc.AppendChild(doc.CreateElement("DockLayout"));
			foreach (var p in RootPanels)
			{
				var e = (XmlElement)root.AppendChild(doc.CreateElement("Panel"));
				e.SetAttribute("Name", p.Name);
				e.SetAttribute("Visibility", p.Visibility.ToString());
				e.SetAttribute("Dock", p.Dock.ToString());
				e.SetAttribute("SavedDock", p.SavedDock.ToString());
				e.SetAttribute("Width", Num(p.Width)); e.SetAttribute("Height", Num(p.Height));
				e.SetAttribute("FloatX", Num(p.FloatLocation.X)); e.SetAttribute("FloatY", Num(p.FloatLocation.Y));
				e.SetAttribute("FloatWidth", Num(p.FloatSize.Width)); e.SetAttribute("FloatHeight", Num(p.FloatSize.Height));
			}
			doc.Save(path);
		}
		static string Num(int v) => v.ToString(CultureInfo.InvariantCulture);

		// Panels are matched by Name; a file that is not such a layout throws (the caller deletes it).
		public void RestoreLayoutFromXml(string path)
		{
			var doc = new XmlDocument { XmlResolver = null };
			doc.Load(path);
			if (doc.DocumentElement?.Name != "DockLayout") throw new XmlException("Not a dock layout: " + path);
			var panels = RootPanels.Where(p => !string.IsNullOrEmpty(p.Name)).GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
			BeginUpdate();
			try
			{
				foreach (XmlElement e in doc.DocumentElement.SelectNodes("Panel"))
				{
					if (!panels.TryGetValue(e.GetAttribute("Name"), out var p)) continue;
					int I(string n) => int.Parse(e.GetAttribute(n), CultureInfo.InvariantCulture);
					var dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), e.GetAttribute("Dock"));
					var visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), e.GetAttribute("Visibility"));
					p.FloatSize = new Size(I("FloatWidth"), I("FloatHeight"));
					p.FloatLocation = new Point(I("FloatX"), I("FloatY"));
					p.Size = new Size(I("Width"), I("Height")); p.DockTo(dock);
					p.SavedDock = dock;
					p.Visibility = visibility;
					p.SavedDock = (DockingStyle)Enum.Parse(typeof(DockingStyle), e.GetAttribute("SavedDock"));
				}
			}
			finally { EndUpdate(); }
			Arrange();
		}
	}
}
