/*
 * Holds the import settings for one reader as overridden properties of ImportOptionHoops, each
 * backed by its own field with a default and marked Browsable(true) so a property grid that honors
 * that attribute can show it. The chord and angle fields go with a Custom tessellation quality and
 * the ChordHeightAndAngle limit, which are the defaults here. The constructor builds
 * ReadingTypeList with three CADVersion entries numbered 0 to 2 and then calls SetReadingType(0)
 * once the list is filled. Setters only store values, so no range is checked and changing one
 * option never updates another.
 */
using DevExpress.XtraVerticalGrid;
using System.Collections.Generic;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Every override here uses a field of this class, so values kept in the base class's own
    /// storage, if it has any, are not read or written through these properties.
    /// </summary>
    public class ImportOptionHoops_UGNX : ImportOptionHoops
    {
        // ugnx
        private importReadingMode_Hoops m_ReadingMode = importReadingMode_Hoops.Solid;

        /// <summary>
        /// Defaults to Custom, so the chord settings below take effect at construction without the
        /// user changing the quality.
        /// </summary>
        private importQuality_Hoops m_TessQuality = importQuality_Hoops.Custom;

        private importQualityCustomLimit_Hoops m_ChordLimit = importQualityCustomLimit_Hoops.ChordHeightAndAngle;

        /// <summary>
        /// Default is 1000; the setter takes any int, including zero or negative values.
        /// </summary>
        private int m_ChordHeightRatio = 1000;

        /// <summary>
        /// No initializer, so it starts at 0f.
        /// </summary>
        private float m_MaximumChordHeight;

        /// <summary>
        /// Default is 20; like the ratio, it is stored without a range check.
        /// </summary>
        private int m_AngleTolerance = 20;

        private bool m_MassProperty;

        private bool m_UDA;

        /// <summary>
        /// Solids, Surfaces, Attributes, FreeCurve and FreePoint start true; every other flag in
        /// this class starts false.
        /// </summary>
        private bool m_Solids = true;

        private bool m_Surfaces = true;

        private bool m_Wireframes;

        private bool m_Attributes = true;

        private bool m_HiddenObjects;

        private bool m_FreeCurve = true;

        private bool m_FreePoint = true;

        private bool m_ActiveFilter;

        private bool m_ConstructionAndReferences;

        private bool m_PMI;

        private bool m_ConvertNURBS;

        /// <summary>
        /// No initializer, so it holds the default of the CADVersion type until something assigns
        /// it.
        /// </summary>
        private CADVersion m_ReadingType;

        /// <summary>
        /// Browsable(true) on the override lets a grid show this option; each property in this
        /// class is marked the same way.
        /// </summary>
        [System.ComponentModel.Browsable(true)]                                         //common
        public override ImportOptionHoops.importReadingMode_Hoops ReadingMode
        {
            get
            {
                return m_ReadingMode;
            }
            set
            {
                m_ReadingMode = value;
            }
        }

        /// <summary>
        /// Setting a value other than Custom only stores it; ChordLimit, ChordHeightRatio,
        /// MaximumChordHeight and AngleTolerance keep their values.
        /// </summary>
        [System.ComponentModel.Browsable(true)]                                         //common
        public override ImportOptionHoops.importQuality_Hoops TessQuality
        {
            get
            {
                return this.m_TessQuality;
            }
            set
            {
                this.m_TessQuality = value;
            }
        }

        /// <summary>
        /// Chooses which custom limits apply; it is stored independently of TessQuality, so the two
        /// can disagree.
        /// </summary>
        [System.ComponentModel.Browsable(true)]                                         //common
        public override ImportOptionHoops.importQualityCustomLimit_Hoops ChordLimit
        {
            get
            {
                return this.m_ChordLimit;
            }
            set
            {
                this.m_ChordLimit = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override int ChordHeightRatio
        {
            get
            {
                return this.m_ChordHeightRatio;
            }
            set
            {
                this.m_ChordHeightRatio = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override float MaximumChordHeight
        {
            get
            {
                return this.m_MaximumChordHeight;
            }
            set
            {
                this.m_MaximumChordHeight = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override int AngleTolerance
        {
            get
            {
                return this.m_AngleTolerance;
            }
            set
            {
                this.m_AngleTolerance = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool MassProperty
        {
            get
            {
                return this.m_MassProperty;
            }
            set
            {
                this.m_MassProperty = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool UDA
        {
            get
            {
                return this.m_UDA;
            }
            set
            {
                this.m_UDA = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool Solids
        {
            get
            {
                return this.m_Solids;
            }
            set
            {
                this.m_Solids = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool Surfaces
        {
            get
            {
                return this.m_Surfaces;
            }
            set
            {
                this.m_Surfaces = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool Wireframes
        {
            get
            {
                return this.m_Wireframes;
            }
            set
            {
                this.m_Wireframes = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool Attributes
        {
            get
            {
                return this.m_Attributes;
            }
            set
            {
                this.m_Attributes = value;
            }
        }
        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool HiddenObjects
        {
            get
            {
                return this.m_HiddenObjects;
            }
            set
            {
                this.m_HiddenObjects = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool FreeCurve
        {
            get
            {
                return this.m_FreeCurve;
            }
            set
            {
                this.m_FreeCurve = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool FreePoint
        {
            get
            {
                return this.m_FreePoint;
            }
            set
            {
                this.m_FreePoint = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool ActiveFilter
        {
            get
            {
                return this.m_ActiveFilter;
            }
            set
            {
                this.m_ActiveFilter = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //common
        public override bool ConstructionAndReferences
        {
            get
            {
                return this.m_ConstructionAndReferences;
            }
            set
            {
                this.m_ConstructionAndReferences = value;
            }
        }

        /// <summary>
        /// Backed by this class's own field, separate from any PMI value in a base class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]                                         //exclusively for NX
        public override bool PMI
        {
            get
            {
                return this.m_PMI;
            }
            set
            {
                this.m_PMI = value;
            }
        }

        [System.ComponentModel.Browsable(true)]                                         //exclusively for NX
        public override bool ConvertNURBS
        {
            get
            {
                return this.m_ConvertNURBS;
            }
            set
            {
                this.m_ConvertNURBS = value;
            }
        }

        /// <summary>
        /// The setter accepts any CADVersion, including one not in ReadingTypeList; nothing here
        /// checks it against the list.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override CADVersion ReadingType
        {
            get
            {
                return this.m_ReadingType;
            }
            set
            {
                this.m_ReadingType = value;
            }
        }

        /// <summary>
        /// Builds a new ReadingTypeList, replacing any list set before, then selects an entry; the
        /// list must be filled before the SetReadingType call.
        /// </summary>
        public ImportOptionHoops_UGNX()
        {
            this.ReadingTypeList = new List<CADVersion>();
            // Labels come from EncryptedStrings.Get by fixed ids; the numbers 0, 1 and 2 follow
            // insertion order, so each entry's number equals its list index.
            this.ReadingTypeList.Add(new CADVersion(EncryptedStrings.Get(5174), 0));
            this.ReadingTypeList.Add(new CADVersion(EncryptedStrings.Get(5186), 1));
            this.ReadingTypeList.Add(new CADVersion(EncryptedStrings.Get(5194), 2));
            // Runs only after all three entries exist; 0 matches the number and index of the first
            // entry added.
            this.SetReadingType(0);
        }
	}
}
