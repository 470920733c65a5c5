/*
 * Keeps one volume together with the unit it was measured in and presents it in the grid under
 * several units. Each unit property passes the stored value, the source unit and its own target
 * unit to CalVolumeUnit.GetCallVolumeUnit on every read. The raw value and unit are hidden from
 * the grid but stay public, because mass is computed from the raw value.
 */
using System;
using System.ComponentModel;
using VIZMConnector;
using Jalrirel.VIZDesign.ViZDesignView;

namespace Jalrirel.VIZDesign.Data
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VolumnExpand
    {
        /// <summary>
        /// Stored in sourcType's unit and never converted in place; the unit properties convert it
        /// anew on each read.
        /// </summary>
        double _defalutVolumn = 0;
        VOLUMN_UNIT _sourcType;

        public VolumnExpand(VOLUMN_UNIT sourcType, double Volumnvalue)
        {
            this._sourcType = sourcType;
            this._defalutVolumn = Volumnvalue;
        }

        public override string ToString()
        {
            // Rounds the raw value to two decimals in its source unit, e.g. 1234.5678 shows as
            // "1234.57", with no unit text appended.
            return Math.Round(_defalutVolumn,2).ToString();
        }

        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.CubicMilliMeter)]
        public double CubicMilliMeter
        {
            // Rounded to ten decimals so small units keep precision while long binary fractions
            // are trimmed; the other unit properties follow the same pattern.
            get { return  Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.CubicMilliMeter),10); }
        }
        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.CubicCentiMeter)]
        public double CubicCentiMeter
        {
            get { return  Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.CubicCentiMeter),10); }
        }
        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.CubicMeter)]
        public double CubicMeter
        {
            get { return Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.CubicMeter),10); }
        }
        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.Liters)]
        public double liters
        {
            get { return  Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.Liters),10); }
        }
        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.CubicInch)]
        public double CubicInch
        {
            get { return  Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.CubicInch),10); }
        }
        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.CubicFeet)]
        public double CubicFeet
        {
            get { return  Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.CubicFeet),10); }
        }
        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.CubicYard)]
        public double CubicYard
        {
            get { return  Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.CubicYard),10); }
        }
        [ReadOnly(true)]
        [VolumnDisplayName(VOLUMN_UNIT.Gallones)]
        public double gallones
        {
            get { return  Math.Round(CalVolumeUnit.GetCallVolumeUnit(_defalutVolumn,this._sourcType, VOLUMN_UNIT.Gallones),10); }
        }

        /// <summary>
        /// Browsable(false) keeps the raw value out of the grid, yet CommonObjectPropertyVO.Mass
        /// reads it directly as millimetre-cubed input.
        /// </summary>
        [Browsable(false)]
        public double defalutVolumn { get => _defalutVolumn; set => _defalutVolumn = value; }
        [Browsable(false)]
        public VOLUMN_UNIT sourcType { get => _sourcType; set => _sourcType = value; }
    }
}
