/*
 * Converts volume values between units the same way as the area conversion: a conversion
 * multiplies by the display unit's factor divided by the source unit's factor. Each factor is
 * roughly that unit's count in one cubic metre. Most factors are chained from HOP_Factor, so they
 * all move if it changes; the gallon factor is the one standalone constant.
 * VolumnDisplayNameAttribute takes its label from the same name table.
 */
using VIZMConnector;
using System.ComponentModel;

namespace Jalrirel.VIZDesign.ViZDesignView
{
    public class VolumnDisplayNameAttribute : DisplayNameAttribute
    {
        public VolumnDisplayNameAttribute(VOLUMN_UNIT m_unit)
        {
            DisplayNameValue = CalVolumeUnit.GetVolumeUnitStr(m_unit);
        }
    }
    public class CalVolumeUnit
    {  
        private static double HOP_Factor = 5543.52;				// 홉(UK)
        /// <summary>
        /// One DOI is ten HOP and one MAL is a hundred HOP, because these factors divide HOP_Factor
        /// by 10 and 100.
        /// </summary>
        private static double DOI_Factor = HOP_Factor / 10;				// 되(UK)
        private static double MAL_Factor = HOP_Factor / 100;				// 말(UK)
        /// <summary>
        /// HOP_Factor × 180.39 is about 999,995.6 rather than exactly 1e6. CubicMeter_Factor is
        /// therefore about 0.999996, and liters and cubic inches inherit that ratio. Conversions
        /// among the chained metric units still keep exact powers of ten between them.
        /// </summary>
        private static double CubicMilliMeter_Factor = HOP_Factor * 180.39 * 1000;		// mm3
        private static double CubicCentiMeter_Factor = HOP_Factor * 180.39;		// cm3
        private static double CubicMeter_Factor = CubicCentiMeter_Factor / 1e6;	 		// m3
        private static double liters_Factor = CubicMeter_Factor * 1000;				// l
        /// <summary>
        /// Example: CubicInch_Factor is about 0.999996 × 61027 ≈ 61026.7. Dividing by 1728 gives
        /// cubic feet, and a further division by 27 gives cubic yards.
        /// </summary>
        private static double CubicInch_Factor = CubicMeter_Factor * 61027;		        // in3
        private static double CubicFeet_Factor = CubicInch_Factor / 1728;		        // ft3
        private static double CubicYard_Factor = CubicFeet_Factor / 27;		        // yd3
        /// <summary>
        /// This value is not derived from HOP_Factor. So 1 CubicMeter converts to 264.186 /
        /// 0.999996 ≈ 264.187 Gallones.
        /// </summary>
        private static double gallones_Factor = 264.186;		        // (U.S)gal	

        /// <summary>
        /// Example: 1 Liters to CubicInch gives about 61026.7 / 999.996 ≈ 61.03.
        /// </summary>
        public static double GetCallVolumeUnit(double dValue, VOLUMN_UNIT m_unitSource,
                                    VOLUMN_UNIT m_unitDisplay)
        {
            // A None source returns 0. A None display unit instead takes factor 1 from GetFactor.
            if (m_unitSource == VOLUMN_UNIT.None)
            {
                return 0;
            }
            double nFactorDisplay = GetFactor(m_unitDisplay);
            double nFacSource = GetFactor(m_unitSource);

            return dValue * (nFactorDisplay / nFacSource);
        }   

        /// <summary>
        /// Only six length units are mapped. KILOMETER, MILE and the traditional units return None,
        /// and None gives 0 when it is then used as a conversion source.
        /// </summary>
        public static VOLUMN_UNIT GetVolumnUnitByLengthUnit(Length_UNIT m_unit)
        {
            if (m_unit == Length_UNIT.MILLIMETER)
            {
                return VOLUMN_UNIT.CubicMilliMeter;
            }
            else if (m_unit == Length_UNIT.CENTIMETER)
            {
                return VOLUMN_UNIT.CubicCentiMeter;
            }
            else if (m_unit == Length_UNIT.METER)
            {
                return VOLUMN_UNIT.CubicMeter;
            }
            else if (m_unit == Length_UNIT.INCH)
            {
                return VOLUMN_UNIT.CubicInch;
            }
            else if (m_unit == Length_UNIT.FEET)
            {
                return VOLUMN_UNIT.CubicFeet;
            }
            else if (m_unit == Length_UNIT.YARD)
            {
                return VOLUMN_UNIT.CubicYard;
            } 
            else
            {
                return VOLUMN_UNIT.None;
            }

        }

        /// <summary>
        /// Units not listed, None included, get factor 1 and so behave almost exactly like cubic
        /// metres.
        /// </summary>
        private static double GetFactor(VOLUMN_UNIT m_unit)
        {
            double nFactor = 1;
            switch (m_unit)
            {
                case VOLUMN_UNIT.HOP:
                    nFactor = HOP_Factor;
                    break;
                case VOLUMN_UNIT.DOI:
                    nFactor = DOI_Factor;
                    break;
                case VOLUMN_UNIT.MAL:
                    nFactor = MAL_Factor;
                    break;
                case VOLUMN_UNIT.CubicMilliMeter:
                    nFactor = CubicMilliMeter_Factor;
                    break;
                case VOLUMN_UNIT.CubicCentiMeter:
                    nFactor = CubicCentiMeter_Factor;
                    break;
                case VOLUMN_UNIT.CubicMeter:
                    nFactor = CubicMeter_Factor;
                    break;
                case VOLUMN_UNIT.Liters :
                    nFactor = liters_Factor;
                    break;
                case VOLUMN_UNIT.CubicInch:
                    nFactor = CubicInch_Factor;
                    break;
                case VOLUMN_UNIT.CubicFeet:
                    nFactor = CubicFeet_Factor;
                    break;
                case VOLUMN_UNIT.CubicYard:
                    nFactor = CubicYard_Factor;
                    break;
                case VOLUMN_UNIT.Gallones:
                    nFactor = gallones_Factor;
                    break;
            }

            return nFactor;

        }

        /// <summary>
        /// None or an unlisted unit returns an empty string, which then becomes an empty attribute
        /// label.
        /// </summary>
        public static string GetVolumeUnitStr(VOLUMN_UNIT unit)
        {

            switch (unit)
            {
                case VOLUMN_UNIT.HOP:
                    return "Hop";
                case VOLUMN_UNIT.DOI:
                    return "Doi";
                case VOLUMN_UNIT.MAL:
                    return "Mal";
                case VOLUMN_UNIT.CubicMilliMeter:
                    return "Cubic Millimeter";
                case VOLUMN_UNIT.CubicCentiMeter:
                    return "Cubic Centimeter";
                case VOLUMN_UNIT.CubicMeter:
                    return "Cubic Meter";                    
                case VOLUMN_UNIT.Liters:
                    return "Liters";
                case VOLUMN_UNIT.CubicInch:
                    return "Cubic Inch";
                case VOLUMN_UNIT.CubicFeet:
                    return "Cubic feet";
                case VOLUMN_UNIT.CubicYard:
                    return "Cubic Yard";
                case VOLUMN_UNIT.Gallones:
                    return "Gallones";
                default:
                    return string.Empty;
            }

        }        
	
    }
}
