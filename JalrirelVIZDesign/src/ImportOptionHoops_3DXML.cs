/*
 * Holds the import settings for 3DXML files by overriding the ImportOptionHoops properties with
 * plain backing fields, each marked Browsable so it appears in a property browser. Besides the
 * tessellation settings and object filters, it keeps Attributes, ActiveFilter, construction and
 * reference geometry, PMI and NURBS conversion in fields of its own. Its constructor sets no
 * defaults, so every option keeps its C# default until a caller assigns it.
 */
namespace Jalrirel.VIZDesign {
    using System.ComponentModel;

    public class ImportOptionHoops_3DXML : ImportOptionHoops {
        /// <summary>
        /// None of these fields is assigned in the constructor, so a new instance has every flag
        /// false, both integer limits and maximumChordHeight at zero, and each enum at its zero
        /// value.
        /// </summary>
        private   importReadingMode_Hoops     readingMode;
        private   importQuality_Hoops         tessQuality;
        private   importQualityCustomLimit_Hoops chordLimit;
        private   int   chordHeightRatio;
        private   float maximumChordHeight;
        private   int   angleTolerance;
        private   bool  solids;
        private   bool  surfaces;
        private   bool  wireframes;
        private   bool  attributes;
        private   bool  hiddenObjects;
        private   bool  freeCurve;
        private   bool  freePoint;
        private   bool  activeFilter;
        private   bool  constructionAndReferences;
        private   bool  pmi;
        private   bool  convertNurbs;

        /// <summary>
        /// In every property here, get and set touch only the backing field, with no validation,
        /// clamping or notification, so a value such as a zero ChordHeightRatio passes through
        /// unchanged.
        /// </summary>
        [Browsable(true)]
        public override importReadingMode_Hoops ReadingMode {
            get {
                return readingMode;
            }
            set {
                readingMode = value;
            }
        }

        [Browsable(true)]
        public override importQuality_Hoops TessQuality {
            get {
                return tessQuality;
            }
            set {
                tessQuality = value;
            }
        }

        [Browsable(true)]
        public override importQualityCustomLimit_Hoops ChordLimit {
            get {
                return chordLimit;
            }
            set {
                chordLimit = value;
            }
        }

        [Browsable(true)]
        public override int ChordHeightRatio {
            get {
                return chordHeightRatio;
            }
            set {
                chordHeightRatio = value;
            }
        }

        [Browsable(true)]
        public override float MaximumChordHeight {
            get {
                return maximumChordHeight;
            }
            set {
                maximumChordHeight = value;
            }
        }

        [Browsable(true)]
        public override int AngleTolerance {
            get {
                return angleTolerance;
            }
            set {
                angleTolerance = value;
            }
        }

        [Browsable(true)]
        public override bool Solids {
            get {
                return solids;
            }
            set {
                solids = value;
            }
        }

        [Browsable(true)]
        public override bool Surfaces {
            get {
                return surfaces;
            }
            set {
                surfaces = value;
            }
        }

        [Browsable(true)]
        public override bool Wireframes {
            get {
                return wireframes;
            }
            set {
                wireframes = value;
            }
        }

        /// <summary>
        /// Attributes is overridden here with its own field, so it is stored in this object,
        /// whereas the AutoCAD options class assigns the inherited member.
        /// </summary>
        [Browsable(true)]
        public override bool Attributes {
            get {
                return attributes;
            }
            set {
                attributes = value;
            }
        }

        [Browsable(true)]
        public override bool HiddenObjects {
            get {
                return hiddenObjects;
            }
            set {
                hiddenObjects = value;
            }
        }

        [Browsable(true)]
        public override bool FreeCurve {
            get {
                return freeCurve;
            }
            set {
                freeCurve = value;
            }
        }

        [Browsable(true)]
        public override bool FreePoint {
            get {
                return freePoint;
            }
            set {
                freePoint = value;
            }
        }

        /// <summary>
        /// ActiveFilter starts false like the other flags, and nothing in this class ties it to the
        /// object filters above.
        /// </summary>
        [Browsable(true)]
        public override bool ActiveFilter {
            get {
                return activeFilter;
            }
            set {
                activeFilter = value;
            }
        }

        /// <summary>
        /// The AutoCAD options class does not override ConstructionAndReferences, PMI or
        /// ConvertNURBS, while here each one has its own field.
        /// </summary>
        [Browsable(true)]
        public override bool ConstructionAndReferences {
            get {
                return constructionAndReferences;
            }
            set {
                constructionAndReferences = value;
            }
        }

        [Browsable(true)]
        public override bool PMI {
            get {
                return pmi;
            }
            set {
                pmi = value;
            }
        }

        [Browsable(true)]
        public override bool ConvertNURBS {
            get {
                return convertNurbs;
            }
            set {
                convertNurbs = value;
            }
        }

        /// <summary>
        /// The body is empty, so the only setup is whatever the base ImportOptionHoops constructor
        /// does; this class picks no reading type and builds no ReadingTypeList.
        /// </summary>
        public ImportOptionHoops_3DXML() {
        }
    }
}
