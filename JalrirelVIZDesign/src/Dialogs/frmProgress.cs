// Recreated from its callers (ClashResultControl snapshot/user-view loops, TimelineControl video
// export): a modeless progress window. InitProgressBar sets the range, PerformStep advances one step,
// SetValue jumps to a value; each repaints at once, because the callers keep their thread busy.
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class frmProgress : XtraForm
    {
        public frmProgress(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        public void InitProgressBar(int min, int max)
        {
            progressBar.Minimum = min;
            progressBar.Maximum = max < min ? min : max;
            progressBar.Step = 1;
            progressBar.Value = min;
        }

        public void PerformStep()
        {
            progressBar.PerformStep();
            Refresh();
        }

        public void SetValue(int value)
        {
            progressBar.Value = value < progressBar.Minimum ? progressBar.Minimum : value > progressBar.Maximum ? progressBar.Maximum : value;
            Refresh();
        }
    }
}
