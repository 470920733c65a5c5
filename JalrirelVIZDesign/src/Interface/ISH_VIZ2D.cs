/*
 * Wraps a 2D drawing viewer ActiveX control behind static methods that mostly take the control as
 * their first argument and forward to it. Along the way they narrow int indices and enum values to
 * short or ushort and turn System.Drawing colors into OLE color values. Calls that return lists or
 * sizes get one delimited string from the control and split it, records on RowSplitter and fields
 * on DataSplitter, into value objects or float arrays. State shared across all callers lives in
 * static members: the two splitter characters and m_PrintDlg, which GetDragPoint records before
 * asking the control for a drag point. ViewManagerExecute forwards focus requests to Set2DFocus.
 */
using AxVIZCore2DMLib;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Dialogs;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Interface
{
    /// <summary>
    /// Holds no instance state; every member is static, so the same splitters and print dialog
    /// field serve every control passed in.
    /// </summary>
    public sealed class ISH_VIZ2D
    {
        /// <summary>
        /// Public and static, so it holds one dialog for the whole process; each GetDragPoint call
        /// replaces whatever dialog was stored before.
        /// </summary>
        public static FrmPrint m_PrintDlg = null;
        /// <summary>
        /// Separator between records in strings from the control, used by GetRowData for the layer
        /// and review lists.
        /// </summary>
        private static char rowSplitter = '↕';
        /// <summary>
        /// Separator between fields within one string, used by GetColumnData for pen widths, image
        /// size and screen size.
        /// </summary>
        private static char dataSplitter = '§';
        /// <summary>
        /// Read-only views of the splitters; nothing in this class reassigns the private fields, so
        /// the values stay fixed.
        /// </summary>
        public static char RowSplitter => rowSplitter;
        public static char DataSplitter => dataSplitter;
        #region VIZ_UI

        /// <summary>
        /// Gives the keyboard focus to a 2D render window, on the thread of the view form whose
        /// handle is hWndView: first the form, then the window inside it.
        /// </summary>
        public static void Set2DFocus(Control ctrl, IntPtr hWndView)
        {
            // Control.FromHandle returns null for a handle that is not a Windows Forms control in
            // this process; in that case, or when the form is disposed, nothing is focused.
            Control view = Control.FromHandle(hWndView);
            if (view == null || view.IsDisposed)
                return;
            Action focus = () =>
            {
                view.Focus();
                // A null or disposed ctrl is skipped, so then only the form receives focus.
                if (ctrl != null && !ctrl.IsDisposed)
                    ctrl.Focus();
            };
            // Off the form's UI thread the lambda is queued with BeginInvoke, so the method
            // returns before focus changes and the caller cannot rely on focus being set yet.
            if (view.InvokeRequired)
                view.BeginInvoke(focus);
            else
                focus();
        }

        /// <summary>
        /// The bare throw rethrows with the original stack trace, so any exception from Refresh
        /// reaches the caller exactly as the control raised it.
        /// </summary>
        public static void RefreshControl(AxVIZCore2DM ctrl)
        {
            try
            {
                ctrl.Refresh();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every exception from the control becomes false, so a false result does not tell a
        /// rejected key apart from a failed call.
        /// </summary>
        public static bool RegisterRuntimeKey(AxVIZCore2DM ctrl, string key, string Code)
        {
            try {
                return ctrl.RegisterRuntimeKey(key, Code);
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Maps the control's integer result: any nonzero code gives true and zero gives false;
        /// exceptions from the control are not caught here.
        /// </summary>
        public static bool SetLicenseFile(AxVIZCore2DM ctrl, string file)
        {
            int nRetCode = ctrl.SetLicenseFile(file);

            if (nRetCode != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True means only that Open did not throw; any exception is swallowed and reported as
        /// false, so the caller gets no detail about the failure.
        /// </summary>
        public static bool Open(AxVIZCore2DM ctrl, string fileName)
        {
            try
            {
                ctrl.Open(fileName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void Render(AxVIZCore2DM ctrl)
        {
            ctrl.Render();
        }

        public static void MonoView(AxVIZCore2DM ctrl)
        {
            ctrl.MonoView();
        }

        public static void MiniView(AxVIZCore2DM ctrl)
        {
            ctrl.MiniView();
        }

        public static void Print(AxVIZCore2DM ctrl)
        {
            ctrl.Print();
        }

        public static void SetLanguage(AxVIZCore2DM ctrl, string strLanguageType, string strFilePath)
        {
            ctrl.SetLanguage(strLanguageType, strFilePath);
        }

        /// <summary>
        /// The integer from the control is cast to DRAG_PROCESS_RET without a check; a value with
        /// no matching enum member still casts without error.
        /// </summary>
        public static DRAG_PROCESS_RET GetStateOfDragTextToClipboard(AxVIZCore2DM ctrl)
        {
            return (DRAG_PROCESS_RET)ctrl.GetStateOfDragTextToClipboard();
        }

        public static void SetDragTextToFile(AxVIZCore2DM ctrl, string filename)
        {
            ctrl.SetDragTextToFile(filename);
        }

        public static void SaveReview(AxVIZCore2DM ctrl, string filename)
        {
            ctrl.SaveReview(filename);
        }

        /// <summary>
        /// Passes a constant false as LoadReview's second argument, so callers cannot choose it.
        /// </summary>
        public static void LoadReview(AxVIZCore2DM ctrl, string filename)
        {
            ctrl.LoadReview(filename, false);
        }

        public static void SetDWGText2Vector(AxVIZCore2DM ctrl, bool Text2Vector)
        {
            ctrl.SetDWGText2Vector(Text2Vector);
        }

        public static bool GetDWGText2Vector(AxVIZCore2DM ctrl)
        {
            return ctrl.GetDWGText2Vector();
        }

        public static void SetDragArea2Clipboard(AxVIZCore2DM ctrl)
        {
            ctrl.SetDragArea2Clipboard();
        }

        public static void SetDragText2Clipboard(AxVIZCore2DM ctrl)
        {
            ctrl.SetDragText2Clipboard();
        }
        public static void SetDragArea2ClipboardInv(AxVIZCore2DM ctrl)
        {
            ctrl.SetDragArea2ClipboardInv();
        }

        public static void SetDragArea2ClipboardGrey(AxVIZCore2DM ctrl)
        {
            ctrl.SetDragArea2ClipboardGrey();
        }
        #endregion

        #region Tree UI
        /// <summary>
        /// Splits the control's layer string on RowSplitter and builds one LayerVO per non-empty
        /// record. For example, "a↕b↕" splits into "a", "b" and "", which yields two LayerVOs. A
        /// null string from the control would throw inside GetRowData.
        /// </summary>
        public static List<LayerVO> GetLayers(AxVIZCore2DM ctrl)
        {
            string[] strRow = GetRowData(ctrl.GetLayers());
            List<LayerVO> vos = new List<LayerVO>();
            for (int i = 0; i < strRow.Length; i++)
            {
                if (string.IsNullOrEmpty(strRow[i]))
                    continue;
                vos.Add(new LayerVO(strRow[i]));
            }
            return vos;
        }

        /// <summary>
        /// Index is cast to short, so it must fit in a short to reach the control unchanged.
        /// </summary>
        public static void ShowLayer(AxVIZCore2DM ctrl, int Index, bool bShow)
        {
            ctrl.ShowLayer((short)Index, bShow);
        }

        /// <summary>
        /// Same parsing as GetLayers, building a Review2DVO from each non-empty record of the
        /// review string.
        /// </summary>
        public static List<Review2DVO> GetReviews(AxVIZCore2DM ctrl)
        {
            string[] strRow = GetRowData(ctrl.GetReviews());
            List<Review2DVO> vos = new List<Review2DVO>();
            for (int i = 0; i < strRow.Length; i++)
            {
                if (string.IsNullOrEmpty(strRow[i]))
                    continue;
                vos.Add(new Review2DVO(strRow[i]));
            }
            return vos;
        }

        /// <summary>
        /// This wrapper and the other ShowAll and DeleteAll wrappers pass a constant false as the
        /// control's last argument, which callers cannot change.
        /// </summary>
        public static void ShowAllReview(AxVIZCore2DM ctrl, bool bShow)
        {
            ctrl.ShowAllReview(bShow, false);
        }
        public static void ShowAllMeasure(AxVIZCore2DM ctrl, bool bShow)
        {
            ctrl.ShowAllMeasure(bShow, false);
        }
        public static void ShowAllVisualNote(AxVIZCore2DM ctrl, bool bShow)
        {
            ctrl.ShowAllVisualNote(bShow, false);
        }
        public static void ShowAllSnapshot(AxVIZCore2DM ctrl, bool bShow)
        {
            ctrl.ShowAllSnapshot(bShow, false);
        }

        public static void DeleteAllReview(AxVIZCore2DM ctrl)
        {
            ctrl.DeleteAllReview(false);
        }
        public static void DeleteAllMeasure(AxVIZCore2DM ctrl)
        {
            ctrl.DeleteAllMeasure(false);
        }
        public static void DeleteAllVisualNote(AxVIZCore2DM ctrl)
        {
            ctrl.DeleteAllVisualNote(false);
        }
        public static void DeleteAllSnapshot(AxVIZCore2DM ctrl)
        {
            ctrl.DeleteAllSnapshot(false);
        }

        /// <summary>
        /// Per-item calls such as this one narrow idx to short before handing it to the control.
        /// </summary>
        public static void ShowReview(AxVIZCore2DM ctrl, int idx, bool bShow)
        {
            ctrl.ShowReview((short)idx, bShow, false);
        }

        public static void DeleteReview(AxVIZCore2DM ctrl, int idx)
        {
            ctrl.DeleteReview((short)idx, false);
        }

        public static void SelectReview(AxVIZCore2DM ctrl, int idx)
        {
            ctrl.SelectReview((short)idx);
        }

        /// <summary>
        /// A null or empty title throws NullReferenceException with an empty message before the
        /// control is reached; Description is passed through without any check.
        /// </summary>
        public static void AddVisualNote(AxVIZCore2DM ctrl, string Title, string Description)
        {
            if (string.IsNullOrEmpty(Title))
                throw new NullReferenceException("");

            ctrl.AddVisualNote(Title, Description);
        }

        /// <summary>
        /// Forwards to the control's IsVisualNodeOnlyText member with idx narrowed to short.
        /// </summary>
        public static bool IsVisualNoteOnlyText(AxVIZCore2DM ctrl, int idx)
        {
            return ctrl.IsVisualNodeOnlyText((short)idx);
        }

        /// <summary>
        /// Applies the same title guard as AddVisualNote before the control is called.
        /// </summary>
        public static void AddSnapShot(AxVIZCore2DM ctrl, string Title, string Description)
        {
            if (string.IsNullOrEmpty(Title))
                throw new NullReferenceException("");

            ctrl.AddSnapShot(Title, Description);
        }

        /// <summary>
        /// The index is already a short here, so no narrowing is needed.
        /// </summary>
        public static void UpdateReviewTitle(AxVIZCore2DM ctrl, short index, string Title)
        {
            ctrl.UpdateReviewTitle(index, Title);
        }

        public static void UpdateReviewDescription(AxVIZCore2DM ctrl, short index, string description)
        {
            ctrl.UpdateReviewDescription(index, description);
        }
        /// <summary>
        /// Reads ctrl.GetReviews() and parses it exactly as GetReviews does, so both methods return
        /// equal lists for the same control state.
        /// </summary>
        public static List<Review2DVO> GetSnapshots(AxVIZCore2DM ctrl)
        {
            string[] strRow = GetRowData(ctrl.GetReviews());
            List<Review2DVO> vos = new List<Review2DVO>();
            for (int i = 0; i < strRow.Length; i++)
            {
                if (string.IsNullOrEmpty(strRow[i]))
                    continue;
                vos.Add(new Review2DVO(strRow[i]));
            }
            return vos;
        }
        #endregion

        #region Measure
        /// <summary>
        /// The mouse-mode enum is passed to the control as its short value.
        /// </summary>
        public static void Start2DMeasurement(AxVIZCore2DM ctrl, CAD2D_MOUSEMODE nMode)
        {
            ctrl.Start2DMeasurement((short)nMode);
        }

        public static void SetMeasureRepeatMode(AxVIZCore2DM ctrl, bool bUse)
        {
            ctrl.SetMeasureRepeatMode(bUse);
        }

        public static bool GetMeasureRepeatMode(AxVIZCore2DM ctrl)
        {
            return ctrl.GetMeasureRepeatMode();
        }

        public static bool IsMeasureChanged(AxVIZCore2DM ctrl)
        {
            return ctrl.IsMeasureChanged();
        }

        /// <summary>
        /// Always passes 100 as SaveJPG's second argument; callers can only choose the file name.
        /// </summary>
        public static void SaveJPG(AxVIZCore2DM ctrl, string filename)
        {
            ctrl.SaveJPG(filename, 100);
        }
        #region Measure Property
        /// <summary>
        /// Applies to the control-wide setting; the overload with idx targets a single measure
        /// item. bNeedCallback defaults to true in both overloads.
        /// </summary>
        public static void SetDecimalPoint(AxVIZCore2DM ctrl, int num, bool bNeedCallback = true)
        {
            ctrl.SetDecimalPoint(num, bNeedCallback);
        }

        /// <summary>
        /// Overload resolution picks this item-level form when an index is given, so it calls
        /// SetMeasureItemDecimalPoint.
        /// </summary>
        public static void SetDecimalPoint(AxVIZCore2DM ctrl, int idx, int num, bool bNeedCallback = true)
        {
            ctrl.SetMeasureItemDecimalPoint((short)idx, num, bNeedCallback);
        }

        public static int GetDecimalPoint(AxVIZCore2DM ctrl)
        {
            return ctrl.GetDecimalPoint();
        }

        /// <summary>
        /// Item-level counterpart of GetDecimalPoint, reading the value of one measure item.
        /// </summary>
        public static int GetDecimalPoint(AxVIZCore2DM ctrl, int idx)
        {
            return ctrl.GetMeasureItemDecimalPoint((short)idx);
        }

        /// <summary>
        /// Scale overloads follow the decimal-point pattern: without idx it sets the control-wide
        /// value, with idx it calls SetMeasureItemScale.
        /// </summary>
        public static void SetMeasureScale(AxVIZCore2DM ctrl, double sacle, bool bNeedCallback = true)
        {
            ctrl.SetMeasureScale(sacle, bNeedCallback);
        }
        public static void SetMeasureScale(AxVIZCore2DM ctrl, int idx, double sacle, bool bNeedCallback = true)
        {
            ctrl.SetMeasureItemScale((short)idx, sacle, bNeedCallback);
        }
        public static double GetMeasureScale(AxVIZCore2DM ctrl)
        {
            return ctrl.GetMeasureScale();
        }

        public static double GetMeasureScale(AxVIZCore2DM ctrl, int idx)
        {
            return ctrl.GetMeasureItemScale((short)idx);
        }

        /// <summary>
        /// Unlike SetMeasureLineWidth, this variant takes bApplyAllMeasure and passes it through to
        /// the control.
        /// </summary>
        public static void SetMeasureLineWidth2(AxVIZCore2DM ctrl, int nWidth, bool bApplyAllMeasure)
        {
            ctrl.SetMeasureLineWidth2(nWidth, bApplyAllMeasure);
        }

        public static int GetMeasureLineWidth2(AxVIZCore2DM ctrl)
        {
            return ctrl.GetMeasureLineWidth2();
        }

        /// <summary>
        /// Markup width takes its own apply-all flag, separate from the measure width setters.
        /// </summary>
        public static void SetMarkupLineWidth(AxVIZCore2DM ctrl, int nWidth, bool bApplyAllMarkup)
        {
            ctrl.SetMarkupLineWidth(nWidth, bApplyAllMarkup);
        }

        public static int GetMarkupLineWidth(AxVIZCore2DM ctrl)
        {
            return ctrl.GetMarkupLineWidth();
        }

        public static void SetMeasureLineWidth(AxVIZCore2DM ctrl, int nWidth)
        {
            ctrl.SetMeasureLineWidth(nWidth);
        }
        public static void SetMeasureItemLineWidth(AxVIZCore2DM ctrl, int idx, int nWidth)
        {
            ctrl.SetMeasureItemLineWidth((short)idx, nWidth);
        }

        public static int GetMeasureLineWidth(AxVIZCore2DM ctrl)
        {
            return ctrl.GetMeasureLineWidth();
        }
        public static int GetMeasureItemLineWidth(AxVIZCore2DM ctrl, int idx)
        {
            return ctrl.GetMeasureItemLineWidth((short)idx);
        }
        /// <summary>
        /// Draw line width has control-wide and per-item setters and getters, like the other width
        /// pairs.
        /// </summary>
        public static void SetMeasureDrawLineWidth(AxVIZCore2DM ctrl, int nWidth)
        {
            ctrl.SetMeasureDrawLineWidth(nWidth);
        }
        public static void SetMeasureDrawLineItemWidth(AxVIZCore2DM ctrl, int idx, int nWidth)
        {
            ctrl.SetMeasureDrawLineItemWidth((short)idx, nWidth);
        }
        public static int GetMeasureDrawLineWidth(AxVIZCore2DM ctrl)
        {
            return ctrl.GetMeasureDrawLineWidth();
        }
        public static int GetMeasureDrawLineItemWidth(AxVIZCore2DM ctrl, int idx)
        {
            return ctrl.GetMeasureDrawLineItemWidth((short)idx);
        }
        public static void SetFixedDrawScale(AxVIZCore2DM ctrl, bool bFixedDrawScale, bool bApplyAllMeasure)
        {
            ctrl.SetFixedDrawScale(bFixedDrawScale, bApplyAllMeasure);
        }

        /// <summary>
        /// The unit enum is narrowed to short; by default the callback is requested and existing
        /// measures are left unchanged.
        /// </summary>
        public static void SetMeasureUnit(AxVIZCore2DM ctrl, CAD2D_UNIT_KIND unit, bool bNeedCallback = true, bool bApplyAllMeasure = false)
        {
            ctrl.SetMeasureUnit((short)unit, bNeedCallback, bApplyAllMeasure);
        }

        public static void SetMeasureItemUnit(AxVIZCore2DM ctrl, int idx, CAD2D_UNIT_KIND unit, bool bNeedCallback = true)
        {
            ctrl.SetMeasureItemUnit((short)idx, (short)unit, bNeedCallback);
        }

        /// <summary>
        /// Returns the raw integer from the control rather than a CAD2D_UNIT_KIND value.
        /// </summary>
        public static int GetMeasureUnit(AxVIZCore2DM ctrl)
        {
            return ctrl.GetMeasureUnit();
        }
        public static int GetMeasureItemUnit(AxVIZCore2DM ctrl, int idx)
        {
            return ctrl.GetMeasureItemUnit((short)idx);
        }

        public static void MoveToMeasurePos(AxVIZCore2DM ctrl, int idx)
        {
            ctrl.MoveToMeasurePos((short)idx);
        }

        public static double GetTextHeightMulFactor (AxVIZCore2DM ctrl)
        {
            return ctrl.GetTextHeightMulFactor();
        }

        public static void SetTextHeightMulFactor (AxVIZCore2DM ctrl, double f)
        {
            ctrl.SetTextHeightMulFactor(f);
        }

        /// <summary>
        /// Each System.Drawing color is converted through GetOleColor before the control sees it.
        /// </summary>
        public static void SetMarkupColor(AxVIZCore2DM ctrl, Color colText, Color colLine, Color colBackground, bool bDrawBackground)
        {
            ctrl.SetMarkupColor(GetOleColor(colText), GetOleColor(colLine), GetOleColor(colBackground), bDrawBackground);
        }

        /// <summary>
        /// Besides the colors, the changeIdxFlag enum is narrowed to short for the control.
        /// </summary>
        public static void SetAllMarkupColor(AxVIZCore2DM ctrl, Color colText, Color colLine, Color colBackground, bool bDrawBackground, CAD2D_COLOR_INDEX changeIdxFlag)
        {
            ctrl.SetAllMarkupColor(GetOleColor(colText), GetOleColor(colLine), GetOleColor(colBackground), bDrawBackground, (short)changeIdxFlag);
        }

        public static void SetMeasureColor(AxVIZCore2DM ctrl, Color colText, Color colLine, Color colBackground, bool bDrawBackground)
        {
            ctrl.SetMeasureColor(GetOleColor(colText), GetOleColor(colLine), GetOleColor(colBackground), bDrawBackground);
        }

        public static void SetAllMeasureColor(AxVIZCore2DM ctrl, Color colText, Color colLine, Color colBackground, bool bDrawBackground, CAD2D_COLOR_INDEX changeIdxFlag)
        {
            ctrl.SetAllMeasureColor(GetOleColor(colText), GetOleColor(colLine), GetOleColor(colBackground), bDrawBackground, (short)changeIdxFlag);
        }

        public static void SetReferenceAngle(AxVIZCore2DM ctrl, float axisAngle)
        {
            ctrl.SetReferenceAngle(axisAngle);
        }
        #endregion
        #endregion

        #region View
        public static void FitAll(AxVIZCore2DM ctrl)
        {
            ctrl.FitAll();
        }

        public static void BoxZoom(AxVIZCore2DM ctrl)
        {
            ctrl.BoxZoom();
        }

        public static void Zoom(AxVIZCore2DM ctrl, bool ZoomIn, float ratio)
        {
            ctrl.Zoom(ZoomIn, ratio);
        }

        public static void ZoomByKey(AxVIZCore2DM ctrl, bool Zoomin)
        {
            ctrl.ZoomByKey(Zoomin);
        }

        /// <summary>
        /// Forwards to SetZoomRatio; GetZoomRatio reads the value back.
        /// </summary>
        public static void ZoomRatio(AxVIZCore2DM ctrl, float ratio)
        {
            ctrl.SetZoomRatio(ratio);
        }

        public static void SetWheelZoomDir(AxVIZCore2DM ctrl, bool ForwardZoomIn)
        {
            ctrl.SetWheelZoomDir(ForwardZoomIn);
        }

        public static void SetUseZoomMousePos(AxVIZCore2DM ctrl, bool ForwardZoomIn)
        {
            ctrl.SetUseZoomMousePos(ForwardZoomIn);
        }

        /// <summary>
        /// Sends the array to the control as is; GetPrintPenWidth reads the values back as a
        /// delimited string.
        /// </summary>
        public static void SetPrintPenWidth(AxVIZCore2DM ctrl, float[] fpenwidths)
        {
            ctrl.SetPrintPenWidth(fpenwidths);
        }

        /// <summary>
        /// A null or empty string from the control gives an empty array. Otherwise each
        /// DataSplitter field goes through Convert.ToSingle with the current culture, so "0.1§0.25"
        /// gives [0.1, 0.25], while an empty or non-numeric field throws FormatException.
        /// </summary>
        public static float[] GetPrintPenWidth(AxVIZCore2DM ctrl)
        {
            List<float> newList = new List<float>();
            string PrintPenWidth = ctrl.GetPrintPenWidth();
            if (string.IsNullOrEmpty(PrintPenWidth))
                return newList.ToArray();
            string[] strRow = GetColumnData(PrintPenWidth);
            for(int i = 0; i < strRow.Length; i++)
            {
                newList.Add(Convert.ToSingle(strRow[i]));
            }
            return newList.ToArray();
        }

        /// <summary>
        /// nType is passed straight through as a short.
        /// </summary>
        public static void ExportFile(AxVIZCore2DM ctrl, string PathFileName, short nType)
        {
            ctrl.ExportFile(PathFileName, nType);
        }

        /// <summary>
        /// Starts a text search in the control and returns nothing; any result stays inside the
        /// control. The Next, Undo and Close wrappers below act on the control's search state.
        /// </summary>
        public static void GetTextSearch(AxVIZCore2DM ctrl, string strTextSearch)
        {
            ctrl.TextSearch2D(strTextSearch);
        }

        public static void GetTextNextSearch(AxVIZCore2DM ctrl)
        {
            ctrl.NextSearchText();
        }

        public static void GetTextUndoSearch(AxVIZCore2DM ctrl)
        {
            ctrl.UndoSearchText();
        }
        public static void GetTextCloseSearch(AxVIZCore2DM ctrl)
        {
            ctrl.CloseSearchText();
        }
        #endregion

        #region Print

        /// <summary>
        /// StringSplitOptions.None keeps empty entries, so callers must skip them; an empty input
        /// yields one empty string, and a null input throws.
        /// </summary>
        public static string[] GetRowData(string str)
        {
            return str.Split(new char[] { RowSplitter }, StringSplitOptions.None);
        }

        /// <summary>
        /// Like GetRowData, this keeps empty fields, so a trailing DataSplitter produces a final
        /// empty entry.
        /// </summary>
        public static string[] GetColumnData(string str)
        {
            return str.Split(new[] { DataSplitter }, StringSplitOptions.None);
        }

        /// <summary>
        /// ColorTranslator.ToOle drops alpha and packs red in the low byte, then green, then blue,
        /// so Color.Red becomes 255. A system color instead yields a value with the high bit set,
        /// which the uint cast keeps.
        /// </summary>
        public static uint GetOleColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        /// <summary>
        /// Inverse of GetOleColor: casts back to int so ColorTranslator.FromOle can rebuild the
        /// color, including the system colors marked by the high bit.
        /// </summary>
        public static Color GetNetColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        /// <summary>
        /// Relies on the declared order of CAD2D_MEASURE_KIND: true for kinds from MK_LINE through
        /// MK_TEXT or from MK_MARKUP_LINE through MK_MARKUP_TEXT, both inclusive. Any member
        /// declared inside those spans is counted too.
        /// </summary>
        public static bool IsMeasurement (CAD2D_MEASURE_KIND kind)
        {
            if ((kind >= CAD2D_MEASURE_KIND.MK_LINE && kind <= CAD2D_MEASURE_KIND.MK_TEXT) || (kind >= CAD2D_MEASURE_KIND.MK_MARKUP_LINE && kind <= CAD2D_MEASURE_KIND.MK_MARKUP_TEXT))
                return true;

            return false;
        }

        /// <summary>
        /// True for MK_VISUAL_NOTE and for every kind from MK_SNAPSHOT_ADD through
        /// MK_SNAPSHOT_DEL_ALL_MINUS inclusive, again by enum order.
        /// </summary>
        public static bool IsNote (CAD2D_MEASURE_KIND kind)
        {
            if (kind == CAD2D_MEASURE_KIND.MK_VISUAL_NOTE || (kind >= CAD2D_MEASURE_KIND.MK_SNAPSHOT_ADD && kind <= CAD2D_MEASURE_KIND.MK_SNAPSHOT_DEL_ALL_MINUS))
                return true;
            
            return false;
        }

        /// <summary>
        /// All size, logical-unit, area-type and index arguments are narrowed to short, so each
        /// must fit in a short. The float bounds and scales pass through unchanged, and the
        /// control's image is returned to the caller.
        /// </summary>
        public static Image RenderToDC(AxVIZCore2DM ctrl, int xSize, int ySize, int logX, int logY
            , int iPrintAreaType, bool bPrintPreviewMode, bool bPrintMonocrom, float fScaleX, float fScaleY
            , int index, float fMinX, float fMaxX, float fMinY, float fMaxY)
        {
            return ctrl.RenderToDC((short)xSize, (short)ySize, (short)logX, (short)logY, (short)iPrintAreaType, bPrintPreviewMode, bPrintMonocrom, fScaleX, fScaleY, (short)index, fMinX, fMaxX, fMinY, fMaxY);
        }

        /// <summary>
        /// Parses the control's size string the same way as GetPrintPenWidth, with the same
        /// empty-array and FormatException cases.
        /// </summary>
        public static float[] GetImageSize(AxVIZCore2DM ctrl)
        {
            List<float> newList = new List<float>();
            string ImageSize = ctrl.GetImageSize();
            if (string.IsNullOrEmpty(ImageSize))
                return newList.ToArray();
            string[] strRow = GetColumnData(ImageSize);
            for (int i = 0; i < strRow.Length; i++)
            {
                newList.Add(Convert.ToSingle(strRow[i]));
            }
            return newList.ToArray();
        }

        /// <summary>
        /// Stores the dialog in the shared static field before the call, so it is in place while
        /// the control handles the request; the method itself returns no point.
        /// </summary>
        public static void GetDragPoint(AxVIZCore2DM ctrl, FrmPrint dlg)
        {
            m_PrintDlg = dlg;
            ctrl.GetDragPoint();
        }

        public static float GetZoomRatio(AxVIZCore2DM ctrl)
        {
            return ctrl.GetZoomRatio();
        }

        /// <summary>
        /// Same DataSplitter parsing as GetImageSize, applied to the control's screen size string.
        /// </summary>
        public static float[] GetScreenSize(AxVIZCore2DM ctrl)
        {
            List<float> newList = new List<float>();
            string ScreenSize = ctrl.GetScreenSize();
            if (string.IsNullOrEmpty(ScreenSize))
                return newList.ToArray();
            string[] strRow = GetColumnData(ScreenSize);
            for (int i = 0; i < strRow.Length; i++)
            {
                newList.Add(Convert.ToSingle(strRow[i]));
            }
            return newList.ToArray();
        }
        #endregion

        #region Compare

        /// <summary>
        /// Takes no file argument; the compare file and filter are given separately through
        /// SetCompareFile and SetCompareFilter.
        /// </summary>
        public static void Compare(AxVIZCore2DM ctrl)
        {
            ctrl.Compare();
        }

        public static void SetCompareFile(AxVIZCore2DM ctrl, string filePath)
        {
            ctrl.SetCompareFile(filePath);
        }

        public static void SetCompareFilter(AxVIZCore2DM ctrl, string filter)
        {
            ctrl.SetCompareFilter(filter);
        }

        /// <summary>
        /// This setter and the other compare color setters cast the int index to ushort, so only
        /// values from 0 through 65535 arrive unchanged.
        /// </summary>
        public static void SetCompareNewColorIndex(AxVIZCore2DM ctrl, int nColorIndex)
        {
            ctrl.SetCompareNewColorIndex((ushort)nColorIndex);
        }

        public static void SetCompareDeletedColorIndex(AxVIZCore2DM ctrl, int nColorIndex)
        {
            ctrl.SetCompareDeletedColorIndex((ushort)nColorIndex);
        }

        public static void SetCompareUnChangedColorIndex(AxVIZCore2DM ctrl, int nColorIndex)
        {
            ctrl.SetCompareUnChangedColorIndex((ushort)nColorIndex);
        }

        public static void SetCompareTextChangedColorIndex(AxVIZCore2DM ctrl, int nColorIndex)
        {
            ctrl.SetCompareTextChangedColorIndex((ushort)nColorIndex);
        }

        public static void SetCompareColorChangedColorIndex(AxVIZCore2DM ctrl, int nColorIndex)
        {
            ctrl.SetCompareColorChangedColorIndex((ushort)nColorIndex);
        }

        public static void SetCompareTextColorChangedColorIndex(AxVIZCore2DM ctrl, int nColorIndex)
        {
            ctrl.SetCompareTextColorChangedColorIndex((ushort)nColorIndex);
        }

        /// <summary>
        /// The getters return the control's compare color indices as int.
        /// </summary>
        public static int GetCompareNewColorIndex(AxVIZCore2DM ctrl)
        {
            return ctrl.GetCompareNewColorIndex();
        }

        public static int GetCompareDeletedColorIndex(AxVIZCore2DM ctrl)
        {
            return ctrl.GetCompareDeletedColorIndex();
        }

        public static int GetCompareUnChangedColorIndex(AxVIZCore2DM ctrl)
        {
            return ctrl.GetCompareUnChangedColorIndex();
        }

        public static int GetCompareTextChangedColorIndex(AxVIZCore2DM ctrl)
        {
            return ctrl.GetCompareTextChangedColorIndex();
        }

        public static int GetCompareColorChangedColorIndex(AxVIZCore2DM ctrl)
        {
            return ctrl.GetCompareColorChangedColorIndex();
        }

        public static int GetCompareTextColorChangedColorIndex(AxVIZCore2DM ctrl)
        {
            return ctrl.GetCompareTextColorChangedColorIndex();
        }

        /// <summary>
        /// Returns the control's ushort result unchanged.
        /// </summary>
        public static ushort Is3DDWG(AxVIZCore2DM ctrl, string fileName)
        {
            return ctrl.Is3DDWG(fileName);
        }

        #endregion
    }

    /// <summary>
    /// Steps on the document windows that MainForm runs after opening a drawing.
    /// </summary>
    public static class ViewManagerExecute
    {
        /// <summary>
        /// Passes both arguments straight to Set2DFocus, so the same null, disposed-handle and
        /// cross-thread handling applies.
        /// </summary>
        public static void SetFocusAxTVManager(Control ctrl, IntPtr hWndView) => ISH_VIZ2D.Set2DFocus(ctrl, hWndView);
    }
}
