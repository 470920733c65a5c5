// Localisation keys whose names survive in the code. Each key holds its own name; the texts live
// in the language file that Util.ResourceManager loads, and each call supplies its default text.
namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Holds 107 keys in three runs by prefix: 35 Menu keys, 70 PageGroup keys and 2 ScreenSize
    /// keys, in alphabetical order across the whole class. A new key can be placed by its spelling,
    /// and a duplicate lands next to its twin. Because the members are const, their values are
    /// copied at compile time into every assembly that uses them. After a value changes, each such
    /// assembly must be rebuilt or it keeps using the old key.
    /// </summary>
    public static class GlobalCodeDictionaryLanguageImsi
    {
        /// <summary>
        /// Each value repeats its identifier letter for letter, so the key a caller looks up is
        /// exactly the member's name. Changing the string without the identifier, or the reverse,
        /// makes the two diverge.
        /// </summary>
        public const string MenuAbout = "MenuAbout";
        public const string MenuCopyImageToClipboard = "MenuCopyImageToClipboard";
        public const string MenuExplore = "MenuExplore";
        public const string MenuExportHeight = "MenuExportHeight";
        public const string MenuExportNoBackgroundColor = "MenuExportNoBackgroundColor";
        public const string MenuExportWidth = "MenuExportWidth";
        public const string MenuFastSearch = "MenuFastSearch";
        public const string MenuFilterSurface = "MenuFilterSurface";
        public const string MenuHelp = "MenuHelp";
        public const string MenuImportFile = "MenuImportFile";
        public const string MenuLanguage = "MenuLanguage";
        public const string MenuLicense = "MenuLicense";
        public const string MenuObjectCancelSelection = "MenuObjectCancelSelection";
        public const string MenuObjectHideAll = "MenuObjectHideAll";
        public const string MenuObjectHideNoneSelection = "MenuObjectHideNoneSelection";
        public const string MenuObjectHideSelection = "MenuObjectHideSelection";
        public const string MenuObjectReverseSelection = "MenuObjectReverseSelection";
        public const string MenuObjectSelectAll = "MenuObjectSelectAll";
        public const string MenuObjectShowAll = "MenuObjectShowAll";
        public const string MenuOpenFile = "MenuOpenFile";
        public const string MenuPanelLayer = "MenuPanelLayer";
        public const string MenuPanelMarkup = "MenuPanelMarkup";
        public const string MenuPanelModelTree = "MenuPanelModelTree";
        public const string MenuPanelProperty = "MenuPanelProperty";
        public const string MenuPanelSection = "MenuPanelSection";
        public const string MenuPanelView = "MenuPanelView";
        public const string MenuReviewOpenFile = "MenuReviewOpenFile";
        public const string MenuReviewSaveAs = "MenuReviewSaveAs";
        public const string MenuSaveImage = "MenuSaveImage";
        public const string MenuScreenAxis = "MenuScreenAxis";
        public const string MenuScreenViewControl = "MenuScreenViewControl";
        public const string MenuSelectionBox = "MenuSelectionBox";
        public const string MenuSelectionPrint = "MenuSelectionPrint";
        public const string MenuSelectionWithImageCapture = "MenuSelectionWithImageCapture";
        public const string MenuUserCustom = "MenuUserCustom";
        /// <summary>
        /// The PageGroup keys with 2D or 3D after the prefix sort ahead of every lettered PageGroup
        /// key, because digits come before letters in ordinal order.
        /// </summary>
        public const string PageGroup2DAutomation = "PageGroup2DAutomation";
        public const string PageGroup2DBase = "PageGroup2DBase";
        public const string PageGroup2DCompare = "PageGroup2DCompare";
        public const string PageGroup2DControl = "PageGroup2DControl";
        public const string PageGroup2DExport = "PageGroup2DExport";
        public const string PageGroup2DMeasure = "PageGroup2DMeasure";
        public const string PageGroup2DTextSearch = "PageGroup2DTextSearch";
        public const string PageGroup3DCompare = "PageGroup3DCompare";
        public const string PageGroup3DTrans = "PageGroup3DTrans";
        public const string PageGroupAnalysis = "PageGroupAnalysis";
        public const string PageGroupAngleMeasure = "PageGroupAngleMeasure";
        public const string PageGroupAnimation = "PageGroupAnimation";
        public const string PageGroupAnimationEffect = "PageGroupAnimationEffect";
        public const string PageGroupAnimationEtc = "PageGroupAnimationEtc";
        public const string PageGroupAnimationList = "PageGroupAnimationList";
        public const string PageGroupAnimationPlay = "PageGroupAnimationPlay";
        public const string PageGroupArrangeLocation = "PageGroupArrangeLocation";
        public const string PageGroupArraySection = "PageGroupArraySection";
        public const string PageGroupArrayUserSection = "PageGroupArrayUserSection";
        public const string PageGroupClash = "PageGroupClash";
        public const string PageGroupClashExport = "PageGroupClashExport";
        public const string PageGroupControlColor = "PageGroupControlColor";
        public const string PageGroupControlPerformance = "PageGroupControlPerformance";
        public const string PageGroupControlRefAxis = "PageGroupControlRefAxis";
        public const string PageGroupControlRotate = "PageGroupControlRotate";
        public const string PageGroupControlSurface = "PageGroupControlSurface";
        public const string PageGroupControlUtil = "PageGroupControlUtil";
        public const string PageGroupCrossPoint = "PageGroupCrossPoint";
        public const string PageGroupDeleteSection = "PageGroupDeleteSection";
        public const string PageGroupDisassembly = "PageGroupDisassembly";
        public const string PageGroupDistanceMeasure = "PageGroupDistanceMeasure";
        public const string PageGroupGroup = "PageGroupGroup";
        public const string PageGroupHelp = "PageGroupHelp";
        public const string PageGroupHoleMeasure = "PageGroupHoleMeasure";
        public const string PageGroupImport = "PageGroupImport";
        public const string PageGroupLicense = "PageGroupLicense";
        public const string PageGroupMeasure = "PageGroupMeasure";
        public const string PageGroupMeasureRemove = "PageGroupMeasureRemove";
        public const string PageGroupMeasureView = "PageGroupMeasureView";
        public const string PageGroupNavigation = "PageGroupNavigation";
        public const string PageGroupNavigationModel = "PageGroupNavigationModel";
        public const string PageGroupNavigationView = "PageGroupNavigationView";
        public const string PageGroupNewSection = "PageGroupNewSection";
        public const string PageGroupNote = "PageGroupNote";
        public const string PageGroupNoteDraw = "PageGroupNoteDraw";
        public const string PageGroupNoteRemove = "PageGroupNoteRemove";
        public const string PageGroupNoteView = "PageGroupNoteView";
        public const string PageGroupOsnap = "PageGroupOsnap";
        public const string PageGroupOutputImageSave = "PageGroupOutputImageSave";
        public const string PageGroupPropertyMeasure = "PageGroupPropertyMeasure";
        public const string PageGroupScreen = "PageGroupScreen";
        public const string PageGroupSearch = "PageGroupSearch";
        public const string PageGroupSectionClipping = "PageGroupSectionClipping";
        public const string PageGroupSectionOption = "PageGroupSectionOption";
        public const string PageGroupSectionTools = "PageGroupSectionTools";
        public const string PageGroupSectionView = "PageGroupSectionView";
        public const string PageGroupSelectFilter = "PageGroupSelectFilter";
        public const string PageGroupSelection = "PageGroupSelection";
        public const string PageGroupShow = "PageGroupShow";
        public const string PageGroupSingleMeasure = "PageGroupSingleMeasure";
        public const string PageGroupSurfaceSymbol = "PageGroupSurfaceSymbol";
        public const string PageGroupTools = "PageGroupTools";
        public const string PageGroupViewAxisRotate = "PageGroupViewAxisRotate";
        public const string PageGroupViewDefault = "PageGroupViewDefault";
        public const string PageGroupViewDirection = "PageGroupViewDirection";
        public const string PageGroupViewNavigation = "PageGroupViewNavigation";
        public const string PageGroupViewOption = "PageGroupViewOption";
        public const string PageGroupViewStyle = "PageGroupViewStyle";
        public const string PageGroupViewUser = "PageGroupViewUser";
        public const string PageGroupViewZoomScale = "PageGroupViewZoomScale";
        /// <summary>
        /// The two ScreenSize keys come after the PageGroup run because S sorts after P. They are
        /// the only keys in the class outside the Menu and PageGroup prefixes.
        /// </summary>
        public const string ScreenSizeFirstDescription = "ScreenSizeFirstDescription";
        public const string ScreenSizeSecondDescription = "ScreenSizeSecondDescription";
    }

    /// <summary>
    /// Holds 98 keys split by prefix: 6 under Analysis_, 57 under Measure_ and 35 under Sec_, each
    /// run in alphabetical order. Here the underscore between prefix and rest is part of the key
    /// text itself.
    /// </summary>
    public static class VIZResource
    {
        /// <summary>
        /// The four ProjectionArea keys differ only in their last part (Normal, XY, YZ, ZX). Each
        /// is a separate constant, so a key composed from a plane label matches here only for those
        /// four endings.
        /// </summary>
        public const string Analysis_DraftAnalysis = "Analysis_DraftAnalysis";
        public const string Analysis_ProjectionAreaNormal = "Analysis_ProjectionAreaNormal";
        public const string Analysis_ProjectionAreaXY = "Analysis_ProjectionAreaXY";
        public const string Analysis_ProjectionAreaYZ = "Analysis_ProjectionAreaYZ";
        public const string Analysis_ProjectionAreaZX = "Analysis_ProjectionAreaZX";
        public const string Analysis_Undercut = "Analysis_Undercut";
        /// <summary>
        /// Comes first in the Measure run because its first character after the prefix is a digit.
        /// </summary>
        public const string Measure_3PointRadius = "Measure_3PointRadius";
        /// <summary>
        /// The AddGeo2EdgeAngle keys come as one plain key plus one per coordinate plane (XY, XZ,
        /// YZ). The AddGeoDistance keys come as one per axis (X, Y, Z). Each variant is its own key
        /// with its own entry to look up.
        /// </summary>
        public const string Measure_AddGeo2EdgeAngleMeasure = "Measure_AddGeo2EdgeAngleMeasure";
        public const string Measure_AddGeo2EdgeAngleXYMeasure = "Measure_AddGeo2EdgeAngleXYMeasure";
        public const string Measure_AddGeo2EdgeAngleXZMeasure = "Measure_AddGeo2EdgeAngleXZMeasure";
        public const string Measure_AddGeo2EdgeAngleYZMeasure = "Measure_AddGeo2EdgeAngleYZMeasure";
        public const string Measure_AddGeo2SurfaceAngleMeasure = "Measure_AddGeo2SurfaceAngleMeasure";
        public const string Measure_AddGeoDistanceXAxisMeasure = "Measure_AddGeoDistanceXAxisMeasure";
        public const string Measure_AddGeoDistanceYAxisMeasure = "Measure_AddGeoDistanceYAxisMeasure";
        public const string Measure_AddGeoDistanceZAxisMeasure = "Measure_AddGeoDistanceZAxisMeasure";
        /// <summary>
        /// The plane-angle keys use the planes XY, YZ and ZX, while the edge-angle keys above use
        /// XY, XZ and YZ. A key composed from a plane label must follow the set of its own group.
        /// </summary>
        public const string Measure_AddGeoSurfaceXYPlaneAngleMeasure = "Measure_AddGeoSurfaceXYPlaneAngleMeasure";
        public const string Measure_AddGeoSurfaceYZPlaneAngleMeasure = "Measure_AddGeoSurfaceYZPlaneAngleMeasure";
        public const string Measure_AddGeoSurfaceZXPlaneAngleMeasure = "Measure_AddGeoSurfaceZXPlaneAngleMeasure";
        public const string Measure_AxisCylinderMiniumDistance = "Measure_AxisCylinderMiniumDistance";
        public const string Measure_BCAngle = "Measure_BCAngle";
        public const string Measure_BoundBoxMeasure = "Measure_BoundBoxMeasure";
        public const string Measure_BoundBoxMeasureBySurface = "Measure_BoundBoxMeasureBySurface";
        public const string Measure_CoordMesasure = "Measure_CoordMesasure";
        public const string Measure_CurvedSurfaceAreaMeasure = "Measure_CurvedSurfaceAreaMeasure";
        public const string Measure_CurvedSurfaceVolumeMeasure = "Measure_CurvedSurfaceVolumeMeasure";
        public const string Measure_CylinderDistance = "Measure_CylinderDistance";
        public const string Measure_CylinderMiniumDistance = "Measure_CylinderMiniumDistance";
        public const string Measure_DeleteAllMeasure = "Measure_DeleteAllMeasure";
        public const string Measure_DetailAngelMeasure = "Measure_DetailAngelMeasure";
        public const string Measure_DiameterMeasure = "Measure_DiameterMeasure";
        public const string Measure_EdgeCrossPoint = "Measure_EdgeCrossPoint";
        public const string Measure_GeoDistanceCustomAxisMeasure = "Measure_GeoDistanceCustomAxisMeasure";
        public const string Measure_GeoDistanceMeasure = "Measure_GeoDistanceMeasure";
        public const string Measure_GeoGradientXAxisAngleMeasure = "Measure_GeoGradientXAxisAngleMeasure";
        public const string Measure_GeoGradientYAxisAngleMeasure = "Measure_GeoGradientYAxisAngleMeasure";
        public const string Measure_GeoGradientZAxisAngleMeasure = "Measure_GeoGradientZAxisAngleMeasure";
        public const string Measure_GeoParallelPlaneDistanceMeasure = "Measure_GeoParallelPlaneDistanceMeasure";
        public const string Measure_HallLevel = "Measure_HallLevel";
        public const string Measure_HoleCoord = "Measure_HoleCoord";
        public const string Measure_HoleDepth = "Measure_HoleDepth";
        public const string Measure_LengthMeasure = "Measure_LengthMeasure";
        public const string Measure_LinkedAreaMeasure = "Measure_LinkedAreaMeasure";
        public const string Measure_LinkedDistanceMeasure = "Measure_LinkedDistanceMeasure";
        public const string Measure_MassMeasure = "Measure_MassMeasure";
        public const string Measure_MaxDistance = "Measure_MaxDistance";
        public const string Measure_MaxVerticalDistance = "Measure_MaxVerticalDistance";
        public const string Measure_MeasureAdd = "Measure_MeasureAdd";
        public const string Measure_MeasureAllHide = "Measure_MeasureAllHide";
        public const string Measure_MeasureAllShow = "Measure_MeasureAllShow";
        public const string Measure_MeasureOption = "Measure_MeasureOption";
        public const string Measure_MeasureSeletedRemove = "Measure_MeasureSeletedRemove";
        public const string Measure_MinVerticalDistance = "Measure_MinVerticalDistance";
        public const string Measure_MiniumDistance = "Measure_MiniumDistance";
        public const string Measure_NormalAngleMeasure = "Measure_NormalAngleMeasure";
        public const string Measure_OnePointFixedLinkedDistanceMeasure = "Measure_OnePointFixedLinkedDistanceMeasure";
        public const string Measure_PartMassCenterMeasure = "Measure_PartMassCenterMeasure";
        public const string Measure_PinAngle = "Measure_PinAngle";
        public const string Measure_PinDistanceMeasure = "Measure_PinDistanceMeasure";
        public const string Measure_RadiusMeasure = "Measure_RadiusMeasure";
        public const string Measure_RepeatMeasure = "Measure_RepeatMeasure";
        public const string Measure_SaveCoord = "Measure_SaveCoord";
        public const string Measure_SlotHoleMeasure = "Measure_SlotHoleMeasure";
        public const string Measure_Thickness = "Measure_Thickness";
        /// <summary>
        /// The Sec run begins with PartSection and RepeatSection keys. The many Sec_Section keys
        /// follow, in the same alphabetical order.
        /// </summary>
        public const string Sec_PartSectionAddBase = "Sec_PartSectionAddBase";
        public const string Sec_PartSectionAddBox = "Sec_PartSectionAddBox";
        public const string Sec_RepeatSectionAdd = "Sec_RepeatSectionAdd";
        public const string Sec_Section2DProjection = "Sec_Section2DProjection";
        public const string Sec_SectionAddBase = "Sec_SectionAddBase";
        public const string Sec_SectionAddBox = "Sec_SectionAddBox";
        public const string Sec_SectionAddInnerBox = "Sec_SectionAddInnerBox";
        public const string Sec_SectionAllHide = "Sec_SectionAllHide";
        public const string Sec_SectionAllShow = "Sec_SectionAllShow";
        /// <summary>
        /// The numbered SectionArrange keys are 1, 2, 3, 4 and 6, followed by one key per axis: X,
        /// Y and Z. A key built at run time from a number matches a constant here only for those
        /// five values.
        /// </summary>
        public const string Sec_SectionArrange1 = "Sec_SectionArrange1";
        public const string Sec_SectionArrange2 = "Sec_SectionArrange2";
        public const string Sec_SectionArrange3 = "Sec_SectionArrange3";
        public const string Sec_SectionArrange4 = "Sec_SectionArrange4";
        public const string Sec_SectionArrange6 = "Sec_SectionArrange6";
        public const string Sec_SectionArrangeX = "Sec_SectionArrangeX";
        public const string Sec_SectionArrangeY = "Sec_SectionArrangeY";
        public const string Sec_SectionArrangeZ = "Sec_SectionArrangeZ";
        /// <summary>
        /// These three keys keep their exact spelling in both identifier and value, and the
        /// language file entry must be written the same way for a lookup to match.
        /// </summary>
        public const string Sec_SectionClipiingFullduplex = "Sec_SectionClipiingFullduplex";
        public const string Sec_SectionClipiingOneway = "Sec_SectionClipiingOneway";
        public const string Sec_SectionClipiingSwitch = "Sec_SectionClipiingSwitch";
        public const string Sec_SectionCross = "Sec_SectionCross";
        public const string Sec_SectionDeleteAllSection = "Sec_SectionDeleteAllSection";
        public const string Sec_SectionDeleteSection = "Sec_SectionDeleteSection";
        public const string Sec_SectionFiilPlaneColor = "Sec_SectionFiilPlaneColor";
        public const string Sec_SectionFiilsPlane = "Sec_SectionFiilsPlane";
        public const string Sec_SectionFillPlaneColorMode = "Sec_SectionFillPlaneColorMode";
        public const string Sec_SectionHorizontality = "Sec_SectionHorizontality";
        public const string Sec_SectionLineColor = "Sec_SectionLineColor";
        public const string Sec_SectionLineMode = "Sec_SectionLineMode";
        public const string Sec_SectionLocation = "Sec_SectionLocation";
        public const string Sec_SectionLocationtxt = "Sec_SectionLocationtxt";
        public const string Sec_SectionMove = "Sec_SectionMove";
        public const string Sec_SectionShowSection = "Sec_SectionShowSection";
        public const string Sec_SectionShowSectionLine = "Sec_SectionShowSectionLine";
        public const string Sec_SectionVerticality = "Sec_SectionVerticality";
    }

    /// <summary>
    /// Holds 7 keys in alphabetical order. The first, Animation, has no lower-case prefix; the
    /// other six start with tl or tm, which the key strings keep as written.
    /// </summary>
    public static class STR
    {
        public const string Animation = "Animation";
        public const string tlAnimation = "tlAnimation";
        /// <summary>
        /// The tm keys cover add, delete all, delete, export and import, one key per action.
        /// DeleteAll sorts ahead of Delete because l comes before n.
        /// </summary>
        public const string tmAddAnimation = "tmAddAnimation";
        public const string tmDeleteAllAnimation = "tmDeleteAllAnimation";
        public const string tmDeleteAnimation = "tmDeleteAnimation";
        public const string tmExportAnimation = "tmExportAnimation";
        public const string tmImportAnimation = "tmImportAnimation";
    }

    /// <summary>
    /// Holds 8 keys in alphabetical order, mostly in upper case with underscores. As everywhere in
    /// this file, the value keeps the identifier's casing and spelling exactly.
    /// </summary>
    public static class LanguageItemName
    {
        public const string IMPORT_3D = "IMPORT_3D";
        /// <summary>
        /// The Message and Title keys share the ISSUE004 stem, so they sort next to each other.
        /// They are still two separate entries.
        /// </summary>
        public const string ISSUE004Message = "ISSUE004Message";
        public const string ISSUE004Title = "ISSUE004Title";
        public const string TEXT_ALREADYOPENFILE = "TEXT_ALREADYOPENFILE";
        public const string TEXT_SAVE_FILE = "TEXT_SAVE_FILE";
        public const string TITLE_QUESTION = "TITLE_QUESTION";
        public const string WARNING_OVERWRITEFILEMESSAGE = "WARNING_OVERWRITEFILEMESSAGE";
        public const string WARNING_SAVE_SUCCESS = "WARNING_SAVE_SUCCESS";
    }

    // The message keys that SHResouce implementers share (an interface of net48 cannot hold them).
    public static class SHResouceKeys
    {
        /// <summary>
        /// Holds 4 keys, all with the STR_ prefix and not in alphabetical order. Being const fields
        /// of a static class, they are reached without an instance by any code, including
        /// implementers of SHResouce.
        /// </summary>
        public const string STR_Information = "STR_Information";
        public const string STR_Warning = "STR_Warning";
        public const string STR_SelectObjectNot = "STR_SelectObjectNot";
        public const string STR_ZoneChoice = "STR_ZoneChoice";
    }

    /// <summary>
    /// Holds a single key, BANDO, which is used as it stands.
    /// </summary>
    public static class Memo
    {
        public const string BANDO = "BANDO";
    }
}

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Sits in namespace Jalrirel.VIZDesign rather than Util, so files of that namespace reach it
    /// without a using directive. C# names are case-sensitive, so this lower-case strings class is
    /// a different type from Resources.Strings, the class whose properties read Strings.resx.
    /// </summary>
    public static class strings
    {
        public const string Deskview = "Deskview";
    }
}

namespace VIZM.Base
{
    /// <summary>
    /// Shares its simple name with Jalrirel.VIZDesign.Util.Constants. A file that imports both
    /// VIZM.Base and Jalrirel.VIZDesign.Util and writes a bare Constants gets an
    /// ambiguous-reference error, so it must qualify the name or use an alias. Its 9 keys all start
    /// with Control and are in alphabetical order.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Several keys share an ending, Comment or All, but each is its own key with its own entry
        /// to look up.
        /// </summary>
        public const string ControlAddComment = "ControlAddComment";
        public const string ControlDelete = "ControlDelete";
        public const string ControlDeleteAll = "ControlDeleteAll";
        public const string ControlEdit = "ControlEdit";
        public const string ControlHideAll = "ControlHideAll";
        public const string ControlNew = "ControlNew";
        public const string ControlRename = "ControlRename";
        public const string ControlViewAll = "ControlViewAll";
        public const string ControlViewComment = "ControlViewComment";
    }
}
