/*
 * Checks the 2D drawing features against the main window held by AppFixture, mostly by what the
 * render control actually draws. Shot copies the control into a bitmap and Has scans it with one
 * of the hue tests, so the colour asserts rely on the test drawing's layers using red, magenta and
 * blue. Measures and notes are read both from ISH_VIZ2D's review list and from the review panel
 * tree, whose first node groups notes and second groups measures. Tests that write files use paths
 * from Temp and delete them at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    // The 2D jobs: a drawing opened through MainForm.OpenFile, ribbon items pressed on the main window, the mouse
    // passed to the drawing's render control, modal dialogs answered as they open, results read where the program shows them.
    public class Drawing2DTests
    {
        static MainForm Main => AppFixture.Main;
        /// <summary>
        /// Depth-first search that checks the control itself before its children and returns the
        /// first match, or null when none is found.
        /// </summary>
        static T Find<T>(Control c) where T : Control => c is T t ? t : c.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(x => x != null);

        // The mouse on the drawing's render control, as the user drags with the left button.
        static void Drag(VIZDesign2DViewForm v, Point a, Point b)
        {
            void M(string name, Point p) => Raise(v.VIZCore2DM, name, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            // Down, move and up are sent in that order; passing the same point twice, as the
            // coordinate test does, makes a click with no drag.
            M("OnMouseDown", a); M("OnMouseMove", b); M("OnMouseUp", b);
        }
        /// <summary>
        /// Offsets are in pixels from the centre of the control's client area.
        /// </summary>
        static Point Mid(VIZDesign2DViewForm v, int dx = 0, int dy = 0) => new Point(v.VIZCore2DM.ClientSize.Width / 2 + dx, v.VIZCore2DM.ClientSize.Height / 2 + dy);
        /// <summary>
        /// The corners sit one pixel in from each edge so that the whole drawing falls inside the
        /// dragged box.
        /// </summary>
        static void DragWhole(VIZDesign2DViewForm v) => Drag(v, new Point(1, 1), new Point(v.VIZCore2DM.ClientSize.Width - 2, v.VIZCore2DM.ClientSize.Height - 2));

        // What the render control shows, and whether some pixel has the given hue.
        static Bitmap Shot(VIZDesign2DViewForm v)
        {
            var c = v.VIZCore2DM;
            var bmp = new Bitmap(c.ClientSize.Width, c.ClientSize.Height);
            c.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
            return bmp;
        }
        static bool Has(Bitmap b, Func<Color, bool> hue)
        {
            // Scans rows top to bottom and stops at the first matching pixel; an image with no
            // matching pixel gives false.
            for (int y = 0; y < b.Height; y++) for (int x = 0; x < b.Width; x++) if (hue(b.GetPixel(x, y))) return true;
            return false;
        }
        /// <summary>
        /// Red needs R above both G and B by more than 60 with G and B close: (200, 50, 60)
        /// qualifies, while magenta (200, 50, 200) fails because R does not exceed B.
        /// </summary>
        static bool Red(Color c) => c.R - Math.Max(c.G, c.B) > 60 && Math.Abs(c.G - c.B) < 40;
        /// <summary>
        /// Both R and B must exceed G by more than 60, as in (200, 50, 200).
        /// </summary>
        static bool Magenta(Color c) => c.R - c.G > 60 && c.B - c.G > 60;
        /// <summary>
        /// B must exceed both R and G by more than 60, as in (30, 40, 200).
        /// </summary>
        static bool Blue(Color c) => c.B - Math.Max(c.R, c.G) > 60;

        static List<Review2DVO> Reviews(VIZDesign2DViewForm v) => ISH_VIZ2D.GetReviews(v.VIZCore2DM);

        [Fact]
        public void OpeningDxfWithTwoLayersListsBothInLayerControl()
        {
            var view = Open2D();
            // The layer tree lists the layers in the order the file gives them.
            Assert.Equal(new[] { "Walls", "Labels" }, Names(Tree(view.LayerCtrl).Nodes));
            // The 2D layer control is the very instance hosted in the dpLayer3D panel, not a copy.
            Assert.Same(view.LayerCtrl, Find<Jalrirel.VIZDesign.Controls.LayerControl>(App.dpLayer3D.ControlContainer));
        }

        [Fact]
        public void UncheckingALayerInLayerControlHidesItsEntities()
        {
            var view = Open2D();
            Assert.True(Has(Shot(view), Blue));
            var tree = Tree(view.LayerCtrl);
            ClickCheck(tree, tree.Nodes.First(n => n.GetDisplayText(0) == "Labels"));
            Assert.False(ISH_VIZ2D.GetLayers(view.VIZCore2DM).Single(l => l.Title == "Labels").Visible);
            // Blue must disappear from the picture, so the hidden layer's entities are no longer
            // drawn, not merely marked invisible.
            Assert.False(Has(Shot(view), Blue));
        }

        [Fact]
        public void ZoomInOutAndFitFromTheRibbon()
        {
            var view = Open2D();
            Press("btn2DZoomin");
            float zin = ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM);
            Assert.True(zin > 1, "zoom in: " + zin);
            Press("btn2DZoomOut"); Press("btn2DZoomOut");
            Assert.True(ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM) < 1);
            Press("btn2DFitAll");
            // Fit all resets the ratio to exactly 1, whatever zooming came before.
            Assert.Equal(1f, ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM));
        }

        [Fact]
        public void BoxZoomZoomsToTheDraggedBox()
        {
            var view = Open2D();
            Press("btn2DViewZoomZone");
            Drag(view, Mid(view, -20, -10), Mid(view, 20, 10));
            // A 40 by 20 pixel box around the centre must magnify the view more than threefold.
            Assert.True(ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM) > 3);
        }

        [Fact]
        public void MonoViewDrawsWithoutColoursAndMiniViewAddsTheOverview()
        {
            var view = Open2D();
            Press("btnMonoView");
            var mono = Shot(view);
            Assert.False(Has(mono, c => Magenta(c) || Blue(c)));
            Press("btnMiniView");
            var mini = Shot(view);
            // The inset is the bottom-right quarter moved 4 pixels inward; on an 800 by 600
            // control it starts at (596, 446), and the pixel sampled on its left edge at
            // mid-height must change once the overview is added.
            var inset = new Rectangle(mini.Width * 3 / 4 - 4, mini.Height * 3 / 4 - 4, mini.Width / 4, mini.Height / 4);
            Assert.NotEqual(mono.GetPixel(inset.X, inset.Y + inset.Height / 2), mini.GetPixel(inset.X, inset.Y + inset.Height / 2));
        }

        [Fact]
        public void PointToPointLengthMeasureIsListedInReview2DControl()
        {
            var view = Open2D();
            Press("btn2DPointPointLength");
            Drag(view, Mid(view, -40), Mid(view, 40));
            // Nodes[1] is the measures group; a single measure must be listed there.
            var measures = Tree(view.Review2DCtrl).Nodes[1].Nodes;
            var title = Assert.Single(Names(measures));
            Assert.StartsWith("L ", title);
            // The title reads "L " followed by the length, parsed with the invariant culture so a
            // decimal point is read the same on every system.
            Assert.True(double.Parse(title.Substring(2).Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture) > 0);
            Assert.Same(view.Review2DCtrl, Find<Jalrirel.VIZDesign.Controls.Review2DControl>(App.dpReview.ControlContainer));
        }

        [Fact]
        public void MeasureOptionDialogSetsTheMeasureLineWidth()
        {
            var view = Open2D();
            Answer(() => Press("btn2DMeasureOption"), On<Mesasure2DOptionForm>(f => { Field<SpinEdit>(f, "seMeasureLineWidth").EditValue = 4m; Click(f, "btnOK"); }));
            Assert.Equal(4, ISH_VIZ2D.GetMeasureLineWidth2(view.VIZCore2DM));
            // A drawing opened afterwards starts with the same width, so the option outlives the
            // view it was set in.
            Assert.Equal(4, ISH_VIZ2D.GetMeasureLineWidth2(Open2D().VIZCore2DM)); // kept for the next drawing
            WithSettings(() =>
            {
                Answer(() => Press("btn2DMeasureOption"), On<Mesasure2DOptionForm>(f => { Field<SpinEdit>(f, "seMeasureLineWidth").EditValue = 2.5m; Click(f, "btnOK"); }));
                Assert.Equal(2, ISH_VIZ2D.GetMeasureLineWidth2(Open2D().VIZCore2DM)); // a fractional width is read back, rounded
            });
        }

        [Fact]
        public void ScaleFromTheReviewPanelRescalesTheMeasures()
        {
            var view = Open2D();
            Press("btn2DPointPointXDirectionLength");
            Drag(view, Mid(view, -40), Mid(view, 40));
            // The measure's value is the second space-separated token of its title.
            double Value() => double.Parse(Reviews(view).Single().Title.Split(' ')[1], System.Globalization.CultureInfo.InvariantCulture);
            double before = Value();
            var panel = view.Review2DCtrl;
            // The private selectedNode is set to the measures group so the scale menu item applies
            // to the measures under it.
            panel.GetType().GetField("selectedNode", Any).SetValue(panel, Tree(panel).Nodes[1]);
            Answer(() => Field<ToolStripMenuItem>(panel, "tmScale").PerformClick(), On<DrawScaleForm>(f => { f.DrawScale = 2; Click(f, "btnOK"); }));
            // Doubling the drawing scale must double the measured value, compared to one decimal
            // place; the panel's title must then match the review's new title.
            Assert.Equal(before * 2, Value(), 1);
            Assert.Equal(Reviews(view).Single().Title, Assert.Single(Names(Tree(panel).Nodes[1].Nodes)));
        }

        [Fact]
        public void DeleteFromTheReviewPanelRemovesTheMeasure()
        {
            var view = Open2D();
            Press("btn2DCoord");
            Drag(view, Mid(view), Mid(view));
            var panel = view.Review2DCtrl;
            // The delete menu acts on the private selectedNode, set here to the single coordinate
            // measure.
            panel.GetType().GetField("selectedNode", Any).SetValue(panel, Tree(panel).Nodes[1].Nodes[0]);
            Field<ToolStripMenuItem>(panel, "tmDelete").PerformClick();
            Assert.Empty(Tree(panel).Nodes[1].Nodes);
            Assert.Empty(Reviews(view));
        }

        [Fact]
        public void VisualNoteFromTheRibbonIsListedUnderNotes()
        {
            var view = Open2D();
            Answer(() => Press("btn2DVisualNote"), On<Note2DForm>(f => { f.Title = "Door"; f.Description = "check width"; Click(f, "btnOK"); }));
            // Notes are listed under the first group of the review tree by their title, with the
            // description kept on the review itself.
            Assert.Equal(new[] { "Door" }, Names(Tree(view.Review2DCtrl).Nodes[0].Nodes));
            Assert.Equal("check width", Reviews(view).Single().Description);
        }

        [Fact]
        public void RectangleMarkupIsDrawnByDragging()
        {
            var view = Open2D();
            Press("btn2DDrawRect");
            Drag(view, Mid(view, -30, -20), Mid(view, 30, 20));
            // Dragging with the rectangle command stores a box markup, which is listed with the
            // measures.
            Assert.Equal(CAD2D_MEASURE_KIND.MK_BOX, Reviews(view).Single().measureKind);
            Assert.Single(Tree(view.Review2DCtrl).Nodes[1].Nodes);
        }

        [Fact]
        public void SnapshotIsListedInUserView2DControlAndRestoresItsView()
        {
            var view = Open2D();
            Press("btn2DZoomin");
            float zoom = ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM);
            Answer(() => Press("btn2DSnapshot"), On<Note2DForm>(f => { f.Title = "Detail"; Click(f, "btnOK"); }));
            Press("btn2DFitAll");
            Answer(() => Press("btn2DSnapshot"), On<Note2DForm>(f => { f.Title = "Whole"; Click(f, "btnOK"); }));
            var tree = Tree(view.UserView2DCtrl);
            Assert.Equal(new[] { "Detail", "Whole" }, Names(tree.Nodes[0].Nodes));
            // Focusing a snapshot node restores its view: "Whole" was taken after fit all, so the
            // ratio goes back to 1.
            tree.FocusedNode = tree.Nodes[0].Nodes[1];
            Assert.Equal(1f, ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM));
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(zoom, ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM));
        }

        [Fact]
        public void CompareColoursTheDrawingUntilEscape()
        {
            var view = Open2D();
            Assert.True(Has(Shot(view), Magenta));
            // The comparison file lacks the circle, so the circle is drawn in red and the
            // unchanged walls lose their magenta.
            Answer(() => Press("btn2DCompare"), FileAnswer(AppFixture.DataFile("two_layers_no_circle.dxf")));
            var shot = Shot(view);
            Assert.True(Has(shot, Red));      // the circle, missing from the other drawing
            Assert.False(Has(shot, Magenta)); // the walls, unchanged
            // Escape ends the comparison and the original colours return.
            Key(view.VIZCore2DM, Keys.Escape);
            Assert.True(Has(Shot(view), Magenta));
            Assert.Equal("1", Jalrirel.VIZDesign.Util.UserConf.Get(USERCONFIGURATION_KEYS.COMPARE2D_SET_DELETEDCOLORINDEX.ToString()));
        }

        [Fact]
        public void DragCommandsWithoutADraggedAreaOnlyShowAMessage()
        {
            Open2D();
            // The clipboard is preset so that any write by the three commands would show.
            Clipboard.SetText("before");
            var shown = new List<string>();
            foreach (var item in new[] { "btn2DPartLIst", "btnDragText2Clipboard", "btnDragArea2Clipboard" })
                Answer(() => Press(item), Messages(shown.Add));
            // With no dragged area each command shows one message and does nothing else, hence
            // three messages and an untouched clipboard.
            Assert.Equal(3, shown.Count);
            Assert.Equal("before", Clipboard.GetText());
        }

        [Fact]
        public void CancellingTheNoteOrSnapshotDialogAddsNothing()
        {
            var view = Open2D();
            Answer(() => Press("btn2DVisualNote"), On<Note2DForm>(f => { f.Title = "x"; Click(f, "btnCancel"); }));
            Answer(() => Press("btn2DSnapshot"), On<Note2DForm>(f => { f.Title = "x"; Click(f, "btnCancel"); }));
            Assert.Empty(Reviews(view));
        }

        [Fact]
        public void OpeningAFileThatIsNoReviewKeepsTheNotes()
        {
            var view = Open2D();
            Answer(() => Press("btn2DVisualNote"), On<Note2DForm>(f => { f.Title = "Kept"; Click(f, "btnOK"); }));
            // The error report (FrmException) cannot be built under the test runner: App.ApplicationAllVersion parses the runner's version.
            Answer(() => Press("btnReviewOpenFile"), FileAnswer(AppFixture.DataFile("two_layers.dxf")), On<FrmException>(f => f.DialogResult = DialogResult.Cancel));
            Assert.Equal(new[] { "Kept" }, Names(Tree(view.Review2DCtrl).Nodes[0].Nodes));
        }

        [Fact]
        public void SaveAsWritesTheDrawingAsDxf()
        {
            Open2D();
            string file = Temp("saved.dxf");
            Answer(() => Press("btnSaveAs"), FileAnswer(file));
            // Lines are trimmed before comparison so the DXF values match regardless of
            // surrounding spaces.
            var lines = File.ReadAllLines(file).Select(l => l.Trim()).ToList();
            Assert.Contains("Walls", lines);
            Assert.Contains("ROOM B", lines);
            File.Delete(file);
        }

        [Fact]
        public void PartListWritesTheTextsOfTheDraggedArea()
        {
            var view = Open2D();
            DragWhole(view);
            string file = Temp("parts.csv");
            Answer(() => Press("btn2DPartLIst"), FileAnswer(file));
            // The texts inside the dragged area are written as one line of quoted, comma-separated
            // values.
            Assert.Equal("\"ROOM A\",\"ROOM B\"", File.ReadAllText(file).Trim());
            File.Delete(file);
        }

        [Fact]
        public void DragAreaAndTextGoToTheClipboard()
        {
            var view = Open2D();
            DragWhole(view);
            Press("btnDragText2Clipboard");
            Assert.Contains("ROOM A", Clipboard.GetText());
            Press("btnDragArea2ClipboardGrey");
            Assert.True(Clipboard.ContainsImage()); // Mono's X11 clipboard keeps the image but does not hand it back
        }

        [Fact]
        public void TextSearchFromTheRibbonBoxCentresTheMatch()
        {
            var view = Open2D();
            Press("btn2DZoomin");
            // The ribbon's search box is a repository item, so an editor is created from it and
            // made the bar manager's active editor by reflection before the key is raised.
            var rep = Field<RepositoryItemButtonEdit>(Main, "rep2DTextSearch");
            var box = rep.CreateEditor();
            var manager = Field<DevExpress.XtraBars.Ribbon.RibbonControl>(Main, "ribbonControl").Manager;
            manager.GetType().GetProperty("ActiveEditor").SetValue(manager, box);
            // The lower-case query still finds "ROOM B".
            box.EditValue = "room b";
            rep.RaiseKeyDown(box, new KeyEventArgs(Keys.Return));
            var shot = Shot(view);
            // After the search the match is marked in red just left of the view's centre, and
            // cancelling the search removes all red.
            Assert.True(Red(shot.GetPixel(Mid(view).X - 6, Mid(view).Y)), "the match is marked at the middle of the view");
            Press("btn2DSearchCancel");
            Assert.False(Has(Shot(view), Red));
        }

        [Fact]
        public void ReviewSaveAsAndOpenRoundTripTheNotes()
        {
            var view = Open2D();
            Answer(() => Press("btn2DVisualNote"), On<Note2DForm>(f => { f.Title = "Kept"; Click(f, "btnOK"); }));
            string file = Temp("notes.vzr");
            Answer(() => Press("btnReviewSaveAs"), FileAnswer(file));
            // All reviews are removed and the panel refreshed, so the notes seen after reopening
            // can only have come from the saved file.
            ISH_VIZ2D.DeleteAllReview(view.VIZCore2DM);
            view.RefreshReview();
            Assert.Empty(Tree(view.Review2DCtrl).Nodes[0].Nodes);
            Answer(() => Press("btnReviewOpenFile"), FileAnswer(file));
            Assert.Equal(new[] { "Kept" }, Names(Tree(view.Review2DCtrl).Nodes[0].Nodes));
            File.Delete(file);
        }

        [Fact]
        public void ClosingTheLastDocumentLeavesNoCurrentView()
        {
            // The main window is never shown here, so a drawing's Close can't reach its window (made off this thread by the
            // open's delayed fit): the documents end as Close ends them, by Dispose; the earlier tests' ones first.
            foreach (var f in Main.MdiChildren) f.Dispose();
            Open2D().Dispose();
            Assert.Null(App.Current);
        }
    }
}
