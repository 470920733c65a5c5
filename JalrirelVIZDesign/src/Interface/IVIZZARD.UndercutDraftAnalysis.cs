/*
 * Exposes a static facade over an AxVIZCore3DM viewer control: every public method takes the
 * control as its first argument and forwards to a control member of the same or a similar name.
 * The class itself holds no state between calls; all settings live inside the control. Only two
 * methods do real work: the snap reader splits one delimited string from the control into twelve
 * on/off flags, and the review-group reader turns row text into ReviewVO objects. Colour setters
 * pass System.Drawing.Color through the GetOleColor helper before forwarding, while colour getters
 * return the control's value unchanged. Integer and enum settings are narrowed to uint or ushort
 * on the way in and cast or implicitly widened on the way out.
 */
using System;
using System.Collections.Generic;
using AxVIZCore3DMLib;
using VIZMConnector;  // 뷰어 근접 라이브러리 

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {

        /// <summary>
        /// 마크업 연동 - 스냅기준휙득 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static RMMARKUP_MEASURE_SNAP GetGeoPickSnapData(AxVIZCore3DM ctrl )
        { 
            // The snap object is created before any parsing, so it is still returned when parsing
            // stops early; any flag not reached keeps whatever value the new object starts with.
            RMMARKUP_MEASURE_SNAP snapData = new RMMARKUP_MEASURE_SNAP();
            // The control returns all snap settings as one string, which is cut at DataSplitter, a
            // separator defined elsewhere in this class. The split sits outside the try block, so
            // an exception here is not absorbed by the catch below.
            string[] datas = ctrl.GetGeoPickSnapData().Split(DataSplitter);
            // Any exception while reading parts 0 through 11 lands in the empty catch. For
            // example, if the string yields only 5 parts, datas[5] throws: flags 0 to 4 are set
            // from the data, flags 5 to 11 keep their initial values, and the caller gets no
            // signal.
            try
            {
                 // Each part is compared ordinally and case-sensitively with "O", and only an
                 // exact match turns a flag on. "o", " O" or any other text reads as off. The
                 // ternary gives the same result as the comparison itself.
                 snapData.bPoint = (datas[0].Equals("O")) ? true : false ;
                 // Positions are fixed: part 1 drives the midpoint flag, part 2 the near point on
                 // a line or curve, and so on up to part 11. Reordering these lines changes which
                 // setting each part controls, and any parts beyond index 11 are ignored.
                 snapData.bMidPoint = (datas[1].Equals("O")) ? true : false;
                snapData.bLineCurveNearPoint = (datas[2].Equals("O")) ? true : false;
                snapData.bCircleCenter = (datas[3].Equals("O")) ? true : false;
                snapData.bCircleQuadrantPoint = (datas[4].Equals("O")) ? true : false;
                snapData.bOnSurfacePoint = (datas[5].Equals("O")) ? true : false;
                snapData.bAxisCenter = (datas[6].Equals("O")) ? true : false;
                snapData.bPickEdge = (datas[7].Equals("O")) ? true : false;
                snapData.bPickCircle = (datas[8].Equals("O")) ? true : false;
                snapData.bLineCrossPoint = (datas[9].Equals("O")) ? true : false;
                snapData.bLineProjectionPoint = (datas[10].Equals("O")) ? true : false;
                // Twelfth and last position read. A string with exactly 12 parts fills every flag
                // without reaching the catch.
                snapData.bLineRectangleCenterPos = (datas[11].Equals("O")) ? true : false;
            }
            catch (Exception ex)
            { }

            // Reached after a successful read and after a swallowed parse failure alike, so a
            // partly filled object is indistinguishable from a complete one.
            return snapData;
        }

        #region 검토대비 

        /// <summary>
        /// 検討グループ情報を返します
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<ReviewVO> ReviewGroupGet(AxVIZCore3DM ctrl)
        {
            // The raw review-group text from the control is broken into rows by GetRowData, a
            // helper defined elsewhere in this class; each row is then parsed on its own.
            string[] rows = IVIZZARD.GetRowData(ctrl.ReviewGroupGet());
            List<ReviewVO> reviewGroupList = new List<ReviewVO>();
            // tot caches the row count once; this is safe because the array is not changed inside
            // the loop.
            for (int index = 0, tot = rows.Length ; index < tot ; index++)
            {
                // Null or empty rows are skipped, such as an empty string left by a trailing
                // separator. So three rows, one of them empty, give two ReviewVO items. With no
                // usable rows the method returns an empty list rather than null.
                if (!string.IsNullOrEmpty(rows[index]))
                {
                    // Each ReviewVO parses its own row text in its constructor, and the list keeps
                    // the row order given by the control.
                    reviewGroupList.Add(new ReviewVO(rows[index]));
                }
            }
            return reviewGroupList;
        }
        /// <summary>
        /// 検討グループを１つ追加します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ReviewGroupAdd(AxVIZCore3DM ctrl, string strTitle)
        {
            // The int from the control is passed back unchanged. The other review-group wrappers
            // here take an int nReviewID, and nothing in this layer checks that an id came from
            // this call.
            return  ctrl.ReviewGroupAdd(strTitle);
        }
        /// <summary>
        /// 指定検討GroupにVi3DToolBOXに現れる選別形状を追加します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReviewGroupUpdate( AxVIZCore3DM ctrl, int nReviewID)
        {
            // Only the id is forwarded; which shapes go into the group is decided by the control's
            // current state, not by anything passed here.
            ctrl.ReviewGroupUpdate(nReviewID);
        }
        /// <summary>
        /// 指定検討Groupを表示します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReviewGroupShow(AxVIZCore3DM ctrl, int nReviewID, bool bShow)
        {
            // One bool both shows and hides the group, passed as is.
            ctrl.ReviewGroupShow(nReviewID, bShow);
        }
        /// <summary>
        /// 検討Groupを選択します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReviewGroupSelect(AxVIZCore3DM ctrl,int nReviewID)
        {
            ctrl.ReviewGroupSelect(nReviewID);
        }
        /// <summary>
        /// 指定検討Groupを逆に選択します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReviewGroupInvert(AxVIZCore3DM ctrl,int nReviewID)
        {
            // Select and Invert take the same kind of id as Update and Show, and no id check is
            // made before forwarding.
            ctrl.ReviewGroupInvert(nReviewID);
        }

        /// <summary>
        /// 指定軸方向の投影形状点を追加します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoProjectedArea(AxVIZCore3DM ctrl, GeoProjectedAreaAxis axisIDx)
        {
            // The GeoProjectedAreaAxis value is cast to its underlying int, so the control
            // receives the enum's number. Changing the enum's member values changes what the
            // control is sent.
            ctrl.AddGeoProjectedArea((int)axisIDx);
        }

        /// <summary>
        /// 選択したフェイスに直角な方向で投影形状点を追加します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddGeoProjectedAreaByPickSurface(AxVIZCore3DM ctrl)
        {
            // No direction argument is passed here, unlike the axis variant above. The direction
            // comes from the face picked in the control.
            ctrl.AddGeoProjectedAreaByPickSurface();
        }

        #endregion

        #region DraftAnalysis

        /// <summary>
        /// アンダーカット表示モードを切り替えます
        /// </summary>
        /// <param name="bUndercutMode"> true:アンダーカット表示 false:解除 </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetUndercutViewMode(AxVIZCore3DM ctrl, bool bUndercutMode)
        {
            // A single bool both enters and leaves undercut display mode.
            ctrl.SetUndercutViewMode(bUndercutMode);
        }
        /// <summary>
        /// アンダーカット解析結果を表示する
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BuildUndercutMeshWithCurrentSetting(AxVIZCore3DM ctrl)
        {
            // Takes no settings, so the build uses whatever the control holds at that moment, such
            // as values set through the undercut setters in this region. This wrapper enforces no
            // call order.
            ctrl.BuildUndercutMeshWithCurrentSetting();
        }
        /// <summary>
        /// ATV設定値色[INDEX]を設定する
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetUndercutDisplayColor(AxVIZCore3DM ctrl, int index, System.Drawing.Color color)
        {
            // The colour is converted by GetOleColor before forwarding. The index is passed
            // unchecked, so its valid range is whatever the control accepts.
            ctrl.SetUndercutDisplayColor(index, IVIZZARD.GetOleColor(color));
        }

        /// <summary>
        /// ATV設定値色[INDEX]を返す
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Color GetUndercurDisplayColor(AxVIZCore3DM ctrl, int index)
        {
            // Returns the control's Color directly with no reverse conversion, so the get and set
            // paths are not symmetric in this layer. The inner call keeps the control's own
            // "Undercur" spelling.
            return ctrl.GetUndercurDisplayColor(index);
        }

        /// <summary>
        /// アンダーカット解析結果のサイドの許容角度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetUndercutSideTolAngle(AxVIZCore3DM ctrl, float fTolAngle)
        {
            // The float goes through unchanged; there is no clamping or unit conversion in this
            // layer.
            ctrl.SetUndercutSideTolAngle( fTolAngle);
        }

        /// <summary>
        /// アンダーカット解析結果のサイドの許容角度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static float GetUndercurSideTolAngle(AxVIZCore3DM ctrl)
        {
            // This getter is spelled "Undercur" while its setter is spelled "Undercut". Each
            // wrapper mirrors the spelling of the control member it calls.
            return  ctrl.GetUndercurSideTolAngle();
        }

        /// <summary>
        /// アンダーカット解析結果の基準軸
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetUndercutAxisDirection(AxVIZCore3DM ctrl, int axisIndex)
        {
            // Takes a raw int axis index, unlike AddGeoProjectedArea, which takes an enum; there
            // is no range check here.
            ctrl.SetUndercutAxisDirection(axisIndex);
        }

        /// <summary>
        /// アンダーカット解析結果の基準軸
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetUndercutAxisDirection(AxVIZCore3DM ctrl)
        {
            // The axis index is returned as the control reports it.
            return  ctrl.GetUndercutAxisDirection();

        }

        /// <summary>
        /// NoInlining, used on every wrapper in this file, tells the JIT to keep the method as its
        /// own call instead of merging its body into callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowUndercutPlane(AxVIZCore3DM ctrl, bool bShow)
        {
            // Toggles the undercut plane; its current state can be read back through
            // IsShowUndercutPlane below.
            ctrl.ShowUndercutPlane(bShow);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsShowUndercutPlane(AxVIZCore3DM ctrl)
        {
            return  ctrl.IsShowUndercutPlane();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetOnlyVisibleNodeUndercut(AxVIZCore3DM ctrl, bool bEnable)
        {
            // Forwards the flag that limits undercut work to visible nodes; it can be read back
            // through IsOnlyVisibleNodeUndercut.
            ctrl.SetOnlyVisibleNodeUndercut(bEnable);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsOnlyVisibleNodeUndercut(AxVIZCore3DM ctrl)
        {
            return  ctrl.IsOnlyVisibleNodeUndercut();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDraftAnalysisViewMode(AxVIZCore3DM ctrl, bool bDraftAnalysisMode)
        {
            // Draft analysis has its own mode switch, separate from undercut mode. Whether both
            // can be active together is left to the control.
            ctrl.SetDraftAnalysisViewMode(bDraftAnalysisMode);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDraftAnalysisDisplayColor(AxVIZCore3DM ctrl, int index, System.Drawing.Color color)
        {
            // Follows the same conversion path as the undercut colour: GetOleColor on the way in,
            // with an unchecked index.
            ctrl.SetDraftAnalysisDisplayColor(index, IVIZZARD.GetOleColor(color));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Color GetDraftAnalysisDisplayColor(AxVIZCore3DM ctrl, int index)
        {
            // Like the undercut colour getter, this returns the control's value without converting
            // it back.
            return  ctrl.GetDraftAnalysisDisplayColor(index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDraftAnalysisSideTolAngle(AxVIZCore3DM ctrl, int index, float fTolAngle)
        {
            // Unlike the single undercut tolerance, the draft tolerance takes an index, so each
            // index carries its own angle.
            ctrl.SetDraftAnalysisSideTolAngle(index, fTolAngle);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static float GetDraftAnalysisSideTolAngle(AxVIZCore3DM ctrl, int index)
        {
            // Reads the angle for one index; the index is passed unchecked.
            return  ctrl.GetDraftAnalysisSideTolAngle(index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDraftAnalysisAxisDirection(AxVIZCore3DM ctrl, int axisIndex)
        {
            // Sets the draft-analysis axis as a raw int, independent of the undercut axis set
            // above.
            ctrl.SetDraftAnalysisAxisDirection(axisIndex);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetDraftAnalysisAxisDirection(AxVIZCore3DM ctrl)
        {
            return  ctrl.GetDraftAnalysisAxisDirection();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowDraftAnalysisPlane(AxVIZCore3DM ctrl, bool bShow)
        {
            // Toggles the draft-analysis plane; it can be read back through
            // IsShowDraftAnalysisPlane.
            ctrl.ShowDraftAnalysisPlane(bShow);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsShowDraftAnalysisPlane(AxVIZCore3DM ctrl)
        {
            return ctrl.IsShowDraftAnalysisPlane();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFileCompareViewMode(AxVIZCore3DM ctrl, bool bFileCompareViewMode)
        {
             // File-compare mode is switched on and off by one bool, like the undercut and draft
             // modes.
             ctrl.SetFileCompareViewMode(bFileCompareViewMode);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadCompareFile(AxVIZCore3DM ctrl, string szFileName)
        {
            // The path is forwarded as given, with no existence check or normalisation in this
            // layer.
            ctrl.LoadCompareFile(szFileName);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Color GetFileCompareDisplayColor(AxVIZCore3DM ctrl, int index)
        {
            // Colour getter with no reverse conversion, matching the other display-colour getters.
            return  ctrl.GetFileCompareDisplayColor(index);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetFileCompareDisplayColor(AxVIZCore3DM ctrl, int index, System.Drawing.Color color)
        {
             // Converts through GetOleColor, like the undercut and draft colour setters.
             ctrl.SetFileCompareDisplayColor(index, IVIZZARD.GetOleColor(color));
        }

        #endregion

        #region 기타 

        /// <summary>
        /// UIから選択したグループIDのプレビューイメージを返します。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCurrentSelectGroupPreviewImage(AxVIZCore3DM ctrl, int reviewID, int width, int height)
        {
            // Width and height are forwarded, and a fixed fourth argument of 100 is always sent,
            // so callers cannot vary it. The string result comes straight from the control.
            return ctrl.GetCurrentSelectGroupPreviewImage(reviewID, width, height, 100);
        }

        /// <summary>
        /// アンドゥリドゥーの最大設定容量を設定する関数
        /// </summary>
        /// <param name="nMBSize"> MB単位 </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetUndoredoMaxBuffSize(AxVIZCore3DM ctrl, int nMBSize)
        {
            // The int is cast to uint; in C#'s default unchecked context a negative value wraps,
            // so -1 becomes 4294967295. Meaningful input here is a megabyte count of zero or more.
            ctrl.SetUndoredoMaxBuffSize( (uint) nMBSize);
        }


        /// <summary>
        /// マウスプリセレクション機能をON/OFF設定する関数
        /// </summary>
        /// <param name="bEnable"> マウスプリセレクション機能の使用 </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetMouserPreSelection( AxVIZCore3DM ctrl, bool bEnable)
        {
            // The wrapper keeps the control's own "Mouser" spelling for this member.
            ctrl.SetMouserPreSelection(bEnable);
        }


        /// <summary>
        /// 範囲選択時にポインタがおかれた要素をリアルタイムでハイライト表示するのをＯＮ/ＯＦＦ設定する関数
        /// </summary>
        /// <param name="bEnable"> 機能ON/OFF </param>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetMouseRealtimeSelection(AxVIZCore3DM ctrl, bool bEnable)
        {
            // Forwards the real-time highlight flag unchanged.
            ctrl.SetMouseRealtimeSelection(bEnable);
        }

        /// <summary>
        /// 座標軸でノードを初期のfile名に分解して保存する
        /// </summary>
        /// <param name="bUse"> 機能ON/OFF </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetSelectNodeHandleDisassembleByAxis(AxVIZCore3DM ctrl, bool bUse)
        {
            // Sets the axis-based split option, which can be read back through
            // GetSelectNodeHandleDisassembleByAxis.
            ctrl.SetSelectNodeHandleDisassembleByAxis(bUse);
        }

        /// <summary>
        /// マップファイルで座標軸でノードを初期ファイル名で分解して保存する
        /// </summary>
        /// <returns> 機能ON/OFF </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetSelectNodeHandleDisassembleByAxis(AxVIZCore3DM ctrl)
        {
            return  ctrl.GetSelectNodeHandleDisassembleByAxis();
        }


        /// <summary>
        /// 球でノードを初期のファイル名に分解して保存します
        /// </summary>
        /// <param name="bUse"> true:実行 false:中止 </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetSelectNodeHandleDisassembleBySphere(AxVIZCore3DM ctrl, bool bUse)
        {
            // Sets the sphere-based split option, which has its own getter below, separate from
            // the axis option.
            ctrl.SetSelectNodeHandleDisassembleBySphere( bUse);
        }


        /// <summary>
        /// マップファイルで球のノードを初期のファイル名に分解して保存する場合に活性化の有無を返します
        /// </summary>
        /// <returns> ノードを分解して保存する機能の活性化 </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetSelectNodeHandleDisassembleBySphere(AxVIZCore3DM ctrl)
        {
            return  ctrl.GetSelectNodeHandleDisassembleBySphere();
        }


        /// <summary>
        /// 座標軸でノードを初期ファイル名で分解して保存するとき選択情報を保存するメモリーを削除する
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ResetSelectNodeHandleDisassembleSelectionInfo(AxVIZCore3DM ctrl)
        {
            // Takes no arguments and clears the stored selection information inside the control.
            ctrl.ResetSelectNodeHandleDisassembleSelectionInfo();
        }


        /// <summary>
        /// 実現視点から製作者が設定した視点に移す関数
        /// </summary>
        /// <param name="bAni"> アニメーションを見せて視点を移動するかどうか。
        /// 離れている視点に移す場合は、この情報と関係なくアニメーションを見せる。 </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ViewNearPlan(AxVIZCore3DM ctrl, bool bAni)
        {
             // bAni is forwarded as is. The exception described in the doc comment, where distant
             // jumps animate regardless, is handled inside the control.
             ctrl.ViewNearPlan(bAni);
        }


        /// <summary>
        /// 範囲選択機能使用時に、範囲選択した対象のイメージキャプチャをして返す機能の使用可否を設定する関数
        /// </summary>
        /// <param name="bUse"> 機能ＯＮ/ＯＦＦ </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void  SetBoxSelectionWithImageCapture(AxVIZCore3DM ctrl, bool bUse)
        {
            // Forwards the image-capture flag for box selection unchanged.
            ctrl.SetBoxSelectionWithImageCapture(bUse);
        }


        /// <summary>
        /// 測定Unit文字列使用するかどうか設定する
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetHideMeasureUnitString(AxVIZCore3DM ctrl, bool bUse)
        {
             // bUse is forwarded unchanged to a member named for hiding, so the effect of true is
             // whatever the control assigns to it.
             ctrl.SetHideMeasureUnitString(bUse);
        }

        /// <summary>
        /// 測定Unit文字列を使用するか返却する
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetHideMeasureUnitString(AxVIZCore3DM ctrl)
        {
            return  ctrl.GetHideMeasureUnitString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionHealing(AxVIZCore3DM ctrl, bool bUse)
        {
            // The wrapper is named Healing but calls the control's SetLoadOptionHeaing, spelled as
            // the control declares it, while the getter below uses GetLoadOptionHealing.
            ctrl.SetLoadOptionHeaing( bUse);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionHealing(AxVIZCore3DM ctrl)
        {
            return  ctrl.GetLoadOptionHealing();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionFreeSurface(AxVIZCore3DM ctrl, bool bUse)
        {
            // Each load option in this region is a plain set/get pair with no validation or
            // caching in this layer.
            ctrl.SetLoadOptionFreeSurface(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionFreeSurface(AxVIZCore3DM ctrl)
        {
            return  ctrl.GetLoadOptionFreeSurface();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionPS(AxVIZCore3DM ctrl, bool bUse)
        {
            // Forwards to the control's UsePS rather than a member named SetLoadOption, so
            // searching the control for the wrapper's name will not find it.
            ctrl.UsePS(bUse); 
        }
         
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionFreeCurve(AxVIZCore3DM ctrl, bool bUse)
        {
             // Free curves use the same bool pair pattern as free surfaces and free points.
             ctrl.SetLoadOptionFreeCurve(bUse);  
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionFreeCurve(AxVIZCore3DM ctrl)
        {
            return  ctrl.GetLoadOptionFreeCurve();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionFreePoint(AxVIZCore3DM ctrl, bool bUse)
        {
             ctrl.SetLoadOptionFreePoint(bUse); 
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionFreePoint(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionFreePoint();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionReadVisibleLayerOnly(AxVIZCore3DM ctrl, bool bUse)
        {
             // Forwards the visible-layer-only flag; it can be read back through
             // GetLoadOptionReadVisibleLayerOnly.
             ctrl.SetLoadOptionReadVisibleLayerOnly( bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionReadVisibleLayerOnly(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionReadVisibleLayerOnly();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionReadingMode(AxVIZCore3DM ctrl, ReadingMode_Hoops mode)
        {
             // The ReadingMode_Hoops value is cast to ushort before forwarding. An enum value
             // above 65535 or below zero would wrap.
             ctrl.SetLoadOptionReadingMode( (ushort)mode );
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ReadingMode_Hoops GetLoadOptionReadingMode(AxVIZCore3DM ctrl)
        {
            // The control's number is cast back to the enum without validation, so a number with
            // no named member still produces an enum value.
            return (ReadingMode_Hoops)ctrl.GetLoadOptionReadingMode();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionTessMeshQuality(AxVIZCore3DM ctrl, FacetLevel_Hoops level)
        {
             // FacetLevel_Hoops is narrowed to ushort the same way as the reading mode.
             ctrl.SetLoadOptionTessMeshQuality( (ushort) level);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static FacetLevel_Hoops GetLoadOptionTessMeshQuality(AxVIZCore3DM ctrl)
        {
            // Cast back to FacetLevel_Hoops with no check that the value is defined.
            return (FacetLevel_Hoops)ctrl.GetLoadOptionTessMeshQuality();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionChordLimit(AxVIZCore3DM ctrl, ChordLimit_Hoops limit)
        {
             // ChordLimit_Hoops is narrowed to ushort like the other enum-based options.
             ctrl.SetLoadOptionChordLimit( (ushort)limit );
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ChordLimit_Hoops GetLoadOptionChordLimit(AxVIZCore3DM ctrl)
        {
            // Cast back to ChordLimit_Hoops without validation.
            return (ChordLimit_Hoops) ctrl.GetLoadOptionChordLimit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionChordHeightRatio(AxVIZCore3DM ctrl, int tol)
        {
            // The int is narrowed to ushort unchecked: 70000 becomes 4464 (70000 minus 65536), and
            // -1 becomes 65535.
            ctrl.SetLoadOptionChordHeightRatio( (ushort) tol);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int  GetLoadOptionChordHeightRatio(AxVIZCore3DM ctrl)
        {
            // The control's value is returned as int with no explicit cast, so it converts
            // implicitly.
            return ctrl.GetLoadOptionChordHeightRatio();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionMaximumChordHeight(AxVIZCore3DM ctrl, float tol)
        {
             // The float is passed unchanged, unlike the chord-height ratio and angle tolerance,
             // which are narrowed to ushort.
             ctrl.SetLoadOptionMaximumChordHeight( tol );
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static float GetLoadOptionMaximumChordHeight(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionMaximumChordHeight();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionAngleTolerance(AxVIZCore3DM ctrl, int tol)
        {
             // The same ushort narrowing as the chord-height ratio applies: for example, -5
             // becomes 65531.
             ctrl.SetLoadOptionAngleTolerance( (ushort)tol );
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetLoadOptionAngleTolerance(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionAngleTolerance();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionSolids(AxVIZCore3DM ctrl, bool bUse)
        {
             // Solids, surfaces, wireframes, attributes, construction and reference entities, and
             // the active filter each use a set/get pair that forwards a bool unchanged.
             ctrl.SetLoadOptionSolids(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionSolids(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionSolids();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionSurfaces(AxVIZCore3DM ctrl, bool bUse)
        {
             ctrl.SetLoadOptionSurfaces(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionSurfaces(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionSurfaces();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionWireframes(AxVIZCore3DM ctrl, bool bUse)
        {
             ctrl.SetLoadOptionWireframes(bUse);
        }
         
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionWireframes(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionWireframes();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionAttributes(AxVIZCore3DM ctrl, bool bUse)
        {
             ctrl.SetLoadOptionAttributes(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionAttributes(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionAttributes();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionConstructionAndReferences(AxVIZCore3DM ctrl, bool bUse)
        {
             ctrl.SetLoadOptionConstructionAndReferences(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionConstructionAndReferences(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionConstructionAndReferences();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionActiveFilter(AxVIZCore3DM ctrl, bool bUse)
        {
             // Forwards the active-filter flag; it can be read back through
             // GetLoadOptionActiveFilter.
             ctrl.SetLoadOptionActiveFilter(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionActiveFilter(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionActiveFilter();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionNumberOfPrcess(AxVIZCore3DM ctrl, int processNum)
        {
             // The process count is narrowed to ushort, so 0 passes as 0 and a negative count
             // wraps to a large value. "Prcess" matches the control's own spelling.
             ctrl.SetLoadOptionNumberOfPrcess((ushort)processNum);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetLoadOptionNumberOfPrcess(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionNumberOfPrcess();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetLoadOptionConvertNURBS(AxVIZCore3DM ctrl, bool bUse)
        {
             // Forwards the NURBS conversion flag as given; it can be read back through
             // GetLoadOptionConvertNURBS.
             ctrl.SetLoadOptionConvertNURBS(bUse);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetLoadOptionConvertNURBS(AxVIZCore3DM ctrl)
        {
            return ctrl.GetLoadOptionConvertNURBS();
        }
        #endregion
    }

}
