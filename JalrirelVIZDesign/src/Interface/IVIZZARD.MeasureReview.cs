/*
 * Static helpers that drive an AxVIZCore3DM control for surface roughness and tolerancing symbols,
 * measurement tools and units, markups, comments, folders and saved views. Each method takes the
 * control as its first argument and keeps no state of its own, so every setting lives in the
 * control. Going in, the helpers turn .NET values into the control's argument types: bools become
 * 0 or 1, IDs are cast to ushort or uint, enums become ushort, Colors go through GetOleColor, and
 * lists become delimited strings. Coming back, string results are split by GetRowData and parsed
 * into ReviewVO, ReviewComment or style objects.
 */
using AxVIZCore2DMLib;
using AxVIZCore3DMLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// ROUGHNESS SYMBOL FOR ISO 1302-2002(E)
        ///------------------------------------------
        ///EX) Ra 0.8
        /// value1 = 0.8, allowance = Ra
        /// bUseArrow = true if use arrow(above), false if it is on the under
        /// </summary>
        #region adding - surface roughness
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="title"></param>
        /// <param name="bUseArrow"></param>
        /// <param name="nSurfaceType"></param>
        /// <param name="allowance"></param>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <param name="nMiscellaneous"></param>
        /// <param name="waviness1"></param>
        /// <param name="waviness2"></param>
        /// <param name="laySymbol"></param>
        /// <param name="cutoff"></param>
        /// <param name="spacing"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSurfaceRoughness(AxVIZCore3DM ctrl, string title, bool bUseArrow, int nSurfaceType, string allowance, string value1, string value2, int nMiscellaneous, string waviness1, string waviness2, string laySymbol, string cutoff, string spacing)
        {
            // The bool is sent as a ushort flag, 1 for true and 0 for false. nSurfaceType and
            // nMiscellaneous are cast to ushort with no range check, so in an unchecked context a
            // value such as 65536 wraps to 0 and -1 becomes 65535. The string parts go to the
            // control exactly as given.
            ctrl.AddSurfaceRoughness(title, (ushort)(bUseArrow ? 1 : 0), (ushort)nSurfaceType, allowance, value1, value2, (ushort)nMiscellaneous, waviness1, waviness2, laySymbol, cutoff, spacing);
        }

        /// <summary>
        /// Reads one roughness item back from the control, so the values set by AddSurfaceRoughness
        /// or SetReviewItemRoughness can be edited and sent again through SetReviewItemRoughness.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VIZMConnector.SCRMCAD3D_REVIEW_ROUGHNESS_STYLE GetReviewItemRoughness(AxVIZCore3DM ctrl, int ID)
        {
            // Starts as string.Empty. It is only read after the control call has succeeded, so
            // this value is never parsed.
            string returnStr = string.Empty;
            SCRMCAD3D_REVIEW_ROUGHNESS_STYLE style;
            try
            {
                // The ID is narrowed to ushort here. An item whose ID is above 65535 is looked up
                // under the wrapped value, for example 65537 becomes 1.
                returnStr = ctrl.GetSurfaceRoughness((ushort)ID);
            }
            catch (Exception exc)
            {
                // If the control throws, the caller gets a default-constructed style instead of an
                // exception. The caller cannot tell this apart from an item whose fields are all
                // defaults.
                return new SCRMCAD3D_REVIEW_ROUGHNESS_STYLE();
            }
            // Parsing the control's reply is left to the style's string constructor. Any exception
            // raised while parsing is outside the try block, so it reaches the caller.
            style = new SCRMCAD3D_REVIEW_ROUGHNESS_STYLE(returnStr);
            return style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewItemRoughness(AxVIZCore3DM ctrl, int ID, bool bUseArrow, int nSurfaceType, string allowance, string value1, string value2, int nMiscellaneous, string waviness1, string waviness2, string laySymbol, string cutoff, string spacing)
        {
            // Uses the same argument conversions as AddSurfaceRoughness, but the item is found by
            // ID (cast to ushort) instead of being created with a title.
            ctrl.SetSurfaceRoughness((ushort)ID, (ushort)(bUseArrow ? 1 : 0), (ushort)nSurfaceType, allowance, value1, value2, (ushort)nMiscellaneous, waviness1, waviness2, laySymbol, cutoff, spacing);
        }
        #endregion

        #region adding - surface tolerancing
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="szTitle"></param>
        /// <param name="fFontScale"></param>
        /// <param name="fNormal_X"></param>
        /// <param name="fNormal_Y"></param>
        /// <param name="fNormal_Z"></param>
        /// <param name="szTopDescription"></param>
        /// <param name="szBottomDescription"></param>
        /// <param name="nRepCnt"></param>
        /// <param name="szGeomSymbol"></param>
        /// <param name="szGeomDescription"></param>
        /// <param name="szRepOne"></param>
        /// <param name="szRepTwo"></param>
        /// <param name="szRepThree"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSurfaceTolerancing(AxVIZCore3DM ctrl, string szTitle, float fFontScale, float fNormal_X, float fNormal_Y, float fNormal_Z, string szTopDescription, string szBottomDescription, int nRepCnt, List<string> szGeomSymbol, List<string> szGeomDescription, List<string> szRepOne, List<string> szRepTwo, List<string> szRepThree)
        {
            // Each of the five lists is flattened into one string, joined with DataSplitter's
            // string form. An empty list becomes an empty string, and a null list throws
            // ArgumentNullException before the control is called. The lists should have matching
            // lengths, since the control receives them as parallel columns together with nRepCnt.
            // nRepCnt is not checked against the list counts.
            ctrl.AddSurfaceTolerancing(szTitle, fFontScale, fNormal_X, fNormal_Y, fNormal_Z, szTopDescription, szBottomDescription, (ushort)nRepCnt, string.Join(DataSplitter.ToString(), szGeomSymbol), string.Join(DataSplitter.ToString(), szGeomDescription), string.Join(DataSplitter.ToString(), szRepOne), string.Join(DataSplitter.ToString(), szRepTwo), string.Join(DataSplitter.ToString(), szRepThree));
        }

        /// <summary>
        /// The read-back counterpart of AddSurfaceTolerancing and SetSurfaceTolerancing. It handles
        /// failure the same way as GetReviewItemRoughness.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VIZMConnector.SCRMCAD3D_REVIEW_TOLERANCING_STYLE GetSurfaceTolerancing(AxVIZCore3DM ctrl, int ID)
        {
            string returnStr = string.Empty;
            SCRMCAD3D_REVIEW_TOLERANCING_STYLE style;
            try
            {
                // The ID is cast to ushort, so IDs above 65535 wrap.
                returnStr = ctrl.GetSurfaceTolerancing((ushort)ID);
            }
            catch (Exception exc)
            {
                // A failed control call produces an empty style, not an exception.
                return new SCRMCAD3D_REVIEW_TOLERANCING_STYLE();
            }
            // The returned string is parsed outside the try block, so a parse failure reaches the
            // caller.
            style = new SCRMCAD3D_REVIEW_TOLERANCING_STYLE(returnStr);

            return style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSurfaceTolerancing(AxVIZCore3DM ctrl, int ID, float fFontScale, float fNormal_X, float fNormal_Y, float fNormal_Z, string szTopDescription, string szBottomDescription, int nRepCnt, List<string> szGeomSymbol, List<string> szGeomDescription, List<string> szRepOne, List<string> szRepTwo, List<string> szRepThree)
        {
            // Builds the strings exactly as AddSurfaceTolerancing does, so the joined columns line
            // up the same way for an existing item ID.
            ctrl.SetSurfaceTolerancing((ushort)ID, fFontScale, fNormal_X, fNormal_Y, fNormal_Z, szTopDescription, szBottomDescription, (ushort)nRepCnt, string.Join(DataSplitter.ToString(), szGeomSymbol), string.Join(DataSplitter.ToString(), szGeomDescription), string.Join(DataSplitter.ToString(), szRepOne), string.Join(DataSplitter.ToString(), szRepTwo), string.Join(DataSplitter.ToString(), szRepThree));

        }
        #endregion

        #region Measure Tool
        /// <summary>
        /// Like the other parameterless methods in this region, this forwards straight to one
        /// control method. It adds no arguments, return value or error handling, so any exception
        /// from the control reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPosistionMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.MeasurePosition();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.MeasureDistance();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAngleMeaure(AxVIZCore3DM ctrl)
        {
            ctrl.MeasureAngle();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddPosLengthRadiusMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddPosLengthRadiusMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoDistanceXAxisMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoDistanceXAxisMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoDistanceYAxisMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoDistanceYAxisMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoDistanceZAxisMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoDistanceZAxisMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoAngleMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoAngleMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoDistanceCustomAxisMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoDistanceCustomAxisMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoLinkedDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoLinkedDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoParallelPlaneDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoParallelPlaneDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoPartMinDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoPartMinDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoLinkedAreaMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoLinkedAreaMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoOnePointFixedLinkedDistanceMeasure(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoOnePointFixedLinkedDistanceMeasure();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UseMeasureTextPrefix(AxVIZCore3DM ctrl, bool bUse)
        {
            // True is sent as 1 and false as 0. IsUseMeasureTextPrefix reads the flag back.
            ctrl.UseMeasureTextPrefix((ushort)(bUse ? 1 : 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUseMeasureTextPrefix(AxVIZCore3DM ctrl)
        {
            // Only a reply of exactly 1 counts as true. Any other value, such as 0 or 2, returns
            // false.
            if (ctrl.IsUseMeasureTextPrefix() == 1) return true;
            else
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasureDisplayUnit(AxVIZCore3DM ctrl, Length_UNIT REVIEW_UNIT)
        {
            // Sends the enum's numeric value as a ushort. GetMeasureDisplayUnit casts the reply
            // back to the same enum.
            ctrl.SetMeasureDisplayUnit((ushort)REVIEW_UNIT);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Length_UNIT GetMeasureDisplayUnit(AxVIZCore3DM ctrl)
        {
            // An enum cast in C# does not validate its value. A number the control returns that
            // matches no Length_UNIT member still comes back as that number.
            return (Length_UNIT)ctrl.GetMeasureDisplayUnit();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasureSrcUnit(AxVIZCore3DM ctrl, Length_UNIT REVIEW_UNIT)
        {
            // The source unit is set separately from the display unit. The two conversions match:
            // enum to ushort here, and ushort back to enum in GetMeasureSrcUnit.
            ctrl.SetMeasureSrcUnit((ushort)REVIEW_UNIT);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Length_UNIT GetMeasureSrcUnit(AxVIZCore3DM ctrl)
        {
            return (Length_UNIT)ctrl.GetMeasureSrcUnit();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasureMassDisplayUnit(AxVIZCore3DM ctrl, MASS_UNIT REVIEW_UNIT)
        {
            // Mass units use their own MASS_UNIT enum and their own control setting, separate from
            // the length units above.
            ctrl.SetMeasureMassDisplayUnit((ushort)REVIEW_UNIT);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MASS_UNIT GetMeasureMassDisplayUnit(AxVIZCore3DM ctrl)
        {
            // Like the length getters, this does not check that the returned number is a defined
            // MASS_UNIT member.
            return (MASS_UNIT)ctrl.GetMeasureMassDisplayUnit();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UseMeasureTextDXDYDZ(AxVIZCore3DM ctrl, bool bUse)
        {
            // Uses the same 0/1 flag conversion as UseMeasureTextPrefix. No getter for this
            // setting is provided here.
            ctrl.UseMeasureTextDXDYDZ((ushort)(bUse ? 1 : 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowLinkedDistanceAccValue(AxVIZCore3DM ctrl, bool bUse)
        {
            ctrl.ShowLinkedDistanceAccValue((ushort)(bUse ? 1 : 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddBoundBoxMeasure(AxVIZCore3DM ctrl, bool bIsOBB, bool bUseRefSurface)
        {
            // Unlike most toggles in this file, the two bools are passed through unchanged instead
            // of being converted to 0/1 flags.
            ctrl.AddBoundBoxMeasure(bIsOBB, bUseRefSurface);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoGradientXAxisAngle(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoGradientXAxisAngle();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoGradientYAxisAngle(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoGradientYAxisAngle();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddGeoGradientZAxisAngle(AxVIZCore3DM ctrl)
        {
            ctrl.AddGeoGradientZAxisAngle();
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MeasureItemReject(AxVIZCore3DM ctrl)
        {
            ctrl.MeasureItemReject();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsMeasureRepeatMode(AxVIZCore3DM ctrl)
        {
            // As with IsUseMeasureTextPrefix, only a reply of exactly 1 maps to true.
            if (ctrl.IsMeasureRepeatMode() == 1) return true;
            else
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasureRepeatMode(AxVIZCore3DM ctrl, bool bRepeat)
        {
            // Stores the repeat flag as 1 or 0. IsMeasureRepeatMode reads the same flag back.
            ctrl.SetMeasureRepeatMode((ushort)(bRepeat ? 1 : 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddMeasurement(AxVIZCore3DM ctrl, bool nEnable)
        {
            // The bool is sent as a 0/1 flag, even though the parameter's name suggests an
            // integer.
            ctrl.AddMeasurement((ushort)(nEnable ? 1 : 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllMeasurement(AxVIZCore3DM ctrl)
        {
            ctrl.DeleteAllMeasurement();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteReview(AxVIZCore3DM ctrl, int nID)
        {
            // The ID is cast to uint here, while roughness and tolerancing calls cast to ushort. A
            // negative nID wraps, so -1 becomes 4294967295.
            ctrl.DeleteReview((uint)nID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasurementBackColor(AxVIZCore3DM ctrl, Color nColor)
        {
            // The Color is converted by GetOleColor before it reaches the control. The back and
            // font colour setters share this conversion.
            ctrl.SetMeasurementBackColor(GetOleColor(nColor));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasurementFontColor(AxVIZCore3DM ctrl, Color nColor)
        {
            ctrl.SetMeasurementFontColor(GetOleColor(nColor));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasurementFontSize(AxVIZCore3DM ctrl, int nSize)
        {
            // 10 is the fallback. Any size not listed below, such as 13 or 30, is sent to the
            // control as 10.
            int Size = 10;
            // Maps the sizes in the list below to the control's scale, with each step adding 2.
            // For example, 8 becomes 10, 12 becomes 18 and 28 becomes 34. Only these exact values
            // match, and there is no rounding to the nearest entry.
            if (nSize == 8)
            {
                Size = 10;
            }
            else if (nSize == 9)
            {
                Size = 12;
            }
            else if (nSize == 10)
            {
                Size = 14;
            }
            else if (nSize == 11)
            {
                Size = 16;

            }
            else if (nSize == 12)
            {
                Size = 18;
            }
            else if (nSize == 14)
            {
                Size = 20;
            }
            else if (nSize == 16)
            {
                Size = 22;
            }
            else if (nSize == 18)
            {
                Size = 24;
            }
            else if (nSize == 20)
            {
                Size = 26;
            }
            else if (nSize == 22)
            {
                Size = 28;
            }
            else if (nSize == 24)
            {
                Size = 30;
            }
            else if (nSize == 26)
            {
                Size = 32;
            }
            else if (nSize == 28)
            {
                Size = 34;
            }
            else if (nSize == 36)
            {
                // From this entry on, the input sizes jump (36, 48, 72) while the output still
                // rises by 2 each time. So 36 maps to 36, 48 maps to 38 and 72 maps to 40.
                Size = 36;
            }
            else if (nSize == 48)
            {
                Size = 38;
            }
            else if (nSize == 72)
            {
                Size = 40;
            }

            // The mapped size is cast to uint, which cannot go negative because every branch sets
            // a positive value.
            ctrl.SetMeasurementFontSize((uint)Size);
        }
        /// <summary>
        /// RealValueMode = 0,
        /// VIZPercent = 1,
        /// VIZAppriximation = 2,
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nMode"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMeasurementFloatingpoint(AxVIZCore3DM ctrl, int nMode)
        {
            // nMode is passed without checking that it is one of the listed modes. A negative
            // value wraps to a large uint.
            ctrl.SetMeasurementFloatingpoint((uint)nMode);
        }
        #endregion

        #region markup
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ReviewVO> GetMarkups(AxVIZCore3DM ctrl)
        {
            // Fetches every markup as one string. GetRowData splits it into rows, and each row is
            // parsed into a ReviewVO.
            string returnStr = ctrl.GetMarkups();
            List<ReviewVO> markups = new List<ReviewVO>();
            // Empty rows can appear in the split result, for example after a trailing separator.
            // The check inside the loop drops them.
            string[] markupArr = GetRowData(returnStr);
            for (int i = 0, leng = markupArr.Length; i < leng; i++)
            {
                // Skips empty or null rows, so a reply with no markups gives an empty list rather
                // than a list of blank ReviewVO objects.
                if (!String.IsNullOrEmpty(markupArr[i]))
                {
                    markups.Add(new ReviewVO(markupArr[i]));
                }
            }
            return markups;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSelectReviewRebuild(AxVIZCore3DM ctrl)
        {
            ctrl.SetSelectReviewRebuild();

        }
        /// <summary>
        /// ZCAD에 리뷰항목들에 대한 리스트UI 새로고침 명령을 보내는 메서드 
        /// EX ) 리뷰 항목 이름바꾸기 후 -  > ChangeOptionReviewItemSetup 명령 호출
        /// </summary>
        /// <param name="nID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ChangeOptionReviewItemSetup(AxVIZCore3DM ctrl, int nID)
        {
            // Unlike most other review-item calls in this region, which use uint, this one casts
            // the ID to ushort, so IDs above 65535 wrap.
            ctrl.ChangeOptionReviewItemSetup((ushort)nID);
        }
        /// <summary>
        /// 단일리뷰항목 선택
        ///  EX)  ctrl.GetMarkups() 호출 후 ID 값을 가지고 SetSeletedReviewItem 명령 호출
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSeletedReviewItem(AxVIZCore3DM ctrl, int nID)
        {
            // Replaces the current selection with a single item. AddSelectedReviewItem extends the
            // selection instead.
            ctrl.SetSeletedReviewItem((uint)nID);
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSelectedReviewItem(AxVIZCore3DM ctrl, int nID)
        {
            // Adds to the existing selection. DeselectReviewItemAll clears it.
            ctrl.AddSelectedReviewItem((uint)nID);
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeselectReviewItemAll(AxVIZCore3DM ctrl)
        {
            ctrl.DeselectReviewItemAll();
        }
        /// <summary>
        /// ZCAD에 리뷰항목들에 대한 가시화 숨김 처리를 하는 메서드
        ///  EX) 리뷰항목 3번 가시화 숨김 처리할 경우
        ///  ctrl.ShowReview(3,false); 
        ///  ShowReview(ctrl,3,false) 둘 다 가능함.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nID"></param>
        /// <param name="bShow"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowReview(AxVIZCore3DM ctrl, int nID, bool bShow)
        {
            // Sends the visibility as a 0/1 flag. The item itself is kept, only hidden or shown.
            ctrl.ShowReview((uint)nID, (ushort)(bShow ? 1 : 0));
        }
        /// <summary>
        /// 폴더/단위 리뷰항목에 대한 이름바꾸기를 수행할 경우
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nID"></param>
        /// <param name="Title"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateReview(AxVIZCore3DM ctrl, int nID, string Title)
        {
            // Changes only the title of the item or folder with this ID.
            ctrl.UpdateReview((uint)nID, Title);
        }
        /// <summary>
        /// ZCAD에 폴더 생성
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title"></param>
        /// <param name="ParentID"></param>
        /// <param name="folderkind"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddReviewFolder(AxVIZCore3DM ctrl, string Title, int ParentID, FolderKind folderkind)
        {
            // The folder kind enum is sent as a ushort and the parent ID as a uint. The control
            // returns the new folder's ID.
            uint newFolderID = ctrl.AddFolder((ushort)folderkind, (uint)ParentID, Title);
            // The uint ID is returned as an int. An ID above int.MaxValue comes back negative.
            return (int)newFolderID;
        }

        /// <summary>
        /// 단위리뷰항목을 폴더에 이동하는 기능
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nID"></param>
        /// <param name="nParentID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveReview(AxVIZCore3DM ctrl, int nID, int nParentID)
        {
            // Both IDs are passed as ints with no cast, unlike the uint and ushort conversions
            // used elsewhere in this file.
            ctrl.MoveReview(nID, nParentID);
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="OrgId"></param>
        /// <param name="NewID"></param>
        /// <param name="nCount"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OrderReview(AxVIZCore3DM ctrl, int[] OrgId, int[] NewID, int nCount)
        {
            // Each ID array is turned into a comma-separated string, for example {3, 5} becomes
            // "3,5". A null array throws before the control is called. The two arrays are expected
            // to line up position by position.
            string orgStr = string.Join(",", OrgId);
            string newStr = string.Join(",", NewID);
            // nCount is sent separately and is not compared with the lengths of the arrays.
            ctrl.OrderReview(orgStr, newStr, (uint)nCount);
        }

        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="smooth"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetNoteBackBoxSmooth(AxVIZCore3DM ctrl, int smooth)
        {
            // The int is cast to ushort, so values outside 0 to 65535 wrap.
            ctrl.SetNoteBackBoxSmooth((ushort)smooth);
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNoteBackBoxSmooth(AxVIZCore3DM ctrl)
        {
            // Returns the control's value unchanged, with no conversion to bool or enum.
            return ctrl.GetNoteBackBoxSmooth();
        }
        /// <summary>
        /// SetReviewMeasureItemTextBackTransparent 설정
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bTransparent"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewMeasureItemTextBackTransparent(AxVIZCore3DM ctrl, bool bTransparent)
        {
            // The setter takes a bool, but the matching getter below returns the raw int rather
            // than a bool.
            ctrl.SetReviewMeasureItemTextBackTransparent((ushort)(bTransparent ? 1 : 0));
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetReviewMeasureItemTextBackTransparent(AxVIZCore3DM ctrl)
        {
            // Returns the raw value. Callers should treat 1 as transparent to match how the setter
            // encodes true.
            return ctrl.GetReviewMeasureItemTextBackTransparent();
        }

        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bTransparent"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetReviewNoteItemTextBackTransparent(AxVIZCore3DM ctrl, bool bTransparent)
        {
            ctrl.SetReviewNoteItemTextBackTransparent((ushort)(bTransparent ? 1 : 0));
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetReviewNoteItemTextBackTransparent(AxVIZCore3DM ctrl)
        {
            // Unlike the measure-item getter above, this converts the reply to bool, with only a
            // value of exactly 1 meaning true.
            if (ctrl.GetReviewNoteItemTextBackTransparent() == 1) return true;
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 리뷰항목에 탑재된 마크업에 대한 Comment 추가 기능
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReViewID"></param>
        /// <param name="Descirption"></param>
        /// <param name="Author"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddMarkupComment(AxVIZCore3DM ctrl, int ReViewID, string Descirption, string Author)
        {
            // The control assigns and returns the new comment's ID as a uint. It is cast to int so
            // that it can be passed to DeleteMarkupComment and UpdateMarkupComment later.
            uint newCommentID = ctrl.AddMarkupComment(((uint)ReViewID), Descirption, Author);
            return (int)newCommentID;
        }
        /// <summary>
        /// 리뷰항목에 탑재된 해당 Comment를 삭제
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID"></param>
        /// <param name="CommentID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteMarkupComment(AxVIZCore3DM ctrl, int ReviewID, int CommentID)
        {
            // Both the review ID and the comment ID are needed, because a comment is addressed
            // within its review item.
            ctrl.DeleteMarkupComment((uint)(ReviewID), (uint)CommentID);
        }
        /// <summary>
        /// 리뷰항목에 탑재된 Comment All 삭제
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteMarkupAllComment(AxVIZCore3DM ctrl, int ReviewID)
        {
            ctrl.DeleteMarkupAllComment((uint)ReviewID);
        }
        /// <summary>
        /// 리뷰항목에 탑재된 마크업에 대한 Comment 수정
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID"></param>
        /// <param name="CommentID"></param>
        /// <param name="Description"></param>
        /// <param name="Author"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateMarkupComment(AxVIZCore3DM ctrl, int ReviewID, int CommentID, string Description, string Author)
        {
            ctrl.UpdateMarkupComment((uint)ReviewID, (uint)CommentID, Description, Author);
        }
        /// <summary>
        /// 리뷰항목에 탑재된 해당 리뷰항목에 대한 Comments 가지고 오기
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ReviewComment> GetMarkupComments(AxVIZCore3DM ctrl, int ReviewID)
        {
            // Gets all comments of one review item as a single string. The string is split into
            // rows in the same way as GetMarkups.
            string returnStr = ctrl.GetMarkupComments((uint)ReviewID);
            List<ReviewComment> Comments = new List<ReviewComment>();
            string[] markupArr = GetRowData(returnStr);
            for (int i = 0; i < markupArr.Length; i++)
            {
                // Drops empty rows, so a review with no comments gives an empty list.
                if (!String.IsNullOrEmpty(markupArr[i]))
                {
                    Comments.Add((new ReviewComment(markupArr[i])));
                }
            }
            return Comments;

        }
        /// <summary>
        /// ZCAD에 탑재된 저장된 시점 가지고오기
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ReviewVO> GetUserViews(AxVIZCore3DM ctrl)
        {
            // Views are returned in the same row format as markups and are parsed into the same
            // ReviewVO type.
            string returnStr = ctrl.GetUserViews();
            List<ReviewVO> markups = new List<ReviewVO>();
            string[] markupArr = GetRowData(returnStr);
            for (int i = 0, leng = markupArr.Length; i < leng; i++)
            {
                if (!String.IsNullOrEmpty(markupArr[i]))
                {
                    markups.Add(new ReviewVO(markupArr[i]));
                }
            }
            return markups;

        }
        /// <summary>
        /// 시점에 대한 명칭 넣기
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddUserView(AxVIZCore3DM ctrl, string Title)
        {
            // The view is created with a fixed second argument, and the control's returned ID is
            // passed straight back to the caller.
            return ctrl.AddUserView(Title, "0,0,0");
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nParentID"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddUserViewToFolder(AxVIZCore3DM ctrl, int nParentID, string Title)
        {
            // Creates the view first, because the move below needs the ID that only this call
            // returns. The same fixed second argument is used as in AddUserView.
            int NewUserViewID = ctrl.AddUserView(Title, "0,0,0");
            // Moves the new view under nParentID. The view is not removed if the move throws, so
            // it is left outside the folder.
            ctrl.MoveReview(NewUserViewID, nParentID);
            return NewUserViewID;
        }
        /// <summary>
        /// ZCAD에 지정된 시점에 대한 지우기 명령을 발생
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllUserView(AxVIZCore3DM ctrl)
        {
            // Removes every saved view at once. There is no per-view delete helper here, though
            // DeleteReview works by ID.
            ctrl.DeleteAllUserView();
        }
        /// <summary>
        /// 자유 마크업그리기 on ex) ctrl.SetDrawMarkup();
        /// 자유 마크업그리기 off ex)  ctrl.CancelDrawMarkup();
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawMarkup(AxVIZCore3DM ctrl)
        {
            // Drawing stays on until CancelDrawMarkup is called.
            ctrl.SetDrawMarkup();
        }
        /// <summary>
        /// Ax3DeepView용 DLL에 대한 전용 함수입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CancelDrawMarkup(AxVIZCore3DM ctrl)
        {
            ctrl.CancelDrawMarkup();
        }
        /// <summary>
        /// 리뷰항목 이미지 저장
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID"></param>
        /// <param name="bUseMemoryBuffer"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetReviewItemImage(AxVIZCore3DM ctrl, int nReviewID, bool bUseMemoryBuffer)
        {
            // Forwards to the fuller overload, using 100 for each of the two positions that the
            // width-and-height overload fills with nWidth and nHeight. It also passes 100, false,
            // false and Color.Transparent for the remaining arguments.
            return SetReviewItemImage(ctrl, nReviewID, 100, 100, 100, false, false, Color.Transparent, bUseMemoryBuffer);
        }
        /// <summary>
        /// 리뷰항목 이미지 저장
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="nReviewID"></param>
        /// <param name="bUseMemoryBuffer"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetReviewItemImage(AxVIZCore3DM ctrl, int nWidth, int nHeight, int nReviewID, bool bUseMemoryBuffer)
        {
            // This overload takes width and height before the review ID, but the fuller overload
            // takes the review ID first. The arguments are reordered here so that nWidth and
            // nHeight take the place of the first overload's two 100s.
            return SetReviewItemImage(ctrl, nReviewID, nWidth, nHeight, 100, false, false, Color.Transparent, bUseMemoryBuffer);
        }
        #endregion
    }
}
