/*
 * Tests the file commands of the 3D document: creating a document, import, save as .viz, saving
 * and reopening a review (.vzr), print preview, closing, undo and redo, and the prompts around
 * saving and importing. Every test works on the single shared main window, AppFixture.Main, and
 * most start from a fresh document opened by Open. Files are written under paths from Temp, so
 * reopening one with Open(file) checks what was actually stored. Ribbon commands are run with
 * Press, and Answer pairs each command with answerers for the dialogs and message boxes it raises.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    public class Files3DTests
    {
        [Fact]
        public void NewDocumentImportsTheChosenFile()
        {
            // The new document is created from the file given to the chooser, so it must list that
            // file as opened and show its Nut part in the tree.
            Answer(() => Press("btnNew"), FileAnswer(AppFixture.DataFile("two_solids.stl")));
            var view = App.GetCurrent3DVIZDesignView();
            // OpenedFiles keys are full paths, so only their file names are compared.
            Assert.Contains("two_solids.stl", view.OpenedFiles.Keys.Select(Path.GetFileName));
            Assert.Contains("Nut", TreeNames(view));
        }

        [Fact]
        public void SaveAsVizWritesAModelThatOpensWithTheSameParts()
        {
            // The model from the plain Open has both Bolt and Nut, which the asserts after
            // reopening expect.
            Open();
            var file = Temp("saved.viz");
            Answer(() => Press("btnSaveAs"), FileAnswer(file));
            Assert.True(File.Exists(file));
            // Reopening the written file and finding both parts shows that the save kept the part
            // structure, not just that a file appeared.
            var view = Open(file);
            Assert.Contains("Bolt", TreeNames(view));
            Assert.Contains("Nut", TreeNames(view));
        }

        [Fact]
        public void ReviewSavedAsVzrOpensOnAFreshModel()
        {
            var view = Open();
            Press("btnViewCreate");
            // Single makes the test fail unless creating the view left exactly one user view; its
            // title is what the review file must bring back.
            var title = IVIZZARD.GetUserViews(view.vizzard).Single().Title;
            var file = Temp("review.vzr");
            Answer(() => Press("btnReviewSaveAs"), FileAnswer(file));
            Assert.True(File.Exists(file));
            // A second Open starts with no user views, so any row found after opening the review
            // can only come from the .vzr file.
            view = Open();
            Assert.Empty(IVIZZARD.GetUserViews(view.vizzard));
            Answer(() => Press("btnReviewOpenFile"), FileAnswer(file));
            Assert.Equal(new[] { title }, Rows(view.viewSettingCtrl));
        }

        [Fact]
        public void PrintPreviewTakesTheViewImage()
        {
            Open();
            Image image = null;
            // The preview form's image is taken and the form closed inside the answerer, so no
            // preview is left open after the test.
            Answer(() => Press("btnPrint"), On<PrintPreview>(f => { image = f.ViewImage; f.Close(); }));
            Assert.NotNull(image);
        }

        [Fact]
        public void ClosingTheDocumentClosesTheModel()
        {
            var view = Open();
            // The engine object is fetched through AxHost's GetOcx before Close, so its object
            // list can still be queried once the view is gone.
            var engine = (VIZCore3DMLib._DVIZCore3DM)typeof(AxVIZCore3DMLib.AxHost).GetMethod("GetOcx", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(view.vizzard, null);
            // The fixture's main window is never shown, so the document gets its window (which Close closes) here.
            Assert.NotEqual(IntPtr.Zero, view.Handle);
            view.Close();
            Assert.DoesNotContain(view, AppFixture.Main.MdiChildren);
            // Closing must clear the model tree as well as remove the MDI child.
            Assert.Empty(view.ctrlModel.TreeCtrl.Nodes);
            Assert.Equal("", engine.GetAllObjects(0, 0));
        }

        [Fact]
        public void UndoAndRedoTakeBackAndRepeatHidingTheSelection()
        {
            var view = Open();
            var nut = TreeNode(view, "Nut");
            // The part is selected in the engine by the index in its tree node's NodeVO tag, the
            // same selection the hide command acts on.
            IVIZZARD.SetSelected(view.vizzard, ((NodeVO)nut.Tag).Index, true, true);
            Press("btnObjectHideSelection");
            // The tree check box mirrors visibility, so hiding unticks it and undo ticks it again.
            Assert.False(nut.Checked);
            Press("btnUndo");
            Assert.True(nut.Checked);
            Assert.True(Item<BarItem>("btnRedo").Enabled);
            Press("btnRedo");
            Assert.False(nut.Checked);
            // Redo must hide the part in the engine too, not only untick it in the tree.
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, ((NodeVO)nut.Tag).Index));
        }

        [Fact]
        public void SaveOfAVizModelAsksAndYesWritesItInPlace()
        {
            Open();
            var file = Temp("inplace.viz");
            Answer(() => Press("btnSaveAs"), FileAnswer(file));
            var view = Open(file);
            // Unticking Bolt makes a change that Save must write back into the same .viz file.
            ClickCheck(view.ctrlModel.TreeCtrl, TreeNode(view, "Bolt"));
            Answer(() => Press("btnSave"), Messages(null, DialogResult.Yes));
            // Reopening from disk shows Bolt still hidden and Nut visible, so Yes wrote the file
            // in place.
            view = Open(file);
            Assert.False(TreeNode(view, "Bolt").Checked);
            Assert.True(TreeNode(view, "Nut").Checked);
        }

        [Fact]
        public void SaveAsOverAnExistingFileAsksAndNoKeepsTheFile()
        {
            Open();
            var file = Temp("kept.viz");
            // The file's old content shows whether Save As overwrote it.
            File.WriteAllText(file, "old");
            // Save As raises two message boxes here; answering OK and then No must leave the old
            // file in place.
            Answer(() => Press("btnSaveAs"), FileAnswer(file), Messages(null, DialogResult.OK, DialogResult.No));
            Assert.Equal("old", File.ReadAllText(file));
        }

        [Fact]
        public void ImportOfAFileAlreadyOpenWarnsAndAddsNothing()
        {
            var view = Open();
            // Importing the open file again must raise a warning, answered with OK; Assert.Single
            // with a value then checks that Nut is still in the tree exactly once.
            Answer(() => AppFixture.Main.ImpportFiles(new[] { AppFixture.DataFile("two_solids.stl") }), Messages(null, DialogResult.OK));
            Assert.Single(TreeNames(view), "Nut");
            var bad = Temp("bad.abc");
            File.WriteAllText(bad, "not a model");
            // An unreadable file with an unknown extension is imported without an answerer.
            AppFixture.Main.ImpportFiles(new[] { bad });
            Assert.DoesNotContain(bad, view.OpenedFiles.Keys); // a file that can't be read isn't left as open
        }

        [Fact]
        public void OpeningAMissingFileOpensNoDocument()
        {
            int before = AppFixture.Main.MdiChildren.Length;
            // OpenFile reports failure with false and adds no MDI child.
            Assert.False(AppFixture.Main.OpenFile(Temp("missing.stl")));
            Assert.Equal(before, AppFixture.Main.MdiChildren.Length);
        }

        [Fact]
        public void AFileWhoseExtensionOnlyBeginsADrawingTypeIsNotOpenedAsADrawing()
        {
            // The .dx extension is only the start of a drawing type, so the file must not be taken
            // as a drawing and OpenFile fails.
            var file = Temp("plan.dx");
            File.WriteAllText(file, "not a drawing");
            int before = AppFixture.Main.MdiChildren.Length;
            Assert.False(AppFixture.Main.OpenFile(file));
            Assert.Equal(before, AppFixture.Main.MdiChildren.Length);
        }

        [Fact]
        public void TranslationDialogsRememberSavingToTheInputFolder()
        {
            WithSettings(() =>
            {
                // Ticking the box on a dialog that is then disposed must store the choice: a new
                // dialog of the same type and the multi-file dialog both start ticked.
                using (var trans = new Frm3DTransHoops()) Field<DevExpress.XtraEditors.CheckEdit>(trans, "cbSavePath").Checked = true;
                using (var trans = new Frm3DTransHoops()) Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(trans, "cbSavePath").Checked);
                using (var multi = new Frm3DTransMultiHoops()) Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(multi, "cbSavePath").Checked);
            });
        }

        [Fact]
        public void BatchTranslationToVizReportsTheExport()
        {
            Open();
            var product = MelvoRaVIZDesign.ProductType;
            // The product type is a static shared by all tests, so it is set to VIZDESIGN_CALC
            // only for this test and put back in finally.
            MelvoRaVIZDesign.ProductType = Jalrirel.License.Core.ProductTypes.VIZDESIGN_CALC;
            try
            {
                using (var multi = new Frm3DTransMultiHoops())
                {
                    // The output folder is Temp's folder; the file name comes from the separate
                    // name box.
                    Field<DevExpress.XtraEditors.TextEdit>(multi, "txtOutputFile").Text = Path.GetDirectoryName(Temp("batch.VIZ"));
                    Field<DevExpress.XtraEditors.TextEdit>(multi, "txtOutputFileName").Text = "batch";
                    Field<DevExpress.XtraEditors.CheckEdit>(multi, "cbOutputVIZ").Checked = true;
                    // When the answerer meets a MessageBoxForm it copies msgbox_text into shown,
                    // then returns false; the loop pumps messages for up to ten seconds until
                    // shown is set.
                    string shown = null;
                    // The result is shown once the wait form's worker ends, after the click returns.
                    Answer(() => { Click(multi, "btnTrans"); for (var until = DateTime.Now.AddSeconds(10); shown == null && DateTime.Now < until; System.Threading.Thread.Sleep(10)) Application.DoEvents(); },
                        f => { shown = f.GetType().Name == "MessageBoxForm" ? Field<string>(f, "msgbox_text") : shown; return false; }, Messages());
                    Assert.Contains("Export completed", shown);
                }
            }
            finally { MelvoRaVIZDesign.ProductType = product; }
        }
    }
}
