/*
 * Checks what the program sets up around a view: the edition's ribbon, the start-up choices, the
 * stored settings and lists, and the hole-list and licence dialogs. Tests act on the MainForm
 * shared through AppFixture, on registry values, on settings files and on static configuration.
 * Each saves what it changes and puts it back in a finally block or inside a WithRegistry or
 * WithSettings scope. Private members are reached by name through Field, Item and Call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Jalrirel.License.Core;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Util;
using RegistryHelper = Jalrirel.VIZDesign.Util.RegistryHelper;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// The MainForm from the fixture; anything a test changes on it outlives that test unless
        /// it is put back.
        /// </summary>
        static MainForm Main => AppFixture.Main;

        // The ribbon schema of an edition, as SHProductManager.SetProductMenu hands it to the menu manager: its pages and
        // their items are offered, and only the pro edition has the Pro page.
        [Fact]
        public void EditionSchemasOfferTheirPagesAndOnlyProHasTheProPage()
        {
            var menus = SHProductManager.RibbonMenuMng;
            Assert.Same(Field<DevExpress.XtraBars.Ribbon.RibbonControl>(Main, "ribbonControl"), menus.ribbon);
            // A page counts as offered when its SHRIbbonPageEntity entry in dicAll has CanUse set;
            // a page name that is not there fails the test with an exception.
            bool Offered(string page) => ((SHRIbbonPageEntity)menus.dicAll[page]).CanUse;
            try
            {
                menus.SetMenu(Jalrirel.VIZDesign.Properties.Resources.ResourceManager.GetString("Schema_Pro"));
                Assert.True(Offered("rPagePro") && Offered("rPageMeasure") && Offered("rpHome"));
                Assert.Equal(BarItemVisibility.Always, Item<BarItem>("btnSectionAddBase").Visibility);
                menus.SetMenu(Jalrirel.VIZDesign.Properties.Resources.ResourceManager.GetString("Schema_std"));
                Assert.False(Offered("rPagePro"));
                Assert.True(Offered("rPageMeasure"));
                Assert.False(Offered("rPageFree3D"));
            }
            finally { menus.InitMenu(false); }
        }

        // The Open dialog's file types: each a label and its pattern list, so that choosing a type lists its files.
        [Fact]
        public void OpenDialogOffersEachFileTypeAsALabelAndItsPatterns()
        {
            string[] filter = null;
            // Reads the Filter of the file dialog that the press opens; the && part stores the
            // split parts and still returns only whether the shown form was a FileDialog.
            Answer(() => Press("btnOpen"), f => Shown(f) is FileDialog d && (filter = d.Filter.Split('|')) != null);
            // The filter alternates label and pattern, for example "STL files|*.stl"; an even
            // count above four means at least three types, and every odd index must be a pattern.
            Assert.True(filter.Length > 4 && filter.Length % 2 == 0);
            for (int i = 1; i < filter.Length; i += 2) Assert.StartsWith("*.", filter[i]);
        }

        [Fact]
        public void PanelTogglesOfTheRibbonShowAndHideTheirDockPanels()
        {
            foreach (var pair in new[] { ("btnPanelModelTree", "dockPanelModelTree"), ("btnPanelProperty", "dockPanelProperty"), ("btnExplore", "dockPanelExplore") })
            {
                var item = Item<BarCheckItem>(pair.Item1);
                var panel = Field<DockPanel>(Main, pair.Item2);
                // Each toggle is pressed twice from the state it starts in, so every panel ends as
                // it began.
                bool before = item.Checked;
                Press(pair.Item1);
                Assert.Equal(!before, item.Checked);
                // A check that was on hides its panel, and one that was off makes it visible.
                Assert.Equal(before ? DockVisibility.Hidden : DockVisibility.Visible, panel.Visibility);
                Press(pair.Item1);
                Assert.Equal(before ? DockVisibility.Visible : DockVisibility.Hidden, panel.Visibility);
            }
        }

        [Fact]
        public void LanguageItemSwitchesTheUiLanguageThroughTheOptionPage()
        {
            var option = Field<ComboBoxEdit>(Field<OptionControl>(Main, "optionControl1"), "cbLanguage");
            // The registry value under the language key is saved so that finally can write it
            // back.
            string key = RegistrayString.LanguageStr, old = RegistryHelper.GetRegistryValue(key);
            try
            {
                // An EditValue of 0 picks the first language; the option page's combo, the
                // resource manager and the registry must all follow.
                Item<BarEditItem>("btnLanguage").EditValue = 0;
                Assert.Equal(0, option.SelectedIndex);
                Assert.Equal(option.Text, Jalrirel.VIZDesign.Util.ResourceManager.Language);
                Assert.Equal(option.Text, RegistryHelper.GetRegistryValue(key));
            }
            finally
            {
                // The language is reset to LANGUAGE_ENGLISH_US, while the registry gets its
                // earlier value back.
                Jalrirel.VIZDesign.Util.ResourceManager.Language = Constants.LANGUAGE_ENGLISH_US;
                RegistryHelper.SetRegistryValue(key, old);
            }
        }

        // The start sets the saved language (the option page's key) before the product chooser, which cancelled ends it;
        // the first language of the list is kept too.
        [Fact]
        public void SavedLanguageThatIsTheFirstOfTheListIsKeptAtTheNextStart()
        {
            string first = Jalrirel.VIZDesign.Util.ResourceManager.GetLanguageList()[0];
            string xml = Jalrirel.VIZDesign.Util.ResourceManager.XMLPath, skin = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
            try
            {
                // Starting from English means the end state can only come from the saved value,
                // even though that value is the first of the list.
                Jalrirel.VIZDesign.Util.ResourceManager.Language = Constants.LANGUAGE_ENGLISH_US;
                WithRegistry(() =>
                {
                    // The chooser is cancelled, which ends the start; Single requires it to be the
                    // only form shown.
                    var shown = Answer(() => Program.Main(new string[0]), On<SelectProductForm>(f => f.DialogResult = DialogResult.Cancel));
                    Assert.IsType<SelectProductForm>(Assert.Single(shown));
                    Assert.Equal(first, Jalrirel.VIZDesign.Util.ResourceManager.Language);
                }, RegistrayString.LanguageStr, first, "CURRENT_PRODUCT", "2", "ShortcutMenu", "0");
            }
            finally
            {
                Jalrirel.VIZDesign.Util.ResourceManager.Language = Constants.LANGUAGE_ENGLISH_US;
                // Main's other settings for the process: the string table's path and the skin.
                Jalrirel.VIZDesign.Util.ResourceManager.XMLPath = xml;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skin);
            }
        }

        [Fact]
        public void StartArgumentInTheUrlSchemeIsDecodedAndOtherArgumentsStayAsGiven()
        {
            // Calls the private GetUrlSchemeParameter with a one-element argument array; the cast
            // fails the test on a non-string result.
            string Param(string arg) => (string)Call(typeof(Program), "GetUrlSchemeParameter", (object)new[] { arg });
            // The scheme prefix matches in either case, %XX escapes are decoded and a trailing
            // slash is dropped; an argument without the prefix keeps its escapes, and an empty one
            // gives "".
            Assert.Equal("C:/Models/Part A.STL", Param("UrlScheme_3dfastview://C%3A/Models/Part%20A.STL/"));
            Assert.Equal("http://host/A B.viz", Param("urlscheme_3dfastview://http%3A%2F%2Fhost%2FA%20B.viz"));
            Assert.Equal(@"C:\Models\Part%20A.STL", Param(@"C:\Models\Part%20A.STL"));
            Assert.Equal("", Param(""));
        }

        [Fact]
        public void ProductChooserOffersTheRememberedProductAndIsSkippedOnlyWithTheShortcutSetting()
        {
            WithRegistry(() =>
            {
                using (var select = new SelectProductForm())
                {
                    // With ShortcutMenu 0 the chooser is still asked, although it offers the
                    // remembered product.
                    Assert.False(select.IsSingleProduct);
                    Assert.Equal(ProductTypes.THREED_FASTVIEW_STANDARD, select.GetProductType());
                }
            }, "CURRENT_PRODUCT", "2", "ShortcutMenu", "0");
            WithRegistry(() =>
            {
                using (var select = new SelectProductForm())
                {
                    // With ShortcutMenu 1 and a remembered product, the chooser counts as
                    // single-product and offers that product.
                    Assert.True(select.IsSingleProduct);
                    Assert.Equal(ProductTypes.THREED_FASTVIEW_PRO, select.GetProductType());
                    // Choosing another product and pressing OK remembers it for the next start.
                    Field<RadioGroup>(select, "radioGroup1").SelectedIndex = 0;
                    Click(select, "btnOK");
                    Assert.Equal(DialogResult.OK, select.DialogResult);
                    Assert.Equal(((int)ProductTypes.THREED_FASTVIEW_TRIAL).ToString(), RegistryHelper.GetRegistryValue("CURRENT_PRODUCT"));
                }
            }, "CURRENT_PRODUCT", "3", "ShortcutMenu", "1");
            // Without a remembered product the chooser is always asked, whatever the shortcut setting.
            WithRegistry(() =>
            {
                using (var select = new SelectProductForm())
                    Assert.False(select.IsSingleProduct);
            }, "CURRENT_PRODUCT", "", "ShortcutMenu", "1");
        }

        [Fact]
        public void SettingsAreStagedBySetWrittenBySaveAndReadBackOnTheNextStart()
        {
            WithSettings(() =>
            {
                // Set stages a value that Get returns at once, yet no settings file exists until
                // Save; after the re-read the value is still there, and a key never set reads as
                // "".
                string path = Configuration.ConfigurationXMLPath;
                UserConf.Set("PRINT_LANDSCAPE", "True");
                Assert.Equal("True", UserConf.Get("PRINT_LANDSCAPE"));
                Assert.False(File.Exists(path));
                UserConf.Save();
                RereadSettings();
                Assert.Equal("True", UserConf.Get("PRINT_LANDSCAPE"));
                Assert.Equal("", UserConf.Get("MEASURE_SET_FLOAT"));
            });
        }

        // The ribbon's flags come back on the next start as the closing window left them: the screen axis, which the start
        // turns off only for a stored "0", and the repeat measure, which it turns on only for a stored "1".
        [Fact]
        public void RibbonFlagsLeftOnClosingComeBackOnTheNextStart()
        {
            // What the start's reader sets besides the two flags (from keys the save doesn't write), put back afterwards.
            var kept = new[] { "ScreenAxis", "RepeatMeasure", "ViewAnimation", "ShowAutoFit", "InertiaRotate", "ZoomRatio", "ViewRotateDegree" }
                .ToDictionary(p => typeof(MainForm).GetProperty(p), p => typeof(MainForm).GetProperty(p).GetValue(Main));
            // The docking and material paths are pointed into this run's settings directory and
            // restored afterwards, together with IsLoadUserMenu.
            string docking = Configuration.DevDockingXML, material = Configuration.MaterialTextLocation;
            bool loaded = Configuration.IsLoadUserMenu;
            WithSettings(() =>
            {
                try
                {
                    string dir = Path.GetDirectoryName(Configuration.ConfigurationXMLPath);
                    Configuration.DevDockingXML = Path.Combine(dir, "Docking.xml");
                    Configuration.MaterialTextLocation = Path.Combine(dir, "Material.txt");
                    Configuration.IsLoadUserMenu = true;
                    Main.ScreenAxis = false;
                    Main.RepeatMeasure = true;
                    Call(Main, "SaveUserMenu");
                    RereadSettings();
                    // Both flags are flipped after the save, so the asserts pass only if
                    // LoadUserMenu restored the saved values.
                    Main.ScreenAxis = true;
                    Main.RepeatMeasure = false;
                    Call(Main, "LoadUserMenu");
                    Assert.False(Main.ScreenAxis);
                    Assert.True(Main.RepeatMeasure);
                }
                finally
                {
                    // Restores every property listed in kept, the two flags included, to its value
                    // from before the test.
                    foreach (var p in kept) p.Key.SetValue(Main, p.Value);
                    Configuration.DevDockingXML = docking;
                    Configuration.MaterialTextLocation = material;
                    Configuration.IsLoadUserMenu = loaded;
                }
            });
        }

        [Fact]
        public void RecentFilesKeepTheNewestTenAndPinnedOnesAcrossASaveAndLoad()
        {
            var files = Field<RecentItemControl>(Main, "recentItemControl1").MRUFileList;
            // A fresh temporary directory per run keeps the saved list apart from the real one;
            // ConfigurationPath is put back in finally.
            string oldPath = Configuration.ConfigurationPath, dir = Path.Combine(Path.GetTempPath(), "startup_mru_" + Guid.NewGuid().ToString("N"));
            try
            {
                Configuration.ConfigurationPath = dir;
                files.Clear();
                // Adds eleven files, m0 to m10, and pins m0 right after it is added.
                for (int i = 0; i < 11; i++)
                {
                    Call(Main, "AddToMostRecentFiles", "/models/m" + i + ".stl", files);
                    if (i == 0) files.SetLabelChecked("/models/m0.stl", true);
                }
                // Adding m5 again in another case moves the existing entry to the top under its
                // first spelling instead of adding a duplicate.
                Call(Main, "AddToMostRecentFiles", "/MODELS/m5.stl", files);
                // The list holds ten entries: m0, the oldest, is pinned and stays last, so m1, the
                // oldest unpinned entry, is the one dropped.
                var expected = new[] { "/models/m5.stl", "/models/m10.stl", "/models/m9.stl", "/models/m8.stl", "/models/m7.stl", "/models/m6.stl", "/models/m4.stl", "/models/m3.stl", "/models/m2.stl", "/models/m0.stl" };
                Assert.Equal(expected, files.Cast<string>());
                Call(Main, "SaveMostRecentFiles", files, MRUArrayList.MRUFileName);
                files.Clear();
                Call(Main, "InitMostRecentFiles", files);
                Assert.Equal(expected, files.Cast<string>());
                Assert.True(files.GetLabelChecked("/models/m0.stl"));
                // The pin survives the save and load, and re-adding m5 did not pin it.
                Assert.False(files.GetLabelChecked("/models/m5.stl"));
            }
            finally
            {
                Configuration.ConfigurationPath = oldPath;
                files.Clear();
            }
        }

        [Fact]
        public void HoleListImportReadsTheRowsOfAnExcelFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "holes_" + Guid.NewGuid().ToString("N") + ".xlsx");
            var book = new Aspose.Cells.Workbook(Aspose.Cells.FileFormatType.Xlsx);
            // A header row and two holes; only H1 and H2 may come back as holes, with their
            // numbers, their texts and X = 30.25 intact.
            var rows = new[] { new object[] { "HoleNo", "Diameter", "X", "Y", "Z", "Etc" }, new object[] { "H1", 12.5, 10, 20, -5, "tapped" }, new object[] { "H2", 8, 30.25, 40, 0, "" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 6; c++) book.Worksheets[0].Cells[r, c].Value = rows[r][c];
            book.Save(file);
            using (var editor = new frmHoleMeasureEditor())
            {
                var control = Field<HoleMeasureEditControl>(editor, "holeMeasureEditControl1");
                control.ExcelImport(file);
                var holes = (List<HoleMeasureVO>)Field<DevExpress.XtraGrid.GridControl>(control, "gcHoleList").DataSource;
                Assert.Equal(new[] { "H1", "H2" }, holes.Select(h => h.HoleNo));
                Assert.Equal(new[] { 12.5, 10, 20, -5 }, new[] { holes[0].Diameter, holes[0].X, holes[0].Y, holes[0].Z });
                Assert.Equal("tapped", holes[0].Etc);
                Assert.Equal(30.25, holes[1].X);
            }
            File.Delete(file);
        }

        [Fact]
        public void HoleListExportedWithoutTitleImportsEveryRow()
        {
            using (var editor = new frmHoleMeasureEditor())
            {
                var control = Field<HoleMeasureEditControl>(editor, "holeMeasureEditControl1");
                var grid = Field<DevExpress.XtraGrid.GridControl>(control, "gcHoleList");
                var rows = ((List<HoleMeasureVO>)grid.DataSource).ToList();   // the 100 rows the editor starts with
                rows.ForEach(h => { h.TextX = "X=" + h.X; h.TextY = "Y=" + h.Y; h.TextZ = "Z=" + h.Z; });   // as the measurement fills them
                // With the option checked the export has no title row, so each format must import
                // all 100 rows again, NO01 first.
                Field<CheckBox>(control, "cbTitleOption").Checked = true;
                foreach (var (ext, import) in new (string, Action<string>)[] { (".xlsx", control.ExcelImport), (".csv", control.CsvImport), (".txt", control.TextImport) })
                {
                    string file = Temp("holes_untitled" + ext);
                    // The grid gets a fresh copy of the rows each round, since the previous import
                    // replaced its list.
                    control.SetList(rows.ToList());
                    // The export's save dialog is answered with the temporary path for this
                    // format.
                    Answer(() => Call(control, "btnExport_Click", null, EventArgs.Empty), FileAnswer(file));
                    import(file);
                    var holes = (List<HoleMeasureVO>)grid.DataSource;
                    Assert.Equal(100, holes.Count);
                    Assert.Equal("NO01", holes[0].HoleNo);
                }
            }
        }

        [Fact]
        public void AnOfferedLicenceIsRefusedAndTheProgramStaysUnlicensed()
        {
            // FrmLicense's Load shows the runner's version (App.ApplicationAllVersion cannot parse it), so the dialog is
            // driven unshown: the code and MAC as the user types or picks them, then OK.
            // The start's one-shot timer (licence dialog when unlicensed) has run first, as it has when a user gets here.
            var start = Field<Timer>(Main, "timerLoadFile");
            // Pumps messages every 20 ms until the start timer has disabled itself.
            while (start.Enabled) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // The program is marked unlicensed for the test and marked licensed again in finally,
            // whatever the result.
            MelvoRaVIZDesign.IsCertifyLicense = false;
            try
            {
                var shown = new List<string>();
                using (var license = new FrmLicense())
                {
                    Field<TextEdit>(license, "txtLicenseCode").Text = "ABCD-1234-EFGH-5678";
                    Field<TextEdit>(license, "txtMacAddress").Text = "02FC00000001";
                    // Each OK shows a message, collected in shown, and must not close the dialog
                    // with OK.
                    Answer(() => Click(license, "btnOK"), Messages(shown.Add));
                    Assert.NotEqual(DialogResult.OK, license.DialogResult);
                    // The licence server route: its address and port, on its own tab.
                    Field<DevExpress.XtraTab.XtraTabControl>(license, "tabCtrl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(license, "tpLicense");
                    Field<TextEdit>(license, "txtIpAddress").Text = "127.0.0.1";
                    Field<TextEdit>(license, "txtPort").Text = "9";
                    Answer(() => Click(license, "btnOK"), Messages(shown.Add));
                    Assert.NotEqual(DialogResult.OK, license.DialogResult);
                }
                // Two messages, one for each route, and the program stays without a certified
                // licence or a licence type.
                Assert.Equal(2, shown.Count);
                Assert.False(MelvoRaVIZDesign.IsCertifyLicense);
                Assert.Equal(CertifiedLicenseTypes.NONE, MelvoRaVIZDesign.CertifiedLicenseType);
            }
            finally
            {
                MelvoRaVIZDesign.IsCertifyLicense = true;
            }
        }
    }
}
