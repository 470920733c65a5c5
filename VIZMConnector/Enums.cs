// VIZMConnector (own code, stands in for the maker's connector library): the enums the program names, with the members it uses.
// Values are implicit (0, 1, ...) unless a comment says otherwise; the engine stand-ins exchange them as integers.
namespace VIZMConnector
{
    /// <summary>
    /// Values run in declaration order from RK_NONE at 0, so RK_FOLDER is 7. ReviewVO reads column
    /// 2 as an integer into this enum, and a missing or unreadable field gives RK_NONE.
    /// Enum.ToObject keeps an integer that has no member rather than failing. Inserting a member
    /// renumbers every later one and shifts what each engine integer means.
    /// </summary>
    public enum Review_Kind { RK_NONE, MARKUP_TRECT_LABEL_TYPE, RK_2D_NOTE, RK_3D_NOTE, RK_CAD_REF_AXIS, RK_CUSTOM_LENGTH, RK_DRAW, RK_FOLDER, RK_MEASURE_ANGLE, RK_MEASURE_ARC_LENGTH, RK_MEASURE_AXIS_CYLINDERMINDISTANCE, RK_MEASURE_BC_ANGLE, RK_MEASURE_BOUNDBOX, RK_MEASURE_BOUNDBOX_PARAM, RK_MEASURE_CIRCLE_CENTER, RK_MEASURE_CIRCLE_DIAMETER, RK_MEASURE_CIRCLE_RADIUS, RK_MEASURE_CURVED_SURFACE_AREA, RK_MEASURE_CUSTOM_AXIS_DISTANCE, RK_MEASURE_CYLINDERMINDISTANCE, RK_MEASURE_DISTANCE, RK_MEASURE_EDGE_LENGTH, RK_MEASURE_FIXED_POS, RK_MEASURE_GROUP_ID, RK_MEASURE_HOLE_DEPTH, RK_MEASURE_LINKED_AREA, RK_MEASURE_LINKED_DISTANCE, RK_MEASURE_MATERIAL_PROPERTY, RK_MEASURE_MULTI_HOLE_DEPTH, RK_MEASURE_NORMAL_ANGLE, RK_MEASURE_ONE_POINT_FIXED_DISTANCE, RK_MEASURE_PART_MAX_DISTANCE, RK_MEASURE_PART_MIN_DISTANCE, RK_MEASURE_PLANE_PARALLEL_DISTANCE, RK_MEASURE_POINTSURFACE_MIN_DISTANCE, RK_MEASURE_POINT_DISTANCE, RK_MEASURE_POS, RK_MEASURE_POS_AS_SHIPGRID, RK_MEASURE_PROJECTED_AREA, RK_MEASURE_SLOTHOLE_DISTANCE, RK_MEASURE_SURFACE_ANGLE, RK_MEASURE_SURFACE_MAX_DISTANCE, RK_MEASURE_SURFACE_MIN_DISTANCE, RK_MEASURE_SURFACE_SURFACE_MAX_HEIGHT, RK_MEASURE_X_AXIS_POINT_DISTANCE, RK_MEASURE_Y_AXIS_POINT_DISTANCE, RK_MEASURE_Z_AXIS_POINT_DISTANCE, RK_SURFACE_NOTE, RK_SURFACE_ROUGHNESS, RK_SURFACE_TOLERANCING, RK_USER_REF_AXIS, RK_USER_VIEW }
    /// <summary>
    /// None is 0, so it is the value of any field of this type that is never set.
    /// </summary>
    public enum IVIZDesignViewType { None, _3D, _2D, _2DCrossCadWare, Image }
    // MM is the same unit as MILLIMETER.
    public enum Length_UNIT { MILLIMETER, CENTIMETER, METER, KILOMETER, INCH, FEET, YARD, MILE, JA, GAN, JUNG, RI, HERI, MM = MILLIMETER }
    /// <summary>
    /// Unlike Length_UNIT, this list starts with None at 0, so SquareMillimeter is 1 and
    /// SquarePyeung is 10.
    /// </summary>
    public enum AREA_UNIT { None, SquareMillimeter, SquareCentimeter, SquareMeter, Are, Hectare, Squarekilometer, SquareInch, SquareFeet, SquareYard, SquarePyeung }
    /// <summary>
    /// This list is also led by None, so CubicMilliMeter is 1 and MAL is 11.
    /// </summary>
    public enum VOLUMN_UNIT { None, CubicMilliMeter, CubicCentiMeter, CubicMeter, Liters, CubicInch, CubicFeet, CubicYard, Gallones, HOP, DOI, MAL }
    public enum MASS_UNIT { }
    public enum CLASHRESULT_IMAGETYPE { ASSEMBLY, PART }
    // The engine's scene mode as the program reads it: MainForm.SetViewModeStatus takes 0 rotate, 1 pan, 2 orbit, 4 walking, 5 flight,
    // and VIZDesignViewForm.NavigationMode casts the scene mode to this enum and reports Zoom as Rotate and Rotate as Pan.
    public enum NavigationModes { Zoom, Rotate, Orbit, Pan, Walking_Navigation, Flight_Navigation, FreeOrbit }
    /// <summary>
    /// A value is the member's position, not its point size. SCRMCAD3D_REVIEW_EXT_STYLE_1 reads the
    /// field "5" as Size_14, and an empty field as Size_8.
    /// </summary>
    public enum FontSize { Size_8, Size_9, Size_10, Size_11, Size_12, Size_14, Size_16, Size_18, Size_20, Size_22, Size_24, Size_26, Size_28, Size_36, Size_48, Size_72 }
    /// <summary>
    /// This is a shorter list with its own positions: Size_14 is 3 here but 5 in FontSize. Casting
    /// between the two enums by integer therefore changes the size; for example, FontSize2.Size_14
    /// cast to FontSize gives Size_11.
    /// </summary>
    public enum FontSize2 { Size_8, Size_10, Size_12, Size_14, Size_18, Size_24, Size_36, Size_48, Size_72 }
    // Order matters (ISH_VIZ2D.IsMeasurement/IsNote test ranges): measures and shapes MK_LINE..MK_TEXT, markups MK_MARKUP_LINE..MK_MARKUP_TEXT, notes MK_VISUAL_NOTE and MK_SNAPSHOT_ADD..MK_SNAPSHOT_DEL_ALL_MINUS; MK_SNAPSHOT (2D user views) is in neither.
    public enum CAD2D_MEASURE_KIND { MK_LINE, MK_BOX, MK_CIRCLE, MK_CLOUD, MK_LINES, MK_ARROW_LINES, MK_TRIANGLE, MK_REFERENCE, MK_POINT, MK_CIRCLE_DIAMETER, MK_CIRCLE_RADIUS, MK_POINT_FROM_REF, MK_XLENGTH_FROM_REF, MK_YLENGTH_FROM_REF, MK_POINT2POINT_LENGTH, MK_LINE2LINE_LENGTH, MK_3POINT_ANGLE, MK_2LINE_ANGLE, MK_POLYGON_AREA, MK_CIRCLE_AREA, MK_POINT2POINT_XAXIS_LENGTH, MK_POINT2POINT_YAXIS_LENGTH, MK_ENTITYCENTER_LINE_LENGTH, MK_POS_FROM_REF, MK_LINE_LENGTH, MK_LINE_REP_LENGTH, MK_ARC_LENGTH, MK_TEXT, MK_MARKUP_LINE, MK_MARKUP_TEXT, MK_VISUAL_NOTE, MK_SNAPSHOT_ADD, MK_SNAPSHOT_DEL_ALL_MINUS, MK_SNAPSHOT }
    public enum DisAssemblyAxis { XYZ, X_Plus, X_Minus, Y_Plus, Y_Minus, Z_Plus, Z_Minus }
    public enum DisAssemblyMode { None, Axis, Sphere }
    /// <summary>
    /// ReviewVO reads this from column 3, so a missing field gives GroupView.
    /// </summary>
    public enum FolderKind { GroupView, MeasureView, NoteView, UserView }
    public enum ProjectionModes { PERSPECTIVE, ORTHOGRAPHIC }
    public enum RenderModes { DashLine, Edge, FLAT, HiddenEdge, SMOOTH, SmoothShadingEdge, WIRE }
    public enum SaveAsFileType { NONE, VIZ, VizXml }
    // First marks the leading condition; the and/or combo offers the others.
    public enum SearchLoginOption { First, And, Or }
    public enum SearchRecursive { IncludeChildren }
    public enum SearchTarget { AllNode, SelectedNode }
    public enum ObjectSelectionAction { CANCEL_SELECTION, HIDE_ALL, HIDE_SELECTION, HIDE_UNSELECTION, REVERSE_SELECTION, SELECTION_ALL, SHOW_ALL }
    public enum ObjectSelectionModes { OBJECT_SELECTION_BOX }
    public enum ObjectVisisbleType { HideAll, HideNonSelective, HideSelection, ShowAll, ShowSelection }
    public enum ClashTarget { 고정그룹 }
    public enum ClashResultType { 근접, 접촉, 침투 }
    public enum ClashResultFlag { 신규, 확인, 보류, 확정 }
    public enum CtType { AdjacentGroup, CtTypeG2G, CtTypeMoving, CtTypeSelGroup, CtTypeSelf, SelfGroup }
    public enum CameraModes { ELEVATION_LEFT, ELEVATION_RIGHT, ISOMINUS, ISOPLUS, PLANT_BOTTOM, PLANT_TOP, SECTION_BACK, SECTION_FRONT }
    public enum ClipingType { None, SingleCliping, BothSidesCliping }
    public enum SectionType { Section, Plane, Box, Free }
    /// <summary>
    /// NodeVO reads this from column 3, and an empty field gives NONE.
    /// </summary>
    public enum NodeType { NONE, NODE, PART, BODY }
    /// <summary>
    /// NodeVO reads this from column 4, so a row without this field reads as Solid.
    /// </summary>
    public enum BodyType { Solid, Curve, Point }
    /// <summary>
    /// MISCNodeEntity reads this from column 2, so an empty field gives EntCircle.
    /// </summary>
    public enum EntityType { EntCircle, EntFolder, EntPoint, EntPolyline }
    // PMI_ITEM: a PMI row from the engine; PMI_TOP / PMI_PARENT: the folders the model tree builds.
    public enum PMI_NODE_TYPE { PMI_ITEM, PMI_TOP, PMI_PARENT }
    public enum FocusObjectModes { FOCUS_OBJECT, FOCUS_OBJECT_FIT_SCREEN }
    public enum ImportModes { BUILD_MODEL_TREE }
    public enum UsingShapeCacheModes { NOT_USE_SHAPE_CACHE }
    public enum ExportFileMode { NODE_INDEX, VISIBLE_ONLY }
    public enum ExportFileType { VIZ, VIZM }
    /// <summary>
    /// Here XY is 0, while in ProjectionSurface XY is 1 because NONE comes first. Casting one enum
    /// to the other by integer therefore shifts the plane: for example, YZ (1) becomes XY.
    /// </summary>
    public enum GeoProjectedAreaAxis { XY, YZ, ZX }
    public enum ProjectionSurface { NONE, XY, YZ, ZX }
    /// <summary>
    /// X 0, Y 1 and Z 2 match the axis numbers that SectionVO.CurrentDirection returns.
    /// </summary>
    public enum Axis { X, Y, Z }
    public enum ScreenItems { AXIS, VIEWTOOLBAR }
    public enum SelectNodeMode { NSMODE_ONE_WIREBOX }
    public enum ZoomModes { ZOOM_IN, ZOOM_IN_BOX, ZOOM_OUT }
    public enum DISPLAY_TYPE { DT_SOLID_FOCUS_DELETE, DT_SOLID_FOCUS_NEW, DT_SOLID_OVERLAY, DT_SOLID_OVERLAY_INVERSE, DT_SRC_SOLID_COMPARE_WIRE, DT_SRC_WIRE_COMPARE_SOLID, DT_SRC_WIRE_COMPARE_WIRE }
    public enum OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE { SECST_ROUND, SECST_TEXT }
    public enum OPENGL_EXPORT2D_VIEW_POS { SEVP_NONE }
    public enum OPENGL_EXPORT2D_ZERO_POINT_KIND { SEZPK_CROSSLINE }
    public enum OPENGL_EXPORT2D_CARLINE_COORD_TYPE { }
    public enum VIZRateOfProgressType { Model3DLoading }
    public enum VIZStateFlags { VFLAG_GetClientHorzResolution, VFLAG_GetClientVertResolution }
    public enum FacetLevel { }
    public enum FacetLevel_Hoops { }
    public enum ReadingMode_Hoops { }
    public enum ChordLimit_Hoops { }
    public enum BackgroudModes { }
    public enum GroupType { }
    public enum SortType { }
    public enum CrossBoundBox { }
    public enum ISO_VIEW_DIRECTION_STYLE { }
    public enum CLASHTESTTYPE { SINGLE }
    public enum CLASHRESULTELEMENTS_TYPE { PART }
    public enum CLASHTESTRESULTEXPORT_FORMAT { CSV_NO_IMAGE, CSV_NO_OBJECT_INFO, PDF }
}
