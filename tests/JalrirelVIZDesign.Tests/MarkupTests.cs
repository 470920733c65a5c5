/*
 * Tests the note and markup tools on plate_pin.stl. Each test presses a ribbon command, fills its
 * attribute dialog through an answerer, and places the note by clicking in the view. It then
 * checks both sides: the engine's markups read through IVIZZARD, and the rows or tree nodes of the
 * note panel. Settings that stay after a test are switched back in finally or by a later dialog.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    // plate_pin.stl: a plate with a pin standing on its middle; a click in the view's middle hits the pin, one halfway
    // to the left edge the plate.
    public class MarkupTests
    {
        [Fact]
        public void A3DNoteTypedInTheDialogIsPlacedByAClickAndListedInTheNotePanel()
        {
            var view = Open("plate_pin.stl");
            // The dialog only takes the text. The note exists only after a click in the view, so
            // the panel is still empty right after OK.
            Answer(() => Press("btnControl3DNote"), On<FrmAttributeMulti>(f => { f.Description = "check pin"; Click(f, "btnOK"); }));
            Assert.Empty(Rows(view.ReviewCtrl.NoteCtrl));
            Click(view, 0);
            Assert.Equal(new[] { "check pin" }, Rows(view.ReviewCtrl.NoteCtrl));
        }

        [Fact]
        public void ASurfaceNoteKeepsItsSymbolAndTheNextNoteIsOfferedTheNextSymbol()
        {
            var view = Open("plate_pin.stl");
            // The symbol A is set with auto-increase on, so the next surface note should be
            // offered the following letter.
            Answer(() => Press("btnControlMarkupSurface"), On<FrmAttributeMulti>(f => { f.Description = "weld"; f.NoteSymbol = true; f.NoteSymboText = "A"; f.SymballlAutoIncrease = true; Click(f, "btnOK"); }));
            Click(view, 0);
            var note = IVIZZARD.GetMarkups(view.vizzard).Single();
            Assert.Equal(Review_Kind.RK_SURFACE_NOTE, note.Review_Kind);
            // The symbol is stored on the engine markup's extended style as RoundText, not in its
            // title.
            Assert.Equal("A", IVIZZARD.GetReviewItemExtStyle(view.vizzard, note.ID).RoundText);
            Assert.Equal(new[] { "weld" }, Rows(view.ReviewCtrl.NoteCtrl));
            string offered = null;
            // The second dialog is only read and then cancelled, so no second note is placed.
            Answer(() => Press("btnControlMarkupSurface"), On<FrmAttributeMulti>(f => { offered = f.NoteSymboText; Click(f, "btnCancel"); }));
            // With auto-increase the offer steps from A to B.
            Assert.Equal("B", offered);
        }

        [Fact]
        public void PickingModelsWithAutoStartNamesEachNoteAfterThePickedPartWithoutAskingAgain()
        {
            var view = Open("plate_pin.stl");
            var autoStart = Item<BarCheckItem>("btnMarkupAutoStarting");
            // The auto-start check item is shared ribbon state, so it is turned on here and off
            // again in finally.
            autoStart.PerformClick();
            try
            {
                int asked = 0;
                // In auto-start mode the dialog must show btnSelectModel. Choosing it names notes
                // after the picked part instead of using typed text.
                Answer(() => Press("btnControlMarkupSurface"), On<FrmAttributeMulti>(f => { asked++; Assert.True(Field<Control>(f, "btnSelectModel").Visible); Click(f, "btnSelectModel"); }));
                Click(view, 0);
                Click(view, -0.5f);
                // The second pick places a note without reopening the dialog, so the counter stays
                // at one.
                Assert.Equal(1, asked);
                // Rows follow pick order: the middle click hits the pin, the left one the plate.
                Assert.Equal(new[] { "Pin", "Plate" }, Rows(view.ReviewCtrl.NoteCtrl));
            }
            finally { autoStart.PerformClick(); }
        }

        [Fact]
        public void ANoteMadeWhileAFolderIsSelectedGoesIntoThatFolder()
        {
            var view = Open("plate_pin.stl");
            // Adding a folder from the panel's menu gives the only root node, and the note made
            // next is expected to go into it.
            Field<ToolStripMenuItem>(view.ReviewCtrl.NoteCtrl, "tmAddFolder").PerformClick();
            var tree = Tree(view.ReviewCtrl.NoteCtrl);
            Assert.Single(tree.Nodes);
            Answer(() => Press("btnControl3DNote"), On<FrmAttributeMulti>(f => { f.Description = "inside"; Click(f, "btnOK"); }));
            Click(view, 0);
            // The note must become the folder's single child, not a second root node.
            var folder = Assert.Single(tree.Nodes);
            Assert.Equal("inside", Assert.Single(folder.Nodes).GetDisplayText(0));
            var note = IVIZZARD.GetMarkups(view.vizzard).Single(r => r.Review_Kind == Review_Kind.RK_3D_NOTE);
            // The engine records the nesting too: the note's ParentID is the folder's review ID.
            Assert.Equal(((ReviewVO)folder.Tag).ID, note.ParentID);
            Field<ToolStripMenuItem>(view.ReviewCtrl.NoteCtrl, "tmAddFolder").PerformClick();
            var folders = tree.GetNodeList().Where(n => ((ReviewVO)n.Tag).Review_Kind == Review_Kind.RK_FOLDER).Select(n => n.GetDisplayText(0));
            // A second folder must get a name that differs from the first.
            Assert.Equal(2, folders.Distinct().Count());
        }

        [Fact]
        public void HidingAllNotesUnticksThemAndDeletingAllEmptiesThePanel()
        {
            var view = Open("plate_pin.stl");
            foreach (var text in new[] { "one", "two" })
            {
                Answer(() => Press("btnControl2DNote"), On<FrmAttributeMulti>(f => { f.Description = text; Click(f, "btnOK"); }));
                Click(view, 0);
            }
            // Hide all must set Show false on every engine markup and untick every panel node.
            Press("btnNoteAllHide");
            Assert.All(IVIZZARD.GetMarkups(view.vizzard), r => Assert.False(r.Show));
            Assert.All(Tree(view.ReviewCtrl.NoteCtrl).GetNodeList(), n => Assert.False(n.Checked));
            Press("btnNoteAllShow");
            Assert.All(IVIZZARD.GetMarkups(view.vizzard), r => Assert.True(r.Show));
            // Deleting all markups must leave the note panel without rows.
            Press("btnControlMarkupDeleteAllMarkup");
            Assert.Empty(Rows(view.ReviewCtrl.NoteCtrl));
        }

        [Fact]
        public void GdtAndRoughnessSymbolsAreAddedWithTheirValues()
        {
            var view = Open("plate_pin.stl");
            // The GD&T dialog's title becomes the markup title, and the tolerance is stored as the
            // single geometry description.
            Answer(() => Press("btnGDTNote"), On<FrmTolerancing>(f => { Field<BaseEdit>(f, "txtTitle").EditValue = "flatness"; Field<BaseEdit>(f, "txtTolerancingTol").EditValue = "0.05"; Click(f, "btnOK"); }));
            // The roughness dialog's description becomes the title, and the text in txtValue1
            // becomes value1.
            Answer(() => Press("btnRoughness"), On<FrmRoughness>(f => { f.Description = "face"; Field<Control>(f, "txtValue1").Text = "3.2"; Click(f, "btnOK"); }));
            var reviews = IVIZZARD.GetMarkups(view.vizzard);
            var gdt = reviews.Single(r => r.Review_Kind == Review_Kind.RK_SURFACE_TOLERANCING);
            Assert.Equal("flatness", gdt.Title);
            Assert.Equal(new[] { "0.05" }, IVIZZARD.GetSurfaceTolerancing(view.vizzard, gdt.ID).szGeomDescription);
            var roughness = reviews.Single(r => r.Review_Kind == Review_Kind.RK_SURFACE_ROUGHNESS);
            Assert.Equal("face", roughness.Title);
            Assert.Equal("3.2", IVIZZARD.GetReviewItemRoughness(view.vizzard, roughness.ID).value1);
        }

        [Fact]
        public void NoteOptionsAcceptedInTheDialogReachTheEngineAndOutliveTheDialog()
        {
            var view = Open("plate_pin.stl");
            // A font size of 36 accepted in the options dialog must reach the engine.
            Answer(() => Press("btnNoteOption"), On<NoteOptionForm>(f => { Field<BaseEdit>(f, "btnControlMarkupFontSize").EditValue = "36"; Click(f, "btnOK"); }));
            Assert.Equal(36, IVIZZARD.GetMarkupFontSize(view.vizzard));
            object shown = null;
            // A new options dialog must show the stored 36. It is cancelled so nothing changes,
            // and the value is compared through ToString because the editor's value type is not
            // fixed.
            Answer(() => Press("btnNoteOption"), On<NoteOptionForm>(f => { shown = Field<BaseEdit>(f, "btnControlMarkupFontSize").EditValue; Click(f, "btnCancel"); }));
            Assert.Equal("36", shown?.ToString());
        }
    }
}
