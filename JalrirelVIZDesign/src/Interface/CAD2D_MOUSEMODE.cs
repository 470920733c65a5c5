/*
 * Lists the mouse modes of a 2D view, numbered implicitly from MM_FREE at 0 to MM_MEASURE_AREAVIEW
 * at 36. No value is written out, so inserting or moving a member renumbers every member after it,
 * which changes what any stored or exchanged integer means.
 */
namespace Jalrirel.VIZDesign.Interface
{
    public enum CAD2D_MOUSEMODE
    {
        MM_FREE,
        MM_BOXZOOM,
        MM_MEASURE_OBJ_MOVE,
        MM_MEASURE_SYMBOL_MOVE,
        MM_MEASURE_REFERENCE,
        MM_MEASURE_REFERENCE_BY_ANGLE,
        MM_MEASURE_POINT,
        MM_MEASURE_CIRCLE_DIAMETER,
        MM_MEASURE_CIRCLE_RADIUS,
        MM_MEASURE_POINT_FROM_REF,
        MM_MEASURE_XLENGTH_FROM_REF,
        MM_MEASURE_YLENGTH_FROM_REF,
        MM_MEASURE_POINT2POINT_LENGTH,
        MM_MEASURE_LINE2LINE_LENGTH,
        MM_MEASURE_3POINT_ANGLE,
        MM_MEASURE_2LINE_ANGLE,
        MM_MEASURE_POLYGON_AREA,
        MM_MEASURE_CIRCLE_AREA,
        MM_MEASURE_VISUAL_NOTE,
        MM_MEASURE_SNAPSHOT,
        MM_MEASURE_POINT2POINT_XAXIS_LENGTH,
        MM_MEASURE_POINT2POINT_YAXIS_LENGTH,
        MM_MEASURE_ENTITYCENTER_LINE_LENGTH,
        MM_MEASURE_PICKENTITY_HIDE,
        MM_MEASURE_PICKAREA_ADD,
        MM_MEASURE_POS_FROM_REF,

		/// <summary>
		/// The line, repeated-line and arc length modes take 26, 27 and 28.
		/// </summary>
		MM_MEASURE_LINE_LENGTH,
		MM_MEASURE_LINE_REP_LENGTH,
		MM_MEASURE_ARC_LENGTH,

		/// <summary>
		/// Values 29 to 35 run from the line shape through the triangle shape.
		/// </summary>
		MM_MEASURE_LINE,
        MM_MEASURE_BOX,
        MM_MEASURE_CIRCLE,
        MM_MEASURE_CLOUD,
        MM_MEASURE_LINES,
        MM_MEASURE_ARROW_LINES,
        MM_MEASURE_TRIANGLE,

        /// <summary>
        /// Last member, value 36.
        /// </summary>
        MM_MEASURE_AREAVIEW
    }
}
