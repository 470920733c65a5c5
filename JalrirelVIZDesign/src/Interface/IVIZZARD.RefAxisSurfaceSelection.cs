/*
 * Static helpers that forward calls to an AxVIZCore3DM control and convert values between .NET
 * types and the forms the control uses. Booleans go in as 1/0 ushort flags, and 1/0 results come
 * back as booleans. Colors go in as OLE/Win32 integers or as 0–1 float components, and come back
 * through GetNetColor or by parsing a separated string. Integers are narrowed to short or ushort
 * where the control needs it. The string helpers split text on the class's RowSplitter and
 * DataSplitter members, which are the only state the methods share. Every method is marked
 * NoInlining, so each stays a separate call frame, and none of them checks ctrl for null.
 */
using AxVIZCore3DMLib;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadAndAddAniKeyAnimationFromFile(AxVIZCore3DM ctrl, string strFileName)
        {
            ctrl.ReadAndAddAniKeyAnimationFromFile(strFileName);
        }

        /// <summary>
        /// Sends the IDs as one string, with nIdListNum as their count. The count is narrowed to
        /// ushort, so only 0..65535 passes unchanged, and nothing here checks that the count
        /// matches the number of IDs in strIDArr.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteAniKeyAnimationSelection(AxVIZCore3DM ctrl, string strFileName, string strIDArr, int nIdListNum)
        {
            ctrl.WriteAniKeyAnimationSelection(strFileName, strIDArr, (ushort)nIdListNum);
        }

        /// <summary>
        /// Splits on RowSplitter and keeps empty entries, so a trailing separator yields a trailing
        /// empty element.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetRowData(string str)
        {
            return str.Split(RowSplitter);
        }

        /// <summary>
        /// Splits on DataSplitter and keeps empty entries. GetMouseOverColor relies on this,
        /// because it needs exactly four elements from the control's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetColumnData(string str)
        {
            return str.Split(DataSplitter);
        }

        /// <summary>
        /// Drops alpha and packs R, G and B into an integer with red in the low byte. For example,
        /// (255, 10, 20, 30) becomes 0x1E140A. System colors go through ToWin32, which resolves
        /// them to their current RGB. ToOle would instead give a system-color code that the control
        /// could not read as plain RGB.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetOleColor(Color color)
        {
            if (color.IsSystemColor)
            {
                return (uint)ColorTranslator.ToWin32(color);
            }
            return (uint)ColorTranslator.ToOle(color);
        }

        /// <summary>
        /// Reverses GetOleColor for plain RGB values, so 0x1E140A gives R=10, G=20, B=30 with alpha
        /// 255. The uint is reinterpreted as int, so a value with the high bit set is read by
        /// FromOle as a system-color code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetNetColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        /// <summary>
        /// Takes the array as given, with no filtering, so an empty or non-numeric element makes
        /// int.Parse throw FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<int> ToIntList(string[] strArray)
        {
            return ConvertToIntList(strArray);
        }

        /// <summary>
        /// Drops empty pieces before parsing, so "1", "", "2" separated by DataSplitter, with a
        /// trailing separator, still yields [1, 2]. An empty input string yields an empty list
        /// rather than an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<int> ToIntList(string str)
        {
            return ConvertToIntList(str.Split(new string[] { DataSplitter.ToString() }, System.StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Parses in order, using the current culture. A value outside int range throws
        /// OverflowException, and a null array throws on the List construction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<int> ConvertToIntList(string[] strArray)
        {
            return new List<string>(strArray).Select(item => int.Parse(item)).ToList();
        }

        /// <summary>
        /// Same splitting and empty-entry removal as ToIntList(string), but returns an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int[] ToIntArray(string str)
        {
            return ConvertToIntArray(str.Split(new string[] { DataSplitter.ToString() }, System.StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// No empty-entry filtering here; every element must parse as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int[] ToIntArray(string[] strArray)
        {
            return ConvertToIntArray(strArray);
        }

        /// <summary>
        /// Parses each element in order, so a bad element throws before any result is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int[] ConvertToIntArray(string[] strArray)
        {
            return new List<string>(strArray).Select(item => int.Parse(item)).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetOGLFocus(AxVIZCore3DM ctrl)
        {
            ctrl.SetOGLFocus();
        }

        /// <summary>
        /// Sends alpha first, then red, green and blue, each scaled from 0–255 to 0–1. For example,
        /// (128, 255, 0, 0) becomes 0.502, 1, 0, 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMouseOverColor(AxVIZCore3DM ctrl, Color cor)
        {
            ctrl.SetMouseOverColor(System.Convert.ToSingle(cor.A) / 255.0f, System.Convert.ToSingle(cor.R) / 255.0f, System.Convert.ToSingle(cor.G) / 255.0f, System.Convert.ToSingle(cor.B) / 255.0f);
        }

        /// <summary>
        /// Reads the control's colour string back and rebuilds a Color from it. This reads the
        /// components as red, green, blue, alpha, which is a different order from the one
        /// SetMouseOverColor sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetMouseOverColor(AxVIZCore3DM ctrl)
        {
            Color cor;
            // Only this split produces the element count that decides which branch runs.
            string[] arrColor = GetColumnData(ctrl.GetMouseOverColor());
            // Any count other than four returns White without parsing anything.
            if (arrColor.Length == 4)
            {
                // Each component is scaled back to 0–255 and later truncated, so "1 0.5 0 1" gives
                // r=255, g=127.5→127, b=0, a=255. A component that is not a number makes
                // Convert.ToSingle throw to the caller, because the try block below does not cover
                // this parsing.
                float r = System.Convert.ToSingle(arrColor[0]) * 255.0f;
                float g = System.Convert.ToSingle(arrColor[1]) * 255.0f;
                float b = System.Convert.ToSingle(arrColor[2]) * 255.0f;
                float a = System.Convert.ToSingle(arrColor[3]) * 255.0f;
                // FromArgb throws ArgumentException if any truncated component falls outside
                // 0..255, for example when the control reports 1.2.
                try
                {
                    cor = Color.FromArgb(
                        (int)(a),
                        (int)(r),
                        (int)(g),
                        (int)(b));
                }
                catch (System.Exception)
                {
                    // An out-of-range component gives Red instead of an exception.
                    cor = Color.Red;
                }
            }
            else
            {
                return Color.White;
            }
            return cor;
        }

        /// <summary>
        /// The preselect switches below all pass the bool as a ushort flag: 1 for true, 0 for
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowPreselectEdge(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.ShowPreselectEdge(bUse ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowPreselectVertex(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.ShowPreselectVertex(bUse ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UsePreselectEdgeByNode(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.UsePreselectEdgeByNode(bUse ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Takes an X direction, a Y direction and an origin as separate floats, plus a title, and
        /// returns the control's integer result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CreateRefAxis(AxVIZCore3DM ctrl, float vXAxisX, float vXAxisY, float vXAxisZ, float vYAxisX, float vYAxisY, float vYAxisZ, float vPosX, float vPosY, float vPosZ, string Title)
        {
            return ctrl.CreateRefAxis(vXAxisX, vXAxisY, vXAxisZ, vYAxisX, vYAxisY, vYAxisZ, vPosX, vPosY, vPosZ, Title);
        }

        /// <summary>
        /// This method and the next two pass no geometry; the control receives only the call
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRefAxisBy3Point(AxVIZCore3DM ctrl)
        {
            ctrl.AddRefAxisBy3Point();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRefAxisBy2Point1Edge(AxVIZCore3DM ctrl)
        {
            ctrl.AddRefAxisBy2Point1Edge();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRefAxisBySurfaceNormal1Edge(AxVIZCore3DM ctrl)
        {
            ctrl.AddRefAxisBySurfaceNormal1Edge();
        }

        /// <summary>
        /// Passes two axis directions but no position, unlike CreateRefAxis.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRefAxisBy1PointAxis(AxVIZCore3DM ctrl, float vXAxisX, float vXAxisY, float vXAxisZ, float vYAxisX, float vYAxisY, float vYAxisZ)
        {
            ctrl.AddRefAxisBy1PointAxis(vXAxisX, vXAxisY, vXAxisZ, vYAxisX, vYAxisY, vYAxisZ);
        }

        /// <summary>
        /// The ID is narrowed to short, so only -32768..32767 reaches the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectRefAxis(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.SelectRefAxis((short)ID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetSelectedRefAxisID(AxVIZCore3DM ctrl)
        {
            return ctrl.GetSelectedRefAxisID();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetViewPosByRefAxisID(AxVIZCore3DM ctrl)
        {
            return ctrl.GetViewPosByRefAxisID();
        }

        /// <summary>
        /// The measurement starters from here down take no arguments and simply forward the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeo3PosCircleRadiusMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeo3PosCircleRadiusMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfacePickThicknessMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfacePickThicknessMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoHoleDepthMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoHoleDepthMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoHoleDepthPosRadiusMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoHoleDepthPosRadiusMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoHoleMultiDepthMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoHoleMultiDepthMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfaceMinDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfaceMinDistanceMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoEdgeMinDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoEdgeMinDistanceMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfacePosMinDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfacePosMinDistanceMeasure();
        }

        /// <summary>
        /// Passes the bool straight through, without converting it to a 1/0 flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDiameterMeasureMode(AxVIZCore3DM ctrl, bool bUseDiameter)
        {
            ctrl.SetDiameterMeasureMode(bUseDiameter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeo2SurfaceAngleMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeo2SurfaceAngleMeasure();
        }

        /// <summary>
        /// The enum's numeric value is cast to short, so ProjectionSurface members must stay within
        /// short range to arrive unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeo2EdgeAngleMeasure(AxVIZCore3DM ctrl, bool bNeedSamePlane, ProjectionSurface projectionSurfaceIndex)
        {
            ctrl.AddGeo2EdgeAngleMeasure(bNeedSamePlane, (short)projectionSurfaceIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfaceXYPlaneAngleMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfaceXYPlaneAngleMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfaceYZPlaneAngleMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfaceYZPlaneAngleMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfaceZXPlaneAngleMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfaceZXPlaneAngleMeasure();
        }

        /// <summary>
        /// Only a result of exactly 1 counts as true; any other value, including other non-zero
        /// ones, gives false. The same rule applies to every Get… flag reader and Render… flag
        /// reader below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEnableAnimation(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetEnableAnimation() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEnableAutoFit(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetEnableAutoFit() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEnableInertiaRotateMode(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetEnableInertiaRotateMode() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetShowHandle(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetShowHandle() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetMarkupBackColor(AxVIZCore3DM ctrl)
        {
            return GetNetColor(ctrl.GetMarkupBackColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetMarkupFontColor(AxVIZCore3DM ctrl)
        {
            return GetNetColor(ctrl.GetMarkupFontColor());
        }

        /// <summary>
        /// Maps the control's even values 10..40 to a different size scale through a fixed table.
        /// For example, 20 gives 14 and 38 gives 48.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMarkupFontSize(AxVIZCore3DM ctrl)
        {
            int size = 0;
            int nFontSize = ctrl.GetMarkupFontSize();
            // Any value not in the table, including odd values or anything outside 10..40, leaves
            // size at 0. Callers therefore see 0 rather than an exception.
            if (nFontSize == 10)    size = 8;
            else if (nFontSize == 12)    size = 9;
            else if (nFontSize == 14)    size = 10;
            else if (nFontSize == 16)    size = 11;
            else if (nFontSize == 18)    size = 12;
            else if (nFontSize == 20)    size = 14;
            else if (nFontSize == 22)    size = 16;
            else if (nFontSize == 24)    size = 18;
            else if (nFontSize == 26)    size = 20;
            else if (nFontSize == 28)    size = 22;
            else if (nFontSize == 30)    size = 24;
            else if (nFontSize == 32)    size = 26;
            else if (nFontSize == 34)    size = 28;
            else if (nFontSize == 36)    size = 36;
            else if (nFontSize == 38)    size = 48;
            else if (nFontSize == 40)    size = 72;

            return size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAddMeasurement(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetAddMeasurement() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetUseMeasureTextDXDYDZ(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetUseMeasureTextDXDYDZ() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetShowLinkedDistanceAccValue(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetShowLinkedDistanceAccValue() == 1)
                return true;
            return false;
        }

        /// <summary>
        /// Returned as the control gives it, with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMeasurementFloatingpoint(AxVIZCore3DM ctrl)
        {
            return ctrl.GetMeasurementFloatingpoint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetMeasurementFontColor(AxVIZCore3DM ctrl)
        {
            return GetNetColor(ctrl.GetMeasurementFontColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetMeasurementBackColor(AxVIZCore3DM ctrl)
        {
            return GetNetColor(ctrl.GetMeasurementBackColor());
        }

        /// <summary>
        /// Uses the same table as GetMarkupFontSize; for example, 36 maps to 36 and 40 maps to 72,
        /// and unknown values give 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMeasurementFontSize(AxVIZCore3DM ctrl)
        {
            int size = 0;
            int nFontSize = ctrl.GetMeasurementFontSize();
            if (nFontSize == 10)    size = 8;
            else if (nFontSize == 12)    size = 9;
            else if (nFontSize == 14)    size = 10;
            else if (nFontSize == 16)    size = 11;
            else if (nFontSize == 18)    size = 12;
            else if (nFontSize == 20)    size = 14;
            else if (nFontSize == 22)    size = 16;
            else if (nFontSize == 24)    size = 18;
            else if (nFontSize == 26)    size = 20;
            else if (nFontSize == 28)    size = 22;
            else if (nFontSize == 30)    size = 24;
            else if (nFontSize == 32)    size = 26;
            else if (nFontSize == 34)    size = 28;
            else if (nFontSize == 36)    size = 36;
            else if (nFontSize == 38)    size = 48;
            else if (nFontSize == 40)    size = 72;

            return size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoHoleCenterInSamePlaneByMousePick(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoHoleCenterInSamePlaneByMousePick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPivotByMeasureItemPick(AxVIZCore3DM ctrl)
        {
            ctrl.SetPivotByMeasureItemPick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetNormalViewBySurfaceNormalPick(AxVIZCore3DM ctrl)
        {
            ctrl.SetNormalViewBySurfaceNormalPick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RenderEdge(AxVIZCore3DM ctrl)
        {
            if (ctrl.RenderEdge() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RenderSmoothShadingEdge(AxVIZCore3DM ctrl)
        {
            if (ctrl.RenderSmoothShadingEdge() == 1)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RenderHiddenEdge(AxVIZCore3DM ctrl)
        {
            if (ctrl.RenderHiddenEdge() == 1)
                return true;
            return false;
        }

        /// <summary>
        /// The ratio is passed unchanged; no range is enforced here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRenderEdgeWidthRatio(AxVIZCore3DM ctrl, float fEdgeRatio)
        {
            ctrl.SetRenderEdgeWidthRatio(fEdgeRatio);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetRenderEdgeWidthRatio(AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderEdgeWidthRatio();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSurfaceSelectionMode(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetSurfaceSelectionMode(bUse);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUseSurfaceSelectionMode(AxVIZCore3DM ctrl)
        {
            return ctrl.IsUseSurfaceSelectionMode();
        }

        /// <summary>
        /// Goes through GetOleColor, so the colour's alpha channel is not sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSurfaceSelectionColor(AxVIZCore3DM ctrl, Color color)
        {
            ctrl.SetSurfaceSelectionColor(GetOleColor(color));
        }

        /// <summary>
        /// Returns the control's value directly, without passing it through GetNetColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetSurfaceSelectionColor(AxVIZCore3DM ctrl)
        {
            return ctrl.GetSurfaceSelectionColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ChangeSelectedSurfaceColor(AxVIZCore3DM ctrl, Color color)
        {
            ctrl.ChangeSelectedSurfaceColor(GetOleColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetSelectedSurfaceColor(AxVIZCore3DM ctrl)
        {
            return ctrl.GetSelectedSurfaceColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseSelectedSurfaceColor(AxVIZCore3DM ctrl)
        {
            ctrl.ReleaseSelectedSurfaceColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseAllSelectedSurfaceColor(AxVIZCore3DM ctrl)
        {
            ctrl.ReleaseAllSelectedSurfaceColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMouseOverSurfaceSelectMode(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetMouseOverSurfaceSelectMode(bUse);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUseMouseOverSurfaceSelectMode(AxVIZCore3DM ctrl)
        {
            return ctrl.IsUseMouseOverSurfaceSelectMode();
        }

        /// <summary>
        /// Turns the caller's 0..100 scale into the control's inverted scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ChangeSelectedSurfaceColorAlpha(AxVIZCore3DM ctrl, int Alpha)
        {
            // For example, Alpha 30 sends 70, and Alpha 0 sends 100.
            float result = 100 - Alpha;
            // Alpha 100 would send exactly 0, which is the value HideSelectedSurface uses; it is
            // replaced with 0.1 so the two requests stay distinct.
            if (result == 0.0f)
                result = 0.1f;
            ctrl.ChangeSelectedSurfaceColorAlpha(result);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void HideSelectedSurface(AxVIZCore3DM ctrl)
        {
            // Sends exactly 0 on the control's scale, a value ChangeSelectedSurfaceColorAlpha
            // never sends.
            ctrl.ChangeSelectedSurfaceColorAlpha(0);
        }

        /// <summary>
        /// Inverts the scale used by ChangeSelectedSurfaceColorAlpha and rounds to the nearest
        /// integer. So a stored 70 reads back as 30, and the 0.1 stored for Alpha 100 reads as
        /// 99.9, which rounds to 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetSelectedSurfaceColorAlpha(AxVIZCore3DM ctrl)
        {
            return System.Convert.ToInt32(100 - ctrl.GetSelectedSurfaceColorAlpha());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveSelectedNodes(AxVIZCore3DM ctrl)
        {
            ctrl.RemoveSelectedNodes();
        }

        /// <summary>
        /// Passes the bool straight through, without converting it to a 1/0 flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UseHoopsImporter(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.UseHoopsImporter(bUse);
        }

        /// <summary>
        /// The load-option setters and getters from here down pass and return bools directly,
        /// without the 1/0 conversion used by the flag readers above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionHiddenEntity(AxVIZCore3DM ctrl, bool bLoad)
        {
            ctrl.SetLoadOptionHiddenEntity(bLoad);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionHiddenEntity(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionHiddenEntity();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionSuppressedEntity(AxVIZCore3DM ctrl, bool bLoad)
        {
            ctrl.SetLoadOptionSuppressedEntity(bLoad);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionSuppressedEntity(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionSuppressedEntity();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionUDA(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionUDA();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionUDA(AxVIZCore3DM ctrl, bool bLoad)
        {
            ctrl.SetLoadOptionUDA(bLoad);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionSheetBody(AxVIZCore3DM ctrl, bool bLoad)
        {
            ctrl.SetLoadOptionSheetBody(bLoad);
        }

        /// <summary>
        /// Returned as the control gives it, with no mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetCadSubType(AxVIZCore3DM ctrl)
        {
            return ctrl.GetCadSubType();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionGraphical(AxVIZCore3DM ctrl, bool IsGraphical)
        {
            ctrl.SetLoadOptionGraphical(IsGraphical);
        }
    }
}
