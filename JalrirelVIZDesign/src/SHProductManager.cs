/*
 * Turns a chosen product edition into application state: the App feature flags, the file dialog
 * filter strings stored in Configuration, and the ribbon menu layout. SetProduct drives the work
 * in a fixed order. SetModule writes the App flags, SetFilter reads those flags to build the
 * filters through the shared ExtensionHelper, and SetProductMenu applies a menu schema through the
 * static ribbon manager. The static constructor registers the selectable editions, which
 * GetRadioGroupList exposes for a radio group. InitRibbon must run before SetProduct or the layout
 * calls, because they all use the ribbon manager it creates.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using Jalrirel.License.Core;
using Jalrirel.VIZDesign.Properties;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Static state only; every member is static and all callers share the same ribbon manager and
    /// product registry.
    /// </summary>
    class SHProductManager
    {
        /// <summary>
        /// Stays null until InitRibbon runs; SetProduct, LoadUserLayout and SaveUserLayOut
        /// dereference it without a check, so calling them earlier throws NullReferenceException.
        /// </summary>
        private static SHRIbbonMenuManager ribbonMenuMng = null;

        /// <summary>
        /// The public setter can swap the manager that every later menu and layout call uses.
        /// </summary>
        public static SHRIbbonMenuManager RibbonMenuMng
        { get => ribbonMenuMng; set => ribbonMenuMng = value; }
        /// <summary>
        /// Guards SetInterop so the environment is rewritten at most once per process; it becomes
        /// true only after an interop setup has actually run.
        /// </summary>
        private static bool IsSetInterop = false;
        /// <summary>
        /// Runs once, before any static member is first used, so both collections exist before
        /// AddProduct touches them.
        /// </summary>
        static SHProductManager()
        {
            listproduct = new List<SHProduct>();
            dicproduct = new Dictionary<ProductTypes, SHProduct>();
            // Registration order sets the order of the radio group items: trial, standard, pro.
            AddProduct(new SHProduct(ProductTypes.THREED_FASTVIEW_TRIAL));
            AddProduct(new SHProduct(ProductTypes.THREED_FASTVIEW_STANDARD));
            AddProduct(new SHProduct(ProductTypes.THREED_FASTVIEW_PRO));

            ribbonMenuMng = null;
        }
        /// <summary>
        /// Keeps the registered products in insertion order; AddProduct keeps it in step with
        /// dicproduct.
        /// </summary>
        public static List<SHProduct> listproduct;
        /// <summary>
        /// Lookup by product id; it holds the same objects as listproduct.
        /// </summary>
        public static Dictionary<ProductTypes, SHProduct> dicproduct;
        /// <summary>
        /// Builds a new list on each call, one item per registered product, in registration order.
        /// </summary>
        public static List<RadioGroupItem> GetRadioGroupList()
        {
            List<RadioGroupItem> res = new List<RadioGroupItem>();
            foreach (SHProduct item in listproduct)
            {
                res.Add(item.GetDevRadioGroupItem());
            }
            return res;
        }
        /// <summary>
        /// A product whose id is already registered is ignored, so adding a duplicate changes
        /// neither collection.
        /// </summary>
        private static void AddProduct(SHProduct product)
        {
            // The dictionary alone decides uniqueness; the list is only appended to when the
            // dictionary accepts the id.
            if (!dicproduct.ContainsKey(product.productid))
            {
                listproduct.Add(product);
                dicproduct.Add(product.productid, product);
            }
        }
        /// <summary>
        /// Each call creates a new manager for the given ribbon, replacing any earlier one and
        /// whatever menu state it held.
        /// </summary>
        public static void InitRibbon(RibbonControl ribbon)
        {
            ribbonMenuMng = new SHRIbbonMenuManager(ribbon);
        }
        /// <summary>
        /// The order matters: SetFilter and the menu rely on the App flags that SetModule writes
        /// first.
        /// </summary>
        public static void SetProduct(ProductTypes product)
        {
            // SetModule also turns off interop and cross-CAD support when the OS or library checks
            // fail, so SetFilter sees the final values.
            SetModule(product);
            SetFilter();
            SetProductMenu(product);

        }
        /// <summary>
        /// Forwards to the ribbon manager; InitRibbon must have run first.
        /// </summary>
        public static void LoadUserLayout(string strPath) 
        {
            ribbonMenuMng.LoadUserLayout(strPath);
        }
        public static void SaveUserLayOut(string strPath) 
        {
            ribbonMenuMng.SaveUserLayout(strPath);
        }
        /// <summary>
        /// Picks a menu schema resource for the edition and applies it. It then looks up four
        /// entries in dicAll by key and casts them: SetUse(false) on the open-folder and open-file
        /// entities, and SetCanInVisible(false) on their two groups. A missing key throws
        /// KeyNotFoundException, and an entry of another type throws InvalidCastException.
        /// </summary>
        private static void SetProductMenu(ProductTypes product)
        {
            // Stays empty for any edition not listed below, which leads to InitMenu(false) instead
            // of a schema.
            string schemaMenu = string.Empty;
            switch (product)
            {
                // The trial edition is given the same Pro schema as the pro edition.
                case ProductTypes.THREED_FASTVIEW_TRIAL:
                    schemaMenu = Resources.Schema_Pro;
                    break;
                case ProductTypes.THREED_FASTVIEW_STANDARD:
                    schemaMenu = Resources.Schema_std;
                    break;
                case ProductTypes.THREED_FASTVIEW_PRO:
                    schemaMenu = Resources.Schema_Pro;
                    break;
                default:
                    break;
            }
            // An empty schema resource string also takes this branch, the same as an unlisted
            // product.
            if (string.IsNullOrEmpty(schemaMenu))
            {
                ribbonMenuMng.InitMenu(false);
            }
            else
            {
                ribbonMenuMng.SetMenu(schemaMenu);
            }


            ((SHRibbonMenuEntity)ribbonMenuMng.dicAll[ConstEntity.ENTITY_OPENFOLDER]).SetUse(false);
            ((SHRibbonMenuEntity)ribbonMenuMng.dicAll[ConstEntity.ENTITY_OPENFILE]).SetUse(false);
            ((SHRIbbonPageGroupEntity)ribbonMenuMng.dicAll[ConstEntity.ENTITY_OPENFOLDER_GROUP]).SetCanInVisible(false);
            ((SHRIbbonPageGroupEntity)ribbonMenuMng.dicAll[ConstEntity.ENTITY_OPENFILE_GROUP]).SetCanInVisible(false);
        }

        /// <summary>
        /// Maps an edition to the App flags, then narrows them by runtime checks. Example:
        /// VIZDESIGN_1_PRO_DTK matches the pro branch (2D, 3D, Pro and InterOP true) and then the
        /// DTK checks (cross-CAD and NX true). If CheckLIbary returns false, cross-CAD drops to
        /// false; if EnableInterOP returns false, both InterOP and cross-CAD end false.
        /// </summary>
        private static void SetModule(ProductTypes product)
        {
            // Seven flags are reset here. An edition that matches no branch below keeps them all
            // false. UseFree and UseBasicPlus are not in this reset, so for such an edition they
            // keep their earlier values.
            App.Use2D = false;
            App.Use3D = false;
            App.UsePro = false;
            App.UseInterOP = false;
            App.UseAdvanced = false;
            App.UseCrossCadWare = false;
            App.UseTrial = false;

            // Each branch sets the full feature set of one or more editions. Only the basic-plus
            // edition sets UseBasicPlus, and only the advanced editions set UseAdvanced.
            if (product == ProductTypes.VIZDESIGN_2D_1)
            {
                App.Use2D = true;
                App.UsePro = false;
                App.UseInterOP = false;
                App.Use3D = false;
                App.UseAdvanced = false;
                App.UseFree = false;
                App.UseBasicPlus = false;
                App.UseCrossCadWare = false;
            }
            else if (product == ProductTypes.VIZDESIGN_1_BASIC)
            {
                App.Use2D = true;
                App.Use3D = true;
                App.UsePro = false;
                App.UseInterOP = false;
                App.UseAdvanced = false;
                App.UseFree = false;
                App.UseBasicPlus = false;
                App.UseCrossCadWare = false;
            }
            else if (product == ProductTypes.VIZDESIGN_BASIC_PLUS)
            {
                App.Use2D = true;
                App.Use3D = true;
                App.UsePro = true;
                App.UseInterOP = false;
                App.UseAdvanced = false;
                App.UseFree = false;
                App.UseBasicPlus = true;
                App.UseCrossCadWare = false;
            }
            else if (product == ProductTypes.VIZDESIGN_1_STANDARD || product == ProductTypes.VIZDESIGN_1_STANDARD_DTK || product == ProductTypes.THREED_FASTVIEW_STANDARD)
            {
                App.Use2D = true;
                App.Use3D = true;
                App.UsePro = false;
                App.UseInterOP = true;
                App.UseAdvanced = false;
                App.UseFree = false;
                App.UseBasicPlus = false;
                App.UseCrossCadWare = false;
            }
            else if (product == ProductTypes.VIZDESIGN_1_PRO || product == ProductTypes.VIZDESIGN_1_PRO_DTK || product == ProductTypes.THREED_FASTVIEW_PRO)
            {
                App.Use2D = true;
                App.Use3D = true;
                App.UsePro = true;
                App.UseInterOP = true;
                App.UseAdvanced = false;
                App.UseFree = false;
                App.UseBasicPlus = false;
                App.UseCrossCadWare = false;
            }
            else if (product == ProductTypes.VIZDESIGN_ADVANCED || product == ProductTypes.VIZDESIGN_ADVANCED_DTK)
            {
                App.Use2D = true;
                App.Use3D = true;
                App.UsePro = true;
                App.UseInterOP = true;
                App.UseAdvanced = true;
                App.UseFree = false;
                App.UseBasicPlus = false;
                App.UseCrossCadWare = false;
            }
            else if (product == ProductTypes.VIZSTAR || product == ProductTypes.VIZSTAR_DTK)
            {
                App.Use2D = true;
                App.Use3D = true;
                App.UsePro = true;
                App.UseInterOP = true;
                App.UseAdvanced = false;
                App.UseFree = false;
                App.UseBasicPlus = false;
                App.UseCrossCadWare = false;
            }
            else if (product == ProductTypes.VIZDESIGN_TRIAL || product == ProductTypes.VIZSTAR_TRIAL || product == ProductTypes.THREED_FASTVIEW_TRIAL)
            {
                // The three trial editions get the standard feature set (no Pro) and are the only
                // ones that set UseTrial.
                App.Use2D = true;
                App.Use3D = true;
                App.UsePro = false;
                App.UseInterOP = true;
                App.UseAdvanced = false;
                App.UseFree = false;
                App.UseBasicPlus = false;
                App.UseCrossCadWare = false;
                App.UseTrial = true;
            }
           

            // Only the four DTK editions ask for cross-CAD support; this replaces whatever value
            // the branch above wrote.
            if (product == ProductTypes.VIZDESIGN_1_STANDARD_DTK || product == ProductTypes.VIZDESIGN_1_PRO_DTK || product == ProductTypes.VIZDESIGN_ADVANCED_DTK || product == ProductTypes.VIZSTAR_DTK)
            {
                App.UseCrossCadWare = true;
            }
            else
            {
                App.UseCrossCadWare = false;
            }
            // NX support is tied to the same four DTK editions and is set on every call, so it
            // never carries over from an earlier product.
            if (product == ProductTypes.VIZDESIGN_1_PRO_DTK || product == ProductTypes.VIZDESIGN_1_STANDARD_DTK || product == ProductTypes.VIZDESIGN_ADVANCED_DTK || product == ProductTypes.VIZSTAR_DTK)
            {
                App.UseNXOption = true;
            }
            else
            {
                App.UseNXOption = false;
            }
            // The requested cross-CAD support is kept only if the library check passes.
            if (App.UseCrossCadWare)
            {
                App.UseCrossCadWare = CrossCadWareDtkInf.CheckLIbary();
            }
            if (!App.UseCrossCadWare)
            {
                App.UseCrossCadWare = false;
            }
            // The OS check overrides everything above. Without interop, cross-CAD is also turned
            // off, so SetFilter adds neither the interop nor the cross-CAD file types.
            if (!CheckOS.EnableInterOP())
            {
                App.UseInterOP = false;
                App.UseCrossCadWare = false;
            }
        }

        /// <summary>
        /// Points the process at the bundled interop wrapper folder for the current bitness and
        /// removes other copies of the interop DLL from the search path.
        /// </summary>
        private static void SetInterop()
        {
            // Returns at once after one successful setup, so repeated calls do not append the
            // wrapper folder again.
            if (IsSetInterop)
            {
                return;
            }
            // When interop is off, nothing changes and IsSetInterop stays false, so a later call
            // with interop on can still do the setup.
            if (App.UseInterOP)
            {
                string fileDirection = "x86";
                string InteropPath = string.Empty;
                string oldInteropPath = string.Empty;
                // The folder name and the old path text both follow the process bitness, not the
                // OS bitness. A 32-bit process on 64-bit Windows uses x86.
                if (Environment.Is64BitProcess)
                {
                    fileDirection = "x64";
                    oldInteropPath = "FEKI_Schemes_SDK37_Win64";

                }
                else
                {
                    fileDirection = "x86";
                    oldInteropPath = "FEKI_Schemes_SDK37_Win32";
                }

                // The wrapper folder is resolved relative to the executable's directory, not the
                // current working directory.
                InteropPath = Path.GetDirectoryName(Application.ExecutablePath);
                // Both variables are set only for this process and the children it starts.
                Environment.SetEnvironmentVariable("InteropPath", InteropPath);
                Environment.SetEnvironmentVariable("InteropPathEx", InteropPath + @"\InteropWrapper\SchemesSystemRuntime_v460_Interop\" + fileDirection);

                // The rebuilt PATH starts from the machine-level PATH only, so the process PATH
                // entries that do not come from it are dropped.
                string data2 = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.Machine);
                // Every occurrence of the old SDK folder text is cut out of the string before it
                // is split on semicolons. Empty pieces from doubled separators are skipped in the
                // loop.
                string[] paths = data2.Replace(oldInteropPath, "").Split(';');
                string newdata = "";
                // A directory is kept only if it exists and holds no FEKI.Schemes.SDK.Interop.dll.
                // Example: with "C:\A;C:\B", where C:\B holds the DLL, only "C:\A;" survives.
                foreach (string path in paths)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        DirectoryInfo di = new DirectoryInfo(path);
                        if (di.Exists)
                        {
                            // Removing folders that hold another copy of the interop DLL leaves
                            // the wrapper folder appended below as the only one on PATH that
                            // provides it.
                            if (Directory.GetFiles(path, "FEKI.Schemes.SDK.Interop.dll").Length == 0)
                            {
                                newdata = newdata + path + @";";
                            }
                        }

                    }
                }

                // The wrapper folder goes last, after every surviving directory, and ends with a
                // trailing semicolon.
                Environment.SetEnvironmentVariable("PATH", newdata + InteropPath + @"\InteropWrapper\SchemesSystemRuntime_v460_Interop\" + fileDirection + @";");

                // Set only after PATH is rewritten; an exception above leaves the guard false.
                IsSetInterop = true;
            }
        }


        /// <summary>
        /// Builds the dialog filters from the App flags written by SetModule, using ExtensionHelper
        /// as a scratch list that GetFilter turns into a filter string.
        /// </summary>
        private static void SetFilter()
        {
            // The exporter filter lists only importable CAD types, so it needs both 3D and
            // interop.
            if (App.Use3D && App.UseInterOP)
            {
                // The Hoops and non-Hoops sets differ in patterns. For example, Catia Product is
                // *.cgr with Hoops and *.CATPart without it, and JTPart is *.jta or *.jt.
                if (Configuration.IsHoops)
                {
                    ExtensionHelper.Add(new CadExtension("3DXML", "*.3dxml", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("3DM", "*.3dm", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Catia Product", "*.cgr", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("ACIS", "*.sat", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("VRML", "*.wrl", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("PMI_SAT", "*.pmi", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Unigraphics", "*.prt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("NX", "*.prt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Ipt 3DPrinter", "*.stl", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("JTPart", "*.jta", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("PConfiguration", "*.pcf", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Inventor", "*.ipt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Em3DProperties", "*.em3d", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Solidworks", "*.sldprt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Pro/E", "*.prt", IVIZDesignViewType._3D));
                }
                else
                {
                    // The non-Hoops exporter set has ten entries and leaves out 3DXML, ACIS, NX,
                    // Inventor and Pro/E.
                    ExtensionHelper.Add(new CadExtension("3DM", "*.3dm", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Catia Product", "*.CATPart", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Ipt 3DPrinter", "*.stl", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("VRML", "*.wrl", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("PConfiguration", "*.pst", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("PMI_SAT", "*.pmi", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("JTPart", "*.jt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Solidworks", "*.sldprt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Unigraphics", "*.prt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Em3DProperties", "*.pmi", IVIZDesignViewType._3D));
                }
            }
            // When the block above is skipped, this filter is built from whatever ExtensionHelper
            // already holds.
            Configuration.ExporterOpenFilter = ExtensionHelper.GetFilter();
            // Clears the exporter entries so the open-file list below starts from an empty helper.
            ExtensionHelper.Clear();
            // 3D editions get the native project types first, then the CAD types allowed by the
            // import path and the edition.
            if (App.Use3D)
            {
                ExtensionHelper.Add(new CadExtension("VIZDesign Related Files", "*.vz3d;*.vzc3d;*.vzm;*.vzmx;*.xsp;*.man;*.vrml;*.wrl", IVIZDesignViewType._3D));
                if (Configuration.IsHoops)
                {
                    ExtensionHelper.Add(new CadExtension("3DXML", "*.3dxml", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("3DM", "*.3dm", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Catia Product", "*.cgr", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("ACIS", "*.sat", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("VRML", "*.wrl", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("PMI_SAT", "*.pmi", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Unigraphics", "*.prt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("NX", "*.prt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Ipt 3DPrinter", "*.stl", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("JTPart", "*.jta", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("PConfiguration", "*.pcf", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Inventor", "*.ipt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Em3DProperties", "*.em3d", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Solidworks", "*.sldprt", IVIZDesignViewType._3D));
                    ExtensionHelper.Add(new CadExtension("Pro/E", "*.prt", IVIZDesignViewType._3D));
                    // The three ProSTEP XML types are added only for advanced editions.
                    if (App.UseAdvanced)
                    {
                        ExtensionHelper.Add(new CadExtension("ProSTEP PDM Schema XML", "*.pdm", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("ProSTEP Model User View XML", "*.muv", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("ProSTEP Modelview only XML", "*.m3d", IVIZDesignViewType._3D));
                    }

                }
                else
                {
                    // Without Hoops, Inventor is offered for any 3D edition, and the other CAD
                    // types are offered only when interop is on.
                    ExtensionHelper.Add(new CadExtension("Inventor", "*.ipt", IVIZDesignViewType._3D));
                    if (App.UseInterOP)
                    {
                        ExtensionHelper.Add(new CadExtension("3DXML", "*.scg", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("3DM", "*.3dm", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("Catia Product", "*.CATPart", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("Ipt 3DPrinter", "*.stl", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("NX", "*.prt", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("VRML", "*.wrl", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("PConfiguration", "*.pst", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("PMI_SAT", "*.pmi", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("JTPart", "*.jt", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("Solidworks", "*.sldprt", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("Unigraphics", "*.prt", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("Em3DProperties", "*.pmi", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("Pro/E", "*.prt", IVIZDesignViewType._3D));
                        ExtensionHelper.Add(new CadExtension("Surplus", "*.surplus", IVIZDesignViewType._3D));
                        if (App.UseAdvanced)
                        {
                            ExtensionHelper.Add(new CadExtension("ProSTEP PDM Schema XML", "*.pdm", IVIZDesignViewType._3D));
                            ExtensionHelper.Add(new CadExtension("ProSTEP Model User View XML", "*.muv", IVIZDesignViewType._3D));
                            ExtensionHelper.Add(new CadExtension("ProSTEP Modelview only XML", "*.m3d", IVIZDesignViewType._3D));
                        }
                    }
                }
                // Clear is not called after this, so the 3D entries are still in ExtensionHelper
                // when the 2D and cross-CAD entries are added below.
                Configuration.Add3DFileFilter = ExtensionHelper.GetFilter();
            }

            // 2D editions add drawing formats to the same list that already holds any 3D entries.
            if (App.Use2D)
            {
                ExtensionHelper.Add(new CadExtension("VIZDesign Related Files", "*.dxf;*.dwg;*.vz2dd;*.vzm;*.vzmx", IVIZDesignViewType._2D));
                // IGES is offered only when UseGstar is false.
                if (!App.UseGstar)
                {
                    ExtensionHelper.Add(new CadExtension("IGES", "*.igs", IVIZDesignViewType._2D));
                }
                ExtensionHelper.Add(new CadExtension("DWG", "*.dwg", IVIZDesignViewType._2D));
                ExtensionHelper.Add(new CadExtension("gerbertopcb", "*.brd", IVIZDesignViewType._2D));
            }
            // Set by SetModule only for DTK editions that pass both the library and the OS checks;
            // these entries use the 2D cross-CAD view type.
            if (App.UseCrossCadWare)
            {
                ExtensionHelper.Add(new CadExtension("CrossCadWareRDDF", "*.vz2r", IVIZDesignViewType._2DCrossCadWare));
                ExtensionHelper.Add(new CadExtension("CrossCadWareCII", "*.vz2ii", IVIZDesignViewType._2DCrossCadWare));
                ExtensionHelper.Add(new CadExtension("CrossCadWareINF", "*.vz2ix", IVIZDesignViewType._2DCrossCadWare));

            }

            // The combined open filter covers every entry gathered since the Clear above: 3D, 2D
            // and cross-CAD.
            Configuration.OpenFileFilter = ExtensionHelper.GetFilter();
            // Fixed strings in the WinForms description|pattern format. The save filter has five
            // pairs, with a combined entry first, then one per native format.
            Configuration.SaveFileFilter = "VIZDesign Related Files(*.vz3d, *.vzm, *.vzc3d,*.vzmx)|*.vz3d;*.vzm;*.vzc3d;*.vzmx|Emerald file(*.vz3d)|*.vz3d|VIZDesign Manager File(*.vzm)|*.vzm|View Prject 3D Delievery file(*.vzc3d)|*.vzc3d|VIZDesign Manager File X version(*.vzmx)|*.vzmx";
            // Save-as leaves out the combined entry and lists four single formats, so the chosen
            // filter index maps to one format.
            Configuration.SaveAsFileFilter = "Emerald file(*.vz3d)|*.vz3d|VIZDesign file(*.vzm)|*.vzm|View Prject 3D Delievery file(*.vzc3d)|*.vzc3d|VIZDesign Manager File X version(*.vzmx)|*.vzmx";
            Configuration.ClashTestResultCsvFilter = "Flash Implement Comparing file(*.csv)|*.csv";
            Configuration.ClashTestResultExcelFileter = "Standard Excel Comparing file(*.xlsx)|*.xlsx";
            Configuration.ClashTestResultHTMLFileter = "Flash Implement HTML Comparing file(*.html)|*.html";
            Configuration.ReviewFileFilter = "Delivery file(*.vzr)|*.vzr";
            // One pair per image format, so a selected filter names exactly one extension.
            Configuration.ImageFileFilter = "Image files(*.bmp)|*.bmp|Image files(*.jpg)|*.jpg|Image files(*.png)|*.png|Image files(*.tif)|*.tif|Image files(*.gif)|*.gif";
            Configuration.HoleMeasureFileFilter = "Measure hole files(*.mh)|*.mh";
            Configuration.Save2DProjectionFilter = "DXF(*.dxf)|*.dxf|DWG(*.dwg)|*.dwg";
            Configuration.SaveXmlFileFilter = "XML file(*.xml)|*.xml";
        }
    }
}
