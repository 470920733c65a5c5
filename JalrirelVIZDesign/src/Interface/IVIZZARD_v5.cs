/*
 * Static wrappers over an AxVIZCore3DM 3D view control: every method takes the control as its
 * first argument and forwards one call to it, with no state of its own beyond the two splitter
 * characters. Going in, bools become UInt16 0 or 1, ints are cast to uint, Colors are scaled to
 * 0–1 floats, and int or string lists are joined with DataSplitter. Coming back, numeric status
 * codes become bools, and list results go through GetRowData or GetColumnData, with one NodeVO or
 * int built from each non-empty entry. Which code counts as success differs from method to method.
 */
using AxVIZCore3DMLib;
using System;
using System.Collections.Generic;
using VIZMConnector;
using System.Drawing;


namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
#pragma warning disable
        /// <summary>
        /// Public so that callers handling raw strings from the control can split them with the
        /// same character the wrappers use.
        /// </summary>
        public static char RowSplitter { get; } = '↕';
        /// <summary>
        /// Separator placed between items whenever this class joins node indexes, node ids or file
        /// paths into one string for the control.
        /// </summary>
        public static char DataSplitter { get; } = '§';
#pragma warning restore
        #region Method
        /// <summary>
        /// 3DFastView 기본 드로잉 화면 갱신
        /// </summary>
        public static void RefreshControl(AxVIZCore3DM ctrl)
        {
            // The catch only rethrows, so any exception from Refresh reaches the caller unchanged,
            // with its stack trace kept.
            try
            {
                ctrl.Refresh();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool RegisterRuntimeKey(AxVIZCore3DM ctrl, string module, string runtimekey)
        {
            // Only a return of exactly 1 counts as success here. SetLicenseFile and
            // SetLicenseString instead treat any nonzero value as success.
            if(ctrl.RegisterRuntimeKey(module, runtimekey) != 1)
                return false;
            
            return true;
        }

        public static bool SetLicenseFile(AxVIZCore3DM ctrl, string file)
        {
            // Any nonzero result maps to true, so a return of 2 or -1 would also be reported as
            // success.
            if (ctrl.SetLicenseFile(file) != 0)
                return true;
            else
                return false;
        }

        public static bool SetLicenseString(AxVIZCore3DM ctrl, string LicenseString)
        {
            if (ctrl.SetLicenseString(LicenseString) != 0)
                return true;
            else
                return false;
        }

        public static void Print(AxVIZCore3DM ctrl)
        {
            ctrl.Print();
        }

        public static string TemporaryPath(AxVIZCore3DM ctrl)
        {
            return ctrl.GetTemporaryPath();
        }

        public static void EnableRender(AxVIZCore3DM ctrl, bool bEnable)
        {
            // EnableRender and LockRender are the only wrappers here that quietly ignore a null
            // control. The other wrappers dereference ctrl at once and throw
            // NullReferenceException when it is null.
            if (ctrl == null)
                return;
            // The control takes a 0/1 UInt16 flag rather than a bool. LockRender, just below,
            // passes its bool through as it is.
            ctrl.EnableRender(bEnable == true ? Convert.ToUInt16(1) : Convert.ToUInt16(0));
        }

        public static void LockRender(AxVIZCore3DM ctrl, bool bLock)
        {
            if (ctrl == null)
                return;
            ctrl.LockRender(bLock);
        }

        public static void WaitGarbageCollector(AxVIZCore3DM ctrl)
        {
            ctrl.WaitGarbageCollector();
        }

        public static void SetFormMainActivate(AxVIZCore3DM ctrl, bool bActivate)
        {
            ctrl.SetFormMainActivate(bActivate == true ? Convert.ToUInt16(1) : Convert.ToUInt16(0));
        }

        public static void CommandOut(AxVIZCore3DM ctrl)
        {
            ctrl.CommandOut();
        }

        public static bool GetThumbnailPreview(AxVIZCore3DM ctrl, string filePath, string outPath)
        {
            // Only a return of 1 counts as success for the thumbnail request.
            if (ctrl.GetThumbnailPreview(filePath, outPath) != (ushort)1)
                return false;

            return true;
        }

        public static void ShowAll(AxVIZCore3DM ctrl)
        {
            ctrl.ShowAll();
        }

        public static void SetSelected(AxVIZCore3DM ctrl, int Index, bool Selected, bool FocusModelTree)
        {
            // Index is cast to uint, and both flags become UInt16 1 for true and 0 for false,
            // which is the convention used by every bool-to-flag wrapper in this class.
            ctrl.SetSelected((uint)Index, Convert.ToUInt16(Selected == false ? 0 : 1), Convert.ToUInt16(FocusModelTree == false ? 0 : 1));
        }

        public static void SetSelectedMulti(AxVIZCore3DM ctrl, int[] Index, bool Selected, bool FocusModelTree, bool bFocues)
        {
            // For example, indexes {3, 7, 12} become "3§7§12", and an empty array becomes an empty
            // string.
            string str_nodes = string.Join(DataSplitter.ToString(), Index);
            ctrl.SetSelectedMulti(str_nodes, Convert.ToUInt16(Selected == false ? 0 : 1), Convert.ToUInt16(FocusModelTree == false ? 0 : 1), Convert.ToUInt16(bFocues == false ? 0 : 1));
        }

        public static void SelectAll(AxVIZCore3DM ctrl)
        {
            ctrl.SelectAll();
        }

        public static void FitAll(AxVIZCore3DM ctrl)
        {
            ctrl.FitAll();
        }

        public static void DeselectAll(AxVIZCore3DM ctrl)
        {
            ctrl.DeselectAll();
        }

        public static string GetSelectionColor(AxVIZCore3DM ctrl)
        {
            return ctrl.GetSelectionColor();
        }

        public static void SetSelectionColor(AxVIZCore3DM ctrl, Color cor)
        {
            // Each 0–255 byte channel is divided by 255 to fit the control's 0–1 range. For
            // example, R=255 gives 1.0 and G=128 gives about 0.502. Alpha is passed as well, so a
            // fully transparent Color yields alpha 0.
            ctrl.SetSelectionColor(Convert.ToSingle(cor.R) / 255.0f,
                                   Convert.ToSingle(cor.G) / 255.0f,
                                   Convert.ToSingle(cor.B) / 255.0f,
                                   Convert.ToSingle(cor.A) / 255.0f);
        }

        public static void SetSelectionNodeMode(AxVIZCore3DM ctrl, SelectNodeMode nMode)
        {
            // The enum goes through int to UInt16. Convert.ToUInt16 throws OverflowException for a
            // mode value below 0 or above 65535.
            ctrl.SetSelectionNodeMode(Convert.ToUInt16((int)nMode));
        }

        public static void EnableShowAutoFit(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.EnableAutoFit(bEnable == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1));
        }

        public static void EnableAnimation(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.EnableAnimation(bEnable == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1));
        }

        public static void EnableInertiaRotateMode(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.EnableInertiaRotateMode(bEnable == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1));
        }

        public static void SetRotatePivot(AxVIZCore3DM ctrl, float x, float y, float z)
        {
            ctrl.SetRotatePivot(x, y, z);
        }

        public static List<int> GetZoneInnerObjects(AxVIZCore3DM ctrl, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ
         , CrossBoundBox CrossBoundBox)
        {
            string[] str;
            // The six floats are the min and max corners of the query box. CrossBoundBox is cast
            // straight to ushort and selects how objects that cross the box are treated.
            str = GetColumnData(ctrl.GetZoneInnerObjects(MinX, MinY, MinZ, MaxX, MaxY, MaxZ, (ushort)CrossBoundBox));

            List<int> returnValue = new List<int>();

            for (int i = 0; i < str.Length; i++)
            {
                // Empty entries are skipped. A non-numeric entry would make Convert.ToInt32 throw
                // FormatException, and nothing here catches it.
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(Convert.ToInt32(str[i]));
            }
            return returnValue;
        }

        public static void SetOpenFlagCAD2VIZ(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.SetOpenFlagCAD2VIZ(bEnable);
        }

        public static void SetOpenFlagCADFile(AxVIZCore3DM ctrl, string file)
        {
            ctrl.SetOpenFlagCADFile(file);
        }

        public static void SetUncheckToUnload(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetUncheckToUnload(bUse == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1));
        }

        public static bool OpenFile(AxVIZCore3DM ctrl, string file, ImportModes mode, UsingShapeCacheModes shapeCache)
        {
            // Only 1 counts as a successful open. shapeCache goes through Convert.ToUInt16
            // directly, without the int cast that is applied to mode.
            if (ctrl.Open(file, Convert.ToUInt16((int)mode), Convert.ToUInt16(shapeCache)) != 1)
                return false;
            return true;
        }

        public static bool OpenVIZUrl(AxVIZCore3DM ctrl, string ModelName, string Url)
        {
            if (ctrl.OpenHttpUrlVIZ(ModelName, Url) != 1)
                return false;
            return true;
        }

        public static bool ImportFile(AxVIZCore3DM ctrl, string file, ImportModes mode, UsingShapeCacheModes shapeCache)
        {
            if (ctrl.ImportFile(file, Convert.ToUInt16((int)mode), Convert.ToUInt16(shapeCache)) != 1)
                return false;
            return true;
        }

        public static bool ImportFiles(AxVIZCore3DM ctrl, List<string> files, ImportModes mode, UsingShapeCacheModes shapeCache)
        {
            // string.Join throws ArgumentNullException if files is null. The count handed to the
            // control is taken from the same list, so it matches the number of joined paths.
            string str_files = string.Join(DataSplitter.ToString(), files);

            if (ctrl.ImportFiles(str_files, (ushort)files.Count, Convert.ToUInt16((int)mode), Convert.ToUInt16(shapeCache)) != 1)
                return false;
            return true;
        }

        /// <summary>
        /// 외부 지정 경로에 파일을 내보냅니다.
        /// </summary>
        /// <param name="file">저장할 경로 및 파일네임</param>
        /// <param name="Index">내보낼 모델의 노드 Index 배열</param>
        /// <param name="fileType">저장할 파일 형식</param>
        /// <param name="fileMode">저장 기준 지정모드</param>
        /// <returns>성공 여부 리턴</returns>
        public static bool ExportFile(AxVIZCore3DM ctrl, string file, int[] Index, ExportFileType fileType, ExportFileMode fileMode)
        {
            // The else binds to the inner if. In NODE_INDEX mode, a null or empty Index returns
            // false before the control is called. Other modes go on even when Index is null.
            if (fileMode == ExportFileMode.NODE_INDEX)
                if (Index == null)
                    return false;
                else if (Index.Length == 0)
                    return false;

            // In modes other than NODE_INDEX, a null Index is sent as an empty string. The control
            // reports failure with 0, and any other value counts as success.
            string nodeIndex = Index == null ? string.Empty : string.Join(DataSplitter.ToString(), Index);
            if (ctrl.ExportFile(file, string.IsNullOrEmpty(nodeIndex) ? "" : nodeIndex, Convert.ToUInt16((int)fileType), Convert.ToUInt16((int)fileMode)) == 0)
                return false;

            return true;
        }

        public static void SaveFile(AxVIZCore3DM ctrl, string file, SaveAsFileType fileType)
        {
            // No result is read back, so a failed save cannot be seen through this wrapper.
            ctrl.SaveFile(file, Convert.ToUInt16((int)fileType));
        }

        public static void CloseModel(AxVIZCore3DM ctrl)
        {
            ctrl.Close();
        }

        public static bool GetModelDataChanged(AxVIZCore3DM ctrl)
        {
            // Any nonzero value means the model has unsaved changes.
            if (ctrl.GetModelDataChanged() != 0)
                return true;
            else
                return false;
        }

        public static int GetTriangleCount(AxVIZCore3DM ctrl)
        {
            // Convert.ToInt32 throws OverflowException if the control's count does not fit in an
            // int, instead of wrapping.
            return Convert.ToInt32(ctrl.GetTriangleCount());
        }

        public static void EnableAutoLoadModel(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.EnableAutoLoadModel(bEnable == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1));
        }

        public static void EnableShapeCache(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.EnableShapeCache(bEnable == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1));
        }

        public static void LoadNode(AxVIZCore3DM ctrl, int NodeIndex, bool ApplyShapeCache, bool bShow)
        {
            ctrl.LoadNode((uint)NodeIndex, Convert.ToUInt16(ApplyShapeCache == false ? 0 : 1), Convert.ToUInt16(bShow == false ? 0 : 1));
        }

        public static void LoadMultiNode(AxVIZCore3DM ctrl, int[] NodeId, bool ShowNode, bool ShowProgressBar)
        {
            ctrl.LoadMultiNodes(string.Join(DataSplitter.ToString(), NodeId), Convert.ToUInt16(ShowNode == false ? 0 : 1), Convert.ToUInt16(ShowProgressBar == false ? 0 : 1));
        }

        public static int GetNodeIndex(AxVIZCore3DM ctrl, int nodeId)
        {
            // GetNodeIndex and GetNodeId convert in opposite directions between a node id and its
            // index. Both take the argument as uint.
            return ctrl.GetNodeIndex((uint)nodeId);
        }

        public static int GetNodeId(AxVIZCore3DM ctrl, int nodeIndex)
        {
            return ctrl.GetNodeId((uint)nodeIndex);
        }

        public static int GetNodeIdByNodePath(AxVIZCore3DM ctrl, string strNodePath)
        {
            return ctrl.GetNodeIdByNodePath(strNodePath);
        }

        public static int GetNewNodeIndexAfterRebuildData(AxVIZCore3DM ctrl, int OldNodexIndex)
        {
            // Maps an index saved before the control rebuilt its data to the index the same node
            // has now.
            return (int)ctrl.GetNewNodeIndexAfterRebuildData((uint)OldNodexIndex);
        }

        public static int GetSelectedObjectCount(AxVIZCore3DM ctrl, bool bIncludeChildren)
        {
            // bIncludeChildren becomes a 0/1 flag. The uint count is cast back to int.
            return (int)ctrl.GetSelectedObjectCount(bIncludeChildren == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1));
        }

        public static string GetNodePath(AxVIZCore3DM ctrl, int nodeIndex)
        {
            return ctrl.GetNodePath((uint)nodeIndex);
        }

        public static int GetEnableIndex(AxVIZCore3DM ctrl, int nIndex)
        {
            return ctrl.GetEnableIndex((uint)nIndex);
        }

        public static int GetBodyIndex(AxVIZCore3DM ctrl, int nIndex)
        {
            return (int)ctrl.GetBodyIndex((uint)nIndex);
        }

        public static string GetEnableObjectTransform(AxVIZCore3DM ctrl, int nIndex)
        {
            return ctrl.GetEnableObjectTransform((uint)nIndex);
        }

        public static List<NodeVO> GetSelectedObjects(AxVIZCore3DM ctrl, bool bIncludeChildren)
        {
            string[] str;
            // Rows come from GetRowData. Each non-empty row is handed whole to the NodeVO
            // constructor, which reads the fields. Empty rows are dropped, so an empty selection
            // gives an empty list rather than null.
            str = GetRowData(ctrl.GetSelectedObjects(bIncludeChildren == false ? Convert.ToUInt16(0) : Convert.ToUInt16(1)));

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0, i_max = str.Length; i < i_max; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }

        public static List<NodeVO> GetAllParts(AxVIZCore3DM ctrl)
        {
            string[] str;
            str = GetRowData(ctrl.GetAllParts());

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }

        public static List<NodeVO> GetAllObjects(AxVIZCore3DM ctrl)
        {
            string[] str;
            // The second argument 0 asks for the plain object list. GetAllObjectsMultiTrans passes
            // 1, and GetAllObjectMap picks between the two with IsUseBody.
            str = GetRowData(ctrl.GetAllObjects(0,0));

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }


        public static List<NodeVO> GetAllObjectsMultiTrans(AxVIZCore3DM ctrl)
        {
            string[] str;
            // The same query as GetAllObjects, but with the second argument set to 1.
            str = GetRowData(ctrl.GetAllObjects(0, 1));

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }

        public static void GetAllObjectMap(AxVIZCore3DM ctrl, out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap, bool IsUseBody)
        {
            // All three maps are created new on each call, so the out parameters never carry over
            // entries from an earlier call.
            NodeIndexMap = new Dictionary<int, NodeVO>();
            NodeIdMap = new Dictionary<int, NodeVO>();
            ChildNodesMap = new Dictionary<int, List<NodeVO>>();
            
            string[] str;
            // IsUseBody true sends the same (0, 1) request as GetAllObjectsMultiTrans, and false
            // sends the same request as GetAllObjects.
            str = GetRowData(ctrl.GetAllObjects(0, IsUseBody == false ? (ushort)0 : (ushort)1));

            for (int i=0, i_max = str.Length; i < i_max; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                NodeVO node = new NodeVO(str[i]);
                // Dictionary.Add throws ArgumentException if two rows share an Id or an Index. In
                // that case the method stops with the maps partly filled.
                NodeIdMap.Add(node.Id, node);
                NodeIndexMap.Add(node.Index, node);
                // Index 0 is treated as the root and is never filed as a child. Every other node
                // is appended under its ParentIndex in row order. For example, rows for indexes 0,
                // 1 and 2, where 1 and 2 have parent 0, give ChildNodesMap[0] = [node1, node2].
                if (node.Index != 0)
                {
                    // The first child seen for a parent creates that parent's list, and later
                    // children are appended to it. Parents with no children get no key.
                    if (ChildNodesMap.ContainsKey(node.ParentIndex))
                        ChildNodesMap[node.ParentIndex].Add(node);
                    else
                    {
                        List<NodeVO> list = new List<NodeVO>();
                        list.Add(node);
                        ChildNodesMap.Add(node.ParentIndex, list);
                    }
                }
            }
        }
        public static string GetFilePath(AxVIZCore3DM ctrl)
        {
            return ctrl.GetFilePath();
        }

        public static List<NodeVO> GetVisibleBodys(AxVIZCore3DM ctrl)
        {
            string[] str;
            str = GetRowData(ctrl.GetVisibleBodys());

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }


        /// <summary>
        /// Deleted Body
        /// </summary>
        /// <param name="bUseConvPart">true일 경우 삭제된 Body가 포함되어있는 ConvPart 까지 리턴함.</param>
        public static List<NodeVO> GetBodyDeleteID(AxVIZCore3DM ctrl, bool bUseConvPart = false)
        {
            string[] str;
            // bUseConvPart goes to the control as a bool, with no 0/1 conversion. The same is true
            // for GetBodyChangeColorID and GetBodyMoveID.
            str = GetRowData(ctrl.GetBodyDeleteID(bUseConvPart));

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }


        /// <summary>
        /// Color Changed Body
        /// </summary>
        /// <param name="bUseConvPart">true일 경우 색상이 변경된 Body가 포함되어있는 ConvPart 까지 리턴함.</param>
        public static List<NodeVO> GetBodyChangeColorID(AxVIZCore3DM ctrl, bool bUseConvPart = false)
        {
            string[] str;
            // Each non-empty row becomes one NodeVO, in the order the control lists the bodies.
            str = GetRowData(ctrl.GetBodyChangeColorID(bUseConvPart));

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }


        /// <summary>
        /// Move Body
        /// </summary>
        /// <param name="bUseConvPart">true일 경우 이동한 Body가 포함되어있는 ConvPart 까지 리턴함.</param>
        public static List<NodeVO> GetBodyMoveID(AxVIZCore3DM ctrl, bool bUseConvPart = false)
        {
            string[] str;
            // The list follows the same row-to-NodeVO parsing as the deleted and recolored body
            // queries.
            str = GetRowData(ctrl.GetBodyMoveID(bUseConvPart));

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }

        public static List<NodeVO> GetVisibleParts(AxVIZCore3DM ctrl)
        {
            string[] str;
            str = GetRowData(ctrl.GetVisibleParts());

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }

        public static NodeVO GetRootKey(AxVIZCore3DM ctrl)
        {
            // The control's whole reply is treated as a single node row, with no row splitting.
            // GetRootKeys, below, splits the reply into several rows.
            return new NodeVO(ctrl.GetRootKey());
        }

        public static List<NodeVO> GetRootKeys(AxVIZCore3DM ctrl)
        {
            string[] str;
            str = GetRowData(ctrl.GetRootKeys());

            List<NodeVO> returnValue = new List<NodeVO>();

            for (int i = 0; i < str.Length; i++)
            {
                if (string.IsNullOrEmpty(str[i]))
                    continue;
                returnValue.Add(new NodeVO(str[i]));
            }
            return returnValue;
        }

        public static NodeVO GetNode(AxVIZCore3DM ctrl, int nIndex)
        {
            // -1 is handled as "no node": it returns an empty NodeVO without calling the control,
            // so it never reaches the uint cast.
            if (nIndex == -1)
                return new NodeVO();
            return new NodeVO(ctrl.GetObject((uint)nIndex));
        }

        public static string GetChildObjects(AxVIZCore3DM ctrl, int nIndex)
        {
            // Unlike the list queries, this returns the control's raw string, with no row
            // splitting and no NodeVO parsing.
            return ctrl.GetChildObjects((uint)nIndex);
        }

        public static void SetVisible(AxVIZCore3DM ctrl, int Index, bool Visible, bool EnableFit)
        {
            // Visibility goes through the control's ShowObject. EnableFit set to 1 asks the
            // control to fit the view as part of the same call.
            ctrl.ShowObject((uint)Index, Convert.ToUInt16(Visible == false ? 0 : 1), Convert.ToUInt16(EnableFit == false ? 0 : 1));
        }

        public static void ReverseVisible(AxVIZCore3DM ctrl)
        {
            // Swaps visibility across the model in a single call to the control, with no
            // arguments.
            ctrl.ReverseVisible();
        }
        #endregion    
    }
}
