/*
 * Wraps the AxVIZCore3DM 3D viewer control in static helpers for load options, viewer authority,
 * geometric measurements, screen images, reference axes, disassembly, walkthrough navigation,
 * wire-box rendering, 2D export and pick snapping. Every method takes the control as its first
 * argument, and this part of the class declares no fields, so all state lives inside the control
 * itself. Most helpers forward their arguments unchanged. The rest convert .NET values into the
 * control's types: bools become 1/0 ushort or int, enums and ints are cast to short or int,
 * System.Drawing.Color goes through GetOleColor or GetNetColor, and a set of view positions is
 * joined into one delimited string. Each method is marked NoInlining, so the JIT never inlines it
 * into its callers.
 */
using System;
using AxVIZCore3DMLib;
using VIZMConnector;
using AxVIZCore2DMLib;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionGraphical(AxVIZCore3DM ctrl)
        {
            // Returns the control's current graphical load option unchanged.
            return ctrl.GetLoadOptionGraphical();
        }

        // 로드 옵션 설정
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionMassProp(AxVIZCore3DM ctrl, bool bCal)
        {
            // The flag is forwarded as a plain bool, unlike the ushort-converted flags further
            // down.
            ctrl.SetLoadOptionMassProp(bCal);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionMassProp(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionMassProp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLoadOptionMeshQuality(AxVIZCore3DM ctrl, FacetLevel level)
        {
            // FacetLevel is passed as its underlying integer, so the numbers behind its members
            // must match what the control expects.
            ctrl.SetLoadOptionMeshQuality((int)level);
        }

        #region Viewer Authority

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UInt16 GetAuthorityFileCount(AxVIZCore3DM ctrl)
        {
            // The UInt16 count from the control is returned as is.
            return ctrl.GetAuthorityFileCount();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasAuthority(AxVIZCore3DM ctrl, string file)
        {
            // Any nonzero result counts as having authority, and only exactly 0 maps to false.
            if (ctrl.HasAuthority(file) == 0) return false;

            return true;
        }

        #endregion

        #region 3D 데이터 측정

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVIewposByRefAxis(AxVIZCore3DM ctrl, int ID)
        {
            // The reference axis ID is forwarded as an int, with no range check here.
            ctrl.SetVIewposByRefAxis(ID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetViewposByRefAxis(AxVIZCore3DM ctrl)
        {
            // This takes no ID and resets the view position set through SetVIewposByRefAxis.
            ctrl.ResetViewposByRefAxis();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddGeoHoleCenterInSamePlaneByPartSelecttionIm(AxVIZCore3DM ctrl, string FolderName, bool bSortAscent, bool bUsePrefix)
        {
            // The int result from the control is returned untouched. The folder name, the
            // ascending-sort flag and the prefix flag pass straight through.
            return ctrl.AddGeoHoleCenterInSamePlaneByPartSelecttionIm(FolderName, bSortAscent, bUsePrefix);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddGeoHoleCenterInSamePlaneBySurfaceSelecttionIm(AxVIZCore3DM ctrl, string FolderName, bool bSortAscent, bool bUsePrefix)
        {
            // This is the same pass-through as the part-selection variant above, but it calls the
            // surface-selection entry point.
            return ctrl.AddGeoHoleCenterInSamePlaneBySurfaceSelecttionIm(FolderName, bSortAscent, bUsePrefix);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveHoleCenterMeasureAsCSV(AxVIZCore3DM ctrl, string sFileName, int FolderID)
        {
            // FolderID is narrowed to short. In the default unchecked context, a value outside
            // -32768..32767 wraps, so 40000 would arrive as -25536.
            ctrl.SaveHoleCenterMeasureInFolderAsCSV(sFileName, (short)FolderID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetHoleCenterMeasureRadiusRange(AxVIZCore3DM ctrl, float fMin, float fMax)
        {
            // fMin and fMax are forwarded without checking that fMin is not greater than fMax.
            ctrl.SetHoleCenterMeasureRadiusRange(fMin, fMax);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetHoleCenterMeasureRadiusMin(AxVIZCore3DM ctrl)
        {
            // This reads back the lower bound from the control, not a value cached here.
            return ctrl.GetHoleCenterMeasureRadiusMin();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetHoleCenterMeasureRadiusMax(AxVIZCore3DM ctrl)
        {
            // This reads back the upper bound from the control.
            return ctrl.GetHoleCenterMeasureRadiusMax();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfaceMaxDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfaceMaxDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoEdgeMaxDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoEdgeMaxDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Add2EdgeCrossPoint(AxVIZCore3DM ctrl)
        {
            ctrl.Add2EdgeCrossPoint();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowMeasureCrossPT(AxVIZCore3DM ctrl, bool bShow)
        {
            // The control takes a ushort flag, so true is sent as 1 and false as 0.
            ctrl.ShowMeasureCrossPT(bShow == true ? (ushort)1 : (ushort)0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoCurvedSurfaceAreaMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoCurvedSurfaceAreaMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoPartMassCenterMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoPartMassCenterMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveRefAxisByPartWeightCenterMeasure(AxVIZCore3DM ctrl, int refAxisID)
        {
            // refAxisID is narrowed from int to short, so IDs outside the short range wrap in an
            // unchecked context.
            ctrl.MoveRefAxisByPartWeightCenterMeasure((short)refAxisID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveRefAxisByCurvedSurfaceBoundBoxCenterMeasure(AxVIZCore3DM ctrl, int refAxisID)
        {
            // This uses the same int-to-short narrowing of refAxisID as
            // MoveRefAxisByPartWeightCenterMeasure.
            ctrl.MoveRefAxisByCurvedSurfaceBoundBoxCenterMeasure((short)refAxisID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRefAxisBy2Edge(AxVIZCore3DM ctrl)
        {
            ctrl.AddRefAxisBy2Edge();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoCylinderPlaneAngle(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoCylinderPlaneAngle();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoCylinderPlaneDistance(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoCylinderPlaneDistance();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoCylinderMinDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoCylinderMinDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoAxisCylinderMinDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoAxisCylinderMinDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoCylinderDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoCylinderDistanceMeasure();
        }
        #endregion

        #region 3D Screen Image
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Bitmap GetMiniMapImage(AxVIZCore3DM ctrl, int width, int height)
        {
            // The control returns a path string, which is then loaded as an image file. The last
            // argument, 100, is a fixed value passed on every call.
            string m_miniMap = ctrl.GetMiniMapImage(width, height, 100);
            // A Bitmap built from a file name keeps that file open until it is disposed.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(m_miniMap);
            // Copying into a new Bitmap gives an image that no longer depends on the file, so the
            // file can be deleted afterwards. The caller owns this copy and should dispose it.
            System.Drawing.Bitmap miniMapBit = new System.Drawing.Bitmap(bitmap);
            bitmap.MakeTransparent();
            // Disposing the file-backed bitmap releases the file before the delete below. Without
            // this step the delete could fail because the file is still in use.
            bitmap.Dispose();

            // GetMiniMapImage로 생성된 파일 제거
            if (System.IO.File.Exists(m_miniMap))
            {
                System.IO.File.Delete(m_miniMap);
            }

            // Only the in-memory copy is returned.
            return miniMapBit;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image GetCurrentScreenByMemBuffer(AxVIZCore3DM ctrl)
        {
            // The Image object comes straight from the control, without the temporary-file
            // handling used by GetMiniMapImage.
            return ctrl.GetCurrentScreenByMemBuffer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentSelectNodesPreviewImage(AxVIZCore3DM ctrl, int nodeindex, int width, int height)
        {
            // This returns the control's string result with the same fixed 100 as the last
            // argument. Unlike GetMiniMapImage, it loads, copies and deletes nothing.
            return ctrl.GetCurrentSelectNodesPreviewImage(nodeindex, width, height, 100);
        }
        #endregion
        #region 3D 데이터 측정(확장)
        //Surface까지 최소 거리 : 선택된 점 또는 다각형 정점에서 선택된 면까지의 최소 거리 metter Unit 포멧이 9.123e-1 이상과 이하인 경우 9.123m로 표시
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoSurfacePointMinDistance(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoSurfacePointMinDistance();
        }
        //Edge까지 최소 거리 : 선택된 점 또는 다각형 정점에서 선택된 선까지 최소 거리를 측정해 meter Unit 포멧이 9.123e-1 이상과 이하인 경우 9.123m로 표시
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoEdgePointMinDistance(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoEdgePointMinDistance();
        }

        #endregion

        #region 3D 모형 조작
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveSelectedRefAxis(AxVIZCore3DM ctrl,
                                                float distanceX,
                                                float distanceY,
                                                float distanceZ)
        {
            // The three distances are forwarded unchanged as floats.
            ctrl.MoveSelectedRefAxis(distanceX, distanceY, distanceZ);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotateSelectedRefAxis(AxVIZCore3DM ctrl,
                                                float angleX,
                                                float angleY,
                                                float angleZ)
        {
            // The three angles are forwarded unchanged, with no unit conversion here.
            ctrl.RotateSelectedRefAxis(angleX, angleY, angleZ);
        }
        #endregion
        #region 리뷰
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetReviewString(AxVIZCore3DM ctrl, int nReviewID)
        {
            // The review text is returned exactly as the control gives it.
            return ctrl.GetReviewString(nReviewID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMatrixTransUserAxis(AxVIZCore3DM ctrl)
        {
            // The matrix comes back as a string, and this helper does no parsing.
            return ctrl.GetMatrixTransUserAxis();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SCRMCAD3D_REVIEW_DIMENSION_PARAMS GetMeasureReviewDimensionParams(AxVIZCore3DM ctrl, int ReviewID)
        {
            // The control's raw result is wrapped in a new SCRMCAD3D_REVIEW_DIMENSION_PARAMS built
            // from it.
            return new SCRMCAD3D_REVIEW_DIMENSION_PARAMS(ctrl.GetMeasureReviewDimensionParams(ReviewID));
        }
        #endregion

        #region Disassembly
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Disassembly(AxVIZCore3DM ctrl, bool bAni, DisAssemblyAxis axisidx, bool IsSelectdNode, float fDistance = 10.0f)
        {
            // The axis enum is cast to int and the selected-node flag becomes 1 or 0. When
            // fDistance is omitted it is 10.0f, and the animation flag stays a bool.
            ctrl.Disassembly(bAni, (int)axisidx, IsSelectdNode == true ? 1 : 0, fDistance);
        }
        #endregion

        #region 측정에서 위치 축 표현
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemPosAxisShow(AxVIZCore3DM ctrl, bool bXValueShow, bool bYValueShow, bool bZValueShow)
        {
            // Each of the three flags is sent as its own bool. The getters below read them back
            // one at a time.
            ctrl.SetReviewItemPosAxisShow(bXValueShow, bYValueShow, bZValueShow);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetReviewItemPosXAxisShow(AxVIZCore3DM ctrl)
        {
            return ctrl.GetReviewItemPosXAxisShow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetReviewItemPosYAxisShow(AxVIZCore3DM ctrl)
        {
            return ctrl.GetReviewItemPosYAxisShow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetReviewItemPosZAxisShow(AxVIZCore3DM ctrl)
        {
            return ctrl.GetReviewItemPosZAxisShow();
        }
        #endregion

        #region 파트단면
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MISLFillISPlane(AxVIZCore3DM ctrl, bool bUse, bool bNeedRender)
        {
            // Both flags go through as bools. Rendering is left to the control, depending on
            // bNeedRender.
            ctrl.MISLFillISPlane(bUse, bNeedRender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool MISLIsFillISPlane(AxVIZCore3DM ctrl)
        {
            return ctrl.MISLIsFillISPlane();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MISLUseISEdgeWithMeasure(AxVIZCore3DM ctrl, bool bUse)
        {
            // This takes a single bool with no render flag, unlike MISLFillISPlane.
            ctrl.MISLUseISEdgeWithMeasure(bUse);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool MISLIsUseISEdgeWithMeasure(AxVIZCore3DM ctrl)
        {
            return ctrl.MISLIsUseISEdgeWithMeasure();
        }
        #endregion


        #region 가상측정 설정
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius(AxVIZCore3DM ctrl, bool bPickSucrfacePos, bool bVertexPos, bool bEdgeLength, bool bCircleRadius)
        {
            // The four pick-kind flags are passed in order, and no conversion is done here.
            ctrl.AddGeoPickSurfacePosVertexPosEdgeLengthCircleRadius(bPickSucrfacePos, bVertexPos, bEdgeLength, bCircleRadius);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGeoPickGrobalKind(AxVIZCore3DM ctrl, bool bPickSurfacePos, bool bVertexPos, bool bEdgeLength, bool bCircleRadius, bool bCircleVertex)
        {
            // This adds a fifth flag, bCircleVertex, to the four used by the method above.
            ctrl.SetGeoPickGrobalKind(bPickSurfacePos, bVertexPos, bEdgeLength, bCircleRadius, bCircleVertex);
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseAllSelectedSurfaceAlpha(AxVIZCore3DM ctrl)
        {
            ctrl.ReleaseAllSelectedSurfaceAlpha();
        }

        #region 색상 기준 면 선택
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectSurfaceByColor(AxVIZCore3DM ctrl)
        {
            ctrl.SelectSurfaceByColor();
        }
        #endregion

        #region 워킹스루
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WalkingNavigation(AxVIZCore3DM ctrl)
        {
            ctrl.WalkingNavigation();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FlightNavigation(AxVIZCore3DM ctrl)
        {
            ctrl.FlightNavigation();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWalkthroughNavigationSpeed(AxVIZCore3DM ctrl, float fSpeed)
        {
            // The speed is multiplied by 1000 before it is sent, so 0.5 becomes 500.
            float fSet = fSpeed * 1000;
            ctrl.SetWalkthroughNavigationSpeed(fSet);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWalkthroughNavigationAngularSpeed(AxVIZCore3DM ctrl, float fSpeed)
        {
            // The angular speed is not scaled, unlike the linear speed.
            ctrl.SetWalkthroughNavigationAngularSpeed(fSpeed);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetWalkthroughNavigationSpeed(AxVIZCore3DM ctrl)
        {
            // The control's value is returned as is, with no division by 1000.
            return ctrl.GetWalkthroughNavigationSpeed();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetWalkthroughNavigationAngularSpeed(AxVIZCore3DM ctrl)
        {
            return ctrl.GetWalkthroughNavigationAngularSpeed();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWalkThroughModeKeyInputLock(AxVIZCore3DM ctrl, bool bLock)
        {
            // true is sent as 1 and false as 0.
            ctrl.SetWalkThroughModeKeyInputLock(bLock == true ? (ushort)1 : (ushort)0);
        }
        #endregion

        #region 와이어 박스

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUseWireBoxRenderUnderControl(AxVIZCore3DM ctrl)
        {
            // Only exactly 1 maps to true, so any other value, including 2, reads as false.
            if (ctrl.IsUseWireBoxRenderUnderControl() == 1)
                return true;

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UseWireBoxRenderUnderControl(AxVIZCore3DM ctrl, bool bUse)
        {
            // The bool is converted to a 1/0 ushort, which matches what
            // IsUseWireBoxRenderUnderControl tests.
            ctrl.UseWireBoxRenderUnderControl(bUse == true ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Color GetWireBoxRenderUnderControlLineColor(AxVIZCore3DM ctrl)
        {
            // The control's color value is turned into a System.Drawing.Color by GetNetColor.
            return GetNetColor(ctrl.GetWireBoxRenderUnderControlLineColor());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWireBoxRenderUnderControlLineColor(AxVIZCore3DM ctrl, System.Drawing.Color color)
        {
            // The color goes through GetOleColor before it is handed to the control, mirroring the
            // getter.
            ctrl.SetWireBoxRenderUnderControlLineColor(GetOleColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetWireBoxRenderUnderControlLineWidth(AxVIZCore3DM ctrl)
        {
            return ctrl.GetWireBoxRenderUnderControlLineWidth();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetWireBoxRenderUnderControlLineWidth(AxVIZCore3DM ctrl, float fLineWidth)
        {
            // The width is forwarded unchanged, with no lower bound enforced here.
            ctrl.SetWireBoxRenderUnderControlLineWidth(fLineWidth);
        }
        #endregion

        #region 기울기각 교차상단각
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetGradientAngleCrossRemainAngle(AxVIZCore3DM ctrl)
        {
            // The bool comes straight from the control.
            return ctrl.GetGradientAngleCrossRemainAngle();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UseGradientAngleCrossRemainAngle(AxVIZCore3DM ctrl, bool buse)
        {
            ctrl.UseGradientAngleCrossRemainAngle(buse);
        }
        #endregion

        #region 사용자 좌표계
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSelectedRefAxisDirection(AxVIZCore3DM ctrl,
                                                      float vAxis1x, float vAxis1y, float vAxis1z, // Z 축
                                                      float vAxis2x, float vAxis2y, float vAxis2z,
                                                      ProjectionSurface type)         // X 축

        {
            // The first vector follows the Z-axis note and the second follows the X-axis note. The
            // ProjectionSurface enum is cast to short.
            ctrl.SetSelectedRefAxisDirection(vAxis1x, vAxis1y, vAxis1z, vAxis2x, vAxis2y, vAxis2z, (short)type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSelectedRefAxisDirection(AxVIZCore3DM ctrl, float vAxis1x, float vAxis1y, float vAxis1z, short type)

        {
            // This overload calls SetSelectedRefAxisDirection2 with a single vector and takes type
            // as a raw short rather than a ProjectionSurface.
            ctrl.SetSelectedRefAxisDirection2(vAxis1x, vAxis1y, vAxis1z, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetGeoPick1EdgeDirection(AxVIZCore3DM ctrl)
        {
            // Despite the Get prefix, this returns nothing, and any result stays inside the
            // control.
            ctrl.GetGeoPick1EdgeDirection();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetGeoPick2Point2Direction(AxVIZCore3DM ctrl)
        {
            // This also returns void, so only the call's effect on the control remains.
            ctrl.GetGeoPick2Point2Direction();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveRefAxisByPos(AxVIZCore3DM ctrl,
                                            float x, float y, float z)
        {
            // The position is forwarded as three floats.
            ctrl.MoveRefAxisByPos(x, y, z);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSelectedRefAxisAxisDir(AxVIZCore3DM ctrl)
        {
            // The axis direction comes back as a string, and no parsing is done here.
            return ctrl.GetSelectedRefAxisAxisDir();
        }

        #endregion

        #region 스냅 데이터
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnablePreSelection(AxVIZCore3DM ctrl, bool Enable)
        {
            // A null control is ignored silently instead of throwing.
            if(ctrl == null)
            {
                return;
            }
            ctrl.EnablePreSelection(Enable == true ? (ushort)1 : (ushort)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEnablePreSelection(AxVIZCore3DM ctrl)
        {
            // There is no null guard here, so a null ctrl throws NullReferenceException. Only a
            // result of exactly 1 means enabled.
            if (ctrl.IsEnablePreSelection() == 1)
                return true;

            return false;
        }
        #endregion

        #region 2D 내보내기

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Export2DByProjection(
                                                    AxVIZCore3DM ctrl,
                                                    OPENGL_EXPORT2D_VIEW_POS nviewPos,
                                                    HashSet<int> CustomViewPos,
                                                    bool bRemoveHiddenLine,
                                                    bool bCoord,
                                                    string szViewName,
                                                    float fScale,
                                                    float fRotateAngle,
                                                    bool bCreateViewName,
                                                    bool bUseFaceColor,
                                                    bool bCreateCarLine,
                                                    OPENGL_EXPORT2D_CARLINE_COORD_TYPE carLineCoordType,
                                                    OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE carLineShapeType,
                                                    float fCarLineDistance,
                                                    float fCarLineTextSize,
                                                    float fCarLineRoundDiameter,
                                                    bool bCreateZeroPoint,
                                                    OPENGL_EXPORT2D_ZERO_POINT_KIND zeroPointKind,
                                                    float fViewDistance,
                                                    float fTextSize,
                                                    string szOutputFileName,
                                                    bool bShowHiddenLine,
                                                    bool bExportISPlane,
                                                    int PlaneID,
                                                    bool bExportAllActivatedISPlane,
                                                    bool bUseISPlaneColor,
                                                    System.Drawing.Color colISPlane)
        {
            // The call is dropped silently when either name is too long, so a 256-character view
            // name still passes but 257 does not. A null szViewName or szOutputFileName throws at
            // .Length.
            if (szViewName.Length > 256)
            {
                return; //256자 초과
            }
            else if (szOutputFileName.Length > 513)
            {
                return; //513자 초과
            }

            // CustomViewPos is joined into one string with DataSplitter between the entries. For
            // example, {1, 3} gives "1", then the separator, then "3". A null or empty set leaves
            // the string empty.
            string szList = string.Empty;
            if (CustomViewPos != null && CustomViewPos.Count > 0)
            {
                bool first = true;
                // HashSet enumeration order is not defined, so the order of the joined IDs is not
                // guaranteed to follow insertion.
                foreach (int nTarget in CustomViewPos)
                {
                    // The first flag keeps the separator out of the front of the string, so
                    // separators only appear between entries.
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        szList += DataSplitter.ToString();
                    }
                    szList += nTarget;
                }
            }
            // Every enum is narrowed to short and the plane color goes through GetOleColor. All
            // other arguments pass in the same order they are declared.
            ctrl.Export2DByProjection((short)nviewPos, szList, bRemoveHiddenLine, bCoord, szViewName, fScale, fRotateAngle, bCreateViewName, bUseFaceColor, bCreateCarLine, (short)carLineCoordType, (short)carLineShapeType, fCarLineDistance, fCarLineTextSize, fCarLineRoundDiameter, bCreateZeroPoint, (short)zeroPointKind, fViewDistance, fTextSize, szOutputFileName, bShowHiddenLine, bExportISPlane, PlaneID, bExportAllActivatedISPlane, bUseISPlaneColor, GetOleColor(colISPlane));
        }
        #endregion

        #region 스냅 데이터
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGeoPickSnapData(AxVIZCore3DM ctrl, RMMARKUP_MEASURE_SNAP snap)
        {
            // Twelve snap flags are copied from the struct in order. The final argument is always
            // true, whatever the snap values hold.
            ctrl.SetGeoPickSnapData(
                snap.bPoint,
                snap.bMidPoint,
                snap.bLineCurveNearPoint,
                snap.bCircleCenter,
                snap.bCircleQuadrantPoint,
                snap.bOnSurfacePoint,
                snap.bAxisCenter,

                snap.bPickEdge,
                snap.bPickCircle,

                snap.bLineCrossPoint,
                snap.bLineProjectionPoint,
                snap.bLineRectangleCenterPos,
                true);
        }
        #endregion
    }
}
