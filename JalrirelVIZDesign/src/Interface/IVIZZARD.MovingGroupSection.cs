/*
 * Exposes static wrappers over an AxVIZCore3DM viewer control. They cover clash-test result
 * viewing and file exchange, backing up and restoring scene transforms, a moving group with an
 * editable path and animation, and multi-section clipping lists with their intersection display,
 * comments and colors. Each wrapper takes the control as its first argument and forwards one call.
 * On the way it narrows int arguments to the ushort, short or uint widths the control declares,
 * turns bool into 1 or 0, and turns numeric flags returned by the control back into bool. No state
 * is kept here: IDs, selections, path items and section lists live inside the control, so callers
 * pass back the IDs it hands out. Every method carries NoInlining, so the JIT keeps each wrapper
 * as its own call frame.
 */
using AxVIZCore3DMLib;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// The int mode is cast to ushort, which is unchecked by default, so a negative mode wraps:
        /// -1 reaches the control as 65535.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClashTestResultRenderMode(AxVIZCore3DM ctrl, int nMode)
        {
            ctrl.SetClashTestResultRenderMode((ushort)nMode);
        }

        /// <summary>
        /// The four floats pass through unconverted and nothing here checks their ranges, so a
        /// range multiplier or alpha outside what the control expects is sent as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClashTestEnvironsParam(AxVIZCore3DM ctrl, float fShowRangeMulParam, float fEnvTransparentAlpha, float fColTransparentAlpha1, float fColTransparentAlpha2)
        {
            ctrl.SetClashTestEnvironsParam(fShowRangeMulParam, fEnvTransparentAlpha, fColTransparentAlpha1, fColTransparentAlpha2);
        }

        /// <summary>
        /// No camera data is passed, so whatever camera state this uses comes from the control
        /// itself at the moment of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClashTestCurrentCameraInfo(AxVIZCore3DM ctrl)
        {
            ctrl.SetClashTestCurrentCameraInfo();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsUseResultViewClipPlane(AxVIZCore3DM ctrl)
        {
            // Any nonzero return counts as true. This differs from the section and intersection
            // queries further down, which treat only exactly 1 as true.
            if (ctrl.IsUseResultViewClipPlane() != 0)
                return true;
            return false;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UseResultViewClipPlane(AxVIZCore3DM ctrl, bool bUse)
        {
            // Booleans cross into the control as ushort 1 or 0, the same mapping every bool setter
            // in this class uses.
            ctrl.UseResultViewClipPlane(bUse ? (ushort)1 : (ushort)0);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClashTestCamera(AxVIZCore3DM ctrl, int nTaskId, int nTranslationId, int nResultId)
        {
            // Each ID is narrowed to a different width: task to ushort, translation to short,
            // result to uint. With unchecked casts, a result ID of -1 arrives as 4294967295 and a
            // translation ID of 40000 arrives as -25536.
            ctrl.SetClashTestCamera((ushort)nTaskId, (short)nTranslationId, (uint)nResultId);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClashTestSaveCamera(AxVIZCore3DM ctrl, bool bEnable)
        {
            // 1 enables saving and 0 disables it; no camera or task is named, so the setting is
            // not tied to any one test.
            ctrl.SetClashTestSaveCamera(bEnable ? (ushort)1 : (ushort)0);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExportTests(AxVIZCore3DM ctrl, string strFilePath, List<int> ClashTestIndex)
        {
            // The try block turns every failure into false. That includes an exception thrown by
            // the control and a NullReferenceException when ClashTestIndex is null, so the return
            // value alone does not tell those cases apart.
            try
            {
                // The count and the joined string come from the same list, so they always agree.
                // With DataSplitter as separator s, indices [3, 7, 9] are sent as count 3 and
                // "3s7s9"; an empty list sends 0 and an empty string. Any nonzero result from the
                // control means success.
                if (ctrl.ExportClashTests(strFilePath, (uint)ClashTestIndex.Count, string.Join(DataSplitter.ToString(), ClashTestIndex)) != 0) return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The zoom factor is forwarded as a float with no conversion or range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClashTestViewResultZoomMulFactor(AxVIZCore3DM ctrl, float fZoomMultiFactor)
        {
            ctrl.SetClashTestViewResultZoomMulFactor(fZoomMultiFactor);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ImportTests(AxVIZCore3DM ctrl, string strFilePath, string strImagePath)
        {
            try
            {
                // Any nonzero result counts as success, and strImagePath is forwarded next to the
                // file path unchanged.
                return ctrl.ImportClashTests(strFilePath, strImagePath) != 0 ? true : false;
            }
            catch (Exception)
            {
                // Exceptions from the control end here, so a thrown error and a plain failed
                // import both come back as false.
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetClashTestImportCount(AxVIZCore3DM ctrl)
        {
            return ctrl.GetClashTestImportCount();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int BackupAllNodesTransform(AxVIZCore3DM ctrl)
        {
            // The int from the control is returned untouched. If it is later handed to
            // RestoreAllNodesTransform, that wrapper narrows it to short, so a value such as 40000
            // would arrive there as -25536.
            return ctrl.BackupAllNodesTransform();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RestoreAllNodesTransform(AxVIZCore3DM ctrl, int nBackupID)
        {
            // The backup ID is narrowed to short without a check, so only values from -32768 to
            // 32767 arrive intact.
            ctrl.RestoreAllNodesTransform((short)nBackupID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BackupClashTestNodeMatrix(AxVIZCore3DM ctrl, int nTaskID, int nTranslationID)
        {
            // This backup wrapper calls the control's Get method and returns nothing to its
            // caller; the task ID is narrowed to ushort and the translation ID to short.
            ctrl.GetClashTestNodeMatrix((ushort)nTaskID, (short)nTranslationID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RestoreClashTestNodeMatrix(AxVIZCore3DM ctrl, int nTaskID, int nTranslationID)
        {
            // This restore wrapper calls the control's Set method with the same ushort and short
            // narrowing as BackupClashTestNodeMatrix, so a given task and translation pair reaches
            // the control with identical values in both calls.
            ctrl.SetClashTestNodeMatrix((ushort)nTaskID, (short)nTranslationID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void EnableBackupAllNodesTransform(AxVIZCore3DM ctrl, bool bEnable)
        {
            // Passes 1 or 0. EnableRestoreAllNodesTransform below sends its own flag, so backup
            // and restore can be switched on and off separately.
            ctrl.EnableBackupAllNodesTransform(bEnable ? (ushort)1 : (ushort)0);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void EnableRestoreAllNodesTransform(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.EnableRestoreAllNodesTransform(bEnable ? (ushort)1 : (ushort)0);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClearClashTestResultItemStatue(AxVIZCore3DM ctrl)
        {
            // No arguments are passed, so which result items are cleared is decided entirely
            // inside the control.
            ctrl.ClearClashTestResultItemState();
        }

        /// <summary>
        /// This setter and GetResultViewSurroundShowRangeMulParam below handle the same surround
        /// range multiplier, passing and returning it as a float with no conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetResultViewSurroundShowRangeMulParam(AxVIZCore3DM ctrl, float param)
        {
            ctrl.SetResultViewSurroundShowRangeMulParam(param);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static float GetResultViewSurroundShowRangeMulParam(AxVIZCore3DM ctrl)
        {
            return ctrl.GetResultViewSurroundShowRangeMulParam();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SelectMovingGroupSceneSelection(AxVIZCore3DM ctrl)
        {
            ctrl.SelectMovingGroupSceneSelection();
        }

        /// <summary>
        /// No indices are passed here. AddMovingGroupNodeIndex is the only wrapper in this class
        /// that sends a node index to the control, and ClearMovingGroupNodeList takes none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SelectMovingGroupNodeIndexList(AxVIZCore3DM ctrl)
        {
            ctrl.SelectMovingGroupNodeIndexList();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddMovingGroupNodeIndex(AxVIZCore3DM ctrl, int nIndex)
        {
            // The index is cast to uint unchecked, so a negative index such as -1 becomes
            // 4294967295.
            ctrl.AddMovingGroupNodeIndex((uint)nIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClearMovingGroupNodeList(AxVIZCore3DM ctrl)
        {
            ctrl.ClearMovingGroupNodeList();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MoveMovingGroupSceneNode(AxVIZCore3DM ctrl, float x, float y, float z)
        {
            // x, y and z are forwarded as floats with no conversion, so any units or frame of
            // reference are the control's.
            ctrl.MoveMovingGroupSceneNode(x, y, z);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddMovingGroupPathItem(AxVIZCore3DM ctrl, float x, float y, float z)
        {
            // The int the control returns is passed back as is. The order, update and delete
            // wrappers below narrow item IDs to ushort, while SelectMovingGroupPathItem narrows to
            // short.
            return ctrl.AddMovingGroupPathItem(x, y, z);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetMovingGroupPathItemOrder(AxVIZCore3DM ctrl, int nItemID, int nNewItemsID)
        {
            // Both the item ID and the new order value are narrowed to ushort, so values above
            // 65535 wrap; for example, 65536 becomes 0.
            ctrl.SetMovingGroupPathItemOrder((ushort)nItemID, (ushort)nNewItemsID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateMovingGroupPathItem(AxVIZCore3DM ctrl, int nItemID, float x, float y, float z)
        {
            // Only the item ID is narrowed; the three coordinates pass through unchanged, the same
            // as in AddMovingGroupPathItem.
            ctrl.UpdateMovingGroupPathItem((ushort)nItemID, x, y, z);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteMovingGroupPathItem(AxVIZCore3DM ctrl, int nItemID)
        {
            ctrl.DeleteMovingGroupPathItem((ushort)nItemID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteMovingGroupPathItemAll(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteMovingGroupPathItemAll();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SelectMovingGroupPathItem(AxVIZCore3DM ctrl, int nItemID)
        {
            // Unlike the other path-item wrappers, this one narrows the ID to short, so -1 reaches
            // the control as -1 rather than 65535.
            ctrl.SelectMovingGroupPathItem((short)nItemID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ResetMovingGroupTransform(AxVIZCore3DM ctrl)
        {
            ctrl.ResetMovingGroupTransform();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RunMovingGroupAnimation(AxVIZCore3DM ctrl, int nStartPathItemIndex, int nEndPathItemIndex)
        {
            // The speed is set to 5000 before every run, so a value set earlier through
            // SetMovingGroupAnimationSpeed does not carry into this animation; a different run
            // speed needs this literal changed. The call comes first, so the speed is already in
            // place when the run begins.
            SetMovingGroupAnimationSpeed(ctrl, 5000f);
            // Start and end path item indices are both narrowed to ushort, so negative indices
            // wrap; for example, -1 becomes 65535.
            ctrl.RunMovingGroupAnimation((ushort)nStartPathItemIndex, (ushort)nEndPathItemIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void StopMovingGroupAnimation(AxVIZCore3DM ctrl)
        {
            ctrl.StopMovingGroupAnimation();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetMovingGroupAnimationSpeed(AxVIZCore3DM ctrl, float fSpeed)
        {
            // RunMovingGroupAnimation also calls this method, replacing the value with 5000 on
            // each run, so a speed set here only lasts until the next run.
            ctrl.SetMovingGroupAnimationSpeed(fSpeed);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMovingGroupPathItemCount(AxVIZCore3DM ctrl)
        {
            return ctrl.GetMovingGroupPathItemCount();
        }

        /// <summary>
        /// Narrows the index to ushort and returns nothing, so a caller gets no item data back
        /// through this wrapper; GetMovingGroupPathItemById below does the same with an ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GetMovingGroupPathItemByIndex(AxVIZCore3DM ctrl, int nIndex)
        {
            ctrl.GetMovingGroupPathItemByIndex((ushort)nIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GetMovingGroupPathItemById(AxVIZCore3DM ctrl, int nID)
        {
            ctrl.GetMovingGroupPathItemById((ushort)nID);
        }

        /// <summary>
        /// 아이템 추가
        /// </summary>
        /// <param name="nAxisIndex">단면 위치 축 설정</param>
        /// <param name="bSelectedModelSize">true : 지오메트리 X,Y,Z 사이즈 값으로 센터값 설정, false : 포지션 X,Y,Z 값으로 설정</param>
        /// <returns>아이템 ID</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CreateMultiSectionList(AxVIZCore3DM ctrl, int nAxisIndex, bool bSelectedModelSize)
        {
            // The bool becomes 1 or 0 for the control and the axis index is narrowed to ushort;
            // the returned int comes straight from the control.
            return ctrl.CreateMultiSectionList((ushort)nAxisIndex, bSelectedModelSize == true ? (ushort)1 : (ushort)0);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CreateMultiSectionLists(AxVIZCore3DM ctrl, int createCnt, float createMISDistance, bool bSectionEndBound, int nAxisIndex)
        {
            // createCnt and nAxisIndex are narrowed to ushort, so a count of 70000 would arrive as
            // 4464. The spacing float passes unchanged and the bound flag becomes 1 or 0. The
            // result is the control's string, returned unparsed.
            return ctrl.CreateMultiSectionLists((ushort)createCnt, createMISDistance, bSectionEndBound == true ? (ushort)1 : (ushort)0, (ushort)nAxisIndex);
        }

        //도면에서 선택된 Part를 기준으로 단면설정
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CreateMultiSectionListWithPartSelection(AxVIZCore3DM ctrl, int nAxisIndex)
        {
            // Only the axis is passed, narrowed to ushort, so the selection the new section is
            // built from is read from the control's own state.
            return ctrl.CreateMultiSectionListWithPartSelection((ushort)nAxisIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteMultiSectionList(AxVIZCore3DM ctrl, int nID)
        {
            // From here on, section calls take a list ID narrowed to ushort, and most also take an
            // nSubID that is already short and passes unchanged.
            ctrl.DeleteMultiSectionList((ushort)nID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ChangeMultiSectionListAxis(AxVIZCore3DM ctrl, int nID, short nSubID, int nAxisIndex)
        {
            ctrl.ChangeMultiSectionListAxis((ushort)nID, nSubID, (ushort)nAxisIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ChangeMultiSectionListClipMode(AxVIZCore3DM ctrl, int nID, short nSubID, int nClipMode)
        {
            // Unlike the axis and direction setters beside it, this one returns the control's int
            // result; the clip mode is narrowed to ushort.
            return ctrl.ChangeMultiSectionListClipMode((ushort)nID, nSubID, (ushort)nClipMode);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ChangeMultiSectionListClipDirection(AxVIZCore3DM ctrl, int nID, short nSubID, int nAxisClipDirectionIndex)
        {
            ctrl.ChangeMultiSectionListClipDirection((ushort)nID, nSubID, (ushort)nAxisClipDirectionIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMultiSectionListCenterPosition(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            // The center comes back as an unparsed string, while SetMultiSectionListCenterPosition
            // takes three floats, so code that reads and then writes a center has to convert
            // between the two forms.
            return ctrl.GetMultiSectionListCenterPosition((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetMultiSectionListCenterPosition(AxVIZCore3DM ctrl, int nID, short nSubID, float x, float y, float z)
        {
            ctrl.SetMultiSectionListCenterPosition((ushort)nID, nSubID, x, y, z);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddMultiSectionListRotation(AxVIZCore3DM ctrl, int nID, short nSubID, float radianX, float radianY, float radianZ)
        {
            // The three rotation values are forwarded as floats, and no current rotation is read
            // or combined here.
            ctrl.AddMultiSectionListRotation((ushort)nID, nSubID, radianX, radianY, radianZ);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ShowMultiSectionList(AxVIZCore3DM ctrl, int nID, short nSubID, bool nShow)
        {
            // Unlike the other section calls, the ID here is narrowed to short, so 40000 arrives
            // as -25536. Only a return of exactly 1 counts as success, so 0, 2 or -1 all give
            // false.
            if (ctrl.ShowMultiSectionList((short)nID, nSubID, nShow == true ? (ushort)1 : (ushort)0) != 1)
                return false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SelectMultiSectionList(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SelectMultiSectionList((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMultiSectionListCount(AxVIZCore3DM ctrl)
        {
            return ctrl.GetMultiSectionListCount();
        }

        /// <summary>
        /// Takes a list index and returns an ID; GetMultiSectionListIndex below takes an ID, so
        /// callers must keep the two kinds of number apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMultiSectionListID(AxVIZCore3DM ctrl, int nIndex)
        {
            return ctrl.GetMultiSectionListID((ushort)nIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMultiSectionListIndex(AxVIZCore3DM ctrl, int nID)
        {
            return ctrl.GetMultiSectionListIndex((ushort)nID);
        }

        /// <summary>
        /// Takes a list index, like GetMultiSectionListID, not an ID, although most neighbouring
        /// calls take IDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMultiSectionListType(AxVIZCore3DM ctrl, int nIndex)
        {
            return ctrl.GetMultiSectionListType((ushort)nIndex);
        }

        /// <summary>
        /// This getter and SetMultiSectionListAxisRatePosition below address the same value by ID,
        /// sub-ID and axis, and pass it as a float with no conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static float GetMultiSectionListAxisRatePosition(AxVIZCore3DM ctrl, int nID, short nSubID, int nAxisIndex)
        {
            return ctrl.GetMultiSectionListAxisRatePosition((ushort)nID, nSubID, (ushort)nAxisIndex);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetMultiSectionListAxisRatePosition(AxVIZCore3DM ctrl, int nID, short nSubID, int nAxisIndex, float fPosition)
        {
            ctrl.SetMultiSectionListAxisRatePosition((ushort)nID, nSubID, (ushort)nAxisIndex, fPosition);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMultiSectionListDirection(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            return ctrl.GetMultiSectionListDirection((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMultiSectionListPlane(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            // The plane is returned as the control's raw string; nothing here parses it.
            return ctrl.GetMultiSectionListPlane((ushort)nID, nSubID);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteMultiSectionListAll(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteMultiSectionListAll();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeselectMultiSectionList(AxVIZCore3DM ctrl)
        {
            ctrl.DeselectMultiSectionList();
        }

        /// <summary>
        /// 단면에 의해 잘려진 면 표시/미표시
        /// </summary>
        /// <param name="nShow"> true : 표시, false : 미표시</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowInterSectionPlane(AxVIZCore3DM ctrl, bool nShow)
        {
            ctrl.ShowInterSectionPlane(nShow == true ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// 단면에 의해 잘려진 면 라인 표시/미표시
        /// </summary>
        /// <param name="nShow">true : 표시, false : 미표시</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowInterSectionEdge(AxVIZCore3DM ctrl, bool nShow)
        {
            ctrl.ShowInterSectionEdge(nShow == true ? (ushort)1 : (ushort)0);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsShowInterSectionPlane(AxVIZCore3DM ctrl)
        {
            // Only exactly 1 means shown. Any other value, 2 included, gives false.
            if (ctrl.IsShowInterSectionPlane() != 1)
                return false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsShowInterSectionEdge(AxVIZCore3DM ctrl)
        {
            // Uses the same rule as IsShowInterSectionPlane: only a return of exactly 1 gives
            // true.
            if (ctrl.IsShowInterSectionEdge() != 1)
                return false;
            return true;
        }

        /// <summary>
        /// None of the SetInterSectionBy wrappers passes coordinates, points or a surface. Each
        /// sends only the ID pair, so any further input they use comes from the control's own
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionByScreenHorizontal(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionByScreenHorizontal((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionByScreenVertical(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionByScreenVertical((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionByScreenParallel(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionByScreenParallel((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionByInner2Points(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionByInner2Points((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionByInner3Points(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionByInner3Points((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionBySurface(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionBySurface((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionByScreenPoint(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionByScreenPoint((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionByPoint(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.SetInterSectionByPoint((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateSectionName(AxVIZCore3DM ctrl, int nID, short nSubID, string strTitle)
        {
            // The title string is forwarded unchanged with the ID pair.
            ctrl.UpdateSectionName((ushort)nID, nSubID, strTitle);
        }

        //단면박스 정보 얻기
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMultiSectionBoxInfo(AxVIZCore3DM ctrl, int nID)
        {
            // Only the list ID is passed, with no sub-ID, unlike the list calls around it; the box
            // info comes back as an unparsed string.
            return ctrl.GetMultiSectionBoxInfo((ushort)nID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMultiSectionListCommentCount(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            return ctrl.GetMultiSectionListCommentCount((ushort)nID, nSubID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int AddMultiSectionListComment(AxVIZCore3DM ctrl, int nID, short nSubID, string Author, string Description)
        {
            // The timestamp comes from Utils.GetDateTime at the time of the call rather than from
            // the caller, and the two literal 0 arguments are always sent. The returned int comes
            // straight from the control.
            return ctrl.AddMultiSectionListComment((ushort)nID, nSubID, Utils.GetDateTime(), Author, 0, 0, Description);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteMultiSectionListComment(AxVIZCore3DM ctrl, int nID, short nSubID, int nCommentID)
        {
            // The comment ID is narrowed to ushort along with the list ID, so both wrap above
            // 65535.
            ctrl.DeleteMultiSectionListComment((ushort)nID, nSubID, (ushort)nCommentID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMultiSectionListCommentItem(AxVIZCore3DM ctrl, int nID, short nSubID, int nCommentID)
        {
            // The comment item is returned as the control's raw string.
            return ctrl.GetMultiSectionListCommentItem((ushort)nID, nSubID, (ushort)nCommentID);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteMultiSectionListCommentAll(AxVIZCore3DM ctrl, int nID, short nSubID)
        {
            ctrl.DeleteMultiSectionListCommentAll((ushort)nID, nSubID);
        }

        /// <summary>
        /// 단면 라인 색상 변경
        /// </summary>
        /// <param name="bForcedColor">true : color적용 , false : 모델원래각체에 색상 적용</param>
        /// <param name="color">단면 라인 칼러</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInterSectionLineParam(AxVIZCore3DM ctrl, bool bForcedColor, Color color)
        {
            // Each 0–255 channel is divided by 255 to give 0.0 to 1.0; for example, R = 128
            // becomes about 0.502 and A = 255 becomes 1.0. The bool goes first as 1 or 0, then R,
            // G, B and A.
            ctrl.SetInterSectionLineParam(bForcedColor == true ? (ushort)1 : (ushort)0,
                    Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f,
                    Convert.ToSingle(color.B) / 255.0f, Convert.ToSingle(color.A) / 255.0f);
        }

        //ToBool -> 1번이 true
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetSectionLineModeParam(AxVIZCore3DM ctrl)
        {
            if (ctrl.GetSectionLineModeParam() != 1)
                return false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Color GetInterSectionLineParam(AxVIZCore3DM ctrl)
        {
            // GetColumnData splits the control's reply into fields, and the conversion below runs
            // only when exactly four come back, read in R, G, B, A order.
            string[] strLine = GetColumnData(ctrl.GetInterSectionLineParam());
            if (strLine.Length == 4)
            {
                // Each field is scaled by 255 and then truncated by the int cast, so "0.5" gives
                // 127.5 and then 127, and a color written by SetInterSectionLineParam may come
                // back one step lower. Convert.ToSingle parses with the current culture, and a
                // FormatException from bad text is not caught here.
                float R = Convert.ToSingle(strLine[0]) * 255.0f;
                float G = Convert.ToSingle(strLine[1]) * 255.0f;
                float B = Convert.ToSingle(strLine[2]) * 255.0f;
                float A = Convert.ToSingle(strLine[3]) * 255.0f;
                // Color.FromArgb throws ArgumentException if any channel ends up outside 0–255;
                // for example, a field of 1.1 gives 280.
                return Color.FromArgb((int)A, (int)R, (int)G, (int)B);
            }
            // Any field count other than four yields white instead of an error.
            return Color.White;
        }

        /// <summary>
        /// 단면 채우기 평면 색상 변경
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MISLSetISFillPlaneColor(AxVIZCore3DM ctrl, Color nColor)
        {
            // The fill color goes to the control as the value GetOleColor produces, and
            // MISLGetISFillPlaneColor converts it back with GetNetColor, so this pair does not use
            // the 0-to-1 channel scaling applied to the line color.
            ctrl.MISLSetISFillPlaneColor(GetOleColor(nColor));
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Color MISLGetISFillPlaneColor(AxVIZCore3DM ctrl)
        {
            return GetNetColor(ctrl.MISLGetISFillPlaneColor());
        }
    }
}
