/*
 * Static wrappers forward calls to an AxVIZCore3DM control, converting .NET values into the
 * argument types the control takes and parsing strings it returns. Colors become OLE colors cast
 * to uint, ints are narrowed to short or ushort, and a file list becomes a count plus one
 * newline-joined string. GetShaderLight turns a '§'-delimited string into a SHADERLIGHTOPTION, and
 * GetLogFilePath turns the control's string into a list. The wrappers hold no state of their own:
 * all state lives in the control passed in. From ShowAxisHandle through SetLogFilePath a null
 * control is a no-op (or a false result), while the other wrappers dereference it directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using VIZMConnector;
using AxVIZCore3DMLib;
using System.Runtime.CompilerServices;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// ColorTranslator.ToOle packs an RGB color as 0x00BBGGRR and drops alpha, so Color.Red
        /// arrives as 0x000000FF (255). The cast to uint keeps the same bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoCenterLine(AxVIZCore3DM ctrl, Color cor)
        {
            ctrl.AddGeoCenterLine((uint)ColorTranslator.ToOle(cor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBCAngleInfo(AxVIZCore3DM ctrl, int id)
        {
            return ctrl.GetBCAngleInfo(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionShell(AxVIZCore3DM ctrl, bool buse)
        {
            ctrl.SetLoadOptionShell(buse);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionShell(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionShell();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetNormalViewByEdgePick(AxVIZCore3DM ctrl)
        {
            ctrl.SetNormalViewByEdgePick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddUserViewWithDraw(AxVIZCore3DM ctrl, string Title, string Description)
        {
            return ctrl.AddUserViewWithDraw(Title, Description);
        }

        /// <summary>
        /// kind is narrowed to short; in the default unchecked context a value outside
        /// -32768..32767 wraps, so 65536 arrives as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddUserViewDrawItem(AxVIZCore3DM ctrl, int kind)
        {
            ctrl.AddUserViewDrawItem((short)kind);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteUserViewSelectedItem(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteUserViewSelectedItem();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExitUserViewDrawItemMode(AxVIZCore3DM ctrl)
        {
            ctrl.ExitUserViewDrawItemMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddUserViewText(AxVIZCore3DM ctrl, string text)
        {
            ctrl.AddUserViewText(text);
        }

        /// <summary>
        /// Text and line colors each go through ToOle and are cast to uint, while the textSize enum
        /// and penWidth are narrowed to short. Alpha on either color is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetUserViewDrawItemState(AxVIZCore3DM ctrl, FontSize2 textSize, Color colText, int penWidth, bool bPenDashStyle, Color colLine)
        {
            ctrl.SetUserViewDrawItemState((short)textSize, (uint)ColorTranslator.ToOle(colText), (short)penWidth, bPenDashStyle, (uint)ColorTranslator.ToOle(colLine));
        }

        /// <summary>
        /// Unpacks the state object field by field and delegates to the overload above, so the
        /// color and width conversions live in one place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetUserViewDrawItemState(AxVIZCore3DM ctrl, SCAD3D_USERVIEW_ITEM_DRAW_STATE env)
        {
            SetUserViewDrawItemState(ctrl, env.textSize, env.colText, env.penWidth, env.bPenDashStyle, env.colLine);
        }

        /// <summary>
        /// Sends the entry count as a short alongside a single string joined with '\n';
        /// ["a.stp","b.stp"] becomes 2 and "a.stp\nb.stp". A null list throws when Count is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadCompareFiles(AxVIZCore3DM ctrl, List<string> files)
        {
            ctrl.LoadCompareFiles((short)files.Count, string.Join("\n", files));
        }

        /// <summary>
        /// viewNum is narrowed to short before the call, with the same wrapping as other short
        /// casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartMultiView(AxVIZCore3DM ctrl, int viewNum)
        {
            ctrl.StartMultiView((short)viewNum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InvalidateAllMultiView(AxVIZCore3DM ctrl)
        {
            ctrl.InvalidateAllMultiView();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCompareTolerence(AxVIZCore3DM ctrl, float fTol)
        {
            ctrl.SetCompareTolerence(fTol);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MISLPopupFocusedSectionWindow(AxVIZCore3DM ctrl)
        {
            ctrl.MISLPopupFocusedSectionWindow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBoxSelectionAsPrint(AxVIZCore3DM ctrl)
        {
            ctrl.SetBoxSelectionAsPrint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeo2PointPartMoveMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeo2PointPartMoveMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeo2ClosedSurfacePartMoveMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeo2ClosedSurfacePartMoveMeasure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLightDiffuse(AxVIZCore3DM ctrl)
        {
            ctrl.SetLightDiffuse();
        }

        /// <summary>
        /// Reads indices 0..2 of the position and direction arrays, so both must hold at least
        /// three elements. The three colors are converted to OLE values as uint, in the order
        /// ambient, diffuse, specular.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetShaderLight(AxVIZCore3DM ctrl, SHADERLIGHTOPTION Opt)
        {
            ctrl.SetShaderLight(Opt.m_vLightPos[0], Opt.m_vLightPos[1], Opt.m_vLightPos[2], Opt.m_vLightDir[0], Opt.m_vLightDir[1], Opt.m_vLightDir[2], (uint)ColorTranslator.ToOle(Opt.m_cAmbient), (uint)ColorTranslator.ToOle(Opt.m_cDiffuse), (uint)ColorTranslator.ToOle(Opt.m_cSpecular), Opt.m_fShininess, Opt.m_fSpecularGamma);
        }

        /// <summary>
        /// Returns null when the control reports nothing; otherwise the string must carry at least
        /// eleven '§'-separated fields in a fixed order. Fields 0-2 are position, 3-5 direction,
        /// 6-8 ambient, diffuse and specular as OLE ints, 9 shininess and 10 specular gamma. Extra
        /// fields are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SHADERLIGHTOPTION GetShaderLight(AxVIZCore3DM ctrl)
        {
            // The object is built before the call, but it is discarded if the string turns out
            // empty.
            SHADERLIGHTOPTION Opt = new SHADERLIGHTOPTION();
            string str;
            str = ctrl.GetSahderLight();
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            // With fewer than eleven fields the indexing below throws IndexOutOfRangeException. A
            // non-numeric field makes Convert throw FormatException.
            string[] arrSplit = str.Split(new char[] { '§' });
            // Convert.ToSingle parses with the current thread culture, so the decimal separator in
            // the string must match it.
            Opt.m_vLightPos[0] = Convert.ToSingle(arrSplit[0]);
            Opt.m_vLightPos[1] = Convert.ToSingle(arrSplit[1]);
            Opt.m_vLightPos[2] = Convert.ToSingle(arrSplit[2]);
            Opt.m_vLightDir[0] = Convert.ToSingle(arrSplit[3]);
            Opt.m_vLightDir[1] = Convert.ToSingle(arrSplit[4]);
            Opt.m_vLightDir[2] = Convert.ToSingle(arrSplit[5]);
            // FromOle reverses ToOle for RGB values: "255" yields red with full alpha.
            Opt.m_cAmbient = ColorTranslator.FromOle(Convert.ToInt32(arrSplit[6]));
            Opt.m_cDiffuse = ColorTranslator.FromOle(Convert.ToInt32(arrSplit[7]));
            Opt.m_cSpecular = ColorTranslator.FromOle(Convert.ToInt32(arrSplit[8]));
            Opt.m_fShininess = Convert.ToSingle(arrSplit[9]);
            Opt.m_fSpecularGamma = Convert.ToSingle(arrSplit[10]);
            return Opt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoCurvedSurfaceVolumeMeasure(AxVIZCore3DM ctrl, float fThickness)
        {
            ctrl.AddGeoCurvedSurfaceVolumeMeasure(fThickness);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void KillTabFocus(AxVIZCore3DM ctrl)
        {
            ctrl.KillTabFocus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTabFocus(AxVIZCore3DM ctrl)
        {
            ctrl.SetTabFocus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSelectNonMeshNtity(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.SetSelectNonMeshNtity(bEnable);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMarkup_Measure2DistanceLineEnable(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.SetMarkup_Measure2DistanceLineEnable(bEnable);
        }

        /// <summary>
        /// A null control returns without doing anything, so callers need no guard of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowAxisHandle(AxVIZCore3DM ctrl, bool bEnable)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.ShowAxisHandle(bEnable);
        }

        /// <summary>
        /// type is narrowed to ushort, so -1 arrives as 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowProgressFileDlg(AxVIZCore3DM ctrl, int type, string strDlgTitle, string file)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.ShowProgressFileDlg((ushort)type, strDlgTitle, file);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void HideProgressFileDlg(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.HideProgressFileDlg();
        }

        /// <summary>
        /// value is narrowed to ushort: 70000 arrives as 4464 (70000 - 65536), and -1 as 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetProgressValue(AxVIZCore3DM ctrl, int value)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.SetProgressValue((ushort)value);
        }

        /// <summary>
        /// False comes back both when there is no control and when the control itself reports
        /// false, so the result does not tell these apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Drawing2DAutomation_Milpin_Type1(AxVIZCore3DM ctrl, string file)
        {
            if (ctrl == null)
            {
                return false;
            }

            return ctrl.Drawing2DAutomation_Milpin_Type1(file);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoMergeBody(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.AddGeoMergeBody();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoMoveVertexPosition(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.AddGeoMoveVertexPosition();
        }

        /// <summary>
        /// A null control makes this a no-op; otherwise the call is forwarded with no arguments.
        /// The four wrappers that follow behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Point01(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.Point01();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Point02(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.Point02();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Point03(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.Point03();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Normal01(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.Normal01();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Normal02(AxVIZCore3DM ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.Normal02();
        }

        /// <summary>
        /// The path is passed through unchanged; a null control skips the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLogFilePath(AxVIZCore3DM ctrl, string file)
        {
            if (ctrl == null)
            {
                return;
            }

            ctrl.SetLogFilePath(file);
        }

        /// <summary>
        /// The control's string is split by GetColumnData, then null or empty entries are dropped
        /// while order is kept. {"a.log", "", "b.log"} yields [a.log, b.log], and a string with no
        /// entries yields an empty list, not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetLogFilePath(AxVIZCore3DM ctrl)
        {
            string[] arrStr = GetColumnData(ctrl.GetLogFilePath());

            List<string> list = new List<string>();
            for (int i = 0; i < arrStr.Length; i++)
            {
                if (String.IsNullOrEmpty(arrStr[i]))
                {
                    continue;
                }

                list.Add(arrStr[i]);
            }

            return list;
        }

    }
}
