using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class OptionControl : DevExpress.XtraBars.Ribbon.BackstageViewClientControl, SHResouce
    {
        /// <summary>
        /// Loads the option page: wires its editors once, enables the licensed file associations,
        /// reads back every setting DirectSave writes to UserConf and lists the import formats.
        /// m_bLoadOptionInit is raised last, so restoring the associations leaves the registry alone.
        /// </summary>
        public void LoadOption()
        {
            m_bLoadOptionInit = false;
            // BtnEvent creates m_ListCombo, so it runs on the first load only.
            if (m_ListCombo == null) BtnEvent();
            InitializeFileAss();

            if (bool.TryParse(Conf(USERCONFIGURATION_KEYS.CONTROL_SHOW_PROGRESSIVE_RENDERING), out bool flag)) ProgressiveRender = flag;
            if (int.TryParse(Conf(USERCONFIGURATION_KEYS.HOME_SELECTNODE_MODE), out int n) && n < SelectNodeModeList.Count) SelectNodeMode = n;
            SelectColor = ConfColor(USERCONFIGURATION_KEYS.HOME_SET_SELECTCOLOR);
            if (int.TryParse(Conf(USERCONFIGURATION_KEYS.CONTROL_SET_CULLING), out n)) btnControlCulling.EditValue = n.ToString();
            MouseOverColor = ConfColor(USERCONFIGURATION_KEYS.CONTROL_MOUSEOVER_COLOR);
            CenterLineColor = ConfColor(USERCONFIGURATION_KEYS.COLOR_CENTERLINE);
            GradationColor1 = ConfColor(USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR1);
            GradationColor2 = ConfColor(USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR2);
            if (int.TryParse(Conf(USERCONFIGURATION_KEYS.LICENSE_SET_RETURNTYPE), out n)) LicenseReturnType = n;
            if (int.TryParse(Conf(USERCONFIGURATION_KEYS.OPTION_UNDOREDO_SIZE), out n)) LoadOptionUndoRedoBufferSize = n;
            if (bool.TryParse(Conf(USERCONFIGURATION_KEYS.OPTION_SET_PREMOUSESELECTION), out flag)) PreMouseSelection = flag;
            if (bool.TryParse(Conf(USERCONFIGURATION_KEYS.OPTION_SET_REALTIMEMOUSESELECTION), out flag)) RealtimeMouseSelection = flag;
            if (int.TryParse(Conf(USERCONFIGURATION_KEYS.VIEW_BASE_ISO), out n)) BaseISO = (ISO_VIEW_DIRECTION_STYLE)n;
            if (int.TryParse(Conf(USERCONFIGURATION_KEYS.OPTION_SET_MOUSEKey), out n)) MouseKey = n;
            if (bool.TryParse(Conf(USERCONFIGURATION_KEYS.GRAPHICCARD_USEMEMORY), out flag)) UseVideoMemory = flag;

            // The option objects of the engine family that Configuration created, as DirectSave writes them.
            if (Configuration.IsHoops)
            {
                LoadOptionObject(Configuration.ImportOptionHoops_ACIS, "IMPORT_HOOPS_ACIS_");
                LoadOptionObject(Configuration.ImportOptionHoops_CATIA_V4, "IMPORT_HOOPS_CATIA_V4_");
                LoadOptionObject(Configuration.ImportOptionHoops_CATIA_V5, "IMPORT_HOOPS_CATIA_V5_");
                LoadOptionObject(Configuration.ImportOptionHoops_CGR, "IMPORT_HOOPS_CGR_");
                LoadOptionObject(Configuration.ImportOptionHoops_ProE, "IMPORT_HOOPS_ProE_");
                LoadOptionObject(Configuration.ImportOptionHoops_IGES, "IMPORT_HOOPS_IGES_");
                LoadOptionObject(Configuration.ImportOptionHoops_Inventor, "IMPORT_HOOPS_Inventor_");
                LoadOptionObject(Configuration.ImportOptionHoops_JT, "IMPORT_HOOPS_JT_");
                LoadOptionObject(Configuration.ImportOptionHoops_UGNX, "IMPORT_HOOPS_UGNX_");
                LoadOptionObject(Configuration.ImportOptionHoops_Parasolid, "IMPORT_HOOPS_Parasolid_");
                LoadOptionObject(Configuration.ImportOptionHoops_Step, "IMPORT_HOOPS_STEP_");
                LoadOptionObject(Configuration.ImportOptionHoops_SolidEdge, "IMPORT_HOOPS_SolidEdge_");
                LoadOptionObject(Configuration.ImportOptionHoops_SolidWorks, "IMPORT_HOOPS_SolidWorks_");
                LoadOptionObject(Configuration.ImportOptionHoops_3DXML, "IMPORT_HOOPS_3DXML_");
                LoadOptionObject(Configuration.ImportOptionHoops_3DAutoCad, "IMPORT_HOOPS_3DAutoCad_");
                LoadOptionObject(Configuration.ExportOptionHoops_ACIS, "EXPORT_HOOPS_ACIS_");
                LoadOptionObject(Configuration.ExportOptionHoops_IGES, "EXPORT_HOOPS_IGES_");
                LoadOptionObject(Configuration.ExportOptionHoops_JT, "EXPORT_HOOPS_JT_");
                LoadOptionObject(Configuration.ExportOptionHoops_Parasolid, "EXPORT_HOOPS_Parasolid_");
                LoadOptionObject(Configuration.ExportOptionHoops_Step, "EXPORT_HOOPS_STEP_");
                LoadOptionObject(Configuration.ExportOptionHoops_STL, "EXPORT_HOOPS_STL_");
                LoadOptionObject(Configuration.ExportOptionHoops_U3D, "EXPORT_HOOPS_U3D_");
            }
            else
            {
                LoadOptionObject(Configuration.ImportOptionACIS, "IMPORT_ACIS_");
                LoadOptionObject(Configuration.ImportOptionUGNX, "IMPORT_UGNX_");
                LoadOptionObject(Configuration.ImportOptionParasolid, "IMPORT_Parasolid_");
                LoadOptionObject(Configuration.ImportOptionStep, "IMPORT_STEP_");
                LoadOptionObject(Configuration.ImportOptionIGES, "IMPORT_IGES_");
                LoadOptionObject(Configuration.ImportOptionJT, "IMPORT_JT_");
                LoadOptionObject(Configuration.ImportOptionCATIA_V4, "IMPORT_CATIA_V4_");
                LoadOptionObject(Configuration.ImportOptionCATIA_V5, "IMPORT_CATIA_V5_");
                LoadOptionObject(Configuration.ImportOptionCGR, "IMPORT_CGR_");
                LoadOptionObject(Configuration.ImportOptionSolidWorks, "IMPORT_SolidWorks_");
                LoadOptionObject(Configuration.ImportOptionInventor, "IMPORT_Inventor_");
                LoadOptionObject(Configuration.ImportOptionSolidEdge, "IMPORT_SolidEdge_");
                LoadOptionObject(Configuration.ImportOption3DXML, "IMPORT_3DXML_");
                LoadOptionObject(Configuration.ImportOptionProE, "IMPORT_ProE_");
                LoadOptionObject(Configuration.ExportOptionCommon, "EXPORT_COMMON_");
                LoadOptionObject(Configuration.ExportOptionCATIAV5, "EXPORT_CATIAV5_");
                LoadOptionObject(Configuration.ExportOptionACIS, "EXPORT_ACIS_");
                LoadOptionObject(Configuration.ExportOptionParasoiid, "EXPORT_PS_");
                LoadOptionObject(Configuration.ExportOptionSTEP, "EXPORT_STEP_");
            }
            LoadOptionObject(this, "OPTION_FILEASSOCIATION_", "FileAss_");

            InitializeImportFormatList();
            m_bLoadOptionInit = true;
        }

        static string Conf(USERCONFIGURATION_KEYS key) => UserConf.Get(key.ToString());

        // Colours are kept as OLE colour numbers; a missing one gives Color.Empty, which the colour setters ignore.
        static Color ConfColor(USERCONFIGURATION_KEYS key) => long.TryParse(Conf(key), out long ole) ? IVIZZARD.GetNetColor((uint)ole) : Color.Empty;

        // Key names that differ from the property they hold (DirectSave's spelling).
        static readonly Dictionary<string, string> keyProperties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "TesselationQuality", nameof(ImportOption.TessQuality) }, { "UserDefinedAttribute", nameof(ImportOption.UDA) },
            { "MassProrperty", nameof(ImportOption.MassProperty) }, { "SUPRESSEDENTITY", nameof(ExportOptionCommon.SuppressedEntity) },
            { "VERSION", nameof(ExportOptionSTEP.CADVersion) }, { "BINARY", nameof(ExportOptionParasoiid.IsBinary) },
        };

        /// <summary>
        /// Sets each property of target from the key "prefix + property name" (any letter case). Versions
        /// are stored as their number and taken from target's version list; a value that does not read as
        /// the property's type leaves the property as it is.
        /// </summary>
        static void LoadOptionObject(object target, string prefix, string propertyPrefix = "")
        {
            if (target == null) return;
            foreach (string key in Enum.GetNames(typeof(USERCONFIGURATION_KEYS)))
            {
                string text = key.StartsWith(prefix, StringComparison.Ordinal) ? UserConf.Get(key) : null;
                if (string.IsNullOrEmpty(text)) continue;
                string name = key.Substring(prefix.Length);
                PropertyInfo p = target.GetType().GetProperty(propertyPrefix + (keyProperties.TryGetValue(name, out string renamed) ? renamed : name),
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null || !p.CanWrite) continue;
                try
                {
                    if (p.PropertyType == typeof(CADVersion))
                    {
                        List<CADVersion> versions = target is ImportOptionHoops ih ? ih.GetVersions() : target is ExportOptionHoops eh ? eh.FileVersionList : (target as ExportOption)?.GetVersions();
                        CADVersion version = versions?.Find(v => v.Value == int.Parse(text));
                        if (version != null) p.SetValue(target, version);
                    }
                    else
                        p.SetValue(target, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, text, true) : Convert.ChangeType(text, p.PropertyType));
                }
                catch (FormatException) { }
                catch (ArgumentException) { }
            }
        }

        /// <summary>
        /// Shows the options of the format node in the import option grid: its option object, its reading
        /// types in the version combo, and which rows its values leave editable.
        /// </summary>
        void RefreshImportOption(TreeListNode node)
        {
            m_bImportOption_GraphicalModeOtherEnableEvent = false;
            pgc_PropertyImportOption.Rows.Clear();
            m_ListCombo?.Items.Clear();
            pgc_PropertyImportOption.SelectedObject = null;
            if (node == null || node.Tag == null) return;

            pgc_PropertyImportOption.SelectedObject = node.Tag;
            if (node.Tag is ImportOptionHoops hoops)
            {
                if (hoops.GetVersions() != null) m_ListCombo?.Items.AddRange(hoops.GetVersions());
                SetImportOptionHoopsEnable(node);
            }
            else if (node.Tag is ImportOption option)
                SetGraphicalModeOtherEnable(option.GraphicalMode);
            m_bImportOption_GraphicalModeOtherEnableEvent = true;
        }

        /// <summary>
        /// The chord rows count only for the custom tessellation level, each for the chord limit that uses
        /// it (ePreset keeps the preset values); the B-rep options only when the reading mode reads more
        /// than the tessellation.
        /// </summary>
        void SetImportOptionHoopsEnable(TreeListNode node)
        {
            if (!(node?.Tag is ImportOptionHoops o)) return;
            bool custom = o.TessQuality == ImportOptionHoops.importQuality_Hoops.Custom;
            ImportOptionHoops.importQualityCustomLimit_Hoops limit = o.ChordLimit;
            OptionRows.Enable(o, custom, nameof(o.ChordLimit));
            OptionRows.Enable(o, custom && limit == ImportOptionHoops.importQualityCustomLimit_Hoops.Ratio, nameof(o.ChordHeightRatio));
            OptionRows.Enable(o, custom && (limit == ImportOptionHoops.importQualityCustomLimit_Hoops.Height || limit == ImportOptionHoops.importQualityCustomLimit_Hoops.ChordHeightAndAngle), nameof(o.MaximumChordHeight));
            OptionRows.Enable(o, custom && limit != ImportOptionHoops.importQualityCustomLimit_Hoops.ePreset, nameof(o.AngleTolerance));
            OptionRows.Enable(o, o.ReadingMode != ImportOptionHoops.importReadingMode_Hoops.TessellationOnly,
                nameof(o.ConvertNURBS), nameof(o.HealOrientations), nameof(o.SplitSurfaceModel), nameof(o.BRepEdge));
            pgc_PropertyImportOption.RetrieveFields();
        }

        /// <summary>
        /// Graphical mode reads only the graphics: the reader options that the LoadOption* getters report
        /// as false in that mode are disabled, and PMI, which counts only in that mode, is enabled.
        /// </summary>
        void SetGraphicalModeOtherEnable(bool graphicalMode)
        {
            if (!(pgc_PropertyImportOption.SelectedObject is ImportOption o)) return;
            OptionRows.Enable(o, !graphicalMode, nameof(o.HiddenEntity), nameof(o.SuppressedEntity), nameof(o.UDA), nameof(o.SheetBody),
                nameof(o.MassProperty), nameof(o.TessQuality), nameof(o.Healing), nameof(o.FreeSurface), nameof(o.FreeCurve),
                nameof(o.FreePoint), nameof(o.DisassembleBody), nameof(o.ReadVisibleLayerOnly));
            OptionRows.Enable(o, graphicalMode, nameof(o.PMI));
            pgc_PropertyImportOption.RetrieveFields();
        }
    }
}
