using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.ReviewUi;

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
            Answer<FrmAttributeMulti>(f => { f.Description = "check pin"; PressButton(f, "btnOK"); });
            Press("btnControl3DNote");
            Assert.Empty(Rows(view.ReviewCtrl.NoteCtrl));
            Click(view, 0);
            Assert.Equal(new[] { "check pin" }, Rows(view.ReviewCtrl.NoteCtrl));
        }

        [Fact]
        public void ASurfaceNoteKeepsItsSymbolAndTheNextNoteIsOfferedTheNextSymbol()
        {
            var view = Open("plate_pin.stl");
            Answer<FrmAttributeMulti>(f => { f.Description = "weld"; f.NoteSymbol = true; f.NoteSymboText = "A"; f.SymballlAutoIncrease = true; PressButton(f, "btnOK"); });
            Press("btnControlMarkupSurface");
            Click(view, 0);
            var note = IVIZZARD.GetMarkups(view.vizzard).Single();
            Assert.Equal(Review_Kind.RK_SURFACE_NOTE, note.Review_Kind);
            Assert.Equal("A", IVIZZARD.GetReviewItemExtStyle(view.vizzard, note.ID).RoundText);
            Assert.Equal(new[] { "weld" }, Rows(view.ReviewCtrl.NoteCtrl));
            string offered = null;
            Answer<FrmAttributeMulti>(f => { offered = f.NoteSymboText; PressButton(f, "btnCancel"); });
            Press("btnControlMarkupSurface");
            Assert.Equal("B", offered);
        }

        [Fact]
        public void PickingModelsWithAutoStartNamesEachNoteAfterThePickedPartWithoutAskingAgain()
        {
            var view = Open("plate_pin.stl");
            var autoStart = Item<BarCheckItem>("btnMarkupAutoStarting");
            autoStart.PerformClick();
            try
            {
                int asked = 0;
                Answer<FrmAttributeMulti>(f => { asked++; PressButton(f, "btnSelectModel"); });
                Press("btnControlMarkupSurface");
                Click(view, 0);
                Click(view, -0.5f);
                Assert.Equal(1, asked);
                Assert.Equal(new[] { "Pin", "Plate" }, Rows(view.ReviewCtrl.NoteCtrl));
            }
            finally { autoStart.PerformClick(); }
        }

        [Fact]
        public void ANoteMadeWhileAFolderIsSelectedGoesIntoThatFolder()
        {
            var view = Open("plate_pin.stl");
            Field<ToolStripMenuItem>(view.ReviewCtrl.NoteCtrl, "tmAddFolder").PerformClick();
            var tree = Field<DevExpress.XtraTreeList.TreeList>(view.ReviewCtrl.NoteCtrl, "treeListView");
            Assert.Single(tree.Nodes);
            Answer<FrmAttributeMulti>(f => { f.Description = "inside"; PressButton(f, "btnOK"); });
            Press("btnControl3DNote");
            Click(view, 0);
            var folder = Assert.Single(tree.Nodes);
            Assert.Equal("inside", Assert.Single(folder.Nodes).GetDisplayText(0));
            var note = IVIZZARD.GetMarkups(view.vizzard).Single(r => r.Review_Kind == Review_Kind.RK_3D_NOTE);
            Assert.Equal(((ReviewVO)folder.Tag).ID, note.ParentID);
        }

        [Fact]
        public void HidingAllNotesUnticksThemAndDeletingAllEmptiesThePanel()
        {
            var view = Open("plate_pin.stl");
            foreach (var text in new[] { "one", "two" })
            {
                Answer<FrmAttributeMulti>(f => { f.Description = text; PressButton(f, "btnOK"); });
                Press("btnControl2DNote");
                Click(view, 0);
            }
            Press("btnNoteAllHide");
            Assert.All(IVIZZARD.GetMarkups(view.vizzard), r => Assert.False(r.Show));
            Assert.All(Field<DevExpress.XtraTreeList.TreeList>(view.ReviewCtrl.NoteCtrl, "treeListView").GetNodeList(), n => Assert.False(n.Checked));
            Press("btnNoteAllShow");
            Assert.All(IVIZZARD.GetMarkups(view.vizzard), r => Assert.True(r.Show));
            Press("btnControlMarkupDeleteAllMarkup");
            Assert.Empty(Rows(view.ReviewCtrl.NoteCtrl));
        }

        [Fact]
        public void GdtAndRoughnessSymbolsAreAddedWithTheirValues()
        {
            var view = Open("plate_pin.stl");
            Answer<FrmTolerancing>(f => { Field<BaseEdit>(f, "txtTitle").EditValue = "flatness"; Field<BaseEdit>(f, "txtTolerancingTol").EditValue = "0.05"; PressButton(f, "btnOK"); });
            Press("btnGDTNote");
            Answer<FrmRoughness>(f => { f.Description = "face"; Field<Control>(f, "txtValue1").Text = "3.2"; PressButton(f, "btnOK"); });
            Press("btnRoughness");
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
            Answer<NoteOptionForm>(f => { Field<BaseEdit>(f, "btnControlMarkupFontSize").EditValue = "36"; PressButton(f, "btnOK"); });
            Press("btnNoteOption");
            Assert.Equal(36, IVIZZARD.GetMarkupFontSize(view.vizzard));
            object shown = null;
            Answer<NoteOptionForm>(f => { shown = Field<BaseEdit>(f, "btnControlMarkupFontSize").EditValue; PressButton(f, "btnCancel"); });
            Press("btnNoteOption");
            Assert.Equal("36", shown?.ToString());
        }
    }
}
