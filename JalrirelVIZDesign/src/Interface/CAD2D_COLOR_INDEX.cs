namespace Jalrirel.VIZDesign.Interface
{
    /// <summary>
    /// These are bit flags, and CC_IDX_ALL is 1|2|4 = 7, all three combined.
    /// </summary>
    public enum CAD2D_COLOR_INDEX
    {
        CC_IDX_TEXT = 1, // 0x0000000000000001,
        CC_IDX_LINE = 2, // 0x0000000000000002,
        CC_IDX_BACKGROUND = 4, // 0x0000000000000004,
        CC_IDX_ALL = 7, //0x0000000000000007
    }
}
