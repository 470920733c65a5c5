using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AxVIZCore3DMLib;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Interface
{
    /// <summary>
    /// Wrapping Interface for DotNET based VIZCore3DM control. <para/>
    /// This interface class also GUI interface feature to use 3DFastView.<para/>
    /// Do not call complex-interface-command directly from VIZCore3DM control.<para/>
    /// Use this class for power full GUI usage and code consistancy from VIZARD device.
    /// </summary>
    public sealed partial class IVIZZARD
    {
        #region POLYGON FILL COLOR CONTROL

        /// <summary>
        /// (Get) Polygon Back Face Fill Color Mode 설정 정보 확인<para/>
        /// False : BackFace는 FrontFace와 다른 색으로 Fill 됨<para/>
        /// True : BackFace는 FrontFace와 같은 색으로 Fill 됨 (IS에서 Surface Normal Direction이 제대로 설정되지 않을 경우 유용함)
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool MISLGetISFillPlaneColorMode(AxVIZCore3DM ctrl)
        {
            // Only a native value of exactly 1 maps to true. A 0, and any other value the control
            // might return, reads as false.
            return (ctrl.MISLGetISFillPlaneColorModeParam() == 1) ? true : false;
        }

        /// <summary>
        /// (Set) Polygon Back Face Fill Color Mode 설정 정보 확인<para/>
        /// False : BackFace는 FrontFace와 다른 색으로 Fill 됨<para/>
        /// True : BackFace는 FrontFace와 같은 색으로 Fill 됨 (IS에서 Surface Normal Direction이 제대로 설정되지 않을 경우 유용함)
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bEnable"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MISLSetISFillPlaneColorMode(AxVIZCore3DM ctrl, bool bEnable)
        {
            ctrl.MISLSetISFillPlaneColorModeParam((ushort)(bEnable ? 1 : 0));
        }

        #endregion

        #region COMMAND STACK CONTROL

        /// <summary>
        /// NoInlining keeps each wrapper as its own method in stack traces, rather than being
        /// folded into its caller by the JIT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Undo(AxVIZCore3DM ctrl)
        {
            // The stack is checked first, so calling Undo with nothing to undo does nothing
            // instead of reaching the control.
            if (CanUndo(ctrl))
                ctrl.Undo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Redo(AxVIZCore3DM ctrl)
        {
            // The same guard applies here: Redo with an empty redo stack is a no-op.
            if (CanRedo(ctrl))
                ctrl.Redo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanUndo(AxVIZCore3DM ctrl)
        {
            // The native flag counts only when it equals 1.
            return (ctrl.CanUndo() == 1) ? true : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanRedo(AxVIZCore3DM ctrl)
        {
            return (ctrl.CanRedo() == 1) ? true : false;
        }

        #endregion

        #region FIND BY CONDITION
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int FindByCondition(AxVIZCore3DM ctrl, SearchTarget nTarget, SearchRecursive nRecursive, bool bAsmOnly, bool nIncludeBody)
        {
            // The enum values are passed as their numeric ushort codes, and the two bools become
            // 1/0. The native result is narrowed to int for callers.
            return (int)ctrl.FindByCondition((ushort)nTarget, (ushort)nRecursive,
                bAsmOnly ? (ushort)1 : (ushort)0, nIncludeBody ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddFindSelectedNode(AxVIZCore3DM ctrl, int nIndex)
        {
            // A negative index wraps when cast to uint. For example, -1 becomes 4294967295, so
            // callers should pass only non-negative result indices.
            ctrl.AddFindSelectedNode((uint)nIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearFindSelectedNode(AxVIZCore3DM ctrl)
        {
            ctrl.ClearFindSelectedNode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFindConditionCount(AxVIZCore3DM ctrl)
        {
            return ctrl.GetFindConditionCount();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFindResultCount(AxVIZCore3DM ctrl)
        {
            return (int)ctrl.GetFindResultCount();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearFindCondition(AxVIZCore3DM ctrl)
        {
            ctrl.ClearFindCondition();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearFindResult(AxVIZCore3DM ctrl)
        {
            ctrl.ClearFindResult();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NodeVO GetFindResultItem(AxVIZCore3DM ctrl, int nIndex)
        {
            // The native item is wrapped directly in a NodeVO; the index follows the same uint
            // wrapping as the other index parameters.
            return new NodeVO(ctrl.GetFindResultItem((uint)nIndex));
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddFindConditionForNodeName(AxVIZCore3DM ctrl, string strNodeName, SearchLoginOption nLogicOption, bool nIgnoreCase, bool nFullMatch, bool nUsePropertyValue)
        {
            // The logic option enum is passed as its ushort code, and each bool becomes 1 or 0 in
            // the order the control expects: ignore case, full match, use property value.
            return ctrl.AddFindConditionForNodeName(strNodeName, (ushort)nLogicOption, nIgnoreCase ? (ushort)1 : (ushort)0, nFullMatch ? (ushort)1 : (ushort)0, nUsePropertyValue ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddFindConditionForProperty(AxVIZCore3DM ctrl, string strkey, string strValue, SearchLoginOption nLogicOption, bool nIgnoreCase, bool nFullMatch)
        {
            // The key and value pair is passed unchanged, and only the option flags are converted
            // to 1/0.
            return ctrl.AddFindConditionForProperty(strkey, strValue, (ushort)nLogicOption, nIgnoreCase ? (ushort)1 : (ushort)0, nFullMatch ? (ushort)1 : (ushort)0);
        }
              
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowFindResultItemAll(AxVIZCore3DM ctrl)
        {
            ctrl.ShowFindResultItemAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPropertyKeys(AxVIZCore3DM ctrl)
        {
            return ctrl.GetPropertyKeys();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetModelNavigationWidth(AxVIZCore3DM ctrl)
        {
            return ctrl.GetModelNavigationWidth();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetModelNavigationWidth(AxVIZCore3DM ctrl, int nWidth)
        {
            // The width is truncated to 16 bits. For example, 70000 becomes 4464, and a negative
            // width wraps to a large value.
            ctrl.SetModelNavigationWidth((ushort)nWidth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowModelNavigation(AxVIZCore3DM ctrl, bool bShow)
        {
            ctrl.ShowModelNavigation(bShow ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float[] GetModelBoundBox(AxVIZCore3DM ctrl)
        {
            // The control returns the bounding box as one delimited string. It is split into
            // columns and each non-empty column is parsed as a float.
            string Data = ctrl.GetModelBoundBox();
            List<float> BoundBox = new List<float>();

            string[] arrayData = GetColumnData(Data);
            for (int j = 0; j < arrayData.Length; j++)
            {
                // Empty columns, such as one left by a trailing delimiter, are skipped so that
                // Convert.ToSingle never sees an empty string and throws.
                if (string.IsNullOrEmpty(arrayData[j])) continue;
                // Convert.ToSingle parses with the current thread culture. A non-numeric column
                // throws FormatException and aborts the whole call.
                BoundBox.Add(Convert.ToSingle(arrayData[j]));              
            }
            // The array length equals the number of non-empty columns. Callers should check the
            // length before indexing corners.
            return BoundBox.ToArray();
        }

        #endregion

        #region GROUP NODE CONTROL

        /// <summary>
        /// Main Interface 2<para/>
        /// 그룹 노드를 추가
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="GroupType">0 : User Group, 1 : Body Group</param>
        /// <param name="ParentID"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GroupVO CreateGroupNode(AxVIZCore3DM ctrl, GroupType GroupType, int ParentID, string Title)
        {
            // The parent ID is narrowed to short, so -1 keeps its sign. A native result of -1
            // means nothing was created and yields null. Even with a valid ID, the read-back in
            // GetGroupNode can still return null if the control reports no data.
            int ID = ctrl.CreateGroupNode(Title, (ushort)GroupType, (short)ParentID);
            if (ID == -1) return null;
            return GetGroupNode(ctrl, ID);
        }

        /// <summary>
        /// Main Interface 3
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RenameGroupNode(AxVIZCore3DM ctrl, int ID, string Title)
        {
            // True only when the control reports exactly 1. The ID is cast to ushort, so IDs above
            // 65535 or below 0 wrap.
            return (ctrl.RenameGroupNode((ushort)ID, Title) == 1) ? true : false;
        }

        /// <summary>
        /// Main Interface 4
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteGroupNode(AxVIZCore3DM ctrl, int ID)
        {
            // IDs are narrowed to ushort throughout this region, so only 0 to 65535 reach the
            // control unchanged.
            ctrl.DeleteGroupNode((ushort)ID);
        }

        /// <summary>
        /// 모든 그룹 노드를 삭제<para/>
        /// root노드는 삭제되지 않음<para/>
        /// Main Interface 5
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllGroupNode(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteAllGroupNode();
        }

        /// <summary>
        /// 그룹 노드 갯수 확인<para/>
        /// Main Interface 6
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetGroupNodeCount(AxVIZCore3DM ctrl)
        {
            return ctrl.GetGroupNodeCount();
        }

        /// <summary>
        /// 그룹 노드 정보 확인<para/>
        /// Main Interface 7<para/>
        /// 그룹 노드가 없을 경우 return 0<para/>
        /// property 문법 : [UINT16 같은 SubGroup을 가진 그룹 노드 갯수],[short ParentGroup ID 번호],[float 그룹노드의 소속 모델노드가 갖는 각종 크기 정보(여러개 있음) 보이지 않는 노드는 포함되지 않음]
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GroupVO GetGroupNode(AxVIZCore3DM ctrl, int ID)
        {
            string Data = ctrl.GetGroupNode((ushort)ID);
            // An empty or null description means the control has no group for this ID. Callers get
            // null rather than a half-built GroupVO.
            if (string.IsNullOrEmpty(Data)) return null;
            return new GroupVO(Data);
        }

        /// <summary>
        /// 그룹 노드에 스냅샷 된 모델 노드를 대입<para/>
        /// Main Interface 8
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddModelNodeToGroupNode(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.AddModelNodeToGroupNode((ushort)ID);
        }


        /// <summary>
        /// 그룹 노드에 들어있는 모델 노드 소속 관계 삭제<para/>
        /// Model 노드는 삭제되지 않고, root 노드 소속으로 이동함.<para/>
        /// Main Interface 9
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllModelNodeFromGroupNode(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.DeleteAllModelNodeFromGroupNode((ushort)ID);
        }

        /// <summary>
        /// 모든 그룹 노드 정보 확인<para/>
        /// Main Interface 10<para/>
        /// property 문법 : ;로 구분됨. 앞부터 순서대로 같은 SubGroup을 가진 그룹 노드 갯수(같은 서브 그룹 노드란 Type, Body Reference, ParentModelNode가 모두 같은 경우), (short)ParentGroup ID 번호,(float)그룹노드의 소속 모델노드가 갖는 각종 크기 정보(여러개 있음) 보이지 않는 노드는 포함되지 않음
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<GroupVO> GetAllGroups(AxVIZCore3DM ctrl)
        {
            List<GroupVO> List = new List<GroupVO>();

            string Data = ctrl.GetAllGroups();
            // Each row of the delimited result describes one group and is parsed by GroupVO on its
            // own.
            string[] arrayData = GetRowData(Data);
            for (int j = 0; j < arrayData.Length; j++)
            {
                // Blank rows are skipped, so no groups yields an empty list, never null.
                if (string.IsNullOrEmpty(arrayData[j])) continue;
                List.Add(new GroupVO(arrayData[j]));
            }
            return List;
        }

        /// <summary>
        /// 특정 ID의 그룹 노드에 들어있는 모델 노드 아이템을 확인<para/>
        /// Main Interface 11<para/>
        /// UINT16 ModelID, float 모델노드의 크기 정보(여러개 있음) 여러개있는 모델노드 정보는 세미콜론으로 구분
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <returns>해당 그룹이 생성되지 않았거나, ID 잘못된 경우 빈 목록 리턴</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<NodeVO> GetModelNodeFromGroupNode(AxVIZCore3DM ctrl, int ID)
        {
            List<NodeVO> List = new List<NodeVO>();

            string Data = ctrl.GetModelNodeFromGroupNode((ushort)ID);
            // Each non-empty row is one model node entry parsed by NodeVO. An unknown group ID or
            // an empty group gives an empty list.
            string[] arrayData = GetRowData(Data);
            for (int j = 0; j < arrayData.Length; j++)
            {
                if (string.IsNullOrEmpty(arrayData[j])) continue;
                List.Add(new NodeVO(arrayData[j]));
            }
            return List;
        }

        /// <summary>
        /// 특정 ID의 그룹 노드에 들어있는 모델 노드 아이템을 보이거나 숨기기.<para/>
        /// Main Interface 12<para/>
        /// ID에 해당하는 그룹노드가 없거나, 그룹노드에 모델이 포함되어 있지 않을 경우는 아무 일도 일어나지 않음.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <param name="bShow"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowGroupModelNode(AxVIZCore3DM ctrl, int ID, bool bShow)
        {
            // Visibility is sent as 1 or 0.
            ctrl.ShowGroupModelNode((ushort)ID, bShow ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// 특정 ID의 그룹 노드에 들어있는 모델 노드 아이템을 선택하는 기능<para/>
        /// Main Interface 13<para/>
        /// ID에 해당하는 그룹노드가 없거나, 그룹노드에 모델이 포함되어 있지 않을 경우는 아무 일도 일어나지 않음.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectGroupModelNode(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.SelectGroupModelNode((ushort)ID);
        }

        /// <summary>
        /// 특정 ID의 그룹 노드에 들어있는 모델 노드 아이템 선택을 해제 하고 Hide 상태로 만드는<para/>
        /// Main Interface 14<para/>
        /// ID에 해당하는 그룹노드가 없거나, 그룹노드에 모델이 포함되어 있지 않을 경우는 아무 일도 일어나지 않음.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void HideDeselectModelNodeFromGroupNode(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.HideDeselectModelNodeFromGroupNode((ushort)ID);
        }

        /// <summary>
        /// 그룹 노드 트리상에서의 이동<para/>
        /// Main Interface 15<para/>
        /// ID : 이동시킬 그룹 노드의 ID<para/>
        /// Index : 그룹 노드 트리 상에서의 이동 인덱스
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <param name="Index"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveGroupNode(AxVIZCore3DM ctrl, int ID, int Index)
        {
            // Both the ID and the target index are cast to ushort, so negative values wrap (-1
            // becomes 65535).
            ctrl.MoveGroupNode((ushort)ID, (ushort)Index);
        }

        /// <summary>
        /// 그룹 ID로 하부 그룹 트리를 이동 시키기<para/>
        /// Main Interface 16<para/>
        /// NewParentId : 이동시킬(새로운) 상위 그룹 노드 ID<para/>
        /// ID : 이동시킬 이전 그룹 노드 ID<para/>
        /// Index : 그룹 노드 트리 상에서의 이동후 인덱스
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="NewParentId"></param>
        /// <param name="ID"></param>
        /// <param name="Index"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ChangeParentGroupNode(AxVIZCore3DM ctrl, int NewParentId, int ID, int Index)
        {
            // The new parent and the index go through short so that negative values such as -1
            // stay -1. The moved group's ID goes through ushort, so a negative ID wraps instead
            // (-1 becomes 65535).
            ctrl.ChangeParentGroupNode((short)NewParentId, (ushort)ID, (short)Index);
        }

        /// <summary>
        /// 그룹 트리의 아이템을 타입, 이름 기준으로 정렬하여 표시하기<para/>
        /// Main Interface 39<para/>
        /// TypeAsc : 그룹 타입에 따른 정렬 방식<para/>
        /// NameAsc : 그룹 이름에 따른 정렬 방식
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="TypeAsc"></param>
        /// <param name="NameAsc"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGroupNodeSort(AxVIZCore3DM ctrl, SortType TypeAsc, SortType NameAsc)
        {
            // Each sort direction is passed as its SortType numeric code.
            ctrl.SetGroupNodeSort((ushort)TypeAsc, (ushort)NameAsc);
        }
        #endregion

        #region ANIKEY


        /// <summary>
        /// 모든 키를 삭제<para/>
        /// Main Interface 17
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllAniKey(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteAllAniKey();
        }

        /// <summary>
        /// 해당 인덱스에 해당하는 키를 삭제<para/>
        /// Main Interface 18
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAniKey(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.DeleteAniKey((ushort)ID);
        }

        /// <summary>
        /// 해당되는 키의 시간을 변경<para/>
        /// Main Interface 19
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <param name="fTime"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveAniKey(AxVIZCore3DM ctrl, int ID, float fTime)
        {
            ctrl.MoveAniKey((ushort)ID, fTime);
        }

        /// <summary>
        /// 모든 키의 갯수를 확인<para/>
        /// Main Interface 20
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAniKeyNum(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAniKeyNum();
        }

        /// <summary>
        /// Animation 전체 시간을 설정<para/>
        /// Main Interface 21
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="fTimeLength"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationTimeLength(AxVIZCore3DM ctrl, float fTimeLength)
        {
            ctrl.SetAniKeyAnimationTimeLength(fTimeLength);
        }

        /// <summary>
        /// Animation 전체 시간을 가져오기
        /// Main Interface 22
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetAniKeyAnimationTimeLength(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAniKeyAnimationTimeLength();
        }

        /// <summary>
        /// 현재 칼라 정보를 이용하여 키를 하나 생성합니다.<para/>
        /// Main Interface 23
        /// </summary>
        /// <returns>생성한 키의 ID를 반환</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CreateAniKey(AxVIZCore3DM ctrl, float lTime, bool bUseCamera, bool bUseModel)
        {
            // The time is passed as is, and the two use-flags become 1/0. The returned key ID is
            // whatever the control assigns.
            return ctrl.CreateAniKey(lTime, bUseCamera ? (ushort)1 : (ushort)0, bUseModel ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// 제품리뷰에서 최종저장된 View 키를 생성(ReviewID를 가지고 있어야 함)<para/>
        /// Main Interface 24
        /// </summary>
        /// <param name="nReviewID"></param>
        /// <param name="fTime"></param>
        /// <param name="bUseCamera"></param>
        /// <param name="bUseModel"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CreateAniKeyByReviewID(AxVIZCore3DM ctrl, int nReviewID, float fTime, bool bUseCamera, bool bUseModel)
        {
            // Unlike the other wrappers, the bools are passed straight through without 1/0
            // conversion, and the review ID is narrowed to ushort.
            return ctrl.CreateAniKeyByUserViewReviewItem((ushort)nReviewID, fTime, bUseCamera, bUseModel);
        }


        /// <summary>
        /// 모델에 담겨있는 ReviewKeyInfo를 이용해서 내부적으로 View키 Frame을 생성한다.<para/>
        /// (보조객체 Marker이용해 AniKey생성 허용)<para/>
        /// Main Interface 25
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="fTime"></param>
        /// <param name="strTitle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CreateMakerAniKey(AxVIZCore3DM ctrl, float fTime, string strTitle)
        {
            return ctrl.CreateMakerAniKey(fTime, strTitle);
        }

        /// <summary>
        /// 지정한 키를 시간만 변경하여 새로운 키를 추가하는 기능 json 데이타 리턴<para/>
        /// Main Interface 26
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="fTime"></param>
        /// <param name="keyID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CopyAniKey(AxVIZCore3DM ctrl, float fTime, int keyID)
        {
            // A new key is created at fTime from an existing key ID, and the new key's ID is
            // returned.
            return ctrl.CopyAniKey(fTime, (ushort)keyID);
        }

        /// <summary>
        /// 해당되는 키의 데이타를 읽기json 데이타로 리턴<para/>
        /// Main Interface 27
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetAniKeyData(AxVIZCore3DM ctrl, int ID)
        {
            // The control's result is not returned to the caller.
            ctrl.GetAniKeyData((ushort)ID);
        }

        /// <summary>
        /// 애니메이션을 시작<para/>
        /// Main Interface 28
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bUseStartCurrentPosition"></param>
        /// <param name="fStartTime"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartAniKeyAnimation(AxVIZCore3DM ctrl, bool bUseStartCurrentPosition, float fStartTime)
        {
            // The start-position flag becomes 1/0. The start time is passed unchanged.
            ctrl.StartAniKeyAnimation(bUseStartCurrentPosition ? (ushort)1 : (ushort)0, fStartTime);
        }

        /// <summary>
        /// 애니메이션 현재 시간을 가져옵니다.<para/>
        /// Main Interface 29
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetAniKeyAnimationCurrentTime(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAniKeyAnimationCurrentTime();
        }

        /// <summary>
        /// 애니메이션을 일시 정지하며 일시정지 된 시간을 반환합니다.<para/>
        /// Main Interface 30
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float PauseAniKeyAnimation(AxVIZCore3DM ctrl)
        {
            // The returned value is the time at which playback stopped, which can be fed back into
            // SetCurrentAniKeyAnimation to resume there.
            return ctrl.PauseAniKeyAnimation();
        }

        /// <summary>
        /// 애니메이션 재생 위치를 해당 시간으로 강제 설정합니다.<para/>
        /// Main Interface 31
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="fTime"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCurrentAniKeyAnimation(AxVIZCore3DM ctrl, float fTime)
        {
            ctrl.SetCurrentAniKeyAnimation(fTime);
        }

        /// <summary>
        /// 애니메이션 재생 위치를 해당 Key로 강제 설정합니다.<para/>
        /// Main Interface 32
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCurrentAniKeyAnimationByID(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.SetCurrentAniKeyAnimationByID((ushort)ID);
        }

        /// <summary>
        /// UseCameraKeyMote
        /// Main Interface 33
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bUseCameraKey"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationUseCameraKeyMode(AxVIZCore3DM ctrl, bool bUseCameraKey)
        {
            // Camera key use is sent as 1 or 0.
            ctrl.SetAniKeyAnimationUseCameraKeyMode(bUseCameraKey ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// UseCameraKeyMote
        /// Main Interface 34
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAniKeyAnimationUseCameraKeyMode(AxVIZCore3DM ctrl)
        {
            // Only a native value of exactly 1 reads as true.
            return (ctrl.GetAniKeyAnimationUseCameraKeyMode() == 1) ? true : false;
        }

        /// <summary>
        /// UseModelKeyMode
        /// Main Interface 35
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bUseModelKey"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationUseModelKeyMode(AxVIZCore3DM ctrl, bool bUseModelKey)
        {
            ctrl.SetAniKeyAnimationUseModelKeyMode(bUseModelKey ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// UseModelKeyMode
        /// Main Inferface 36
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAniKeyAnimationUseModelKeyMode(AxVIZCore3DM ctrl)
        {
            // Only a native value of exactly 1 reads as true.
            return (ctrl.GetAniKeyAnimationUseModelKeyMode() == 1) ? true : false;
        }

        /// <summary>
        /// RepeatMode<para/>
        /// Main Interface 37
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bRepeat"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationRepeatMode(AxVIZCore3DM ctrl, bool bRepeat)
        {
            ctrl.SetAniKeyAnimationRepeatMode(bRepeat ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// RepeatMode<para/>
        /// Main Interface 38
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAniKeyAnimationRepeatMode(AxVIZCore3DM ctrl)
        {
            // Only a native value of exactly 1 reads as true.
            return (ctrl.GetAniKeyAnimationRepeatMode() == 1) ? true : false;
        }

        /// <summary>
        /// MakerDataMode<para/>
        /// Main Interface 39
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAnimationMarkerDataString(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAnimationMarkerDataString();
        }

        /// <summary>
        /// Main Interface 40
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAnimationModelDataString(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAnimationModelDataString();
        }

        /// <summary>
        /// Main Interface 41
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAnimationCameraDataString(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAnimationCameraDataString();
        }

        /// <summary>
        /// 현재 Key Animation을 저장(순차적으로 플레이하면서 저장)<para/>
        /// Main Interface 42
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="strFilePath"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveAnimation(AxVIZCore3DM ctrl, string strFilePath, int nWidth, int nHeight)
        {
            // Success here is any nonzero native result, not exactly 1 as in the other flag
            // readers. A native 2 or -1 would count as true.
            return ctrl.SaveAnimation(strFilePath, (ushort)nWidth, (ushort)nHeight) != 0 ? true : false;
        }

        /// <summary>
        /// 특정 Animation Time 지점에서의 View Image 파일을 생성하고, 해당 파일의 경로를 Return함<para/>
        /// Main Interface 43
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="fTime"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAnimationScreenToFile(AxVIZCore3DM ctrl, int nWidth, int nHeight, float fTime)
        {
            // Width and height are truncated to 16 bits before the call. The returned string is
            // the path of the image file the control wrote.
            return ctrl.GetAnimationScreenToFile((ushort)nWidth, (ushort)nHeight, fTime);
        }

        /// <summary>
        /// Key Animation을 생성하고, 생성되는 Animation의 ID를 반환함<para/>
        /// Main Interface 44
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CreateNewAniKayAnimation(AxVIZCore3DM ctrl, string Title)
        {
            return ctrl.CreateNewAniKayAnimation(Title);
        }

        /// <summary>
        /// 어노테이션기반 그룹 애니메이션기능 생성정보 회신값은 CreateNewAniKayAnimation() 과 동일<para/>
        /// Main Interface 45
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CreateNewAniKeyGroupAnimation(AxVIZCore3DM ctrl, string Title)
        {
            return ctrl.CreateNewAniKayAnimation(Title);
        }

        /// <summary>
        /// 현재 생성되어 있는 Key Animation 갯수를 반환함<para/>
        /// Main Interface 46
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAniKeyAnimationNumber(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAniKeyAnimationNumber();
        }

        /// <summary>
        /// ID에 해당하는 Animation Title을 얻어옴<para/>
        /// Main Interface 47
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAniKeyAnimationTitle(AxVIZCore3DM ctrl, int ID)
        {
            return ctrl.GetAniKeyAnimationTitle((ushort)ID);
        }

        /// <summary>
        /// ID에 해당하는 Animation Title을 세팅함<para/>
        /// Main Interface 48
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <param name="Title"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationTitle(AxVIZCore3DM ctrl, int ID, string Title)
        {
            ctrl.SetAniKeyAnimationTitle((ushort)ID, Title);
        }

        /// <summary>
        /// ID에 해당하는 Animation을 선택해서 조작 대상으로 만들어줌<para/>
        /// Main Interface 49
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectAniKeyAnimation(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.SelectAniKeyAnimation((ushort)ID);
        }

        /// <summary>
        /// ID에 해당하는 Animation을 삭제해줌<para/>
        /// Main Interface 50
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAniKeyAnimation(AxVIZCore3DM ctrl, int ID)
        {
            ctrl.DeleteAniKeyAnimation((ushort)ID);
        }

        /// <summary>
        /// 모든 Animation 데이타를 삭제해줌<para/>
        /// Main Interface 51
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllAniKeyAnimation(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteAllAniKeyAnimation();
        }

        /// <summary>
        /// ID 값을 인덱스로 변환
        /// Main Interface 52
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAniKeyAnimationIndex(AxVIZCore3DM ctrl, int ID)
        {
            // Converts an animation ID to its position. GetAniKeyAnimationID maps the other way.
            return ctrl.GetAniKeyAnimationIndex((ushort)ID);
        }

        /// <summary>
        /// Animation 인덱스에 해당하는 ID 값을 얻어옴<para/>
        /// Main Interface 53
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAniKeyAnimationID(AxVIZCore3DM ctrl, int Index)
        {
            // The index is cast to ushort, so pass values from 0 to GetAniKeyAnimationNumber - 1.
            return ctrl.GetAniKeyAnimationID((ushort)Index);
        }

        /// <summary>
        /// ID에 해당하는 Animation의 정보를 XML 문자열 형식으로 얻어옴<para/>
        /// Main Interface 57
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAnimationInfo(AxVIZCore3DM ctrl, int ID)
        {
            return ctrl.GetAnimationInfo((ushort)ID);
        }

        /// <summary>
        /// 현재 Animation에 대해 체인지 Effect를 사용할 것인지를 선택<para/>
        /// 정해진 거리만큼 카메라를 이동하는 Move 방식<para/>
        /// Main Interface 54
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Use"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UseAniKeyAnimationShowEffect(AxVIZCore3DM ctrl, bool Use)
        {
            // The effect switch is sent as 1 or 0.
            ctrl.UseAniKeyAnimationShowEffect(Use ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Change Effect 사용여부 확인<para/>
        /// Main Interface 55
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAniKeyAnimationShowEffect(AxVIZCore3DM ctrl)
        {
            // Any nonzero native value reads as enabled. This differs from the exact "== 1" test
            // that the camera, model and repeat mode getters use.
            return (ctrl.GetAniKeyAnimationShowEffect() != 0) ? true : false;
        }


        /// <summary>
        /// Effect 시간 초 단위로 설정<para/>
        /// Main Interface 56
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="SecondLength"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationShowEffectTimeLength(AxVIZCore3DM ctrl, float SecondLength)
        {
            ctrl.SetAniKeyAnimationShowEffectTimeLength(SecondLength);
        }

        /// <summary>
        /// Effect 시간 초 단위로 가져오기
        /// Main Interface 57
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetAniKeyAnimationShowEffectTimeLength(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAniKeyAnimationShowEffectTimeLength();
        }

        /// <summary>
        /// Move Effect MoveLength 설정<para/>
        /// Main Interface 58
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="MoveLength"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationShowEffectMoveLength(AxVIZCore3DM ctrl, float MoveLength)
        {
            ctrl.SetAniKeyAnimationShowEffectMoveLength(MoveLength);
        }

        /// <summary>
        /// Move Effect MoveLength 가져오기
        /// Main Interface 59
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetAniKeyAnimationShowEffectMoveLength(AxVIZCore3DM ctrl)
        {
            return ctrl.GetAniKeyAnimationShowEffectMoveLength();
        }

        /// <summary>
        /// MoveAxis<para/>
        /// Main Interface 60
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="axis"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAniKeyAnimationShowEffectMoveAxis(AxVIZCore3DM ctrl, Axis axis)
        {
            ctrl.SetAniKeyAnimationShowEffectMoveAxis((ushort)axis);
        }

        /// <summary>
        /// MoveAxis<para/>
        /// Main Interface 61
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Axis GetAniKeyAnimationShowEffectMoveAxis(AxVIZCore3DM ctrl)
        {
            // The native code is cast straight to Axis without checking, so a value outside the
            // enum comes back as an unnamed Axis value.
            return (Axis)ctrl.GetAniKeyAnimationShowEffectMoveAxis();
        }
        /// <summary>
        /// 새로운 Key Animation 방식의 Annotation 파일을 읽어서 3DView에 적용시킴<para/>
        /// Main Interface 58
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="strFileName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadAniKeyAnimationFromFile(AxVIZCore3DM ctrl, string strFileName)
        {
            ctrl.ReadAniKeyAnimationFromFile(strFileName);
        }

        /// <summary>
        /// 현재 로딩된 Model의 Key Animation 정보를 특정 xml 파일 형태로 저장함<para/>
        /// Main Interface 59
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="strFileName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteAniKeyAnimationFile(AxVIZCore3DM ctrl, string strFileName)
        {
            ctrl.WriteAniKeyAnimationFile(strFileName);
        }

        #endregion
    }

}
