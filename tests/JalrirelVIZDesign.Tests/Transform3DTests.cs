/*
 * Checks part moves on two_solids.stl, whose parts are Bolt and Nut. It covers the move panel, the
 * absolute reference axis, the exploded view along X and the reset. Moved selects a part in the
 * engine by its tree node's index. It then reads the engine's moved distance as comma-joined
 * floats, so "5,0,0" is 5 along X.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    public class Transform3DTests
    {
        /// <summary>
        /// The model tree's node carries a NodeVO whose Index is the engine's part index.
        /// </summary>
        static int Index(VIZDesignViewForm view, string name) => ((NodeVO)TreeNode(view, name).Tag).Index;
        static string Moved(VIZDesignViewForm view, string name)
        {
            // The moved distance is read after selecting, so each call reports the part just
            // named.
            IVIZZARD.SetSelected(view.vizzard, Index(view, name), true, true);
            return string.Join(",", IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(view.vizzard)).Select(float.Parse));
        }

        [Fact]
        public void MovePanelMovesTheSelectedPart()
        {
            var view = Open();
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Press("btnControlMove");
            Field<SpinEdit>(view.MoveCtrl, "txtAxisX").Text = "5";
            Field<SimpleButton>(view.MoveCtrl, "btnOK").PerformClick();
            Assert.Equal("5,0,0", Moved(view, "Nut"));
            // Selecting Bolt afterwards shows that only the selected Nut took the offset.
            Assert.Equal("0,0,0", Moved(view, "Bolt"));
            // A fractional offset shown again in the panel stays as it is when only another axis is changed.
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Field<SpinEdit>(view.MoveCtrl, "txtAxisX").Text = "2.6";
            Field<SimpleButton>(view.MoveCtrl, "btnOK").PerformClick();
            // Pressing Move again shows Nut's current offset of 2.6 in the panel before Y is
            // typed.
            Press("btnControlMove");
            Field<SpinEdit>(view.MoveCtrl, "txtAxisY").Text = "1";
            Field<SimpleButton>(view.MoveCtrl, "btnOK").PerformClick();
            Assert.Equal("2.6,1,0", Moved(view, "Nut"));
        }

        [Fact]
        public void AbsoluteReferenceAxisShowsInTheAxisPanel()
        {
            var view = Open();
            Press("btnAbsRefAxis");
            // Exactly one node appears, the absolute reference axis.
            Assert.Single(Tree(view.ReviewCtrl.AxisCtrl).GetNodeList());
        }

        [Fact]
        public void ExplodedViewAlongXMovesTheFartherPartByTheDistance()
        {
            var view = Open();
            Press("btnDisassembly_X_Plus");
            Assert.Equal("0,0,0", Moved(view, "Bolt"));
            // Bolt stays put and Nut moves by DisassemblyDistance along X; the expected string
            // joins that number with ",0,0".
            Assert.Equal(AppFixture.Main.DisassemblyDistance + ",0,0", Moved(view, "Nut"));
        }

        [Fact]
        public void ResetOfAllMovesTakesBackAnExplodedView()
        {
            var view = Open();
            Press("btnDisassembly_X_Plus");
            // The reset puts Nut back at zero after the exploded view.
            Press("btnControlResetMoveRotate");
            Assert.Equal("0,0,0", Moved(view, "Nut"));
        }
    }
}
