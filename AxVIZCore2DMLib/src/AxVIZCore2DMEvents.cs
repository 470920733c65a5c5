// Stand-in: the event side of the aximp-style 2D engine wrapper: the handler delegates and argument classes of
// the engine's events (public fields named after the COM parameters) and the multicaster, which the host stand-in
// connects to the engine as its event sink and which raises the wrapper's events.
using System;

namespace AxVIZCore2DMLib
{
	public delegate void _DVIZCore2DMEvents_OnProgressStateEventHandler(object sender, _DVIZCore2DMEvents_OnProgressStateEvent e);
	public class _DVIZCore2DMEvents_OnProgressStateEvent
	{
		public int step;
		public int percentage;
		public _DVIZCore2DMEvents_OnProgressStateEvent(int step, int percentage) { this.step = step; this.percentage = percentage; }
	}
	public delegate void _DVIZCore2DMEvents_OnDragPrintAreaEventHandler(object sender, _DVIZCore2DMEvents_OnDragPrintAreaEvent e);
	public class _DVIZCore2DMEvents_OnDragPrintAreaEvent
	{
		public string vDragArea;
		public _DVIZCore2DMEvents_OnDragPrintAreaEvent(string vDragArea) { this.vDragArea = vDragArea; }
	}
	public delegate void _DVIZCore2DMEvents_OnCompareFileSelectedEventHandler(object sender, _DVIZCore2DMEvents_OnCompareFileSelectedEvent e);
	public class _DVIZCore2DMEvents_OnCompareFileSelectedEvent
	{
		public string szCompareFile;
		public _DVIZCore2DMEvents_OnCompareFileSelectedEvent(string szCompareFile) { this.szCompareFile = szCompareFile; }
	}
	public class AxVIZCore2DMEventMulticaster : VIZCore2DMLib._DVIZCore2DMEvents
	{
		private readonly AxVIZCore2DM parent;
		public AxVIZCore2DMEventMulticaster(AxVIZCore2DM parent) { this.parent = parent; }
		public virtual void OnUpdateReview() { parent.RaiseOnOnUpdateReview(parent, new EventArgs()); }
		public virtual void OnProgressShow() { parent.RaiseOnOnProgressShow(parent, new EventArgs()); }
		public virtual void OnProgressHide() { parent.RaiseOnOnProgressHide(parent, new EventArgs()); }
		public virtual void OnProgressState(int step, int percentage) { parent.RaiseOnOnProgressState(parent, new _DVIZCore2DMEvents_OnProgressStateEvent(step, percentage)); }
		public virtual void OnDragPrintArea(string vDragArea) { parent.RaiseOnOnDragPrintArea(parent, new _DVIZCore2DMEvents_OnDragPrintAreaEvent(vDragArea)); }
		public virtual void OnCompareFileSelected(string szCompareFile) { parent.RaiseOnOnCompareFileSelected(parent, new _DVIZCore2DMEvents_OnCompareFileSelectedEvent(szCompareFile)); }
		public virtual void OnCompareClose() { parent.RaiseOnOnCompareClose(parent, new EventArgs()); }
	}
}
