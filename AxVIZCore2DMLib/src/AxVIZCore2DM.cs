// Stand-in: the aximp-style wrapper of the 2D engine's ActiveX control (VIZCore2DM), written from the program's
// callers (Interface/ISH_VIZ2D.cs and the direct calls). Every member checks ocx and forwards to the engine's
// _DVIZCore2DM; the engine's events come back through the multicaster. `AxHost` here is the host stand-in that
// the VIZCore2DMLib assembly declares in this namespace.
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace AxVIZCore2DMLib
{
	[DefaultEvent("OnUpdateReview")]
	[DesignTimeVisible(true)]
	[AxHost.Clsid("{e23821a3-298e-4c8f-893b-58b6f2749706}")]
	public class AxVIZCore2DM : AxHost
	{
		private VIZCore2DMLib._DVIZCore2DM ocx;
		private AxVIZCore2DMEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		private EventHandler _DVIZCore2DMEvents_OnUpdateReviewEvent_OnUpdateReview;
		private EventHandler _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressShow;
		private EventHandler _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressHide;
		private _DVIZCore2DMEvents_OnProgressStateEventHandler _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressState;
		private _DVIZCore2DMEvents_OnDragPrintAreaEventHandler _DVIZCore2DMEvents_OnUpdateReviewEvent_OnDragPrintArea;
		private _DVIZCore2DMEvents_OnCompareFileSelectedEventHandler _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareFileSelected;
		private EventHandler _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareClose;

		public AxVIZCore2DM() : base("e23821a3-298e-4c8f-893b-58b6f2749706")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		public event EventHandler OnUpdateReview
		{
			add
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnUpdateReview;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnUpdateReview, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnUpdateReview;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnUpdateReview, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event EventHandler OnProgressShow
		{
			add
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressShow;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressShow, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressShow;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressShow, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event EventHandler OnProgressHide
		{
			add
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressHide;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressHide, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressHide;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressHide, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DVIZCore2DMEvents_OnProgressStateEventHandler OnProgressState
		{
			add
			{
				_DVIZCore2DMEvents_OnProgressStateEventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressState;
				_DVIZCore2DMEvents_OnProgressStateEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressState, (_DVIZCore2DMEvents_OnProgressStateEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				_DVIZCore2DMEvents_OnProgressStateEventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressState;
				_DVIZCore2DMEvents_OnProgressStateEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressState, (_DVIZCore2DMEvents_OnProgressStateEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DVIZCore2DMEvents_OnDragPrintAreaEventHandler OnDragPrintArea
		{
			add
			{
				_DVIZCore2DMEvents_OnDragPrintAreaEventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnDragPrintArea;
				_DVIZCore2DMEvents_OnDragPrintAreaEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnDragPrintArea, (_DVIZCore2DMEvents_OnDragPrintAreaEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				_DVIZCore2DMEvents_OnDragPrintAreaEventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnDragPrintArea;
				_DVIZCore2DMEvents_OnDragPrintAreaEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnDragPrintArea, (_DVIZCore2DMEvents_OnDragPrintAreaEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DVIZCore2DMEvents_OnCompareFileSelectedEventHandler OnCompareFileSelected
		{
			add
			{
				_DVIZCore2DMEvents_OnCompareFileSelectedEventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareFileSelected;
				_DVIZCore2DMEvents_OnCompareFileSelectedEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareFileSelected, (_DVIZCore2DMEvents_OnCompareFileSelectedEventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				_DVIZCore2DMEvents_OnCompareFileSelectedEventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareFileSelected;
				_DVIZCore2DMEvents_OnCompareFileSelectedEventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareFileSelected, (_DVIZCore2DMEvents_OnCompareFileSelectedEventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event EventHandler OnCompareClose
		{
			add
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareClose;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareClose, (EventHandler)System.Delegate.Combine(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				EventHandler current = _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareClose;
				EventHandler previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref _DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareClose, (EventHandler)System.Delegate.Remove(previous, value), previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public virtual void AboutBox()
		{
			if (ocx == null) throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxVIZCore2DMEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VIZCore2DMLib._DVIZCore2DMEvents));
			}
			catch (Exception) { }
		}
		protected override void DetachSink()
		{
			try { cookie.Disconnect(); }
			catch (Exception) { }
		}
		protected override void AttachInterfaces()
		{
			try { ocx = (VIZCore2DMLib._DVIZCore2DM)GetOcx(); }
			catch (Exception) { }
		}

		public virtual void AddSnapShot(string strTitle, string strDescription)
		{
			if (ocx == null) throw new InvalidActiveXStateException("AddSnapShot", ActiveXInvokeKind.MethodInvoke);
			ocx.AddSnapShot(strTitle, strDescription);
		}
		public virtual void AddVisualNote(string strTitle, string strDescription)
		{
			if (ocx == null) throw new InvalidActiveXStateException("AddVisualNote", ActiveXInvokeKind.MethodInvoke);
			ocx.AddVisualNote(strTitle, strDescription);
		}
		public virtual void BoxZoom()
		{
			if (ocx == null) throw new InvalidActiveXStateException("BoxZoom", ActiveXInvokeKind.MethodInvoke);
			ocx.BoxZoom();
		}
		public virtual void CloseSearchText()
		{
			if (ocx == null) throw new InvalidActiveXStateException("CloseSearchText", ActiveXInvokeKind.MethodInvoke);
			ocx.CloseSearchText();
		}
		public virtual void Compare()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Compare", ActiveXInvokeKind.MethodInvoke);
			ocx.Compare();
		}
		public virtual void DeleteAllMeasure(bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("DeleteAllMeasure", ActiveXInvokeKind.MethodInvoke);
			ocx.DeleteAllMeasure(bNeedCallback);
		}
		public virtual void DeleteAllReview(bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("DeleteAllReview", ActiveXInvokeKind.MethodInvoke);
			ocx.DeleteAllReview(bNeedCallback);
		}
		public virtual void DeleteAllSnapshot(bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("DeleteAllSnapshot", ActiveXInvokeKind.MethodInvoke);
			ocx.DeleteAllSnapshot(bNeedCallback);
		}
		public virtual void DeleteAllVisualNote(bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("DeleteAllVisualNote", ActiveXInvokeKind.MethodInvoke);
			ocx.DeleteAllVisualNote(bNeedCallback);
		}
		public virtual void DeleteReview(short nIndex, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("DeleteReview", ActiveXInvokeKind.MethodInvoke);
			ocx.DeleteReview(nIndex, bNeedCallback);
		}
		public virtual void ExportFile(string strFile, short nType)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ExportFile", ActiveXInvokeKind.MethodInvoke);
			ocx.ExportFile(strFile, nType);
		}
		public virtual void FitAll()
		{
			if (ocx == null) throw new InvalidActiveXStateException("FitAll", ActiveXInvokeKind.MethodInvoke);
			ocx.FitAll();
		}
		public virtual int GetCompareColorChangedColorIndex()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetCompareColorChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetCompareColorChangedColorIndex();
		}
		public virtual int GetCompareDeletedColorIndex()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetCompareDeletedColorIndex", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetCompareDeletedColorIndex();
		}
		public virtual int GetCompareNewColorIndex()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetCompareNewColorIndex", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetCompareNewColorIndex();
		}
		public virtual int GetCompareTextChangedColorIndex()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetCompareTextChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetCompareTextChangedColorIndex();
		}
		public virtual int GetCompareTextColorChangedColorIndex()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetCompareTextColorChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetCompareTextColorChangedColorIndex();
		}
		public virtual int GetCompareUnChangedColorIndex()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetCompareUnChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetCompareUnChangedColorIndex();
		}
		public virtual bool GetDWGText2Vector()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetDWGText2Vector", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetDWGText2Vector();
		}
		public virtual int GetDecimalPoint()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetDecimalPoint", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetDecimalPoint();
		}
		public virtual void GetDragPoint()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetDragPoint", ActiveXInvokeKind.MethodInvoke);
			ocx.GetDragPoint();
		}
		public virtual string GetImageSize()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetImageSize", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetImageSize();
		}
		public virtual string GetLayers()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetLayers", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetLayers();
		}
		public virtual int GetMarkupLineWidth()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMarkupLineWidth", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMarkupLineWidth();
		}
		public virtual int GetMeasureDrawLineItemWidth(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureDrawLineItemWidth", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureDrawLineItemWidth(nIndex);
		}
		public virtual int GetMeasureDrawLineWidth()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureDrawLineWidth", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureDrawLineWidth();
		}
		public virtual int GetMeasureItemDecimalPoint(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureItemDecimalPoint", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureItemDecimalPoint(nIndex);
		}
		public virtual int GetMeasureItemLineWidth(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureItemLineWidth", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureItemLineWidth(nIndex);
		}
		public virtual double GetMeasureItemScale(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureItemScale", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureItemScale(nIndex);
		}
		public virtual int GetMeasureItemUnit(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureItemUnit", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureItemUnit(nIndex);
		}
		public virtual int GetMeasureLineWidth()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureLineWidth", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureLineWidth();
		}
		public virtual int GetMeasureLineWidth2()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureLineWidth2", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureLineWidth2();
		}
		public virtual bool GetMeasureRepeatMode()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureRepeatMode", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureRepeatMode();
		}
		public virtual double GetMeasureScale()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureScale", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureScale();
		}
		public virtual int GetMeasureUnit()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetMeasureUnit", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetMeasureUnit();
		}
		public virtual string GetPrintPenWidth()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetPrintPenWidth", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetPrintPenWidth();
		}
		public virtual string GetReviews()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetReviews", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetReviews();
		}
		public virtual string GetScreenSize()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetScreenSize", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetScreenSize();
		}
		public virtual int GetStateOfDragTextToClipboard()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetStateOfDragTextToClipboard", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetStateOfDragTextToClipboard();
		}
		public virtual double GetTextHeightMulFactor()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetTextHeightMulFactor", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetTextHeightMulFactor();
		}
		public virtual float GetZoomRatio()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetZoomRatio", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetZoomRatio();
		}
		public virtual ushort Is3DDWG(string strFile)
		{
			if (ocx == null) throw new InvalidActiveXStateException("Is3DDWG", ActiveXInvokeKind.MethodInvoke);
			return ocx.Is3DDWG(strFile);
		}
		public virtual bool IsMeasureChanged()
		{
			if (ocx == null) throw new InvalidActiveXStateException("IsMeasureChanged", ActiveXInvokeKind.MethodInvoke);
			return ocx.IsMeasureChanged();
		}
		public virtual bool IsVisualNodeOnlyText(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("IsVisualNodeOnlyText", ActiveXInvokeKind.MethodInvoke);
			return ocx.IsVisualNodeOnlyText(nIndex);
		}
		public virtual void LoadReview(string strFile, bool bAppend)
		{
			if (ocx == null) throw new InvalidActiveXStateException("LoadReview", ActiveXInvokeKind.MethodInvoke);
			ocx.LoadReview(strFile, bAppend);
		}
		public virtual void MiniView()
		{
			if (ocx == null) throw new InvalidActiveXStateException("MiniView", ActiveXInvokeKind.MethodInvoke);
			ocx.MiniView();
		}
		public virtual void MonoView()
		{
			if (ocx == null) throw new InvalidActiveXStateException("MonoView", ActiveXInvokeKind.MethodInvoke);
			ocx.MonoView();
		}
		public virtual void MoveToMeasurePos(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("MoveToMeasurePos", ActiveXInvokeKind.MethodInvoke);
			ocx.MoveToMeasurePos(nIndex);
		}
		public virtual void NextSearchText()
		{
			if (ocx == null) throw new InvalidActiveXStateException("NextSearchText", ActiveXInvokeKind.MethodInvoke);
			ocx.NextSearchText();
		}
		public virtual void Open(string strFile)
		{
			if (ocx == null) throw new InvalidActiveXStateException("Open", ActiveXInvokeKind.MethodInvoke);
			ocx.Open(strFile);
		}
		public virtual void Print()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Print", ActiveXInvokeKind.MethodInvoke);
			ocx.Print();
		}
		public virtual bool RegisterRuntimeKey(string strKey, string strCode)
		{
			if (ocx == null) throw new InvalidActiveXStateException("RegisterRuntimeKey", ActiveXInvokeKind.MethodInvoke);
			return ocx.RegisterRuntimeKey(strKey, strCode);
		}
		public virtual void Render()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Render", ActiveXInvokeKind.MethodInvoke);
			ocx.Render();
		}
		public virtual System.Drawing.Image RenderToDC(short xSize, short ySize, short logX, short logY, short iPrintAreaType, bool bPrintPreviewMode, bool bPrintMonocrom, float fScaleX, float fScaleY, short nIndex, float fMinX, float fMaxX, float fMinY, float fMaxY)
		{
			if (ocx == null) throw new InvalidActiveXStateException("RenderToDC", ActiveXInvokeKind.MethodInvoke);
			return GetPictureFromIPicture(ocx.RenderToDC(xSize, ySize, logX, logY, iPrintAreaType, bPrintPreviewMode, bPrintMonocrom, fScaleX, fScaleY, nIndex, fMinX, fMaxX, fMinY, fMaxY));
		}
		public virtual void SaveJPG(string strFile, int nQuality)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SaveJPG", ActiveXInvokeKind.MethodInvoke);
			ocx.SaveJPG(strFile, nQuality);
		}
		public virtual void SaveReview(string strFile)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SaveReview", ActiveXInvokeKind.MethodInvoke);
			ocx.SaveReview(strFile);
		}
		public virtual void SelectReview(short nIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SelectReview", ActiveXInvokeKind.MethodInvoke);
			ocx.SelectReview(nIndex);
		}
		public virtual void SetAllMarkupColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground, short nChangeIdxFlag)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetAllMarkupColor", ActiveXInvokeKind.MethodInvoke);
			ocx.SetAllMarkupColor(colText, colLine, colBackground, bDrawBackground, nChangeIdxFlag);
		}
		public virtual void SetAllMeasureColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground, short nChangeIdxFlag)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetAllMeasureColor", ActiveXInvokeKind.MethodInvoke);
			ocx.SetAllMeasureColor(colText, colLine, colBackground, bDrawBackground, nChangeIdxFlag);
		}
		public virtual void SetCompareColorChangedColorIndex(ushort nColorIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareColorChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareColorChangedColorIndex(nColorIndex);
		}
		public virtual void SetCompareDeletedColorIndex(ushort nColorIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareDeletedColorIndex", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareDeletedColorIndex(nColorIndex);
		}
		public virtual void SetCompareFile(string strFile)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareFile", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareFile(strFile);
		}
		public virtual void SetCompareFilter(string strFilter)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareFilter", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareFilter(strFilter);
		}
		public virtual void SetCompareNewColorIndex(ushort nColorIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareNewColorIndex", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareNewColorIndex(nColorIndex);
		}
		public virtual void SetCompareTextChangedColorIndex(ushort nColorIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareTextChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareTextChangedColorIndex(nColorIndex);
		}
		public virtual void SetCompareTextColorChangedColorIndex(ushort nColorIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareTextColorChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareTextColorChangedColorIndex(nColorIndex);
		}
		public virtual void SetCompareUnChangedColorIndex(ushort nColorIndex)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetCompareUnChangedColorIndex", ActiveXInvokeKind.MethodInvoke);
			ocx.SetCompareUnChangedColorIndex(nColorIndex);
		}
		public virtual void SetDWGText2Vector(bool bText2Vector)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetDWGText2Vector", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDWGText2Vector(bText2Vector);
		}
		public virtual void SetDecimalPoint(int nNum, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetDecimalPoint", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDecimalPoint(nNum, bNeedCallback);
		}
		public virtual void SetDragArea2Clipboard()
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetDragArea2Clipboard", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDragArea2Clipboard();
		}
		public virtual void SetDragArea2ClipboardGrey()
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetDragArea2ClipboardGrey", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDragArea2ClipboardGrey();
		}
		public virtual void SetDragArea2ClipboardInv()
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetDragArea2ClipboardInv", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDragArea2ClipboardInv();
		}
		public virtual void SetDragText2Clipboard()
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetDragText2Clipboard", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDragText2Clipboard();
		}
		public virtual void SetDragTextToFile(string strFile)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetDragTextToFile", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDragTextToFile(strFile);
		}
		public virtual void SetFixedDrawScale(bool bFixedDrawScale, bool bApplyAllMeasure)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetFixedDrawScale", ActiveXInvokeKind.MethodInvoke);
			ocx.SetFixedDrawScale(bFixedDrawScale, bApplyAllMeasure);
		}
		public virtual void SetLanguage(string strLanguageType, string strFilePath)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetLanguage", ActiveXInvokeKind.MethodInvoke);
			ocx.SetLanguage(strLanguageType, strFilePath);
		}
		public virtual int SetLicenseFile(string strFile)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetLicenseFile", ActiveXInvokeKind.MethodInvoke);
			return ocx.SetLicenseFile(strFile);
		}
		public virtual void SetMarkupColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMarkupColor", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMarkupColor(colText, colLine, colBackground, bDrawBackground);
		}
		public virtual void SetMarkupLineWidth(int nWidth, bool bApplyAllMarkup)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMarkupLineWidth", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMarkupLineWidth(nWidth, bApplyAllMarkup);
		}
		public virtual void SetMeasureColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureColor", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureColor(colText, colLine, colBackground, bDrawBackground);
		}
		public virtual void SetMeasureDrawLineItemWidth(short nIndex, int nWidth)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureDrawLineItemWidth", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureDrawLineItemWidth(nIndex, nWidth);
		}
		public virtual void SetMeasureDrawLineWidth(int nWidth)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureDrawLineWidth", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureDrawLineWidth(nWidth);
		}
		public virtual void SetMeasureItemDecimalPoint(short nIndex, int nNum, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureItemDecimalPoint", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureItemDecimalPoint(nIndex, nNum, bNeedCallback);
		}
		public virtual void SetMeasureItemLineWidth(short nIndex, int nWidth)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureItemLineWidth", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureItemLineWidth(nIndex, nWidth);
		}
		public virtual void SetMeasureItemScale(short nIndex, double dScale, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureItemScale", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureItemScale(nIndex, dScale, bNeedCallback);
		}
		public virtual void SetMeasureItemUnit(short nIndex, short nUnit, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureItemUnit", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureItemUnit(nIndex, nUnit, bNeedCallback);
		}
		public virtual void SetMeasureLineWidth(int nWidth)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureLineWidth", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureLineWidth(nWidth);
		}
		public virtual void SetMeasureLineWidth2(int nWidth, bool bApplyAllMeasure)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureLineWidth2", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureLineWidth2(nWidth, bApplyAllMeasure);
		}
		public virtual void SetMeasureRepeatMode(bool bRepeat)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureRepeatMode", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureRepeatMode(bRepeat);
		}
		public virtual void SetMeasureScale(double dScale, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureScale", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureScale(dScale, bNeedCallback);
		}
		public virtual void SetMeasureUnit(short nUnit, bool bNeedCallback, bool bApplyAllMeasure)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetMeasureUnit", ActiveXInvokeKind.MethodInvoke);
			ocx.SetMeasureUnit(nUnit, bNeedCallback, bApplyAllMeasure);
		}
		public virtual void SetPrintPenWidth(float[] fPenWidths)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetPrintPenWidth", ActiveXInvokeKind.MethodInvoke);
			ocx.SetPrintPenWidth(fPenWidths);
		}
		public virtual void SetReferenceAngle(float fAngle)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetReferenceAngle", ActiveXInvokeKind.MethodInvoke);
			ocx.SetReferenceAngle(fAngle);
		}
		public virtual void SetTextHeightMulFactor(double dFactor)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetTextHeightMulFactor", ActiveXInvokeKind.MethodInvoke);
			ocx.SetTextHeightMulFactor(dFactor);
		}
		public virtual void SetUseZoomMousePos(bool bUse)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetUseZoomMousePos", ActiveXInvokeKind.MethodInvoke);
			ocx.SetUseZoomMousePos(bUse);
		}
		public virtual void SetWheelZoomDir(bool bForwardZoomIn)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetWheelZoomDir", ActiveXInvokeKind.MethodInvoke);
			ocx.SetWheelZoomDir(bForwardZoomIn);
		}
		public virtual void SetZoomRatio(float fRatio)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetZoomRatio", ActiveXInvokeKind.MethodInvoke);
			ocx.SetZoomRatio(fRatio);
		}
		public virtual void ShowAllMeasure(bool bShow, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ShowAllMeasure", ActiveXInvokeKind.MethodInvoke);
			ocx.ShowAllMeasure(bShow, bNeedCallback);
		}
		public virtual void ShowAllReview(bool bShow, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ShowAllReview", ActiveXInvokeKind.MethodInvoke);
			ocx.ShowAllReview(bShow, bNeedCallback);
		}
		public virtual void ShowAllSnapshot(bool bShow, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ShowAllSnapshot", ActiveXInvokeKind.MethodInvoke);
			ocx.ShowAllSnapshot(bShow, bNeedCallback);
		}
		public virtual void ShowAllVisualNote(bool bShow, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ShowAllVisualNote", ActiveXInvokeKind.MethodInvoke);
			ocx.ShowAllVisualNote(bShow, bNeedCallback);
		}
		public virtual void ShowLayer(short nIndex, bool bShow)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ShowLayer", ActiveXInvokeKind.MethodInvoke);
			ocx.ShowLayer(nIndex, bShow);
		}
		public virtual void ShowReview(short nIndex, bool bShow, bool bNeedCallback)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ShowReview", ActiveXInvokeKind.MethodInvoke);
			ocx.ShowReview(nIndex, bShow, bNeedCallback);
		}
		public virtual void Start2DMeasurement(short nMode)
		{
			if (ocx == null) throw new InvalidActiveXStateException("Start2DMeasurement", ActiveXInvokeKind.MethodInvoke);
			ocx.Start2DMeasurement(nMode);
		}
		public virtual void TextSearch2D(string strText)
		{
			if (ocx == null) throw new InvalidActiveXStateException("TextSearch2D", ActiveXInvokeKind.MethodInvoke);
			ocx.TextSearch2D(strText);
		}
		public virtual void UndoSearchText()
		{
			if (ocx == null) throw new InvalidActiveXStateException("UndoSearchText", ActiveXInvokeKind.MethodInvoke);
			ocx.UndoSearchText();
		}
		public virtual void UpdateReviewDescription(short nIndex, string strDescription)
		{
			if (ocx == null) throw new InvalidActiveXStateException("UpdateReviewDescription", ActiveXInvokeKind.MethodInvoke);
			ocx.UpdateReviewDescription(nIndex, strDescription);
		}
		public virtual void UpdateReviewTitle(short nIndex, string strTitle)
		{
			if (ocx == null) throw new InvalidActiveXStateException("UpdateReviewTitle", ActiveXInvokeKind.MethodInvoke);
			ocx.UpdateReviewTitle(nIndex, strTitle);
		}
		public virtual void Zoom(bool bZoomIn, float fRatio)
		{
			if (ocx == null) throw new InvalidActiveXStateException("Zoom", ActiveXInvokeKind.MethodInvoke);
			ocx.Zoom(bZoomIn, fRatio);
		}
		public virtual void ZoomByKey(bool bZoomIn)
		{
			if (ocx == null) throw new InvalidActiveXStateException("ZoomByKey", ActiveXInvokeKind.MethodInvoke);
			ocx.ZoomByKey(bZoomIn);
		}

		internal void RaiseOnOnUpdateReview(object sender, EventArgs e)
		{
			_DVIZCore2DMEvents_OnUpdateReviewEvent_OnUpdateReview?.Invoke(sender, e);
		}
		internal void RaiseOnOnProgressShow(object sender, EventArgs e)
		{
			_DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressShow?.Invoke(sender, e);
		}
		internal void RaiseOnOnProgressHide(object sender, EventArgs e)
		{
			_DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressHide?.Invoke(sender, e);
		}
		internal void RaiseOnOnProgressState(object sender, _DVIZCore2DMEvents_OnProgressStateEvent e)
		{
			_DVIZCore2DMEvents_OnUpdateReviewEvent_OnProgressState?.Invoke(sender, e);
		}
		internal void RaiseOnOnDragPrintArea(object sender, _DVIZCore2DMEvents_OnDragPrintAreaEvent e)
		{
			_DVIZCore2DMEvents_OnUpdateReviewEvent_OnDragPrintArea?.Invoke(sender, e);
		}
		internal void RaiseOnOnCompareFileSelected(object sender, _DVIZCore2DMEvents_OnCompareFileSelectedEvent e)
		{
			_DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareFileSelected?.Invoke(sender, e);
		}
		internal void RaiseOnOnCompareClose(object sender, EventArgs e)
		{
			_DVIZCore2DMEvents_OnUpdateReviewEvent_OnCompareClose?.Invoke(sender, e);
		}
	}
}
