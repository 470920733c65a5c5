/*
 * Drives dialogs and timeline tools of an opened view and checks the result where it is kept: in
 * the engine through IVIZZARD, in the stored settings or in a panel's rows. Timeline tests go
 * through TimelineMouse's Tool, Drag, Menu and Raise. Its ModelKeys and CameraKeys give (ID,
 * frame) pairs, while the render's dicKeyItem, dicCameraItem and dicMarker are keyed by frame.
 * State shared with later tests, such as Configuration values, the material combo's items and the
 * repeat-measure toggle, is put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    // The rest of the dialogs with logic of their own, opened from their callers, the measure tools' double-click and the
    // drag of user views out of a folder.
    public class MoreDialogTests
    {
        [Fact]
        public void SetTimeSpreadsModelAndCameraKeysOverTheNewLength()
        {
            var view = Open();
            // An animation is added first so that the timeline tools have one to act on.
            Press("barAddAnimation");
            var timeline = view.animationTimeLineCtrl;
            // Clicks a timeline tool the given number of times: tsKeyItem and tsCamera add a key
            // at the current frame, and tsAfterFrame and tsBeforeFrame move that frame by one per
            // click.
            void Tool(string name, int times = 1) { for (int i = 0; i < times; i++) Field<ToolStripItem>(timeline, name).PerformClick(); }
            // Model keys go at frames 0, 3 and 9, and the camera key at frame 5 after going back
            // four frames; the form then shows 0.50 s as the current length.
            Tool("tsKeyItem"); Tool("tsAfterFrame", 3); Tool("tsKeyItem"); Tool("tsAfterFrame", 6); Tool("tsKeyItem");
            Tool("tsBeforeFrame", 4); Tool("tsCamera");
            string current = null;
            // The current length is read from the form's label before 1.0 s is typed and
            // confirmed.
            Answer(() => Press("btnAnimationSetTime"), On<frmSetTime>(f => { current = Field<Control>(f, "lblCurrentValue").Text; Field<SpinEdit>(f, "seTimeLength").Value = 1.0m; Click(f, "btnOK"); }));
            Assert.Equal(0.5.ToString("0.00") + " s", current);
            // The keys as the timeline reads them back from the engine (frame = 0.05 s).
            var render = timeline.render;
            // Both loads rebuild the timeline's dictionaries from the engine, so the asserts check
            // what the engine kept after the new length.
            render.LoadModelData(); render.LoadCameraData();
            // The expected frames match old frame × 19 / 9, rounded: 3 → 6.3 → 6, 9 → 19, and for
            // the camera 5 → 10.6 → 11.
            Assert.Equal(new[] { 0, 6, 19 }, render.dicKeyItem.Keys.OrderBy(k => k));
            Assert.Equal(new[] { 11 }, render.dicCameraItem.Keys);
            Assert.Equal(1.0f, IVIZZARD.GetAniKeyAnimationTimeLength(view.vizzard), 3);
        }

        [Fact]
        public void RescalingTheAnimationOntoFewerFramesKeepsTheEngineInStepWithTheTimeline()
        {
            var t = new TimelineMouse(Open());
            // Model keys at frames 0, 2 and 3, camera keys at 2 and 3; halving the length puts 2 and 3 both on frame 1.
            t.Tool("tsKeyItem"); t.Tool("tsAfterFrame", 2); t.Tool("tsKeyItem"); t.Tool("tsCamera"); t.Tool("tsAfterFrame"); t.Tool("tsKeyItem"); t.Tool("tsCamera");
            int a0 = t.Render.dicKeyItem[0].ID, a3 = t.Render.dicKeyItem[3].ID, c3 = t.Render.dicCameraItem[3].ID;
            // The new length is half the start tick of frame 4, the end of frames 0 to 3.
            t.Render.ReSetAnimation(t.Render.GetIndexStartTick(4) / 2);
            // Where two keys land on frame 1, the key from the later frame 3 is kept and the one
            // from frame 2 is gone; the camera row shows the same rule.
            Assert.Equal(new[] { (a0, 0), (a3, 1) }, t.ModelKeys());
            Assert.Equal(new[] { (c3, 1) }, t.CameraKeys());
        }

        [Fact]
        public void ReversingTheModelRowLeavesTheCameraKeysOfTheSameFrames()
        {
            var t = new TimelineMouse(Open());
            // Model keys at frames 0 and 1, a camera key at 1; a box over the model row from frame 2 to 0, reversed.
            t.Tool("tsKeyItem"); t.Tool("tsAfterFrame"); t.Tool("tsKeyItem"); t.Tool("tsCamera");
            int a0 = t.Render.dicKeyItem[0].ID, a1 = t.Render.dicKeyItem[1].ID, c1 = t.Render.dicCameraItem[1].ID;
            t.Drag(2, 0, 0, 0);
            t.Menu("tsReversalTime");
            // Reversing over the box 0 to 2 maps each frame f to 2 − f: the key at 1 stays and the
            // key at 0 moves to 2, while the camera row outside the box keeps its key.
            Assert.Equal(new[] { (a1, 1), (a0, 2) }, t.ModelKeys());
            Assert.Equal(new[] { (c1, 1) }, t.CameraKeys());
        }

        [Fact]
        public void PastingKeysByBoxOverKeysRemovesTheReplacedKeysFromTheEngine()
        {
            var t = new TimelineMouse(Open());
            // Model and camera keys at frames 0 and 3; frames 0..1 copied and pasted by a box at frames 3..4.
            t.Tool("tsKeyItem"); t.Tool("tsCamera"); t.Tool("tsAfterFrame", 3); t.Tool("tsKeyItem"); t.Tool("tsCamera");
            int a0 = t.Render.dicKeyItem[0].ID, c0 = t.Render.dicCameraItem[0].ID;
            t.Drag(1, 0, 0, 1);
            t.Menu("tsCopyKey");
            t.Drag(4, 0, 3, 1);
            t.Render.PasteKeyByBox();
            var model = t.ModelKeys();
            var camera = t.CameraKeys();
            // Only frames 0 and 3 remain in each row: the pasted key took frame 3 and the key that
            // was there is gone from the engine rather than sitting beside it.
            Assert.Equal(new[] { 0, 3 }, model.Select(k => k.Item2));
            Assert.Equal(new[] { 0, 3 }, camera.Select(k => k.Item2));
            // The keys at frame 0, the copied ones, keep their IDs.
            Assert.Equal((a0, c0), (model[0].Item1, camera[0].Item1));
        }

        [Fact]
        public void MarkerDraggedOntoAnotherMarkerStaysWhereItWas()
        {
            var t = new TimelineMouse(Open());
            // Markers made by clicks on frames 2 and 8 of the marker row; the one at 8 dragged by its flag onto 2.
            foreach (int frame in new[] { 2, 8 })
            {
                t.Raise("OnMouseDown", t.AtMarker(frame));
                t.Raise("OnMouseUp", t.AtMarker(frame));
            }
            // The first move is needed before the press: the flags get their places only when the
            // timeline is redrawn.
            t.Raise("OnMouseMove", t.AtMarker(8));   // a move redraws the timeline, placing the flags
            t.Raise("OnMouseDown", t.AtMarker(8));
            t.Raise("OnMouseMove", t.AtMarker(2));
            t.Raise("OnMouseUp", t.AtMarker(2));
            // The drop onto the occupied frame 2 is undone: both markers remain and the one under
            // key 8 still has Index 8.
            Assert.Equal(new[] { 2, 8 }, t.Render.dicMarker.Keys.OrderBy(k => k));
            Assert.Equal(8, t.Render.dicMarker[8].Index);
        }

        [Fact]
        public void MarkerMovedOrDeletedStaysSoWhenTheAnimationIsSelectedAgain()
        {
            var view = Open();
            var t = new TimelineMouse(view);
            var list = Field<DevExpress.XtraTreeList.TreeList>(view.animationListCtrl, "tlAnimation");
            // The animation clicked again in its list, which reads its markers back from the engine.
            void Select()
            {
                // Takes the first y at x = 40 that hits a row; the cursor is put there before the
                // click handler is called with empty event arguments, so the click falls on that
                // first animation.
                int y = Enumerable.Range(0, list.Height).First(v => list.CalcHitInfo(new System.Drawing.Point(40, v)).Node != null);
                Cursor.Position = list.PointToScreen(new System.Drawing.Point(40, y));
                Call(view.animationListCtrl, "tlAnimation_Click", null, EventArgs.Empty);
            }
            // Markers made by clicks on frames 2, 9 and 16; the one at 16 dragged by its flag to 13, the one at 2 deleted by
            // the menu, then all of them.
            foreach (int frame in new[] { 2, 9, 16 })
            {
                t.Raise("OnMouseDown", t.AtMarker(frame));
                t.Raise("OnMouseUp", t.AtMarker(frame));
            }
            t.Raise("OnMouseMove", t.AtMarker(16));
            t.Raise("OnMouseDown", t.AtMarker(16));
            t.Raise("OnMouseMove", t.AtMarker(13));
            t.Raise("OnMouseUp", t.AtMarker(13));
            // The move puts the mouse over the marker at frame 2, the one the delete-marker menu
            // then removes.
            t.Raise("OnMouseMove", t.AtMarker(2));
            t.Menu("tsDeleteMarker");
            Select();
            // Re-selecting the animation reads its markers from the engine, so the move to 13 and
            // the deletion must both have reached the engine.
            Assert.Equal(new[] { 9, 13 }, t.Render.dicMarker.Keys.OrderBy(k => k));
            t.Raise("OnMouseMove", t.AtMarker(9));
            t.Menu("tsDeleteAllMarker");
            Select();
            Assert.Empty(t.Render.dicMarker);
        }

        [Fact]
        public void RenderOptionAppliesTheLightLiveAndOnlyOkKeepsIt()
        {
            var view = Open();
            float applied = 0, shown = 0;
            // Apply sends the new shininess to the engine while the form is still open; the value
            // is read there before Cancel.
            Answer(() => Press("btnRenderOption"), On<RenderOptionForm>(f => { Field<SpinEdit>(f, "seShininess").Value = 50; Click(f, "btnApply"); applied = IVIZZARD.GetShaderLight(view.vizzard).m_fShininess; Click(f, "btnCancel"); }));
            Assert.Equal(50f, applied);
            // Cancel after Apply undoes it: the engine's shininess is back at the value of
            // RenderOptionForm.DefaultLight().
            Assert.Equal(RenderOptionForm.DefaultLight().m_fShininess, IVIZZARD.GetShaderLight(view.vizzard).m_fShininess);
            Answer(() => Press("btnRenderOption"), On<RenderOptionForm>(f => { Field<SpinEdit>(f, "seShininess").Value = 40; Click(f, "btnOK"); }));
            // On reopening, the form's Light must show the value kept by the earlier OK.
            Answer(() => Press("btnRenderOption"), On<RenderOptionForm>(f => { shown = f.Light.m_fShininess; Click(f, "btnCancel"); }));
            Assert.Equal(40f, shown);
            Assert.Equal(40f, IVIZZARD.GetShaderLight(view.vizzard).m_fShininess);
        }

        [Fact]
        public void TypedPointsAbsoluteOrFromTheLastPickFinishTheWaitingMeasure()
        {
            var view = Open("plate_pin.stl");
            Press("btnCoordMesasure");
            Answer(() => Press("btnSnapAbsolutePoint"), On<AbsolutePointForm>(f => { f.X = 10; f.Y = 20; f.Z = 2; Click(f, "btnOK"); }));
            // The typed absolute point alone finishes the coordinate measure, giving one row with
            // the three typed values.
            Assert.Equal(new[] { "X 10.00 mm, Y 20.00 mm, Z 2.00 mm" }, Rows(view.ReviewCtrl.MeasurementCtrl));
            Press("btnGeoDistanceMeasure");
            Click(view, 0);   // the pin's centre 50, 50, 7
            string reference = null;
            // The form shows the last pick as its reference, and the typed Z = -6 is taken from
            // that point; the second point is therefore 6 below the pin's centre, which the last
            // row shows as 6.00 mm.
            Answer(() => Press("btnSnapRefPoint"), On<ReferencePointForm>(f => { reference = Field<Control>(f, "lblReference").Text; f.Z = -6; Click(f, "btnOK"); }));
            Assert.EndsWith("X 50, Y 50, Z 7", reference);
            Assert.Equal("6.00 mm", Rows(view.ReviewCtrl.MeasurementCtrl).Last());
        }

        [Fact]
        public void AutoPlayIntervalIsKeptInTheSettings()
        {
            var view = Open();
            float old = Configuration.UserViewAutoPlayInterval, shown = 0;
            WithSettings(() =>
            {
                try
                {
                    Answer(() => Call(view.viewSettingCtrl, "tmAutoPlayInterval_Click", null, EventArgs.Empty), On<FrmUserViewAutoPlay>(f => { shown = f.Interval; f.Interval = 2.5f; Click(f, "btnOK"); }));
                    // The dialog opens on the stored interval; OK writes the new one to
                    // Configuration, and after a re-read of the settings the stored text equals
                    // 2.5f.ToString() in the current culture.
                    Assert.Equal(old, shown);
                    Assert.Equal(2.5f, Configuration.UserViewAutoPlayInterval);
                    RereadSettings();
                    Assert.Equal(2.5f.ToString(), UserConf.Get(USERCONFIGURATION_KEYS.USERVIEW_AUTOPLAYINTERVAL.ToString()));
                }
                finally { Configuration.UserViewAutoPlayInterval = old; }
            });
        }

        [Fact]
        public void UserViewDraggedOutOfItsFolderMovesToTheTopLevel()
        {
            var view = Open();
            Press("btnViewCreate"); Press("btnViewCreate");
            var ids = IVIZZARD.GetUserViews(view.vizzard).Select(v => v.ID).ToArray();
            // A parent of -1 puts the folder at the top level, the same ParentID the views must
            // have again after the drag.
            int folder = IVIZZARD.AddReviewFolder(view.vizzard, "Views", -1, FolderKind.UserView);
            foreach (int id in ids) IVIZZARD.MoveReview(view.vizzard, id, folder);
            // The moves were made in the engine only, so the tree is rebuilt from it before any
            // node is looked up.
            view.viewSettingCtrl.ReDraw();
            var tree = Tree(view.viewSettingCtrl);
            tree.ExpandAll();
            var nodes = tree.GetNodeList().Where(n => ids.Contains(((ReviewVO)n.Tag).ID)).ToList();
            tree.Selection.Clear(); nodes.ForEach(n => tree.Selection.Add(n));
            // below lies two pixels above the tree's bottom edge, in the empty space under the
            // rows; First throws if the first view's row is not on screen.
            int y = Enumerable.Range(0, tree.Height).First(v => tree.CalcHitInfo(new System.Drawing.Point(40, v)).Node == nodes[0]), below = tree.Height - 2;
            // Both views selected, the first pressed on its row, dragged to the empty space under the rows and let go there.
            Answer(() =>
            {
                Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, y, 0));
                Raise(tree, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, below, 0));
                Raise(tree, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 40, below, 0));
            });
            Assert.All(nodes, n => Assert.Null(n.ParentNode));
            // The drop must change the engine too: both views get ParentID -1 there, not only in
            // the tree.
            Assert.Equal(new[] { -1, -1 }, IVIZZARD.GetUserViews(view.vizzard).Where(v => ids.Contains(v.ID)).Select(v => v.ParentID));
        }

        [Fact]
        public void ViewOptionsCheckedAndAcceptedStayChecked()
        {
            var view = Open();
            string[] boxes = { "btnViewAnimation", "btnShowAutoFit", "btnInertiaRotate" };
            bool[] shown = null;
            WithSettings(() =>
            {
                // All three boxes are checked and accepted, then the form is reopened and
                // cancelled, so the values read come from the stored options.
                Answer(() => Press("btnViewOption"), On<ViewOptionForm>(f => { foreach (var b in boxes) Field<CheckEdit>(f, b).Checked = true; Click(f, "btnOK"); }));
                Answer(() => Press("btnViewOption"), On<ViewOptionForm>(f => { shown = boxes.Select(b => Field<CheckEdit>(f, b).Checked).ToArray(); Click(f, "btnCancel"); }));
            });
            view.viewOption.LoadOption();
            Assert.Equal(new[] { true, true, true }, shown);
        }

        [Fact]
        public void MaterialEditorFromThePropertyComboAddsOnlyAValidMaterial()
        {
            Open();
            var items = MaterialConfig.RepCombo.Items;
            int before = items.Count, refusals = 0;
            // The combo's extra button, as an editor of the property grid shows it.
            var edit = MaterialConfig.RepCombo.CreateEditor();
            // Lists every descendant of a control, depth first, so the ellipsis button is found
            // however deeply the editor nests it.
            IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
            // Exactly one button may be of the ellipsis kind, or Single throws.
            Answer(() => All(edit).OfType<Button>().Single(b => Field<EditorButton>(b, "button").Kind == ButtonPredefines.Ellipsis).PerformClick(), On<MaterialEditorForm>(f =>
            {
                // The first name is refused with a message, which the nested Answer collects; the
                // second try differs only in its name and is added.
                Field<Control>(f, "txtName").Text = "steel;x";
                Field<SpinEdit>(f, "seGravity").Value = 8.5m;
                var shown = new List<string>();
                Answer(() => Click(f, "btnAdd"), Messages(shown.Add));
                refusals = shown.Count;
                Field<Control>(f, "txtName").Text = "Brass";
                Click(f, "btnAdd");
                Click(f, "btnClose");
            }));
            try
            {
                Assert.Equal(1, refusals);
                Assert.Equal(before + 1, items.Count);
                var added = Assert.IsType<Material>(items[before]);
                // The new material is appended after the old items, with the name and the specific
                // gravity typed in the form.
                Assert.Equal(("Brass", 8.5f), (added.Name, added.SpecificGravity));
            }
            finally { while (items.Count > before) items.RemoveAt(before); }
        }

        [Fact]
        public void VolumeMeasureStartsOnlyWhenItsOffsetIsConfirmed()
        {
            Open();
            var status = Item<BarItem>("siStatus");
            // The caption is cleared so that any text after the OK shows that the measure started;
            // a Cancel must leave it empty.
            status.Caption = "";
            float offered = 0; string label = null;
            Answer(() => Press("btnCurvedSurfaceVolumeMeasure"), On<OffsetForm>(f => { offered = f.Offset; label = f.Label; Click(f, "btnCancel"); }));
            // The form offers an offset of 1 and the label from the resource VIZD_OFFSET_VOLUME
            // before anything is typed.
            Assert.Equal(1f, offered);
            Assert.Equal(ResourceManager.GetResource("VIZD_OFFSET_VOLUME"), label);
            Assert.Equal("", status.Caption);
            Answer(() => Press("btnCurvedSurfaceVolumeMeasure"), On<OffsetForm>(f => { f.Offset = 2.5f; Click(f, "btnOK"); }));
            Assert.NotEqual("", status.Caption);
        }

        [Fact]
        public void Option2DReversesTheWheelZoom()
        {
            var view = Open2D();
            Answer(() => Assert.Equal(DialogResult.OK, view.Option2D.ShowDialog(AppFixture.Main)), On<Option2DForm>(f => { Field<CheckEdit>(f, "ckWheelForwardZoomIn").Checked = false; Click(f, "btnOK"); }));
            float before = ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM);
            // With forward-zoom unchecked, a forward wheel step (delta 120) must lower the zoom
            // ratio.
            Call(view.VIZCore2DM, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
            Assert.True(ISH_VIZ2D.GetZoomRatio(view.VIZCore2DM) < before);
        }

        [Fact]
        public void ExportImageQuestionChoosesNewImagesMissingImagesOrNone()
        {
            var view = Open("clash_overlap.stl");
            Answer(() => Press("btnClashStart"), Result(DialogResult.OK));
            var grid = Field<GridView>(view.ClashResult, "gvClashTestResult");
            var old = Configuration.ClashTestResultExportImage1;
            // A fixed type for the first image, put back in finally because Configuration is
            // shared.
            Configuration.ClashTestResultExportImage1 = CLASHRESULT_EXPORTTYPE.ISO;
            // Exports the report with the row's first image missing and a second one of the user's; gives both paths.
            string[] Export(string answer)
            {
                var row = (ClashResultVO)grid.GetRow(0);
                row.SnapshotPath1 = ""; row.SnapshotPath2 = "mine";
                string file = Temp("clash_images.htm");
                Answer(() => Press("btnClashExporHTML"), On<FrmExportImage>(f => Click(f, answer)), FileAnswer(file), Result(DialogResult.Cancel));
                row = (ClashResultVO)grid.GetRow(0);
                return new[] { row.SnapshotPath1, row.SnapshotPath2 };
            }
            try
            {
                // No image keeps both paths as they were, Make fills only the missing first path
                // and keeps the user's, and New makes a fresh first image and clears the second.
                Assert.Equal(new[] { "", "mine" }, Export("btnNoImage"));
                var made = Export("btnMake");
                Assert.True(File.Exists(made[0]));
                Assert.Equal("mine", made[1]);
                var fresh = Export("btnNew");
                Assert.True(File.Exists(fresh[0]));
                Assert.Equal("", fresh[1]);
            }
            finally { Configuration.ClashTestResultExportImage1 = old; }
        }

        [Fact]
        public void DoubleClickOnAMeasureItemTurnsRepeatModeOn()
        {
            var view = Open("plate_pin.stl");
            var repeat = Item<BarCheckItem>("btnRepeatMeasure");
            var item = Item<BarButtonItem>("btnGeoDistanceMeasure");
            Assert.False(repeat.Checked);
            try
            {
                // The first click starts the tool; the second, within the double-click time, is the item's double-click
                // (raised as the ribbon's button raises it: the item is hidden, so it has no button on screen).
                item.PerformClick();
                typeof(BarItem).GetMethod("OnDoubleClick", Any).Invoke(item, new object[] { null });
                Assert.True(repeat.Checked);
                Assert.True(item.Down);
                // Each pair of view clicks makes one distance; with repeat on, the tool stays
                // active, so the second pair gives a second 6.00 mm row.
                for (int i = 0; i < 2; i++) { Click(view, 0); Click(view, -0.5f); }
                Assert.Equal(new[] { "6.00 mm", "6.00 mm" }, Rows(view.ReviewCtrl.MeasurementCtrl));
            }
            finally
            {
                // Repeat is turned off first, and after the wait the item is released only if it
                // is still down.
                repeat.PerformClick();
                // The wait outlasts the double-click time so that the click that releases the item
                // is not taken as a double-click of it.
                Thread.Sleep(SystemInformation.DoubleClickTime + 50);
                if (item.Down) item.PerformClick();
            }
        }
    }
}
