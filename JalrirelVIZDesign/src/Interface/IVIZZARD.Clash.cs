/*
 * Wraps the clash-test and snapshot calls of an AxVIZCore3DM control in static methods that narrow
 * .NET int, bool and Color arguments to the control's ushort, short, uint and flag parameters. A
 * clash task is created with AddClashTestTask and configured through the type, tolerance, group,
 * translation and environs setters. It is run with StartClashTestTask, and its results are then
 * read back as one string per result index, which GetClashResult and the translation list methods
 * turn into ClashResultVO objects. Every bool is sent as 1 or 0, and every method is marked
 * NoInlining so the JIT keeps it as its own call frame.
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
        #region Snapshot
        /// <summary>
        /// Both fit flags are sent as 1 or 0, the eighth argument is fixed at 0, and
        /// bUseMemoryBuffer becomes the ninth (true gives 1). Width, height and quality are
        /// narrowed to ushort, so in an unchecked context a width of 70000 reaches the control as
        /// 4464 (70000 - 65536).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetReviewItemImage(AxVIZCore3DM ctrl, int nReviewID, int nWidth, int nHeight, int nQuality, bool nFitInBound, bool nFitForced, System.Drawing.Color SpaceColor, bool bUseMemoryBuffer)
        {
            return ctrl.SetSnapshotImage((ushort)nReviewID, (ushort)nWidth, (ushort)nHeight, (ushort)nQuality, (nFitInBound) ? (ushort)(1) : (ushort)0, (nFitForced) ? (ushort)(1) : (ushort)0, GetOleColor(SpaceColor), (ushort)0, (!bUseMemoryBuffer) ? (ushort)0 : (ushort)1);
        }


        /// <summary>
        /// The review id is narrowed to short here but to ushort in SetReviewItemImage, so an id
        /// above 32767 differs between the two: 40000 stays 40000 in the setter but arrives here as
        /// -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReviewItemImage(AxVIZCore3DM ctrl, int nReviewID)
        {
            return ctrl.GetSnapshotImage((short)nReviewID);
        }
        #endregion

        #region Clash
        /// <summary>
        /// The control's int result is returned unchanged; every other method in this file takes a
        /// task id as int and narrows it itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddClashTestTask(AxVIZCore3DM ctrl)
        {
            return ctrl.AddClashTestTask();
        }

        /// <summary>
        /// This overload takes no task arguments; it returns the control's GetClashTestTaskCount
        /// value and sets nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetClashTestType(AxVIZCore3DM ctrl)
        {
            return ctrl.GetClashTestTaskCount();
        }

        /// <summary>
        /// The range flag goes into the third argument, penetration into the fifth and the
        /// visible-only flag into the ninth, each as 1 or 0; the fourth, sixth, seventh and eighth
        /// arguments are always 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestType(AxVIZCore3DM ctrl, int nTaskID, int nType, bool nRange, bool nPenet, bool nOnlyVisible)
        {
            ctrl.SetClashTestType((ushort)nTaskID, (ushort)nType, nRange ? (ushort)1 : (ushort)0, 0, nPenet ? (ushort)1 : (ushort)0, 0, 0, 0, nOnlyVisible ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// The tolerance float is passed unchanged; only the task id is narrowed to ushort.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestContractTolerance(AxVIZCore3DM ctrl, int nTaskId, float fTolerance)
        {
            ctrl.SetClashTestContractTolerance((ushort)nTaskId, fTolerance);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestRangeTolerance(AxVIZCore3DM ctrl, int nTaskId, float fTolerance)
        {
            ctrl.SetClashTestRangeTolerance((ushort)nTaskId, fTolerance);
        }

        /// <summary>
        /// Results for this task id are read afterwards through GetClashTestResultItemCount and
        /// GetClashTestResultItem, as GetClashResult does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartClashTestTask(AxVIZCore3DM ctrl, int nTaskId)
        {
            ctrl.StartClashTestTask((ushort)nTaskId);
        }

        /// <summary>
        /// The translation index is narrowed to ushort here, while the result and image methods
        /// below take it as short, so -1 reaches the control as 65535 here but stays -1 there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestTargetTranslationIndex(AxVIZCore3DM ctrl, int nTaskId, int nTranslationId)
        {
            ctrl.SetClashTestTargetTranslationIndex((ushort)nTaskId, (ushort)nTranslationId);
        }

        /// <summary>
        /// The result index becomes a uint, so a negative index wraps in an unchecked context; -1
        /// would be sent as 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestResultItem(AxVIZCore3DM ctrl, int nTaskId, int nResultId)
        {
            return ctrl.GetClashTestResultItem((ushort)nTaskId, (uint)nResultId);
        }

        /// <summary>
        /// Asks the control for the result count, then fetches each result string by index and
        /// parses it into a ClashResultVO, in index order. With a count of 0 or below, the loop
        /// does not run and an empty list is returned. For imported tests, eight image paths are
        /// also filled in per item, keyed by the parsed ResultID rather than the loop index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ClashResultVO> GetClashResult(AxVIZCore3DM ctrl, int nTaskId, bool bIsImportedClashTest, string strImportedFile)
        {
            List<ClashResultVO> kRet = new List<ClashResultVO>();

            int nCount = GetClashTestResultItemCount(ctrl, nTaskId);

            // Progress goes to standard output: the count once, then each index as it is read.
            System.Console.WriteLine("Result count = " + nCount.ToString());

            for (int i = 0; i < nCount; i++)
            {
                System.Console.WriteLine("Item index = " + i.ToString());

                string strItem = GetClashTestResultItem(ctrl, nTaskId, i);
                ClashResultVO item = new ClashResultVO(strItem);

                // Snapshot paths 1 to 4 take image indices 0 to 3 of the PART type. Paths 5 to 8
                // take the same indices of the ASSEMBLY type. All eight use translation id -1 and
                // read from strImportedFile.
                if (bIsImportedClashTest)
                {
                    //image
                    item.SnapshotPath1 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    item.SnapshotPath2 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    item.SnapshotPath3 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    item.SnapshotPath4 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));

                    // Same four indices as above, now with the ASSEMBLY image type, so each item
                    // makes eight control calls in all.
                    item.SnapshotPath5 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    item.SnapshotPath6 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    item.SnapshotPath7 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    item.SnapshotPath8 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                }

                kRet.Add(item);
            }
            return kRet;
        }

        /// <summary>
        /// The translation id is narrowed to short, so the -1 that GetClashResult passes reaches
        /// the control as -1, not 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExtractClashTestResultItemImage(AxVIZCore3DM ctrl, string strImportedFile, int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType)
        {
            return ctrl.ExtractClashTestResultImage(strImportedFile, (ushort)nTaskId, (short)nTranslationId, (uint)nResultId, (ushort)nImageIndex, (ushort)nImageType);
        }

        /// <summary>
        /// The argument order differs from ExtractClashTestResultItemImage: the translation id
        /// comes last here. The task id is sent as uint rather than ushort, and the image index is
        /// sent as uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetImportClashTestImagePath(AxVIZCore3DM ctrl, int nTaskId, int nResultId, int nImageIndex, int nImageType, int nTranslationId)
        {
            return ctrl.GetImportClashTestImagePath((uint)nTaskId, (uint)nResultId, (uint)nImageIndex, (ushort)nImageType, (short)nTranslationId);
        }

        /// <summary>
        /// The control's count is cast to int; GetClashResult relies on this value as its loop
        /// bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetClashTestResultItemCount(AxVIZCore3DM ctrl, int nTaskId)
        {
            return (int)ctrl.GetClashTestResultItemCount((ushort)nTaskId);
        }

        /// <summary>
        /// The task id is narrowed to ushort and the control's string is returned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestTranslationData(AxVIZCore3DM ctrl, int nTaskId)
        {
            return ctrl.GetClashTestTranslationData((ushort)nTaskId);
        }

        /// <summary>
        /// Same flag scheme as SetReviewItemImage: both fit flags and bCurrentViewSize become 1 or
        /// 0. The space colour goes through GetOleColor to the uint the control takes. The
        /// translation id is short, so -1 is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestCurrentResultItemImage(AxVIZCore3DM ctrl,
            int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType,
            int nWidth, int nHeight, int nQuality, bool nFitInBound, bool nFitForced, System.Drawing.Color SpaceColor, bool bCurrentViewSize)
        {
            return ctrl.GetClashTestCurrentResultItemImage((ushort)nTaskId, (short)nTranslationId, (uint)nResultId, (ushort)nImageIndex, (ushort)nImageType,
                (ushort)nWidth, (ushort)nHeight, (ushort)nQuality, (nFitInBound) ? (ushort)(1) : (ushort)0, (nFitForced) ? (ushort)(1) : (ushort)0, GetOleColor(SpaceColor), (bCurrentViewSize) ? (ushort)(1) : (ushort)0);
        }

        /// <summary>
        /// Of the memory-buffer calls in this file, only this one takes a size.
        /// GetClashTestCurrentResultItemImageBuffer and GetCurrentScreenToFileByMemBuffer take no
        /// width or height. bUseBitmapView defaults to false, which sends 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetOpenGLMemBufferMode(AxVIZCore3DM ctrl, int width, int height, bool bUseBitmapView = false)
        {
            ctrl.SetOpenGLMemBufferMode((ushort)width, (ushort)height, bUseBitmapView ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestCurrentResultItemImageBuffer(AxVIZCore3DM ctrl,
            int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType,
            int nQuality)
        {
            // Only quality is given here; there are no width, height, fit or colour arguments as
            // in GetClashTestCurrentResultItemImage.
            return ctrl.GetClashTestCurrentResultItemImageBuffer((ushort)nTaskId, (short)nTranslationId, (uint)nResultId, (ushort)nImageIndex, (ushort)nImageType,
                (ushort)nQuality);
        }

        /// <summary>
        /// The default true sends 1; pass false to send 0 for bNeedCameraRestore.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseOpenGLMemBufferMode(AxVIZCore3DM ctrl, bool bNeedCameraRestore = true)
        {
            ctrl.ReleaseOpenGLMemBufferMode(bNeedCameraRestore ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// strFilePath is passed through unchanged after the five id and type values, which are
        /// narrowed as in the other image methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestResultItemImage(AxVIZCore3DM ctrl,
            int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType, string strFilePath)
        {
            ctrl.SetClashTestResultItemImage((ushort)nTaskId, (short)nTranslationId, (uint)nResultId, (ushort)nImageIndex, (ushort)nImageType,
                strFilePath);
        }

        /// <summary>
        /// Takes the same five id and type values, in the same order, as
        /// SetClashTestResultItemImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteClashTestResultItemImage(AxVIZCore3DM ctrl,
            int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType)
        {
            ctrl.DeleteClashTestResultItemImage((ushort)nTaskId, (short)nTranslationId, (uint)nResultId, (ushort)nImageIndex, (ushort)nImageType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearClashSessionIO(AxVIZCore3DM ctrl)
        {
            ctrl.ClearClashSessionIO();
        }

        /// <summary>
        /// nZoomIn is narrowed to ushort rather than sent as a flag, and bAssemblyUnit becomes 1 or
        /// 0; the sixth argument is always 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowClashTestResultItem(AxVIZCore3DM ctrl, int nTaskId, int nTranslationId, int nResultId, int nZoomIn, bool bAssemblyUnit)
        {
            ctrl.ShowClashTestResultItem((ushort)nTaskId, (short)nTranslationId, (uint)nResultId, (ushort)nZoomIn, bAssemblyUnit ? (ushort)1 : (ushort)0, 1);
        }

        /// <summary>
        /// The three arguments after the task id are always 0; the control's string result is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetClashTestGroupAFromModelTree(AxVIZCore3DM ctrl, int nTaskId)
        {
            return ctrl.SetClashTestGroupAFromModelTree((ushort)nTaskId, (ushort)0, (ushort)0, (ushort)0);
        }

        /// <summary>
        /// Mirrors SetClashTestGroupAFromModelTree for group B, with the same three zero arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetClashTestGroupBFromModelTree(AxVIZCore3DM ctrl, int nTaskId)
        {
            return ctrl.SetClashTestGroupBFromModelTree((ushort)nTaskId, (ushort)0, (ushort)0, (ushort)0);
        }

        /// <summary>
        /// Convert.ToSingle on a float returns the same value, so x, y and z reach the control
        /// unchanged. The last argument is always short 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddClashTestTranslation(AxVIZCore3DM ctrl, int nTaskId, float x, float y, float z)
        {
            ctrl.AddClashTestTranslation((ushort)nTaskId, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(z), (short)0);
        }

        /// <summary>
        /// Only the task id is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearClashTestTranslation(AxVIZCore3DM ctrl, int nTaskId)
        {
            ctrl.ClearClashTestTranslation((ushort)nTaskId);
        }

        /// <summary>
        /// The translation id is narrowed to ushort here, as GetClashTestTranslationResultItem also
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetClashTestTranslationResultItemCount(AxVIZCore3DM ctrl, int nTaskId, int nTranslationId)
        {
            return (int)ctrl.GetClashTestTranslationResultItemCount((ushort)nTaskId, (ushort)nTranslationId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestTranslationResultItem(AxVIZCore3DM ctrl, int nTaskId, int nTranslationId, int nResultId)
        {
            return ctrl.GetClashTestTranslationResultItem((ushort)nTaskId, (ushort)nTranslationId, (uint)nResultId);
        }

        /// <summary>
        /// The ClashTarget value is cast through int to ushort, so its numeric value selects the
        /// group on the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearClashTestGroup(AxVIZCore3DM ctrl, int nTaskID, ClashTarget target)
        {
            ctrl.ClearClashTestGroup((ushort)nTaskID, (ushort)(int)target);
        }

        /// <summary>
        /// The node index is narrowed to uint, so a negative index wraps in an unchecked context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddClashTestGroupObject(AxVIZCore3DM ctrl, int nTaskID, ClashTarget target, int nNodexIndex)
        {
            ctrl.AddClashTestGroupObject((ushort)nTaskID, (ushort)(int)target, (uint)nNodexIndex);
        }

        /// <summary>
        /// This returns result items, not a count. The outer loop runs over every route index j,
        /// and each route's own result count bounds the inner loop over results. Each
        /// (route j, result i) pair the control answers with a non-empty string becomes one item
        /// tagged with TranslationID = j.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ClashResultVO> GetClashTranslationResultItemCount(AxVIZCore3DM ctrl, ClashTaskVO task)
        {
            List<ClashResultVO> kRet = new List<ClashResultVO>();

            for (int j = 0; j < task.MovingRouteList.Count; j++)
            {
                // This calls the count wrapper defined above with route j as the translation id.
                int nCount = GetClashTestTranslationResultItemCount(ctrl, task.Index, j);

                for (int i = 0; i < nCount; i++)
                {
                    string strItem = GetClashTestTranslationResultItem(ctrl, task.Index, j, i);

                    // Null or empty strings are skipped, so the list can be shorter than the sum
                    // of the counts.
                    if (string.IsNullOrEmpty(strItem))
                    {
                        continue;
                    }

                    ClashResultVO item = new ClashResultVO(strItem);
                    item.TranslationID = j;
                    kRet.Add(item);
                }
            }
            return kRet;
        }

        /// <summary>
        /// Unlike GetClashTranslationResultItemCount, this reads only the single translation named
        /// by task.TranslationID. It skips null or empty result strings, and it tags each parsed
        /// item with that same id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ClashResultVO> GetClashTranslationResultItemList(AxVIZCore3DM ctrl, ClashTaskVO task)
        {
            List<ClashResultVO> kRet = new List<ClashResultVO>();

            int nCount = GetClashTestTranslationResultItemCount(ctrl, task.Index, task.TranslationID);

            for (int i = 0; i < nCount; ++i)
            {
                string strItem = GetClashTestTranslationResultItem(ctrl, task.Index, task.TranslationID, i);
                if (string.IsNullOrEmpty(strItem))
                {
                    continue;
                }

                ClashResultVO item = new ClashResultVO(strItem);
                item.TranslationID = task.TranslationID;
                kRet.Add(item);
            }

            return kRet;
        }

        /// <summary>
        /// Uses the same flag and colour conversions as GetClashTestCurrentResultItemImage, but is
        /// not tied to any task or result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentScreenToFile(AxVIZCore3DM ctrl, int nWidth, int nHeight, int nQuality, bool nFitInBound, bool nFitForced, System.Drawing.Color SpaceColor, bool bCurrentViewSize)
        {
            uint short_color = GetOleColor(SpaceColor);

            return ctrl.GetCurrentScreenToFile((ushort)nWidth, (ushort)nHeight, (ushort)nQuality, (nFitInBound) ? (ushort)(1) : (ushort)0, (nFitForced) ? (ushort)(1) : (ushort)0, short_color, (bCurrentViewSize) ? (ushort)(1) : (ushort)0);
        }

        /// <summary>
        /// This call takes no size or quality arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentScreenToFileByMemBuffer(AxVIZCore3DM ctrl)
        {
            return ctrl.GetCurrentScreenToFileByMemBuffer();
        }

        /// <summary>
        /// true sends 1 and false sends 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestResultViewMode(AxVIZCore3DM ctrl, bool bShow)
        {
            ctrl.SetClashTestResultViewMode(bShow ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestTaskOption(AxVIZCore3DM ctrl, int nTaskID)
        {
            return ctrl.GetClashTestTaskOption((ushort)nTaskID);
        }

        /// <summary>
        /// The target is sent as its numeric value narrowed to ushort, as in ClearClashTestGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestGroupObjects(AxVIZCore3DM ctrl, int nTaskID, ClashTarget target)
        {
            return ctrl.GetClashTestGroupObjects((ushort)nTaskID, (ushort)(int)target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestTaskName(AxVIZCore3DM ctrl, int nTaskID, string strName)
        {
            ctrl.SetClashTestTaskName((ushort)nTaskID, strName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestTaskName(AxVIZCore3DM ctrl, int nTaskID)
        {
            return ctrl.GetClashTestTaskName((ushort)nTaskID);
        }

        /// <summary>
        /// Arguments keep the wrapper's order: task, result index, then the translation id as
        /// short. DeleteClashTestSubResultItem below takes the sub id before the result index
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteClashTestResultItem(AxVIZCore3DM ctrl, int nTaskID, int nResultIndex, int nTranslationID)
        {
            ctrl.DeleteClashTestResultItem((ushort)nTaskID, (uint)nResultIndex, (short)nTranslationID);
        }

        /// <summary>
        /// The sub id comes second here and the result index last, the reverse of
        /// DeleteClashTestResultItem's order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteClashTestSubResultItem(AxVIZCore3DM ctrl, int nTaskID, int nSubID, int nResultIndex)
        {
            ctrl.DeleteClashTestSubResultItem((ushort)nTaskID, (short)nSubID, (uint)nResultIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteClashTestTask(AxVIZCore3DM ctrl, int nTaskID)
        {
            ctrl.DeleteClashTestTask((ushort)nTaskID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteClashTestTaskResult(AxVIZCore3DM ctrl, int nTaskID)
        {
            ctrl.DeleteClashTestTaskResult((ushort)nTaskID);
        }

        /// <summary>
        /// ClearClashTeskTask takes no task id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearClashTeskTask(AxVIZCore3DM ctrl)
        {
            ctrl.ClearClashTeskTask();
        }

        /// <summary>
        /// The index is narrowed to uint before it is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetObjectStructure(AxVIZCore3DM ctrl, int nIndex)
        {
            return ctrl.GetObjectStructure((uint)nIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExportClashTestTask(AxVIZCore3DM ctrl, string strPath)
        {
            ctrl.ExportClashTestTask(strPath);
        }

        /// <summary>
        /// bIsDcsFormat is sent as 1 or 0. Only a control result of exactly 1 yields true; 0, 2 or
        /// any other value yields false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ImportClashTestTask(AxVIZCore3DM ctrl, string strPath, bool bIsDcsFormat)
        {
            if (ctrl.ImportClashTestTask(strPath, bIsDcsFormat ? (ushort)1 : (ushort)0) != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// CheckAsm is sent as 1 or 0 for the chosen target group of the task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestCheckAsm(AxVIZCore3DM ctrl, int TaskID, ClashTarget target, bool CheckAsm)
        {
            ctrl.SetClashTestCheckAsm((ushort)TaskID, (ushort)(int)target, CheckAsm ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// As in ImportClashTestTask, only a control result of exactly 1 maps to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetClashTestCheckAsm(AxVIZCore3DM ctrl, int TaskID, ClashTarget target)
        {
            if (ctrl.GetClashTestCheckAsm((ushort)TaskID, (ushort)(int)target) != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The translation id is short, so -1 passes through; the flag value is returned as the
        /// control gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetClashTestResultItemFlag(AxVIZCore3DM ctrl, int nTaskID, int nTranslationID, int nResultID)
        {
            return ctrl.GetClashTestResultItemFlag((ushort)nTaskID, (short)nTranslationID, (uint)nResultID);
        }

        /// <summary>
        /// The flag is narrowed to ushort; in an unchecked context a value above 65535 wraps, so
        /// 65536 becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestResultItemFlag(AxVIZCore3DM ctrl, int nTaskID, int nTranslationID, int nResultID, int nFlag)
        {
            ctrl.SetClashTestResultItemFlag((ushort)nTaskID, (short)nTranslationID, (uint)nResultID, (ushort)nFlag);
        }

        /// <summary>
        /// nShow, nScreenValue and nShape are narrowed to ushort. The point, radius, colour and
        /// Distance floats are passed unchanged, in the order given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestResultPointInfo(AxVIZCore3DM ctrl, int nShow, float fHotPointX, float fHotPointY, float fHotPointZ, float fRadius, int nScreenValue, float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor, int nShape, float Distance)
        {
            ctrl.SetClashTestResultPointInfo((ushort)nShow, fHotPointX, fHotPointY, fHotPointZ, fRadius, (ushort)nScreenValue, fAlphaColor, fRedColor, fGreenColor, fBlueColor, (ushort)nShape, Distance);
        }

        /// <summary>
        /// strResultIds and nPointCount are passed through as given, the show flag becomes 1 or 0,
        /// and the final argument is always 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestResultPointsInfo(AxVIZCore3DM ctrl, int nTaskID, int nSubID, string strResultIds, int nPointCount, bool bShow, float fRadius, int nScreenValue, float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor)
        {
            ctrl.SetClashTestResultPointsInfo(
                (ushort)nTaskID, (short)nSubID, strResultIds, (ushort)nPointCount, bShow ? (ushort)1 : (ushort)0,
                fRadius, (ushort)nScreenValue, fAlphaColor, fRedColor, fGreenColor, fBlueColor, 1
                );
        }

        /// <summary>
        /// The comment type is narrowed to short and the sub id to short, so -1 is kept for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestResultComment(AxVIZCore3DM ctrl, int nTaskID, int nSubID, int nResultIndex, int nCommentType, string strComment)
        {
            ctrl.SetClashTestResultComment((ushort)nTaskID, (short)nSubID, (uint)nResultIndex, (short)nCommentType, strComment);
        }

        /// <summary>
        /// Uses the same task, sub id and result index triple as SetClashTestResultComment, without
        /// a comment type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetClashTestResultComment(AxVIZCore3DM ctrl, int nTaskID, int nSubID, int nResultIndex)
        {
            return ctrl.GetClashTestResultComment((ushort)nTaskID, (short)nSubID, (uint)nResultIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearClashTestResultComment(AxVIZCore3DM ctrl, int nTaskID, int nSubID, int nResultIndex, int nCommentType)
        {
            ctrl.ClearClashTestResultComment((ushort)nTaskID, (short)nSubID, (uint)nResultIndex, (short)nCommentType);
        }

        /// <summary>
        /// The machine and user name strings are passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestTaskAuthor(AxVIZCore3DM ctrl, int nTaskID, string MachineName, string UserName)
        {
            ctrl.SetClashTestTaskAuthor((ushort)nTaskID, MachineName, UserName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestTaskBottomLevel(AxVIZCore3DM ctrl, int nTaskID, int nLevel)
        {
            ctrl.SetClashTestTaskBottomLevel((ushort)nTaskID, (ushort)nLevel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestEnvironsMode(AxVIZCore3DM ctrl, int nMode)
        {
            ctrl.SetClashTestEnvironsMode((ushort)nMode);
        }

        /// <summary>
        /// Each colour byte is divided by 255 to give a 0 to 1 float: R = 255 gives 1.0, R = 128
        /// gives about 0.502, and R = 0 gives 0. Alpha is not sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestEnvironsColor(AxVIZCore3DM ctrl, bool nEnvUseSingleColor, System.Drawing.Color cor)
        {
            ctrl.SetClashTestEnvironsColor(nEnvUseSingleColor ? (ushort)1 : (ushort)0, (System.Convert.ToSingle(cor.R) / 255f), (System.Convert.ToSingle(cor.G) / 255f), (System.Convert.ToSingle(cor.B) / 255f));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestEnvironsRenderMode(AxVIZCore3DM ctrl, int nMode)
        {
            ctrl.SetClashTestEnvironsRenderMode((ushort)nMode);
        }

        /// <summary>
        /// Both colours are scaled channel by channel to 0 to 1 the same way as in
        /// SetClashTestEnvironsColor. They are sent as R, G, B of cor1 then R, G, B of cor2, after
        /// the mode flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClashTestResultColor(AxVIZCore3DM ctrl, bool nMode, System.Drawing.Color cor1, System.Drawing.Color cor2)
        {
            ctrl.SetClashTestResultColor(nMode ? (ushort)1 : (ushort)0, System.Convert.ToSingle(cor1.R) / 255f, System.Convert.ToSingle(cor1.G) / 255f, System.Convert.ToSingle(cor1.B) / 255f, System.Convert.ToSingle(cor2.R) / 255f, System.Convert.ToSingle(cor2.G) / 255f, System.Convert.ToSingle(cor2.B) / 255f);
        }
        #endregion
    }
}
