/*
 * Sets the display text of the ribbon items on two pages of the main form: one for model control
 * (colour, transparency, move and rotate, reference axes, symmetry, point and edge creation) and
 * one for markups and notes. Each item is passed with an English string to
 * ResourceManager.SetMenuResource, which does the actual text assignment. Both methods are flat
 * runs of calls with no branching, and they work only on the designer fields of this partial form.
 * Apart from the two property self-assignments in the control page, the order of the calls does
 * not matter.
 */
using DevExpress.XtraBars.Ribbon;
using Jalrirel.VIZDesign.Util;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign {
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce {

        /// <summary>
        /// Labels every item on the control page. NoInlining makes the JIT keep this method as its
        /// own call, so it stays a separate frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPageControlLanguage()
        {
            // The first argument is the ribbon item and the second is its English text. The same
            // helper is used for every item in both methods, so any change to how text is looked
            // up or applied is made in ResourceManager, not here.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlSubfaceHidden, "Hide? Appear?");
            // The subface colour button and btnControlColor at the next call but one both get
            // "Color", so whatever text that string yields shows on both items.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlSubfaceColorSelect, "Color");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlSubfaceReset, "Reset Color, Alpha value");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlColor, "Color");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlAlpha, "Transparency");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnPlasticMode, "Plastic Mode");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnXrayMode, "Xray Mode");
            // "Reset Selected Object" is also used for btnControlResetSelectedObjectMoveRotate
            // below. Changing one string to tell the two buttons apart does not change the other.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlResetSelectedObjectColorAlpha, "Reset Selected Object");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlResetColorAlpha, "Reset All Color, Alpha");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlHandle, "Handle");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlRotate, "Rotate");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlMove, "Move");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlResetSelectedObjectMoveRotate, "Reset Selected Object");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlResetMoveRotate, "Reset Move, Rotate");
            // The next six calls label the ways of defining a reference axis. The strings name the
            // picks each method needs, such as one vertex and two edges, or one vertex and one
            // surface.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnAbsRefAxis, "Absolute");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnOriginRefAxis, "Object Origin");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btn3PointsRefAxis, "3 Points(1 Vertex, 2 Edge)");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btn2PointsRefAxis, "2 Points(2 Vertex)");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btn2EdgeRefAxis, "2 Edges(2 Edge)");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnNormalRefAxis, "1 Vertex, 1 Surface");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnRefAxisMove, "Axis Moving(Translation)");
            // The property is assigned to itself, so its setter runs again with the value it
            // already holds. It sits after the reference-axis buttons are labelled, so anything
            // the setter does with those items happens after their text is set.
            ReferenceAxisButtonType = ReferenceAxisButtonType;
            // Same self-assignment for the mirror-move setting. It runs before the btnMirrorMove*
            // items further down are labelled.
            MirroMoveAxisButtonType = MirroMoveAxisButtonType;
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnSetRefAxis, "REF Axis Select");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnRefAxisMoving, "Definition Move");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnShowRefAxis, "Show REF Axis");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnHiddenRefAxis, "Hidden REF Axis");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnAddGroup, "Add Group");
            // ckTransparency is a check item, not a button, but it goes through the same
            // SetMenuResource call as the buttons.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(ckTransparency, "Transparency On / Off");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMoveByAxis, "Point Movement(Offset)");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnSymmetry, "Symmetry Moving");
            // The X, Y and Z symmetry items follow the same "<axis> Plane Symmetry" text pattern.
            // The free-plane variant at btnMirrorMoveSurface uses "Arbitrary Plane Symmetry"
            // instead.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMirrorMoveXAxis, "X Plane Symmetry");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMirrorMoveYAxis, "Y Plane Symmetry");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMirrorMoveZAxis, "Z Plane Symmetry");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMirrorMoveSurface, "Arbitrary Plane Symmetry");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnCreateEdgeBy2SurfacePick, "Create Intersection Edge");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(CreateVertexByEdgeDivision, "Create Edge Division Point");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btn3LineByAxis, "Line Width into Line Segment");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnOffsetPoint, "Create Offset Point");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnColorPick, "Pick Color");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnSetColor, "Set Color");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMove2Point, "Two Point Movement");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMoveface, "Surface Movement");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnCenterLine, "View Center Line");
        }

        /// <summary>
        /// Labels the markup and note page in the same way as the control page. This method has no
        /// property refresh between its calls, so its calls can run in any order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPageNoteLanguage()
        {
            // The first group covers face markup, 2D and 3D notes, and note show, hide and delete.
            // The capitalised strings are passed exactly as written.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlMarkupSurface, "FACE MARKUP");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControl2DNote, "2D NOTE");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControl3DNote, "3D NOTE");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnMarkupAutoStarting, "Select Automatic View");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnControlMarkupDeleteAllMarkup, "Delete All Markup");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnNoteOption, "Markup Option");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnNoteSeletedRemove, "Delete Selected Note");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnNoteAllShow, "ALL NOTE SHOW");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnNoteAllHide, "ALL NOTE HIDE");
            // From here on the items belong to user drawing: the draw mode, its options, delete
            // and exit, then one item for each shape that can be added.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserViewDraw, "User Draw");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserViewDrawOption, "Draw Option");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserViewDrawDeleteSelect, "Delete Selected Object");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnExitUserViewDraw, "Exit Draw");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserDrawAddText, "Text");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserDrawAddLine, "Line");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserDrawAddArrow, "Arrow");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserDrawAddCircle, "Circle");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserDrawAddRect, "Rect");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserDrawAddFreeCurve, "Free Curve");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnUserDrawAddCloud, "Revision Cloud");
            // The last two calls label the GD&T and roughness note buttons. The "&" is passed as
            // written inside the string.
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnGDTNote, "GD&T Note");
            Jalrirel.VIZDesign.Util.ResourceManager.SetMenuResource(btnRoughness, "Roughness Note");
        }
    }
}
