// Stand-in for the ActiveX host (System.Windows.Forms.AxHost) under the 3D engine wrapper: Mono's AxHost cannot host
// a control off Windows, so this plain Control creates the stand-in engine for its class id, hands it out through
// GetOcx, calls AttachInterfaces and CreateSink as the real host does, paints what the engine draws (a plain
// background and the node boxes) and offers the engine's menu in the view (Rename). Declared in the wrapper's
// namespace so that the wrapper's `AxHost` names it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VIZCore3DMLib;

namespace AxVIZCore3DMLib
{
	public class AxHost : Control, ISupportInitialize
	{
		[AttributeUsage(AttributeTargets.Class, Inherited = false)]
		public sealed class ClsidAttribute : Attribute
		{
			public ClsidAttribute(string clsid) { }
		}
		public delegate void AboutBoxDelegate();
		public enum ActiveXInvokeKind { MethodInvoke }
		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind) : base($"{kind} {name}: the ActiveX control is not created yet.") { }
		}
		public class ConnectionPointCookie
		{
			private IEventSource source; private int cookie;
			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				if (!(source is IEventSource s) || !eventInterface.IsInstanceOfType(sink)) throw new InvalidCastException("The control has no connection point for " + eventInterface.Name);
				this.source = s; cookie = s.Advise(sink);
			}
			public void Disconnect() { source?.Unadvise(cookie); source = null; }
		}

		private readonly Guid clsid;
		private object instance;

		protected AxHost(string clsid) { this.clsid = new Guid(clsid); SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true); ContextMenuStrip = new ContextMenuStrip(); ContextMenuStrip.Items.Add("Rename", null, (s, e) => (instance as VIZCore3DM)?.StartRename()); }
		protected void SetAboutBoxDelegate(AboutBoxDelegate d) { }
		protected object GetOcx() => instance;
		protected virtual void AttachInterfaces() { }
		protected virtual void CreateSink() { }
		protected virtual void DetachSink() { }
		public void BeginInit() { }
		public void EndInit() => CreateOcx();
		private void CreateOcx()
		{
			if (instance != null) return;
			if (clsid != VIZCore3DM.Clsid) throw new COMException("Class not registered: " + clsid.ToString("B"), unchecked((int)0x80040154));
			var engine = new VIZCore3DM();
			engine.Changed += Invalidate;
			instance = engine;
			AttachInterfaces();
			CreateSink();
		}
		protected override void OnHandleCreated(EventArgs e) { CreateOcx(); base.OnHandleCreated(e); }
		protected override void OnPaint(PaintEventArgs e) { if (instance is VIZCore3DM engine) engine.Draw(e.Graphics, ClientRectangle); else e.Graphics.Clear(BackColor); }
		protected override void OnKeyDown(KeyEventArgs e) { (instance as VIZCore3DM)?.KeyDown((int)e.KeyCode, e.Control, e.Alt, e.Shift); base.OnKeyDown(e); }
		protected override void OnMouseDown(MouseEventArgs e) { Focus(); (instance as VIZCore3DM)?.Pick(e.Location, ClientRectangle, ModifierKeys.HasFlag(Keys.Control)); base.OnMouseDown(e); }
		protected override void Dispose(bool disposing)
		{
			if (disposing && instance != null) { DetachSink(); (instance as VIZCore3DM).Changed -= Invalidate; instance = null; }
			base.Dispose(disposing);
		}
		protected static Color GetColorFromOleColor(uint color) => ColorTranslator.FromOle((int)color);
		protected static Image GetPictureFromIPicture(object picture) => picture as Image;
	}
}
