using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Jalrirel.VIZDesign.Util
{
    public static class ControlExtension
    {
        /// <summary>
        /// Runs act on the control's UI thread, blocking until it finishes when called from another
        /// thread.
        /// </summary>
        public static void SHInvoke(this Control ctrl, Action act)
        {
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new System.Windows.Forms.MethodInvoker(() => { act(); }));
            }
            else
            {
                act();
            }
        }

        /// <summary>
        /// Runs act on a worker thread. Exceptions in act are caught by BackgroundWorker and shown
        /// before completed, which runs on the creating thread's synchronization context, the UI
        /// thread when called from it. Without completed, an exception in act is not seen.
        /// </summary>
        public static void SHBgWorker(this Control ctrl, Action act, Action completed = null)
        {
            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += (sender, e) =>
             {
                 act();
             };

            if (completed != null)
            {
                bgWorker.RunWorkerCompleted += (sender, e) =>
                {
                    if (e.Error != null)
                        App.frmMain.ShowException(e.Error);
                    completed();
                };
            }

            bgWorker.RunWorkerAsync();
        }


    }
}
