/*
 * Thin static wrappers that forward calls to an AxVIZCore3DM control. They cover node
 * transparency, moving and rotating the selection, camera and projection settings, rendering
 * modes, backgrounds, user-defined node properties, notes and markup drawing, and review-item
 * styling. Each wrapper converts .NET values into the control's parameter types: int arrays become
 * one DataSplitter-joined string, bools become ushort 1 or 0, enums are cast to ushort, and Colors
 * go through GetOleColor and come back through GetNetColor. No state is kept here; every setting
 * lives in the control passed as the first argument, so getters only reflect what earlier setters
 * stored there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using AxVIZCore3DMLib;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// Undoes a SetObjectsAlpha change for the given nodes by sending their ids to the control
        /// as one joined string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreObjectsAlpha(AxVIZCore3DM ctrl, int[] NodeIndex)
        {
            // The ids are joined with the shared DataSplitter character, so [3, 7, 12] becomes
            // "3", "7" and "12" separated by that character; an empty array yields an empty
            // string.
            string entityIdLists = string.Join(IVIZZARD.DataSplitter.ToString(), NodeIndex);
            ctrl.RestoreObjectsAlpha(entityIdLists);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetObjectsAlpha(AxVIZCore3DM ctrl, int[] NodeIndex, int nAlphaPercent)
        {
            string entityIdLists = string.Join(IVIZZARD.DataSplitter.ToString(), NodeIndex);
            // The value is inverted before the call, so a caller's 30 reaches the control as 70,
            // and 100 becomes 0. The subtraction is not range-checked: an input of 120 gives -20,
            // which the unchecked ushort cast turns into 65516.
            int nAlphaPercent2 = 100 - nAlphaPercent;
            ctrl.SetObjectsAlpha(entityIdLists, (ushort)nAlphaPercent2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVisibleObjectsAlpha(AxVIZCore3DM ctrl, int nAlphaPercent)
        {
            // Same inversion as SetObjectsAlpha, but applied to every visible object instead of a
            // listed set of ids.
            int nAlphaPercent2 = 100 - nAlphaPercent;
            ctrl.SetVisibleObjectsAlpha((ushort)nAlphaPercent2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveSelectedObject(AxVIZCore3DM ctrl, float distanceX, float distanceY, float distanceZ)
        {
            // Passes the three distances unchanged; this wrapper does no unit conversion or
            // validation.
            ctrl.MoveSelectedObject(distanceX, distanceY, distanceZ);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSelectNodesDifferent(AxVIZCore3DM ctrl)
        {
            // The control reports a number, and any nonzero value counts as true.
            // HasUserDefinedProperty below is stricter and accepts only exactly 1.
            return ctrl.IsSelectNodesDifferent() != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveSelectedObjectRelative(AxVIZCore3DM ctrl, float x, float y, float z)
        {
            // Forwards directly, like MoveSelectedObject; any difference between absolute and
            // relative movement is handled inside the control.
            ctrl.MoveSelectedObjectRelative(x, y, z);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotateSelectedObject(AxVIZCore3DM ctrl, float angleX, float angleY, float angleZ)
        {
            // The three angles pass through as floats, with no conversion between degrees and
            // radians here.
            ctrl.RotateSelectedObject(angleX, angleY, angleZ);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotateSelectedObjectRelative(AxVIZCore3DM ctrl, float x, float y, float z)
        {
            ctrl.RotateSelectedObjectRelative(x, y, z);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetSelectedObjectTransform(AxVIZCore3DM ctrl)
        {
            // Acts only on the current selection; ResetAllObjectTransform below is the version for
            // every object.
            ctrl.ResetSelectedObjectTransform();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetAllObjectTransform(AxVIZCore3DM ctrl)
        {
            ctrl.ResetAllObjectTransform();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWalkThroughUpAxis(AxVIZCore3DM ctrl, int axis)
        {
            // The axis number is cast to ushort, so a negative value such as -1 wraps to 65535
            // rather than being rejected.
            ctrl.SetWalkThroughUpAxis((ushort)axis);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetWalkThroughUpAxis(AxVIZCore3DM ctrl)
        {
            // Returns the control's stored axis value, which is whatever SetWalkThroughUpAxis last
            // put there.
            return ctrl.GetWalkThroughUpAxis();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCameraRotateWithUpVector(AxVIZCore3DM ctrl, bool bUse)
        {
            // The bool is encoded as ushort 1 for true and 0 for false, the same encoding used by
            // the other bool setters in this file.
            ctrl.SetCameraRotateWithUpVector((ushort)(bUse ? 1 : 0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DuplicateNodes(AxVIZCore3DM ctrl, bool bSelectCopyNode)
        {
            // Passes the bool through as is; whether the copies become selected is decided by the
            // control according to this flag.
            ctrl.DuplicateNodes(bSelectCopyNode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreObjectsTransform(AxVIZCore3DM ctrl, int[] NodeIndex)
        {
            // Uses the same joined-id format as RestoreObjectsAlpha, but restores transforms
            // changed by the move and rotate calls above.
            string entityIdLists = string.Join(IVIZZARD.DataSplitter.ToString(), NodeIndex);
            ctrl.RestoreObjectsTransform(entityIdLists);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowHandle(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.ShowHandle((ushort)(bEnable ? 1 : 0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProjectionModes GetProjectionMode(AxVIZCore3DM ctrl)
        {
            // The raw control value is cast straight to ProjectionModes without checking it. A
            // number that matches no enum member still produces an enum value, so callers that
            // switch on the result need a default branch.
            return (ProjectionModes)ctrl.GetProjectionMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetProjectionMode(AxVIZCore3DM ctrl, ProjectionModes mode)
        {
            // The enum's underlying number is what the control receives, so reordering or
            // renumbering ProjectionModes changes the mode that gets set.
            ctrl.SetProjectionMode((ushort)mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RenderModes GetRenderMode(AxVIZCore3DM ctrl)
        {
            // Same unchecked cast as GetProjectionMode, here into RenderModes.
            return (RenderModes)ctrl.GetRenderMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRenderMode(AxVIZCore3DM ctrl, RenderModes mode)
        {
            ctrl.SetRenderMode((ushort)mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRenderProgressive(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.SetRenderProgressive((ushort)(bEnable ? 1 : 0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetRenderProgressive(AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderProgressive();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRenderCulling(AxVIZCore3DM ctrl, bool bEnable, int nSize, bool bIsAuto)
        {
            // All three arguments are narrowed to ushort. nSize is truncated rather than clamped,
            // so 70000 arrives as 4464.
            ctrl.SetRenderCulling((ushort)(bEnable ? 1 : 0), (ushort)nSize, (ushort)(bIsAuto ? 1 : 0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetModelPlasticMode(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.SetModelPlasticMode((ushort)(bEnable ? 1 : 0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetModelPlasticMode(AxVIZCore3DM ctrl)
        {
            // Returns the control's int as is rather than converting it to bool, unlike
            // GetRenderProgressive.
            return ctrl.GetModelPlasticMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetModelPlasticModeColor(AxVIZCore3DM ctrl, float fAlpha, Color color)
        {
            // The colour is converted to an OLE colour value. fAlpha is passed as a separate
            // float, so any alpha inside the Color struct is not what sets the transparency here.
            uint col_color = IVIZZARD.GetOleColor(color);
            ctrl.SetModelPlasticModeColor(fAlpha, col_color);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetModelPlasticModeColor(AxVIZCore3DM ctrl)
        {
            // Returns the control's string without parsing it, so the format is whatever the
            // control produces; it is not a Color object.
            return ctrl.GetModelPlasticModeColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetModelXrayMode(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.SetModelXrayMode((ushort)(bEnable ? 1 : 0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetModelXrayMode(AxVIZCore3DM ctrl)
        {
            return ctrl.GetModelXrayMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBackgroundColor(AxVIZCore3DM ctrl, Color color1, Color color2)
        {
            // Both colours are converted separately and passed in order; how the two are combined
            // depends on the mode chosen with SetBackgroundMode.
            ctrl.SetBackgroundColor(IVIZZARD.GetOleColor(color1), IVIZZARD.GetOleColor(color2));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBackgroundMode(AxVIZCore3DM ctrl, BackgroudModes Mode)
        {
            ctrl.SetBackgroundMode((ushort)Mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasUserDefinedProperty(AxVIZCore3DM ctrl, int NodeIndex)
        {
            // Delegates to the three-argument overload below with an empty key, so both overloads
            // share a single call path into the control.
            return IVIZZARD.HasUserDefinedProperty(ctrl, NodeIndex, "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasUserDefinedProperty(AxVIZCore3DM ctrl, int NodeIndex, string Key)
        {
            // Only an exact result of 1 counts as true. NodeIndex is cast to uint, so -1 becomes
            // 4294967295 instead of being rejected.
            return ctrl.HasProperty((uint)NodeIndex, Key) == 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUserDefinedPropertyData(AxVIZCore3DM ctrl, int NodeIndex)
        {
            // Returns the node's whole property list as one raw string; GetUserDefinedPropertyMap
            // below splits it into rows and columns.
            return ctrl.GetPropertyData(NodeIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetUserDefinedPropertyMap(AxVIZCore3DM ctrl, int NodeIndex)
        {
            // The raw property string is fetched once and then split into rows by GetRowData and
            // into columns by GetColumnData.
            string PropertyListStr = IVIZZARD.GetUserDefinedPropertyData(ctrl, NodeIndex);
            Dictionary<string, string> Properties = new Dictionary<string, string>();
            foreach (string strRow in IVIZZARD.GetRowData(PropertyListStr))
            {
                string[] PropertyArray = IVIZZARD.GetColumnData(strRow);
                // Column 0 becomes the key and column 1 the value; any further columns are
                // ignored. A row with fewer than two columns throws IndexOutOfRangeException. A
                // key that repeats makes Dictionary.Add throw ArgumentException, so no partial map
                // is returned.
                Properties.Add(PropertyArray[0], PropertyArray[1]);
            }
            return Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUserDefinedPropertyStr(AxVIZCore3DM ctrl, int NodeIndex, string key)
        {
            // Looks up one key directly in the control instead of building the full map, which
            // avoids the parsing and duplicate-key failures of GetUserDefinedPropertyMap.
            return ctrl.GetPropertyStr((uint)NodeIndex, key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSelectedObjectProperty(AxVIZCore3DM ctrl, int NodeIndex)
        {
            return ctrl.GetSelectedObjectProperty(NodeIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ChangePropertyKey(AxVIZCore3DM ctrl, int NodeIndex, string strOldKey, string strKey, int bRecursive, int bTarget)
        {
            // bRecursive and bTarget are ints narrowed to ushort rather than bools, so the control
            // receives whatever number the caller supplies. The same applies to
            // UpdatePropertyValue and RemovePropertyKey below.
            ctrl.ChangePropertyKey((uint)NodeIndex, strOldKey, strKey, (ushort)bRecursive, (ushort)bTarget);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdatePropertyValue(AxVIZCore3DM ctrl, int NodeIndex, string strKey, string strValue, int bRecursive, int bTarget)
        {
            ctrl.UpdatePropertyValue((uint)NodeIndex, strKey, strValue, (ushort)bRecursive, (ushort)bTarget);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemovePropertyKey(AxVIZCore3DM ctrl, int NodeIndex, string strKey, int bRecursive, int bTarget)
        {
            ctrl.RemovePropertyKey((uint)NodeIndex, strKey, (ushort)bRecursive, (ushort)bTarget);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RebuildPropertyTree(AxVIZCore3DM ctrl)
        {
            // Has no node argument, so it acts on the control's whole property tree, for example
            // after the key and value edits above.
            ctrl.RebuildPropertyTree();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSurfaceNote(AxVIZCore3DM ctrl, string Title)
        {
            // Only the title comes from the caller; the control's second argument is always an
            // empty string.
            ctrl.AddSurfaceNote(Title, string.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSurfaceNoteWithPickNodeName(AxVIZCore3DM ctrl, bool UseExtStyle, int nPositionType, string RoundText, FontSize FontSize, float RoundRadius, Color RoundTextColor, Color RoundBackColor, bool UseTextRectangle, bool FrontBack)
        {
            // Unlike the other bool parameters, FrontBack is inverted: true is sent as 0 and false
            // as 1. The FontSize enum is sent as its underlying number, and both colours are
            // converted to OLE values.
            ctrl.AddSurfaceNoteWithPickNodeName((ushort)(UseExtStyle ? 1 : 0), (ushort)nPositionType, RoundText, (ushort)FontSize, RoundRadius, IVIZZARD.GetOleColor(RoundTextColor), IVIZZARD.GetOleColor(RoundBackColor), (ushort)(UseTextRectangle ? 1 : 0), (ushort)(FrontBack ? 0 : 1));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSurfaceNoteExtStyle(AxVIZCore3DM ctrl, bool UseExtStyle, int nPositionType, string RoundText, FontSize FontSize, float RoundRadius, Color RoundTextColor, Color RoundBackColor, bool UseTextRectangle, bool FrontBack)
        {
            // Uses the same argument encoding as AddSurfaceNoteWithPickNodeName, including the
            // inverted FrontBack, so the two stay interchangeable.
            ctrl.SetSurfaceNoteExtStyle((ushort)(UseExtStyle ? 1 : 0), (ushort)nPositionType, RoundText, (ushort)FontSize, RoundRadius, IVIZZARD.GetOleColor(RoundTextColor), IVIZZARD.GetOleColor(RoundBackColor), (ushort)(UseTextRectangle ? 1 : 0), (ushort)(FrontBack ? 0 : 1));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SCRMCAD3D_REVIEW_EXT_STYLE_1 GetSurfaceNoteExtStyle(AxVIZCore3DM ctrl)
        {
            // Starts with an empty string, but that value is never used: the catch branch returns
            // before the string constructor runs.
            string Value = string.Empty;
            try
            {
                Value = ctrl.GetSurfaceNoteExtStyle();
            }
            catch (Exception)
            {
                // Any exception thrown by the control is swallowed and a default-constructed style
                // is returned, so callers cannot tell a failure from a default style.
                return new SCRMCAD3D_REVIEW_EXT_STYLE_1();
            }
            // On success the raw string is handed to the style's string constructor, which does
            // the parsing.
            return new SCRMCAD3D_REVIEW_EXT_STYLE_1(Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Add2DNote(AxVIZCore3DM ctrl, string Title)
        {
            // Like AddSurfaceNote, this sends the caller's title with an empty second argument.
            ctrl.Add2DNote(Title, string.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Add3DNote(AxVIZCore3DM ctrl, string Title)
        {
            ctrl.Add3DNote(Title, string.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMarkupBackColor(AxVIZCore3DM ctrl, Color nColor)
        {
            ctrl.SetMarkupBackColor(IVIZZARD.GetOleColor(nColor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMarkupFontColor(AxVIZCore3DM ctrl, Color nColor)
        {
            ctrl.SetMarkupFontColor(IVIZZARD.GetOleColor(nColor));
        }

        /// <summary>
        /// Maps the caller's point size onto the control's own size scale. The listed sizes 9 to 72
        /// map to 12 to 40 in steps of 2, so 12 maps to 18 and 72 maps to 40. Any unlisted size,
        /// such as 13 or 0, falls to the default of 10, which is smaller than every listed result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMarkupFontSize(AxVIZCore3DM ctrl, int nSize)
        {
            int realFontSize;
            switch (nSize)
            {
                case 9: realFontSize = 12; break;
                case 10: realFontSize = 14; break;
                case 11: realFontSize = 16; break;
                case 12: realFontSize = 18; break;
                case 14: realFontSize = 20; break;
                case 16: realFontSize = 22; break;
                case 18: realFontSize = 24; break;
                case 20: realFontSize = 26; break;
                case 22: realFontSize = 28; break;
                case 24: realFontSize = 30; break;
                case 26: realFontSize = 32; break;
                case 28: realFontSize = 34; break;
                case 36: realFontSize = 36; break;
                case 48: realFontSize = 38; break;
                case 72: realFontSize = 40; break;
                default: realFontSize = 10; break;
            }
            // The mapped value, not the caller's nSize, is what reaches the control.
            ctrl.SetMarkupFontSize((uint)realFontSize);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddSurfaceNoteCustom(AxVIZCore3DM ctrl, string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ)
        {
            // Returns the control's int unchanged. The anchor position and the text position are
            // given as separate points in the control's coordinates.
            return ctrl.AddSurfaceNoteCustom(Title, PosX, PosY, PosZ, TextX, TextY, TextZ);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Add2DNoteCustom(AxVIZCore3DM ctrl, string Title, float ScreenX, float ScreenY)
        {
            // Places the note by screen coordinates instead of the model coordinates used by the
            // surface and 3D variants.
            return ctrl.Add2DNoteCustom(Title, ScreenX, ScreenY);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Add3DNoteCustom(AxVIZCore3DM ctrl, string Title, float X, float Y, float Z)
        {
            return ctrl.Add3DNoteCustom(Title, X, Y, Z);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddDrawLIne(AxVIZCore3DM ctrl)
        {
            // The line, circle, rectangle and cloud calls take no geometry, so shape placement
            // happens inside the control.
            ctrl.AddDrawLIne();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddDrawCircle(AxVIZCore3DM ctrl)
        {
            ctrl.AddDrawCircle();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddDrawRectangle(AxVIZCore3DM ctrl)
        {
            ctrl.AddDrawRectangle();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddDrawCloud(AxVIZCore3DM ctrl)
        {
            ctrl.AddDrawCloud();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawLineColor(AxVIZCore3DM ctrl, Color nColor)
        {
            ctrl.SetDrawLineColor(IVIZZARD.GetOleColor(nColor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawLineWidth(AxVIZCore3DM ctrl, int nSize)
        {
            // nSize is cast to uint, so a negative width wraps to a very large value instead of
            // failing.
            ctrl.SetDrawLineWidth((uint)nSize);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawLineStyle(AxVIZCore3DM ctrl, string strStyle)
        {
            // Starts at 0, so any string other than the two matched ones falls back to the same
            // value as "Normal".
            int DashStyle = 0;
            // The ordinal comparison is case-sensitive: "dot" or "DOT" stays at 0. A null strStyle
            // matches neither string and also stays at 0, without throwing.
            if (string.CompareOrdinal(strStyle, "Normal") == 0)
            {
                DashStyle = 0;
            }
            else if (string.CompareOrdinal(strStyle, "Dot") == 0)
            {
                DashStyle = 1;
            }

            ctrl.SetDrawLineStyle((uint)DashStyle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteSeletedMarkup(AxVIZCore3DM ctrl)
        {
            // Removes only the selected markup; DeleteAllMarkup below clears every markup item.
            ctrl.DeleteSeletedMarkup();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllMarkup(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteAllMarkup();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemLineColor(AxVIZCore3DM ctrl, Color nColor)
        {
            // The review-item setters convert colours to OLE values, and their getters convert
            // them back with GetNetColor, so each Set/Get pair round-trips through the control.
            ctrl.SetReviewItemLineColor(IVIZZARD.GetOleColor(nColor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetReviewItemLineColor(AxVIZCore3DM ctrl)
        {
            // GetNetColor turns the control's OLE colour back into a Color; any alpha channel
            // depends on that helper.
            return IVIZZARD.GetNetColor(ctrl.GetReviewItemLineColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemLineWidth(AxVIZCore3DM ctrl, float lineWidth)
        {
            // Width and arrow-head size are plain floats passed through without range checks.
            ctrl.SetReviewItemLineWidth(lineWidth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetReviewItemLineWidth(AxVIZCore3DM ctrl)
        {
            return ctrl.GetReviewItemLineWidth();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemArrowHeadColor(AxVIZCore3DM ctrl, Color nColor)
        {
            ctrl.SetReviewItemArrowHeadColor(IVIZZARD.GetOleColor(nColor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetReviewItemArrowHeadColor(AxVIZCore3DM ctrl)
        {
            return IVIZZARD.GetNetColor(ctrl.GetReviewItemArrowHeadColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemArrowHeadSize(AxVIZCore3DM ctrl, float fHeadSize)
        {
            ctrl.SetReviewItemArrowHeadSize(fHeadSize);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetReviewItemArrowHeadSize(AxVIZCore3DM ctrl)
        {
            return ctrl.GetReviewItemArrowHeadSize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemBoundBoxColor(AxVIZCore3DM ctrl, Color nColor)
        {
            // The bounding-box colour and width are separate settings from the line and arrow-head
            // settings above.
            ctrl.SetReviewItemBoundBoxColor(IVIZZARD.GetOleColor(nColor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetReviewItemBoundBoxColor(AxVIZCore3DM ctrl)
        {
            return IVIZZARD.GetNetColor(ctrl.GetReviewItemBoundBoxColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemBoundBoxWidth(AxVIZCore3DM ctrl, float fWidth)
        {
            ctrl.SetReviewItemBoundBoxWidth(fWidth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetReviewItemBoundBoxWidth(AxVIZCore3DM ctrl)
        {
            return ctrl.GetReviewItemBoundBoxWidth();
        }

        /// <summary>
        /// This family mirrors the review-item accessors above but writes separate review-note
        /// settings, so changing one family leaves the other unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewNoteItemLineColor(AxVIZCore3DM ctrl, Color nColor)
        {
            ctrl.SetReviewNoteItemLineColor(IVIZZARD.GetOleColor(nColor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetReviewNoteItemLineColor(AxVIZCore3DM ctrl)
        {
            // Uses the same GetNetColor conversion as the review-item getters.
            return IVIZZARD.GetNetColor(ctrl.GetReviewNoteItemLineColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewNoteItemLineWidth(AxVIZCore3DM ctrl, float lineWidth)
        {
            ctrl.SetReviewNoteItemLineWidth(lineWidth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetReviewNoteItemLineWidth(AxVIZCore3DM ctrl)
        {
            return ctrl.GetReviewNoteItemLineWidth();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewNoteItemArrowHeadColor(AxVIZCore3DM ctrl, Color nColor)
        {
            ctrl.SetReviewNoteItemArrowHeadColor(IVIZZARD.GetOleColor(nColor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetReviewNoteItemArrowHeadColor(AxVIZCore3DM ctrl)
        {
            return IVIZZARD.GetNetColor(ctrl.GetReviewNoteItemArrowHeadColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewNoteItemArrowHeadSize(AxVIZCore3DM ctrl, float fHeadSize)
        {
            // Like the review-item version, the head size is passed straight through with no range
            // check.
            ctrl.SetReviewNoteItemArrowHeadSize(fHeadSize);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetReviewNoteItemArrowHeadSize(AxVIZCore3DM ctrl)
        {
            // Returns the control's stored float, the value last written by
            // SetReviewNoteItemArrowHeadSize.
            return ctrl.GetReviewNoteItemArrowHeadSize();
        }
    }
}
