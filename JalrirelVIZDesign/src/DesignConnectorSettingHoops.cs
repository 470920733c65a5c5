/*
 * Two import-option classes derive from ImportOptionHoops, and each overrides the base's reading,
 * tessellation and entity-filter settings with plain backing fields. Every override carries
 * Browsable(true), so property designers that honor BrowsableAttribute, such as a PropertyGrid,
 * list it for editing. The getters and setters only store and return values, with no validation,
 * events or shared state, so settings can be assigned in any order. The two classes start from the
 * same defaults and differ only in one extra flag each.
 */
using System.ComponentModel;
namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Holds the settings with PMI as its extra flag; Solids, Surfaces and Wireframes start true
    /// and every other flag starts false.
    /// </summary>
    public class ImportOptionHoops_ProE : ImportOptionHoops
    {
        /// <summary>
        /// New instances begin in eReadingTypeObjectDrivenAsNeeded until a caller assigns another
        /// mode.
        /// </summary>
        importReadingMode_Hoops readingMode = ImportOptionHoops.importReadingMode_Hoops.eReadingTypeObjectDrivenAsNeeded;
        [Browsable(true)]
        public override importReadingMode_Hoops ReadingMode { get { return readingMode; } set { readingMode = value; } }
        /// <summary>
        /// TessQuality starts at Custom and ChordLimit at ePreset; neither property checks which
        /// enum value is assigned.
        /// </summary>
        importQuality_Hoops tessQuality = ImportOptionHoops.importQuality_Hoops.Custom;
        [Browsable(true)]
        public override importQuality_Hoops TessQuality { get { return tessQuality; } set { tessQuality = value; } }
        importQualityCustomLimit_Hoops chordLimit = ImportOptionHoops.importQualityCustomLimit_Hoops.ePreset;
        [Browsable(true)]
        public override importQualityCustomLimit_Hoops ChordLimit { get { return chordLimit; } set { chordLimit = value; } }
        /// <summary>
        /// Left at the int default of 0, and the setter stores any value unchanged, including
        /// negatives, so range rules must live wherever these numbers are consumed.
        /// </summary>
        int chordHeightRatio;
        [Browsable(true)]
        public override int ChordHeightRatio { get { return chordHeightRatio; } set { chordHeightRatio = value; } }
        /// <summary>
        /// Starts at 0.0f; NaN or infinity would be stored just as given.
        /// </summary>
        float maximumChordHeight;
        [Browsable(true)]
        public override float MaximumChordHeight { get { return maximumChordHeight; } set { maximumChordHeight = value; } }
        int angleTolerance;
        [Browsable(true)]
        public override int AngleTolerance { get { return angleTolerance; } set { angleTolerance = value; } }

        /// <summary>
        /// Boolean fields without an initializer start false, so mass properties and UDA are off in
        /// a fresh instance.
        /// </summary>
        bool massProperty;
        [Browsable(true)]
        public override bool MassProperty { get { return massProperty; } set { massProperty = value; } }
        bool uda;
        [Browsable(true)]
        public override bool UDA { get { return uda; } set { uda = value; } }
        /// <summary>
        /// Solids, Surfaces and Wireframes are the only flags here initialized to true, so these
        /// three geometry kinds are on by default.
        /// </summary>
        bool solids = true;
        [Browsable(true)]
        public override bool Solids { get { return solids; } set { solids = value; } }
        bool surfaces = true;
        [Browsable(true)]
        public override bool Surfaces { get { return surfaces; } set { surfaces = value; } }
        bool wireframes = true;
        [Browsable(true)]
        public override bool Wireframes { get { return wireframes; } set { wireframes = value; } }
        bool attributes;
        [Browsable(true)]
        public override bool Attributes { get { return attributes; } set { attributes = value; } }
        bool hiddenObjects;
        [Browsable(true)]
        public override bool HiddenObjects { get { return hiddenObjects; } set { hiddenObjects = value; } }
        bool freeCurve;
        [Browsable(true)]
        public override bool FreeCurve { get { return freeCurve; } set { freeCurve = value; } }
        bool freePoint;
        [Browsable(true)]
        public override bool FreePoint { get { return freePoint; } set { freePoint = value; } }

        /// <summary>
        /// Starts false like the other flags without an initializer.
        /// </summary>
        bool activeFilter;
        [Browsable(true)]
        public override bool ActiveFilter { get { return activeFilter; } set { activeFilter = value; } }

        /// <summary>
        /// Because this is declared override, ImportOptionHoops must declare PMI as virtual or
        /// abstract.
        /// </summary>
        bool pmi;
        [Browsable(true)]
        public override bool PMI { get { return pmi; } set { pmi = value; } }

        /// <summary>
        /// Starts false; removing the override keeps the ConvertNURBS setting declared in
        /// ImportOptionHoops instead.
        /// </summary>
        bool convertNurbs;
        [Browsable(true)]
        public override bool ConvertNURBS { get { return convertNurbs; } set { convertNurbs = value; } }
    }

    /// <summary>
    /// Mirrors ImportOptionHoops_ProE field for field and default for default, but replaces PMI
    /// with ConstructionAndReferences, so a change to a shared default must be made in both
    /// classes.
    /// </summary>
    public class ImportOptionHoops_SolidEdge : ImportOptionHoops
    {
        /// <summary>
        /// Same starting reading mode as the ProE options.
        /// </summary>
        importReadingMode_Hoops readingMode = ImportOptionHoops.importReadingMode_Hoops.eReadingTypeObjectDrivenAsNeeded;
        [Browsable(true)]
        public override importReadingMode_Hoops ReadingMode { get { return readingMode; } set { readingMode = value; } }
        importQuality_Hoops tessQuality = ImportOptionHoops.importQuality_Hoops.Custom;
        [Browsable(true)]
        public override importQuality_Hoops TessQuality { get { return tessQuality; } set { tessQuality = value; } }
        importQualityCustomLimit_Hoops chordLimit = ImportOptionHoops.importQualityCustomLimit_Hoops.ePreset;
        [Browsable(true)]
        public override importQualityCustomLimit_Hoops ChordLimit { get { return chordLimit; } set { chordLimit = value; } }
        /// <summary>
        /// Starts at 0 and accepts any int without a range check, like the other numeric settings.
        /// </summary>
        int chordHeightRatio;
        [Browsable(true)]
        public override int ChordHeightRatio { get { return chordHeightRatio; } set { chordHeightRatio = value; } }
        float maximumChordHeight;
        [Browsable(true)]
        public override float MaximumChordHeight { get { return maximumChordHeight; } set { maximumChordHeight = value; } }
        int angleTolerance;
        [Browsable(true)]
        public override int AngleTolerance { get { return angleTolerance; } set { angleTolerance = value; } }

        bool massProperty;
        [Browsable(true)]
        public override bool MassProperty { get { return massProperty; } set { massProperty = value; } }
        bool uda;
        [Browsable(true)]
        public override bool UDA { get { return uda; } set { uda = value; } }
        bool solids = true;
        [Browsable(true)]
        public override bool Solids { get { return solids; } set { solids = value; } }
        bool surfaces = true;
        [Browsable(true)]
        public override bool Surfaces { get { return surfaces; } set { surfaces = value; } }
        bool wireframes = true;
        [Browsable(true)]
        public override bool Wireframes { get { return wireframes; } set { wireframes = value; } }
        bool attributes;
        [Browsable(true)]
        public override bool Attributes { get { return attributes; } set { attributes = value; } }
        bool hiddenObjects;
        [Browsable(true)]
        public override bool HiddenObjects { get { return hiddenObjects; } set { hiddenObjects = value; } }
        bool freeCurve;
        [Browsable(true)]
        public override bool FreeCurve { get { return freeCurve; } set { freeCurve = value; } }
        bool freePoint;
        [Browsable(true)]
        public override bool FreePoint { get { return freePoint; } set { freePoint = value; } }

        /// <summary>
        /// Starts false; stored without any link to the other flags.
        /// </summary>
        bool activeFilter;
        [Browsable(true)]
        public override bool ActiveFilter { get { return activeFilter; } set { activeFilter = value; } }
        /// <summary>
        /// Starts false; the base class must declare this member as virtual or abstract for the
        /// override to compile.
        /// </summary>
        bool constructionAndReferences;
        [Browsable(true)]
        public override bool ConstructionAndReferences { get { return constructionAndReferences; } set { constructionAndReferences = value; } }

        /// <summary>
        /// Off by default, matching the ProE class.
        /// </summary>
        bool convertNurbs;
        [Browsable(true)]
        public override bool ConvertNURBS { get { return convertNurbs; } set { convertNurbs = value; } }
    }
};
