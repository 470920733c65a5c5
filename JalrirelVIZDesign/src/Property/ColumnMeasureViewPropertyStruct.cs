/*
 * Holds measurement markups as objects for the property grid. MeasureReview adds to ReviewVO a
 * list of measured points, the output format options and the source length unit, and
 * PositionMeasureReview adds one coordinate parsed from the title. The two-string constructor
 * fills the point list from row and column text. Callers then set the format options and source
 * unit and may move the points with SetMatrix. The display getters fall back to defaults when no
 * format options are set, and the protected helpers convert raw lengths from the source unit into
 * the display unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Property
{
    public class MeasureReview : ReviewVO
    {
        #region Property
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.ReadOnly(true)]
        public string Kind
        {
            // Read-only in the grid; it shows Review_Kind as its display string rather than the
            // raw enum value.
            get { return enumUtil.AsDisplayString(Review_Kind); }
        }

        /// <summary>
        /// Measured points in source coordinates; the constructors leave it non-null, and SetMatrix
        /// rewrites its entries in place.
        /// </summary>
        List<Jalrirel.VIZDesign.Math3D.Vector3F> positionList;
        public List<Jalrirel.VIZDesign.Math3D.Vector3F> vPos
        {
            get
            {
                return this.positionList;
            }
            set
            {
                this.positionList = value;
            }
        }

        /// <summary>
        /// Hidden from the grid; the four read-only properties below show its fields instead.
        /// Callers can assign null here, so those getters fall back to defaults.
        /// </summary>
        SCRMCAD3D_REVIEW_DIMENSION_PARAMS measureStringFormatOption;
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public SCRMCAD3D_REVIEW_DIMENSION_PARAMS MeasureStringFormatOption    //측정 출력 포맷 옵션
        {
            get
            {
                return this.measureStringFormatOption;
            }
            set
            {
                this.measureStringFormatOption = value;
            }
        }

        [System.ComponentModel.Category("측정 출력 포맷 옵션")]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.DisplayName("출력 단위")]
        public Length_UNIT unitKind
        {
            get
            {
                // With no format options, the display unit is reported as millimetres, matching
                // the source unit the constructors set by default.
                return (null == MeasureStringFormatOption) ? Length_UNIT.MILLIMETER : MeasureStringFormatOption.unitKind;
            }
        }

        [System.ComponentModel.Category("측정 출력 포맷 옵션")]
        [System.ComponentModel.DisplayName("측정단위숨기기")]
        [System.ComponentModel.ReadOnly(true)]
        public bool bHideUnitString
        {
            get
            {
                return (null == MeasureStringFormatOption) ? false : MeasureStringFormatOption.bHideUnitString;
            }
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Category("측정 출력 포맷 옵션")]
        [System.ComponentModel.DisplayName("Prefix")]
        public bool bUsePrefix
        {
            get
            {
                return (null == MeasureStringFormatOption) ? false : MeasureStringFormatOption.bUsePrefix;
            }
        }

        [System.ComponentModel.Category("측정 출력 포맷 옵션")]
        [System.ComponentModel.DisplayName("소수점이하 자리수")]
        [System.ComponentModel.ReadOnly(true)]
        public int floatNum
        {
            get
            {
                // Zero decimal places when no format options are set.
                return (null == MeasureStringFormatOption) ? 0 : MeasureStringFormatOption.floatNum;
            }
        }

        /// <summary>
        /// Unit of the raw point coordinates and lengths. GetConvertLength converts from this unit
        /// to the display unit, and the constructors default it to millimetres.
        /// </summary>
        Length_UNIT measureSrcUnit;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public Length_UNIT MeasureSrcUnit   //측정 정보의 원래 좌표의 단위 값
        {
            get
            {
                return this.measureSrcUnit;
            }
            set
            {
                this.measureSrcUnit = value;
            }
        }
        #endregion

        #region Constructor
        public MeasureReview() : base()
        {
            // Creates the list so later Add calls and SetMatrix have something to work on; the
            // format options get a default instance for the same reason.
            if (null == vPos)
            {
                vPos = new List<Jalrirel.VIZDesign.Math3D.Vector3F>();
            }

            if (null == MeasureStringFormatOption)
            {
                this.MeasureStringFormatOption = new SCRMCAD3D_REVIEW_DIMENSION_PARAMS();
            }

            this.MeasureSrcUnit = Length_UNIT.MILLIMETER;
        }

        public MeasureReview(string strOrg)
            : base(strOrg)
        {
            if (null == vPos)
            {
                vPos = new List<Jalrirel.VIZDesign.Math3D.Vector3F>();
            }

            if (null == MeasureStringFormatOption)
            {
                this.MeasureStringFormatOption = new SCRMCAD3D_REVIEW_DIMENSION_PARAMS();
            }

            this.MeasureSrcUnit = Length_UNIT.MILLIMETER;
        }

        /// <summary>
        /// Runs the one-string constructor first so vPos exists, then splits strVPos into rows and
        /// each row into columns, taking the first three columns as X, Y and Z.
        /// </summary>
        public MeasureReview(string strOrg, string strVPos) : this(strOrg)
        {
            string[] str = Jalrirel.VIZDesign.Interface.IVIZZARD.GetRowData(strVPos);
            for (int i = 0; i < str.Length; i++)
            {
                // A bad row, such as one with fewer than three columns or a non-numeric value,
                // still adds the origin point. This keeps one entry per row, so point indices stay
                // aligned with the rows.
                try
                {
                    string[] strCTPoint = Jalrirel.VIZDesign.Interface.IVIZZARD.GetColumnData(str[i]);
                    vPos.Add(new Jalrirel.VIZDesign.Math3D.Vector3F(Convert.ToSingle(strCTPoint[0]), Convert.ToSingle(strCTPoint[1]), Convert.ToSingle(strCTPoint[2])));
                    
                }
                catch
                {
                    vPos.Add(new Jalrirel.VIZDesign.Math3D.Vector3F(0, 0, 0));
                }
                
            }


        }
        #endregion

        #region Funtion
        /// <summary>
        /// Transforms every point in place by m, so calling it twice applies m twice; with a null
        /// list it does nothing.
        /// </summary>
        public void SetMatrix(Jalrirel.VIZDesign.Math3D.Matrix4F m)
        {
            if (null == this.vPos)
                return;

            for (int i = 0; i < this.vPos.Count; i++)
            {
                this.vPos[i] = m * this.vPos[i];
            }
        }
        
        /// <summary>
        /// Unlike the display getters, this method and the one-argument GetConvertLength overloads
        /// read MeasureStringFormatOption.unitKind directly, so they need the format options to be
        /// non-null.
        /// </summary>
        protected string GetMeasureUnitStr()
        {
            return this.GetMeasureUnitStr(this.MeasureStringFormatOption.unitKind);
        }

        protected string GetMeasureUnitStr(VIZMConnector.Length_UNIT unit)
        {
            return Jalrirel.VIZDesign.ViZDesignView.CalLengthUnit.GetMeasureUnitStr(unit);
        }

        /// <summary>
        /// Converts a raw length from MeasureSrcUnit into the unit chosen in the format options;
        /// the float and double overloads differ only in the value type passed on to CalLengthUnit.
        /// </summary>
        protected double GetConvertLength(float value)
        {
            return this.GetConvertLength(value, this.MeasureSrcUnit, this.MeasureStringFormatOption.unitKind);
        }

        protected double GetConvertLength(double value)
        {
            return this.GetConvertLength(value, this.MeasureSrcUnit, this.MeasureStringFormatOption.unitKind);
        }

        protected double GetConvertLength(float value, Length_UNIT input, Length_UNIT output)
        {
            return Jalrirel.VIZDesign.ViZDesignView.CalLengthUnit.GetCallMeasureUnit(value, input, output);
        }

        protected double GetConvertLength(double value, Length_UNIT input, Length_UNIT output)
        {
            return Jalrirel.VIZDesign.ViZDesignView.CalLengthUnit.GetCallMeasureUnit(value, input, output);
        }
        #endregion
    }

    public class PositionMeasureReview : MeasureReview
    {
        #region Property
        /// <summary>
        /// Set by SetPosition from the title; the expandable converter lets the grid show X, Y and
        /// Z as child rows.
        /// </summary>
        Jalrirel.VIZDesign.Math3D.Vector3F position;
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Jalrirel.VIZDesign.Math3D.Vector3F Position
        {
            get
            {
                return this.position;
            }
            set
            {
                this.position = value;
            }
        }
        #endregion

        #region Funtion
        /// <summary>
        /// Drops the prefix "좌표: ", splits the rest on ", ", and takes the second-to-last
        /// space-separated token of each part as the number. For a part "X 10.5 mm" the tokens are
        /// X, 10.5 and mm, so 10.5 goes to X.
        /// </summary>
        public void SetPosition(string Title)
        {
            string[] TitleString = Title.Replace("좌표: ", "").Split(new string[] { ", " }, StringSplitOptions.None);
            float px = 0.0f;
            float py = 0.0f;
            float pz = 0.0f;

            for (int i = 0; i < TitleString.Length; i++)
            {
                string[] val = TitleString[i].Split(new string[] { " " }, StringSplitOptions.None);
                try
                {
                    float value = Convert.ToSingle(val[val.Length - 2]);
                    // The axis is the first of X, Y and Z, checked in that order, that the part
                    // contains. A part with fewer than two tokens, or with a number that does not
                    // parse under the current culture, throws and is skipped, which leaves that
                    // axis at zero.
                    if (TitleString[i].Contains("X"))
                        px = value;
                    else if (TitleString[i].Contains("Y"))
                        py = value;
                    else if (TitleString[i].Contains("Z"))
                        pz = value;
                }
                catch (Exception)
                {
                    continue;
                }
            }

            // Position is always replaced; if no part parsed, it becomes the origin.
            this.Position = new Jalrirel.VIZDesign.Math3D.Vector3F(px, py, pz);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// This constructor leaves vPos empty; only the two-string constructor fills it.
        /// </summary>
        public PositionMeasureReview(string strOrg)
            : base(strOrg)
        {
        }

        public PositionMeasureReview(string strOrg, string strVPos)
            : base(strOrg, strVPos)
        {
        }        
        #endregion
    }
}
