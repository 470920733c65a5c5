// Stand-in for DevExpress.Utils.ToolTipController (part A): hints for attached controls, asked for through
// GetActiveObjectInfo and BeforeShow and shown with a Windows Forms ToolTip (text and optional image).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public class ToolTipControlInfo
	{
		public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
		public object Object { get; set; }
		public string Text { get; set; }
		public Image ToolTipImage { get; set; }
	}

	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
	{
		public ToolTipControllerGetActiveObjectInfoEventArgs(Control control) { SelectedControl = control; }
		public Control SelectedControl { get; }
		public ToolTipControlInfo Info { get; set; }
	}

	public class ToolTipControllerShowEventArgs : EventArgs
	{
		public ToolTipControllerShowEventArgs(string toolTip, Image image) { ToolTip = toolTip; ToolTipImage = image; }
		public string ToolTip { get; set; }
		public Image ToolTipImage { get; set; }
		public bool Show { get; set; } = true;
	}

	public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
	public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

	public class ToolTipController : Component
	{
		/// <summary>
		/// Hints are shown through a Windows Forms ToolTip that is drawn by the owner, with the
		/// image above the text; the suite shows them in its own skinned hint window.
		/// </summary>
		readonly ToolTip tip = new ToolTip { OwnerDraw = true };
		readonly Timer timer = new Timer();
		Control control; ToolTipControlInfo pending; ToolTipControllerShowEventArgs shown;
		public ToolTipController(IContainer container)
		{
			container?.Add(this);
			timer.Tick += (s, e) => ShowPending();
			tip.Popup += (s, e) => e.ToolTipSize = HintSize(e.ToolTipSize);
			tip.Draw += DrawHint;
		}
		public int InitialDelay { get; set; } = 500;
		public int ReshowDelay { get; set; } = 100;
		public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
		public event ToolTipControllerBeforeShowEventHandler BeforeShow;
		// Hosts (TreeList.ToolTipController = ...) attach their control; mouse moves over it ask for hints.
		public void Attach(Control c) { c.MouseMove += OnMouseMove; c.MouseLeave += OnMouseLeave; }
		public void Detach(Control c) { c.MouseMove -= OnMouseMove; c.MouseLeave -= OnMouseLeave; HideHint(); }
		void OnMouseLeave(object sender, EventArgs e) => HideHint();
		void OnMouseMove(object sender, MouseEventArgs e)
		{
			var c = (Control)sender;
			var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c);
			GetActiveObjectInfo?.Invoke(this, a);
			if (a.Info == null) { HideHint(); return; }
			if (c == control && pending != null && Equals(pending.Object, a.Info.Object)) return;
			bool reshow = shown != null;
			HideHint();
			control = c; pending = a.Info;
			timer.Interval = Math.Max(1, reshow ? ReshowDelay : InitialDelay);
			timer.Start();
		}
		void ShowPending()
		{
			timer.Stop();
			if (control == null || pending == null || control.IsDisposed) return;
			var a = new ToolTipControllerShowEventArgs(pending.Text, pending.ToolTipImage);
			BeforeShow?.Invoke(this, a);
			if (!a.Show || (string.IsNullOrEmpty(a.ToolTip) && a.ToolTipImage == null)) return;
			shown = a;
			var p = control.PointToClient(Control.MousePosition);
			tip.Show(string.IsNullOrEmpty(a.ToolTip) ? " " : a.ToolTip, control, p.X + 12, p.Y + 20);
		}
		void HideHint()
		{
			timer.Stop();
			if (control != null && !control.IsDisposed) tip.Hide(control);
			shown = null; pending = null;
		}
		Size HintSize(Size text)
		{
			var img = shown?.ToolTipImage;
			if (img == null) return text;
			bool hasText = !string.IsNullOrWhiteSpace(shown.ToolTip);
			return new Size(Math.Max(img.Width + 8, hasText ? text.Width : 0), img.Height + 8 + (hasText ? text.Height : 0));
		}
		void DrawHint(object sender, DrawToolTipEventArgs e)
		{
			e.DrawBackground(); e.DrawBorder();
			var img = shown?.ToolTipImage;
			int y = 4;
			if (img != null) { e.Graphics.DrawImage(img, 4, y, img.Width, img.Height); y += img.Height + 4; }
			if (!string.IsNullOrWhiteSpace(e.ToolTipText))
				TextRenderer.DrawText(e.Graphics, e.ToolTipText, e.Font, new Point(3, img != null ? y : 3), SystemColors.InfoText);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing) { timer.Dispose(); tip.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
