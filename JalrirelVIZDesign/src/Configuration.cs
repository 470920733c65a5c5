/*
 * Holds the program's process-wide settings as static members and fills them once, in a static
 * constructor, the first time any member of Configuration is used. That constructor first fixes
 * the flags. It then builds the per-user file paths under LocalApplicationData and probes the 3D
 * core and interop libraries beside the executable for their file versions. It also gathers .NET,
 * OS, CPU, memory and graphics descriptions through RegistryHelper and HardwareHelper. The order
 * matters: paths built from ConfigurationPath come after it is set, and IsHoops is set before the
 * branches that choose which import and export option objects exist. GetLanguageType maps the
 * language held by ResourceManager to a LanguageType.
 */
using System;
using Jalrirel.License.Core;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Util;
using RegistryHelper = Jalrirel.VIZDesign.Util.RegistryHelper;
using HardwareHelper = Jalrirel.License.Core.HardwareHelper;
using System.Diagnostics;
using DevExpress.XtraPrinting.Preview;
using DevExpress.Utils;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Every member is static, so all callers share one set of values for the whole process.
    /// </summary>
    public sealed class Configuration
    {
        /// <summary>
        /// Per-user settings folder; the docking, material, temp and env paths further down are
        /// built from its value at construction time.
        /// </summary>
        public static string ConfigurationPath { get; set; }
        public static string ConfigurationXMLPath { get; set; }
        public static string ConfigurationLogPath { get; set; }
        public static bool IsLoadUserMenu { get; set; }

        /// <summary>
        /// Runs once per process, before the first use of any static member. Static property
        /// initializers further down, such as ClashTestResultExportFormat, have already run by
        /// then. An exception from any helper call here surfaces as a TypeInitializationException,
        /// and every later access to Configuration fails the same way.
        /// </summary>
        static Configuration()
        {
            IsLoadUserMenu = false;

            IsOpenFileCAD2VIZ = false;

            // Set before the branches below read it. With IsHoops true, the Core2 library folders
            // are probed and only the Hoops import and export options are created. Assigning
            // IsHoops later does not rerun this constructor, so the other option set is never
            // created afterwards.
            IsHoops = true;

            ClientEndPoint = "CLIENT_ENDPOINT";

            //아래결과 c:\Users\~~\Appdata\ 으로 경로반환
            ConfigurationPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\VIZDesign03";

            // Config.xml and Log.txt are built from the system folder directly rather than from
            // ConfigurationPath. They land in the same VIZDesign03 folder but do not follow a
            // later change of ConfigurationPath.
            ConfigurationXMLPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\VIZDesign03\\Config.xml";

            ConfigurationLogPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\VIZDesign03\\Log.txt";

            // Candidate library paths for the version probe; a path left empty makes its
            // File.Exists check below return false.
            string _tempPath = string.Empty;
            string _tempPath2 = string.Empty;
            string _tempPath3 = string.Empty;

            // Is64BitProcess follows the bitness of the running process, not of Windows, so a
            // 32-bit process on 64-bit Windows probes the x86 folders.
            if (Environment.Is64BitProcess == true)
            {
                if (IsHoops == true)
                {
                    // Example: with the executable in D:\App this gives
                    // D:\App\Externals\Core2\x64\VIZCore3DBaseS3D.dll.
                    _tempPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Externals\\Core2\\x64", "VIZCore3DBaseS3D.dll");
                }
                else
                {
                    _tempPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Externals\\x64", "VIZCore3DBaseS3D.dll");
                    // Only this non-Hoops branch fills the second candidate, the same library name
                    // under API; it is consulted only when the first candidate is missing.
                    _tempPath2 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\API\\x64", "VIZCore3DBaseS3D.dll");
                }

                // The interop library sits directly beside the executable, so both bitness
                // branches build the same path for it.
                _tempPath3 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "Jalrirel.VIZDesign.Interop.dll");
            }
            else
            {
                if (IsHoops == true)
                {
                    _tempPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Externals\\Core2\\x86", "VIZCore3DBaseS3D.dll");
                }
                else
                {
                    _tempPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Externals\\x86", "VIZCore3DBaseS3D.dll");
                    _tempPath2 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\API\\x86", "VIZCore3DBaseS3D.dll");
                }

                _tempPath3 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "Jalrirel.VIZDesign.Interop.dll");
            }

            if (System.IO.File.Exists(_tempPath) == true)
            {
                FileVersionInfo _version = FileVersionInfo.GetVersionInfo(_tempPath);
                DataCore = string.Format("{0}.{1}.{2}.{3} ({4})", _version.FileMajorPart, _version.FileMinorPart
                    , _version.FileBuildPart, _version.FilePrivatePart, _version.ProductVersion);
            }
            else if (System.IO.File.Exists(_tempPath2) == true)
            {
                FileVersionInfo _version = FileVersionInfo.GetVersionInfo(_tempPath2);
                DataCore = string.Format("{0}.{1}.{2}.{3} ({4})", _version.FileMajorPart, _version.FileMinorPart
                    , _version.FileBuildPart, _version.FilePrivatePart, _version.ProductVersion);
            }
            else
            {
                DataCore = string.Format("{0} (File not found)", "0.0.0.0");
            }

            // DTK takes the interop library's version in the same format, with the same fallback
            // text when the file is missing.
            if (System.IO.File.Exists(_tempPath3) == true)
            {
                FileVersionInfo _version = FileVersionInfo.GetVersionInfo(_tempPath3);
                DTK = string.Format("{0}.{1}.{2}.{3} ({4})", _version.FileMajorPart, _version.FileMinorPart
                    , _version.FileBuildPart, _version.FilePrivatePart, _version.ProductVersion);
            }
            else
            {
                DTK = string.Format("{0} (File not found)", "0.0.0.0");
            }


            // string.Format with "{0}" turns a null result into an empty string instead of
            // throwing, so NETFramework is never null after this line.
            NETFramework = string.Format("{0}", RegistryHelper.GetDotNetFrameworkVersion());

            // The OS description arrives as one '#'-separated string and is read by position:
            // field 0 is the OS name, field 1 its language and field 2 the memory value. If the
            // helper changes the order or number of fields, OS, OSLanguage and Memory shift with
            // it.
            string[] _osInfo = HardwareHelper.GetOSInfomation().Split(new char[] { '#' });
            OS = string.Format("{0}", (_osInfo.Length != 0 ? _osInfo[0].ToString() : "0.0.0.0"));
            OSLanguage = string.Format("{0}", (_osInfo.Length != 0 ? _osInfo[1].ToString() : "0.0.0.0"));

            CPU = string.Format("{0}", HardwareHelper.GetCPUName());
            Memory = string.Format("{0}", (_osInfo.Length != 0 ? _osInfo[2].ToString() : "0.0.0.0"));
            VGA = string.Format("{0}", HardwareHelper.GetVGAInformation());

            // These paths use ConfigurationPath as it stands at this point, so they must come
            // after it is set. Reassigning ConfigurationPath later leaves them pointing at the old
            // folder.
            DevDockingXML = Configuration.ConfigurationPath + "\\DevCustomize_Docking.xml";

            MaterialTextLocation = Configuration.ConfigurationPath + "\\Material.txt";

            Projection2DTempFilePath = Configuration.ConfigurationPath + "\\Temp";

            EnvVIZDesignPath = Configuration.ConfigurationPath + "\\VIZDesign03.env";

            ClashTestSnapshotWidth = 1024;

            ClashTestSnapshotHeight = 1024;

            IsViewAnimation = false;

            UserViewAutoPlayInterval = 1.0f;

            ShowPerformanceCounter = true;

            ClashTestResultAssembly = true;

            ClashTestResultExportBackColor = false;

            ShowScreenItem = true;

            // Replaces the DevExpress print dialog runner for the whole process with the system
            // one, so print previews opened afterwards show the standard Windows print dialog.
            // Because this is in the static constructor, it takes effect on the first access to
            // Configuration.
            PrintDialogRunner.Instance = new SystemPrintDialogRunner();

            // Exactly one of the two option sets is created here. The properties of the other set
            // stay null, so code reading them has to follow the same IsHoops choice.
            if (IsHoops == true)
            {
                ImportOptionHoops_ACIS = new ImportOptionHoops_ACIS();
                ImportOptionHoops_CATIA_V4 = new ImportOptionHoops_CATIA_V4();
                ImportOptionHoops_CATIA_V5 = new ImportOptionHoops_CATIA_V5();
                ImportOptionHoops_CGR = new ImportOptionHoops_CGR();
                ImportOptionHoops_ProE = new ImportOptionHoops_ProE();
                ImportOptionHoops_IGES = new ImportOptionHoops_IGES();
                ImportOptionHoops_Inventor = new ImportOptionHoops_Inventor();
                ImportOptionHoops_JT = new ImportOptionHoops_JT();
                ImportOptionHoops_UGNX = new ImportOptionHoops_UGNX();
                ImportOptionHoops_Parasolid = new ImportOptionHoops_Parasolid();
                ImportOptionHoops_Step = new ImportOptionHoops_STEP();
                ImportOptionHoops_SolidEdge = new ImportOptionHoops_SolidEdge();
                ImportOptionHoops_SolidWorks = new ImportOptionHoops_SolidWorks();
                ImportOptionHoops_3DXML = new ImportOptionHoops_3DXML();
                ImportOptionHoops_3DAutoCad = new ImportOptionHoops_3DAutoCad();

                ExportOptionHoops_ACIS = new ExportOptionHoops_ACIS();
                ExportOptionHoops_IGES = new ExportOptionHoops_IGES();
                ExportOptionHoops_JT = new ExportOptionHoops_JT();
                ExportOptionHoops_Parasolid = new ExportOptionHoops_Parasolid();
                ExportOptionHoops_Step = new ExportOptionHoops_Step();
                ExportOptionHoops_STL = new ExportOptionHoops_STL();
                ExportOptionHoops_U3D = new ExportOptionHoops_U3D();
            }
            else
            {
                ImportOptionACIS = new ImportOptionACIS();
                ImportOptionUGNX = new ImportOptionUGNX();
                ImportOptionParasolid = new ImportOptionParasolid();
                ImportOptionStep = new ImportOptionStep();
                ImportOptionIGES = new ImportOptionIGES();
                ImportOptionJT = new ImportOptionJT();
                ImportOptionCATIA_V4 = new ImportOptionCATIA_V4();
                ImportOptionCATIA_V5 = new ImportOptionCATIA_V5();
                ImportOptionCGR = new ImportOptionCGR();
                ImportOptionSolidWorks = new ImportOptionSolidWorks();
                ImportOptionInventor = new ImportOptionInventor();
                ImportOptionSolidEdge = new ImportOptionSolidEdge();
                ImportOption3DXML = new ImportOption3DXML();
                ImportOptionProE = new ImportOptionProE();
                ImportOptionIFC = new ImportOptionIFC();

                ExportOptionCommon = new ExportOptionCommon();
                ExportOptionACIS = new ExportOptionACIS();
                ExportOptionCATIAV5 = new ExportOptionCATIAV5();
                ExportOptionParasoiid = new ExportOptionParasoiid();
                ExportOptionSTEP = new ExportOptionSTEP();
            }
        }

        public static bool IsOpenFileCAD2VIZ { get; set; }
        /// <summary>
        /// The file dialog filters here, along with DevRibbonQuickAccessXML, ApplicationRunPath and
        /// ClashResultFilterString1, are not set in this class and hold null until something
        /// assigns them.
        /// </summary>
        public static string OpenFileFilter { get; set; }
        public static string ExporterOpenFilter { get; set; }
        public static string Save2DProjectionFilter { get; set; }
        public static string Add3DFileFilter { get; set; }
        public static string SaveFileFilter { get; set; }
        public static string SaveAsFileFilter { get; set; }
        public static string ClashTestResultCsvFilter { get; set; }
        public static string ClashTestResultExcelFileter { get; set; }
        public static string ClashTestResultHTMLFileter { get; set; }
        public static string ReviewFileFilter { get; set; }
        public static string ImageFileFilter { get; set; }
        public static string HoleMeasureFileFilter { get; set; }
        public static string SaveXmlFileFilter { get; set; }
        public static string DevDockingXML { get; set; }
        public static string DevRibbonQuickAccessXML { get; set; }
        public static string EnvVIZDesignPath { get; set; }
        public static string MaterialTextLocation { get; set; }
        public static string Projection2DTempFilePath { get; set; }
        public static bool IsViewAnimation { get; set; }
        public static int ClashTestSnapshotWidth { get; set; }
        public static int ClashTestSnapshotHeight { get; set; }
        public static float UserViewAutoPlayInterval { get; set; }
        public static string ClashResultFilterString1 { get; set; }
        public static bool ShowPerformanceCounter { get; set; }
        public static string ApplicationRunPath { get; set; }
        public static bool ClashTestResultAssembly { get; set; }
        /// <summary>
        /// The four export image slots are public fields, not properties. None is set here, so each
        /// starts at the zero value of CLASHRESULT_EXPORTTYPE.
        /// </summary>
        public static CLASHRESULT_EXPORTTYPE ClashTestResultExportImage1;
        public static CLASHRESULT_EXPORTTYPE ClashTestResultExportImage2;
        public static CLASHRESULT_EXPORTTYPE ClashTestResultExportImage3;
        public static CLASHRESULT_EXPORTTYPE ClashTestResultExportImage4;
        public static bool ClashTestResultExportBackColor { get; set; }
        public static bool ShowScreenItem { get; set; }
        /// <summary>
        /// The report fields of a clash test export: its name, author, organisation, the kind of
        /// elements it lists and the export format.
        /// </summary>
        public static string ClashTestResultName { get; set; } = string.Empty;
        public static string ClashTestResultCreater { get; set; } = string.Empty;
        public static string ClashTestResultAffiliation { get; set; } = string.Empty;
        /// <summary>
        /// Has no initializer, so ClashTestResultElements starts at its enum's zero value, while
        /// the export format below defaults to CSV_NO_IMAGE.
        /// </summary>
        public static VIZMConnector.CLASHRESULTELEMENTS_TYPE ClashTestResultElements { get; set; }
        public static VIZMConnector.CLASHTESTRESULTEXPORT_FORMAT ClashTestResultExportFormat { get; set; } = VIZMConnector.CLASHTESTRESULTEXPORT_FORMAT.CSV_NO_IMAGE;
        /// <summary>
        /// The program beside the executable that turns an exported clash result XML into Excel.
        /// </summary>
        public static string ApplicationResultConverterFileName { get; set; } = "ClashResultConverter.exe";
        /// <summary>
        /// The language of the user interface, as ResourceManager holds it.
        /// </summary>
        public static string Language
        {
            get { return ResourceManager.Language; }
            set { ResourceManager.Language = value; }
        }
        /// <summary>
        /// Save As filters of a 2D drawing. Each entry holds one "(", and the DTK entries are
        /// appended to one of the others, so they begin with "|".
        /// </summary>
        public static string Save2DFileAs { get; set; } = "DWG file(*.dwg)|*.dwg|DXF file(*.dxf)|*.dxf";
        /// <summary>
        /// Example: AddFilter_Exporter_DFC followed by AddFilter_Exporter_DTK gives a four-pair
        /// filter ending "...|DXF file(*.dxf)|*.dxf|DTK file(*.dtk)|*.dtk".
        /// </summary>
        public static string AddFilter_Exporter_DFC { get; set; } = "DFC file(*.dfc)|*.dfc|DWG file(*.dwg)|*.dwg|DXF file(*.dxf)|*.dxf";
        public static string AddFilter_Exporter_DFCX { get; set; } = "DFCX file(*.dfcx)|*.dfcx|DWG file(*.dwg)|*.dwg|DXF file(*.dxf)|*.dxf";
        public static string AddFilter_Exporter_DTK { get; set; } = "|DTK file(*.dtk)|*.dtk";
        public static string AddFilter_3DCore_Exporter { get; set; } = "|DTK file(*.dtk)|*.dtk";
        /// <summary>
        /// The extension of AutoCAD drawings, upper case as the callers compare it.
        /// </summary>
        public static string DWGFile { get; set; } = ".DWG";

        public static bool IsHoops { get; set; }
        public static string ClientEndPoint { get; set; }

        #region Export & Import Option
        /// <summary>
        /// Non-Hoops export options; the static constructor creates them only when IsHoops is
        /// false, and they stay null otherwise.
        /// </summary>
        public static ExportOptionCommon ExportOptionCommon { get; set; }
        public static ExportOptionACIS ExportOptionACIS { get; set; }
        public static ExportOptionCATIAV5 ExportOptionCATIAV5 { get; set; }
        public static ExportOptionParasoiid ExportOptionParasoiid { get; set; }
        public static ExportOptionSTEP ExportOptionSTEP { get; set; }

        /// <summary>
        /// Hoops export options; these are created only when IsHoops is true.
        /// </summary>
        public static ExportOptionHoops_ACIS ExportOptionHoops_ACIS { get; set; }
        public static ExportOptionHoops_IGES ExportOptionHoops_IGES { get; set; }
        public static ExportOptionHoops_JT ExportOptionHoops_JT { get; set; }
        public static ExportOptionHoops_Parasolid ExportOptionHoops_Parasolid { get; set; }
        public static ExportOptionHoops_Step ExportOptionHoops_Step { get; set; }
        public static ExportOptionHoops_STL ExportOptionHoops_STL { get; set; }
        public static ExportOptionHoops_U3D ExportOptionHoops_U3D { get; set; }

        /// <summary>
        /// Non-Hoops import options, created under the same rule as the non-Hoops export options
        /// above.
        /// </summary>
        public static ImportOptionACIS ImportOptionACIS { get; set; }
        public static ImportOptionUGNX ImportOptionUGNX { get; set; }
        public static ImportOptionParasolid ImportOptionParasolid { get; set; }
        public static ImportOptionStep ImportOptionStep { get; set; }
        public static ImportOptionIGES ImportOptionIGES { get; set; }
        public static ImportOptionJT ImportOptionJT { get; set; }
        public static ImportOptionCATIA_V4 ImportOptionCATIA_V4 { get; set; }
        public static ImportOptionCATIA_V5 ImportOptionCATIA_V5 { get; set; }
        public static ImportOptionCGR ImportOptionCGR { get; set; }
        public static ImportOptionSolidWorks ImportOptionSolidWorks { get; set; }
        public static ImportOptionInventor ImportOptionInventor { get; set; }
        public static ImportOptionSolidEdge ImportOptionSolidEdge { get; set; }
        public static ImportOption3DXML ImportOption3DXML { get; set; }
        public static ImportOptionProE ImportOptionProE { get; set; }
        public static ImportOptionIFC ImportOptionIFC { get; set; }

        /// <summary>
        /// Hoops import options, created only on the IsHoops branch of the static constructor.
        /// </summary>
        public static ImportOptionHoops_ACIS ImportOptionHoops_ACIS { get; set; }
        public static ImportOptionHoops_CATIA_V4 ImportOptionHoops_CATIA_V4 { get; set; }
        public static ImportOptionHoops_CATIA_V5 ImportOptionHoops_CATIA_V5 { get; set; }
        public static ImportOptionHoops_CGR ImportOptionHoops_CGR { get; set; }
        public static ImportOptionHoops_ProE ImportOptionHoops_ProE { get; set; }
        public static ImportOptionHoops_IGES ImportOptionHoops_IGES { get; set; }
        public static ImportOptionHoops_Inventor ImportOptionHoops_Inventor { get; set; }
        public static ImportOptionHoops_JT ImportOptionHoops_JT { get; set; }
        public static ImportOptionHoops_UGNX ImportOptionHoops_UGNX { get; set; }
        public static ImportOptionHoops_Parasolid ImportOptionHoops_Parasolid { get; set; }
        public static ImportOptionHoops_STEP ImportOptionHoops_Step { get; set; }
        public static ImportOptionHoops_SolidEdge ImportOptionHoops_SolidEdge { get; set; }
        public static ImportOptionHoops_SolidWorks ImportOptionHoops_SolidWorks { get; set; }
        public static ImportOptionHoops_3DXML ImportOptionHoops_3DXML { get; set; }
        public static ImportOptionHoops_3DAutoCad ImportOptionHoops_3DAutoCad { get; set; }
        #endregion

        /// <summary>
        /// Maps ResourceManager.Language to a LanguageType, with Korean as the fallback. Null or
        /// empty text gives KOREAN, and "korean" in any letter case gives KOREAN. Any other text,
        /// such as "English" or "Japanese", gives ENGLISH.
        /// </summary>
        public static LanguageType GetLanguageType()
        {
            try
            {
                string _temp = ResourceManager.Language;

                if (string.IsNullOrEmpty(_temp))
                    return LanguageType.KOREAN;

                if (_temp.ToLower().Equals("korean"))
                    return LanguageType.KOREAN;
                else
                    return LanguageType.ENGLISH;
            }
            catch (Exception)
            {
                // Any exception while reading or comparing the language also yields KOREAN, so the
                // method always returns a value instead of throwing.
                return LanguageType.KOREAN;
            }
        }

        /// <summary>
        /// These eight strings are display text filled once by the static constructor. Nothing here
        /// refreshes them, so a library replaced while the program runs keeps its old version text.
        /// </summary>
        public static string DataCore { get; set; }

        public static string DTK { get; set; }

        public static string NETFramework { get; set; }

        public static string OS { get; set; }

        public static string OSLanguage { get; set; }

        public static string CPU { get; set; }

        public static string Memory { get; set; }

        public static string VGA { get; set; }
    }
}
