/*
 * Holds one area value with its source unit and reports it in each AREA_UNIT through read-only
 * properties. Each property converts the value with CalAreaUnit.GetCallAreaeUnit and rounds it to
 * 10 decimals. ExpandableObjectConverter lets a property grid show the value collapsed as ToString
 * and expanded into one row per unit. The two non-browsable properties are the only stored state.
 */
using System;
using System.ComponentModel;
using Jalrirel.VIZDesign.ViZDesignView;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Data
{

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AreaExpand
    {
        /// <summary>
        /// Each getter recomputes from defalutArea and sourcType on every read, so changing either
        /// property changes every unit row.
        /// </summary>
        [AreaDisplayName(AREA_UNIT.SquareMillimeter)]
        [ReadOnly(true)]
        public Double SquareMillimeter { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.SquareMillimeter), 10); } }
        [AreaDisplayName(AREA_UNIT.SquareCentimeter)]
        [ReadOnly(true)]
        public Double SquareCentimeter { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.SquareCentimeter), 10); } }

        [AreaDisplayName(AREA_UNIT.SquareMeter)]
        [ReadOnly(true)]
        public Double SquareMeter { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.SquareMeter), 10); } }
        [AreaDisplayName(AREA_UNIT.Are)]
        [ReadOnly(true)]
        public Double Are { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.Are), 10); } }

        [AreaDisplayName(AREA_UNIT.Hectare)]
        [ReadOnly(true)]
        public Double Hectare { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.Hectare), 10); } }
        [AreaDisplayName(AREA_UNIT.Squarekilometer)]
        [ReadOnly(true)]
        public Double Squarekilometer { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.Squarekilometer), 10); } }

        [AreaDisplayName(AREA_UNIT.SquareFeet)]
        [ReadOnly(true)]
        public Double SquareFeet { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.SquareFeet), 10); } }
        [AreaDisplayName(AREA_UNIT.SquareYard)]
        [ReadOnly(true)]
        public Double SquareYard { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.SquareYard), 10); } }
        [AreaDisplayName(AREA_UNIT.SquareInch)]
        [ReadOnly(true)]
        public Double SquareInch { get { return Math.Round(CalAreaUnit.GetCallAreaeUnit(defalutArea, sourcType, AREA_UNIT.SquareInch), 10); } }
        /// <summary>
        /// Rounded only when the constructor sets it. A direct assignment keeps full precision.
        /// </summary>
        [Browsable(false)]
        public Double defalutArea { get; set; }

        [Browsable(false)]
        public AREA_UNIT sourcType { get; set; }

        public AreaExpand(AREA_UNIT sourcType, Double value)
        {
            this.sourcType = sourcType;
            // Uses AwayFromZero, while the getters and ToString use Math.Round's default to-even
            // midpoint rule.
            this.defalutArea = Math.Round(value, 10, MidpointRounding.AwayFromZero);
        }


        public override string ToString()
        {
            // Shows two decimals in the current culture's format, so 3.14159 displays as "3.14".
            return Math.Round(defalutArea, 2).ToString();
        }
    }
}
