/*
 * Wraps an AxVIZCore3DM control in static methods that each take the control as their first
 * argument and keep no state of their own. Every option, filter, PMI or MISC setting therefore
 * lives in the control, and each Get call reads it back from there. Most methods forward one call
 * unchanged. The rest convert values on the way: they narrow ints to ushort, uint or short, turn
 * enums into numbers, join ID arrays into one delimited string, or turn colour and node results
 * into .NET types through helpers of the class. GetAllPMI and GetAllMISC fetch the control's text
 * data, cut it into rows with GetRowData and build one entity per non-empty row. GetAllPMIMap and
 * GetAllMISCMap call those readers and regroup the result, so each map call re-reads the control
 * rather than reusing an earlier list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        #region Options

        /// <summary>
        /// 모델을 로딩할 때 비연속면 결과를 자동으로 복구할 것인가를 설정한다.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionHealOrientations(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // The flag is handed to the control unchanged. Nothing is cached here, so
            // GetLoadOptionHealOrientations reports whatever the control currently holds.
            ctrl.SetLoadOptionHealOrientations(bUse);
        }
        /// <summary>
        /// NoInlining, used on every method here, stops the JIT from folding the wrapper into its
        /// caller, so each call keeps its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionHealOrientations(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Reads the flag from the control on every call, so two reads with a
            // SetLoadOptionHealOrientations between them can differ.
            return ctrl.GetLoadOptionHealOrientations();
        }

        /// <summary>
        /// 모델을 로딩할 때 Surface 면형상을 분리하여 관리할 것인가를 설정한다.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionSplitSurfaceModel(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // As with the other Set methods in this region, the bool passes through with no check
            // or conversion.
            ctrl.SetLoadOptionSplitSurfaceModel(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionSplitSurfaceModel(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Returns the control's current value, not a value remembered by this class.
            return ctrl.GetLoadOptionSplitSurfaceModel();
        }

        // 부드러운 곡면감을 표시
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingPhongShading(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // Only switches the setting inside the control; the wrapper neither redraws nor
            // returns a status.
            ctrl.SetRenderingPhongShading(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingPhongShading(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingPhongShading();
        }

        // 표면광 Spot Light 를 사용하는 조명
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingEnvironmentShading(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // At this layer each rendering switch is independent: setting one flag touches no
            // other flag.
            ctrl.SetRenderingEnvironmentShading(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingEnvironmentShading(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingEnvironmentShading();
        }

        // 모델을 광원으로하는 그림자
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingShadow(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // SetRenderingShadow and SetRenderingShadowMapping call two separate control methods,
            // and changing one here does not change the other.
            ctrl.SetRenderingShadow(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingShadow(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingShadow();
        }

        // 반사 맵핑
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingReflection(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetRenderingReflection(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingReflection(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingReflection();
        }

        // 주변광 차폐를 이용
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingSSAO(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // The SSAO flag is forwarded as given, and GetRenderingSSAO reads it back from the
            // control, not from a local copy.
            ctrl.SetRenderingSSAO(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingSSAO(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingSSAO();
        }

        // 외곽선을 강조
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingSilhouetteEdge(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // Forwards the edge highlight flag unchanged; no colour or width is set by this call.
            ctrl.SetRenderingSilhouetteEdge(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingSilhouetteEdge(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingSilhouetteEdge();
        }

        // 그림자 맵핑
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingShadowMapping(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetRenderingShadowMapping(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingShadowMapping(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingShadowMapping();
        }

        // 비 선택시 Anti Aliasing 을 부드럽게 처리
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderingFXAA(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // The FXAA flag is a plain on or off switch passed to the control with nothing else
            // configured here.
            ctrl.SetRenderingFXAA(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderingFXAA(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderingFXAA();
        }

        /// <summary>
        /// All four flags are bools passed positionally in the same order the control takes them,
        /// so swapping two arguments at a call site compiles without warning but changes which
        /// measurement each flag controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddPosLengthRadiusMeasureOption(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bVertexPos, bool bEdgeLength, bool bCircleRadius, bool bCircleDiameter)
        {
            ctrl.AddPosLengthRadiusMeasureOption(bVertexPos, bEdgeLength, bCircleRadius, bCircleDiameter);
        }

        #endregion

        #region Filter

        /// <summary>
        /// Filter Point 유/무
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFilterPoint(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // Each Filter setter passes its flag to the control one to one; Point, Curve, Edge,
            // Face, Solid and Axis are set by six separate calls, each with a matching Get.
            ctrl.SetFilterPoint(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetFilterPoint(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // The filter state is read from the control each time, so it reflects changes made by
            // any caller of SetFilterPoint.
            return ctrl.GetFilterPoint();
        }

        /// <summary>
        /// Filter Curve 유/무
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFilterCurve(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetFilterCurve(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetFilterCurve(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetFilterCurve();
        }

        /// <summary>
        /// Filter Edge 유/무
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFilterEdge(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetFilterEdge(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetFilterEdge(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetFilterEdge();
        }

        /// <summary>
        /// Filter Face 유/무
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFilterFace(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetFilterFace(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetFilterFace(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetFilterFace();
        }

        /// <summary>
        /// Filter Solid 유/무
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFilterSolid(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetFilterSolid(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetFilterSolid(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetFilterSolid();
        }

        /// <summary>
        /// Filter Axis 유/무
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFilterAxis(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.SetFilterAxis(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetFilterAxis(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetFilterAxis();
        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRenderForcedOpaque(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // Forced opacity is a single control-wide flag here; unlike the MISC calls, it takes
            // no node or ID.
            ctrl.SetRenderForcedOpaque(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRenderForcedOpaque(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetRenderForcedOpaque();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoSurfaceNormalMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // The Add*Measure methods take no geometry and return nothing, so whatever the control
            // does with the request stays inside it and callers get no result from these wrappers.
            ctrl.AddGeoSurfaceNormalMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoSlotHoleDistanceMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSlotHoleDistanceMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoMinDistanceMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Min and max distance are two separate requests, and each wrapper forwards only its
            // own one.
            ctrl.AddGeoMinDistanceMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoNormalMinDistanceMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoNormalMinDistanceMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoMaxDistanceMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoMaxDistanceMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeo2AxisPartMoveMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Like the other AddGeo calls, this takes only the control and leaves all input
            // handling to it.
            ctrl.AddGeo2AxisPartMoveMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoMirriorPartMoveMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoMirriorPartMoveMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoMaterialPropertyMeasure(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoMaterialPropertyMeasure();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MirriorPartByAxis(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int nAxis)
        {
            // nAxis is cast to ushort in an unchecked context, so values outside 0 to 65535 wrap:
            // -1 becomes 65535 and 65537 becomes 1.
            ctrl.MirriorPartByAxis((ushort)nAxis);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoMirriorPartMoveByPosPick(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int nAxis)
        {
            // The value is first truncated to ushort and then widened back to int, so the control
            // only ever gets 0 to 65535: 70000 becomes 4464 and -1 becomes 65535.
            ctrl.AddGeoMirriorPartMoveByPosPick((int)(ushort)nAxis);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoMeasureUserRefPositionPoint(AxVIZCore3DMLib.AxVIZCore3DM ctrl, float x, float y, float z, bool bRef)
        {
            // The coordinates stay float and are passed in x, y, z order together with bRef, with
            // no conversion or range check here.
            ctrl.AddGeoMeasureUserRefPositionPoint(x, y, z, bRef);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string UserGeoMeasureRefPosition(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // The string comes back exactly as the control produced it. Unlike GetAllPMI, nothing
            // here splits or parses it.
            return ctrl.UserGeoMeasureRefPosition();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionPMI(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // The PMI load option pairs with GetLoadOptionPMI, and both go straight to the
            // control.
            ctrl.SetLoadOptionPMI(bUse);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionPMI(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionPMI();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<PMINodeEntity> GetAllPMI(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // The whole PMI data set arrives from the control as one string and is parsed again on
            // every call.
            var dataStr = ctrl.GetPMIData();
            List<PMINodeEntity> rtnValue = new List<PMINodeEntity>();
            // GetRowData decides how the string is cut into rows; this method only consumes the
            // resulting array.
            string[] strArray = GetRowData(dataStr);
            // The bound is read once. The array is not changed inside the loop, so it stays valid.
            int LoopTo1 = strArray.Length;
            for (int i = 0; i < LoopTo1; i++)
            {
                // Null or empty rows are skipped, so the list can be shorter than the array: rows
                // {"a", "", "b"} give two entities, in the same order.
                if (!string.IsNullOrEmpty(strArray[i]))
                {
                    // Each row is handed whole to the PMINodeEntity constructor, so any parsing of
                    // its fields happens there, not in this method.
                    rtnValue.Add(new PMINodeEntity(strArray[i]));
                }
            }
            // The list is created before the loop, so when no row survives the filter the caller
            // gets an empty list, not null.
            return rtnValue; 
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<MISCNodeEntity> GetAllMISC(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Same pattern as GetAllPMI, but the text comes from the control's GetAllMISC and each
            // row becomes a MISCNodeEntity.
            var dataStr = ctrl.GetAllMISC();
            List<MISCNodeEntity> rtnValue = new List<MISCNodeEntity>();
            string[] strArray = GetRowData(dataStr);
            int LoopTo1 = strArray.Length;
            for (int i = 0; i < LoopTo1; i++)
            {
                // Empty rows are dropped here too, and the rest keep the order they had in the
                // array.
                if (!string.IsNullOrEmpty(strArray[i]))
                {
                    rtnValue.Add(new MISCNodeEntity(strArray[i]));
                }
            }
            return rtnValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GetAllMISCMap(AxVIZCore3DMLib.AxVIZCore3DM ctrl, out Dictionary<int, MISCNodeEntity> NodeIdMap, out Dictionary<int, List<MISCNodeEntity>> ChildNodesMap)
        {
            // Both maps are created fresh on each call, so maps a caller got from an earlier call
            // are never updated.
            NodeIdMap = new Dictionary<int, MISCNodeEntity>();

            ChildNodesMap = new Dictionary<int, List<MISCNodeEntity>>();

            // GetAllMISC re-reads and re-parses the control's data, so the maps reflect the
            // control at the time of this call.
            var listMISC = GetAllMISC(ctrl);
            // Count() here is the LINQ extension; on a List it gives the same number as the Count
            // property.
            int nLen = listMISC.Count();
            for (int i = 0; i < nLen; i++)
            {
                var Misc = listMISC[i];
                // Dictionary.Add throws ArgumentException when an ID repeats, so two rows with the
                // same ID end the call with an exception instead of finished maps.
                NodeIdMap.Add(Misc.ID, Misc);

                // Children are grouped by ParentID in the order they appear. For example, nodes
                // (ID 1, parent 0), (ID 2, parent 1) and (ID 3, parent 1) give ChildNodesMap {0:
                // [1], 1: [2, 3]} and NodeIdMap keys {1, 2, 3}.
                if (ChildNodesMap.ContainsKey(Misc.ParentID))
                {
                    ChildNodesMap[Misc.ParentID].Add(Misc);
                }
                else
                {
                    // The first child seen for a parent creates its list. A node with no children
                    // never gets a key, so lookups need ContainsKey or TryGetValue.
                    List<MISCNodeEntity> tmp = new List<MISCNodeEntity>();
                    tmp.Add(Misc);
                    ChildNodesMap.Add(Misc.ParentID, tmp);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void GetAllPMIMap(AxVIZCore3DMLib.AxVIZCore3DM ctrl, out Dictionary<string, List<PMINodeEntity>> PMIMap)
        {
            // Entities are grouped by their Type1 string using the default comparer, which is
            // ordinal and case-sensitive, so "A" and "a" form two groups.
            PMIMap = new Dictionary<string, List<PMINodeEntity>>();

            // listMISC holds the PMINodeEntity list returned by GetAllPMI, read fresh from the
            // control.
            var listMISC = GetAllPMI(ctrl);
            for (int i = 0; i < listMISC.Count; i++)
            {
                var PMI = listMISC[i];
                // Dictionary keys cannot be null, so an entity whose Type1 is null makes
                // ContainsKey throw ArgumentNullException.
                if (PMIMap.ContainsKey(PMI.Type1))
                {
                    PMIMap[PMI.Type1].Add(PMI);
                }
                else
                {
                    // For example, Type1 values X, Y, X give {X: [first, third], Y: [second]}, and
                    // each list keeps the original order.
                    List<PMINodeEntity> tmp = new List<PMINodeEntity>();
                    tmp.Add(PMI);
                    PMIMap.Add(PMI.Type1, tmp);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetPMIVisible(AxVIZCore3DMLib.AxVIZCore3DM ctrl, string ID, bool bShow)
        {
            // The bool is the control's own answer for this ID, returned with nothing added.
            return ctrl.SetPMIVisible(ID, bShow);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetAllPMIVisible(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bShow)
        {
            // Shows or hides every PMI in one call, without taking any IDs.
            ctrl.SetAllPMIVisible(bShow);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetPMIView(AxVIZCore3DMLib.AxVIZCore3DM ctrl, string ID)
        {
            // ID is a string here, as in SetPMIVisible, while the MISC calls below take int IDs.
            ctrl.SetPMIView(ID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ResetSelectMISC(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Clears the control's MISC selection; it takes no ID and returns nothing.
            ctrl.ResetSelectMISC();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetShowMISC(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int ID, bool bShow)
        {
            // The int ID is cast to uint in an unchecked context, so a negative ID wraps: -1
            // becomes 4294967295.
            return ctrl.SetShowMISC((uint)ID, bShow);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetShowMISCMulti(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int[] IDs, bool bShow)
        {
            // The IDs are joined into one string with DataSplitter between them, so {3, 7} becomes
            // "3", the splitter, then "7". An empty array gives an empty string, and a null array
            // makes string.Join throw ArgumentNullException.
            string IdStr = string.Join(DataSplitter.ToString(), IDs);
            // The control gets every ID in one call and returns one bool for the whole batch.
            return ctrl.SetShowMISCMulti(IdStr, bShow);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetSelectMISC(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int ID)
        {
            // Uses the same unchecked int-to-uint conversion as SetShowMISC.
            return ctrl.SetSelectMISC((uint)ID);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetSelectMISCMulti(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int[] IDs)
        {
            // Builds the ID string exactly as SetShowMISCMulti does, then passes it to the
            // control's SetSelectMISCMult.
            string IdStr = string.Join(DataSplitter.ToString(), IDs);
            return ctrl.SetSelectMISCMult(IdStr);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetParentMISC(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int ID, int ParentID)
        {
            // Both IDs are cast to uint separately, and each negative value wraps the same way as
            // in SetShowMISC.
            return ctrl.SetParentMISC((uint)ID, (uint)ParentID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Color GetSelectedMISCColor(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // The control's colour value is cast to uint, then GetNetColor turns it into a
            // System.Drawing.Color.
            return GetNetColor((uint)ctrl.GetSelectedMISCColor());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteLayerNum(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int num)
        {
            // The layer number is forwarded as an int with no range check here.
            ctrl.DeleteLayerNum(num);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddLayer(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int num, int[] ids)
        {
            // Layer members are joined with DataSplitter just as in the MISC multi calls, so the
            // same array gives the same ID string in both places.
            string IdStr = string.Join(DataSplitter.ToString(), ids);
            ctrl.AddLayer(num, IdStr);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoCreateEdgeBy2SurfacePick(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Only starts the request in the control; no edge is returned to the caller.
            ctrl.AddGeoCreateEdgeBy2SurfacePick();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoCreateVertexByEdgeDivisionByNumber(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int number)
        {
            // number and fLength choose two ways of dividing an edge, and each wrapper forwards
            // its value without checking it.
            ctrl.AddGeoCreateVertexByEdgeDivisionByNumber(number);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoCreateVertexByEdgeDivisionByLength(AxVIZCore3DMLib.AxVIZCore3DM ctrl, float fLength)
        {
            ctrl.AddGeoCreateVertexByEdgeDivisionByLength(fLength);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDraftAnalysisDisplayLayerUsage(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int index, bool bUse)
        {
            // index selects the display layer in the control, and the Set and Get methods take the
            // same index.
            ctrl.SetDraftAnalysisDisplayLayerUsage(index, bUse);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetDraftAnalysisDisplayLayerUsage(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int index)
        {
            return ctrl.GetDraftAnalysisDisplayLayerUsage(index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFileCompareDisplayType(AxVIZCore3DMLib.AxVIZCore3DM ctrl, VIZMConnector.DISPLAY_TYPE type)
        {
            // The enum is cast to its int value, so the control receives the DISPLAY_TYPE number,
            // not its name.
            ctrl.SetFileCompareDisplayType((int)type);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFileCompareUseOriginColor(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bSrc, bool bCompare)
        {
            // bSrc and bCompare are passed in that order. Both are bools, so swapping them at a
            // call site compiles without warning.
            ctrl.SetFileCompareUseOriginColor(bSrc, bCompare);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFileCompareDisplaySolidTransparent(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bTransparent)
        {
            // The transparency flag goes to the control as given, with no matching Get in this
            // class.
            ctrl.SetFileCompareDisplaySolidTransparent(bTransparent);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsInMarkupState(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Asks the control on every call, so the answer can change between calls.
            return ctrl.IsInMarkupState();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoSurfaceSurfaceMaxHeight(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfaceSurfaceMaxHeight();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<int> GetSelectedMNodes(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // ToIntList turns whatever the control returns into a List<int> for the caller.
            return ToIntList(ctrl.GetSelectedMNodes());            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RemoveSelectedMNodes(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Acts on the control's current selection; no node IDs are passed.
            ctrl.RemoveSelectedMNodes();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetISOStyle(AxVIZCore3DMLib.AxVIZCore3DM ctrl, VIZMConnector.ISO_VIEW_DIRECTION_STYLE style)
        {
            // The enum is narrowed to short before the call.
            ctrl.SetISOStyle((short)style);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDensity(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int nodeindex, float fDensity)
        {
            // nodeindex and fDensity go to the control as given, and nothing here checks the index
            // or the density value.
            ctrl.SetDensity(nodeindex, fDensity);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UseVideoRamWithMeshBuffer(AxVIZCore3DMLib.AxVIZCore3DM ctrl, bool bUse)
        {
            // The flag is forwarded to the control unchanged, and no Get for it appears in this
            // class.
            ctrl.UseVideoRamWithMeshBuffer(bUse);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool HasReviewItemCollisionResultView(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int nReviewID)
        {
            // nReviewID is forwarded unchanged, and the bool comes straight from the control.
            return ctrl.HasReviewItemCollisionResultView(nReviewID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetClashTestResultViewMode(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Reads the mode from the control each time rather than from a local value.
            return ctrl.GetClashTestResultViewMode();
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Add3LinesByAxis(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Takes no axis or position; the control supplies all input for the lines.
            ctrl.Add3LinesByAxis();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddOffsetPointByEdge(AxVIZCore3DMLib.AxVIZCore3DM ctrl, float foffset)
        {
            // The offset is forwarded as a float with no sign or range check.
            ctrl.AddOffsetPointByEdge(foffset);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetEdgeExtOffset(AxVIZCore3DMLib.AxVIZCore3DM ctrl, float foffset)
        {
            // Like AddOffsetPointByEdge, the float passes straight through without conversion.
            ctrl.SetEdgeExtOffset(foffset);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetInputPresetType(AxVIZCore3DMLib.AxVIZCore3DM ctrl, int INPUT_PRESET_TYPE)
        {
            // The preset arrives as a plain int and is passed on without being mapped to an enum
            // here.
            ctrl.SetInputPresetType(INPUT_PRESET_TYPE);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddBoundBoxBySurfacePick(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Only starts the pick-based request; no box data is returned here.
            ctrl.AddBoundBoxBySurfacePick();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoBCAngle(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // The angle request takes no parameters and returns nothing to the caller.
            ctrl.AddGeoBCAngle();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PickGeoColor(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            // Starts colour picking in the control; any picked colour is not returned by this
            // wrapper.
            ctrl.PickGeoColor();
        }
    }
}
