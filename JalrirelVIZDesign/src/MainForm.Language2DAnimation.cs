/*
 * Applies localized captions to the main form's ribbon and bar items: the clash, transform and
 * disassembly tools, navigation, the 2D viewer tools and the animation toolbar. Most work goes
 * through ResourceManager.SetMenuResource, which gets each control together with its English
 * caption text. Several caption groups end by assigning a button-type member to itself, so that
 * member's setter runs again once that group's captions are set. SetAnimationLanguage also clears
 * and rebuilds the axis combo-box list, so calling it again does not duplicate entries. AutoMarkup
 * reads the auto-start toggle and MarkupNoteType and simulates a click on at most one markup
 * button.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

using System.Management;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Aspose.Cells;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars;

using DevExpress.LookAndFeel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it stays a separate frame in
        /// stack traces; every method in this class part carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPageProLanguage ()
        {
            // Each call passes one control and its English caption to SetMenuResource; the control
            // decides which item gets the resulting text, so the same caption (for example
            // "Option" or "Compare") can be used on several pages.
            ResourceManager.SetMenuResource(btnClashOnlyVisible, "Clash only visible");
            ResourceManager.SetMenuResource(ckSelfGroup, "Self Group");
            ResourceManager.SetMenuResource(ckAssembly, "Group Assembly");
            ResourceManager.SetMenuResource(btnClashStart, "Start");
            ResourceManager.SetMenuResource(btnClashResult, "Result");
            ResourceManager.SetMenuResource(btnClashOption, "Option");
            ResourceManager.SetMenuResource(btnExitClashTestMode, "End Clash");
            ResourceManager.SetMenuResource(btnClashExporCSV, "CSV");
            ResourceManager.SetMenuResource(btnClashExporExcel, "Excel");
            ResourceManager.SetMenuResource(btnClashExporHTML, "HTML");
            ResourceManager.SetMenuResource(btnClashExporUserView, "User View");
            ResourceManager.SetMenuResource(btn3DTrans, "3D Transform");
            ResourceManager.SetMenuResource(btn3DTransMulti, "3D Multi Transform");
            ResourceManager.SetMenuResource(btn2DProjection, "2D Projection");
            ResourceManager.SetMenuResource(btnDisassembly_X_Plus, "+X axis");
            ResourceManager.SetMenuResource(btnDisassembly_X_Minus, "-X axis");
            ResourceManager.SetMenuResource(btnDisassembly_Y_Plus, "+Y axis");
            ResourceManager.SetMenuResource(btnDisassembly_Y_Minus, "-Y axis");
            ResourceManager.SetMenuResource(btnDisassembly_Z_Plus, "+Z axis");
            ResourceManager.SetMenuResource(btnDisassembly_Z_Minus, "-Z axis");
            ResourceManager.SetMenuResource(btnDisassembly_XYZ, "XYZ");
            ResourceManager.SetMenuResource(btnDisassemblyDistance, "Distance");
            ResourceManager.SetMenuResource(btnDisassemblySelected, "With Parent");
            // Assigning the current value back to itself runs the member's setter again if it is a
            // property, and does nothing if it is a field. It sits after the disassembly captions
            // so that anything the setter does with those items sees the new text.
            DisAssemblyButtonType = DisAssemblyButtonType;
            ResourceManager.SetMenuResource(btn3DCompare, "Compare");
            ResourceManager.SetMenuResource(btnDisassembleByAxis, "Axis");
            ResourceManager.SetMenuResource(btnDisassembleBySphere,"Sphere");
            ResourceManager.SetMenuResource(btn2DAutomation, "2D Projection(Scene)");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPageNavigationLanguage ()
        {
            // Navigation-page captions; these have no button-type reassignment after them.
            ResourceManager.SetMenuResource(btnViewWalk, "Walk");
            ResourceManager.SetMenuResource(btnViewFlight, "Flight");
            ResourceManager.SetMenuResource(btnLockZAxis, "Lock Z axis");
            ResourceManager.SetMenuResource(btnViewLinearVelocity, "Max wark speed");
            ResourceManager.SetMenuResource(btnViewAngularVeolocty, "Rotation speed");
            ResourceManager.SetMenuResource(btnMoveModelBox, "Boundary box");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Set2DLanguage()
        {
            // Captions for 2D view control and markup drawing; the markup group ends with its own
            // type reassignment below.
            ResourceManager.SetMenuResource(btn2DFitAll, "Fit");
            ResourceManager.SetMenuResource(btn2DViewZoomZone, "Zoon Zone");
            ResourceManager.SetMenuResource(btn2DZoomin, "Zoom in");
            ResourceManager.SetMenuResource(btn2DZoomOut, "Zoom out");
            ResourceManager.SetMenuResource(btnMonoView, "Mono view");
            ResourceManager.SetMenuResource(btnMiniView, "Mini map");
            ResourceManager.SetMenuResource(btn2DVisualNote, "2D Markup");
            ResourceManager.SetMenuResource(btn2DDrawLine, "Line");
            ResourceManager.SetMenuResource(btn2DDrawRect, "Rectangle");
            ResourceManager.SetMenuResource(btn2DCircle, "Circle");
            ResourceManager.SetMenuResource(btn2DSnapshot, "Image Insert");
            // Same self-assignment pattern as the disassembly group: it runs after the markup
            // drawing buttons (line, rectangle, circle, image) have their captions.
            _2DNoteButtonType = _2DNoteButtonType;

            ResourceManager.SetMenuResource(btn2DRefAxis, "Reference Axis");
            ResourceManager.SetMenuResource(btn2DCoord, "Coordinates");
            ResourceManager.SetMenuResource(btn2DRefAxisCoord, "Whole");
            ResourceManager.SetMenuResource(btn2DRefAxisXDirectionLength, "X Direction Length");
            ResourceManager.SetMenuResource(btn2DRefAxisYDirectionLength, "Y Direction Length");
            // Each measurement family (reference axis, circle, length, angle, area) is captioned
            // first and then has its own type member reassigned; keep each reassignment after the
            // captions of its own family.
            _2DRefMeasureButtonType = _2DRefMeasureButtonType;

            ResourceManager.SetMenuResource(btn2DDiameter, "Diameter");
            ResourceManager.SetMenuResource(btn2DRadius, "Radius");
            ResourceManager.SetMenuResource(btn2DCircumferenceLength, "Circumference");
            _2DCirlceMeasureButtonType = _2DCirlceMeasureButtonType;

            // The straight-line length button reuses the caption "Line", the same text given to
            // the drawing button above; the two are separate controls.
            ResourceManager.SetMenuResource(btn2DStraightLineLength, "Line");
            ResourceManager.SetMenuResource(btn2DConnectedLineLength2, "Connected");
            ResourceManager.SetMenuResource(btn2DLineLineLength, "Line-Line");
            ResourceManager.SetMenuResource(btn2DPointPointLength, "Point-Point");
            ResourceManager.SetMenuResource(btn2DPointPointXDirectionLength, "Point-Point(X)");
            ResourceManager.SetMenuResource(btn2DPointPointYDirectionLength, "Point-Point(Y)");
            ResourceManager.SetMenuResource(btn2DPointInfiniteLineLength, "Point-TwoPoint(Infinite)");
            // Seven length-measure buttons are captioned before this reassignment, the largest
            // group in the method.
            _2DLengthMeasureButtonType = _2DLengthMeasureButtonType;

            ResourceManager.SetMenuResource(btn2D3PointAngel, "3 Points");
            ResourceManager.SetMenuResource(btn2D2LIneAngle, "2 Lines");
            _2DAngleMeasureButtonType = _2DAngleMeasureButtonType;

            ResourceManager.SetMenuResource(btn2DPolygonArea, "Polygon");
            ResourceManager.SetMenuResource(btn2DCircleArea, "Rectangle");
            // The two area buttons end with the area type reassignment.
            _2DAreaMeasureButtonType = _2DAreaMeasureButtonType;

            ResourceManager.SetMenuResource(btn2DMeasureOption, "Option");
            ResourceManager.SetMenuResource(btn2DCompare, "Compare");
            
            ResourceManager.SetMenuResource(btn2DPartLIst, "PartList");
            
            // All four drag-copy variants receive the identical caption; only the controls differ.
            // The group's type member is reassigned right after them.
            ResourceManager.SetMenuResource(btnDragText2Clipboard, "Drag Copy");
            ResourceManager.SetMenuResource(btnDragArea2Clipboard, "Drag Copy");
            ResourceManager.SetMenuResource(btnDragArea2ClipboardInv, "Drag Copy");
            ResourceManager.SetMenuResource(btnDragArea2ClipboardGrey, "Drag Copy");
            _2DClipboardImageButtonType = _2DClipboardImageButtonType;

         
            // Search navigation captions close the method and have no type reassignment.
            ResourceManager.SetMenuResource(btn2DSearchPrevious, "Previous");
            ResourceManager.SetMenuResource(btn2DSearchNext, "Next");
            ResourceManager.SetMenuResource(btn2DSearchCancel, "Cancel");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAnimationLanguage()
        {
            // Animation toolbar captions. The two Width/Height edit items are passed to
            // SetMenuResource just like the buttons.
            ResourceManager.SetMenuResource(barAnimationList, "Animation List");
            ResourceManager.SetMenuResource(barAddAnimation, "New");
            ResourceManager.SetMenuResource(barOpenAnimation, "Open");
            ResourceManager.SetMenuResource(barSaveAnimation, "Save");
            ResourceManager.SetMenuResource(btnSaveAVI, "AVI");
            ResourceManager.SetMenuResource(txtAnimationtWidth, "Width");
            ResourceManager.SetMenuResource(txtAnimationHeight, "Height");
            ResourceManager.SetMenuResource(btnAnimationPlay, "Play");
            ResourceManager.SetMenuResource(btnAnimationPause, "Pause");
            ResourceManager.SetMenuResource(btnAnimationStop, "Stop");
            ResourceManager.SetMenuResource(btnAnimationRepeat, "Repeat");
            ResourceManager.SetMenuResource(btnAnimationCameraPlay, "CamPlay");
            ResourceManager.SetMenuResource(barAnimationUseEffect, "Effect");
            ResourceManager.SetMenuResource(barAniamtionAxis, "Axis");
            ResourceManager.SetMenuResource(barAnimationEffectTimeLength, "Time");
            ResourceManager.SetMenuResource(barAnimationEffectMoveLength, "Move");
            // "Time" is also used for the effect time item above; these are two separate controls.
            ResourceManager.SetMenuResource(btnAnimationSetTime, "Time");
            ResourceManager.SetMenuResource(btnAnimationTimeline, "Timeline");
            ResourceManager.SetMenuResource(barChangeScale, "Change Scale");

            // The list is emptied first because it is filled by Add. Without the clear, each extra
            // call would append nine more entries.
            repositoryItemComboBox15.Items.Clear();
            // Only the first entry goes through ResourceManager.GetResource with the key
            // "Message.Axis" and "X" as the second argument. The other entries are fixed literals,
            // so they stay the same in every language.
            repositoryItemComboBox15.Items.Add(ResourceManager.GetResource("Message.Axis", "X"));
            repositoryItemComboBox15.Items.Add("Y");
            repositoryItemComboBox15.Items.Add("Z");
            // The entries are added in a fixed order: X, Y, Z, XY, XZ, YZ, XYZ, R, RZ, which puts
            // RZ at index 8. Inserting or reordering entries changes which index each axis label
            // has.
            repositoryItemComboBox15.Items.Add("XY");
            repositoryItemComboBox15.Items.Add("XZ");
            repositoryItemComboBox15.Items.Add("YZ");
            repositoryItemComboBox15.Items.Add("XYZ");
            repositoryItemComboBox15.Items.Add("R");
            repositoryItemComboBox15.Items.Add("RZ");

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMarkup ()
        {
        }

        /// <summary>
        /// Does nothing unless the auto-start toggle is checked, and does nothing when
        /// MarkupNoteType matches none of the three kinds. PerformClick runs the button's normal
        /// click handling rather than calling a handler directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ///<summary>
        ///When the Markup enabled is start, 
        ///if the note type is 'RK_3D_NOTE' perform click '3D Note' button 
        ///if the note type is 'RK_2D_NOTE' perform click '2D Note' button 
        ///if the note type is 'RK_SURFACE_NOTE' perform click 'Mark-Up' button
        ///</summary>
        public void AutoMarkup ()
        {
            if (btnMarkupAutoStarting.Checked) {
                // The surface kind is tested first, then 2D, then 3D. Each matching branch returns
                // at once, so even if a click handler changes MarkupNoteType, no second button is
                // clicked in the same call.
                if (MarkupNoteType == Review_Kind.RK_SURFACE_NOTE) {
                    btnControlMarkupSurface.PerformClick();
                    return;
                }
                if (MarkupNoteType == Review_Kind.RK_2D_NOTE) {
                    btnControl2DNote.PerformClick();
                    return;
                }
                // The last branch needs no return because the method ends right after it.
                if (MarkupNoteType == Review_Kind.RK_3D_NOTE) {
                    btnControl3DNote.PerformClick();
                }
            }
        }
    }
}
