/*
 * Assigns localized text to the ribbon items on the main form's view page and select page. Most
 * items get their text through ResourceManager.SetMenuResource, passing the item and the key that
 * GetRInf returns for an integer. Some items instead have individual properties set to strings
 * from ResourceManager.GetResource. The view-page method also sets the caption of the rendering
 * dropdown from the current 3D view's render mode. It reuses the keys given to the individual
 * rendering-mode buttons, so the dropdown shows the same text as the button for the active mode.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;

using System.Xml.Serialization;

using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using VIZCore2DMLib;
using VIZCore3DMLib;
using DevExpress.Skins;
using DevExpress.Utils;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using System.Management;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid;
using System.Web;
using DevExpress.XtraGrid.Columns;
using Aspose.Cells;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Docking;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState
       , IMessageFilter
       , SHResouce
    {
        /// <summary>
        /// Labels the view page's navigation, camera-direction, axis-rotation, rendering and
        /// view-management items, then the rotation-axis descriptions. The steps run in a fixed
        /// order: menu items first, then the rendering caption inside a try block, then the
        /// remaining items. A failure while reading the render mode therefore does not stop the
        /// items after it. Only the try block catches exceptions; an exception from any other call
        /// here goes to the caller, and the items after it stay unlabelled. NoInlining keeps the
        /// JIT from inlining this method into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPageViewLanguage()
        {
            ///////////////////////////// pageView //////////////////////////////
            //초기위치
            ResourceManager.SetMenuResource(btnViewInitPos, GetRInf(7570));
            //전체 모델화면
            ResourceManager.SetMenuResource(btnViewFitScreen, GetRInf(7598));
            //선택 개체 중심
            ResourceManager.SetMenuResource(btnViewFocusObject, GetRInf(7626));
            //선택 개체 중심 및 화면 맞춤
            ResourceManager.SetMenuResource(btnViewFocusObjectwithFitScreen, GetRInf(7654));
            //팬
            ResourceManager.SetMenuResource(btnViewPan, GetRInf(7682));
            //회전
            ResourceManager.SetMenuResource(btnViewRotate, GetRInf(7710));
            //궤도
            ResourceManager.SetMenuResource(btnViewOrbit, GetRInf(7738));
            //회전/궤도 중심 이동
            ResourceManager.SetMenuResource(btnMovePivot, GetRInf(7766));
            //회전/궤도 모드
            ResourceManager.SetMenuResource(btnViewMode, GetRInf(7794));
            //투영 방식
            ResourceManager.SetMenuResource(btnControlProjection, GetRInf(7822));
            //영역확대
            ResourceManager.SetMenuResource(btnViewZoomZone, GetRInf(7850));
            //확대
            ResourceManager.SetMenuResource(btnViewExpand, GetRInf(7878));
            //축소
            ResourceManager.SetMenuResource(btnViewReduction, GetRInf(7906));
            //선미 방향
            ResourceManager.SetMenuResource(btnViewCameraAft, GetRInf(7934));
            //좌현 방향
            ResourceManager.SetMenuResource(btnViewCameraPort, GetRInf(7962));
            //위쪽
            ResourceManager.SetMenuResource(btnViewCameraTop, GetRInf(7990));
            //선수 방향
            ResourceManager.SetMenuResource(btnViewCameraFwd, GetRInf(8018));
            //우현 방향
            ResourceManager.SetMenuResource(btnViewCameraStb, GetRInf(8046));
            //아래
            ResourceManager.SetMenuResource(btnViewCameraBtm, GetRInf(8074));
            //+ISO
            ResourceManager.SetMenuResource(btnViewCameraPlusISO, GetRInf(8102));
            //-ISO
            ResourceManager.SetMenuResource(btnViewCameraMinusISO, GetRInf(8130));
            //법선 방향
            ResourceManager.SetMenuResource(btnViewCameraNormal, GetRInf(8158));
            //엣지 방향
            ResourceManager.SetMenuResource(btnViewCameraEdge, GetRInf(8186));
            //Z축 회전(-)
            ResourceManager.SetMenuResource(btnViewRoateZMinus, GetRInf(8214));
            //X축 회전(+)
            ResourceManager.SetMenuResource(btnViewRoateXPlus, GetRInf(8242));
            //Z축 회전(+)
            ResourceManager.SetMenuResource(btnViewRoateZPlus, GetRInf(8270));
            //Y축 회전(-)
            ResourceManager.SetMenuResource(btnViewRoateYMinus, GetRInf(8298));
            //X축 회전(-)
            ResourceManager.SetMenuResource(btnViewRoateXMinus, GetRInf(8326));
            //Y축 회전(+)
            ResourceManager.SetMenuResource(btnViewRoateYPlus, GetRInf(8354));
            //회전(+)
            ResourceManager.SetMenuResource(btnRotatePlus, GetRInf(8382));
            //회전(-)
            ResourceManager.SetMenuResource(btnRotateMinus, GetRInf(8410));
            //와이어프레임
            ResourceManager.SetMenuResource(btnControlRenderingWire, GetRInf(8438));
            //면모드
            ResourceManager.SetMenuResource(btnControlRenderingFlat, GetRInf(8466));
            //음영 표시
            ResourceManager.SetMenuResource(btnControlRenderingSmooth, GetRInf(8494));
            //엣지만 표시
            ResourceManager.SetMenuResource(btnControlRenderingEdgeOnly, GetRInf(8522));
            //음영표시 + 엣지 표시
            ResourceManager.SetMenuResource(btnControlRenderingEdge, GetRInf(8550));
            //숨은선 표시
            ResourceManager.SetMenuResource(btnControlRenderingHiddenLine, GetRInf(8578));
            //점선 렌더링 사용
            ResourceManager.SetMenuResource(btnControlRenderingDashLine, GetRInf(8606));
            //실루엣 엣지
            ResourceManager.SetMenuResource(ckRenderingSilhouetteEdge, GetRInf(8634));
            //그림자
            ResourceManager.SetMenuResource(ckRenderingShadow, GetRInf(8662));
            //평면 반사
            ResourceManager.SetMenuResource(ckRenderingPlaneReflection, GetRInf(8690));
            //SSAO
            ResourceManager.SetMenuResource(ckRenderingSSAO, GetRInf(8718));
            //조명
            ResourceManager.SetMenuResource(ckRenderingLight, GetRInf(8746));
            //그림자 매핑
            ResourceManager.SetMenuResource(ckRenderingShadowMapping, GetRInf(8774));
            //FXAA
            ResourceManager.SetMenuResource(ckRenderingFXAA, GetRInf(8802));
            //렌더링 옵션
            ResourceManager.SetMenuResource(btnRenderOption, GetRInf(8830));

            ///////////////////////////////////////////////////////////////////////

            try
            {
                // App.GetCurrent3DVIZDesignView() and its RenderMode are read inside the try
                // block. Any exception from getting the view, reading the mode or looking up the
                // string is caught and discarded. In that case the caption keeps its previous text
                // and execution continues with btnViewCreate.
                switch (App.GetCurrent3DVIZDesignView().RenderMode)
                {
                    // Each case reads its caption with the same GetRInf argument used for the
                    // matching rendering button above. For example, WIRE passes 8438, the key
                    // given to btnControlRenderingWire, so the dropdown caption and that button's
                    // text come from the same resource. The cast to BarItem exposes the Caption
                    // property.
                    case RenderModes.WIRE:
                        ((BarItem)btnControlRendering).Caption = ResourceManager.GetResource(GetRInf(8438)); break;
                    // FLAT uses 8466, the key set on btnControlRenderingFlat, so the caption
                    // matches that button.
                    case RenderModes.FLAT:
                        ((BarItem)btnControlRendering).Caption = ResourceManager.GetResource(GetRInf(8466)); break;
                    // SMOOTH uses 8494, the key set on btnControlRenderingSmooth.
                    case RenderModes.SMOOTH:
                        ((BarItem)btnControlRendering).Caption = ResourceManager.GetResource(GetRInf(8494)); break;
                    // Edge maps to 8522, the key assigned to btnControlRenderingEdgeOnly, not the
                    // one assigned to btnControlRenderingEdge.
                    case RenderModes.Edge:
                        ((BarItem)btnControlRendering).Caption = ResourceManager.GetResource(GetRInf(8522)); break;
                    // SmoothShadingEdge maps to 8550, the key assigned to btnControlRenderingEdge.
                    case RenderModes.SmoothShadingEdge:
                        ((BarItem)btnControlRendering).Caption = ResourceManager.GetResource(GetRInf(8550)); break;
                    // HiddenEdge maps to 8578, the key assigned to btnControlRenderingHiddenLine.
                    case RenderModes.HiddenEdge:
                        ((BarItem)btnControlRendering).Caption = ResourceManager.GetResource(GetRInf(8578)); break;

                    // Any render mode without a case here leaves the dropdown caption unchanged,
                    // including a mode that matches none of the six shown. The caption then shows
                    // whatever text it held before this call.
                    default:
                        break;
                }
            }
            catch (Exception ignored) { }


            ///////////////////////////////////////////////////////////////////////
            //뷰 생성
            ResourceManager.SetMenuResource(btnViewCreate, GetRInf(8858));
            //전체 뷰 삭제
            ResourceManager.SetMenuResource(btnViewRemoveAll, GetRInf(8886));

            //View 세팅
            ResourceManager.SetMenuResource(btnViewOption, GetRInf(8914));

            // The three rotation-axis entries are addressed by fixed index, so RotateAxisList must
            // already hold at least three elements. These lines are outside the try block, so a
            // shorter list makes the indexer throw to the caller. In that case btnAlignView is not
            // labelled either. Each Description is set directly to the string returned by
            // GetResource.
            RotateAxisList[0].Description = ResourceManager.GetResource(GetRInf(8942));
            RotateAxisList[1].Description = ResourceManager.GetResource(GetRInf(8960));
            RotateAxisList[2].Description = ResourceManager.GetResource(GetRInf(8978));

            // The align-view button is labelled last, after the axis descriptions. It depends on
            // the three index accesses above completing without an exception.
            ResourceManager.SetMenuResource(btnAlignView, GetRInf(8996));

        }

        /// <summary>
        /// Labels the select page: snap-point buttons, snap check items, object-type filter checks
        /// and the object-snap toggle. Five items are handled differently: the midpoint, line/curve
        /// nearest point, circle quadrant point, on-surface point and axis center buttons. Each of
        /// them is cast to BarItem and gets its Caption, Description and Hint from three separate
        /// GetResource calls with three distinct keys. All other items go through SetMenuResource
        /// with a single key. This method has no try block, so an exception from any lookup ends
        /// the method, and the items after it keep their old text. NoInlining keeps the JIT from
        /// inlining this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPageSelectLanguage()
        {
            /////////////// pageSelect ////////////////
            //점
            ResourceManager.SetMenuResource(btnSelectVertex, GetRInf(9012));
            //선
            ResourceManager.SetMenuResource(btnSelectEdge, GetRInf(9040));
            //원 반경
            ResourceManager.SetMenuResource(btnSelectCircleRadius, GetRInf(9068));
            //원 꼭지점
            ResourceManager.SetMenuResource(btnSelectCircleVertex, GetRInf(9096));
            //중간점
            ((BarItem)btnSelectMidPoint).Caption = ResourceManager.GetResource(GetRInf(9124));
            ((BarItem)btnSelectMidPoint).Description = ResourceManager.GetResource(GetRInf(9152));
            ((BarItem)btnSelectMidPoint).Hint = ResourceManager.GetResource(GetRInf(9180));
            //선/곡선 가장 가까운 점
            ((BarItem)btnSelectLineCurveNearPoint).Caption = ResourceManager.GetResource(GetRInf(9208));
            ((BarItem)btnSelectLineCurveNearPoint).Description = ResourceManager.GetResource(GetRInf(9236));
            ((BarItem)btnSelectLineCurveNearPoint).Hint = ResourceManager.GetResource(GetRInf(9264));
            //원일 경우 사분점
            ((BarItem)btnSelectCircleQuadrantPoint).Caption = ResourceManager.GetResource(GetRInf(9292));
            ((BarItem)btnSelectCircleQuadrantPoint).Description = ResourceManager.GetResource(GetRInf(9306));
            ((BarItem)btnSelectCircleQuadrantPoint).Hint = ResourceManager.GetResource(GetRInf(9320));
            //표면위의 점
            ((BarItem)btnSelectOnSurfacePoint).Caption = ResourceManager.GetResource(GetRInf(9348));
            ((BarItem)btnSelectOnSurfacePoint).Description = ResourceManager.GetResource(GetRInf(9376));
            ((BarItem)btnSelectOnSurfacePoint).Hint = ResourceManager.GetResource(GetRInf(9404));
            //축의 중심점
            ((BarItem)btnSelectAxisCenter).Caption = ResourceManager.GetResource(GetRInf(9432));
            ((BarItem)btnSelectAxisCenter).Description = ResourceManager.GetResource(GetRInf(9460));
            ((BarItem)btnSelectAxisCenter).Hint = ResourceManager.GetResource(GetRInf(9488));
            //끝점
            ResourceManager.SetMenuResource(checkSnapEndPoint, GetRInf(9516));
            //수직점
            ResourceManager.SetMenuResource(checkSnapVerticalPoint, GetRInf(9544));
            //중심점
            ResourceManager.SetMenuResource(checkSnapSquareCenterPoint, GetRInf(9572));

            ////////////// Object Filter /////////////////
            //점 필터
            ResourceManager.SetMenuResource(checkfilterPoint, GetRInf(9656));
            //선 필터
            ResourceManager.SetMenuResource(checkfilterLine, GetRInf(9684));
            //엣지 필터
            ResourceManager.SetMenuResource(checkfilterEdge, GetRInf(9712));
            //면 필터
            ResourceManager.SetMenuResource(checkfilterSurface, GetRInf(9740));
            //솔리드 필터
            ResourceManager.SetMenuResource(checkfilterSolid, GetRInf(9768));
            //축 필터
            ResourceManager.SetMenuResource(checkfilterAxis, GetRInf(9796));
            //교차점
            ResourceManager.SetMenuResource(checkSnapCrossPoint, GetRInf(9824));
            //절대 좌표
            ResourceManager.SetMenuResource(btnSnapAbsolutePoint, GetRInf(9852));
            //기준점
            ResourceManager.SetMenuResource(btnSnapRefPoint, GetRInf(9880));

            /////////////// object snap ///////////////
            //스냅 사용/해제
            ResourceManager.SetMenuResource(btnObjectSnapEnableDisable, GetRInf(9908));
        }


    }
}
