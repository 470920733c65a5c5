/*
 * Checks that the model tree, the side panels and the engine behind view.vizzard stay in step.
 * Each test opens a view, finds parts by their node names and drives one side: tree clicks,
 * selection changes, menu items or panel buttons. It then asserts on the other side through
 * IVIZZARD calls. Part nodes carry a NodeVO in Tag and group-panel nodes a ReviewVO, and their
 * Index or ID is the key the engine uses too. Dialogs raised on the way are answered by the
 * handlers passed to Answer, and private controls and menu items are reached by name through
 * Field.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
        /// <summary>
        /// Reads the engine index of a part node from the NodeVO in its Tag; a node whose Tag is
        /// another type, such as a folder, makes the cast throw, so use it only on part nodes.
        /// </summary>
        static int Index(TreeListNode node) => ((NodeVO)node.Tag).Index;
        /// <summary>
        /// Selects a part from the engine side, through its engine index, so the tests see how the
        /// tree and the panels react to an engine selection rather than to a tree click.
        /// </summary>
        static void Select(VIZDesignViewForm view, string name) => IVIZZARD.SetSelected(view.vizzard, Index(TreeNode(view, name)), true, true);

        [Fact]
        public void OpeningTwoSolidStlShowsBothPartsAndAnEngineSelectionReachesTheTree()
        {
            var view = Open();
            Assert.Contains("Bolt", TreeNames(view));
            Assert.Contains("Nut", TreeNames(view));
            var nut = TreeNode(view, "Nut");
            // The selection is made in the engine only; the next two asserts require the tree both
            // to focus the node and to make it the one and only selected node.
            IVIZZARD.SetSelected(view.vizzard, Index(nut), true, true);
            Assert.Same(nut, view.ctrlModel.TreeCtrl.FocusedNode);
            Assert.Equal(new[] { nut }, view.ctrlModel.TreeCtrl.Selection.Cast<TreeListNode>());
        }

        [Fact]
        public void TreeCheckBoxHidesThePartAndTreeSelectionSelectsIt()
        {
            var view = Open();
            var bolt = TreeNode(view, "Bolt");
            // A check-box click in the tree must reach the engine, where the part then reports
            // itself hidden.
            ClickCheck(view.ctrlModel.TreeCtrl, bolt);
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, Index(bolt)));
            var nut = TreeNode(view, "Nut");
            // Adding the node to the tree's Selection collection, without any click, is enough for
            // the engine to mark the part selected.
            view.ctrlModel.TreeCtrl.Selection.Add(nut);
            Assert.True(IVIZZARD.IsSelected(view.vizzard, Index(nut)));
        }

        [Fact]
        public void AfterTickingTheOtherObjectsFolderTheTreeStillFollowsTheViewersVisibility()
        {
            var view = Open();
            var tree = view.ctrlModel.TreeCtrl;
            // The other-objects folder is the one top-level node whose Tag is a MISCNodeEntity;
            // Single throws if there are none or several.
            ClickCheck(tree, tree.Nodes.Cast<TreeListNode>().Single(n => n.Tag is MISCNodeEntity));
            // Hiding Nut in the engine after the folder tick must still clear Nut's tree check
            // box, which the next line reads from a freshly looked-up node.
            IVIZZARD.SetVisible(view.vizzard, Index(TreeNode(view, "Nut")), false, false);
            Assert.False(TreeNode(view, "Nut").Checked);
        }

        [Fact]
        public void PropertyPanelShowsTheSelectedPart()
        {
            var view = Open();
            // Press toggles the panel, so it is pressed only when the panel is off; pressing it
            // while on would hide the panel.
            if (!Item<DevExpress.XtraBars.BarCheckItem>("btnPanelProperty").Checked) Press("btnPanelProperty");
            Select(view, "Nut");
            // The as-cast gives null for any other object in the grid, so a wrong object fails the
            // assert on a null PartName instead of throwing.
            var shown = Field<PropertyGridControl>(view.propertyCtrl, "DataProperty").SelectedObject as NodePropertyVO;
            Assert.Equal("Nut", shown?.PartName);
        }

        [Fact]
        public void LayerOfTheSelectedPartShowsInTheLayerPanel()
        {
            var view = Open();
            view.ctrlModel.TreeCtrl.Selection.Add(TreeNode(view, "Nut"));
            // Confirming the LayerForm creates a layer from the part selected in the tree, and the
            // layer tree must then hold exactly that one node.
            Answer(() => Click(view.Layer3DCtrl, "btnAdd"), On<LayerForm>(f => Click(f, "btnOK")));
            var layers = Tree(view.Layer3DCtrl);
            Assert.Single(layers.Nodes);
            // A layer hidden from its menu and then deleted gives its part back to the view.
            layers.Selection.Add(layers.Nodes[0]);
            Field<ToolStripMenuItem>(view.Layer3DCtrl, "tmSelectedHide").PerformClick();
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, Index(TreeNode(view, "Nut"))));
            Click(view.Layer3DCtrl, "btnDelete");
            Assert.True(IVIZZARD.IsPartVisible(view.vizzard, Index(TreeNode(view, "Nut"))));
        }

        [Fact]
        public void GroupsOfTheSelectionShowInTheGroupPanelAndStayThroughAnUpdateAndANote()
        {
            var view = Open();
            var panel = view.ReviewCtrl.GroupCtrl;
            Select(view, "Nut");
            // The toolbar button here and the model tree's menu item below both make a group of
            // the current engine selection; the Description typed into FrmAttributeMulti is the
            // text the group's row shows.
            Answer(() => Press("btnAddGroup"), On<FrmAttributeMulti>(f => { f.Description = "nuts"; Click(f, "btnOK"); }));
            Select(view, "Bolt");
            Answer(() => Field<ToolStripMenuItem>(view.ctrlModel, "tmCreateGroup").PerformClick(), On<FrmAttributeMulti>(f => { f.Description = "bolts"; Click(f, "btnOK"); }));
            // Update on the menu opened over "nuts" makes it the selected Bolt; a click on the row then selects the Bolt.
            var tree = Tree(panel);
            // Scans the panel row by row of pixels at x = 40 for the first y whose node shows
            // "nuts"; First throws if that row is not on screen, for example when the panel is too
            // short.
            int y = Enumerable.Range(0, tree.Height).First(i => tree.CalcHitInfo(new Point(40, i)).Node?.GetDisplayText(0) == "nuts");
            // The cursor and the context menu are put on that row, so the menu's Update acts on
            // "nuts" as the row it was opened over.
            Cursor.Position = tree.PointToScreen(new Point(40, y));
            Field<ContextMenuStrip>(panel, "contextMenuStrip1").Show(Cursor.Position);
            Field<ToolStripMenuItem>(panel, "tmUpdate").PerformClick();
            // Update changes the group's members only: both rows keep their text and order.
            Assert.Equal(new[] { "nuts", "bolts" }, Rows(panel));
            Select(view, "Nut");
            // Select(Nut) has just moved the engine selection away, so the raised mouse-down and
            // click on the same row must put back the group's member, the Bolt, as the only
            // selected object.
            Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, y, 0));
            Raise(tree, "OnClick", System.EventArgs.Empty);
            Assert.Equal(new[] { "Bolt" }, IVIZZARD.GetSelectedObjects(view.vizzard, false).Select(n => n.NodeName));
            // The note dialog is followed by a click in the view; the note shows in the note panel
            // and the group rows are untouched.
            Answer(() => Press("btnControl3DNote"), On<FrmAttributeMulti>(f => { f.Description = "note"; Click(f, "btnOK"); }));
            Click(view, 0);
            Assert.Equal(new[] { "note" }, Rows(view.ReviewCtrl.NoteCtrl));
            Assert.Equal(new[] { "nuts", "bolts" }, Rows(panel));
            // The menu's add-group over a new, selected folder makes the group inside it.
            Field<ToolStripMenuItem>(panel, "tmAddFolder").PerformClick();
            Select(view, "Nut");
            Field<ToolStripMenuItem>(panel, "tmAddGroup").PerformClick();
            // Exactly one top-level node may be a folder, and Assert.Single below requires the new
            // group to be its only child.
            var folder = tree.Nodes.Cast<TreeListNode>().Single(n => ((ReviewVO)n.Tag).Review_Kind == Review_Kind.RK_FOLDER);
            // The folder's ID is compared with the ParentID the engine keeps for the group, so the
            // nesting is checked in the engine and not only in the tree.
            Assert.Equal(((ReviewVO)folder.Tag).ID, IVIZZARD.GetMarkups(view.vizzard).Single(r => r.ID == ((ReviewVO)Assert.Single(folder.Nodes).Tag).ID).ParentID);
        }

        [Fact]
        public void DirectSearchFindsAndSelectsThePart()
        {
            var view = Open();
            // The search is started on the main form; both the search panel's result list and the
            // tree's focus must follow it.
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
            // Looking up the removed part's old index returns a node whose Index is -1.
            Assert.Equal(-1, IVIZZARD.GetNode(view.vizzard, index).Index);
            // The tree's export of the file row then lists the part that is left.
            var export = new object[] { "", view.ctrlModel.TreeCtrl.Nodes[0], 0 };
            // export[0] receives the text the method builds, which is why it is read back from the
            // array after the call.
            Call(view.ctrlModel, "ModelTreeExcelData", export);
            Assert.Equal("§0§Model§1§two_solids.stl§2§Bolt", export[0]);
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
