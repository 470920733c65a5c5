/*
 * Holds one flat set of viewer settings behind the IViewState contract, so other code can read and
 * change them through a single object. Every property is a plain get/set pair over its own private
 * field, with no validation, clamping, change events or links between fields, so whatever is
 * written is exactly what is read back. The constructor does nothing, so each setting keeps its
 * type's default until a caller assigns it. Because the class is a reference type, everyone
 * holding the same instance sees each write at once. Color and the other struct values are copied
 * in and out by value.
 */
using System.Windows.Forms;
using System.Drawing;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    public class ViewState : IViewState
    {
        /// <summary>
        /// Backing fields, one for each property and touched only by that property's accessors.
        /// None is readonly, so any setting can change at any time after construction, and none is
        /// initialised here, so each starts at the language default for its type.
        /// </summary>
        private SelectNodeMode selectNodeMode;
        /// <summary>
        /// A Color field left unassigned holds default(Color), which equals Color.Empty: IsEmpty is
        /// true and ToArgb returns 0. Reading SelectColor before anything sets it therefore yields
        /// an empty color, not a chosen one.
        /// </summary>
        private Color selectColor;
        private Color gradationColor1;
        private Color gradationColor2;
        /// <summary>
        /// An enum field starts at the value 0. That is the member declared as 0, or an unnamed
        /// value if the enum declares no such member.
        /// </summary>
        private NavigationModes navigationMode;
        private bool viewAnimation;
        private bool showAutoFit;
        private bool inertiaRotate;
        /// <summary>
        /// Starts at 0, and nothing here keeps it in a range. Any int, including 0 or a negative
        /// number, is stored and returned unchanged.
        /// </summary>
        private int zoomRatio;
        private ProjectionModes controlProjection;
        private bool plasticMode;
        private bool controlHandle;
        private bool hideNoteBackground;
        private Color markupBackgroundColor;
        private Color markupFontColor;
        private int markupFontSize;
        private int markupBackBoxSmooth;
        private Color markupLineColor;
        private Color markupArrowColor;
        /// <summary>
        /// Float fields start at 0f and accept any float the caller passes, including negative
        /// values, NaN and infinity, because the setters do no checking.
        /// </summary>
        private float markupLineWidth;
        private float markupArrowSize;
        private Color markupNoteLineColor;
        private Color markupNoteArrowColor;
        private float markupNoteLineWidth;
        private float markupNoteArrowSize;
        private Color markupSymbalFontColor;
        private Color markupSymbalBackgroundColor;
        private int markupSymbalFontSize;
        private int markupSymbalSymbalSize;
        private bool measureAdd;
        private bool repeatMeasure;
        private bool showCrossPoint;
        private bool prefix;
        private bool dxDyDz;
        private bool repeatMeasureOption;
        private bool hideMeasureBackground;
        private int measureFloat;
        /// <summary>
        /// Holds a Length_UNIT value. Like the other enum fields, it takes any value that can be
        /// cast to the enum, even one that matches no declared member.
        /// </summary>
        private Length_UNIT measureUnit;
        private Color measureFontColor;
        private Color measureBackgroundColor;
        private int measureFontSize;
        private bool sectionShowSectionLine;
        private bool sectionShowSection;
        private bool sectionLineMode;
        private bool sectionFiilsPlane;
        private Color sectionLineColor;
        /// <summary>
        /// Stored as a plain int rather than an enum, so the compiler puts no limit on its values.
        /// What each number selects is decided entirely by the code that reads it.
        /// </summary>
        private int clashResultRangeType;
        private bool clashResultItemOriginalColor;
        private Color clashSideSetMonotoneColor;
        private int clashResultSuroundType;
        private bool clashAutoView;
        private bool clashResultColorMode;
        private Color clashResultItemColor1;
        private Color clashResultItemColor2;
        private int clashResultType;
        private float viewRotateDegree;
        private Color mouseOverColor;
        private bool preMouseSelection;
        private bool realMouseSelection;
        private Color selectSurfaceColor;
        private bool screenAxis;
        private bool screenViewControl;
        private bool mouseOverSurfaceSelectMode;
        private RenderModes renderMode;
        private bool selectVertex;
        private bool selectMidPoint;
        private bool selectLineCurveNearPoint;
        private bool selectCircleVertex;
        private bool selectCircleQuadrantPoint;
        private bool selectOnSurfacePoint;
        private bool selectAxisCenter;
        private bool selectEdge;
        private bool selectCircleRadius;
        private bool osnapLineCrossPoint;
        private bool osnapLineProjectionPoint;
        private bool osnapbLineRectangleCenterPos;
        private bool lockZAxis;
        private float viewLinearVelocity;
        private float viewAngularVeolocty;
        private bool moveModelBox;
        private Color sectionFiilPlaneColor;
        private bool sectionFillPlaneColorMode;
        private DisAssemblyMode disAssemblyMode;
        private bool renderingShadow;
        private bool renderingPlaneReflection;
        private bool renderingEnvironmentShading;
        private bool renderingPhongShading;
        private bool renderingSSAO;
        private bool renderingSilhouetteEdge;
        private bool filterPoint;
        private bool filterCurve;
        private bool filterEdge;
        private bool filterSurface;
        private bool filterSolid;
        private bool filterAxis;
        private bool renderForcedOpaque;
        private bool useVideoMemory;

        /// <summary>
        /// Sets nothing, so a new instance has every bool false, every number 0, every Color empty
        /// and every enum at 0. Callers that need other starting values must assign them after
        /// construction.
        /// </summary>
        public ViewState()
        {
        }
        /// <summary>
        /// The property has the same name as its type. C# allows this, and inside the class both
        /// the name and the type stay usable. The same pattern appears again for DisAssemblyMode.
        /// </summary>
        public SelectNodeMode SelectNodeMode
        {
            get { return selectNodeMode; }
            set { selectNodeMode = value; }
        }
        public Color SelectColor
        {
            get { return selectColor; }
            set { selectColor = value; }
        }
        public Color GradationColor1
        {
            get { return gradationColor1; }
            set { gradationColor1 = value; }
        }
        public Color GradationColor2
        {
            get { return gradationColor2; }
            set { gradationColor2 = value; }
        }
        public NavigationModes NavigationMode
        {
            get { return navigationMode; }
            set { navigationMode = value; }
        }
        public bool ViewAnimation
        {
            get { return viewAnimation; }
            set { viewAnimation = value; }
        }
        public bool ShowAutoFit
        {
            get { return showAutoFit; }
            set { showAutoFit = value; }
        }
        public bool InertiaRotate
        {
            get { return inertiaRotate; }
            set { inertiaRotate = value; }
        }
        /// <summary>
        /// A direct pass-through with no range check. For example, setting ZoomRatio to -5 and then
        /// reading it gives -5, and setting 0 gives 0.
        /// </summary>
        public int ZoomRatio
        {
            get { return zoomRatio; }
            set { zoomRatio = value; }
        }
        public ProjectionModes ControlProjection
        {
            get { return controlProjection; }
            set { controlProjection = value; }
        }
        public bool PlasticMode
        {
            get { return plasticMode; }
            set { plasticMode = value; }
        }
        public bool ControlHandle
        {
            get { return controlHandle; }
            set { controlHandle = value; }
        }
        public bool HideNoteBackground
        {
            get { return hideNoteBackground; }
            set { hideNoteBackground = value; }
        }
        /// <summary>
        /// The markup settings that follow are separate values with no link between them. Changing
        /// MarkupLineColor, for instance, leaves MarkupArrowColor and the Note and Symbal colors as
        /// they were.
        /// </summary>
        public Color MarkupBackgroundColor
        {
            get { return markupBackgroundColor; }
            set { markupBackgroundColor = value; }
        }
        public Color MarkupFontColor
        {
            get { return markupFontColor; }
            set { markupFontColor = value; }
        }
        /// <summary>
        /// Stored as an int with no lower bound, so a size of 0 or less is kept exactly as given.
        /// </summary>
        public int MarkupFontSize
        {
            get { return markupFontSize; }
            set { markupFontSize = value; }
        }
        public int MarkupBackBoxSmooth
        {
            get { return markupBackBoxSmooth; }
            set { markupBackBoxSmooth = value; }
        }
        public Color MarkupLineColor
        {
            get { return markupLineColor; }
            set { markupLineColor = value; }
        }
        public Color MarkupArrowColor
        {
            get { return markupArrowColor; }
            set { markupArrowColor = value; }
        }
        /// <summary>
        /// Stored as a float without rounding, so a width such as 1.5f reads back as 1.5f. The Note
        /// line width and arrow sizes below behave the same way.
        /// </summary>
        public float MarkupLineWidth
        {
            get { return markupLineWidth; }
            set { markupLineWidth = value; }
        }
        public float MarkupArrowSize
        {
            get { return markupArrowSize; }
            set { markupArrowSize = value; }
        }
        public Color MarkupNoteLineColor
        {
            get { return markupNoteLineColor; }
            set { markupNoteLineColor = value; }
        }
        public Color MarkupNoteArrowColor
        {
            get { return markupNoteArrowColor; }
            set { markupNoteArrowColor = value; }
        }
        public float MarkupNoteLineWidth
        {
            get { return markupNoteLineWidth; }
            set { markupNoteLineWidth = value; }
        }
        public float MarkupNoteArrowSize
        {
            get { return markupNoteArrowSize; }
            set { markupNoteArrowSize = value; }
        }
        public Color MarkupSymbalFontColor
        {
            get { return markupSymbalFontColor; }
            set { markupSymbalFontColor = value; }
        }
        public Color MarkupSymbalBackgroundColor
        {
            get { return markupSymbalBackgroundColor; }
            set { markupSymbalBackgroundColor = value; }
        }
        public int MarkupSymbalFontSize
        {
            get { return markupSymbalFontSize; }
            set { markupSymbalFontSize = value; }
        }
        /// <summary>
        /// Like the other Symbal fields, its only link to MarkupSymbalFontSize is the naming: each
        /// has its own field, and setting one does not change the other.
        /// </summary>
        public int MarkupSymbalSymbalSize
        {
            get { return markupSymbalSymbalSize; }
            set { markupSymbalSymbalSize = value; }
        }
        public bool MeasureAdd
        {
            get { return measureAdd; }
            set { measureAdd = value; }
        }
        /// <summary>
        /// RepeatMeasure and RepeatMeasureOption are two separate fields. Setting one leaves the
        /// other unchanged, so any of the four true/false combinations can be stored.
        /// </summary>
        public bool RepeatMeasure
        {
            get { return repeatMeasure; }
            set { repeatMeasure = value; }
        }
        public bool ShowCrossPoint
        {
            get { return showCrossPoint; }
            set { showCrossPoint = value; }
        }
        public bool Prefix
        {
            get { return prefix; }
            set { prefix = value; }
        }
        public bool DxDyDz
        {
            get { return dxDyDz; }
            set { dxDyDz = value; }
        }
        public bool RepeatMeasureOption
        {
            get { return repeatMeasureOption; }
            set { repeatMeasureOption = value; }
        }
        public bool HideMeasureBackground
        {
            get { return hideMeasureBackground; }
            set { hideMeasureBackground = value; }
        }
        /// <summary>
        /// Stored as an int with no range check. A value such as 3 or -1 is kept exactly and passed
        /// on to whatever reads it.
        /// </summary>
        public int MeasureFloat
        {
            get { return measureFloat; }
            set { measureFloat = value; }
        }
        /// <summary>
        /// Holds the Length_UNIT enum value assigned by a caller, defaulting to the member whose
        /// value is 0.
        /// </summary>
        public Length_UNIT MeasureUnit
        {
            get { return measureUnit; }
            set { measureUnit = value; }
        }
        public Color MeasureFontColor
        {
            get { return measureFontColor; }
            set { measureFontColor = value; }
        }
        public Color MeasureBackgroundColor
        {
            get { return measureBackgroundColor; }
            set { measureBackgroundColor = value; }
        }
        public int MeasureFontSize
        {
            get { return measureFontSize; }
            set { measureFontSize = value; }
        }
        public bool SectionShowSectionLine
        {
            get { return sectionShowSectionLine; }
            set { sectionShowSectionLine = value; }
        }
        public bool SectionShowSection
        {
            get { return sectionShowSection; }
            set { sectionShowSection = value; }
        }
        public bool SectionLineMode
        {
            get { return sectionLineMode; }
            set { sectionLineMode = value; }
        }
        /// <summary>
        /// Has no link to SectionFillPlaneColorMode or SectionFiilPlaneColor further down. Each of
        /// the three keeps its own field and is written on its own.
        /// </summary>
        public bool SectionFiilsPlane
        {
            get { return sectionFiilsPlane; }
            set { sectionFiilsPlane = value; }
        }
        public Color SectionLineColor
        {
            get { return sectionLineColor; }
            set { sectionLineColor = value; }
        }
        /// <summary>
        /// This and ClashResultSuroundType and ClashResultType are plain ints. They start at 0 and
        /// take any int the caller supplies.
        /// </summary>
        public int ClashResultRangeType
        {
            get { return clashResultRangeType; }
            set { clashResultRangeType = value; }
        }
        public bool ClashResultItemOriginalColor
        {
            get { return clashResultItemOriginalColor; }
            set { clashResultItemOriginalColor = value; }
        }
        public Color ClashSideSetMonotoneColor
        {
            get { return clashSideSetMonotoneColor; }
            set { clashSideSetMonotoneColor = value; }
        }
        public int ClashResultSuroundType
        {
            get { return clashResultSuroundType; }
            set { clashResultSuroundType = value; }
        }
        public bool ClashAutoView
        {
            get { return clashAutoView; }
            set { clashAutoView = value; }
        }
        /// <summary>
        /// ClashResultColorMode and ClashResultItemOriginalColor are set separately, so both can be
        /// true at once. Neither setter clears or adjusts the other.
        /// </summary>
        public bool ClashResultColorMode
        {
            get { return clashResultColorMode; }
            set { clashResultColorMode = value; }
        }
        public Color ClashResultItemColor1
        {
            get { return clashResultItemColor1; }
            set { clashResultItemColor1 = value; }
        }
        public Color ClashResultItemColor2
        {
            get { return clashResultItemColor2; }
            set { clashResultItemColor2 = value; }
        }
        public int ClashResultType
        {
            get { return clashResultType; }
            set { clashResultType = value; }
        }
        /// <summary>
        /// Kept as given, with no wrapping into a fixed range. A value of 370 stays 370 rather than
        /// becoming 10, and -90 stays -90.
        /// </summary>
        public float ViewRotateDegree
        {
            get { return viewRotateDegree; }
            set { viewRotateDegree = value; }
        }
        public Color MouseOverColor
        {
            get { return mouseOverColor; }
            set { mouseOverColor = value; }
        }
        /// <summary>
        /// PreMouseSelection and RealMouseSelection have separate fields. Turning one on does not
        /// turn the other off.
        /// </summary>
        public bool PreMouseSelection
        {
            get { return preMouseSelection; }
            set { preMouseSelection = value; }
        }
        public bool RealMouseSelection
        {
            get { return realMouseSelection; }
            set { realMouseSelection = value; }
        }
        /// <summary>
        /// Like MouseOverColor and SelectColor, it reads back as Color.Empty until some caller
        /// assigns it.
        /// </summary>
        public Color SelectSurfaceColor
        {
            get { return selectSurfaceColor; }
            set { selectSurfaceColor = value; }
        }
        public bool ScreenAxis
        {
            get { return screenAxis; }
            set { screenAxis = value; }
        }
        public bool ScreenViewControl
        {
            get { return screenViewControl; }
            set { screenViewControl = value; }
        }
        public bool MouseOverSurfaceSelectMode
        {
            get { return mouseOverSurfaceSelectMode; }
            set { mouseOverSurfaceSelectMode = value; }
        }
        /// <summary>
        /// Holds a RenderModes value and defaults to the member whose value is 0. Changing it here
        /// has no effect on any of the Rendering flags below.
        /// </summary>
        public RenderModes RenderMode
        {
            get { return renderMode; }
            set { renderMode = value; }
        }
        /// <summary>
        /// Each of the select and osnap flags from here down is an independent bool that starts as
        /// false. Any mix of them can be true at once, because no setter touches another field.
        /// </summary>
        public bool SelectVertex
        {
            get { return selectVertex; }
            set { selectVertex = value; }
        }
        public bool SelectMidPoint
        {
            get { return selectMidPoint; }
            set { selectMidPoint = value; }
        }
        public bool SelectLineCurveNearPoint
        {
            get { return selectLineCurveNearPoint; }
            set { selectLineCurveNearPoint = value; }
        }
        public bool SelectCircleVertex
        {
            get { return selectCircleVertex; }
            set { selectCircleVertex = value; }
        }
        public bool SelectCircleQuadrantPoint
        {
            get { return selectCircleQuadrantPoint; }
            set { selectCircleQuadrantPoint = value; }
        }
        public bool SelectOnSurfacePoint
        {
            get { return selectOnSurfacePoint; }
            set { selectOnSurfacePoint = value; }
        }
        public bool SelectAxisCenter
        {
            get { return selectAxisCenter; }
            set { selectAxisCenter = value; }
        }
        public bool SelectEdge
        {
            get { return selectEdge; }
            set { selectEdge = value; }
        }
        public bool SelectCircleRadius
        {
            get { return selectCircleRadius; }
            set { selectCircleRadius = value; }
        }
        public bool OsnapLineCrossPoint
        {
            get { return osnapLineCrossPoint; }
            set { osnapLineCrossPoint = value; }
        }
        public bool OsnapLineProjectionPoint
        {
            get { return osnapLineProjectionPoint; }
            set { osnapLineProjectionPoint = value; }
        }
        public bool OsnapbLineRectangleCenterPos
        {
            get { return osnapbLineRectangleCenterPos; }
            set { osnapbLineRectangleCenterPos = value; }
        }
        /// <summary>
        /// A single bool with its own field. Setting it changes no other value in this object.
        /// </summary>
        public bool LockZAxis
        {
            get { return lockZAxis; }
            set { lockZAxis = value; }
        }
        /// <summary>
        /// ViewLinearVelocity and ViewAngularVeolocty are separate floats. Neither sign nor size is
        /// checked, so 0 and negative values are stored as given.
        /// </summary>
        public float ViewLinearVelocity
        {
            get { return viewLinearVelocity; }
            set { viewLinearVelocity = value; }
        }
        public float ViewAngularVeolocty
        {
            get { return viewAngularVeolocty; }
            set { viewAngularVeolocty = value; }
        }
        public bool MoveModelBox
        {
            get { return moveModelBox; }
            set { moveModelBox = value; }
        }
        /// <summary>
        /// Starts as Color.Empty and is set independently of the SectionFillPlaneColorMode flag
        /// that follows it.
        /// </summary>
        public Color SectionFiilPlaneColor
        {
            get { return sectionFiilPlaneColor; }
            set { sectionFiilPlaneColor = value; }
        }
        public bool SectionFillPlaneColorMode
        {
            get { return sectionFillPlaneColorMode; }
            set { sectionFillPlaneColorMode = value; }
        }
        /// <summary>
        /// The property shares its name with its enum type, like SelectNodeMode. It starts at the
        /// enum value 0.
        /// </summary>
        public DisAssemblyMode DisAssemblyMode
        {
            get { return disAssemblyMode; }
            set { disAssemblyMode = value; }
        }
        /// <summary>
        /// The six Rendering flags are stored independently and all start as false. A caller
        /// turning several on must set each one, because none implies another.
        /// </summary>
        public bool RenderingShadow
        {
            get { return renderingShadow; }
            set { renderingShadow = value; }
        }
        public bool RenderingPlaneReflection
        {
            get { return renderingPlaneReflection; }
            set { renderingPlaneReflection = value; }
        }
        public bool RenderingEnvironmentShading
        {
            get { return renderingEnvironmentShading; }
            set { renderingEnvironmentShading = value; }
        }
        public bool RenderingPhongShading
        {
            get { return renderingPhongShading; }
            set { renderingPhongShading = value; }
        }
        public bool RenderingSSAO
        {
            get { return renderingSSAO; }
            set { renderingSSAO = value; }
        }
        public bool RenderingSilhouetteEdge
        {
            get { return renderingSilhouetteEdge; }
            set { renderingSilhouetteEdge = value; }
        }
        /// <summary>
        /// The Filter flags start as false and are independent of each other and of the Select
        /// flags. For example, setting FilterEdge leaves SelectEdge unchanged.
        /// </summary>
        public bool FilterPoint
        {
            get { return filterPoint; }
            set { filterPoint = value; }
        }
        public bool FilterCurve
        {
            get { return filterCurve; }
            set { filterCurve = value; }
        }
        public bool FilterEdge
        {
            get { return filterEdge; }
            set { filterEdge = value; }
        }
        public bool FilterSurface
        {
            get { return filterSurface; }
            set { filterSurface = value; }
        }
        public bool FilterSolid
        {
            get { return filterSolid; }
            set { filterSolid = value; }
        }
        public bool FilterAxis
        {
            get { return filterAxis; }
            set { filterAxis = value; }
        }
        /// <summary>
        /// A separate bool from RenderMode and the Rendering flags. Setting it changes no other
        /// stored value.
        /// </summary>
        public bool RenderForcedOpaque
        {
            get { return renderForcedOpaque; }
            set { renderForcedOpaque = value; }
        }
        /// <summary>
        /// The last setting in the set: a bool that starts as false and, like every property here,
        /// returns exactly what was last assigned.
        /// </summary>
        public bool UseVideoMemory
        {
            get { return useVideoMemory; }
            set { useVideoMemory = value; }
        }
    }
}
