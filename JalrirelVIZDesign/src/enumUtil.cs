/*
 * Turns VIZMConnector Review_Kind values into English display labels and sorts them into
 * measurement and note groups. Every method is an extension on the enum, so callers write
 * kind.IsNote() or kind.AsDisplayString(). Nothing is stored, and each method is a pure switch
 * over the value, so calls can come in any order. IsMeasurement and IsNote forward to
 * IsMeasurementReview and IsNoteReview, so each set is listed in one place only. The label table
 * and the measurement set are separate lists and do not cover the same kinds.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using VIZMConnector;
using System.Runtime.CompilerServices;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Static holder for the extensions, so it cannot be instantiated; being internal, the
    /// extensions are usable only inside this assembly.
    /// </summary>
    internal static class enumUtil
    {
        /// <summary>
        /// NoInlining, as on every method here, stops the JIT from folding the body into its
        /// callers, so each call keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AsDisplayString(this VIZMConnector.Review_Kind kind)
        {
            // Labels are not unique, so a label cannot be turned back into one kind.
            // RK_MEASURE_DISTANCE and RK_MEASURE_POINT_DISTANCE both give "Distance",
            // RK_MEASURE_HOLE_DEPTH and RK_MEASURE_MULTI_HOLE_DEPTH both give "Hole Depth", and
            // RK_MEASURE_POS and RK_MEASURE_FIXED_POS both give "Position".
            switch (kind)
            {
                // An empty string means no label, and the method never returns null. RK_NONE,
                // RK_DRAW, the four kinds marked below and every unlisted value all yield empty,
                // so callers should test for empty.
                case Review_Kind.RK_NONE: return string.Empty;
                case Review_Kind.RK_SURFACE_NOTE: return "Surface Note";
                case Review_Kind.RK_2D_NOTE: return "2D Note";
                case Review_Kind.RK_3D_NOTE: return "3D Note";
                case Review_Kind.RK_USER_VIEW: return "User View";
                case Review_Kind.RK_DRAW: return string.Empty;
                case Review_Kind.RK_MEASURE_POS: return "Position";
                case Review_Kind.RK_MEASURE_DISTANCE: return "Distance";
                case Review_Kind.RK_MEASURE_ANGLE: return "Angle";
                case Review_Kind.RK_FOLDER: return "Folder";
                // RK_MEASURE_POS_AS_SHIPGRID is shown as "Fit Position", and IsMeasurementReview
                // still counts it as a measurement.
                case Review_Kind.RK_MEASURE_POS_AS_SHIPGRID: return "Fit Position";
                case Review_Kind.RK_MEASURE_EDGE_LENGTH: return "Edge Length";
                case Review_Kind.RK_MEASURE_CIRCLE_CENTER: return "Circle Center";
                case Review_Kind.RK_MEASURE_CIRCLE_RADIUS: return "Circle Radius";
                case Review_Kind.RK_MEASURE_POINT_DISTANCE: return "Distance";
                case Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE: return "X Axis Point Distance";
                case Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE: return "Y Axis Point Distance";
                case Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE: return "Z Axis Point Distance";
                case Review_Kind.RK_MEASURE_PART_MIN_DISTANCE: return "Part Min Distance";
                case Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE: return "Plane Parallel Distance";
                case Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE: return string.Empty; //reviewitem没有度量 所以这里不显示
                case Review_Kind.RK_MEASURE_LINKED_DISTANCE: return "Linked Distance";
                case Review_Kind.RK_MEASURE_LINKED_AREA: return "Linked Area";
                case Review_Kind.RK_MEASURE_ONE_POINT_FIXED_DISTANCE: return string.Empty; //reviewitem没有度量 所以这里不显示
                case Review_Kind.RK_CUSTOM_LENGTH: return string.Empty; //reviewitem没有度量 所以这里不显示
                // The two reference-axis kinds are labelled here, and IsNoteReview counts them as
                // notes, not measurements.
                case Review_Kind.RK_USER_REF_AXIS: return "Custom Axis";
                case Review_Kind.RK_MEASURE_HOLE_DEPTH: return "Hole Depth";
                case Review_Kind.RK_MEASURE_SURFACE_MIN_DISTANCE: return "Surface to Surface Min Distance";
                case Review_Kind.RK_MEASURE_POINTSURFACE_MIN_DISTANCE: return string.Empty; //reviewitem没有度量 所以这里不显示
                case Review_Kind.RK_MEASURE_BOUNDBOX: return "Boundary Box";
                case Review_Kind.RK_MEASURE_CIRCLE_DIAMETER: return "Circle Diameter";
                case Review_Kind.RK_MEASURE_MULTI_HOLE_DEPTH: return "Hole Depth";
                case Review_Kind.RK_MEASURE_SURFACE_ANGLE: return "Surface Angle";
                case Review_Kind.RK_MEASURE_SURFACE_MAX_DISTANCE: return "Surface To Surface Max Distance";
                case Review_Kind.RK_MEASURE_CURVED_SURFACE_AREA: return "Curved Surface Area";
                case Review_Kind.RK_MEASURE_FIXED_POS: return "Position";
                case Review_Kind.RK_CAD_REF_AXIS: return "CAD Custom Axis";
                // Measurement kinds with no case above land here, such as RK_MEASURE_ARC_LENGTH,
                // RK_MEASURE_PROJECTED_AREA or RK_MEASURE_BC_ANGLE. So IsMeasurementReview can
                // return true for a kind whose label is empty.
                default: return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsMeasurement(this VIZMConnector.Review_Kind kind)
        {
            // Forwards unchanged, so IsMeasurement and IsMeasurementReview always agree; change
            // the set only in IsMeasurementReview.
            return enumUtil.IsMeasurementReview(kind);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNote(this VIZMConnector.Review_Kind kind)
        {
            // Forwards unchanged, so IsNote and IsNoteReview always agree; change the set only in
            // IsNoteReview.
            return enumUtil.IsNoteReview(kind);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsMeasurementReview(this VIZMConnector.Review_Kind Review_Kind)
        {
            // Membership is an explicit list, not a test on the name's prefix. Any enum member not
            // listed, including one added later, returns false until a case is added here.
            switch (Review_Kind)
            {
                case VIZMConnector.Review_Kind.RK_MEASURE_POS:
                case VIZMConnector.Review_Kind.RK_MEASURE_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_ANGLE:
                case VIZMConnector.Review_Kind.RK_MEASURE_POS_AS_SHIPGRID:
                case VIZMConnector.Review_Kind.RK_MEASURE_EDGE_LENGTH:
                case VIZMConnector.Review_Kind.RK_MEASURE_CIRCLE_CENTER:
                case VIZMConnector.Review_Kind.RK_MEASURE_CIRCLE_RADIUS:
                case VIZMConnector.Review_Kind.RK_MEASURE_POINT_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_LINKED_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_LINKED_AREA:
                case VIZMConnector.Review_Kind.RK_MEASURE_ONE_POINT_FIXED_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_HOLE_DEPTH:
                case VIZMConnector.Review_Kind.RK_MEASURE_SURFACE_MIN_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_POINTSURFACE_MIN_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_BOUNDBOX:
                case VIZMConnector.Review_Kind.RK_MEASURE_CIRCLE_DIAMETER:
                case VIZMConnector.Review_Kind.RK_MEASURE_MULTI_HOLE_DEPTH:
                case VIZMConnector.Review_Kind.RK_MEASURE_SURFACE_ANGLE:
                case VIZMConnector.Review_Kind.RK_MEASURE_SURFACE_MAX_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_CURVED_SURFACE_AREA:
                case VIZMConnector.Review_Kind.RK_MEASURE_FIXED_POS:
                case VIZMConnector.Review_Kind.RK_MEASURE_PROJECTED_AREA:
                case VIZMConnector.Review_Kind.RK_MEASURE_SURFACE_SURFACE_MAX_HEIGHT:
                case VIZMConnector.Review_Kind.RK_MEASURE_ARC_LENGTH:
                case VIZMConnector.Review_Kind.RK_MEASURE_NORMAL_ANGLE:
                case VIZMConnector.Review_Kind.RK_MEASURE_SLOTHOLE_DISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_MATERIAL_PROPERTY:
                case VIZMConnector.Review_Kind.RK_MEASURE_PART_MAX_DISTANCE:

                case VIZMConnector.Review_Kind.RK_MEASURE_BC_ANGLE:
                case VIZMConnector.Review_Kind.RK_MEASURE_CYLINDERMINDISTANCE:
                case VIZMConnector.Review_Kind.RK_MEASURE_AXIS_CYLINDERMINDISTANCE:
                    // For example, RK_MEASURE_FIXED_POS gives true here and "Position" from
                    // AsDisplayString. RK_FOLDER or RK_USER_VIEW fall to default and give false.
                    return true;
                default:
                    return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNoteReview(this VIZMConnector.Review_Kind Review_Kind)
        {
            // True for the three note kinds and both reference axes. No kind is true both here and
            // in IsMeasurementReview. RK_NONE, RK_DRAW, RK_USER_VIEW, RK_FOLDER and
            // RK_CUSTOM_LENGTH are false in both.
            switch (Review_Kind) {
                case VIZMConnector.Review_Kind.RK_SURFACE_NOTE:
                case VIZMConnector.Review_Kind.RK_2D_NOTE:
                case VIZMConnector.Review_Kind.RK_3D_NOTE:
                case VIZMConnector.Review_Kind.RK_USER_REF_AXIS:
                case VIZMConnector.Review_Kind.RK_CAD_REF_AXIS:
                    return true;
                default:
                    return false;

            }
            
        }

    }

}
