/*
 * Mirrors Win32 shell and image-list structures so P/Invoke can marshal them field by field in
 * declared order; reordering or retyping a field shifts every later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalrirel.VIZDesign.Util
{
    // Shell and image-list structures and flags of FileHelper and IImageList, as Win32 defines them.

    [StructLayout(LayoutKind.Sequential)]
    public struct SHFILEINFO
    {
        /// <summary>
        /// With no CharSet given, the struct marshals as Ansi, so both ByValTStr fields become
        /// fixed single-byte buffers of 260 and 80 characters.
        /// </summary>
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct SHFILEINFO2
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SHELLEXECUTEINF
    {
        /// <summary>
        /// cbSize has to hold Marshal.SizeOf of this struct before the call, and CharSet.Auto makes
        /// the strings Unicode on current Windows.
        /// </summary>
        public int cbSize;
        public uint fMask;
        public IntPtr hwnd;
        public string lpVerb;
        public string lpFile;
        public string lpParameters;
        public string lpDirectory;
        public int nShow;
        public IntPtr hInstApp;
        public IntPtr lpIDList;
        public string lpClass;
        public IntPtr hkeyClass;
        public uint dwHotKey;
        public IntPtr hIcon;
        public IntPtr hProcess;
    }

    [Flags]
    public enum SHGFI : uint
    {
        /// <summary>
        /// Each value is one bit, so flags are ORed together; with SHGFI_SYSICONINDEX, iIcon
        /// receives an index into the system image list.
        /// </summary>
        SHGFI_SMALLICON = 0x000000001,
        SHGFI_ICON = 0x000000100,
        SHGFI_TYPENAME = 0x000000400,
        SHGFI_SYSICONINDEX = 0x000004000
    }

    [Flags]
    public enum ILD : uint
    {
        ILD_TRANSPARENT = 0x00000001
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IMAGELISTDRAWPARAMS
    {
        /// <summary>
        /// cbSize carries this struct's own size, which the callee reads to tell which layout it
        /// was given.
        /// </summary>
        public int cbSize;
        public IntPtr himl;
        public int i;
        public IntPtr hdcDst;
        public int x;
        public int y;
        public int cx;
        public int cy;
        public int xBitmap;
        public int yBitmap;
        public int rgbBk;
        public int rgbFg;
        public int fStyle;
        public int dwRop;
        public int fState;
        public int Frame;
        public int crEffect;
    }
}
