/*
 * Holds the measured geometry of one model object so a property grid can show it, grouped into
 * bounding-box and geometry categories. The string constructor first runs the parameterless one to
 * fill every field with placeholders. It then reads numeric and coordinate columns from a row that
 * IVIZZARD.GetColumnData splits. Specific gravity and Material share one value: the getter prefers
 * Material, and the setter clears it. Mass is computed on each read from Volume and that value
 * rather than stored.
 */
using Jalrirel.VIZDesign.ViZDesignView;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VIZMConnector;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Data
{
    // 속성
    public class CommonObjectPropertyVO
    {
        VIZDesignSizeToAxis _SizeAxis;


        // X축 Y축 Z축 길이
        [Description("")]
        [ReadOnly(true)]
        [VIZCategory("바운드박스", "T0014-2")]
        [VIZDisplayName("개체크기(mm)", "T0014-7")]
        public VIZDesignSizeToAxis SizeAxis
        {
            get { return _SizeAxis; }
            set { _SizeAxis = value; }
        }



        VIZDesignPoint3D _CenterPoint;
        // 중앙점
        [VIZDisplayName("중심점", "T0014-8")]
        [VIZCategory("바운드박스", "T0014-2")]
        [ReadOnly(true)]
        [Description("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public VIZDesignPoint3D CenterPoint
        {
            get { return _CenterPoint; }
            set { _CenterPoint = value; }
        }

        VIZDesignPoint3D _MaxPoint;
        // 최대점
        [VIZDisplayName("최대점", "T0014-9")]
        [VIZCategory("바운드박스", "T0014-2")]
        [ReadOnly(true)]
        [Description("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public VIZDesignPoint3D MaxPoint
        {
            get { return _MaxPoint; }
            set { _MaxPoint = value; }
        }


        VIZDesignPoint3D _MinPoint;
        // 최소점
        [VIZDisplayName("최소점", "T0014-10")]
        [VIZCategory("바운드박스", "T0014-2")]
        [ReadOnly(true)]
        [Description("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public VIZDesignPoint3D MinPoint
        {
            get { return _MinPoint; }
            set { _MinPoint = value; }
        }

        AreaExpand _SurfaceArea;
        // 면적
        [VIZDisplayName("표면적 (mm²)", "T0014-11")]
        [VIZCategory("지오메트리", "T0014-3")]
        [ReadOnly(true)]
        [Description("")]
        public AreaExpand SurfaceArea
        {
            get { return _SurfaceArea; }
            set { _SurfaceArea = value; }
        }

        VolumnExpand _Volume;
        // 부피
        [VIZDisplayName("부피 (mm³)", "T0014-12")]
        [VIZCategory("지오메트리", "T0014-3")]
        [ReadOnly(true)]
        [Description("")]
        public VolumnExpand Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        /// <summary>
        /// When a Material is assigned, its SpecificGravity replaces the stored one in the
        /// SpecificGravity getter and therefore in Mass.
        /// </summary>
        Material _Material;
        // 소재
        [DefaultValue((string)null)]
        [VIZDisplayName("소재", "T0014-25")]
        [NotifyParentProperty(true)]
        [VIZCategory("지오메트리", "T0014-3")]
        public Material Material 
        {
            get { return _Material; }
            set { _Material = value; }
        }

        /// <summary>
        /// Backing value that SpecificGravity reports only while Material is null; assigning a
        /// Material does not erase it.
        /// </summary>
        float _SpecificGravity;
        // 비중
        [VIZDisplayName("비중", "T0014-26")]
        [Description("")]
        [ReadOnly(false)]
        [VIZCategory("지오메트리", "T0014-3")]
        public float SpecificGravity
        {
            get
            {
                // A Material takes precedence, so the grid shows the material's own gravity even
                // if a different number was typed earlier.
                if (this.Material != null)
                {
                    return this.Material.SpecificGravity;
                }
                else
                {
                    return this._SpecificGravity;
                }

            }
            set
            {
                this._SpecificGravity = value;
                // A typed gravity detaches the material; without this the getter would keep
                // returning the material's value and the edit would have no visible effect.
                this.Material = null;
            }
        }

        // 무게
        [VIZDisplayName("무게(kg)", "T0014-27")]
        [VIZCategory("지오메트리", "T0014-3")]
        [ReadOnly(true)]
        [Description("")]
        public String Mass
        {
            get
            {
                // A missing or zero volume yields an empty string instead of "0", so objects with
                // no volume show a blank weight.
                if (Volume != null && Volume.defalutVolumn != 0)
                {
                    // Volume in mm³ times gravity in g/cm³ gives milligrams, and the factor
                    // 0.000001 turns that into kg; for example, 1,000,000 mm³ at gravity 7.85
                    // gives 7.85 rounded to two places.
                    return Math.Round(Convert.ToSingle(Volume.defalutVolumn) * SpecificGravity * 0.000001f, 2).ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        VIZDesignPoint3D _MassCenterPoint;
        // 질량중심
        [VIZDisplayName("질량중심", "T0014-15")]
        [VIZCategory("지오메트리", "T0014-3")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ReadOnly(true)]
        [Description("")]
        public VIZDesignPoint3D MassCenterPoint
        {
            get { return _MassCenterPoint; }
            set { _MassCenterPoint = value; }
        }


        // Default
        public CommonObjectPropertyVO()
        {
            // Empty-string points and zero-valued area and volume ensure no property starts as
            // null, so the grid can expand each entry even when no row is parsed.
            MinPoint = new VIZDesignPoint3D("", "", "");
            MaxPoint = new VIZDesignPoint3D("", "", "");
            MassCenterPoint = new VIZDesignPoint3D("", "", "");
            SizeAxis = new VIZDesignSizeToAxis("", "", "");
            CenterPoint = new VIZDesignPoint3D("", "", "");
            SurfaceArea = new AreaExpand(AREA_UNIT.SquareMillimeter,0);
            Volume = new VolumnExpand(VOLUMN_UNIT.CubicMilliMeter,0);
        }

        
        // PropertyString 받아서 세팅.
        public CommonObjectPropertyVO(String str):this()
        {

            // String이 혹시 없을 경우 예외처리
            if (String.IsNullOrEmpty(str))
            {
                // An empty row leaves every field at the placeholder values set by this().
                return;
            }



            // Column layout: 0 name and 1 path (read by NodePropertyVO), 2 area, 3 volume, 4-6 min
            // point, 7-9 max point, 10-12 mass centre, 13-15 axis sizes, 16-18 centre, 19 gravity.
            String[] splitStr = Interface.IVIZZARD.GetColumnData(str);

            // Convert.ToSingle throws on text that is not a number, while the coordinate columns
            // below are kept as text without parsing.
            float area = Convert.ToSingle(splitStr[2]);

            _SurfaceArea = new AreaExpand(AREA_UNIT.SquareMillimeter, area);

            float volume = Convert.ToSingle(splitStr[3]);

            _Volume = new VolumnExpand(VOLUMN_UNIT.CubicMilliMeter, volume);

            _MinPoint = new VIZDesignPoint3D(splitStr[4], splitStr[5], splitStr[6]);

            _MaxPoint = new VIZDesignPoint3D(splitStr[7], splitStr[8], splitStr[9]);

            _MassCenterPoint = new VIZDesignPoint3D(splitStr[10], splitStr[11], splitStr[12]);

            _SizeAxis = new VIZDesignSizeToAxis(splitStr[13], splitStr[14], splitStr[15]);

            _CenterPoint = new VIZDesignPoint3D(splitStr[16], splitStr[17], splitStr[18]);
            
            float specificGravity = 0f;

            // TryParse leaves specificGravity at 0 when column 19 cannot be parsed, so a bad
            // gravity produces a zero mass and does not throw.
            float.TryParse(splitStr[19], out specificGravity);

            // Assigned through the property setter, not the field, so the setter also clears
            // Material.
            SpecificGravity = specificGravity;

        }
    }
}
