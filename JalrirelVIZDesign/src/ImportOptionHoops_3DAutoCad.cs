/*
 * Holds the import settings for 3D AutoCAD files by overriding the ImportOptionHoops properties
 * with plain backing fields, each marked Browsable so it appears in a property browser. The
 * constructor sets the object filter defaults, fills ReadingTypeList with three CADVersion choices
 * numbered 0 to 2, and then calls SetReadingType with 0. Reading mode, tessellation quality and
 * the chord and angle limits are left for a caller to set after construction.
 */
namespace Jalrirel.VIZDesign {
    #region

    using System.Collections.Generic;

    #endregion

    public class ImportOptionHoops_3DAutoCad : ImportOptionHoops {
        /// <summary>
        /// The constructor never assigns the tessellation fields below, so they start at the C#
        /// defaults: the zero value of each enum, 0 for the integers and 0f for maximumChordHeight.
        /// </summary>
        private   importReadingMode_Hoops readingMode;
        private   importQuality_Hoops     tessQuality;
        private   importQualityCustomLimit_Hoops chordLimit;
        private   int   chordHeightRatio;
        private   float maximumChordHeight;
        private   int   angleTolerance;
        private   bool  solids;
        private   bool  surfaces;
        private   bool  wireframes;
        private   bool  hiddenObjects;
        private   bool  freeCurve;
        private   bool  freePoint;
        private CADVersion readingType;

        /// <summary>
        /// Every property in this class only reads or writes its field, with no range check, change
        /// event or link between settings, so a negative ChordHeightRatio or AngleTolerance, for
        /// example, is stored as given.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override importReadingMode_Hoops ReadingMode {
            get {
                return readingMode;
            }
            set {
                readingMode = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override importQuality_Hoops TessQuality {
            get {
                return tessQuality;
            }
            set {
                tessQuality = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override importQualityCustomLimit_Hoops ChordLimit {
            get {
                return chordLimit;
            }
            set {
                chordLimit = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override int ChordHeightRatio {
            get {
                return chordHeightRatio;
            }
            set {
                chordHeightRatio = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override float MaximumChordHeight {
            get {
                return maximumChordHeight;
            }
            set {
                maximumChordHeight = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override int AngleTolerance {
            get {
                return angleTolerance;
            }
            set {
                angleTolerance = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override bool Solids {
            get {
                return solids;
            }
            set {
                solids = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override bool Surfaces {
            get {
                return surfaces;
            }
            set {
                surfaces = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override bool Wireframes {
            get {
                return wireframes;
            }
            set {
                wireframes = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override bool HiddenObjects {
            get {
                return hiddenObjects;
            }
            set {
                hiddenObjects = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override bool FreeCurve {
            get {
                return freeCurve;
            }
            set {
                freeCurve = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override bool FreePoint {
            get {
                return freePoint;
            }
            set {
                freePoint = value;
            }
        }

        /// <summary>
        /// The constructor does not write readingType itself; it passes 0 to SetReadingType
        /// instead.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override CADVersion ReadingType {
            get {
                return readingType;
            }
            set {
                readingType = value;
            }
        }

        public ImportOptionHoops_3DAutoCad() {
              // Solids, surfaces, wireframes and free curves are imported by default, while hidden
              // objects and free points are not.
              Solids                        = true;
            Surfaces                      = true;
            Wireframes                    = true;
            // Attributes and ActiveFilter have no override in this class, so these two assignments
            // go to the ImportOptionHoops members rather than to a field here.
            Attributes                    = false;
            HiddenObjects                 = false;
            ActiveFilter                  = false;
            FreeCurve                     = true;
            FreePoint                     = false;
            // A new list replaces any list assigned earlier, so the three entries below are the
            // only choices, and their numbers 0, 1 and 2 follow the order in which they are added.
            ReadingTypeList               = new List <CADVersion>();
            ReadingTypeList.Add(new CADVersion("DefaultRead", 0));
            ReadingTypeList.Add(new CADVersion("DefaultReadWithoutLayers", 1));
            ReadingTypeList.Add(new CADVersion("Undumped Shell", 2));
            // This runs after the list is filled, and 0 is the number paired with the DefaultRead
            // entry above.
            SetReadingType(0);
        }
    }
}
