using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    /// <summary>3D analysis (clash test and its exports), animation, and output/settings/help jobs.</summary>
    public class AnalysisOutputTests
    {
        static VIZDesignViewForm Open(string name)
        {
            // The running program's main window has its handle (engine events are marshalled through it).
            Assert.NotEqual(IntPtr.Zero, AppFixture.Main.Handle);
            return Ui.Open(name);
        }

        // The rows as the grid shows them: visible column FieldName -> shown value.
        static List<Dictionary<string, object>> Shown(GridControl gc)
        {
            var g = gc.Controls.OfType<DataGridView>().Single();
            var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            return g.Rows.Cast<DataGridViewRow>().Select(r => cols.ToDictionary(c => ((GridColumn)c.Tag).FieldName, c => r.Cells[c.Index].Value)).ToList();
        }

        // Opens the model with two overlapping parts and a third apart, and runs the clash test from the ribbon.
        static VIZDesignViewForm Clash()
        {
            var view = Open("clash_overlap.stl");
            var dialogs = Answer(() => Press("btnClashStart"), Result(DialogResult.OK));
            Assert.Single(dialogs);   // the "search finished" message
            return view;
        }

        // Double-clicks a shown row: the pointer is put on it and the grid gets the double click.
        static void DoubleClickRow(GridControl gc, int row)
        {
            var g = gc.Controls.OfType<DataGridView>().Single();
            var r = g.GetCellDisplayRectangle(0, row, false);
            Cursor.Position = gc.PointToScreen(new System.Drawing.Point(g.Left + r.X + r.Width / 2, g.Top + r.Y + r.Height / 2));
            Raise(g, "OnDoubleClick", EventArgs.Empty);
        }

        [Fact]
        public void ClashTestShowsTheAssemblyPairAndItsPartsInTheResultPanels()
        {
            var view = Clash();
            var grid = Field<GridControl>(view.ClashResult, "gcClashTestResult");
            var row = Assert.Single(Shown(grid));
            Assert.Equal("clash_overlap.stl", row["NodeName"]);
            Assert.Equal(-4f, row["Distance"]);
            Assert.Equal(new object[] { 8f, 8f, 8f }, new[] { row["PosX"], row["PosY"], row["PosZ"] });
            Assert.True(Field<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(AppFixture.Main, "rpgClashExport").Enabled);
            Press("btnClashResult");
            DoubleClickRow(grid, 0);
            var part = Assert.Single(Shown(Field<GridControl>(view.clashResultPartCtrl, "gcClashTestResult")));
            Assert.Equal(new object[] { "Beam", "Pipe" }, new[] { part["ItemName1"], part["ItemName2"] });
        }

        [Fact]
        public void SelectingAClashResultRowShowsItsPairSelectedInTheView()
        {
            var view = Clash();
            Assert.Single(Shown(Field<GridControl>(view.ClashResult, "gcClashTestResult")));
            Assert.Empty(IVIZZARD.GetSelectedObjects(view.vizzard, false));
            // The only row has focus after the rebinding: the user moves off it and selects it again.
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view.ClashResult, "gvClashTestResult");
            gv.FocusedRowHandle = -1;
            gv.FocusedRowHandle = 0;
            // The clash is shown in the 3D view: the result view mode is on and its two parts are selected.
            Assert.True(IVIZZARD.GetClashTestResultViewMode(view.vizzard));
            Assert.Equal(new[] { "Beam", "Pipe" }, IVIZZARD.GetSelectedObjects(view.vizzard, false).Select(n => n.NodeName).OrderBy(n => n));
        }

        [Fact]
        public void HtmlExportWritesTheShownResultsToTheChosenFile()
        {
            Clash();
            string file = Temp("clash.htm");
            var dialogs = Answer(() => Press("btnClashExporHTML"), FileAnswer(file), Result(DialogResult.Cancel));
            Assert.Equal(2, dialogs.Count);   // the file dialog, then "open the report?" (cancelled)
            string html = File.ReadAllText(file);
            Assert.Contains("clash_overlap.stl", html);
            Assert.Contains((-4f).ToString("f3"), html);
            Assert.Contains("8.000, 8.000, 8.000", html);
        }

        [Fact]
        public void HtmlExportOfARowThatCannotBeWrittenIsNeitherCountedNorReportedAsDone()
        {
            var view = Clash();
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view.ClashResult, "gvClashTestResult");
            ((VIZMConnector.ClashResultVO)gv.GetRow(0)).Comment = null;
            string file = Temp("clash_row_failed.htm");
            var dialogs = Answer(() => Press("btnClashExporHTML"), FileAnswer(file), Messages());
            Assert.Equal(2, dialogs.Count);   // the file dialog, then the failure message (not "open the report?")
            Assert.Contains(": 0.</span>", File.ReadAllText(file));
        }

        [Fact]
        public void ClashSetupSavesTheRangeToleranceAndTheNextTestFindsTheClearance()
        {
            var view = Open("clash_overlap.stl");
            RangeCheck(25m);
            Assert.Equal("25", UserConf.Get(USERCONFIGURATION_KEYS.CLASH_SET_CLASHTOLERANCERANGE.ToString()));
            Assert.Contains(">25<", File.ReadAllText(Configuration.ConfigurationXMLPath));
            Answer(() => Press("btnClashStart"), Result(DialogResult.OK));
            Press("btnClashResult");
            DoubleClickRow(Field<GridControl>(view.ClashResult, "gcClashTestResult"), 0);
            var parts = Shown(Field<GridControl>(view.clashResultPartCtrl, "gcClashTestResult"));
            // Pipe and Plate, 24.5 apart, are now a clearance beside the penetration.
            Assert.Equal(new[] { "Beam-Pipe -4.0", "Pipe-Plate 24.5" }, parts.Select(p => p["ItemName1"] + "-" + p["ItemName2"] + " " + ((float)p["Distance"]).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture)));
            // The percent range type opens the percent box; the type chosen before is put back.
            bool percentOpen = false;
            Answer(() => Press("btnClashOption"), On<Form>(f =>
            {
                var type = Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbClashResultRangeType");
                var before = type.EditValue;
                type.EditValue = type.Properties.Items[2];
                percentOpen = Field<Control>(f, "barClashResultRangePercent").Enabled;
                type.EditValue = before;
                Click(f, "btnClose");
            }));
            Assert.True(percentOpen);
        }

        [Fact]
        public void UserViewExportAddsAFolderWithAViewPerResult()
        {
            var view = Clash();
            Press("btnClashExporUserView");
            // The user view panel: a folder holding one view per result, numbered.
            var nodes = Tree(view.viewSettingCtrl).GetNodeList();
            Assert.Equal(new[] { 0, 1 }, nodes.Select(n => n.Level));
            Assert.Contains(Environment.NewLine + "001" + Environment.NewLine, nodes[1].GetDisplayText(0));
            // One row per part pair, sorted by distance from the largest: the first view is of the first row shown.
            var assembly = Item<DevExpress.XtraBars.BarCheckItem>("ckAssembly");
            view = Open("clash_overlap.stl");
            try
            {
                Press("ckAssembly");
                RangeCheck(25m);
                Answer(() => Press("btnClashStart"), Result(DialogResult.OK));
                var grid = Field<GridControl>(view.ClashResult, "gcClashTestResult");
                var g = grid.Controls.OfType<DataGridView>().Single();
                g.Sort(g.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == "Distance"), System.ComponentModel.ListSortDirection.Descending);
                Press("btnClashExporUserView");
                Assert.EndsWith("-" + Shown(grid)[0]["Distance"] + "m", Tree(view.viewSettingCtrl).GetNodeList()[1].GetDisplayText(0));
            }
            finally { assembly.Checked = true; }
        }

        [Fact]
        public void DraftAnalysisSendsTheBandAngleToTheEngineAndShowsItWhenOpenedAgain()
        {
            var view = Open("two_solids.stl");
            Press("btnDraftAnalysis");
            var ctrl = view.draftAnalysisCtrl;
            Assert.Same(view.panel, ctrl.Parent);
            Field<Control>(ctrl, "txtLayer2Angle").Text = "45";
            Click(ctrl, "btnDraftAnalysis");
            Assert.Equal(45f, IVIZZARD.GetDraftAnalysisSideTolAngle(view.vizzard, 1));
            Field<Control>(ctrl, "txtLayer2Angle").Text = "50";
            Press("btnDraftAnalysis");
            Assert.Equal("45", Field<Control>(ctrl, "txtLayer2Angle").Text);
        }

        [Fact]
        public void UndercutBuildSendsTheSideAngleAndCloseTheWaitFormWhenTheEngineIsDone()
        {
            var view = Open("two_solids.stl");
            Press("btnUndercut");
            var ctrl = view.undercutCtrl;
            Assert.Same(view.panel, ctrl.Parent);
            Field<Control>(ctrl, "txtUndercurSideTolAngle").Text = "30";
            Click(ctrl, "btnUndercut");
            Assert.Equal(30f, IVIZZARD.GetUndercurSideTolAngle(view.vizzard));
            Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible);
        }

        [Fact]
        public void CompareTakesTheChosenFileAndSendsTheColoursToTheEngine()
        {
            var view = Open("two_solids.stl");
            Press("btn3DCompare");
            var ctrl = view.compareCtrl;
            Assert.Same(view.panel, ctrl.Parent);
            string other = AppFixture.DataFile("clash_overlap.stl");
            Answer(() => Click(ctrl, "btnCompareSearchFile"), FileAnswer(other));
            Assert.Equal(other, Field<Control>(ctrl, "txtCompareLoadFile").Text);
            var dialogs = Answer(() => Click(ctrl, "btnCompare"));
            Assert.Empty(dialogs);
            Assert.Equal(((System.Drawing.Color)Field<DevExpress.XtraEditors.BaseEdit>(ctrl, "btnColor2").EditValue).ToArgb(), IVIZZARD.GetFileCompareDisplayColor(view.vizzard, 1).ToArgb());
        }

        [Fact]
        public void ProjectionDialogWritesTheDrawingToTheChosenFile()
        {
            Open("two_solids.stl");
            string file = Temp("projection.png");
            var dialogs = Answer(() => Press("btn2DProjection"), On<Jalrirel.VIZDesign.Dialogs.Frm2DProjection>(f =>
            {
                Field<DevExpress.XtraEditors.CheckEdit>(f, "ckSaveFile").Checked = true;
                Field<Control>(f, "txtSaveFilePath").Text = file;
                Click(f, "btnOK");
            }), Result(DialogResult.No));   // "open the saved file?"
            Assert.Equal(2, dialogs.Count);
            using (var image = System.Drawing.Image.FromFile(file)) Assert.True(image.Width > 0);
        }

        static string[] AnimationList(VIZDesignViewForm view) =>
            Names(Field<DevExpress.XtraTreeList.TreeList>(view.animationListCtrl, "tlAnimation").GetNodeList());

        [Fact]
        public void AnimationsAddedAndSavedOpenAgainInTheAnimationList()
        {
            var view = Open("two_solids.stl");
            Press("barAddAnimation");
            Press("barAddAnimation");
            Assert.Equal(new[] { "Animation01", "Animation02" }, AnimationList(view));
            string file = Temp("saved.ani");
            var dialogs = Answer(() => Press("barSaveAnimation"), FileAnswer(file), Result(DialogResult.OK));
            Assert.Equal(2, dialogs.Count);   // the file dialog, then "Saved."
            var other = Open("clash_overlap.stl");
            Assert.Empty(AnimationList(other));
            Answer(() => Press("barOpenAnimation"), FileAnswer(file));
            Assert.Equal(new[] { "Animation01", "Animation02" }, AnimationList(other));
        }

        [Fact]
        public void PlayingAnAnimationWithTwoKeysMovesThePlayheadToItsEnd()
        {
            var view = Open("two_solids.stl");
            Press("barAddAnimation");
            var timeline = view.animationTimeLineCtrl;
            ToolStripItem Tool(string name) => Field<ToolStripItem>(timeline, name);
            Tool("tsCamera").PerformClick();
            for (int i = 0; i < 20; i++) Tool("tsAfterFrame").PerformClick();
            Tool("tsCamera").PerformClick();
            Tool("tsRewind").PerformClick();
            Assert.Equal(2, IVIZZARD.GetAniKeyNum(view.vizzard));
            Assert.Equal(0, timeline.render.timeScaler.CurrentIndex);
            Press("btnAnimationPlay");
            // The engine plays to the animation's end (one frame past the last key) and the playhead follows it.
            Assert.Equal(view.vizzard.GetAniKeyAnimationTimeLength(), IVIZZARD.GetAniKeyAnimationCurrentTime(view.vizzard));
            Assert.Equal(21, timeline.render.timeScaler.CurrentIndex);
            // A touchpad's step up, smaller than a wheel notch, zooms in; a text dragged over the timeline is passed by.
            var scaler = timeline.render.timeScaler;
            long span = (scaler.ViewEndTime - scaler.ViewStartTime).Ticks;
            Raise(timeline, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 60));
            Assert.True((scaler.ViewEndTime - scaler.ViewStartTime).Ticks < span);
            Raise(timeline, "OnDragEnter", new DragEventArgs(new DataObject(DataFormats.Text, "text"), 0, 10, 10, DragDropEffects.All, DragDropEffects.None));
        }

        [Fact]
        public void MovingAndInsertingTimelineKeysKeepsTheEngineInStepWithTheTimeline()
        {
            var view = Open("two_solids.stl");
            var t = new TimelineMouse(view);
            var render = t.Render;
            // Two wheel notches zoom in until a frame is 10 px wide, wide enough to point at.
            Assert.Equal(10, render.GetIndexWidth());

            // Model keys at frames 0, 1 and 3, camera keys at 1 and 3.
            t.Tool("tsKeyItem");
            t.Tool("tsAfterFrame");
            t.Tool("tsKeyItem");
            t.Tool("tsCamera");
            t.Tool("tsAfterFrame", 2);
            t.Tool("tsKeyItem");
            t.Tool("tsCamera");
            int a0 = render.dicKeyItem[0].ID, a1 = render.dicKeyItem[1].ID, c1 = render.dicCameraItem[1].ID;
            Assert.Equal(5, IVIZZARD.GetAniKeyNum(view.vizzard));

            // A box drawn over frame 1's two keys, then dragged by its model key onto frame 3: the keys there are replaced.
            t.Drag(2, 0, 1, 1);
            t.Drag(1, 0, 3, 0);
            Assert.Equal(new[] { (a0, 0), (a1, 3) }, t.ModelKeys());
            Assert.Equal(new[] { (c1, 3) }, t.CameraKeys());

            // A model key again at frame 1; frames 0..1 boxed and copied, then inserted at frame 3, which holds keys:
            // they move on by the two copied frames and the copies fill frames 3 and 4.
            t.Tool("tsBeforeFrame", 2);
            t.Tool("tsKeyItem");
            int b1 = render.dicKeyItem[1].ID;
            t.Drag(0, 1, 1, 0);
            t.Menu("tsCopyKey");
            t.Drag(2, 1, 2, 1);   // a click on an empty spot drops the box
            t.At(3, 0);
            t.Menu("tsInsertKey");
            var model = t.ModelKeys();
            Assert.Equal(new[] { 0, 1, 3, 4, 5 }, model.Select(k => k.Item2));
            Assert.Equal(new[] { a0, b1, a1 }, new[] { model[0].Item1, model[1].Item1, model[4].Item1 });
            Assert.Equal(new[] { (c1, 5) }, t.CameraKeys());

            // Frames 2..5 boxed: a click on a boxed key keeps every key, and a drag by one frame moves the adjacent keys on by one.
            t.Drag(2, 0, 5, 1);
            t.Drag(4, 0, 4, 0);
            Assert.Equal(model, t.ModelKeys());
            Assert.Equal(new[] { (c1, 5) }, t.CameraKeys());
            t.Drag(3, 0, 4, 0);
            model = model.Select(k => k.Item2 < 3 ? k : (k.Item1, k.Item2 + 1)).ToArray();
            Assert.Equal(model, t.ModelKeys());
            Assert.Equal(new[] { (c1, 6) }, t.CameraKeys());

            // Frames 0..3 boxed and dragged by the key at 1 onto frame 0: the key at 0 can't go before it, so the keys stay.
            t.Drag(3, 0, 0, 0);
            t.Drag(1, 0, 0, 0);
            Assert.Equal(model, t.ModelKeys());

            // A camera key at frame 1 too; both camera keys boxed and dragged by the one at 6 to frame 4, where the other
            // can't go, then to 5: both move on by one frame less.
            t.Tool("tsCamera");
            int c2 = render.dicCameraItem[1].ID;
            t.Drag(0, 1, 6, 1);
            t.Raise("OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            t.Raise("OnMouseDown", t.At(6, 1));
            t.Raise("OnMouseMove", t.At(4, 1));
            t.Raise("OnMouseMove", t.At(5, 1));
            t.Raise("OnMouseUp", t.At(5, 1));
            Assert.Equal(new[] { (c2, 0), (c1, 5) }, t.CameraKeys());
        }

        // The save dialog's answer with the file type of the given pattern chosen from its type list.
        static Func<Form, bool> SaveAs(string path, string pattern) =>
            FileAnswer(path, d => Field<ComboBox>(d, "fileTypeComboBox").SelectedIndex = Array.IndexOf(d.Filter.Split('|'), pattern) / 2);

        [Fact]
        public void SaveImageWritesTheViewInTheFormatOfTheChosenType()
        {
            Open("two_solids.stl");
            var noBackground = Item<DevExpress.XtraBars.BarCheckItem>("btnExportNoBackgroundColor");
            // The five types in the filter's order, then png with "no background" (the view taken through the engine's memory buffer).
            foreach (var (pattern, magic, bare) in new[] { ("*.bmp", new byte[] { 0x42, 0x4D }, false), ("*.jpg", new byte[] { 0xFF, 0xD8 }, false),
                ("*.png", new byte[] { 0x89, 0x50 }, false), ("*.tif", new byte[] { 0x49, 0x49 }, false), ("*.gif", new byte[] { 0x47, 0x49 }, false), ("*.png", new byte[] { 0x89, 0x50 }, true) })
            {
                noBackground.Checked = bare;
                string file = Temp("view" + pattern.Substring(1));
                var dialogs = Answer(() => Press("btnSaveImage"), SaveAs(file, pattern), Result(DialogResult.OK));
                noBackground.Checked = false;
                Assert.Equal(2, dialogs.Count);   // the file dialog, then "saved"
                Assert.Equal(magic, File.ReadAllBytes(file).Take(2));
            }
        }

        [Fact]
        public void SelectionColourChosenOnTheOptionPageAppliesToEveryOpen3DView()
        {
            var first = Open("two_solids.stl");
            var second = Open("clash_overlap.stl");
            // The main window's Load (LoadUserMenu) loads the option page and wires its editors; the fixture never shows it.
            App.option.LoadOption();
            var colour = Field<DevExpress.XtraEditors.BaseEdit>(App.option, "btnSelectColor");
            var before = (System.Drawing.Color)colour.EditValue;
            try
            {
                colour.EditValue = System.Drawing.Color.Lime;
                foreach (var view in new[] { first, second })
                    Assert.Equal(System.Drawing.Color.Lime.ToArgb(), IVIZZARD.GetSurfaceSelectionColor(view.vizzard).ToArgb());
            }
            finally { colour.EditValue = before; }
        }

        [Fact]
        public void RibbonCustomisationAddsAPageAndSavesTheLayout()
        {
            Open("two_solids.stl");
            string file = Temp("ribbon.xml");
            var shortcut = new DevExpress.XtraBars.BarShortcut(Shortcut.CtrlShiftF12);
            // A right click on a node of the custom tree (its parent expanded) and an item of the menu it opens.
            void Menu(CustomRibbonForm f, string node, string item)
            {
                var tree = Field<DevExpress.XtraTreeList.TreeList>(f, "tlCustom");
                var n = tree.GetNodeList().Last(x => x.GetDisplayText(0) == node);
                if (n.ParentNode != null) n.ParentNode.Expanded = true;
                tree.FocusedNode = n;
                Cursor.Position = tree.PointToScreen(new System.Drawing.Point(40, Enumerable.Range(0, tree.Height).First(y => tree.CalcHitInfo(new System.Drawing.Point(40, y)).Node == n)));
                Call(Field<ContextMenuStrip>(f, "contextMenuStrip1"), "OnOpening", new System.ComponentModel.CancelEventArgs());
                Field<ToolStripItem>(f, item).PerformClick();
            }
            var dialogs = Answer(() => Press("btnUserCustom"), FileAnswer(file), On<SHRiibonNameForm>(f => { f.Caption = f.Caption.Replace("New", "My"); Click(f, "simpleButton1"); }),
                On<CustomMenuForm>(f => { f.Caption = "My_Button"; f.Command = "/bin/echo"; Click(f, "btnOK"); }),
                On<CustomShortcutForm>(f => { Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbShortCut").SelectedItem = shortcut; Click(f, "simpleButton1"); }), On<CustomRibbonForm>(f =>
            {
                Field<ToolStripItem>(f, "ToolStripCreatePage").PerformClick();
                Menu(f, "*My_Tab", "ToolStripCreateGroup");
                Menu(f, "*My_Group", "ToolStripCreateMenu");
                Menu(f, "*My_Button", "toolStripMenuShrtcut");
                Click(f, "btnSave");
                Click(f, "btnLoad");   // the saved layout read back
                f.DialogResult = DialogResult.OK;
            }));
            Assert.Equal(7, dialogs.Count);
            var ribbon = Field<DevExpress.XtraBars.Ribbon.RibbonControl>(AppFixture.Main, "ribbonControl");
            var page = Assert.Single(ribbon.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>(), p => p.Text == "My_Tab");
            var button = Assert.Single(ribbon.Items.Cast<DevExpress.XtraBars.BarItem>(), i => i.Caption == "My_Button");
            Assert.Same(button, Assert.Single(Assert.Single(page.Groups.Cast<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(), g => g.Text == "My_Group").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()).Item);
            Assert.Equal(shortcut, button.ItemShortcut);
            Assert.Contains("My_Tab", File.ReadAllText(file));
        }

        [Fact]
        public void PrintPreviewShowsTheViewAndKeepsTheOrientationInTheSettings()
        {
            Open("two_solids.stl");
            System.Drawing.Image shown = null;
            string saved = null;
            bool landscapeFirst = false;
            var dialogs = Answer(() => Press("btnPrint"), On<Jalrirel.VIZDesign.Dialogs.PrintPreview>(f =>
            {
                shown = f.ViewImage;
                var landscape = Field<DevExpress.XtraEditors.CheckEdit>(f, "ckLandscape");
                landscapeFirst = landscape.Checked;
                landscape.Checked = !landscape.Checked;
                saved = UserConf.Get(USERCONFIGURATION_KEYS.PRINT_LANDSCAPE.ToString());
                landscape.Checked = !landscape.Checked;
                f.DialogResult = DialogResult.OK;
            }));
            Assert.Single(dialogs);
            Assert.NotNull(shown);
            Assert.Equal(landscapeFirst ? "0" : "1", saved);
            Assert.Equal(landscapeFirst ? "1" : "0", UserConf.Get(USERCONFIGURATION_KEYS.PRINT_LANDSCAPE.ToString()));
        }

        // The clash setup dialog: range check on with the given tolerance.
        static void RangeCheck(decimal tolerance) => Answer(() => Press("btnClashOption"), On<Form>(f =>
        {
            Field<DevExpress.XtraEditors.CheckEdit>(f, "ckClashToleranceRange").Checked = true;
            Field<DevExpress.XtraEditors.SpinEdit>(f, "btnClashToleranceRange").EditValue = tolerance;
            Click(f, "btnClose");
        }));

        [Fact]
        public void DeletingAPartResultRenumbersTheRestSoTheCommentReachesTheRightResult()
        {
            var assembly = Item<DevExpress.XtraBars.BarCheckItem>("ckAssembly");
            var view = Open("clash_overlap.stl");
            try
            {
                Press("ckAssembly");   // "Group Assembly" starts on, as grouping does: the first press turns it off, one row per part pair
                RangeCheck(25m);
                Answer(() => Press("btnClashStart"), Result(DialogResult.OK));
                var grid = Field<GridControl>(view.ClashResult, "gcClashTestResult");
                Assert.Equal(new[] { "Beam", "Pipe" }, Shown(grid).Select(r => (string)r["NodeName"]));
                Field<ToolStripItem>(view.ClashResult, "tmDelete").PerformClick();   // the focused first row
                var dialogs = Answer(() => Field<ToolStripItem>(view.ClashResult, "cmEditComment").PerformClick(), On<Form>(f =>
                {
                    Field<Control>(f, "txtComment").Text = "move the pipe";
                    Click(f, "btnOK");
                }));
                Assert.Single(dialogs);
                var row = Assert.Single(Shown(grid));
                Assert.Equal(new object[] { "Pipe", "Plate", "move the pipe" }, new[] { row["NodeName"], row["AssembNodeName"], row["Comment"] });
                Assert.Equal(1, IVIZZARD.GetClashTestResultItemCount(view.vizzard, view.ClashVO.Index));
                Assert.Contains("move the pipe", IVIZZARD.GetClashTestResultItem(view.vizzard, view.ClashVO.Index, 0));
            }
            finally { assembly.Checked = true; }
        }

        [Fact]
        public void RunningTheClashTestAgainAsksFirstAndKeepsTheResultsOnNo()
        {
            var view = Clash();
            var start = Item<DevExpress.XtraBars.BarItem>("btnClashStart");
            var asked = Answer(() => Press("btnClashStart"), Result(DialogResult.No));
            Assert.Single(asked);
            Assert.True(start.Enabled);
            Assert.Equal(1, IVIZZARD.GetClashTestResultItemCount(view.vizzard, view.ClashVO.Index));
            IVIZZARD.SetClashTestResultComment(view.vizzard, view.ClashVO.Index, -1, 0, 1, "kept");
            // Yes drops the earlier results and runs the test again: the question, then "finished".
            var answers = new Queue<DialogResult>(new[] { DialogResult.Yes, DialogResult.OK });
            Assert.Equal(2, Answer(() => Press("btnClashStart"), On<Form>(f => f.DialogResult = answers.Dequeue())).Count);
            Assert.Equal(1, view.ClashVO.ResultList.Count);
            Assert.DoesNotContain("kept", IVIZZARD.GetClashTestResultItem(view.vizzard, view.ClashVO.Index, 0));
        }

        [Fact]
        public void SelfGroupTestWithNothingSelectedStopsWithACautionAndRunsNothing()
        {
            var self = Item<DevExpress.XtraBars.BarCheckItem>("ckSelfGroup");
            var view = Open("clash_overlap.stl");
            try
            {
                self.Checked = true;
                Assert.Single(Answer(() => Press("btnClashStart"), Result(DialogResult.OK)));   // "Be required GroupA"
                Assert.True(Item<DevExpress.XtraBars.BarItem>("btnClashStart").Enabled);
                Assert.Empty(view.ClashVO.ResultList);
                Assert.Equal(0, IVIZZARD.GetClashTestResultItemCount(view.vizzard, view.ClashVO.Index));
            }
            finally { self.Checked = false; }
        }
    }
}
