using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
    public sealed class CheckOS
    {
        /// <summary>
        /// You can get information about OS with this function.
        /// </summary>
        /// <param name="osVersionInfo">OS Information</param>
        /// <returns>True , False (Failed to get information)</returns>
        [DllImport("kernel32.dll", EntryPoint = "GetVersionEx")]
        extern static bool GetVersionEx(ref OSVERSIONINFOEX osVersionInfo);


        /// <summary>
        /// Returns true if the current OS is server class.
        /// </summary>
        /// <returns>True , False (Supposed client OS class, included error.)</returns>
        public static bool IsServerOS()
        {
            OSVERSIONINFOEX info = GetOSVERSION();
            // Any product type other than server, including domain controller, counts as a client.
            if (info.wProductType == (byte)ProductType.VER_NT_SERVER)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Wrapping API GetVersionEx() wrapping Class.
        /// </summary>
        /// <returns>Get OS Information</returns>
        /// <remarks>You can check errors by handling exceptions.</remarks>
        /// <exception cref="System.Exception">It is generated when GetVersionEx does not operate normally.</exception>
        public static OSVERSIONINFOEX GetOSVERSION()
        {
            OSVERSIONINFOEX osInfo = new OSVERSIONINFOEX();
            OperatingSystem osver = System.Environment.OSVersion;
            // GetVersionEx requires the size field set before the call, or the call fails.
            osInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            if (!GetVersionEx(ref osInfo))
            {
                // This throws a bare Exception with no message; callers such as IsServerOS do not
                // catch it.
                throw new Exception();
            }


            return osInfo;
        }

        /// <summary>
        /// Interop 기능있는 OS 여부
        /// </summary>
        public static bool EnableInterOP()
        {
            try
            {
                Version version = System.Environment.OSVersion.Version;

                // Returns false below version 6.0 and at exactly 6.0; any version 6.1 or later
                // returns true. The reported version may be capped when the executable has no
                // compatibility manifest.
                if (version.Major < 6)
                {
                    return false;
                }
                else
                {
                    if ((version.Major == 6) && (version.Minor == 0))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (System.InvalidOperationException ex)
            {
                return false;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }
    }
}
