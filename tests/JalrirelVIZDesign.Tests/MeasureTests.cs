/*
 * Tests the measuring tools on plate_pin.stl. Each tool is a ribbon button that stays down while
 * it waits for picks, shows its caption in the status bar, and adds one markup and one row to the
 * measurement panel for each finished measure. The expected numbers follow from the part boxes in
 * the comment below: the pin's centre is (50, 50, 7) and the plate's is (50, 50, 1). The tests
 * also cover split buttons that remember their last variant, repeat mode, the digit option, and
 * the coordinate and hole-list exports.
 */
using AxVIZCore3DMLib;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    // plate_pin.stl: a plate (0..100, 0..100, 0..2) with a pin (45..55, 45..55, 2..12) standing on its middle; a click in
    // the view's middle picks the pin (its box centre 50, 50, 7), one halfway to the left edge the plate (50, 50, 1).
    public class MeasureTests
    {
        /// <summary>
        /// Button gets a ribbon button by name, and Status reads the caption of the status bar item
        /// siStatus.
        /// </summary>
        static BarButtonItem Button(string name) => Item<BarButtonItem>(name);
        static string Status => Item<BarItem>("siStatus").Caption;

        [Fact]
        public void ACoordinateMeasureShowsThePickedPointAndReleasesItsButton()
        {
            var view = Open("plate_pin.stl");
            Press("btnCoordMesasure");
            Assert.True(Button("btnCoordMesasure").Down);
            // While a tool waits for picks, the status bar shows that tool's caption.
            Assert.Equal(Button("btnCoordMesasure").Caption, Status);
            Click(view, 0);
            // The middle click picks the pin, so its box centre is reported with the default two
            // decimals.
            Assert.Equal(new[] { "X 50.00 mm, Y 50.00 mm, Z 7.00 mm" }, Rows(view.ReviewCtrl.MeasurementCtrl));
            // Without repeat mode the tool lets go of its button after one measure.
            Assert.False(Button("btnCoordMesasure").Down);
        }

        [Fact]
        public void ADistanceMeasureTakesTwoPicks()
        {
            var view = Open("plate_pin.stl");
            Press("btnGeoDistanceMeasure");
            Click(view, 0);
            // The first pick alone makes no measure.
            Assert.Empty(Rows(view.ReviewCtrl.MeasurementCtrl));
            Click(view, -0.5f);
            // Both picks lie at x 50 and y 50, so the distance is just 7 - 1 = 6.
            Assert.Equal(new[] { "6.00 mm" }, Rows(view.ReviewCtrl.MeasurementCtrl));
            // The engine's arrow-moved event is raised for the first markup by calling the view's
            // private handler. Moving the arrow must leave the measured text unchanged.
            Call(view, "vizzard_OnChangedReviewArrowPosition", view.vizzard, new _DVIZCore3DMEvents_OnChangedReviewArrowPositionEvent { nReviewID = (uint)IVIZZARD.GetMarkups(view.vizzard)[0].ID });
            Assert.Equal(new[] { "6.00 mm" }, Rows(view.ReviewCtrl.MeasurementCtrl));
        }

        [Fact]
        public void AnAxisDistanceIsRememberedByItsSplitButtonWhichRepeatsIt()
        {
            var view = Open("plate_pin.stl");
            Press("btnAddGeoDistanceZAxisMeasure");
            // Choosing a variant gives the split button that variant's caption and leaves it down.
            Assert.Equal(Button("btnAddGeoDistanceZAxisMeasure").Caption, Button("btnAxisDistance").Caption);
            Assert.True(Button("btnAxisDistance").Down);
            Click(view, 0); Click(view, -0.5f);
            // Pressing the split button itself repeats the remembered Z-axis variant, so both
            // markups have that kind and both read 7 - 1 = 6.
            Press("btnAxisDistance");
            Click(view, 0); Click(view, -0.5f);
            Assert.Equal(new[] { Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE, Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE }, IVIZZARD.GetMarkups(view.vizzard).Select(r => r.Review_Kind).ToArray());
            Assert.Equal(new[] { "6.00 mm", "6.00 mm" }, Rows(view.ReviewCtrl.MeasurementCtrl));
        }

        [Fact]
        public void RepeatModeKeepsTheToolUntilItsButtonIsPressedAgainAndAnotherToolReleasesIt()
        {
            var view = Open("plate_pin.stl");
            var repeat = Item<BarCheckItem>("btnRepeatMeasure");
            // Repeat mode is shared ribbon state, so it is switched off again in finally.
            repeat.PerformClick();
            try
            {
                Press("btnCoordMesasure");
                Click(view, 0); Click(view, -0.5f);
                Assert.Equal(2, Rows(view.ReviewCtrl.MeasurementCtrl).Length);
                // In repeat mode two picks give two measures and the tool stays down.
                Assert.True(Button("btnCoordMesasure").Down);
                Press("btnGeoDistanceMeasure");
                Assert.False(Button("btnCoordMesasure").Down);
                // Waiting longer than the double-click time makes the second press of the same
                // button count as a separate click, not a double click.
                Thread.Sleep(SystemInformation.DoubleClickTime + 50);
                Press("btnGeoDistanceMeasure");
                // Pressing a tool that is down lets go of it, so the picks below add no rows and
                // the count stays at two.
                Assert.False(Button("btnGeoDistanceMeasure").Down);
                Click(view, 0); Click(view, -0.5f);
                Assert.Equal(2, Rows(view.ReviewCtrl.MeasurementCtrl).Length);
            }
            finally { repeat.PerformClick(); }
        }

        [Fact]
        public void AnEdgeAngleVariantIsRememberedByItsSplitButton()
        {
            Open("plate_pin.stl");
            Press("btnAddGeo2EdgeAngleYZMeasure");
            Assert.Equal(Button("btnAddGeo2EdgeAngleYZMeasure").Caption, Button("btnAngelLineMeasure").Caption);
            Assert.True(Button("btnAngelLineMeasure").Down);
            // Switching to another tool lets go of the split button but keeps the YZ variant it
            // remembers.
            Press("btnCoordMesasure");
            Assert.False(Button("btnAngelLineMeasure").Down);
            Press("btnAngelLineMeasure");
            // Pressing the split button again starts the YZ variant, whose caption is shown in the
            // status bar.
            Assert.Equal(Button("btnAddGeo2EdgeAngleYZMeasure").Caption, Status);
            Assert.True(Button("btnAngelLineMeasure").Down);
        }

        [Fact]
        public void HoleCentresAndBoundBoxesNeedASelection()
        {
            var view = Open("plate_pin.stl");
            string message = null;
            // With nothing selected, each command shows a message, which the callback records, and
            // adds no measure.
            Answer(() => Press("btnHoleCoord"), Messages(c => message = "hole"));
            Assert.Equal("hole", message);
            Assert.False(Button("btnHoleCoord").Down);
            message = null;
            Answer(() => Press("btnBoundBoxMeasure"), Messages(c => message = "box"));
            Assert.Equal("box", message);
            Assert.Empty(Rows(view.ReviewCtrl.MeasurementCtrl));
        }

        [Fact]
        public void ABoundBoxMeasureGivesTheSelectedPartsSize()
        {
            var view = Open("plate_pin.stl");
            // The middle click selects the pin, whose box is 55 - 45 = 10 by 10 by 12 - 2 = 10,
            // stored with § between the values.
            Click(view, 0);
            Press("btnBoundBoxMeasure");
            var box = IVIZZARD.GetMarkups(view.vizzard).Single();
            Assert.Equal(Review_Kind.RK_MEASURE_BOUNDBOX, box.Review_Kind);
            Assert.Equal(Rows(view.ReviewCtrl.MeasurementCtrl), new[] { box.Title });
            Assert.Equal("10§10§10", IVIZZARD.GetReviewString(view.vizzard, box.ID));
        }

        [Fact]
        public void MeasuresCanBeHiddenAndDeletedOneOrAllAndOptionsChangeTheDigits()
        {
            var view = Open("plate_pin.stl");
            // Three digits are set for this test and set back to two in finally, because the
            // option outlives the dialog and the other tests expect two.
            Answer(() => Press("btnMeasureOption"), On<MesasureOptionForm>(f => { f.MeasureFloat = 3; Click(f, "btnOK"); }));
            try
            {
            for (int i = 0; i < 3; i++) { Press("btnCoordMesasure"); Click(view, 0); }
            Assert.Equal("X 50.000 mm, Y 50.000 mm, Z 7.000 mm", Rows(view.ReviewCtrl.MeasurementCtrl)[0]);
            Press("btnMeasureAllHide");
            Assert.All(IVIZZARD.GetMarkups(view.vizzard), r => Assert.False(r.Show));
            var tree = Tree(view.ReviewCtrl.MeasurementCtrl);
            // Selecting two of the three rows and removing them must leave one markup and one row.
            tree.Nodes[0].Selected = true; tree.Nodes[1].Selected = true;
            Press("btnMeasureSeletedRemove");
            Assert.Single(IVIZZARD.GetMarkups(view.vizzard));
            Assert.Single(Rows(view.ReviewCtrl.MeasurementCtrl));
            Press("btnDeleteAllMeasure");
            Assert.Empty(IVIZZARD.GetMarkups(view.vizzard));
            Assert.Empty(Rows(view.ReviewCtrl.MeasurementCtrl));
            }
            finally
            {
                Answer(() => Press("btnMeasureOption"), On<MesasureOptionForm>(f => { f.MeasureFloat = 2; Click(f, "btnOK"); }));
            }
        }

        [Fact]
        public void TheCoordinateExportListsTheCoordinateMeasures()
        {
            var view = Open("plate_pin.stl");
            Press("btnCoordMesasure"); Click(view, 0);
            Press("btnGeoDistanceMeasure"); Click(view, 0); Click(view, -0.5f);
            string[] listed = null;
            // The export dialog lists only the coordinate measure, not the distance made after it.
            Answer(() => Press("btnSaveCoord"), On<ExportCoordForm>(f => { listed = Field<ListBox>(f, "lstMeasure").Items.Cast<string>().ToArray(); f.Close(); }));
            Assert.Equal(new[] { "X 50.00 mm, Y 50.00 mm, Z 7.00 mm" }, listed);
        }

        [Fact]
        public void TheHoleListEditorExportsTheHolesCoordinates()
        {
            string file = Temp("holes.csv"), text = Temp("holes.txt");
            using (var editor = new frmHoleMeasureEditor())
            {
                editor.SetList(new List<HoleMeasureVO> { new HoleMeasureVO { HoleNo = "H1", Diameter = 12.5, X = 10, Y = 20.25, Z = -5, TextX = "X=10", TextY = "Y=20.25", TextZ = "Z=-5" } });
                var control = Field<Jalrirel.VIZDesign.Controls.HoleMeasureEditControl>(editor, "holeMeasureEditControl1");
                // The same export button writes comma-separated numbers for .csv and tab-separated
                // coordinate texts for .txt, as the final asserts show.
                Answer(() => Click(control, "btnExport"), FileAnswer(file));
                Answer(() => Click(control, "btnExport"), FileAnswer(text));   // the text export writes the coordinates' texts
                // Importing the text file must turn texts such as X=10 back into the numbers 10,
                // 20.25 and -5.
                Answer(() => Click(control, "btnImport"), FileAnswer(text));
                var imported = Assert.Single((List<HoleMeasureVO>)Field<DevExpress.XtraGrid.GridControl>(control, "gcHoleList").DataSource);
                Assert.Equal(new[] { 10, 20.25, -5 }, new[] { imported.X, imported.Y, imported.Z });
            }
            // Index 1 skips the first line of each file. Each value is followed by a separator, so
            // the line ends with one.
            Assert.Equal("H1,12.5,10,20.25,-5,", File.ReadAllLines(file)[1]);
            Assert.Equal("H1\t12.5\tX=10\tY=20.25\tZ=-5\t", File.ReadAllLines(text)[1]);
        }
    }
}
