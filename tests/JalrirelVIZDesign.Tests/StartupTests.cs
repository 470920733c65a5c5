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

namespace JalrirelVIZDesign.Tests
{
    // What the start-up and home screen tests do as the user: press ribbon items, answer the dialogs they open.
    internal static class StartUi
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        public static object Call(object o, string name, params object[] args) => (o as Type ?? o.GetType()).GetMethod(name, Any).Invoke(o is Type ? null : o, args);
        public static void Press(string item) => Field<BarItem>(AppFixture.Main, item).PerformClick();
        public static void Click(object form, string button) => Field<IButtonControl>(form, button).PerformClick();
        // Runs act on the next shown form of type T (a modal dialog, from its own message loop).
        public static void Answer<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (which == null || which(x)));
                if (f == null) return;
                Application.Idle -= idle;
                act(f);
            };
            Application.Idle += idle;
        }
        // Closes the next message box (Mono's own form) and gives its text.
        public static void AnswerMessage(List<string> shown) => Answer<Form>(f =>
        {
            shown.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + f.Text);
            f.DialogResult = DialogResult.OK;
        }, f => f.GetType().Name == "MessageBoxForm");
        // Forgets the settings read so far, as a new start of the program does.
        public static void RereadSettings()
        {
            var store = typeof(UserConf).GetField("settings", Any).GetValue(null);
            store.GetType().GetField("values", Any).SetValue(store, null);
        }
        // Runs act with the user settings in a file of its own, then goes back to the user's.
        public static void WithSettings(Action act)
        {
            string old = Configuration.ConfigurationXMLPath;
            Configuration.ConfigurationXMLPath = Path.Combine(Path.GetTempPath(), "conf_" + Guid.NewGuid().ToString("N"), "Config.xml");
            RereadSettings();
            try { act(); }
            finally { Configuration.ConfigurationXMLPath = old; RereadSettings(); }
        }
        // Sets registry values of the program for the time of act, then puts the old ones back.
        public static void WithRegistry(Action act, params string[] keyValues)
        {
            var old = new List<string>();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                old.Add(RegistryHelper.GetRegistryValue(keyValues[i]));
                RegistryHelper.SetRegistryValue(keyValues[i], keyValues[i + 1]);
            }
            try { act(); }
            finally { for (int i = 0; i < keyValues.Length; i += 2) RegistryHelper.SetRegistryValue(keyValues[i], old[i / 2]); }
        }
    }

    public class StartupTests
    {
        static MainForm Main => AppFixture.Main;

        [Fact]
        public void PanelTogglesOfTheRibbonShowAndHideTheirDockPanels()
        {
            foreach (var pair in new[] { ("btnPanelModelTree", "dockPanelModelTree"), ("btnPanelProperty", "dockPanelProperty"), ("btnExplore", "dockPanelExplore") })
            {
                var item = StartUi.Field<BarCheckItem>(Main, pair.Item1);
                var panel = StartUi.Field<DockPanel>(Main, pair.Item2);
                bool before = item.Checked;
                StartUi.Press(pair.Item1);
                Assert.Equal(!before, item.Checked);
                Assert.Equal(before ? DockVisibility.Hidden : DockVisibility.Visible, panel.Visibility);
                StartUi.Press(pair.Item1);
                Assert.Equal(before ? DockVisibility.Visible : DockVisibility.Hidden, panel.Visibility);
            }
        }

        [Fact]
        public void LanguageItemSwitchesTheUiLanguageThroughTheOptionPage()
        {
            var option = StartUi.Field<ComboBoxEdit>(StartUi.Field<OptionControl>(Main, "optionControl1"), "cbLanguage");
            string key = RegistrayString.LanguageStr, old = RegistryHelper.GetRegistryValue(key);
            try
            {
                StartUi.Field<BarEditItem>(Main, "btnLanguage").EditValue = 0;
                Assert.Equal(0, option.SelectedIndex);
                Assert.Equal(option.Text, Jalrirel.VIZDesign.Util.ResourceManager.Language);
                Assert.Equal(option.Text, RegistryHelper.GetRegistryValue(key));
            }
            finally
            {
                Jalrirel.VIZDesign.Util.ResourceManager.Language = Constants.LANGUAGE_ENGLISH_US;
                RegistryHelper.SetRegistryValue(key, old);
            }
        }

        [Fact]
        public void StartArgumentInTheUrlSchemeIsDecodedAndOtherArgumentsStayAsGiven()
        {
            string Param(string arg) => (string)StartUi.Call(typeof(Program), "GetUrlSchemeParameter", (object)new[] { arg });
            Assert.Equal("c:/models/part a.stl", Param("UrlScheme_3dfastview://C%3A/Models/Part%20A.STL/"));
            Assert.Equal("http://host/a b.viz", Param("urlscheme_3dfastview://http%3A%2F%2Fhost%2FA%20B.viz"));
            Assert.Equal(@"C:\Models\Part%20A.STL", Param(@"C:\Models\Part%20A.STL"));
            Assert.Equal("", Param(""));
        }

        [Fact]
        public void ProductChooserOffersTheRememberedProductAndIsSkippedOnlyWithTheShortcutSetting()
        {
            StartUi.WithRegistry(() =>
            {
                using (var select = new SelectProductForm())
                {
                    Assert.False(select.IsSingleProduct);
                    Assert.Equal(ProductTypes.THREED_FASTVIEW_STANDARD, select.GetProductType());
                }
            }, "CURRENT_PRODUCT", "2", "ShortcutMenu", "0");
            StartUi.WithRegistry(() =>
            {
                using (var select = new SelectProductForm())
                {
                    Assert.True(select.IsSingleProduct);
                    Assert.Equal(ProductTypes.THREED_FASTVIEW_PRO, select.GetProductType());
                    // Choosing another product and pressing OK remembers it for the next start.
                    StartUi.Field<RadioGroup>(select, "radioGroup1").SelectedIndex = 0;
                    StartUi.Click(select, "btnOK");
                    Assert.Equal(DialogResult.OK, select.DialogResult);
                    Assert.Equal(((int)ProductTypes.THREED_FASTVIEW_TRIAL).ToString(), RegistryHelper.GetRegistryValue("CURRENT_PRODUCT"));
                }
            }, "CURRENT_PRODUCT", "3", "ShortcutMenu", "1");
            // Without a remembered product the chooser is always asked, whatever the shortcut setting.
            StartUi.WithRegistry(() =>
            {
                using (var select = new SelectProductForm())
                    Assert.False(select.IsSingleProduct);
            }, "CURRENT_PRODUCT", "", "ShortcutMenu", "1");
        }

        [Fact]
        public void SettingsAreStagedBySetWrittenBySaveAndReadBackOnTheNextStart()
        {
            StartUi.WithSettings(() =>
            {
                string path = Configuration.ConfigurationXMLPath;
                UserConf.Set("PRINT_LANDSCAPE", "True");
                Assert.Equal("True", UserConf.Get("PRINT_LANDSCAPE"));
                Assert.False(File.Exists(path));
                UserConf.Save();
                StartUi.RereadSettings();
                Assert.Equal("True", UserConf.Get("PRINT_LANDSCAPE"));
                Assert.Equal("", UserConf.Get("MEASURE_SET_FLOAT"));
            });
        }

        [Fact]
        public void RecentFilesKeepTheNewestTenAndPinnedOnesAcrossASaveAndLoad()
        {
            var files = StartUi.Field<RecentItemControl>(Main, "recentItemControl1").MRUFileList;
            string oldPath = Configuration.ConfigurationPath, dir = Path.Combine(Path.GetTempPath(), "startup_mru_" + Guid.NewGuid().ToString("N"));
            try
            {
                Configuration.ConfigurationPath = dir;
                files.Clear();
                for (int i = 0; i < 11; i++)
                {
                    StartUi.Call(Main, "AddToMostRecentFiles", "/models/m" + i + ".stl", files);
                    if (i == 0) files.SetLabelChecked("/models/m0.stl", true);
                }
                StartUi.Call(Main, "AddToMostRecentFiles", "/MODELS/m5.stl", files);
                var expected = new[] { "/models/m5.stl", "/models/m10.stl", "/models/m9.stl", "/models/m8.stl", "/models/m7.stl", "/models/m6.stl", "/models/m4.stl", "/models/m3.stl", "/models/m2.stl", "/models/m0.stl" };
                Assert.Equal(expected, files.Cast<string>());
                StartUi.Call(Main, "SaveMostRecentFiles", files, MRUArrayList.MRUFileName);
                files.Clear();
                StartUi.Call(Main, "InitMostRecentFiles", files);
                Assert.Equal(expected, files.Cast<string>());
                Assert.True(files.GetLabelChecked("/models/m0.stl"));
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
            var rows = new[] { new object[] { "HoleNo", "Diameter", "X", "Y", "Z", "Etc" }, new object[] { "H1", 12.5, 10, 20, -5, "tapped" }, new object[] { "H2", 8, 30.25, 40, 0, "" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 6; c++) book.Worksheets[0].Cells[r, c].Value = rows[r][c];
            book.Save(file);
            using (var editor = new frmHoleMeasureEditor())
            {
                var control = StartUi.Field<HoleMeasureEditControl>(editor, "holeMeasureEditControl1");
                control.ExcelImport(file);
                var holes = (List<HoleMeasureVO>)StartUi.Field<DevExpress.XtraGrid.GridControl>(control, "gcHoleList").DataSource;
                Assert.Equal(new[] { "H1", "H2" }, holes.Select(h => h.HoleNo));
                Assert.Equal(new[] { 12.5, 10, 20, -5 }, new[] { holes[0].Diameter, holes[0].X, holes[0].Y, holes[0].Z });
                Assert.Equal("tapped", holes[0].Etc);
                Assert.Equal(30.25, holes[1].X);
            }
            File.Delete(file);
        }

        [Fact]
        public void AnOfferedLicenceIsRefusedAndTheProgramStaysUnlicensed()
        {
            // FrmLicense's Load shows the runner's version (App.ApplicationAllVersion cannot parse it), so the dialog is
            // driven unshown: the code and MAC as the user types or picks them, then OK.
            // The start's one-shot timer (licence dialog when unlicensed) has run first, as it has when a user gets here.
            var start = StartUi.Field<Timer>(Main, "timerLoadFile");
            while (start.Enabled) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            MelvoRaVIZDesign.IsCertifyLicense = false;
            try
            {
                var shown = new List<string>();
                using (var license = new FrmLicense())
                {
                    StartUi.Field<TextEdit>(license, "txtLicenseCode").Text = "ABCD-1234-EFGH-5678";
                    StartUi.Field<TextEdit>(license, "txtMacAddress").Text = "02FC00000001";
                    StartUi.AnswerMessage(shown);
                    StartUi.Click(license, "btnOK");
                    Assert.NotEqual(DialogResult.OK, license.DialogResult);
                    // The licence server route: its address and port, on its own tab.
                    StartUi.Field<DevExpress.XtraTab.XtraTabControl>(license, "tabCtrl").SelectedTabPage = StartUi.Field<DevExpress.XtraTab.XtraTabPage>(license, "tpLicense");
                    StartUi.Field<TextEdit>(license, "txtIpAddress").Text = "127.0.0.1";
                    StartUi.Field<TextEdit>(license, "txtPort").Text = "9";
                    StartUi.AnswerMessage(shown);
                    StartUi.Click(license, "btnOK");
                    Assert.NotEqual(DialogResult.OK, license.DialogResult);
                }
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
