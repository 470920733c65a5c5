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
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    public class ModelTreeTests
    {
        static int Index(TreeListNode node) => ((NodeVO)node.Tag).Index;
        static void Select(VIZDesignViewForm view, string name) => IVIZZARD.SetSelected(view.vizzard, Index(TreeNode(view, name)), true, true);

        [Fact]
        public void OpeningTwoSolidStlShowsBothPartsAndAnEngineSelectionReachesTheTree()
        {
            var view = Open();
            Assert.Contains("Bolt", TreeNames(view));
            Assert.Contains("Nut", TreeNames(view));
            var nut = TreeNode(view, "Nut");
            IVIZZARD.SetSelected(view.vizzard, Index(nut), true, true);
            Assert.Same(nut, view.ctrlModel.TreeCtrl.FocusedNode);
            Assert.Equal(new[] { nut }, view.ctrlModel.TreeCtrl.Selection.Cast<TreeListNode>());
        }

        [Fact]
        public void TreeCheckBoxHidesThePartAndTreeSelectionSelectsIt()
        {
            var view = Open();
            var bolt = TreeNode(view, "Bolt");
            ClickCheck(view.ctrlModel.TreeCtrl, bolt);
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, Index(bolt)));
            var nut = TreeNode(view, "Nut");
            view.ctrlModel.TreeCtrl.Selection.Add(nut);
            Assert.True(IVIZZARD.IsSelected(view.vizzard, Index(nut)));
        }

        [Fact]
        public void PropertyPanelShowsTheSelectedPart()
        {
            var view = Open();
            if (!Item<DevExpress.XtraBars.BarCheckItem>("btnPanelProperty").Checked) Press("btnPanelProperty");
            Select(view, "Nut");
            var shown = Field<PropertyGridControl>(view.propertyCtrl, "DataProperty").SelectedObject as NodePropertyVO;
            Assert.Equal("Nut", shown?.PartName);
        }

        [Fact]
        public void LayerOfTheSelectedPartShowsInTheLayerPanel()
        {
            var view = Open();
            view.ctrlModel.TreeCtrl.Selection.Add(TreeNode(view, "Nut"));
            Answer(() => Click(view.Layer3DCtrl, "btnAdd"), On<LayerForm>(f => Click(f, "btnOK")));
            Assert.Single(Tree(view.Layer3DCtrl).Nodes);
        }

        [Fact]
        public void GroupOfTheSelectionShowsInTheGroupPanel()
        {
            var view = Open();
            Select(view, "Nut");
            Answer(() => Press("btnAddGroup"), On<FrmAttributeMulti>(f => { f.Description = "nuts"; Click(f, "btnOK"); }));
            Assert.Contains("nuts", Rows(view.ReviewCtrl.GroupCtrl));
        }

        [Fact]
        public void DirectSearchFindsAndSelectsThePart()
        {
            var view = Open();
            AppFixture.Main.DirectSearchModel("nut");
            Assert.Equal(new[] { "Nut" }, view.fastSearchCtrl.Results.Select(n => n.NodeName));
            Assert.Same(TreeNode(view, "Nut"), view.ctrlModel.TreeCtrl.FocusedNode);
        }

        [Fact]
        public void RemoveFromTheTreeMenuTakesThePartOutOfModelAndTree()
        {
            var view = Open();
            var nut = TreeNode(view, "Nut");
            int index = Index(nut);
            // The menu acts on the node under the mouse where it opened.
            typeof(Jalrirel.VIZDesign.Controls.ModelTreeControl).GetField("selectedNdoe", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(view.ctrlModel, nut);
            Field<System.Windows.Forms.ToolStripMenuItem>(view.ctrlModel, "tmRemove").PerformClick();
            Assert.DoesNotContain("Nut", TreeNames(view));
            Assert.Contains("Bolt", TreeNames(view));
            Assert.Equal(-1, IVIZZARD.GetNode(view.vizzard, index).Index);
        }

        [Fact]
        public void LayerAndGroupWithoutASelectionOnlyTellTheUser()
        {
            var view = Open();
            Answer(() =>
            {
                Click(view.Layer3DCtrl, "btnAdd");
                Press("btnAddGroup");
            }, Messages(null, System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.OK));
            Assert.Empty(Tree(view.Layer3DCtrl).Nodes);
            Assert.Empty(IVIZZARD.ReviewGroupGet(view.vizzard));
        }
    }
}
