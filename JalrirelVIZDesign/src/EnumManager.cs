/*
 * Declares the shared enums and the view settings contract for the program. The enum values are
 * fixed explicitly, so stored or compared integers keep their meaning if members are reordered.
 * IViewState collects every view, markup, measure, section, clash, selection, snap and rendering
 * setting as get/set properties, so one object can carry the whole view configuration. Types
 * prefixed VIZMConnector come from that library and are used as they stand.
 */
namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// NONE is 2, so default(TypeOf2D) is AUTODesk, not NONE.
    /// </summary>
    public enum TypeOf2D
    {
        AUTODesk = 0,
        HPGL = 1,
        NONE = 2,
    }

    public enum USERCONFIGURATION_2D_KEYS
    {
        PRINT_PENWIDTH_DWG = 0,
        PRINT_PENWIDTH_HPGL = 1,
    }

    /// <summary>
    /// Mode 1 to mode 3 map to values 0 to 2, one less than the number in the name.
    /// </summary>
    public enum CLASHRESULTCONFIGURATION_KEYS
    {
        CLASH_SET_FILTERSTRING_MODE_1 = 0,
        CLASH_SET_FILTERSTRING_MODE_2 = 1,
        CLASH_SET_FILTERSTRING_MODE_3 = 2
    }

    /// <summary>
    /// Here NONE is 0, so an unset export type reads as NONE.
    /// </summary>
    public enum CLASHRESULT_EXPORTTYPE
    { 
        NONE = 0,
        CURRENT = 1,
        ISO = 2,
        PLAN = 3,
        SECTION = 4,
        ELEVATION = 5
    }

    /// <summary>
    /// What the 2D engine's Is3DDWG finds in a DWG/DXF file; OpenFile picks the view by it.
    /// </summary>
    public enum Is3DDwgType
    {
        Is3DDwgNot3D = 0,
        IsNot2D = 1,
        Is3DDwg = 2
    }

    /// <summary>
    /// How the clash result view zooms to a result; the option list holds them in this order.
    /// </summary>
    public enum CLASHRESULT_VIEWZOOMTYPE
    {
        AUTOMATIC = 0,
        ENLARGE = 1,
        REDUCE = 2
    }

    /// <summary>
    /// NONE is last at 3, so default(LICENSERETURNTYPE) is MIN rather than NONE.
    /// </summary>
    public enum LICENSERETURNTYPE
    {
        MIN = 0,
        HALF = 1,
        ANHOUR = 2 , 
        NONE = 3,
    }

    /// <summary>
    /// An implementer must provide a getter and setter for every member; there are no defaults.
    /// </summary>
    public interface IViewState
    {
        VIZMConnector.SelectNodeMode SelectNodeMode { get; set; }       
        System.Drawing.Color SelectColor { get; set; }             
        System.Drawing.Color GradationColor1 { get; set; }
        System.Drawing.Color GradationColor2 { get; set; }
        VIZMConnector.NavigationModes NavigationMode { get; set; }
        bool ViewAnimation { get; set; }
        bool ShowAutoFit { get; set; }
        bool InertiaRotate { get; set; }
        int ZoomRatio { get; set; }
        VIZMConnector.ProjectionModes ControlProjection { get; set; }
        bool PlasticMode { get; set; }
        bool ControlHandle { get; set; }
        bool HideNoteBackground { get; set; }              
        System.Drawing.Color MarkupBackgroundColor { get; set; }
        System.Drawing.Color MarkupFontColor { get; set; }
        int MarkupFontSize { get; set; }
        int MarkupBackBoxSmooth { get; set; }
        System.Drawing.Color MarkupLineColor { get; set; }
        System.Drawing.Color MarkupArrowColor { get; set; }
        float MarkupLineWidth { get; set; }
        float MarkupArrowSize { get; set; }
        System.Drawing.Color MarkupNoteLineColor { get; set; }
        System.Drawing.Color MarkupNoteArrowColor { get; set; }
        float MarkupNoteLineWidth { get; set; }
        float MarkupNoteArrowSize { get; set; }
        System.Drawing.Color MarkupSymbalFontColor { get; set; }
        System.Drawing.Color MarkupSymbalBackgroundColor { get; set; }
        int MarkupSymbalFontSize { get; set; }
        int MarkupSymbalSymbalSize { get; set; }
        bool MeasureAdd { get; set; }
        bool RepeatMeasure { get; set; }
        bool Prefix { get; set; }
        bool DxDyDz { get; set; }
        bool RepeatMeasureOption { get; set; }
        bool HideMeasureBackground { get; set; }
        int MeasureFloat { get; set; }
        VIZMConnector.Length_UNIT MeasureUnit { get; set; }
        System.Drawing.Color MeasureFontColor { get; set; }
        System.Drawing.Color MeasureBackgroundColor { get; set; }
        int MeasureFontSize { get; set; }
        bool SectionShowSectionLine { get; set; }
        bool SectionShowSection { get; set; }
        bool SectionFiilsPlane { get; set; }      
        bool SectionLineMode { get; set; }
        System.Drawing.Color SectionLineColor { get; set; }
        /// <summary>
        /// ClashResultRangeType, ClashResultSuroundType and ClashResultType are plain ints, so the
        /// compiler checks no range for them.
        /// </summary>
        int ClashResultRangeType { get; set; }
        bool ClashResultItemOriginalColor { get; set; }
        System.Drawing.Color ClashSideSetMonotoneColor { get; set; }         
        int ClashResultSuroundType { get; set; }
        bool ClashAutoView { get; set; }
        bool ClashResultColorMode { get; set; }
        System.Drawing.Color ClashResultItemColor1 { get; set; }
        System.Drawing.Color ClashResultItemColor2 { get; set; }
        int ClashResultType { get; set; }
        /// <summary>
        /// ViewRotateDegree, ViewLinearVelocity and ViewAngularVeolocty are floats with no unit
        /// given by the type.
        /// </summary>
        float ViewRotateDegree { get; set; }
        System.Drawing.Color MouseOverColor { get; set; }
        bool PreMouseSelection { get; set; }
        bool RealMouseSelection { get; set; }
        System.Drawing.Color SelectSurfaceColor { get; set; }
        bool ScreenAxis { get; set; }
        bool ScreenViewControl { get; set; }
        bool MouseOverSurfaceSelectMode { get; set; }
        VIZMConnector.RenderModes RenderMode { get; set; }
        bool SelectVertex { get; set; }
        bool SelectMidPoint { get; set; }
        bool SelectLineCurveNearPoint { get; set; }
        bool SelectCircleVertex { get; set; }
        bool SelectCircleQuadrantPoint { get; set; }
        bool SelectOnSurfacePoint { get; set; }
        bool SelectAxisCenter { get; set; }
        bool SelectEdge { get; set; }
        bool SelectCircleRadius { get; set; }
        bool LockZAxis { get; set; }
        float ViewLinearVelocity { get; set; }
        float ViewAngularVeolocty { get; set; }
        bool MoveModelBox { get; set; }
        System.Drawing.Color SectionFiilPlaneColor { get; set; }
        bool SectionFillPlaneColorMode { get; set; }     
        VIZMConnector.DisAssemblyMode DisAssemblyMode { get; set; }        
        bool RenderingShadow { get; set; }
        bool RenderingPlaneReflection { get; set; }
        bool RenderingPhongShading { get; set; }
        bool RenderingSSAO { get; set; }
        bool RenderingEnvironmentShading { get; set; }
        bool RenderingSilhouetteEdge { get; set; }       
        /// <summary>
        /// The Filter flags come one per element kind: point, curve, edge, surface, solid and axis.
        /// </summary>
        bool FilterPoint { get; set; }
        bool FilterCurve { get; set; }
        bool FilterEdge { get; set; }
        bool FilterSurface { get; set; }
        bool FilterSolid { get; set; }
        bool FilterAxis { get; set; }
        bool RenderForcedOpaque { get; set; }
        bool OsnapLineCrossPoint { get; set; }
        bool OsnapLineProjectionPoint { get; set; }
        bool OsnapbLineRectangleCenterPos { get; set; }
        bool UseVideoMemory { get; set; }
    }
}

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Indices into the image list of the clash result trees.
    /// </summary>
    public enum TreeImages
    {
        /// <summary>
        /// The values are positions in the image list, so its images must keep this order.
        /// </summary>
        LEAF = 0,
        NODE = 1,
        FILL = 2,
        HALFFILL = 3
    }

    /// <summary>
    /// OSVERSIONINFOEX.wProductType, as Win32 defines it.
    /// </summary>
    public enum ProductType : byte
    {
        /// <summary>
        /// Only the server value is declared; casting wProductType to this enum gives undefined
        /// values for the other Win32 product types, 1 and 2.
        /// </summary>
        VER_NT_SERVER = 3
    }
}
