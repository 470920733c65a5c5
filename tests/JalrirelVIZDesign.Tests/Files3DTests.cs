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

namespace JalrirelVIZDesign.Tests
{
    public class Files3DTests
    {
        [Fact]
        public void NewDocumentImportsTheChosenFile()
        {
            using (Ui3D.AnswerFile(AppFixture.DataFile("two_solids.stl")))
                Ui3D.Press("btnNew");
            var view = App.GetCurrent3DVIZDesignView();
            Assert.Contains("two_solids.stl", view.OpenedFiles.Keys.Select(Path.GetFileName));
            Assert.Contains("Nut", Ui3D.TreeNames(view));
        }

        [Fact]
        public void SaveAsVizWritesAModelThatOpensWithTheSameParts()
        {
            Ui3D.Open();
            var file = Ui3D.Temp("saved.viz");
            using (Ui3D.AnswerFile(file))
                Ui3D.Press("btnSaveAs");
            Assert.True(File.Exists(file));
            var view = Ui3D.Open(file);
            Assert.Contains("Bolt", Ui3D.TreeNames(view));
            Assert.Contains("Nut", Ui3D.TreeNames(view));
        }

        [Fact]
        public void ReviewSavedAsVzrOpensOnAFreshModel()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnViewCreate");
            var title = IVIZZARD.GetUserViews(view.vizzard).Single().Title;
            var file = Ui3D.Temp("review.vzr");
            using (Ui3D.AnswerFile(file))
                Ui3D.Press("btnReviewSaveAs");
            Assert.True(File.Exists(file));
            view = Ui3D.Open();
            Assert.Empty(IVIZZARD.GetUserViews(view.vizzard));
            using (Ui3D.AnswerFile(file))
                Ui3D.Press("btnReviewOpenFile");
            Assert.Equal(new[] { title }, Ui3D.Field<DevExpress.XtraTreeList.TreeList>(view.viewSettingCtrl, "treeListView").GetNodeList().Select(n => n.GetDisplayText(0)));
        }

        [Fact]
        public void PrintPreviewTakesTheViewImage()
        {
            Ui3D.Open();
            Image image = null;
            using (Ui3D.Answer<PrintPreview>(f => { image = f.ViewImage; f.Close(); }))
                Ui3D.Press("btnPrint");
            Assert.NotNull(image);
        }

        [Fact]
        public void ClosingTheDocumentClosesTheModel()
        {
            var view = Ui3D.Open();
            var engine = (VIZCore3DMLib._DVIZCore3DM)typeof(AxVIZCore3DMLib.AxHost).GetMethod("GetOcx", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(view.vizzard, null);
            // The fixture's main window is never shown, so the document gets its window (which Close closes) here.
            Assert.NotEqual(IntPtr.Zero, view.Handle);
            view.Close();
            Assert.DoesNotContain(view, AppFixture.Main.MdiChildren);
            Assert.Empty(view.ctrlModel.TreeCtrl.Nodes);
            Assert.Equal("", engine.GetAllObjects(0, 0));
        }

        [Fact]
        public void UndoAndRedoTakeBackAndRepeatHidingTheSelection()
        {
            var view = Ui3D.Open();
            var nut = Ui3D.TreeNode(view, "Nut");
            IVIZZARD.SetSelected(view.vizzard, ((NodeVO)nut.Tag).Index, true, true);
            Ui3D.Press("btnObjectHideSelection");
            Assert.False(nut.Checked);
            Ui3D.Press("btnUndo");
            Assert.True(nut.Checked);
            Assert.True(Ui3D.Field<BarItem>(AppFixture.Main, "btnRedo").Enabled);
            Ui3D.Press("btnRedo");
            Assert.False(nut.Checked);
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, ((NodeVO)nut.Tag).Index));
        }

        [Fact]
        public void SaveOfAVizModelAsksAndYesWritesItInPlace()
        {
            Ui3D.Open();
            var file = Ui3D.Temp("inplace.viz");
            using (Ui3D.AnswerFile(file))
                Ui3D.Press("btnSaveAs");
            var view = Ui3D.Open(file);
            Ui3D.ClickCheck(view.ctrlModel.TreeCtrl, Ui3D.TreeNode(view, "Bolt"));
            using (Ui3D.AnswerMessages(DialogResult.Yes))
                Ui3D.Press("btnSave");
            view = Ui3D.Open(file);
            Assert.False(Ui3D.TreeNode(view, "Bolt").Checked);
            Assert.True(Ui3D.TreeNode(view, "Nut").Checked);
        }

        [Fact]
        public void SaveAsOverAnExistingFileAsksAndNoKeepsTheFile()
        {
            Ui3D.Open();
            var file = Ui3D.Temp("kept.viz");
            File.WriteAllText(file, "old");
            using (Ui3D.AnswerFile(file))
            using (Ui3D.AnswerMessages(DialogResult.OK, DialogResult.No))
                Ui3D.Press("btnSaveAs");
            Assert.Equal("old", File.ReadAllText(file));
        }

        [Fact]
        public void ImportOfAFileAlreadyOpenWarnsAndAddsNothing()
        {
            var view = Ui3D.Open();
            using (Ui3D.AnswerMessages(DialogResult.OK))
                AppFixture.Main.ImpportFiles(new[] { AppFixture.DataFile("two_solids.stl") });
            Assert.Single(Ui3D.TreeNames(view), "Nut");
        }

        [Fact]
        public void OpeningAMissingFileOpensNoDocument()
        {
            int before = AppFixture.Main.MdiChildren.Length;
            Assert.False(AppFixture.Main.OpenFile(Ui3D.Temp("missing.stl")));
            Assert.Equal(before, AppFixture.Main.MdiChildren.Length);
        }
    }
}
