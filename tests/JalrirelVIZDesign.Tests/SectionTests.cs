/*
 * Drives the 3D view's section features on plate_pin.stl through ribbon items, keys and dialogs.
 * It checks both the section panel's rows and the engine's multi-section list through IVIZZARD.
 * Each test opens the model afresh and presses items through the Ui helpers. Dialogs are answered
 * as they open. WithStringTable wraps the dialog tests and afterwards clears ResourceManager's
 * loaded flag and its private document, so later tests start with no table.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    // plate_pin.stl spans 0..100 in X and Y and 0..12 in Z. A section's row reads "<title> <axis> <place on the axis>".
    public class SectionTests
    {
        /// <summary>
        /// CurrenSection is the panel's current section; its ID and SubID address it in the
        /// engine's list.
        /// </summary>
        static SectionVO Current(VIZDesignViewForm view) => view.sectionCtrl.CurrenSection;
        // The section dialogs fill their lists only when the string table is loaded, as Program.Main loads
        // Common\Strings.xml when it is there; an empty table stands in for it.
        static void WithStringTable(Action act)
        {
            ResourceManager.Load(AppFixture.DataFile("empty_strings.xml"));
            try { act(); }
            finally
            {
                // Both the flag and the private static document are reset; otherwise the table
                // would stay loaded for every test that runs after this one.
                ResourceManager.IsLoaded = false;
                typeof(ResourceManager).GetField("doc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            }
        }

        [Fact]
        public void ABaseSectionIsListedThroughTheModelsMiddle()
        {
            var view = Open("plate_pin.stl");
            Press("btnSectionAddBase");
            // The base section sits at the middle of the model's 0..100 extent in X, which is 50.
            Assert.Equal(new[] { "Section1 Axis X 50.000" }, Rows(view.sectionCtrl));
            Assert.Equal(1, IVIZZARD.GetMultiSectionListCount(view.vizzard));
        }

        [Fact]
        public void ShiftXYZInTheViewMakeSectionsOnTheirAxesAndShiftBABoxOnTheModelsFaces()
        {
            var view = Open("plate_pin.stl");
            Key(view.vizzard, Keys.Shift | Keys.X); Key(view.vizzard, Keys.Shift | Keys.Y); Key(view.vizzard, Keys.Shift | Keys.Z);
            // Each row is compared without its title by cutting at the first space; Z gets 6, the
            // middle of 0..12.
            Assert.Equal(new[] { "Axis X 50.000", "Axis Y 50.000", "Axis Z 6.000" }, Rows(view.sectionCtrl).Select(r => r.Substring(r.IndexOf(' ') + 1)));
            Key(view.vizzard, Keys.Shift | Keys.B);
            // The box's rows follow the three section rows: first its title, then one row per
            // face.
            var box = Rows(view.sectionCtrl).Skip(3).ToArray();
            Assert.Equal("Box Part", box[0]);
            Assert.Equal(new[] { "0.000", "100.000", "0.000", "100.000", "0.000", "12.000" }, box.Skip(1).Select(r => r.Split(' ').Last()));
        }

        [Fact]
        public void RepeatedSectionsShareTheModelsLength()
        {
            var view = Open("plate_pin.stl");
            WithStringTable(() =>
            {
                // Three sections with the ends included spread over 0..100 in X in steps of 100 /
                // (3 - 1), giving 0, 50 and 100.
                Answer(() => Press("btnRepeatSectionAdd"), On<FrmMultiSection>(f => { Field<SpinEdit>(f, "seSectionCount").Value = 3; Field<CheckEdit>(f, "ckSectionEnd").Checked = true; Click(f, "btnOK"); }));
            });
            Assert.Equal(new[] { "Axis X 0.000", "Axis X 50.000", "Axis X 100.000" }, Rows(view.sectionCtrl).Select(r => r.Substring(r.IndexOf(' ') + 1)));
        }

        [Fact]
        public void PartSectionsNeedASelectedPart()
        {
            var view = Open("plate_pin.stl");
            int told = 0;
            // With no part selected, each button shows a message box, counted here, and adds no
            // section.
            Answer(() => Press("btnPartSectionAddBase"), Messages(c => told++));
            Answer(() => Press("btnPartSectionAddBox"), Messages(c => told++));
            Assert.Equal(2, told);
            Assert.Empty(Rows(view.sectionCtrl));
            // A click at the view's middle picks the part drawn there; its box is 45..55 in X and
            // Y and 2..12 in Z.
            Click(view, 0);
            Press("btnPartSectionAddBox");
            var box = Rows(view.sectionCtrl);
            Assert.Equal(new[] { "45.000", "55.000", "45.000", "55.000", "2.000", "12.000" }, box.Skip(1).Select(r => r.Split(' ').Last()));
        }

        [Fact]
        public void ASectionMovesToAnotherAxisAndToATypedPlaceWhichTheSliderFollows()
        {
            var view = Open("plate_pin.stl");
            Press("btnSectionAddBase");
            Press("btnSectionArrangeZ");
            Assert.Equal(new[] { "Section1 Axis Z 6.000" }, Rows(view.sectionCtrl));
            Item<BarEditItem>("btnSectionLocationtxt").EditValue = "3";
            Assert.Equal(new[] { "Section1 Axis Z 3.000" }, Rows(view.sectionCtrl));
            // The slider follows the typed place as a share of the Z extent: 3 of 12 is 25,
            // compared to three decimals.
            Assert.Equal(25f, Convert.ToSingle(Item<BarEditItem>("btnSectionLocation").EditValue), 3);
            // The engine's centre row holds Z in its third column.
            Assert.Equal("3", IVIZZARD.GetColumnData(IVIZZARD.GetMultiSectionListCenterPosition(view.vizzard, Current(view).ID, Current(view).SubID))[2]);
        }

        [Fact]
        public void OneWayClippingSwitchesSideWithSpaceAndEndsWithShiftC()
        {
            var view = Open("plate_pin.stl");
            Press("btnSectionAddBase");
            Press("btnSectionClipiingOneway");
            Assert.Equal(ClipingType.SingleCliping, Current(view).ClipingType);
            int side = IVIZZARD.GetMultiSectionListDirection(view.vizzard, Current(view).ID, Current(view).SubID);
            Key(view.vizzard, Keys.Space);
            // The direction alternates between 0 and 1, so XOR with 1 gives the other side.
            Assert.Equal(side ^ 1, IVIZZARD.GetMultiSectionListDirection(view.vizzard, Current(view).ID, Current(view).SubID));
            Key(view.vizzard, Keys.Shift | Keys.C);
            Assert.Equal(ClipingType.None, Current(view).ClipingType);
            // Shift+C ends the clipping and also unchecks the ribbon item.
            Assert.False(Item<BarCheckItem>("btnSectionClipiingOneway").Checked);
        }

        [Fact]
        public void SectionsAreHiddenShownAndDeletedOneOrAll()
        {
            var view = Open("plate_pin.stl");
            Press("btnSectionAddBase"); Press("btnSectionAddBox");
            var tree = Tree(view.sectionCtrl);
            Press("btnSectionAllHide");
            Assert.All(tree.Nodes, n => Assert.False(n.Checked));
            Press("btnSectionAllShow");
            Assert.All(tree.Nodes, n => Assert.True(n.Checked));
            // The selection is cleared first so that only the first node, the base section, is
            // deleted and the box remains.
            tree.Selection.Clear(); tree.Nodes[0].Selected = true;
            Press("btnSectionDeleteSection");
            Assert.Equal("Box Part", Rows(view.sectionCtrl)[0]);
            Assert.Equal(1, IVIZZARD.GetMultiSectionListCount(view.vizzard));
            Press("btnSectionDeleteAllSection");
            Assert.Empty(Rows(view.sectionCtrl));
            Assert.Equal(0, IVIZZARD.GetMultiSectionListCount(view.vizzard));
        }

        [Fact]
        public void ASectionsDrawingIsExportedAndOpenedAsAnImage()
        {
            var view = Open("plate_pin.stl");
            Press("btnSectionAddBase");
            WithStringTable(() =>
            {
                Answer(() => Press("btnSection2DProjection"), On<Frm2DProjectionSection>(f =>
                {
                    // The click is raised as the user's mouse does, so the check edit's own click
                    // handling runs.
                    Raise(Field<CheckEdit>(f, "ckViewType2"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Assert.False(Field<CheckEdit>(f, "ckViewType").Checked); // the text marker, not the round one, goes to the export
                    Click(f, "btnOK");
                }));
            });
            // The exported image opens as a new current view, replacing the 3D view as
            // App.Current.
            var opened = App.Current.OpenFileName;
            Assert.NotSame(view, App.Current);
            // Backslashes are turned into slashes so that GetFileName splits the path wherever
            // '\\' is not a separator.
            Assert.StartsWith("Section1 Axis X 50.000", Path.GetFileName(opened.Replace('\\', '/')));
            Assert.Equal(".png", Path.GetExtension(opened));
            using (var file = File.OpenRead(opened)) using (var image = Image.FromStream(file)) Assert.True(image.Width > 0);
        }
    }
}
