/*
 * Drives the program's dialogs through the callers that open them: a view is opened, then a menu
 * item, ribbon button or private click handler is invoked, and the handler given to Answer fills
 * in and submits the dialog that appears. Results are read back from the model through IVIZZARD,
 * from the panels' trees, or from the saved user settings. OkRefused is the shared check for a
 * refused OK: it counts the message boxes shown and requires the dialog to stay open. Some dialogs
 * are built directly and their OK clicked without showing them, and the static helpers
 * FrmFilter.MakeCondition, ExportCoordForm.BuildLines and PrintPreview.FitRect are checked with
 * fixed inputs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    // The dialogs with logic of their own, opened from their callers where the program opens them.
    public class DialogTests
    {
        /// <summary>
        /// Reads the model index kept in the node's Tag; the cast throws if the Tag is anything
        /// other than a NodeVO.
        /// </summary>
        static int Index(TreeListNode node) => ((NodeVO)node.Tag).Index;
        // Presses OK of a dialog whose refusal shows a message box; gives the message count.
        static int OkRefused(Form f, string ok = "btnOK")
        {
            // Every message box raised during the click is collected here, so a refusal with one
            // message returns 1 and a silent refusal returns 0.
            var shown = new List<string>();
            Answer(() => Click(f, ok), Messages(shown.Add));
            // A refused OK leaves DialogResult at None, which keeps the modal dialog open for the
            // next attempt in the same handler.
            Assert.Equal(DialogResult.None, f.DialogResult);
            return shown.Count;
        }

        [Fact]
        public void RenameFromTheViewsMenuRefusesRowSeparatorsAndRenamesTreeAndModel()
        {
            var view = Open();
            // The index is taken before the rename so the later checks can prove the same node was
            // renamed rather than a new one added.
            int nut = Index(TreeNode(view, "Nut"));
            int refusals = 0;
            Click(view, 0.7f);
            Answer(() => view.vizzard.ContextMenuStrip.Items[0].PerformClick(), On<FrmRenameNode>(f =>
            {
                Assert.Equal("Nut", f.NodeName);
                // A name containing IVIZZARD.DataSplitter must be refused with exactly one
                // message, which the assert on refusals checks afterwards.
                f.NodeName = "a" + IVIZZARD.DataSplitter + "b";
                refusals = OkRefused(f);
                // The padded name is stored trimmed: the model and the tree both report "Washer",
                // not "  Washer ".
                f.NodeName = "  Washer ";
                Click(f, "btnOK");
            }));
            Assert.Equal(1, refusals);
            Assert.Equal("Washer", IVIZZARD.GetNode(view.vizzard, nut).NodeName);
            Assert.Equal(nut, Index(TreeNode(view, "Washer")));
        }

        [Fact]
        public void TransparencyFromTheTreeMenuIsLiveAndOnlyOkKeepsIt()
        {
            var view = Open();
            // Bolt is selected first because the transparency dialog reads and writes the alpha of
            // the selected object.
            IVIZZARD.SetSelected(view.vizzard, Index(TreeNode(view, "Bolt")), true, true);
            int before = IVIZZARD.GetSelectedObjectAlpha(view.vizzard), live = -1;
            // The alpha is read while the dialog is still open, so 60 shows the change is applied
            // live; Cancel must then put back the value read before.
            Answer(() => Call(view.ctrlModel, "tmAlpha_Click", null, EventArgs.Empty), On<FrmAlpha>(f => { f.Alpha = 60; live = IVIZZARD.GetSelectedObjectAlpha(view.vizzard); Click(f, "btnCancel"); }));
            Assert.Equal(60, live);
            Assert.Equal(before, IVIZZARD.GetSelectedObjectAlpha(view.vizzard));
            Answer(() => Call(view.ctrlModel, "tmAlpha_Click", null, EventArgs.Empty), On<FrmAlpha>(f => { f.Alpha = 40; Click(f, "btnOK"); }));
            Assert.Equal(40, IVIZZARD.GetSelectedObjectAlpha(view.vizzard));
        }

        [Fact]
        public void NewLayerIsOfferedTheNumberAfterTheHighestOne()
        {
            var view = Open();
            var offered = new List<int>();
            foreach (var part in new[] { "Bolt", "Nut" })
            {
                view.ctrlModel.TreeCtrl.Selection.Clear();
                view.ctrlModel.TreeCtrl.Selection.Add(TreeNode(view, part));
                // Each pass selects a single part and adds a layer for it; the spin value is set
                // from the count so far, giving 5 on the first pass and 6 on the second.
                Answer(() => Click(view.Layer3DCtrl, "btnAdd"), On<LayerForm>(f => { offered.Add(f.GetLayerNum()); Field<SpinEdit>(f, "seLayer").Value = 4 + offered.Count; Click(f, "btnOK"); }));
            }
            // With no layers the dialog offers 1; after layer 5 exists it offers 6, one above the
            // highest number, not one above the count of layers.
            Assert.Equal(new[] { 1, 6 }, offered);
            Assert.Equal(new[] { 5, 6 }, view.LayerMng.Layers.Select(l => l.LayerNumber).OrderBy(n => n));
        }

        [Fact]
        public void RoughnessDialogShowsTheNoteToModifyAndRefusesAnEmptyValue()
        {
            // Opened as NoteControl.UpdateReview opens it for a roughness note (that branch is never reached from the
            // note panel, which lists only IsNoteReview kinds).
            var view = Open("plate_pin.stl");
            Answer(() => Press("btnRoughness"), On<FrmRoughness>(f => { f.Description = "face"; Field<Control>(f, "txtValue1").Text = "3.2"; Field<Control>(f, "txtValue2").Text = "1.6"; Click(f, "btnOK"); }));
            // The ID of the roughness markup just created is needed to reopen it in modify mode
            // below.
            var id = IVIZZARD.GetMarkups(view.vizzard).Single(r => r.Review_Kind == Review_Kind.RK_SURFACE_ROUGHNESS).ID;
            int refusals = 0;
            using (var frm = new FrmRoughness())
            {
                // The dialog is preloaded with the stored style, which is why the handler sees
                // "1.6" in value2 before changing anything.
                frm.SetFrmRoughnessModify(id, "face", IVIZZARD.GetReviewItemRoughness(view.vizzard, id));
                Answer(() => Assert.Equal(DialogResult.OK, frm.ShowDialog()), On<FrmRoughness>(f =>
                {
                    Assert.Equal("1.6", f.Style.value2);
                    // Clearing the first value must make OK refuse with one message; the second
                    // value is left alone and must survive the edit.
                    Field<Control>(f, "txtValue1").Text = "";
                    refusals = OkRefused(f);
                    f.Description = "face 2";
                    Field<Control>(f, "txtValue1").Text = "6.3";
                    Click(f, "btnOK");
                }));
            }
            Assert.Equal(1, refusals);
            var style = IVIZZARD.GetReviewItemRoughness(view.vizzard, id);
            // Only the first value changed, so the stored pair is 6.3 and the original 1.6.
            Assert.Equal(new[] { "6.3", "1.6" }, new[] { style.value1, style.value2 });
            Assert.Equal("face 2", IVIZZARD.GetMarkups(view.vizzard).Single(r => r.ID == id).Title);
        }

        [Fact]
        public void EdgeDivisionRefusesAnEmptyLengthAndSwitchesEditorsWithTheMode()
        {
            Open();
            int refusals = 0; bool numberEnabled = true;
            Answer(() => Press("CreateVertexByEdgeDivision"), On<InputDivisionEdgeForm>(f =>
            {
                // In mode 1 the number editor is disabled and a length of 0 is refused, so the
                // dialog stays open until a positive length is given.
                f.Mode = 1; f.Length = 0;
                numberEnabled = Field<Control>(f, "seNumber").Enabled;
                refusals = OkRefused(f);
                f.Length = 2.5f;
                Click(f, "btnOK");
            }));
            Assert.Equal(1, refusals);
            Assert.False(numberEnabled);
            // After OK the 3D view is left waiting for the user to pick edges.
            Assert.True(App.GetCurrent3DVIZDesignView().SelectEdge);
        }

        [Fact]
        public void MeasureOptionsSavedAreLoadedBackAndFontSizesSnapToTheList()
        {
            var view = Open();
            WithSettings(() =>
            {
                var option = view.measureOption;
                option.MeasureFloat = 4; option.DxDyDz = true; option.MeasureFontColor = Color.FromArgb(255, 0, 0); option.MeasureFontSize = 15;
                // Font size 15 is not kept as set; reading it back gives 14.
                Assert.Equal(14, option.MeasureFontSize);
                option.SaveOption();
                // A separate form instance loads the saved values, so the comparison proves they
                // went through the settings and not through shared fields.
                using (var fresh = new MesasureOptionForm { vizzard = view.vizzard })
                {
                    fresh.LoadOption();
                    Assert.Equal(new object[] { 4, true, Color.FromArgb(255, 0, 0).ToArgb(), 14 }, new object[] { fresh.MeasureFloat, fresh.DxDyDz, fresh.MeasureFontColor.ToArgb(), fresh.MeasureFontSize });
                }
                // The original form also reads back what it saved.
                option.LoadOption();
                Assert.Equal(4, option.MeasureFloat);
            });
            view.measureOption.LoadOption();
        }

        [Fact]
        public void CoordinateExportWritesOneCsvLinePerMeasure()
        {
            var view = Open("plate_pin.stl");
            Press("btnCoordMesasure");
            Control c = view.vizzard;
            // One left press at the centre of the view places a single coordinate measure on the
            // loaded model.
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, c.Width / 2, c.Height / 2, 0));
            // The 3 sets the number of decimals, hence "50.000"; the first line is the CSV header
            // and each measure adds one line, so one measure gives two lines.
            var lines = ExportCoordForm.BuildLines(view.ReviewCtrl.MeasurementCtrl.GetAllCoordMeasure(), 3);
            Assert.Equal("No,Kind,Title,X,Y,Z,Diameter,B,C", lines[0]);
            Assert.Equal(2, lines.Count);
            Assert.EndsWith(",50.000,50.000,7.000,,,", lines[1]);
            Assert.StartsWith("1,RK_MEASURE_POS,", lines[1]);
        }

        [Fact]
        public void ProgressStepsAndClampsItsValue()
        {
            using (var progress = new frmProgress("Save File..."))
            {
                var bar = Field<ProgressBar>(progress, "progressBar");
                progress.InitProgressBar(0, 10);
                // From 0 with four steps the bar reaches 4, one unit per step for the range set by
                // InitProgressBar(0, 10).
                for (int i = 0; i < 4; i++) progress.PerformStep();
                Assert.Equal(4, bar.Value);
                // Values outside the range are clamped rather than thrown on: 70 becomes the
                // maximum 10 and -3 becomes the minimum 0.
                progress.SetValue(70);
                Assert.Equal(10, bar.Value);
                progress.SetValue(-3);
                Assert.Equal(0, bar.Value);
            }
        }

        [Fact]
        public void EntryDialogsRefuseOkWithoutTheirRequiredValue()
        {
            using (var scale = new DrawScaleForm { DrawScale = -1 })
            {
                // A negative scale is stored as 0, and OK is refused while it is 0.
                Assert.Equal(0, scale.DrawScale);
                Click(scale, "btnOK");
                Assert.Equal(DialogResult.None, scale.DialogResult);
            }
            // A blank title is refused while the title is enabled; once Enabletitle is false the
            // same blank title is accepted.
            using (var note = new Note2DForm { Title = " " })
            {
                Click(note, "btnOK");
                Assert.Equal(DialogResult.None, note.DialogResult);
                note.Enabletitle = false;
                Click(note, "btnOK");
                Assert.Equal(DialogResult.OK, note.DialogResult);
            }
            using (var comment = new FrmCommnent { Description = "  " })
            {
                Click(comment, "btnOK");
                Assert.Equal(DialogResult.None, comment.DialogResult);
            }
            // The menu entry needs a caption even when it has a command; an empty caption keeps
            // the dialog open.
            using (var menu = new CustomMenuForm { Caption = "", Command = "/bin/ls" })
            {
                Click(menu, "btnOK");
                Assert.Equal(DialogResult.None, menu.DialogResult);
                menu.Caption = "List";
                Click(menu, "btnOK");
                Assert.Equal(DialogResult.OK, menu.DialogResult);
            }
        }

        [Fact]
        public void CommentOnAUserViewIsAddedOnlyWhenNotBlank()
        {
            var view = Open();
            // Creating a view from the ribbon gives exactly one user view, which Single checks.
            Press("btnViewCreate");
            var userView = IVIZZARD.GetUserViews(view.vizzard).Single();
            var panel = view.viewSettingCtrl;
            // The panel's private seletedNode is set to the only tree node, because the
            // add-comment handler acts on that field rather than on the tree's focus.
            panel.GetType().GetField("seletedNode", Any).SetValue(panel, Tree(panel).GetNodeList().Single());
            Answer(() => Call(panel, "tmAddComment_Click", null, EventArgs.Empty), On<FrmCommnent>(f =>
            {
                // A blank description is refused; the second OK with text closes the dialog and
                // adds the comment.
                Click(f, "btnOK");
                Assert.Equal(DialogResult.None, f.DialogResult);
                f.Description = "check the gap";
                Click(f, "btnOK");
            }));
            Assert.Equal(new[] { "check the gap" }, IVIZZARD.GetMarkupComments(view.vizzard, userView.ID).Select(c => c.Description));
        }

        [Fact]
        public void FilterConditionsAreQuotedByTypeAndApplyHandsOverTheText()
        {
            // Text values are single-quoted with inner quotes doubled, numbers are left bare, and
            // Contains is written as a function call.
            Assert.Equal("[Name] = 'it''s'", FrmFilter.MakeCondition("Name", "=", "it's"));
            Assert.Equal("[Distance] > 1.5", FrmFilter.MakeCondition("Distance", ">", "1.5"));
            Assert.Equal("Contains([Name], 'pipe')", FrmFilter.MakeCondition("Name", "Contains", "pipe"));
            using (var filter = new FrmFilter())
            {
                string applied = null;
                filter.OnFilterApply += s => applied = s;
                Field<Control>(filter, "txtFilter").Text = " [A] = 1 or [B] = 2 ";
                Click(filter, "btnApply");
                // The apply event receives the filter text trimmed at both ends.
                Assert.Equal("[A] = 1 or [B] = 2", applied);
            }
        }

        [Fact]
        public void RecentListShowsPinsAndOpensTheActivatedFile()
        {
            var recent = Field<RecentItemControl>(AppFixture.Main, "recentItemControl1");
            string file = Path.Combine(Path.GetTempPath(), "recent_" + Guid.NewGuid().ToString("N") + ".stl"), list = Path.GetTempFileName();
            File.Copy(AppFixture.DataFile("two_solids.stl"), file);
            // Each line is a path, a percent sign and the pin flag; the second entry points to a
            // file that does not exist and must still be listed.
            File.WriteAllLines(list, new[] { file + "%True", "/nowhere/old.stl%False" });
            try
            {
                recent.MRUFileList.Init(list);
                var files = Field<ListView>(recent, "lvFiles");
                var items = files.Items;
                Assert.Equal(new[] { Path.GetFileName(file), "old.stl" }, items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { true, false }, items.Cast<ListViewItem>().Select(i => i.Checked));
                // Unchecking the list item clears the pin kept by MRUFileList for that path.
                items[0].Checked = false;
                Assert.False(recent.MRUFileList.GetLabelChecked(file));
                files.Handle.ToString(); // the backstage page has been shown: its list has a window
                items[0].Selected = true;
                // Activation opens the selected item's file in a new current view.
                Call(recent, "lvFiles_ItemActivate", null, EventArgs.Empty);
                Assert.Equal(file, App.GetCurrent3DVIZDesignView().OpenFileName);
            }
            finally
            {
                // The list and its file are cleared even when an assert fails, so later tests
                // start with no recent entries from this one.
                recent.MRUFileList.Clear();
                File.Delete(list);
            }
        }

        [Fact]
        public void PrintPageFitsTheImageAndRemembersTheOrientation()
        {
            // A 200 by 100 image in a 100 by 100 page is scaled by 0.5 to 100 by 50 and centred
            // vertically: (100 - 50) / 2 = 25 from the top.
            Assert.Equal(new RectangleF(0, 25, 100, 50), PrintPreview.FitRect(new SizeF(200, 100), new RectangleF(0, 0, 100, 100)));
            Open();
            WithSettings(() =>
            {
                Size page = Size.Empty;
                // Unchecking landscape swaps the page to portrait, so its height is greater than
                // its width, and the choice is saved as "0".
                Answer(() => Press("btnPrint"), On<PrintPreview>(f => { Field<CheckEdit>(f, "ckLandscape").Checked = false; page = f.PageSize; f.Close(); }));
                Assert.True(page.Height > page.Width);
                Assert.Equal("0", UserConf.Get(USERCONFIGURATION_KEYS.PRINT_LANDSCAPE.ToString()));
            });
        }
    }
}
