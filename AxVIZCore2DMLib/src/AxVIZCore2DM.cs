// Stand-in: the aximp-style wrapper of the 2D engine's ActiveX control (VIZCore2DM), written from the program's
// callers (Interface/ISH_VIZ2D.cs and the direct calls). Every member checks ocx and forwards to the engine's
// _DVIZCore2DM; the engine's events come back through the multicaster. `AxHost` here is the host stand-in that
// the VIZCore2DMLib assembly declares in this namespace.
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace AxVIZCore2DMLib
{
	/// <summary>
	/// Wraps the engine's ActiveX control. Every public method reaches the engine's _DVIZCore2DM
	/// interface held in ocx through Ocx(). Engine callbacks arrive on
	/// AxVIZCore2DMEventMulticaster, which calls the internal RaiseOn... methods at the end of the
	/// class to fire this class's events. DefaultEvent names OnUpdateReview as the designer's
	/// default event. The Clsid attribute carries the same GUID that the constructor passes to the
	/// base class.
	/// </summary>
	[DefaultEvent("OnUpdateReview")]
	[DesignTimeVisible(true)]
	[AxHost.Clsid("{e23821a3-298e-4c8f-893b-58b6f2749706}")]
	public class AxVIZCore2DM : AxHost
	{
		/// <summary>
		/// Engine interface, assigned only in AttachInterfaces. It stays null until that runs, or
		/// when the cast of GetOcx's result fails, because that exception is swallowed there.
		/// </summary>
		private VIZCore2DMLib._DVIZCore2DM ocx;
		/// <summary>
		/// Sink object created in CreateSink. It keeps this wrapper as its parent so the engine's
		/// callbacks land in the RaiseOn... methods below.
		/// </summary>
		private AxVIZCore2DMEventMulticaster eventMulticaster;
		/// <summary>
		/// Link between the engine's _DVIZCore2DMEvents connection point and the multicaster,
		/// released by DetachSink. It remains null if CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Hands the control's CLSID to the host, as the same GUID as the Clsid attribute but
		/// without braces. It also registers AboutBox as the about-box delegate, so the host's
		/// about box ends up forwarded to the engine as well.
		/// </summary>
		public AxVIZCore2DM() : base("e23821a3-298e-4c8f-893b-58b6f2749706") { SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox)); }
		/// <summary>
		/// Field-like event raised with this wrapper as sender when the engine calls OnUpdateReview
		/// on the multicaster. Handlers may subscribe before the engine is attached, but they fire
		/// only after CreateSink has connected the sink.
		/// </summary>
		public event EventHandler OnUpdateReview;
		public event EventHandler OnProgressShow;
		public event EventHandler OnProgressHide;
		/// <summary>
		/// Receives the engine's step and percentage in an argument object that the multicaster
		/// builds anew for every callback.
		/// </summary>
		public event _DVIZCore2DMEvents_OnProgressStateEventHandler OnProgressState;
		public event _DVIZCore2DMEvents_OnDragPrintAreaEventHandler OnDragPrintArea;
		public event _DVIZCore2DMEvents_OnCompareFileSelectedEventHandler OnCompareFileSelected;
		public event EventHandler OnCompareClose;
		/// <summary>
		/// Shared guard behind every forwarding member: it returns ocx, or throws
		/// InvalidActiveXStateException naming the caller. CallerMemberName supplies that name, so
		/// calling FitAll() before the control is attached throws with name "FitAll" and kind
		/// MethodInvoke.
		/// </summary>
		private VIZCore2DMLib._DVIZCore2DM Ocx([CallerMemberName] string name = null) => ocx ?? throw new InvalidActiveXStateException(name, ActiveXInvokeKind.MethodInvoke);
		/// <summary>
		/// Builds the multicaster and connects it to ocx through the _DVIZCore2DMEvents connection
		/// point. It uses ocx, so AttachInterfaces must already have set it for the connection to
		/// refer to the engine. Any exception is caught and dropped, which leaves cookie null; then
		/// no engine event reaches the wrapper and nothing reports the failure.
		/// </summary>
		protected override void CreateSink() { try { eventMulticaster = new AxVIZCore2DMEventMulticaster(this); cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VIZCore2DMLib._DVIZCore2DMEvents)); } catch (Exception) { } }
		/// <summary>
		/// Stops event delivery by disconnecting the cookie. If CreateSink never produced one, the
		/// call on null throws NullReferenceException, which the catch absorbs, so this method
		/// never throws out.
		/// </summary>
		protected override void DetachSink() { try { cookie.Disconnect(); } catch (Exception) { } }
		/// <summary>
		/// Gets the engine object from the host and casts it to _DVIZCore2DM. A failed cast is
		/// swallowed and ocx stays null, after which every forwarding member throws through Ocx().
		/// </summary>
		protected override void AttachInterfaces() { try { ocx = (VIZCore2DMLib._DVIZCore2DM)GetOcx(); } catch (Exception) { } }
		public virtual void AboutBox() => Ocx().AboutBox();
		/// <summary>
		/// From here on, every forwarder except RenderToDC passes its arguments unchanged to the
		/// engine method of the same name and returns that method's result. Argument checks, index
		/// ranges and units are therefore whatever the engine applies, not anything done in this
		/// class.
		/// </summary>
		public virtual void AddSnapShot(string strTitle, string strDescription) => Ocx().AddSnapShot(strTitle, strDescription);
		public virtual void AddVisualNote(string strTitle, string strDescription) => Ocx().AddVisualNote(strTitle, strDescription);
		public virtual void BoxZoom() => Ocx().BoxZoom();
		public virtual void CloseSearchText() => Ocx().CloseSearchText();
		public virtual void Compare() => Ocx().Compare();
		/// <summary>
		/// bNeedCallback here and in later members is passed straight through; this wrapper does
		/// not act on it itself.
		/// </summary>
		public virtual void DeleteAllMeasure(bool bNeedCallback) => Ocx().DeleteAllMeasure(bNeedCallback);
		public virtual void DeleteAllReview(bool bNeedCallback) => Ocx().DeleteAllReview(bNeedCallback);
		public virtual void DeleteAllSnapshot(bool bNeedCallback) => Ocx().DeleteAllSnapshot(bNeedCallback);
		public virtual void DeleteAllVisualNote(bool bNeedCallback) => Ocx().DeleteAllVisualNote(bNeedCallback);
		/// <summary>
		/// nIndex is a short, so callers holding an int index must narrow it first, and indexes
		/// above 32767 cannot be expressed.
		/// </summary>
		public virtual void DeleteReview(short nIndex, bool bNeedCallback) => Ocx().DeleteReview(nIndex, bNeedCallback);
		public virtual void ExportFile(string strFile, short nType) => Ocx().ExportFile(strFile, nType);
		public virtual void FitAll() => Ocx().FitAll();
		/// <summary>
		/// The compare color getters return int while the matching setters take ushort, so a value
		/// read here must be converted before being written back. An unchecked cast wraps negative
		/// values, and a checked cast throws on them.
		/// </summary>
		public virtual int GetCompareColorChangedColorIndex() => Ocx().GetCompareColorChangedColorIndex();
		public virtual int GetCompareDeletedColorIndex() => Ocx().GetCompareDeletedColorIndex();
		public virtual int GetCompareNewColorIndex() => Ocx().GetCompareNewColorIndex();
		public virtual int GetCompareTextChangedColorIndex() => Ocx().GetCompareTextChangedColorIndex();
		public virtual int GetCompareTextColorChangedColorIndex() => Ocx().GetCompareTextColorChangedColorIndex();
		public virtual int GetCompareUnChangedColorIndex() => Ocx().GetCompareUnChangedColorIndex();
		public virtual bool GetDWGText2Vector() => Ocx().GetDWGText2Vector();
		public virtual int GetDecimalPoint() => Ocx().GetDecimalPoint();
		public virtual void GetDragPoint() => Ocx().GetDragPoint();
		/// <summary>
		/// Sizes, layers, reviews and print pen widths come back as strings that this wrapper never
		/// parses, so their layout is entirely the engine's.
		/// </summary>
		public virtual string GetImageSize() => Ocx().GetImageSize();
		public virtual string GetLayers() => Ocx().GetLayers();
		public virtual int GetMarkupLineWidth() => Ocx().GetMarkupLineWidth();
		public virtual int GetMeasureDrawLineItemWidth(short nIndex) => Ocx().GetMeasureDrawLineItemWidth(nIndex);
		public virtual int GetMeasureDrawLineWidth() => Ocx().GetMeasureDrawLineWidth();
		public virtual int GetMeasureItemDecimalPoint(short nIndex) => Ocx().GetMeasureItemDecimalPoint(nIndex);
		public virtual int GetMeasureItemLineWidth(short nIndex) => Ocx().GetMeasureItemLineWidth(nIndex);
		public virtual double GetMeasureItemScale(short nIndex) => Ocx().GetMeasureItemScale(nIndex);
		public virtual int GetMeasureItemUnit(short nIndex) => Ocx().GetMeasureItemUnit(nIndex);
		public virtual int GetMeasureLineWidth() => Ocx().GetMeasureLineWidth();
		public virtual int GetMeasureLineWidth2() => Ocx().GetMeasureLineWidth2();
		public virtual bool GetMeasureRepeatMode() => Ocx().GetMeasureRepeatMode();
		public virtual double GetMeasureScale() => Ocx().GetMeasureScale();
		public virtual int GetMeasureUnit() => Ocx().GetMeasureUnit();
		public virtual string GetPrintPenWidth() => Ocx().GetPrintPenWidth();
		public virtual string GetReviews() => Ocx().GetReviews();
		public virtual string GetScreenSize() => Ocx().GetScreenSize();
		public virtual int GetStateOfDragTextToClipboard() => Ocx().GetStateOfDragTextToClipboard();
		public virtual double GetTextHeightMulFactor() => Ocx().GetTextHeightMulFactor();
		public virtual float GetZoomRatio() => Ocx().GetZoomRatio();
		/// <summary>
		/// Returns the engine's ushort unchanged; the wrapper gives the value no meaning of its
		/// own.
		/// </summary>
		public virtual ushort Is3DDWG(string strFile) => Ocx().Is3DDWG(strFile);
		public virtual bool IsMeasureChanged() => Ocx().IsMeasureChanged();
		public virtual bool IsVisualNodeOnlyText(short nIndex) => Ocx().IsVisualNodeOnlyText(nIndex);
		public virtual void LoadReview(string strFile, bool bAppend) => Ocx().LoadReview(strFile, bAppend);
		public virtual void MiniView() => Ocx().MiniView();
		public virtual void MonoView() => Ocx().MonoView();
		public virtual void MoveToMeasurePos(short nIndex) => Ocx().MoveToMeasurePos(nIndex);
		public virtual void NextSearchText() => Ocx().NextSearchText();
		public virtual void Open(string strFile) => Ocx().Open(strFile);
		public virtual void Print() => Ocx().Print();
		/// <summary>
		/// Passes the engine's bool result straight back; no registration state is kept in the
		/// wrapper.
		/// </summary>
		public virtual bool RegisterRuntimeKey(string strKey, string strCode) => Ocx().RegisterRuntimeKey(strKey, strCode);
		public virtual void Render() => Ocx().Render();
		/// <summary>
		/// The only member that converts a result: the host's GetPictureFromIPicture turns the
		/// engine's picture object into a System.Drawing.Image. Sizes, logical sizes, print area
		/// type and index are shorts, and the bounds go to the engine in the order fMinX, fMaxX,
		/// fMinY, fMaxY.
		/// </summary>
		public virtual System.Drawing.Image RenderToDC(short xSize, short ySize, short logX, short logY, short iPrintAreaType, bool bPrintPreviewMode, bool bPrintMonocrom, float fScaleX, float fScaleY, short nIndex, float fMinX, float fMaxX, float fMinY, float fMaxY) => GetPictureFromIPicture(Ocx().RenderToDC(xSize, ySize, logX, logY, iPrintAreaType, bPrintPreviewMode, bPrintMonocrom, fScaleX, fScaleY, nIndex, fMinX, fMaxX, fMinY, fMaxY));
		public virtual void SaveJPG(string strFile, int nQuality) => Ocx().SaveJPG(strFile, nQuality);
		public virtual void SaveReview(string strFile) => Ocx().SaveReview(strFile);
		public virtual void SelectReview(short nIndex) => Ocx().SelectReview(nIndex);
		/// <summary>
		/// Colors travel as the uint values given, with no conversion from System.Drawing.Color in
		/// this class.
		/// </summary>
		public virtual void SetAllMarkupColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground, short nChangeIdxFlag) => Ocx().SetAllMarkupColor(colText, colLine, colBackground, bDrawBackground, nChangeIdxFlag);
		public virtual void SetAllMeasureColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground, short nChangeIdxFlag) => Ocx().SetAllMeasureColor(colText, colLine, colBackground, bDrawBackground, nChangeIdxFlag);
		public virtual void SetCompareColorChangedColorIndex(ushort nColorIndex) => Ocx().SetCompareColorChangedColorIndex(nColorIndex);
		public virtual void SetCompareDeletedColorIndex(ushort nColorIndex) => Ocx().SetCompareDeletedColorIndex(nColorIndex);
		public virtual void SetCompareFile(string strFile) => Ocx().SetCompareFile(strFile);
		public virtual void SetCompareFilter(string strFilter) => Ocx().SetCompareFilter(strFilter);
		public virtual void SetCompareNewColorIndex(ushort nColorIndex) => Ocx().SetCompareNewColorIndex(nColorIndex);
		public virtual void SetCompareTextChangedColorIndex(ushort nColorIndex) => Ocx().SetCompareTextChangedColorIndex(nColorIndex);
		public virtual void SetCompareTextColorChangedColorIndex(ushort nColorIndex) => Ocx().SetCompareTextColorChangedColorIndex(nColorIndex);
		public virtual void SetCompareUnChangedColorIndex(ushort nColorIndex) => Ocx().SetCompareUnChangedColorIndex(nColorIndex);
		public virtual void SetDWGText2Vector(bool bText2Vector) => Ocx().SetDWGText2Vector(bText2Vector);
		public virtual void SetDecimalPoint(int nNum, bool bNeedCallback) => Ocx().SetDecimalPoint(nNum, bNeedCallback);
		public virtual void SetDragArea2Clipboard() => Ocx().SetDragArea2Clipboard();
		public virtual void SetDragArea2ClipboardGrey() => Ocx().SetDragArea2ClipboardGrey();
		public virtual void SetDragArea2ClipboardInv() => Ocx().SetDragArea2ClipboardInv();
		public virtual void SetDragText2Clipboard() => Ocx().SetDragText2Clipboard();
		public virtual void SetDragTextToFile(string strFile) => Ocx().SetDragTextToFile(strFile);
		public virtual void SetFixedDrawScale(bool bFixedDrawScale, bool bApplyAllMeasure) => Ocx().SetFixedDrawScale(bFixedDrawScale, bApplyAllMeasure);
		public virtual void SetLanguage(string strLanguageType, string strFilePath) => Ocx().SetLanguage(strLanguageType, strFilePath);
		/// <summary>
		/// Returns the engine's int status as is.
		/// </summary>
		public virtual int SetLicenseFile(string strFile) => Ocx().SetLicenseFile(strFile);
		public virtual void SetMarkupColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground) => Ocx().SetMarkupColor(colText, colLine, colBackground, bDrawBackground);
		public virtual void SetMarkupLineWidth(int nWidth, bool bApplyAllMarkup) => Ocx().SetMarkupLineWidth(nWidth, bApplyAllMarkup);
		public virtual void SetMeasureColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground) => Ocx().SetMeasureColor(colText, colLine, colBackground, bDrawBackground);
		public virtual void SetMeasureDrawLineItemWidth(short nIndex, int nWidth) => Ocx().SetMeasureDrawLineItemWidth(nIndex, nWidth);
		public virtual void SetMeasureDrawLineWidth(int nWidth) => Ocx().SetMeasureDrawLineWidth(nWidth);
		public virtual void SetMeasureItemDecimalPoint(short nIndex, int nNum, bool bNeedCallback) => Ocx().SetMeasureItemDecimalPoint(nIndex, nNum, bNeedCallback);
		public virtual void SetMeasureItemLineWidth(short nIndex, int nWidth) => Ocx().SetMeasureItemLineWidth(nIndex, nWidth);
		public virtual void SetMeasureItemScale(short nIndex, double dScale, bool bNeedCallback) => Ocx().SetMeasureItemScale(nIndex, dScale, bNeedCallback);
		public virtual void SetMeasureItemUnit(short nIndex, short nUnit, bool bNeedCallback) => Ocx().SetMeasureItemUnit(nIndex, nUnit, bNeedCallback);
		public virtual void SetMeasureLineWidth(int nWidth) => Ocx().SetMeasureLineWidth(nWidth);
		public virtual void SetMeasureLineWidth2(int nWidth, bool bApplyAllMeasure) => Ocx().SetMeasureLineWidth2(nWidth, bApplyAllMeasure);
		public virtual void SetMeasureRepeatMode(bool bRepeat) => Ocx().SetMeasureRepeatMode(bRepeat);
		public virtual void SetMeasureScale(double dScale, bool bNeedCallback) => Ocx().SetMeasureScale(dScale, bNeedCallback);
		public virtual void SetMeasureUnit(short nUnit, bool bNeedCallback, bool bApplyAllMeasure) => Ocx().SetMeasureUnit(nUnit, bNeedCallback, bApplyAllMeasure);
		/// <summary>
		/// The array is handed to the engine as given; the wrapper does no length check on it.
		/// </summary>
		public virtual void SetPrintPenWidth(float[] fPenWidths) => Ocx().SetPrintPenWidth(fPenWidths);
		public virtual void SetReferenceAngle(float fAngle) => Ocx().SetReferenceAngle(fAngle);
		public virtual void SetTextHeightMulFactor(double dFactor) => Ocx().SetTextHeightMulFactor(dFactor);
		public virtual void SetUseZoomMousePos(bool bUse) => Ocx().SetUseZoomMousePos(bUse);
		public virtual void SetWheelZoomDir(bool bForwardZoomIn) => Ocx().SetWheelZoomDir(bForwardZoomIn);
		public virtual void SetZoomRatio(float fRatio) => Ocx().SetZoomRatio(fRatio);
		public virtual void ShowAllMeasure(bool bShow, bool bNeedCallback) => Ocx().ShowAllMeasure(bShow, bNeedCallback);
		public virtual void ShowAllReview(bool bShow, bool bNeedCallback) => Ocx().ShowAllReview(bShow, bNeedCallback);
		public virtual void ShowAllSnapshot(bool bShow, bool bNeedCallback) => Ocx().ShowAllSnapshot(bShow, bNeedCallback);
		public virtual void ShowAllVisualNote(bool bShow, bool bNeedCallback) => Ocx().ShowAllVisualNote(bShow, bNeedCallback);
		public virtual void ShowLayer(short nIndex, bool bShow) => Ocx().ShowLayer(nIndex, bShow);
		public virtual void ShowReview(short nIndex, bool bShow, bool bNeedCallback) => Ocx().ShowReview(nIndex, bShow, bNeedCallback);
		public virtual void Start2DMeasurement(short nMode) => Ocx().Start2DMeasurement(nMode);
		public virtual void TextSearch2D(string strText) => Ocx().TextSearch2D(strText);
		public virtual void UndoSearchText() => Ocx().UndoSearchText();
		public virtual void UpdateReviewDescription(short nIndex, string strDescription) => Ocx().UpdateReviewDescription(nIndex, strDescription);
		public virtual void UpdateReviewTitle(short nIndex, string strTitle) => Ocx().UpdateReviewTitle(nIndex, strTitle);
		public virtual void Zoom(bool bZoomIn, float fRatio) => Ocx().Zoom(bZoomIn, fRatio);
		public virtual void ZoomByKey(bool bZoomIn) => Ocx().ZoomByKey(bZoomIn);
		/// <summary>
		/// The multicaster calls this when the engine fires the matching callback. The
		/// null-conditional Invoke makes a callback with no subscribers do nothing. Handlers run on
		/// whichever thread delivers the callback, since nothing here marshals the call.
		/// </summary>
		internal void RaiseOnOnUpdateReview(object sender, EventArgs e) => OnUpdateReview?.Invoke(sender, e);
		internal void RaiseOnOnProgressShow(object sender, EventArgs e) => OnProgressShow?.Invoke(sender, e);
		internal void RaiseOnOnProgressHide(object sender, EventArgs e) => OnProgressHide?.Invoke(sender, e);
		/// <summary>
		/// The multicaster creates the argument object and never reads it back, so a handler
		/// changing step or percentage affects only that object.
		/// </summary>
		internal void RaiseOnOnProgressState(object sender, _DVIZCore2DMEvents_OnProgressStateEvent e) => OnProgressState?.Invoke(sender, e);
		internal void RaiseOnOnDragPrintArea(object sender, _DVIZCore2DMEvents_OnDragPrintAreaEvent e) => OnDragPrintArea?.Invoke(sender, e);
		internal void RaiseOnOnCompareFileSelected(object sender, _DVIZCore2DMEvents_OnCompareFileSelectedEvent e) => OnCompareFileSelected?.Invoke(sender, e);
		/// <summary>
		/// Last raise helper. Like the others, it passes on the sender supplied by the multicaster,
		/// which is always this wrapper.
		/// </summary>
		internal void RaiseOnOnCompareClose(object sender, EventArgs e) => OnCompareClose?.Invoke(sender, e);
	}
}
