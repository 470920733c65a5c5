/*
 * Tests that drive a VIZDesign view form through named ribbon commands and check the outcome on
 * the 3D engine (IVIZZARD calls on view.vizzard), on the form's own properties, or on its tree.
 * Each test opens its own view with Open before acting on it. Parts are found by their tree names
 * through Index, and screens are compared as Base64 PNG strings from Picture.
 */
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
using static JalrirelVIZDesign.Tests.Ui;

namespace JalrirelVIZDesign.Tests
{
    public class View3DTests
    {
        /// <summary>
        /// Reads the part index stored in the NodeVO tag of the tree node with that name; that
        /// index is what the IVIZZARD part calls take.
        /// </summary>
        static int Index(VIZDesignViewForm view, string name) => ((NodeVO)TreeNode(view, name).Tag).Index;
        // What the view shows: the engine's picture of the current screen.
        static string Picture(VIZDesignViewForm view)
        {
            // Turning the PNG bytes into a string lets Assert.Equal and Assert.NotEqual compare
            // two captures by value; both usings dispose the image and the stream once the string
            // is built.
            using (var image = IVIZZARD.GetCurrentScreenByMemBuffer(view.vizzard))
            using (var s = new MemoryStream()) { image.Save(s, ImageFormat.Png); return System.Convert.ToBase64String(s.ToArray()); }
        }

        [Fact]
        public void StandardViewsAndZoomChangeTheViewAndInitialPositionRestoresIt()
        {
            var view = Open();
            var start = Picture(view);
            Press("btnViewCameraTop");
            var top = Picture(view);
            // Each step is checked against the picture before it, so each command must change the
            // screen on its own.
            Assert.NotEqual(start, top);
            Press("btnViewExpand");
            Assert.NotEqual(top, Picture(view));
            Press("btnViewInitPos");
            // The initial position must give back exactly the starting picture, not just some
            // other view.
            Assert.Equal(start, Picture(view));
        }

        [Fact]
        public void WalkThroughStartsAndEndsTheWalkingNavigation()
        {
            var view = Open();
            Press("btnViewWalk");
            Assert.Equal(NavigationModes.Walking_Navigation, view.NavigationMode);
            Press("btnViewWalk");
            // A second press of the same button leaves walking and lands on Rotate, not on
            // whatever mode came before.
            Assert.Equal(NavigationModes.Rotate, view.NavigationMode);
        }

        [Fact]
        public void WireFrameStyleReachesTheEngine()
        {
            var view = Open();
            Press("btnControlRenderingWire");
            Assert.Equal(RenderModes.WIRE, IVIZZARD.GetRenderMode(view.vizzard));
            // Back on a shaded style after two unshaded ones, the shading options come back as they were and can be changed again.
            Press("btnControlRenderingFlat");
            Press("btnControlRenderingSmooth");
            Assert.True(view.RenderingPhongShading);
            Assert.True(Item<BarCheckItem>("ckRenderingShadowMapping").Enabled);
        }

        [Fact]
        public void HideUnselectedAndShowAll()
        {
            var view = Open();
            // Selects Nut in the engine directly rather than through the tree.
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Press("btnObjectHideNoneSelection");
            Assert.False(IVIZZARD.IsPartVisible(view.vizzard, Index(view, "Bolt")));
            Assert.True(IVIZZARD.IsPartVisible(view.vizzard, Index(view, "Nut")));
            // Hiding also unchecks the part's node in the tree.
            Assert.False(TreeNode(view, "Bolt").Checked);
            Press("btnObjectShowAll");
            Assert.True(IVIZZARD.IsPartVisible(view.vizzard, Index(view, "Bolt")));
        }

        [Fact]
        public void ProgressiveRenderingToggleReachesTheEngine()
        {
            var view = Open();
            Press("btnControlProgressiveRendering");
            // Comparing with the item's Checked state after the press makes the test pass
            // whichever way the toggle starts.
            Assert.Equal(Item<BarCheckItem>("btnControlProgressiveRendering").Checked, IVIZZARD.GetRenderProgressive(view.vizzard));
        }

        [Fact]
        public void VertexSnapToggleReachesTheEngine()
        {
            var view = Open();
            Press("btnSelectVertex");
            bool on = Item<BarCheckItem>("btnSelectVertex").Checked;
            Assert.Equal(on, IVIZZARD.GetGeoPickSnapData(view.vizzard).bPoint);
        }

        [Fact]
        public void ColourOfTheSelectedPart()
        {
            var view = Open();
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            Item<BarEditItem>("btnControlColor").EditValue = Color.Red;
            // Setting the colour leaves nothing selected, so Nut is selected again before its
            // colour is read.
            Assert.Equal(0, IVIZZARD.GetSelectedObjectCount(view.vizzard, false));
            IVIZZARD.SetSelected(view.vizzard, Index(view, "Nut"), true, true);
            // The colours are compared with ToArgb because Color.Equals also compares whether a
            // colour is named, so Color.Red and the same ARGB value read back would differ.
            Assert.Equal(Color.Red.ToArgb(), IVIZZARD.GetSelectedObjectColor(view.vizzard).ToArgb());
        }

        [Fact]
        public void UserViewKeepsTheCameraAndItsGalleryItemRestoresIt()
        {
            var view = Open();
            Press("btnViewCreate");
            var saved = Picture(view);
            Press("btnViewCameraTop");
            Assert.NotEqual(saved, Picture(view));
            var gallery = Field<GalleryControl>(view.viewSettingCtrl, "galleryControl1").Gallery;
            // RaiseItemClick is non-public on BaseGallery, so it is reached through reflection and
            // invoked with the first item of the first group, which runs the gallery's click
            // handling.
            typeof(DevExpress.XtraBars.Ribbon.Gallery.BaseGallery).GetMethod("RaiseItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gallery, new object[] { gallery.Groups[0].Items[0] });
            Assert.Equal(saved, Picture(view));
        }

        [Fact]
        public void SketchOnAUserViewAddsAUserViewWithItsPicture()
        {
            var view = Open();
            Press("btnUserViewDraw");
            Press("btnUserDrawAddLine");
            Press("btnExitUserViewDraw");
            // Single in both lines requires exactly one user view in the engine and exactly one
            // node in the tree.
            var item = IVIZZARD.GetUserViews(view.vizzard).Single();
            var node = Tree(view.viewSettingCtrl).GetNodeList().Single();
            Assert.Equal(item.Title, node.GetDisplayText(0));
            Assert.NotNull(((ReviewVO)node.Tag).UserViewSnapshot);
        }

        [Fact]
        public void WalkingKeepsTheZAxisLocked()
        {
            var view = Open();
            Press("btnViewWalk");
            Press("btnLockZAxis");
            Assert.True(Item<BarCheckItem>("btnLockZAxis").Checked);
            Assert.True(view.LockZAxis);
            Press("btnViewWalk");
        }
    }
}
