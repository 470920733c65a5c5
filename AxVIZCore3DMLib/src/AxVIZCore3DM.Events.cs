// Rest of the aximp wrapper of the 3D engine control: its events, their delegates and argument classes, the
// event multicaster the engine calls through its connection point, and the ActiveX host overrides.
using System;
using System.Threading;

namespace AxVIZCore3DMLib
{
	/// <summary>
	/// Each delegate below pairs with an argument class that holds the engine callback's parameters
	/// as public fields. The multicaster constructs these objects, and the wrapper's raise helpers
	/// pass them to subscribers with the wrapper as sender.
	/// </summary>
	public delegate void _DVIZCore3DMEvents_OnSelectedObjectEventHandler(object sender, _DVIZCore3DMEvents_OnSelectedObjectEvent e);
	/// <summary>
	/// nIndex is taken directly from the engine's OnSelectedObject callback.
	/// </summary>
	public class _DVIZCore3DMEvents_OnSelectedObjectEvent { public int nIndex; public _DVIZCore3DMEvents_OnSelectedObjectEvent(int nIndex) { this.nIndex = nIndex; } }
	public delegate void _DVIZCore3DMEvents_OnKeyDownEventHandler(object sender, _DVIZCore3DMEvents_OnKeyDownEvent e);
	/// <summary>
	/// The Ctrl, Alt and Shift states stay the short values the engine sends, with no conversion to
	/// bool, so handlers test them as numbers. nChar is kept as an int.
	/// </summary>
	public class _DVIZCore3DMEvents_OnKeyDownEvent { public int nChar; public short bPressCtrl; public short bPressAlt; public short bPressShift; public _DVIZCore3DMEvents_OnKeyDownEvent(int nChar, short bPressCtrl, short bPressAlt, short bPressShift) { this.nChar = nChar; this.bPressCtrl = bPressCtrl; this.bPressAlt = bPressAlt; this.bPressShift = bPressShift; } }
	public delegate void _DVIZCore3DMEvents_OnRateOfProgressEventHandler(object sender, _DVIZCore3DMEvents_OnRateOfProgressEvent e);
	/// <summary>
	/// nRate and nType are stored in the order the engine passes them.
	/// </summary>
	public class _DVIZCore3DMEvents_OnRateOfProgressEvent { public int nRate; public int nType; public _DVIZCore3DMEvents_OnRateOfProgressEvent(int nRate, int nType) { this.nRate = nRate; this.nType = nType; } }
	public delegate void _DVIZCore3DMEvents_OnChangingObjectColorEventHandler(object sender, _DVIZCore3DMEvents_OnChangingObjectColorEvent e);
	/// <summary>
	/// There is no constructor, so a new instance holds currentColor 0 until the field is assigned.
	/// </summary>
	public class _DVIZCore3DMEvents_OnChangingObjectColorEvent { public uint currentColor; }
	public delegate void _DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler(object sender, _DVIZCore3DMEvents_OnChangingObjectAlphaEvent e);
	/// <summary>
	/// Also constructor-less: alpha starts at 0 and changes only by assignment.
	/// </summary>
	public class _DVIZCore3DMEvents_OnChangingObjectAlphaEvent { public int alpha; }
	public delegate void _DVIZCore3DMEvents_OnChangingMoveObjectEventHandler(object sender, _DVIZCore3DMEvents_OnChangingMoveObjectEvent e);
	/// <summary>
	/// Empty argument class; the event carries nothing but the fact that it happened.
	/// </summary>
	public class _DVIZCore3DMEvents_OnChangingMoveObjectEvent { }
	public delegate void _DVIZCore3DMEvents_OnChangingRotateObjectEventHandler(object sender, _DVIZCore3DMEvents_OnChangingRotateObjectEvent e);
	public class _DVIZCore3DMEvents_OnChangingRotateObjectEvent { }
	public delegate void _DVIZCore3DMEvents_OnSeletedReviewEventHandler(object sender, _DVIZCore3DMEvents_OnSeletedReviewEvent e);
	/// <summary>
	/// idx is unsigned here, unlike the int review IDs of the hide, edit, remove and option review
	/// events.
	/// </summary>
	public class _DVIZCore3DMEvents_OnSeletedReviewEvent { public uint idx; }
	public delegate void _DVIZCore3DMEvents_OnAddSeletedReviewEventHandler(object sender, _DVIZCore3DMEvents_OnAddSeletedReviewEvent e);
	public class _DVIZCore3DMEvents_OnAddSeletedReviewEvent { public uint idx; }
	public delegate void _DVIZCore3DMEvents_OnHidedReviewEventHandler(object sender, _DVIZCore3DMEvents_OnHidedReviewEvent e);
	/// <summary>
	/// nReviewType and nReviewID together identify the review. Both default to 0 because the class
	/// has no constructor.
	/// </summary>
	public class _DVIZCore3DMEvents_OnHidedReviewEvent { public int nReviewType; public int nReviewID; }
	public delegate void _DVIZCore3DMEvents_OnEditingReviewEventHandler(object sender, _DVIZCore3DMEvents_OnEditingReviewEvent e);
	public class _DVIZCore3DMEvents_OnEditingReviewEvent { public int nReviewType; public int nReviewID; }
	public delegate void _DVIZCore3DMEvents_OnRemovedReviewEventHandler(object sender, _DVIZCore3DMEvents_OnRemovedReviewEvent e);
	public class _DVIZCore3DMEvents_OnRemovedReviewEvent { public int nReviewType; public int nReviewID; }
	public delegate void _DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler(object sender, _DVIZCore3DMEvents_OnFinishedClashTestTaskEvent e);
	/// <summary>
	/// nTaskId is a ushort, so task IDs range from 0 to 65535.
	/// </summary>
	public class _DVIZCore3DMEvents_OnFinishedClashTestTaskEvent { public ushort nTaskId; public _DVIZCore3DMEvents_OnFinishedClashTestTaskEvent(ushort nTaskId) { this.nTaskId = nTaskId; } }
	public delegate void _DVIZCore3DMEvents_OnChangedNodeIndexEventHandler(object sender, _DVIZCore3DMEvents_OnChangedNodeIndexEvent e);
	/// <summary>
	/// The four node lists arrive as strings and are stored unparsed; nAddedFiles is the only
	/// numeric field.
	/// </summary>
	public class _DVIZCore3DMEvents_OnChangedNodeIndexEvent { public int nAddedFiles; public string strCopyNodes; public string strRemoveNodes; public string strLoadNodes; public string strUnloadNodes; public _DVIZCore3DMEvents_OnChangedNodeIndexEvent(int nAddedFiles, string strCopyNodes, string strRemoveNodes, string strLoadNodes, string strUnloadNodes) { this.nAddedFiles = nAddedFiles; this.strCopyNodes = strCopyNodes; this.strRemoveNodes = strRemoveNodes; this.strLoadNodes = strLoadNodes; this.strUnloadNodes = strUnloadNodes; } }
	public delegate void _DVIZCore3DMEvents_OnProcessMessageEventHandler(object sender, _DVIZCore3DMEvents_OnProcessMessageEvent e);
	public class _DVIZCore3DMEvents_OnProcessMessageEvent { public string strTitle; public string strDescription; }
	public delegate void _DVIZCore3DMEvents_OnShowValueChangedEventHandler(object sender, _DVIZCore3DMEvents_OnShowValueChangedEvent e);
	/// <summary>
	/// objectsStr is stored exactly as the engine sends it, next to nType.
	/// </summary>
	public class _DVIZCore3DMEvents_OnShowValueChangedEvent { public string objectsStr; public int nType; public _DVIZCore3DMEvents_OnShowValueChangedEvent(string objectsStr, int nType) { this.objectsStr = objectsStr; this.nType = nType; } }
	public delegate void _DVIZCore3DMEvents_OnRemovedNodeEventHandler(object sender, _DVIZCore3DMEvents_OnRemovedNodeEvent e);
	/// <summary>
	/// The removed node's index and its file string are both kept as received.
	/// </summary>
	public class _DVIZCore3DMEvents_OnRemovedNodeEvent { public int nIndex; public string file; public _DVIZCore3DMEvents_OnRemovedNodeEvent(int nIndex, string file) { this.nIndex = nIndex; this.file = file; } }
	public delegate void _DVIZCore3DMEvents_OnChangingRenameNodeEventHandler(object sender, _DVIZCore3DMEvents_OnChangingRenameNodeEvent e);
	public class _DVIZCore3DMEvents_OnChangingRenameNodeEvent { public uint nNodeIndex; public _DVIZCore3DMEvents_OnChangingRenameNodeEvent(uint nNodeIndex) { this.nNodeIndex = nNodeIndex; } }
	public delegate void _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadiusEventHandler(object sender, _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadiusEvent e);
	/// <summary>
	/// strResult starts null, since the class has no constructor.
	/// </summary>
	public class _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadiusEvent { public string strResult; }
	public delegate void _DVIZCore3DMEvents_OnChangedAnimationPosEventHandler(object sender, _DVIZCore3DMEvents_OnChangedAnimationPosEvent e);
	/// <summary>
	/// fTime is stored as the float the engine passes, without rounding.
	/// </summary>
	public class _DVIZCore3DMEvents_OnChangedAnimationPosEvent { public float fTime; public _DVIZCore3DMEvents_OnChangedAnimationPosEvent(float fTime) { this.fTime = fTime; } }
	public delegate void _DVIZCore3DMEvents_OnChangedReviewArrowPositionEventHandler(object sender, _DVIZCore3DMEvents_OnChangedReviewArrowPositionEvent e);
	public class _DVIZCore3DMEvents_OnChangedReviewArrowPositionEvent { public uint nReviewID; }
	public delegate void _DVIZCore3DMEvents_OnChangedSectionParamEventHandler(object sender, _DVIZCore3DMEvents_OnChangedSectionParamEvent e);
	public class _DVIZCore3DMEvents_OnChangedSectionParamEvent { }
	public delegate void _DVIZCore3DMEvents_OnChangedUndoRedoStateEventHandler(object sender, _DVIZCore3DMEvents_OnChangedUndoRedoStateEvent e);
	/// <summary>
	/// Empty, yet the multicaster still allocates a fresh instance for every OnChangedUndoRedoState
	/// callback, so handlers never get a null e.
	/// </summary>
	public class _DVIZCore3DMEvents_OnChangedUndoRedoStateEvent { }
	public delegate void _DVIZCore3DMEvents_OnExpanedNodeEventHandler(object sender, _DVIZCore3DMEvents_OnExpanedNodeEvent e);
	public class _DVIZCore3DMEvents_OnExpanedNodeEvent { }
	public delegate void _DVIZCore3DMEvents_OnMISCreateEventHandler(object sender, _DVIZCore3DMEvents_OnMISCreateEvent e);
	public class _DVIZCore3DMEvents_OnMISCreateEvent { }
	public delegate void _DVIZCore3DMEvents_OnMouseSelectSectionEventHandler(object sender, _DVIZCore3DMEvents_OnMouseSelectSectionEvent e);
	public class _DVIZCore3DMEvents_OnMouseSelectSectionEvent { public int nSectionId; }
	public delegate void _DVIZCore3DMEvents_OnOptionReviewEventHandler(object sender, _DVIZCore3DMEvents_OnOptionReviewEvent e);
	public class _DVIZCore3DMEvents_OnOptionReviewEvent { public int nReviewType; public int nReviewID; }
	public delegate void _DVIZCore3DMEvents_OnPickColorEventHandler(object sender, _DVIZCore3DMEvents_OnPickColorEvent e);
	public class _DVIZCore3DMEvents_OnPickColorEvent { public uint color; }
	public delegate void _DVIZCore3DMEvents_OnTrackingEventHandler(object sender, _DVIZCore3DMEvents_OnTrackingEvent e);
	public class _DVIZCore3DMEvents_OnTrackingEvent { public string strPostion; }
	public delegate void _DVIZCore3DMEvents_OnUndercutBuildProgressEventHandler(object sender, _DVIZCore3DMEvents_OnUndercutBuildProgressEvent e);
	/// <summary>
	/// nProgress is stored without any clamping to a range.
	/// </summary>
	public class _DVIZCore3DMEvents_OnUndercutBuildProgressEvent { public int nProgress; public _DVIZCore3DMEvents_OnUndercutBuildProgressEvent(int nProgress) { this.nProgress = nProgress; } }
	public delegate void _DVIZCore3DMEvents_OnChangedLockedHiddenEventHandler(object sender, _DVIZCore3DMEvents_OnChangedLockedHiddenEvent e);
	public class _DVIZCore3DMEvents_OnChangedLockedHiddenEvent { }
	public delegate void _DVIZCore3DMEvents_OnGetGeoPick1EdgeDirectionEventHandler(object sender, _DVIZCore3DMEvents_OnGetGeoPick1EdgeDirectionEvent e);
	public class _DVIZCore3DMEvents_OnGetGeoPick1EdgeDirectionEvent { }
	public delegate void _DVIZCore3DMEvents_OnGetGeoPick2Point2DirectionEventHandler(object sender, _DVIZCore3DMEvents_OnGetGeoPick2Point2DirectionEvent e);
	public class _DVIZCore3DMEvents_OnGetGeoPick2Point2DirectionEvent { }
	public partial class AxVIZCore3DM
	{
		/// <summary>
		/// These events use explicit add and remove accessors over backing delegate fields of the
		/// partial class. They route through Combine and Remove so that concurrent subscribing from
		/// several threads never loses a handler.
		/// </summary>
		public event _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadiusEventHandler OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius { add { Combine(ref _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius, value); } remove { Remove(ref _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius, value); } }
		public event _DVIZCore3DMEvents_OnChangedAnimationPosEventHandler OnChangedAnimationPos { add { Combine(ref _DVIZCore3DMEvents_OnChangedAnimationPos, value); } remove { Remove(ref _DVIZCore3DMEvents_OnChangedAnimationPos, value); } }
		public event _DVIZCore3DMEvents_OnChangedReviewArrowPositionEventHandler OnChangedReviewArrowPosition { add { Combine(ref _DVIZCore3DMEvents_OnChangedReviewArrowPosition, value); } remove { Remove(ref _DVIZCore3DMEvents_OnChangedReviewArrowPosition, value); } }
		public event _DVIZCore3DMEvents_OnChangedSectionParamEventHandler OnChangedSectionParam { add { Combine(ref _DVIZCore3DMEvents_OnChangedSectionParam, value); } remove { Remove(ref _DVIZCore3DMEvents_OnChangedSectionParam, value); } }
		public event _DVIZCore3DMEvents_OnChangedUndoRedoStateEventHandler OnChangedUndoRedoState { add { Combine(ref _DVIZCore3DMEvents_OnChangedUndoRedoState, value); } remove { Remove(ref _DVIZCore3DMEvents_OnChangedUndoRedoState, value); } }
		public event _DVIZCore3DMEvents_OnExpanedNodeEventHandler OnExpanedNode { add { Combine(ref _DVIZCore3DMEvents_OnExpanedNode, value); } remove { Remove(ref _DVIZCore3DMEvents_OnExpanedNode, value); } }
		public event _DVIZCore3DMEvents_OnMISCreateEventHandler OnMISCreate { add { Combine(ref _DVIZCore3DMEvents_OnMISCreate, value); } remove { Remove(ref _DVIZCore3DMEvents_OnMISCreate, value); } }
		public event _DVIZCore3DMEvents_OnMouseSelectSectionEventHandler OnMouseSelectSection { add { Combine(ref _DVIZCore3DMEvents_OnMouseSelectSection, value); } remove { Remove(ref _DVIZCore3DMEvents_OnMouseSelectSection, value); } }
		public event _DVIZCore3DMEvents_OnOptionReviewEventHandler OnOptionReview { add { Combine(ref _DVIZCore3DMEvents_OnOptionReview, value); } remove { Remove(ref _DVIZCore3DMEvents_OnOptionReview, value); } }
		public event _DVIZCore3DMEvents_OnPickColorEventHandler OnPickColor { add { Combine(ref _DVIZCore3DMEvents_OnPickColor, value); } remove { Remove(ref _DVIZCore3DMEvents_OnPickColor, value); } }
		public event _DVIZCore3DMEvents_OnTrackingEventHandler OnTracking { add { Combine(ref _DVIZCore3DMEvents_OnTracking, value); } remove { Remove(ref _DVIZCore3DMEvents_OnTracking, value); } }
		public event _DVIZCore3DMEvents_OnUndercutBuildProgressEventHandler OnUndercutBuildProgress { add { Combine(ref _DVIZCore3DMEvents_OnUndercutBuildProgress, value); } remove { Remove(ref _DVIZCore3DMEvents_OnUndercutBuildProgress, value); } }
		/// <summary>
		/// Field-like events, whose compiler-generated accessors provide the same thread-safe add
		/// and remove that Combine and Remove do by hand.
		/// </summary>
		public event EventHandler OnActiveXFocused;
		public event EventHandler OnBoxSelectionWithImageCapture;
		public event EventHandler OnChangedSectionPosition;
		public event EventHandler OnEnableHandle;
		public event EventHandler OnMISCUpdateSelection;
		public event EventHandler OnMoveHandleDragEnd;
		public event EventHandler OnRequetCreateGroup;
		public event EventHandler OnRequsetExtOffset;
		public event EventHandler OnResetTransform;
		public event EventHandler OnUserViewText;
		/// <summary>
		/// Lock-free add: it reads the field, builds the combined delegate, and stores it only if
		/// the field still holds what was read. Example: threads A and B both read null, and B
		/// stores hB first. A's CompareExchange then returns hB instead of null, so A loops with
		/// prev = hB and stores hB+hA. Delegate.Combine(null, value) returns value, so the first
		/// subscriber needs no special case.
		/// </summary>
		static void Combine<T>(ref T field, T value) where T : Delegate { T cur = field, prev; do { prev = cur; cur = Interlocked.CompareExchange(ref field, (T)Delegate.Combine(prev, value), prev); } while (cur != prev); }
		/// <summary>
		/// Same retry loop for removal. Delegate.Remove drops the last matching entry and returns
		/// null once the list is empty. It returns prev unchanged when value is absent, in which
		/// case the exchange succeeds at once and nothing changes.
		/// </summary>
		static void Remove<T>(ref T field, T value) where T : Delegate { T cur = field, prev; do { prev = cur; cur = Interlocked.CompareExchange(ref field, (T)Delegate.Remove(prev, value), prev); } while (cur != prev); }
		/// <summary>
		/// The raise helpers read the backing field once via ?., so a handler removed concurrently
		/// either runs this time or not at all. With no subscribers, nothing is called.
		/// </summary>
		internal void RaiseOnOnSelectedObject(object sender, _DVIZCore3DMEvents_OnSelectedObjectEvent e) => _DVIZCore3DMEvents_OnSelectedObject?.Invoke(sender, e);
		internal void RaiseOnOnKeyDown(object sender, _DVIZCore3DMEvents_OnKeyDownEvent e) => _DVIZCore3DMEvents_OnKeyDown?.Invoke(sender, e);
		internal void RaiseOnOnRateOfProgress(object sender, _DVIZCore3DMEvents_OnRateOfProgressEvent e) => _DVIZCore3DMEvents_OnRateOfProgress?.Invoke(sender, e);
		/// <summary>
		/// Forwards whatever EventArgs the multicaster supplies, which is EventArgs.Empty for this
		/// and the other parameterless callbacks.
		/// </summary>
		internal void RaiseOnOnSelectedObjects(object sender, EventArgs e) => _DVIZCore3DMEvents_OnSelectedObjects?.Invoke(sender, e);
		internal void RaiseOnOnChangedReviews(object sender, EventArgs e) => _DVIZCore3DMEvents_OnChangedReviews?.Invoke(sender, e);
		internal void RaiseOnOnFinishedClashTestTask(object sender, _DVIZCore3DMEvents_OnFinishedClashTestTaskEvent e) => _DVIZCore3DMEvents_OnFinishedClashTestTask?.Invoke(sender, e);
		internal void RaiseOnOnChangedNodeIndex(object sender, _DVIZCore3DMEvents_OnChangedNodeIndexEvent e) => _DVIZCore3DMEvents_OnChangedNodeIndex?.Invoke(sender, e);
		internal void RaiseOnOnShowValueChanged(object sender, _DVIZCore3DMEvents_OnShowValueChangedEvent e) => _DVIZCore3DMEvents_OnShowValueChanged?.Invoke(sender, e);
		internal void RaiseOnOnRemovedNode(object sender, _DVIZCore3DMEvents_OnRemovedNodeEvent e) => _DVIZCore3DMEvents_OnRemovedNode?.Invoke(sender, e);
		internal void RaiseOnOnChangingRenameNode(object sender, _DVIZCore3DMEvents_OnChangingRenameNodeEvent e) => _DVIZCore3DMEvents_OnChangingRenameNode?.Invoke(sender, e);
		internal void RaiseOnOnChangedAnimationPos(object sender, _DVIZCore3DMEvents_OnChangedAnimationPosEvent e) => _DVIZCore3DMEvents_OnChangedAnimationPos?.Invoke(sender, e);
		/// <summary>
		/// Invokes the same backing field that the OnChangedUndoRedoState accessors above maintain.
		/// </summary>
		internal void RaiseOnOnChangedUndoRedoState(object sender, _DVIZCore3DMEvents_OnChangedUndoRedoStateEvent e) => _DVIZCore3DMEvents_OnChangedUndoRedoState?.Invoke(sender, e);
		internal void RaiseOnOnUndercutBuildProgress(object sender, _DVIZCore3DMEvents_OnUndercutBuildProgressEvent e) => _DVIZCore3DMEvents_OnUndercutBuildProgress?.Invoke(sender, e);
		/// <summary>
		/// OnActiveXFocused and OnResetTransform fire through their field-like events rather than a
		/// separately named backing field.
		/// </summary>
		internal void RaiseOnOnActiveXFocused(object sender, EventArgs e) => OnActiveXFocused?.Invoke(sender, e);
		internal void RaiseOnOnResetTransform(object sender, EventArgs e) => OnResetTransform?.Invoke(sender, e);
		/// <summary>
		/// Connects the multicaster to ocx through the _DVIZCore3DMEvents connection point. It uses
		/// ocx, so AttachInterfaces must have set it first. Any failure is caught and dropped,
		/// leaving cookie unset and every event silent.
		/// </summary>
		protected override void CreateSink() { try { eventMulticaster = new AxVIZCore3DMEventMulticaster(this); cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(VIZCore3DMLib._DVIZCore3DMEvents)); } catch (Exception) { } }
		/// <summary>
		/// Disconnecting a cookie that was never created throws NullReferenceException inside the
		/// try, so this override never throws out.
		/// </summary>
		protected override void DetachSink() { try { cookie.Disconnect(); } catch (Exception) { } }
		/// <summary>
		/// A failed cast of GetOcx's result is swallowed, and ocx keeps its previous value, null if
		/// never set.
		/// </summary>
		protected override void AttachInterfaces() { try { ocx = (VIZCore3DMLib._DVIZCore3DM)GetOcx(); } catch (Exception) { } }
	}
	/// <summary>
	/// Event sink given to the engine. Each callback builds a new argument object from the engine's
	/// parameters and forwards it to the parent's raise helper, always naming the parent wrapper as
	/// sender rather than the engine.
	/// </summary>
	public class AxVIZCore3DMEventMulticaster : VIZCore3DMLib._DVIZCore3DMEvents
	{
		/// <summary>
		/// Wrapper whose raise helpers receive every callback, fixed at construction.
		/// </summary>
		private readonly AxVIZCore3DM parent;
		public AxVIZCore3DMEventMulticaster(AxVIZCore3DM parent) { this.parent = parent; }
		public virtual void OnSelectedObject(int nIndex) => parent.RaiseOnOnSelectedObject(parent, new _DVIZCore3DMEvents_OnSelectedObjectEvent(nIndex));
		/// <summary>
		/// The key-state shorts are forwarded without conversion.
		/// </summary>
		public virtual void OnKeyDown(int nChar, short bPressCtrl, short bPressAlt, short bPressShift) => parent.RaiseOnOnKeyDown(parent, new _DVIZCore3DMEvents_OnKeyDownEvent(nChar, bPressCtrl, bPressAlt, bPressShift));
		public virtual void OnRateOfProgress(int nRate, int nType) => parent.RaiseOnOnRateOfProgress(parent, new _DVIZCore3DMEvents_OnRateOfProgressEvent(nRate, nType));
		/// <summary>
		/// Parameterless callbacks pass the shared EventArgs.Empty instead of allocating a new
		/// object.
		/// </summary>
		public virtual void OnSelectedObjects() => parent.RaiseOnOnSelectedObjects(parent, EventArgs.Empty);
		public virtual void OnChangedReviews() => parent.RaiseOnOnChangedReviews(parent, EventArgs.Empty);
		public virtual void OnFinishedClashTestTask(ushort nTaskId) => parent.RaiseOnOnFinishedClashTestTask(parent, new _DVIZCore3DMEvents_OnFinishedClashTestTaskEvent(nTaskId));
		/// <summary>
		/// Arguments go to the constructor in the same order. Swapping two of the four string
		/// parameters would still compile but would mislabel the node lists.
		/// </summary>
		public virtual void OnChangedNodeIndex(int nAddedFiles, string strCopyNodes, string strRemoveNodes, string strLoadNodes, string strUnloadNodes) => parent.RaiseOnOnChangedNodeIndex(parent, new _DVIZCore3DMEvents_OnChangedNodeIndexEvent(nAddedFiles, strCopyNodes, strRemoveNodes, strLoadNodes, strUnloadNodes));
		public virtual void OnShowValueChanged(string objectsStr, int nType) => parent.RaiseOnOnShowValueChanged(parent, new _DVIZCore3DMEvents_OnShowValueChangedEvent(objectsStr, nType));
		public virtual void OnRemovedNode(int nIndex, string file) => parent.RaiseOnOnRemovedNode(parent, new _DVIZCore3DMEvents_OnRemovedNodeEvent(nIndex, file));
		public virtual void OnChangingRenameNode(uint nNodeIndex) => parent.RaiseOnOnChangingRenameNode(parent, new _DVIZCore3DMEvents_OnChangingRenameNodeEvent(nNodeIndex));
		public virtual void OnChangedAnimationPos(float fTime) => parent.RaiseOnOnChangedAnimationPos(parent, new _DVIZCore3DMEvents_OnChangedAnimationPosEvent(fTime));
		/// <summary>
		/// Allocates an empty argument object so that subscribers always receive a non-null e.
		/// </summary>
		public virtual void OnChangedUndoRedoState() => parent.RaiseOnOnChangedUndoRedoState(parent, new _DVIZCore3DMEvents_OnChangedUndoRedoStateEvent());
		public virtual void OnUndercutBuildProgress(int nProgress) => parent.RaiseOnOnUndercutBuildProgress(parent, new _DVIZCore3DMEvents_OnUndercutBuildProgressEvent(nProgress));
		public virtual void OnActiveXFocused() => parent.RaiseOnOnActiveXFocused(parent, EventArgs.Empty);
		/// <summary>
		/// Like every callback here, it forwards synchronously, so handlers run inside the engine's
		/// call and a slow handler holds that call until it returns.
		/// </summary>
		public virtual void OnResetTransform() => parent.RaiseOnOnResetTransform(parent, EventArgs.Empty);
	}
}
