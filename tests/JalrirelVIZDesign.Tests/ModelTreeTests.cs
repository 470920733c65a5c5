using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    public class ModelTreeTests
    {
        static int Index(TreeListNode node) => ((NodeVO)node.Tag).Index;
        static void Select(VIZDesignViewForm view, string name) => IVIZZARD.SetSelected(view.vizzard, Index(Ui3D.TreeNode(view, name)), true, true);

        [Fact]
        public void OpeningTwoSolidStlShowsBothPartsAndAnEngineSelectionReachesTheTree()
        {
            var view = Ui3D.Open();
            Assert.Contains("Bolt", Ui3D.TreeNames(view));
            Assert.Contains("Nut", Ui3D.TreeNames(view));
            var nut = Ui3D.TreeNode(view, "Nut");
            IVIZZARD.SetSelected(view.vizzard, Index(nut), true, true);
            Assert.Same(nut, view.ctrlModel.TreeCtrl.FocusedNode);
            Assert.Equal(new[] { nut }, view.ctrlModel.TreeCtrl.Selection.Cast<TreeListNode>());
        }

        [Fact]
        public void TreeCheckBoxHidesThePartAndTreeSelectionSelectsIt()
        {
            var view = Ui3D.Open();
            var bolt = Ui3D.TreeNode(view, "Bolt");
            Ui3D.ClickCheck(view.ctrlModel.TreeCtrl, bolt);
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, Index(bolt)));
            var nut = Ui3D.TreeNode(view, "Nut");
            view.ctrlModel.TreeCtrl.Selection.Add(nut);
            Assert.True(IVIZZARD.IsSelected(view.vizzard, Index(nut)));
        }

        [Fact]
        public void PropertyPanelShowsTheSelectedPart()
        {
            var view = Ui3D.Open();
            if (!Ui3D.Field<DevExpress.XtraBars.BarCheckItem>(AppFixture.Main, "btnPanelProperty").Checked) Ui3D.Press("btnPanelProperty");
            Select(view, "Nut");
            var shown = Ui3D.Field<PropertyGridControl>(view.propertyCtrl, "DataProperty").SelectedObject as NodePropertyVO;
            Assert.Equal("Nut", shown?.PartName);
        }

        [Fact]
        public void LayerOfTheSelectedPartShowsInTheLayerPanel()
        {
            var view = Ui3D.Open();
            view.ctrlModel.TreeCtrl.Selection.Add(Ui3D.TreeNode(view, "Nut"));
            using (Ui3D.Answer<LayerForm>(f => Ui3D.Field<SimpleButton>(f, "btnOK").PerformClick()))
                Ui3D.Field<SimpleButton>(view.Layer3DCtrl, "btnAdd").PerformClick();
            Assert.Single(Ui3D.Field<TreeList>(view.Layer3DCtrl, "treeListView").Nodes);
        }

        [Fact]
        public void GroupOfTheSelectionShowsInTheGroupPanel()
        {
            var view = Ui3D.Open();
            Select(view, "Nut");
            using (Ui3D.Answer<FrmAttributeMulti>(f => { f.Description = "nuts"; Ui3D.Field<SimpleButton>(f, "btnOK").PerformClick(); }))
                Ui3D.Press("btnAddGroup");
            Assert.Contains("nuts", Ui3D.Field<TreeList>(view.ReviewCtrl.GroupCtrl, "treeListView").GetNodeList().Select(n => n.GetDisplayText(0)));
        }

        [Fact]
        public void DirectSearchFindsAndSelectsThePart()
        {
            var view = Ui3D.Open();
            AppFixture.Main.DirectSearchModel("nut");
            Assert.Equal(new[] { "Nut" }, view.fastSearchCtrl.Results.Select(n => n.NodeName));
            Assert.Same(Ui3D.TreeNode(view, "Nut"), view.ctrlModel.TreeCtrl.FocusedNode);
        }

        [Fact]
        public void RemoveFromTheTreeMenuTakesThePartOutOfModelAndTree()
        {
            var view = Ui3D.Open();
            var nut = Ui3D.TreeNode(view, "Nut");
            int index = Index(nut);
            // The menu acts on the node under the mouse where it opened.
            typeof(Jalrirel.VIZDesign.Controls.ModelTreeControl).GetField("selectedNdoe", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(view.ctrlModel, nut);
            Ui3D.Field<System.Windows.Forms.ToolStripMenuItem>(view.ctrlModel, "tmRemove").PerformClick();
            Assert.DoesNotContain("Nut", Ui3D.TreeNames(view));
            Assert.Contains("Bolt", Ui3D.TreeNames(view));
            Assert.Equal(-1, IVIZZARD.GetNode(view.vizzard, index).Index);
        }

        [Fact]
        public void LayerAndGroupWithoutASelectionOnlyTellTheUser()
        {
            var view = Ui3D.Open();
            using (Ui3D.AnswerMessages(System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.OK))
            {
                Ui3D.Field<SimpleButton>(view.Layer3DCtrl, "btnAdd").PerformClick();
                Ui3D.Press("btnAddGroup");
            }
            Assert.Empty(Ui3D.Field<TreeList>(view.Layer3DCtrl, "treeListView").Nodes);
            Assert.Empty(IVIZZARD.ReviewGroupGet(view.vizzard));
        }
    }
}
