/*
 * Defines plain interop types: point, rectangle and image-info structs laid out to mirror their
 * native forms, shell verbs as enum names, and icon sizes. The image-list interface uses the
 * structs to exchange coordinates and image details with native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalrirel.VIZDesign.Util
{
    #region ShellUtil
    [StructLayout(LayoutKind.Sequential)]
    internal struct PNT
    {
        private int x;
        private int y;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// A C# struct defaults to sequential layout, so these fields marshal in declared order, as in
    /// the explicitly marked structs above.
    /// </summary>
    internal struct IMAGEINFO
    {
        public IntPtr hbmImage;
        public IntPtr hbmMask;
        public int Unused1;
        public int Unused2;
        public RECT rcImage;
    }
    #endregion

    /// <summary>
    /// Each member's name matches a shell verb, numbered 0 to 5 in declared order.
    /// </summary>
    public enum ShellExecuteInfoFileType
    {
        edit,
        explore,
        find,
        open,
        print,
        properties,
    };

    #region IconSize
    /// <summary>
    /// The values are not contiguous: 3 is skipped, so ExtraLarge is 4.
    /// </summary>
    public enum IconSize
    {
        Medium = 0,
        Small = 1,
        Large = 2,
        ExtraLarge = 4
    }
    #endregion
}
