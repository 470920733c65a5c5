/*
 * Wraps an ActiveX control, identified by the CLSID in the class attribute and in the base
 * constructor call, as a Windows Forms control, and exposes the control's notifications as .NET
 * events. Each event is backed by a private delegate field that starts out null. Its add and
 * remove accessors update that field with a lock-free compare-and-swap loop instead of a lock, so
 * handlers attached or detached from several threads at once do not overwrite one another. The
 * constructor hands AxHost the CLSID and an about-box delegate.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace AxVIZCore3DMLib
{
	[DefaultEvent("OnSelectedObject")]
	[DesignTimeVisible(true)]
	[AxHost.Clsid("{f95e404c-bbeb-44f1-98ce-026d3635f3bb}")]
	public partial class AxVIZCore3DM : AxHost
	{
		/// <summary>
		/// Typed as the _DVIZCore3DM interface from the VIZCore3DMLib interop assembly; it is null
		/// until something assigns it.
		/// </summary>
		private VIZCore3DMLib._DVIZCore3DM ocx;
		private AxVIZCore3DMEventMulticaster eventMulticaster;
		/// <summary>
		/// An AxHost.ConnectionPointCookie stands for an advise connection between a sink object
		/// and a COM connection point, and calling its Disconnect ends that connection.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Backing fields, one per public event below. Each field is null while no handler is
		/// attached and otherwise holds the combined multicast delegate. Delegates are immutable,
		/// and the accessors only ever replace the whole field through Interlocked.CompareExchange.
		/// A reader that copies a field once therefore sees one consistent invocation list.
		/// </summary>
		private _DVIZCore3DMEvents_OnSelectedObjectEventHandler _DVIZCore3DMEvents_OnSelectedObject;
		private _DVIZCore3DMEvents_OnKeyDownEventHandler _DVIZCore3DMEvents_OnKeyDown;
		private _DVIZCore3DMEvents_OnRateOfProgressEventHandler _DVIZCore3DMEvents_OnRateOfProgress;
		private _DVIZCore3DMEvents_OnChangingObjectColorEventHandler _DVIZCore3DMEvents_OnChangingObjectColor;
		private _DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler _DVIZCore3DMEvents_OnChangingObjectAlpha;
		private _DVIZCore3DMEvents_OnChangingMoveObjectEventHandler _DVIZCore3DMEvents_OnChangingMoveObject;
		private _DVIZCore3DMEvents_OnChangingRotateObjectEventHandler _DVIZCore3DMEvents_OnChangingRotateObject;
		/// <summary>
		/// Events that carry no event-specific data use the plain EventHandler type, so their
		/// handlers take an object sender and an EventArgs.
		/// </summary>
		private EventHandler _DVIZCore3DMEvents_OnSelectedObjects;
		private EventHandler _DVIZCore3DMEvents_OnChangedReviews;
		private EventHandler _DVIZCore3DMEvents_OnUnseletedAllReview;
		private _DVIZCore3DMEvents_OnSeletedReviewEventHandler _DVIZCore3DMEvents_OnSeletedReview;
		private _DVIZCore3DMEvents_OnAddSeletedReviewEventHandler _DVIZCore3DMEvents_OnAddSeletedReview;
		private EventHandler _DVIZCore3DMEvents_OnCancelReview;
		private _DVIZCore3DMEvents_OnHidedReviewEventHandler _DVIZCore3DMEvents_OnHidedReview;
		private _DVIZCore3DMEvents_OnEditingReviewEventHandler _DVIZCore3DMEvents_OnEditingReview;
		private _DVIZCore3DMEvents_OnRemovedReviewEventHandler _DVIZCore3DMEvents_OnRemovedReview;
		private _DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler _DVIZCore3DMEvents_OnFinishedClashTestTask;
		private _DVIZCore3DMEvents_OnChangedNodeIndexEventHandler _DVIZCore3DMEvents_OnChangedNodeIndex;
		private _DVIZCore3DMEvents_OnProcessMessageEventHandler _DVIZCore3DMEvents_OnProcessMessage;
		private _DVIZCore3DMEvents_OnShowValueChangedEventHandler _DVIZCore3DMEvents_OnShowValueChanged;
		private _DVIZCore3DMEvents_OnRemovedNodeEventHandler _DVIZCore3DMEvents_OnRemovedNode;
		private _DVIZCore3DMEvents_OnChangingRenameNodeEventHandler _DVIZCore3DMEvents_OnChangingRenameNode;
		private EventHandler _DVIZCore3DMEvents_OnSelectedObjectPickGeometryChanged;
		private _DVIZCore3DMEvents_OnChangedReviewArrowPositionEventHandler _DVIZCore3DMEvents_OnChangedReviewArrowPosition;
		private _DVIZCore3DMEvents_OnChangedSectionParamEventHandler _DVIZCore3DMEvents_OnChangedSectionParam;
		private EventHandler _DVIZCore3DMEvents_OnFinishedAttachmentBuild;
		private _DVIZCore3DMEvents_OnExpanedNodeEventHandler _DVIZCore3DMEvents_OnExpanedNode;
		private _DVIZCore3DMEvents_OnChangedAnimationPosEventHandler _DVIZCore3DMEvents_OnChangedAnimationPos;
		private _DVIZCore3DMEvents_OnChangedLockedHiddenEventHandler _DVIZCore3DMEvents_OnChangedLockedHidden;
		private EventHandler _DVIZCore3DMEvents_OnChangedPickSurface;
		private _DVIZCore3DMEvents_OnChangedUndoRedoStateEventHandler _DVIZCore3DMEvents_OnChangedUndoRedoState;
		private _DVIZCore3DMEvents_OnMouseSelectSectionEventHandler _DVIZCore3DMEvents_OnMouseSelectSection;
		private EventHandler _DVIZCore3DMEvents_OnReadying;
		private EventHandler _DVIZCore3DMEvents_OnCompletedLoaded;
		private _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadiusEventHandler _DVIZCore3DMEvents_OnAddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius;
		private _DVIZCore3DMEvents_OnGetGeoPick1EdgeDirectionEventHandler _DVIZCore3DMEvents_OnGetGeoPick1EdgeDirection;
		private _DVIZCore3DMEvents_OnGetGeoPick2Point2DirectionEventHandler _DVIZCore3DMEvents_OnGetGeoPick2Point2Direction;
		private EventHandler _DVIZCore3DMEvents_OnGetGeoPickCircleUpVector;
		private _DVIZCore3DMEvents_OnUndercutBuildProgressEventHandler _DVIZCore3DMEvents_OnUndercutBuildProgress;
		private EventHandler _DVIZCore3DMEvents_OnInitAppliedGeometryFilter;
		private _DVIZCore3DMEvents_OnMISCreateEventHandler _DVIZCore3DMEvents_OnMISCreate;
		private EventHandler _DVIZCore3DMEvents_OnMatchViewToSection;
		private EventHandler _DVIZCore3DMEvents_OnChangedMISShadow;
		private _DVIZCore3DMEvents_OnPickColorEventHandler _DVIZCore3DMEvents_OnPickColor;
		private _DVIZCore3DMEvents_OnTrackingEventHandler _DVIZCore3DMEvents_OnTracking;
		private EventHandler _DVIZCore3DMEvents_OnFinishedLODModelBuild;
		private _DVIZCore3DMEvents_OnOptionReviewEventHandler _DVIZCore3DMEvents_OnOptionReview;
		private EventHandler _DVIZCore3DMEvents_OnSortingNode;
		/// <summary>
		/// AxHost receives the CLSID without braces and uses it to create the underlying ActiveX
		/// instance.
		/// </summary>
		public AxVIZCore3DM() : base("f95e404c-bbeb-44f1-98ce-026d3635f3bb")
		{
			// Registers this class's AboutBox method with AxHost, so that AxHost's about-box
			// support invokes it rather than having no about box.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		#region "Event" 
		/// <summary>
		/// Every event in this region follows the same pattern: a custom add and remove pair over
		/// its own backing field. A change to the pattern has to be repeated for each event to keep
		/// them consistent.
		/// </summary>
		public event _DVIZCore3DMEvents_OnSelectedObjectEventHandler OnSelectedObject
		{
		
			// Appends the new handler without taking a lock. Handlers run in the order they were
			// added, because Delegate.Combine places the new invocation list after the existing
			// one.
			add 
			{ 
				// This first read needs no memory barrier. If it is stale, the CompareExchange
				// below returns the fresh value and the loop simply runs once more.
				_DVIZCore3DMEvents_OnSelectedObjectEventHandler current = _DVIZCore3DMEvents_OnSelectedObject;
				_DVIZCore3DMEvents_OnSelectedObjectEventHandler previous;
				// The loop ends only when no other thread changed the field between the snapshot
				// and the swap.
				do
				{
					previous = current;
					// CompareExchange stores the combined delegate only if the field still holds
					// previous, and in both cases returns what the field held before. For example,
					// the field holds A and this thread builds A+B, but meanwhile another thread
					// stores A+C. The exchange then sees A+C, not A, stores nothing and returns
					// A+C. The next pass uses A+C as previous and stores A+C+B, so neither handler
					// is lost.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnSelectedObject, (_DVIZCore3DMEvents_OnSelectedObjectEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			// Removal uses the same loop. Delegate.Remove deletes the last occurrence of value's
			// invocation list from previous. If the removed handler was the only one, the result
			// is null and the field returns to its empty state.
			remove 
			{ 
				// Snapshot of the current list; it may already be out of date by the time it is
				// used.
				_DVIZCore3DMEvents_OnSelectedObjectEventHandler current = _DVIZCore3DMEvents_OnSelectedObject;
				_DVIZCore3DMEvents_OnSelectedObjectEventHandler previous;
				do
				{
					previous = current;
					// The loop condition casts both sides to object so the comparison is by
					// reference. The delegate equality operator compares targets and methods, so a
					// distinct but equal delegate written by another thread would otherwise end
					// the loop even though the swap failed.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnSelectedObject, (_DVIZCore3DMEvents_OnSelectedObjectEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern as OnSelectedObject, over the OnKeyDown backing field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnKeyDownEventHandler OnKeyDown
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnKeyDownEventHandler current = _DVIZCore3DMEvents_OnKeyDown;
				_DVIZCore3DMEvents_OnKeyDownEventHandler previous;
				do
				{
					previous = current;
					// Adding a null handler changes nothing: Delegate.Combine of previous and null
					// returns previous itself. The exchange then writes the same reference and the
					// loop exits after one pass.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnKeyDown, (_DVIZCore3DMEvents_OnKeyDownEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnKeyDownEventHandler current = _DVIZCore3DMEvents_OnKeyDown;
				_DVIZCore3DMEvents_OnKeyDownEventHandler previous;
				do
				{
					previous = current;
					// Removing a null handler, or from a null field, also returns previous
					// unchanged, so the loop exits after one pass without modifying the list.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnKeyDown, (_DVIZCore3DMEvents_OnKeyDownEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same lock-free accessor pattern, over the OnRateOfProgress field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnRateOfProgressEventHandler OnRateOfProgress
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnRateOfProgressEventHandler current = _DVIZCore3DMEvents_OnRateOfProgress;
				_DVIZCore3DMEvents_OnRateOfProgressEventHandler previous;
				do
				{
					previous = current;
					// Adding the same handler twice keeps both entries. With the list A, adding A
					// again gives A+A, and the handler then runs twice for each raise.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnRateOfProgress, (_DVIZCore3DMEvents_OnRateOfProgressEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnRateOfProgressEventHandler current = _DVIZCore3DMEvents_OnRateOfProgress;
				_DVIZCore3DMEvents_OnRateOfProgressEventHandler previous;
				do
				{
					previous = current;
					// With the list A+A, one removal takes out the last A and leaves A. The
					// handler keeps firing once until a second removal empties the field to null.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnRateOfProgress, (_DVIZCore3DMEvents_OnRateOfProgressEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnChangingObjectColor field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnChangingObjectColorEventHandler OnChangingObjectColor
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnChangingObjectColorEventHandler current = _DVIZCore3DMEvents_OnChangingObjectColor;
				_DVIZCore3DMEvents_OnChangingObjectColorEventHandler previous;
				do
				{
					previous = current;
					// Combine appends, so with handlers X then Y attached, X runs before Y.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingObjectColor, (_DVIZCore3DMEvents_OnChangingObjectColorEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnChangingObjectColorEventHandler current = _DVIZCore3DMEvents_OnChangingObjectColor;
				_DVIZCore3DMEvents_OnChangingObjectColorEventHandler previous;
				do
				{
					previous = current;
					// If value is itself multicast, Remove deletes it only where its whole
					// invocation list appears contiguously in previous. With previous X+Y+Z,
					// removing X+Z matches nothing and leaves the list as it was.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingObjectColor, (_DVIZCore3DMEvents_OnChangingObjectColorEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnChangingObjectAlpha field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler OnChangingObjectAlpha
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler current = _DVIZCore3DMEvents_OnChangingObjectAlpha;
				_DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler previous;
				do
				{
					previous = current;
					// On the first add the field is null. Delegate.Combine of null and value
					// returns value, so the field goes straight from null to the single handler.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingObjectAlpha, (_DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler current = _DVIZCore3DMEvents_OnChangingObjectAlpha;
				_DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler previous;
				do
				{
					previous = current;
					// Removing the last remaining handler makes Delegate.Remove return null, which
					// is stored back so that the event again has no handlers.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingObjectAlpha, (_DVIZCore3DMEvents_OnChangingObjectAlphaEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnChangingMoveObject field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnChangingMoveObjectEventHandler OnChangingMoveObject
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnChangingMoveObjectEventHandler current = _DVIZCore3DMEvents_OnChangingMoveObject;
				_DVIZCore3DMEvents_OnChangingMoveObjectEventHandler previous;
				do
				{
					previous = current;
					// Each extra pass happens only when another thread wrote the field in between.
					// With two threads adding at the same moment, one succeeds on the first pass
					// and the other on its second.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingMoveObject, (_DVIZCore3DMEvents_OnChangingMoveObjectEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnChangingMoveObjectEventHandler current = _DVIZCore3DMEvents_OnChangingMoveObject;
				_DVIZCore3DMEvents_OnChangingMoveObjectEventHandler previous;
				do
				{
					previous = current;
					// Removing a handler that was never added leaves previous unchanged. The
					// exchange writes back the same reference and the loop exits.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingMoveObject, (_DVIZCore3DMEvents_OnChangingMoveObjectEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnChangingRotateObject field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnChangingRotateObjectEventHandler OnChangingRotateObject
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnChangingRotateObjectEventHandler current = _DVIZCore3DMEvents_OnChangingRotateObject;
				_DVIZCore3DMEvents_OnChangingRotateObjectEventHandler previous;
				do
				{
					previous = current;
					// The cast after Delegate.Combine cannot fail here, because previous and value
					// share this event's delegate type. Combine rejects operands of different
					// delegate types with an ArgumentException.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingRotateObject, (_DVIZCore3DMEvents_OnChangingRotateObjectEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnChangingRotateObjectEventHandler current = _DVIZCore3DMEvents_OnChangingRotateObject;
				_DVIZCore3DMEvents_OnChangingRotateObjectEventHandler previous;
				do
				{
					previous = current;
					// The same type reasoning holds for Delegate.Remove, whose result is either
					// null or a delegate of this type.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingRotateObject, (_DVIZCore3DMEvents_OnChangingRotateObjectEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// A plain EventHandler event; the accessors are identical apart from the delegate type.
		/// </summary>
		public event EventHandler OnSelectedObjects
		{
		
			add 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnSelectedObjects;
				EventHandler previous;
				do
				{
					previous = current;
					// The loop is identical to the typed events; only the EventHandler cast
					// differs.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnSelectedObjects, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnSelectedObjects;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnSelectedObjects, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// EventHandler event using the same compare-and-swap accessors, over the OnChangedReviews
		/// field.
		/// </summary>
		public event EventHandler OnChangedReviews
		{
		
			add 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnChangedReviews;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangedReviews, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnChangedReviews;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangedReviews, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// EventHandler event over the OnUnseletedAllReview field, with the same compare-and-swap
		/// accessors.
		/// </summary>
		public event EventHandler OnUnseletedAllReview
		{
		
			add 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnUnseletedAllReview;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnUnseletedAllReview, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnUnseletedAllReview;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnUnseletedAllReview, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern with its own delegate type, over the OnSeletedReview field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnSeletedReviewEventHandler OnSeletedReview
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnSeletedReviewEventHandler current = _DVIZCore3DMEvents_OnSeletedReview;
				_DVIZCore3DMEvents_OnSeletedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnSeletedReview, (_DVIZCore3DMEvents_OnSeletedReviewEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnSeletedReviewEventHandler current = _DVIZCore3DMEvents_OnSeletedReview;
				_DVIZCore3DMEvents_OnSeletedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnSeletedReview, (_DVIZCore3DMEvents_OnSeletedReviewEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnAddSeletedReview field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnAddSeletedReviewEventHandler OnAddSeletedReview
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnAddSeletedReviewEventHandler current = _DVIZCore3DMEvents_OnAddSeletedReview;
				_DVIZCore3DMEvents_OnAddSeletedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnAddSeletedReview, (_DVIZCore3DMEvents_OnAddSeletedReviewEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnAddSeletedReviewEventHandler current = _DVIZCore3DMEvents_OnAddSeletedReview;
				_DVIZCore3DMEvents_OnAddSeletedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnAddSeletedReview, (_DVIZCore3DMEvents_OnAddSeletedReviewEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// EventHandler event over the OnCancelReview field, with the same accessors.
		/// </summary>
		public event EventHandler OnCancelReview
		{
		
			add 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnCancelReview;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnCancelReview, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				EventHandler current = _DVIZCore3DMEvents_OnCancelReview;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnCancelReview, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnHidedReview field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnHidedReviewEventHandler OnHidedReview
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnHidedReviewEventHandler current = _DVIZCore3DMEvents_OnHidedReview;
				_DVIZCore3DMEvents_OnHidedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnHidedReview, (_DVIZCore3DMEvents_OnHidedReviewEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnHidedReviewEventHandler current = _DVIZCore3DMEvents_OnHidedReview;
				_DVIZCore3DMEvents_OnHidedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnHidedReview, (_DVIZCore3DMEvents_OnHidedReviewEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnEditingReview field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnEditingReviewEventHandler OnEditingReview
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnEditingReviewEventHandler current = _DVIZCore3DMEvents_OnEditingReview;
				_DVIZCore3DMEvents_OnEditingReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnEditingReview, (_DVIZCore3DMEvents_OnEditingReviewEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnEditingReviewEventHandler current = _DVIZCore3DMEvents_OnEditingReview;
				_DVIZCore3DMEvents_OnEditingReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnEditingReview, (_DVIZCore3DMEvents_OnEditingReviewEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnRemovedReview field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnRemovedReviewEventHandler OnRemovedReview
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnRemovedReviewEventHandler current = _DVIZCore3DMEvents_OnRemovedReview;
				_DVIZCore3DMEvents_OnRemovedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnRemovedReview, (_DVIZCore3DMEvents_OnRemovedReviewEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnRemovedReviewEventHandler current = _DVIZCore3DMEvents_OnRemovedReview;
				_DVIZCore3DMEvents_OnRemovedReviewEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnRemovedReview, (_DVIZCore3DMEvents_OnRemovedReviewEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnFinishedClashTestTask field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler OnFinishedClashTestTask
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler current = _DVIZCore3DMEvents_OnFinishedClashTestTask;
				_DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnFinishedClashTestTask, (_DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler current = _DVIZCore3DMEvents_OnFinishedClashTestTask;
				_DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnFinishedClashTestTask, (_DVIZCore3DMEvents_OnFinishedClashTestTaskEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnChangedNodeIndex field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnChangedNodeIndexEventHandler OnChangedNodeIndex
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnChangedNodeIndexEventHandler current = _DVIZCore3DMEvents_OnChangedNodeIndex;
				_DVIZCore3DMEvents_OnChangedNodeIndexEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangedNodeIndex, (_DVIZCore3DMEvents_OnChangedNodeIndexEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnChangedNodeIndexEventHandler current = _DVIZCore3DMEvents_OnChangedNodeIndex;
				_DVIZCore3DMEvents_OnChangedNodeIndexEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangedNodeIndex, (_DVIZCore3DMEvents_OnChangedNodeIndexEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnProcessMessage field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnProcessMessageEventHandler OnProcessMessage
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnProcessMessageEventHandler current = _DVIZCore3DMEvents_OnProcessMessage;
				_DVIZCore3DMEvents_OnProcessMessageEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnProcessMessage, (_DVIZCore3DMEvents_OnProcessMessageEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnProcessMessageEventHandler current = _DVIZCore3DMEvents_OnProcessMessage;
				_DVIZCore3DMEvents_OnProcessMessageEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnProcessMessage, (_DVIZCore3DMEvents_OnProcessMessageEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnShowValueChanged field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnShowValueChangedEventHandler OnShowValueChanged
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnShowValueChangedEventHandler current = _DVIZCore3DMEvents_OnShowValueChanged;
				_DVIZCore3DMEvents_OnShowValueChangedEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnShowValueChanged, (_DVIZCore3DMEvents_OnShowValueChangedEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnShowValueChangedEventHandler current = _DVIZCore3DMEvents_OnShowValueChanged;
				_DVIZCore3DMEvents_OnShowValueChangedEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnShowValueChanged, (_DVIZCore3DMEvents_OnShowValueChangedEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnRemovedNode field.
		/// </summary>
		public event _DVIZCore3DMEvents_OnRemovedNodeEventHandler OnRemovedNode
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnRemovedNodeEventHandler current = _DVIZCore3DMEvents_OnRemovedNode;
				_DVIZCore3DMEvents_OnRemovedNodeEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnRemovedNode, (_DVIZCore3DMEvents_OnRemovedNodeEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnRemovedNodeEventHandler current = _DVIZCore3DMEvents_OnRemovedNode;
				_DVIZCore3DMEvents_OnRemovedNodeEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnRemovedNode, (_DVIZCore3DMEvents_OnRemovedNodeEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		
		/// <summary>
		/// Same accessor pattern, over the OnChangingRenameNode field. The backing fields declared
		/// above for the remaining notifications have no public accessors in this region.
		/// </summary>
		public event _DVIZCore3DMEvents_OnChangingRenameNodeEventHandler OnChangingRenameNode
		{
		
			add 
			{ 
				_DVIZCore3DMEvents_OnChangingRenameNodeEventHandler current = _DVIZCore3DMEvents_OnChangingRenameNode;
				_DVIZCore3DMEvents_OnChangingRenameNodeEventHandler previous;
				do
				{
					previous = current;
					// As in every add here, a failed exchange returns the newer list, and the loop
					// retries against that list rather than the stale snapshot.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingRenameNode, (_DVIZCore3DMEvents_OnChangingRenameNodeEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove 
			{ 
				_DVIZCore3DMEvents_OnChangingRenameNodeEventHandler current = _DVIZCore3DMEvents_OnChangingRenameNode;
				_DVIZCore3DMEvents_OnChangingRenameNodeEventHandler previous;
				do
				{
					previous = current;
					// As in every remove, no lock is held while the new list is built. A
					// concurrent add that lands first just forces one more pass.
					current = Interlocked.CompareExchange(ref _DVIZCore3DMEvents_OnChangingRenameNode, (_DVIZCore3DMEvents_OnChangingRenameNodeEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}
		#endregion 

	}
}
