// Stand-in for the ActiveX host (System.Windows.Forms.AxHost) under the 2D engine wrapper: Mono's AxHost cannot
// host a control off Windows, so this plain Control creates the stand-in engine for its class id, hands it out
// through GetOcx, calls AttachInterfaces and CreateSink as the real host does, connects the wrapper's event sink
// to the engine through ConnectionPointCookie, and paints and passes the mouse and keys to the engine. Declared
// in the wrapper's namespace so that the wrapper's `AxHost` names it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VIZCore2DMLib;

namespace AxVIZCore2DMLib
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
			private VIZCore2DMClass source; private readonly _DVIZCore2DMEvents sink;
			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				if (!(source is VIZCore2DMClass s) || eventInterface != typeof(_DVIZCore2DMEvents) || !(sink is _DVIZCore2DMEvents k))
					throw new InvalidCastException("The control has no connection point for " + eventInterface.Name);
				this.source = s; this.sink = k; s.Advise(k);
			}
			public void Disconnect() { source?.Unadvise(sink); source = null; }
		}

		private readonly Guid clsid;
		private object instance;

		protected AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
		}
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
			if (clsid != VIZCore2DMClass.Clsid) throw new COMException("Class not registered: " + clsid.ToString("B"), unchecked((int)0x80040154));
			instance = new VIZCore2DMClass(this);
			AttachInterfaces();
			CreateSink();
		}
		private VIZCore2DMClass Engine => instance as VIZCore2DMClass;
		protected override void OnHandleCreated(EventArgs e) { CreateOcx(); base.OnHandleCreated(e); }
		protected override void OnPaint(PaintEventArgs e) { if (Engine != null) Engine.Paint(e.Graphics, ClientSize); else e.Graphics.Clear(BackColor); }
		protected override void OnMouseDown(MouseEventArgs e) { Focus(); Engine?.MouseDown(e); base.OnMouseDown(e); }
		protected override void OnMouseMove(MouseEventArgs e) { Engine?.MouseMove(e); base.OnMouseMove(e); }
		protected override void OnMouseUp(MouseEventArgs e) { Engine?.MouseUp(e); base.OnMouseUp(e); }
		protected override void OnMouseWheel(MouseEventArgs e) { Engine?.MouseWheel(e); base.OnMouseWheel(e); }
		protected override void OnKeyDown(KeyEventArgs e) { Engine?.KeyDown(e.KeyCode); base.OnKeyDown(e); }
		protected override void Dispose(bool disposing)
		{
			if (disposing && instance != null) { DetachSink(); instance = null; }
			base.Dispose(disposing);
		}
		protected static Image GetPictureFromIPicture(object picture) => picture as Image;
	}
}
