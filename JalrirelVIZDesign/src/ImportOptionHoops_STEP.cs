/*
 * Holds the import settings for STEP files as a plain property bag: each overridden
 * ImportOptionHoops property reads and writes its own private field, with no validation, side
 * effects or links between properties. Every property is marked Browsable(true), so
 * component-model tools that honor that attribute, such as a PropertyGrid, list it. The empty
 * constructor assigns nothing, so a new instance starts with zero enum and numeric values and
 * every flag false. Properties can be set in any order, and setting one never changes another.
 */
namespace Jalrirel.VIZDesign
{
    public class ImportOptionHoops_STEP : ImportOptionHoops
    {
        /// <summary>
        /// An enum field starts at the member whose value is zero, or at plain zero if the enum
        /// declares no such member.
        /// </summary>
        private importReadingMode_Hoops readingMode;
        [System.ComponentModel.Browsable(true)]
        public override importReadingMode_Hoops ReadingMode
        {
            get => readingMode;
            set => readingMode = value;
        }

        /// <summary>
        /// Backs TessQuality despite its name. The setter copies the enum as given, so a value cast
        /// from an integer that matches no declared member is stored too.
        /// </summary>
        private importQuality_Hoops tessMode;
        [System.ComponentModel.Browsable(true)]
        public override importQuality_Hoops TessQuality
        {
            get => tessMode;
            set => tessMode = value;
        }

        private importQualityCustomLimit_Hoops chordLimit;
        [System.ComponentModel.Browsable(true)]
        public override importQualityCustomLimit_Hoops ChordLimit
        {
            get => chordLimit;
            set => chordLimit = value;
        }

        /// <summary>
        /// Holds any int the caller sets, including zero or negative values, since no clamping
        /// happens here.
        /// </summary>
        private int chordHeight_Ratio;
        [System.ComponentModel.Browsable(true)]
        public override int ChordHeightRatio
        {
            get => chordHeight_Ratio;
            set => chordHeight_Ratio = value;
        }

        /// <summary>
        /// As a float this also keeps NaN or infinity unchanged, because the setter does no check.
        /// </summary>
        private float max_ChordHeight;
        [System.ComponentModel.Browsable(true)]
        public override float MaximumChordHeight
        {
            get => max_ChordHeight;
            set => max_ChordHeight = value;
        }

        private int angle_Tolerance;
        [System.ComponentModel.Browsable(true)]
        public override int AngleTolerance
        {
            get => angle_Tolerance;
            set => angle_Tolerance = value;
        }

        private bool massProperty;
        [System.ComponentModel.Browsable(true)]
        public override bool MassProperty
        {
            get => massProperty;
            set => massProperty = value;
        }

        private bool solids;
        [System.ComponentModel.Browsable(true)]
        public override bool Solids
        {
            get => solids;
            set => solids = value;
        }

        private bool surfaces;
        [System.ComponentModel.Browsable(true)]
        public override bool Surfaces
        {
            get => surfaces;
            set => surfaces = value;
        }

        /// <summary>
        /// Wireframes is overridden here but not in ImportOptionHoops_SolidWorks, which overrides
        /// UDA and HiddenObjects instead.
        /// </summary>
        private bool wireframes;
        [System.ComponentModel.Browsable(true)]
        public override bool Wireframes
        {
            get => wireframes;
            set => wireframes = value;
        }

        private bool attributes;
        [System.ComponentModel.Browsable(true)]
        public override bool Attributes
        {
            get => attributes;
            set => attributes = value;
        }

        private bool freeCurve;
        [System.ComponentModel.Browsable(true)]
        public override bool FreeCurve
        {
            get => freeCurve;
            set => freeCurve = value;
        }

        private bool freePoint;
        [System.ComponentModel.Browsable(true)]
        public override bool FreePoint
        {
            get => freePoint;
            set => freePoint = value;
        }

        private bool activeFilter;
        [System.ComponentModel.Browsable(true)]
        public override bool ActiveFilter
        {
            get => activeFilter;
            set => activeFilter = value;
        }

        private bool pMI;
        [System.ComponentModel.Browsable(true)]
        public override bool PMI
        {
            get => pMI;
            set => pMI = value;
        }

        private bool convertNURBS;
        [System.ComponentModel.Browsable(true)]
        public override bool ConvertNURBS
        {
            get => convertNURBS;
            set => convertNURBS = value;
        }

        private bool healOrientations;
        [System.ComponentModel.Browsable(true)]
        public override bool HealOrientations
        {
            get => healOrientations;
            set => healOrientations = value;
        }

        /// <summary>
        /// HealOrientations and SplitSurfaceModel are likewise overridden only in this class of the
        /// two, and like every flag here they read false until set.
        /// </summary>
        private bool splitSurfaceModel;
        [System.ComponentModel.Browsable(true)]
        public override bool SplitSurfaceModel
        {
            get => splitSurfaceModel;
            set => splitSurfaceModel = value;
        }

        /// <summary>
        /// Leaves all fields at their defaults, so any preset values must be assigned by the caller
        /// after construction.
        /// </summary>
        public ImportOptionHoops_STEP()
        {
        }
    }
}
