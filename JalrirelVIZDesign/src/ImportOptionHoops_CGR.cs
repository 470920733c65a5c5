/*
 * Keeps a subset of the import settings, and each is an override of an ImportOptionHoops property
 * that only reads or writes one private field. Callers assign values in any order, and later
 * readers get them back unchanged. No validation, conversion or cross-checking between settings
 * takes place. Members the base class offers but this class leaves alone keep whatever behaviour
 * ImportOptionHoops gives them, for example DisassembleBody, UDA, Attributes, HiddenObjects,
 * ConstructionAndReferences and PMI.
 */
using System;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// There is no constructor or initializer, so each field starts at its type default: false for
    /// flags, 0 for the numbers and the zero value of each enum.
    /// </summary>
    public class ImportOptionHoops_CGR : ImportOptionHoops
    {
        #region P
        /// <summary>
        /// Fields are named with an underscore and the property name, except _Quality, which backs
        /// TessQuality, and _Convert, which backs ConvertNURBS; search for those names when tracing
        /// either property.
        /// </summary>
        private ImportOptionHoops.importReadingMode_Hoops _ReadingMode;
        private ImportOptionHoops.importQuality_Hoops _Quality;
        private ImportOptionHoops.importQualityCustomLimit_Hoops _ChordLimit;
        /// <summary>
        /// Any Int32 is kept, including zero and negatives, because the ChordHeightRatio setter
        /// checks nothing.
        /// </summary>
        private Int32 _ChordHeightRatio;
        /// <summary>
        /// NaN, infinities and negatives are kept too, because MaximumChordHeight stores whatever
        /// it is given.
        /// </summary>
        private Single _MaximumChordHeight;
        /// <summary>
        /// Only whole numbers fit here, so a caller converting a fractional tolerance to this Int32
        /// loses the fraction before AngleTolerance stores it.
        /// </summary>
        private Int32 _AngleTolerance;
        private Boolean _MassProperty;
        private Boolean _Solids;
        private Boolean _Surfaces;
        private Boolean _Wireframes;
        private Boolean _FreeCurve;
        private Boolean _FreePoint;
        private Boolean _ActiveFilter;
        private Boolean _Convert;
        #endregion
        /// <summary>
        /// Browsable(true) on each override keeps the setting listed by editors that honour
        /// BrowsableAttribute, such as a PropertyGrid.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override ImportOptionHoops.importReadingMode_Hoops ReadingMode
        {
            get
            {
                return _ReadingMode;
            }
            set
            {
                _ReadingMode = value;
            }
        }
        /// <summary>
        /// TessQuality is backed by _Quality rather than a field named after it, so a rename on
        /// either side must update both.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override ImportOptionHoops.importQuality_Hoops TessQuality
        {
            get
            {
                return _Quality;
            }
            set
            {
                _Quality = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override ImportOptionHoops.importQualityCustomLimit_Hoops ChordLimit
        {
            get
            {
                return _ChordLimit;
            }
            set
            {
                _ChordLimit = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override int ChordHeightRatio
        {
            get
            {
                return _ChordHeightRatio;
            }
            set
            {
                _ChordHeightRatio = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override float MaximumChordHeight
        {
            get
            {
                return _MaximumChordHeight;
            }
            set
            {
                _MaximumChordHeight = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override int AngleTolerance
        {
            get
            {
                return _AngleTolerance;
            }
            set
            {
                _AngleTolerance = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override bool MassProperty
        {
            get
            {
                return _MassProperty;
            }
            set
            {
                _MassProperty = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override bool Solids
        {
            get
            {
                return _Solids;
            }
            set
            {
                _Solids = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override bool Surfaces
        {
            get
            {
                return _Surfaces;
            }
            set
            {
                _Surfaces = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override bool Wireframes
        {
            get
            {
                return _Wireframes;
            }
            set
            {
                _Wireframes = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override bool FreeCurve
        {
            get
            {
                return _FreeCurve;
            }
            set
            {
                _FreeCurve = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override bool FreePoint
        {
            get
            {
                return _FreePoint;
            }
            set
            {
                _FreePoint = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public override bool ActiveFilter
        {
            get
            {
                return _ActiveFilter;
            }
            set
            {
                _ActiveFilter = value;
            }
        }
        /// <summary>
        /// ConvertNURBS reads and writes _Convert, and like every property here it leaves the other
        /// fields untouched.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override bool ConvertNURBS
        {
            get
            {
                return _Convert;
            }
            set
            {
                _Convert = value;
            }
        }
    }
}
