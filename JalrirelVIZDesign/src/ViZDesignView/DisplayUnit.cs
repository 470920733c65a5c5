/*
 * Converts area and length values between units and supplies unit names as property display names.
 * An area conversion divides two per-square-metre factors, so each area factor is how many of that
 * unit make one square metre. A length conversion multiplies a millimetres-per-unit scale for the
 * source by a units-per-millimetre scale for the display unit. GetAreaUnitByLengthUnit lets a
 * caller derive an area unit from a length unit. The attribute and the string methods share one
 * unit-to-name table per quantity.
 */
using VIZMConnector;
using System.ComponentModel;



namespace Jalrirel.VIZDesign.ViZDesignView
{
    /// <summary>
    /// Sets the display name from the unit's English name, so a property's label follows the unit
    /// given to the attribute; a unit with no name gives an empty label.
    /// </summary>
    public class AreaDisplayNameAttribute : DisplayNameAttribute
    {
        public AreaDisplayNameAttribute(AREA_UNIT m_unit)
        {
            DisplayNameValue = CalAreaUnit.GetAreaUnitStr(m_unit);
        }
    }

    public class CalAreaUnit
    {
        /// <summary>
        /// Each factor is the count of that unit in one square metre. GetFactor reads these values
        /// and GetCallAreaeUnit divides them, so changing one value rescales every conversion into
        /// and out of that unit.
        /// </summary>
        private static double SquareMillimeter_Factor = 1e6;	//1 m2 = 1e6 mm2
        private static double SquareCentimeter_Factor = 1e4;	//1 m2 = 1e4 cm2
        private static double SquareMeter_Factor = 1;		//1 m2 = 1 m2
        private static double Are_Factor = 1e-2;	        //1 m2 = 1e-2 a
        private static double Hectare_Factor = 1e-4;	        //1 m2 = 1e-4 ha
        private static double Squarekilometer_Factor = 1e-6;		//1 m2 = 1e-6 km2
        private static double SquareFeet_Factor = 10.76;     //1 m2 = 10.76 ft2
        private static double SquareYard_Factor = 1.196;	        //1 m2 = 1.196 yd2
        private static double SquareInch_Factor = 1550;      //1 m2 = 1550 in2
        private static double SquarePyeung_Factor = 0.3025;    //1 m2 = 0.3025 평

        /// <summary>
        /// Example: 2 SquareMeter to SquareFeet gives 2 × (10.76 / 1) = 21.52. The reverse, 21.52
        /// SquareFeet to SquareMeter, gives 21.52 × (1 / 10.76) = 2.
        /// </summary>
        public static double GetCallAreaeUnit(double dValue, AREA_UNIT m_unitSource,
                                AREA_UNIT m_unitDisplay)
        {
            // A None source returns 0 whatever the value. A None display unit instead falls
            // through to factor 1 in GetFactor and is treated as square metres.
            if (m_unitSource == AREA_UNIT.None)
            {
                return 0;
            }
            double nFactorDisplay = GetFactor(m_unitDisplay);
            double nFacSource = GetFactor(m_unitSource);
            return dValue * (nFactorDisplay / nFacSource);
        }


        /// <summary>
        /// Only the seven length units that have a square counterpart are mapped. MILE and any
        /// other length unit return None, and GetCallAreaeUnit turns None into a 0 result when it
        /// is used as the source.
        /// </summary>
        public static AREA_UNIT GetAreaUnitByLengthUnit(Length_UNIT m_unit)
        {
            if (m_unit == Length_UNIT.MILLIMETER)
            {
                return AREA_UNIT.SquareMillimeter;
            }
            else if (m_unit == Length_UNIT.CENTIMETER)
            {
                return AREA_UNIT.SquareCentimeter;
            }
            else if (m_unit == Length_UNIT.METER)
            {
                return AREA_UNIT.SquareMeter;
            }
            else if (m_unit == Length_UNIT.INCH)
            {
                return AREA_UNIT.SquareInch;
            }
            else if (m_unit == Length_UNIT.FEET)
            {
                return AREA_UNIT.SquareFeet;
            }
            else if (m_unit == Length_UNIT.YARD)
            {
                return AREA_UNIT.SquareYard;
            }
            else if (m_unit == Length_UNIT.KILOMETER)
            {
                return AREA_UNIT.Squarekilometer;
            } 
            else
            {
                return AREA_UNIT.None;
            }

        }

        /// <summary>
        /// Any unit not listed, None included, keeps factor 1 and so behaves like square metres.
        /// </summary>
        private static double GetFactor(AREA_UNIT m_unit)
        {
            double nFactor = 1;
            switch (m_unit)
            {
                case AREA_UNIT.SquareMillimeter:
                    nFactor = SquareMillimeter_Factor;
                    break;
                case AREA_UNIT.SquareCentimeter:
                    nFactor = SquareCentimeter_Factor;
                    break;
                case AREA_UNIT.SquareMeter:
                    nFactor = SquareMeter_Factor;
                    break;
                 case AREA_UNIT.Are :
                    nFactor = Are_Factor;
                    break;
                case AREA_UNIT.Hectare :
                    nFactor = Hectare_Factor;
                    break;
                case AREA_UNIT.Squarekilometer:
                    nFactor = Squarekilometer_Factor;
                    break;
                case AREA_UNIT.SquareFeet:
                    nFactor = SquareFeet_Factor;
                    break;
                case AREA_UNIT.SquareYard:
                    nFactor = SquareYard_Factor;
                    break;
                case AREA_UNIT.SquareInch :
                    nFactor = SquareInch_Factor;
                    break;
                case AREA_UNIT.SquarePyeung:
                    nFactor = SquarePyeung_Factor;
                    break;
            }

            return nFactor;

        }

        /// <summary>
        /// Returns the English label used by AreaDisplayNameAttribute. None or an unlisted unit
        /// yields an empty string.
        /// </summary>
        public static string GetAreaUnitStr(AREA_UNIT unit)
        {

            switch (unit)
            {
                case AREA_UNIT.SquareMillimeter:
                    return "Square Millimeter";
                case AREA_UNIT.SquareCentimeter:
                    return "Square Centimeter";
                case AREA_UNIT.SquareMeter:
                    return "Square Meter";
                case AREA_UNIT.Are:
                    return "Are";
                case AREA_UNIT.Hectare:
                    return "Hectare";
                case AREA_UNIT.Squarekilometer:
                    return "Square kilometer";
                case AREA_UNIT.SquareFeet:
                    return "Square feet";
                case AREA_UNIT.SquareYard:
                    return "Square Yard";
                case AREA_UNIT.SquareInch:
                    return "Square Inch";
                case AREA_UNIT.SquarePyeung:
                    return "Square Pyeung";
                default:
                    return string.Empty;
            }

        }


    }

    /// <summary>
    /// Converts lengths through millimetres as the common base. There are no stored factors: both
    /// scales come from the switches in GetMeasrueUnitScale.
    /// </summary>
    public class CalLengthUnit
    {
        /// <summary>
        /// The float is widened to double for the multiplication, so the result keeps only the
        /// precision of the float input.
        /// </summary>
        public static double GetCallMeasureUnit(float fValue, Length_UNIT m_unitSource, Length_UNIT m_unitDisplay)
        {
            return fValue * GetMeasrueUnitScale(m_unitSource, m_unitDisplay);
        }
        

        public static double GetCallMeasureUnit(double dValue, Length_UNIT m_unitSource,
                                Length_UNIT m_unitDisplay)
        {
            return dValue * GetMeasrueUnitScale(m_unitSource, m_unitDisplay);
        }

        /// <summary>
        /// HERI is labelled "Nautical Miles", which matches its 1852 m scale below. None or an
        /// unlisted unit gives an empty string.
        /// </summary>
        public static string GetMeasureUnitStr(Length_UNIT unit)
        {

            switch (unit)
            {
                case Length_UNIT.MILLIMETER:
                    return "Millimeter";
                case Length_UNIT.CENTIMETER:
                    return "Centimeter";
                case Length_UNIT.METER:
                    return "Meter";
                case Length_UNIT.KILOMETER:
                    return "Kilometer";
                case Length_UNIT.INCH:
                    return "Inch";
                case Length_UNIT.FEET:
                    return "Feet";
                case Length_UNIT.YARD:
                    return "Yard";
                case Length_UNIT.MILE:
                    return "Mile";
                case Length_UNIT.JA:
                    return "Ja";
                case Length_UNIT.GAN:
                    return "Gan";
                case Length_UNIT.JUNG:
                    return "Jung";
                case Length_UNIT.RI:
                    return "Ri";
                case Length_UNIT.HERI:
                    return "Nautical Miles";
                default:
                    return string.Empty;
            }

        }

        /// <summary>
        /// Example: 2 FEET to INCH uses a source scale of 304.8 mm and a display scale of 1/25.4,
        /// giving 12 per foot and so 24 inches. A unit missing from either switch keeps scale 1.0
        /// and acts as millimetres.
        /// </summary>
        private static double GetMeasrueUnitScale(Length_UNIT m_unitSource, Length_UNIT m_unitDisplay)
        {
            double dScaleSource = 1.0;
            double dScaleDispaly = 1.0;			
			
            switch (m_unitSource)
            {
                case Length_UNIT.MILLIMETER:
                    dScaleSource = 1;
                    break;
                case Length_UNIT.CENTIMETER:
                    dScaleSource = 10;
                    break;
                case Length_UNIT.METER:
                    dScaleSource = 1000;
                    break;
                case Length_UNIT.KILOMETER:
                    dScaleSource = 1000000.0;
                    break;
                case Length_UNIT.INCH:
                    dScaleSource = 25.4;
                    break;
                case Length_UNIT.FEET:
                    dScaleSource = 304.8;
                    break;
                case Length_UNIT.YARD:
                    dScaleSource = 914.4;
                    break;
                case Length_UNIT.MILE:
                    dScaleSource = 1609344.0;
                    break;
                // The four values written with per-metre comments are those ratios restated in
                // millimetres and rounded. For example, 1/3.3 m is 1000/3.3 ≈ 303.030303 mm.
                case Length_UNIT.JA:					// 1 자 = 1/3.3 m
                    dScaleSource = 303.030303;
                    break;
                case Length_UNIT.GAN:					// 1 간 = 1/0.55 m
                    dScaleSource = 1818.18182;
                    break;
                case Length_UNIT.JUNG:					// 1 정 = 1/0.009166666666666665 m
                    dScaleSource = 109090.909;
                    break;
                case Length_UNIT.RI:					// 1 리 = 1/0.002546296296296296 m
                    dScaleSource = 392727.273;
                    break;
                case Length_UNIT.HERI:	// 1 해리(nautical mile) = 1852 m
                    dScaleSource = 1852000.0;
                    break;
            }


            // Each display scale is the reciprocal of the matching source scale above. A value
            // converted to a unit and back therefore returns to its start, apart from
            // floating-point rounding. A new unit needs an entry in both switches.
            switch(m_unitDisplay)
            {
                case Length_UNIT.MILLIMETER:
                    dScaleDispaly = 1;
                    break;
                case Length_UNIT.CENTIMETER:
                    dScaleDispaly = 1/10.0;
                    break;
                case Length_UNIT.METER:
                    dScaleDispaly = 1/1000.0;					
                    break;
                case Length_UNIT.KILOMETER:
                    dScaleDispaly = 1 / (1000.0 * 1000.0);
                    break;
                case Length_UNIT.INCH: 
                    dScaleDispaly = 1 / 25.4;					
                    break;
                case Length_UNIT.FEET:
                    dScaleDispaly = 1 / 304.8;
                    break;
                case Length_UNIT.YARD:	
                    dScaleDispaly = 1 / 914.4;					
                    break;
                case Length_UNIT.MILE :
                    dScaleDispaly = 1/1609344.00;
                    break;
                case Length_UNIT.JA :					// 1 자 = 1/3.3 m
                    dScaleDispaly = 1 / 303.030303;
                    break;
                case Length_UNIT.GAN :					// 1 간 = 1/0.55 m
                    dScaleDispaly = 1 / 1818.18182;
                    break;
                case Length_UNIT.JUNG :					// 1 정 = 1/0.009166666666666665 m
                    dScaleDispaly = 1 / 109090.909;
                    break;
                case Length_UNIT.RI :					// 1 리 = 1/0.002546296296296296 m
                    dScaleDispaly = 1 / 392727.273;
                    break;
                case Length_UNIT.HERI :		// 1 해리(nautical mile) = 1852 m
                    dScaleDispaly = 1 / 1852000.0;
                    break;
            }

            // Converting a unit to itself gives about 1, for example METER: 1000 × 1/1000.
            return dScaleSource * dScaleDispaly;

        }  

    }
}
