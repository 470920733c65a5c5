using System;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Interface;

namespace Jalrirel.VIZDesign
{
    public partial class VIZDesign2DViewForm
    {
        /// <summary>
        /// The render window of the drawing, which MainForm focuses after showing the view; set by
        /// MakeAxTVManager2D.
        /// </summary>
        public Control AxTVManager2D { get; private set; }

        /// <summary>
        /// Fits the sheet into the window once the shown form has its size. MainForm calls it from a
        /// worker thread, so the work runs on the form's thread.
        /// </summary>
        public void InitSheetSize()
        {
            if (IsDisposed || IsClose) return;
            if (InvokeRequired) { Invoke((Action)InitSheetSize); return; }
            if (!IsOpened || VIZCore2DM == null) return;
            LastFormSize = Size;
            ISH_VIZ2D.FitAll(VIZCore2DM);
        }

        // The 2D engine control is this view's render window.
        public void MakeAxTVManager2D()
        {
            AxTVManager2D = VIZCore2DM;
        }
    }
}
