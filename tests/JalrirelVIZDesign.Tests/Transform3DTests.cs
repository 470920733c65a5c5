using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    public class Transform3DTests
    {
        static int Index(VIZDesignViewForm view, string name) => ((NodeVO)Ui3D.TreeNode(view, name).Tag).Index;
        static string Moved(VIZDesignViewForm view, string name)
        {
            IVIZZARD.SetSelected(view.vizzard, Index(view, name), true, true);
            return string.Join(",", IVIZZARD.GetColumnData(IVIZZARD.GetMovedDistance(view.vizzard)).Select(float.Parse));
        }

        [Fact]
        public void MovePanelMovesTheSelectedPart()
        {
            var view = Ui3D.Open();
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Ui3D.Press("btnControlMove");
            Ui3D.Field<SpinEdit>(view.MoveCtrl, "txtAxisX").Text = "5";
            Ui3D.Field<SimpleButton>(view.MoveCtrl, "btnOK").PerformClick();
            Assert.Equal("5,0,0", Moved(view, "Nut"));
            Assert.Equal("0,0,0", Moved(view, "Bolt"));
        }

        [Fact]
        public void AbsoluteReferenceAxisShowsInTheAxisPanel()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnAbsRefAxis");
            Assert.Single(Ui3D.Field<TreeList>(view.ReviewCtrl.AxisCtrl, "treeListView").GetNodeList());
        }

        [Fact]
        public void ExplodedViewAlongXMovesTheFartherPartByTheDistance()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnDisassembly_X_Plus");
            Assert.Equal("0,0,0", Moved(view, "Bolt"));
            Assert.Equal(AppFixture.Main.DisassemblyDistance + ",0,0", Moved(view, "Nut"));
        }

        [Fact]
        public void ResetOfAllMovesTakesBackAnExplodedView()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnDisassembly_X_Plus");
            Ui3D.Press("btnControlResetMoveRotate");
            Assert.Equal("0,0,0", Moved(view, "Nut"));
        }
    }
}
