/*
 * Static wrappers around the AxVIZCore3DM viewer control that convert .NET values into the
 * argument forms the control takes, and convert its replies back. Node index collections become
 * one string joined with DataSplitter, bool flags become ushort 1 or 0, Color values pass through
 * GetOleColor or GetNetColor, and zoom and alpha percentages are scaled or inverted. Delimited
 * string replies are split with GetRowData and GetColumnData, then parsed into NodeVO lists, float
 * arrays or SortedList maps. No shown method reads or writes a field, so the only state is the
 * control passed as the first argument. Every method is marked NoInlining, so the JIT keeps each
 * wrapper as its own call frame.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using VIZMConnector;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using System.Drawing;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        #region NodeNames, NodeIndexes

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLockedHidden(AxVIZCore3DM ctrl, List<int> NodeIndex, bool bLock)
        {
            // The whole list goes to the control in a single call as one DataSplitter-joined
            // string, so [3, 7, 12] becomes "3", "7" and "12" with the separator between them; an
            // empty list sends an empty string.
            ctrl.SetLockedHidden( string.Join(DataSplitter.ToString(), NodeIndex), bLock ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddLockedHiddenNodes(AxVIZCore3DM ctrl, List<int> NodeIndex)
        {
            // Unlike SetLockedHidden, this sends no flag, only the joined indexes.
            ctrl.AddLockedHiddenNodes(string.Join(DataSplitter.ToString(), NodeIndex));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearLockedHiddenNodes(AxVIZCore3DM ctrl)
        {
            ctrl.ClearLockedHiddenNodes();
        }        

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveLockedHiddenNodes(AxVIZCore3DM ctrl, List<int> DeleteNodeIndex, List<int> RemainNodeIndex)
        {
            // Two separately joined lists are passed in this order: the nodes to delete first, the
            // nodes to keep second. Swapping them swaps their roles in the control.
            ctrl.RemoveLockedHiddenNodes(string.Join(DataSplitter.ToString(), DeleteNodeIndex), string.Join(DataSplitter.ToString(), RemainNodeIndex));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowLockedHidden(AxVIZCore3DM ctrl, int NodeIndex, bool bShow)
        {
            // Takes one index and sends it as its plain decimal text, with no separator.
            ctrl.ShowLockedHidden(NodeIndex.ToString(), bShow ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowAllLockedHidden(AxVIZCore3DM ctrl, List<int> NodeIndex, bool bShow)
        {
            // Same joined-list and 1/0 flag encoding as SetLockedHidden, but this calls the
            // control's ShowAllLockedHidden entry.
            ctrl.ShowAllLockedHidden( string.Join(DataSplitter.ToString(), NodeIndex), bShow ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEnableUnlockedHidden(AxVIZCore3DM ctrl, int NodeIndex)
        {
            // The index is cast to uint, so it must be non-negative; -1 would reach the control as
            // 4294967295. Only a reply of 0 gives false, so any nonzero reply counts as enabled.
            if (ctrl.GetEnableUnlockedHidden((uint)NodeIndex) == 0) return false;

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVisibleObjects(AxVIZCore3DM ctrl, int[] NodeIndex, bool Visible)
        {
            ctrl.ShowObjects(string.Join(DataSplitter.ToString(), NodeIndex), Visible ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPartVisible(AxVIZCore3DM ctrl, int NodeIndex)
        {
            // This check differs from GetEnableUnlockedHidden: only a reply of exactly 1 counts as
            // visible, so 0, 2 or any other value gives false.
            if (ctrl.IsPartVisible((uint)NodeIndex) != 1)
                return false;

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSelected(AxVIZCore3DM ctrl, int NodeIndex)
        {
            // As in IsPartVisible, only a reply of exactly 1 means selected, and the index must be
            // non-negative to survive the uint cast.
            if (ctrl.IsSelected((uint)NodeIndex) != 1)
                return false;

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<NodeVO> GetSelectedParts(AxVIZCore3DM ctrl)
        {
            // The control's reply is split into rows, and each non-empty row is handed whole to
            // the NodeVO constructor, which does the column parsing.
            string[] rows = GetRowData(ctrl.GetSelectedParts());
            List<NodeVO> strList = new List<NodeVO>();


            for (int nRow = 0; nRow < rows.Length; nRow++)
            {                
                // Skipping empty rows means a trailing separator or an empty reply yields no
                // NodeVO rather than one built from an empty string, so an empty selection returns
                // an empty list.
                if (!string.IsNullOrEmpty(rows[nRow]))
                {
                    strList.Add(new NodeVO(rows[nRow]));
                }
            }

            return strList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMovedDistance(AxVIZCore3DM ctrl)
        {
            return ctrl.GetMovedDistance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetRotatedAngle(AxVIZCore3DM ctrl)
        {
            return ctrl.GetRotatedAngle();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHidedObjectsStr(AxVIZCore3DM ctrl)
        {
            return ctrl.GetHidedObjectsStr();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLockedHiddenList(AxVIZCore3DM ctrl, bool bChangeCursor = true)
        {
            // With the default true, the control's plain GetLockedHiddenList is called. Passing
            // false calls GetLockedHiddenListExceptCursor instead.
            if (bChangeCursor == true)
                return ctrl.GetLockedHiddenList();
            else
                return ctrl.GetLockedHiddenListExceptCursor();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RenameNode(AxVIZCore3DM ctrl, int nNodeIndex, string name)
        {
            ctrl.RenameNode((uint)nNodeIndex, name);
        }

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float[] GetPointOnSelectedModelNearByCOG(AxVIZCore3DM ctrl)
        {
            // The reply is split into columns, not rows, so it is read as one flat sequence of
            // numbers, typically a single point.
            string[] columns = GetColumnData(ctrl.GetPointOnSelectedModelNearByCOG());
            List<float> strList = new List<float>();

            for (int nColm = 0; nColm < columns.Length; nColm++)
            {
                if (!string.IsNullOrEmpty(columns[nColm]))
                {
                    // Convert.ToSingle parses with the current culture and throws FormatException
                    // on non-numeric text. The array holds one float per non-empty column, so
                    // three filled columns give a length-3 array.
                    strList.Add(Convert.ToSingle(columns[nColm]));
                }
            }

            return strList.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float[] GetPointOnModelNearByCOG(AxVIZCore3DM ctrl, int[] NodeIndex)
        {
            // Same parsing as GetPointOnSelectedModelNearByCOG, but the nodes are named by the
            // caller as a joined index string instead of being taken from the current selection.
            string[] columns = GetColumnData(ctrl.GetPointOnModelNearByCOG(string.Join(DataSplitter.ToString(), NodeIndex)));
            List<float> strList = new List<float>();

            for (int nColm = 0; nColm < columns.Length; nColm++)
            {
                if (!string.IsNullOrEmpty(columns[nColm]))
                {
                    strList.Add(Convert.ToSingle(columns[nColm]));
                }
            }

            return strList.ToArray();
        }
        #endregion

        #region Review

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenReviewFile(AxVIZCore3DM ctrl, string file)
        {
            ctrl.OpenReviewFile(file);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddReviewData(AxVIZCore3DM ctrl, string file)
        {
            ctrl.AddReviewData(file);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsReviewDataChanged(AxVIZCore3DM ctrl)
        {
            // The control answers with a number. Only 0 means unchanged; any other value is
            // reported as changed.
            if (ctrl.IsReviewDataChanged() == 0)
                return false;

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveReviewFile(AxVIZCore3DM ctrl)
        {
            ctrl.SaveReviewFile();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveAsReviewFile(AxVIZCore3DM ctrl, string file)
        {
            ctrl.SaveAsReviewFile(file);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExtractReviewFile(AxVIZCore3DM ctrl, int[] ReviewID, string file)
        {
            // Both the joined IDs and their count go to the control. The count is narrowed to
            // ushort, so the array may hold at most 65535 IDs. For [4, 9] the call sends the
            // joined IDs of 4 and 9 with a count of 2.
            ctrl.ExtractReviewFile(string.Join(DataSplitter.ToString(), ReviewID), (ushort)ReviewID.Length, file);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetModelFileNameInReviewData(AxVIZCore3DM ctrl, string file)
        {
            return ctrl.GetModelFileNameInReviewData(file);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetReviewItemCustomFlag(AxVIZCore3DM ctrl, int ID)
        {
            // The ID is narrowed to ushort, so it must lie in 0..65535. SetReviewItemCustomFlag
            // narrows both the ID and the flag the same way.
            return ctrl.GetReviewItemCustomFlag((ushort)ID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemCustomFlag(AxVIZCore3DM ctrl, int ID, int FLAG)
        {
            ctrl.SetReviewItemCustomFlag((ushort)ID, (ushort)FLAG);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemBackgroundColor(AxVIZCore3DM ctrl, int ID, Color color)
        {
            // Colors are converted with GetOleColor before reaching the control; the font color
            // setter below does the same.
            ctrl.SetReviewItemBackgroundColor((ushort)ID, GetOleColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemFontColor(AxVIZCore3DM ctrl, int ID, Color color)
        {
            ctrl.SetReviewItemFontColor((ushort)ID, GetOleColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemFontSize(AxVIZCore3DM ctrl, int ID, FontSize size)
        {
            // The FontSize enum value is sent as its underlying number cast to ushort.
            ctrl.SetReviewItemFontSize((ushort)ID, (ushort)size);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowReviewItemCustom(AxVIZCore3DM ctrl, Review_Kind Review_Kind, int CustomFlag, bool bShow)
        {
            // Review_Kind and CustomFlag are both narrowed to ushort. The bool becomes 1 to show
            // and 0 to hide.
            ctrl.ShowReviewItemCustom((ushort)Review_Kind, (ushort)CustomFlag, bShow ? (ushort)1 : (ushort)0); 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteReviewItemCustom(AxVIZCore3DM ctrl, Review_Kind Review_Kind, int CustomFlag)
        {
            ctrl.DeleteReviewItemCustom((ushort)Review_Kind, (ushort)CustomFlag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSurfaceNoteEx(AxVIZCore3DM ctrl, string Title, bool UseExtStyle, int RoundTextPositionType, string RoundText, FontSize FontSize, float RoundRadius, Color RoundTextColor, Color RoundBackColor, bool UseTextRectangle, bool FrontBack)
        {
            // The control's second argument is always string.Empty here. FrontBack is inverted
            // when encoded: true sends 0 and false sends 1, the opposite of the other flags, which
            // send 1 for true.
            ctrl.AddSurfaceNoteEx(Title, string.Empty, UseExtStyle ? (ushort)1 : (ushort)0,
                                  (ushort)RoundTextPositionType,
                                  RoundText, (ushort)FontSize, RoundRadius,
                                  GetOleColor(RoundTextColor), GetOleColor(RoundBackColor),
                                  UseTextRectangle ? (ushort)1 : (ushort)0, FrontBack ? (ushort)0 : (ushort)1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemExtStyle(AxVIZCore3DM ctrl, int ID, bool UseRoundText, int RoundTextPositionType, string RoundText, FontSize size, float RoundRadius, Color TextColor, Color BackColor, bool UseTextRectangle, bool FrontBack)
        {
            // Takes the same argument layout as AddSurfaceNoteEx but addresses an existing item by
            // its ushort ID, and likewise sends FrontBack inverted: true becomes 0.
            ctrl.SetReviewItemExtStyle((ushort)ID,
                                   UseRoundText ? (ushort)1 : (ushort)0,
                                   (ushort)RoundTextPositionType,
                                   RoundText,
                                   (ushort)size,
                                   RoundRadius,
                                   GetOleColor(TextColor),
                                   GetOleColor(BackColor),
                                   UseTextRectangle ? (ushort)1 : (ushort)0,
                                   FrontBack ? (ushort)0 : (ushort)1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SCRMCAD3D_REVIEW_EXT_STYLE_1 GetReviewItemExtStyle(AxVIZCore3DM ctrl, int ID)
        {
            string strExt = string.Empty;

            // Any exception thrown while fetching the style string is caught here.
            try
            {
                strExt = ctrl.GetReviewItemExtStyle((ushort)ID);
            }
            catch(Exception)
            {
                // On failure the caller gets a default-constructed style object instead of an
                // exception, so callers cannot tell a failed lookup from an item with default
                // styling.
                return new SCRMCAD3D_REVIEW_EXT_STYLE_1();
            }

            return new SCRMCAD3D_REVIEW_EXT_STYLE_1(strExt);
        }

        #endregion

        #region SelectObject
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ChangeObjectSelectionMode(AxVIZCore3DM ctrl, VIZMConnector.ObjectSelectionModes mode)
        {
            // The selection mode enum is sent as its underlying number narrowed to ushort.
            ctrl.SetObjectSelectionMode((ushort)mode);
        } 

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetObjectSelectionAction(AxVIZCore3DM ctrl, ObjectSelectionAction action)
        {
            ctrl.SetObjectSelectionAction((ushort)action);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetEnableSelection(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.SetEnableSelection(bEnable ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetEnableSelection(AxVIZCore3DM ctrl)
        {
            // Only a reply of exactly 1 means selection is enabled.
            if (ctrl.GetEnableSelection() != 1)
                return false;

            return true;
        }
        #endregion

        #region Interface
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowScreenItem(AxVIZCore3DM ctrl, VIZMConnector.ScreenItems item, bool bShow)
        {
            // The ScreenItems value is narrowed to ushort, and the bool is sent as 1 to show or 0
            // to hide.
            ctrl.ShowScreenItem((ushort)item, bShow ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsShowScreenItem(AxVIZCore3DM ctrl, VIZMConnector.ScreenItems item)
        {
            // Only a reply of exactly 1 counts as shown, the same rule as IsPartVisible.
            if (ctrl.IsShowScreenItem((ushort)item) != 1)
                return false;

            return true;
        }

        #endregion

        #region Scenario

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ViewInitPosition(AxVIZCore3DM ctrl)
        {
            ctrl.ViewInitPosition();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FitScreen(AxVIZCore3DM ctrl)
        {
            ctrl.FitScreen();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FocusObject(AxVIZCore3DM ctrl, FocusObjectModes mode, bool Animation)
        {
            // The focus mode enum is narrowed to ushort, and Animation is sent as 1 or 0.
            ctrl.FocusObject((ushort)mode, Animation ? (ushort)1 : (ushort)0);            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetSceneMode(AxVIZCore3DM ctrl)
        {
            // The mode is returned as the raw integer from the control, not mapped to an enum.
            return ctrl.GetSceneMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Pan(AxVIZCore3DM ctrl)
        {
            ctrl.Pan();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Rotate(AxVIZCore3DM ctrl)
        {
            ctrl.Rotate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Orbit(AxVIZCore3DM ctrl)
        {
            ctrl.Orbit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Zoom(AxVIZCore3DM ctrl, ZoomModes mode, float fRatio)
        {
            // Callers pass a percentage and the control takes a fraction, so 150 is sent as 1.5
            // and 50 as 0.5.
            ctrl.Zoom((ushort)mode, fRatio / 100f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetZoomRatio(AxVIZCore3DM ctrl, float fRatio)
        {
            // Same percent-to-fraction scaling as Zoom: 200 becomes 2.0.
            float fVIZRatio = fRatio / 100f;
            
            ctrl.SetZoomRatio(fVIZRatio);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetZoomRatio(AxVIZCore3DM ctrl)
        {
            // The inverse of SetZoomRatio: a control ratio of 1.25 is returned as 125, so a value
            // set here reads back on the percent scale up to float rounding.
            return ctrl.GetZoomRatio() * 100f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCameraMode(AxVIZCore3DM ctrl, VIZMConnector.CameraModes mode)
        {
            ctrl.SetCameraMode((ushort)mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRotateCamera(AxVIZCore3DM ctrl, float x, float y, float z)
        {
            ctrl.SetRotateCamera(x, y, z);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRotateCameraByWorldCoordAxis(AxVIZCore3DM ctrl, float x, float y, float z)
        {
            ctrl.SetRotateCameraByWorldCoordAxis(x, y, z);
        }

        #endregion

        #region Color & Transparency
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetSelectedObjectColor(AxVIZCore3DM ctrl)
        {            
            // The control's color value is cast to uint before GetNetColor turns it into a .NET
            // Color, the reverse of the GetOleColor path the setters use.
            return GetNetColor((uint)ctrl.GetSelectedObjectColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSelectedObjectColor(AxVIZCore3DM ctrl, Color color)
        {
            ctrl.SetSelectedObjectColor(GetOleColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreSelectedObjectColor(AxVIZCore3DM ctrl)
        {
            ctrl.RestoreSelectedObjectColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreAllObjectColor(AxVIZCore3DM ctrl)
        {
            ctrl.RestoreAllObjectColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetObjectsColor(AxVIZCore3DM ctrl, int[] NodeIndex, Color color)
        {
            // All listed nodes get the same color in one control call.
            string strData = string.Join(DataSplitter.ToString(), NodeIndex);
            ctrl.SetObjectsColor(strData, GetOleColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetEnableObjectAlpha(AxVIZCore3DM ctrl, int NodeIndex)
        {
            // The control's value is inverted against 100, so a reply of 25 is returned as 75.
            // Convert.ToInt32 rounds a fractional difference to the nearest integer, with halves
            // going to the even neighbour.
            return Convert.ToInt32(100 - ctrl.GetEnableObjectAlpha( (uint)NodeIndex));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetVisibleBodySurfaceNum(AxVIZCore3DM ctrl, int NodeIndex, bool bUseConvPart = false)
        {
            string strData = NodeIndex.ToString();

            // Only this method and GetVisibleBodySurfaceColor forward bUseConvPart. The surface
            // ID, part color and assembly color getters send just the index text.
            return ctrl.GetVisibleBodySurfaceNum(strData, bUseConvPart);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVisibleBodySurfaceID(AxVIZCore3DM ctrl, int NodeIndex)
        {
            string strData = NodeIndex.ToString();

            return ctrl.GetVisibleBodySurfaceID(strData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVisibleBodySurfaceColor(AxVIZCore3DM ctrl, int NodeIndex, bool bUseConvPart = false)
        {
            string strData = NodeIndex.ToString();

            return ctrl.GetVisibleBodySurfaceColor(strData, bUseConvPart);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVisiblePartColor(AxVIZCore3DM ctrl, int NodeIndex)
        {
            string strData = NodeIndex.ToString();

            return ctrl.GetVisiblePartColor(strData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVisibleAssemColor(AxVIZCore3DM ctrl, int NodeIndex)
        {
            string strData = NodeIndex.ToString();

            return ctrl.GetVisibleAssemColor(strData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SortedList<int, Color> GetVisibleBodysColor(AxVIZCore3DM ctrl, int[] NodeIndex)
        {
            string strData = string.Join(DataSplitter.ToString(), NodeIndex);
            // The reply is read as rows, each expected to hold a node index and a color value.
            string[] rows = GetRowData(ctrl.GetVisibleBodysColor(strData));
            SortedList<int, Color> colorList = new SortedList<int, Color>();

            for (int nRow = 0; nRow < rows.Length; nRow++)
            {
                if (!string.IsNullOrEmpty(rows[nRow]))
                {
                    string[] columns = GetColumnData(rows[nRow]);

                    // Rows that do not split into exactly two columns are skipped without an
                    // error, so a malformed row drops out of the result.
                    if (columns.Length == 2)
                    {
                        int nodeIdx = Convert.ToInt32(columns[0]);
                        // The color text is parsed as a signed int and then reinterpreted as uint
                        // for GetNetColor, so values with the high bit set come out negative in
                        // text and still map to the same bits.
                        Color color = GetNetColor((uint)Convert.ToInt32(columns[1]));

                        // A repeated node index keeps its first color; later rows for the same
                        // index are ignored, so SortedList.Add never throws on a duplicate key.
                        if (colorList.ContainsKey(nodeIdx) == false)
                            colorList.Add(nodeIdx, color);
                    }
                }
            }

            // SortedList orders the keys, so rows for nodes 12 then 3 come back keyed 3 then 12,
            // whatever order the control used.
            return colorList;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SortedList<int, Color> GetObjectsColor(AxVIZCore3DM ctrl, int[] NodeIndex)
        {
            string strData = string.Join(DataSplitter.ToString(), NodeIndex);
            // The parsing below repeats GetVisibleBodysColor step for step; only the control
            // method that produces the rows differs.
            string[] rows = GetRowData(ctrl.GetObjectsColor(strData));
            SortedList<int, Color> colorList = new SortedList<int, Color>();

            for (int nRow = 0; nRow < rows.Length; nRow++)
            {
                if (!string.IsNullOrEmpty(rows[nRow]))
                {
                    string[] columns = GetColumnData(rows[nRow]);

                    // As above, only two-column rows are used; others are dropped.
                    if (columns.Length == 2)
                    {
                        int nodeIdx = Convert.ToInt32(columns[0]);
                        Color color = GetNetColor((uint)Convert.ToInt32(columns[1]));

                        // Duplicate node indexes keep the first color seen.
                        if (colorList.ContainsKey(nodeIdx) == false)
                            colorList.Add(nodeIdx, color);
                    }
                }
            }

            return colorList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreObjectsColor(AxVIZCore3DM ctrl, int[] NodeIndex)
        {
            string strData = string.Join(DataSplitter.ToString(), NodeIndex);
            // Restores color only. RestoreObjectsColorNAlpha below is the call that also restores
            // alpha for the same joined list.
            ctrl.RestoreObjectsColor(strData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreObjectsColorNAlpha(AxVIZCore3DM ctrl, int[] NodeIndex)
        {
            string strData = string.Join(DataSplitter.ToString(), NodeIndex);
            ctrl.RestoreObjectsColorNAlpha(strData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetObjectsColorAndAlpha(AxVIZCore3DM ctrl, int[] NodeIndex, Color color, int nAlphaPercent)
        {
            // Callers pass a transparency percentage, and the control takes its complement: 30
            // percent is sent as 70. The percent must stay within 0..100, because a negative
            // difference does not map to a meaningful ushort value.
            int nAlpha = 100 - nAlphaPercent;
            string strData = string.Join(DataSplitter.ToString(), NodeIndex);
            // One call applies the same color and the same alpha to every listed node.
            ctrl.SetObjectsColorAndAlpha(strData, GetOleColor(color), (ushort)nAlpha);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVisibleObjectsColor(AxVIZCore3DM ctrl, Color color)
        {
            ctrl.SetVisibleObjectsColor(GetOleColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVisibleObjectsColorAndAlpha(AxVIZCore3DM ctrl, Color color, int nAlphaPercent)
        {
            // Same 100-minus-percent inversion as SetObjectsColorAndAlpha, here applied to all
            // visible objects: 0 percent sends 100.
            int nAlpha = 100 - nAlphaPercent;
            ctrl.SetVisibleObjectsColorAndAlpha(GetOleColor(color), (ushort)nAlpha);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetSelectedObjectAlpha(AxVIZCore3DM ctrl)
        {
            // The reply is inverted with float arithmetic before rounding to int, so a control
            // value of 40 is returned as 60. That is the same scale SetSelectedObjectAlpha
            // accepts.
            return Convert.ToInt32(100.0f - ctrl.GetSelectedObjectAlpha());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSelectedObjectAlpha(AxVIZCore3DM ctrl, int nAlphaPercent)
        {
            // The inverse of GetSelectedObjectAlpha: 60 percent is sent as 40, and nAlphaPercent
            // must lie in 0..100 for the ushort cast to hold the difference.
            int nAlpha = 100 - nAlphaPercent;
            ctrl.SetSelectedObjectAlpha((ushort)nAlpha);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreSelectedObjectAlpha(AxVIZCore3DM ctrl)
        {
            ctrl.RestoreSelectedObjectAlpha();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreAllObjectAlpha(AxVIZCore3DM ctrl)
        {
            ctrl.RestoreAllObjectAlpha();
        }
        #endregion
    }
}
