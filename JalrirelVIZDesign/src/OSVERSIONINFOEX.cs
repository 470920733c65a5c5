/*
 * Mirrors the Win32 OSVERSIONINFOEX layout; dwOSVersionInfoSize must hold Marshal.SizeOf of the
 * struct before the call.
 */
using System.Runtime.InteropServices;

namespace Jalrirel.VIZDesign
{
    public struct OSVERSIONINFOEX
    {
        public int dwOSVersionInfoSize;
        public int dwMajorVersion;
        public int dwMinorVersion;
        public int dwBuildNumber;
        public int dwPlatformId;
        /// <summary>
        /// ByValTStr stores up to 128 characters inline, matching the fixed array in the Win32
        /// struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szCSDVersion;
        public short wServicePackMajor;
        public short wServicePackMinor;
        public short wSuiteMask;
        public byte wProductType;
        public byte wReserved;
    }
}
