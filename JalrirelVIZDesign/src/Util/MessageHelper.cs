using System;
using System.Runtime.InteropServices;

namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Hands a file path to the running copy's main window as WM_COPYDATA (WM_OPEN_FILE); MainForm's
    /// WndProc reads it back from the COPYDATASTRUCT.
    /// </summary>
    public static class MessageHelper
    {
        public const int WM_OPEN_FILE = 0x004A;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpData;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// Nothing is sent when the running copy's window is unknown.
        /// </summary>
        public static void SendOpenFileMessage(IntPtr hWnd, string fileName)
        {
            if (hWnd == IntPtr.Zero || string.IsNullOrEmpty(fileName))
                return;

            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = IntPtr.Zero;
            cds.cbData = (fileName.Length + 1) * 2;
            cds.lpData = fileName;
            SendMessage(hWnd, WM_OPEN_FILE, IntPtr.Zero, ref cds);
        }
    }
}
