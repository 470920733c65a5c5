/*
 * Stores import settings for SolidWorks files as overrides of ImportOptionHoops, each property a
 * direct get and set on one private field with no checks or side effects. All of them carry
 * Browsable(true), so tools that read that attribute, such as a PropertyGrid, show them. Compared
 * with ImportOptionHoops_STEP, it adds UDA and HiddenObjects and leaves out Wireframes,
 * HealOrientations and SplitSurfaceModel. A new instance keeps every field at its CLR default,
 * because the constructor sets nothing.
 */
namespace Jalrirel.VIZDesign
{
    public class ImportOptionHoops_SolidWorks : ImportOptionHoops
    {
        private importReadingMode_Hoops readingMode;
        [System.ComponentModel.Browsable(true)]
        public override importReadingMode_Hoops ReadingMode
        {
            get => readingMode;
            set => readingMode = value;
        }

        private importQuality_Hoops tessMode;
        [System.ComponentModel.Browsable(true)]
        public override importQuality_Hoops TessQuality
        {
            get => tessMode;
            set => tessMode = value;
        }

        /// <summary>
        /// Enum setters store any value, including one cast from an integer that matches no
        /// declared member.
        /// </summary>
        private importQualityCustomLimit_Hoops chordLimit;
        [System.ComponentModel.Browsable(true)]
        public override importQualityCustomLimit_Hoops ChordLimit
        {
            get => chordLimit;
            set => chordLimit = value;
        }

        /// <summary>
        /// Accepts any int, zero and negative included. Nothing in this class ties it to ChordLimit
        /// or MaximumChordHeight.
        /// </summary>
        private int chordHeight_Ratio;
        [System.ComponentModel.Browsable(true)]
        public override int ChordHeightRatio
        {
            get => chordHeight_Ratio;
            set => chordHeight_Ratio = value;
        }

        private float max_ChordHeight;
        [System.ComponentModel.Browsable(true)]
        public override float MaximumChordHeight
        {
            get => max_ChordHeight;
            set => max_ChordHeight = value;
        }

        /// <summary>
        /// Held as an int, so fractional angles can't be stored, and a caller holding a double must
        /// convert it first.
        /// </summary>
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

        /// <summary>
        /// UDA has no counterpart override in ImportOptionHoops_STEP.
        /// </summary>
        private bool uda;
        [System.ComponentModel.Browsable(true)]
        public override bool UDA
        {
            get => uda;
            set => uda = value;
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

        private bool attributes;
        [System.ComponentModel.Browsable(true)]
        public override bool Attributes
        {
            get => attributes;
            set => attributes = value;
        }
        /// <summary>
        /// HiddenObjects, like UDA, is overridden only in this class of the two.
        /// </summary>
        private bool hiddenObjects;

        [System.ComponentModel.Browsable(true)]
        public override bool HiddenObjects
        {
            get => hiddenObjects;
            set => hiddenObjects = value;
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

        /// <summary>
        /// The last flag here. Like the others, it is false until a caller sets it.
        /// </summary>
        private bool convertNURBS;
        [System.ComponentModel.Browsable(true)]
        public override bool ConvertNURBS
        {
            get => convertNURBS;
            set => convertNURBS = value;
        }

        /// <summary>
        /// Sets nothing, so the field defaults above are the starting state of every instance.
        /// </summary>
        public ImportOptionHoops_SolidWorks()
        {
        }
    }
}
