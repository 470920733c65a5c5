/*
 * Units run from CUK_MM at 1 to CUK_FEET at 5; CUK_MAX is 6.
 */
namespace Jalrirel.VIZDesign.Interface
{
    public enum CAD2D_UNIT_KIND
    {
        CUK_NONE,
        CUK_MM,
        CUK_CM,
        CUK_M,
        CUK_INCH,
        CUK_FEET,
        CUK_MAX
    }
}
