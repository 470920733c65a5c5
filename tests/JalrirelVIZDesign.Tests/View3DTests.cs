using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Interface;
using VIZMConnector;
using Xunit;

namespace JalrirelVIZDesign.Tests
{
    public class View3DTests
    {
        static int Index(VIZDesignViewForm view, string name) => ((NodeVO)Ui3D.TreeNode(view, name).Tag).Index;
        // What the view shows: the engine's picture of the current screen.
        static string Picture(VIZDesignViewForm view)
        {
            using (var image = IVIZZARD.GetCurrentScreenByMemBuffer(view.vizzard))
            using (var s = new MemoryStream()) { image.Save(s, ImageFormat.Png); return System.Convert.ToBase64String(s.ToArray()); }
        }

        [Fact]
        public void StandardViewsAndZoomChangeTheViewAndInitialPositionRestoresIt()
        {
            var view = Ui3D.Open();
            var start = Picture(view);
            Ui3D.Press("btnViewCameraTop");
            var top = Picture(view);
            Assert.NotEqual(start, top);
            Ui3D.Press("btnViewExpand");
            Assert.NotEqual(top, Picture(view));
            Ui3D.Press("btnViewInitPos");
            Assert.Equal(start, Picture(view));
        }

        [Fact]
        public void WalkThroughStartsAndEndsTheWalkingNavigation()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnViewWalk");
            Assert.Equal(NavigationModes.Walking_Navigation, view.NavigationMode);
            Ui3D.Press("btnViewWalk");
            Assert.Equal(NavigationModes.Rotate, view.NavigationMode);
        }

        [Fact]
        public void WireFrameStyleReachesTheEngine()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnControlRenderingWire");
            Assert.Equal(RenderModes.WIRE, IVIZZARD.GetRenderMode(view.vizzard));
        }

        [Fact]
        public void HideUnselectedAndShowAll()
        {
            var view = Ui3D.Open();
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Ui3D.Press("btnObjectHideNoneSelection");
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, Index(view, "Bolt")));
            Assert.True(IVIZZARD.IsPartVisible(view.vizzard, Index(view, "Nut")));
            Assert.False(Ui3D.TreeNode(view, "Bolt").Checked);
            Ui3D.Press("btnObjectShowAll");
            Assert.True(IVIZZARD.IsPartVisible(view.vizzard, Index(view, "Bolt")));
        }

        [Fact]
        public void VertexSnapToggleReachesTheEngine()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnSelectVertex");
            bool on = Ui3D.Field<BarCheckItem>(AppFixture.Main, "btnSelectVertex").Checked;
            Assert.Equal(on, IVIZZARD.GetGeoPickSnapData(view.vizzard).bPoint);
        }

        [Fact]
        public void ColourOfTheSelectedPart()
        {
            var view = Ui3D.Open();
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Ui3D.Field<BarEditItem>(AppFixture.Main, "btnControlColor").EditValue = Color.Red;
            Assert.Equal(0, IVIZZARD.GetSelectedObjectCount(view.vizzard, false));
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Assert.Equal(Color.Red.ToArgb(), IVIZZARD.GetSelectedObjectColor(view.vizzard).ToArgb());
        }

        [Fact]
        public void UserViewKeepsTheCameraAndItsGalleryItemRestoresIt()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnViewCreate");
            var saved = Picture(view);
            Ui3D.Press("btnViewCameraTop");
            Assert.NotEqual(saved, Picture(view));
            var gallery = Ui3D.Field<GalleryControl>(view.viewSettingCtrl, "galleryControl1").Gallery;
            typeof(DevExpress.XtraBars.Ribbon.Gallery.BaseGallery).GetMethod("RaiseItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gallery, new object[] { gallery.Groups[0].Items[0] });
            Assert.Equal(saved, Picture(view));
        }

        [Fact]
        public void SketchOnAUserViewAddsAUserViewWithItsPicture()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnUserViewDraw");
            Ui3D.Press("btnUserDrawAddLine");
            Ui3D.Press("btnExitUserViewDraw");
            var item = IVIZZARD.GetUserViews(view.vizzard).Single();
            var node = Ui3D.Field<TreeList>(view.viewSettingCtrl, "treeListView").GetNodeList().Single();
            Assert.Equal(item.Title, node.GetDisplayText(0));
            Assert.NotNull(((ReviewVO)node.Tag).UserViewSnapshot);
        }

        [Fact]
        public void WalkingKeepsTheZAxisLocked()
        {
            var view = Ui3D.Open();
            Ui3D.Press("btnViewWalk");
            Ui3D.Press("btnLockZAxis");
            Assert.True(Ui3D.Field<BarCheckItem>(AppFixture.Main, "btnLockZAxis").Checked);
            Assert.True(view.LockZAxis);
            Ui3D.Press("btnViewWalk");
        }
    }
}
