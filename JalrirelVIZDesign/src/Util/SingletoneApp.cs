using System;
using System.Diagnostics;
using System.Threading;

namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Keeps one running copy per user session with a named mutex. A second copy finds the running
    /// copy's main window in wHandle, to hand its argument over.
    /// </summary>
    public static class SingletoneApp
    {
        private static Mutex mutex;

        public static IntPtr wHandle { get; private set; } = IntPtr.Zero;

        /// <summary>
        /// True for the first copy, which keeps the mutex for the life of the process.
        /// </summary>
        public static bool CheckSingleTone()
        {
            bool createdNew;
            mutex = new Mutex(true, "Local\\" + Constants.URLSCHEME_KEY, out createdNew);
            if (createdNew)
                return true;

            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                if (process.Id != current.Id && process.MainWindowHandle != IntPtr.Zero)
                {
                    wHandle = process.MainWindowHandle;
                    break;
                }
            }
            return false;
        }
    }
}
