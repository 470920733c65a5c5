// Recreated from its caller (VIZDesignViewForm.VizzardEvents.cs, ChangeSeletedObjectAlpha): the transparency of the selected
// objects in percent (IVIZZARD.SetSelectedObjectAlpha's scale), applied live while the slider moves; OK keeps
// it, Cancel (or closing) puts PreviousAlpha back. OnChangedSelectedObjectAlpha follows every change.
using System;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmAlpha : XtraForm, SHResouce
    {
        /// <summary>
        /// Must be set before the slider moves, since every applied value is sent to this control.
        /// </summary>
        public AxVIZCore3DM vizzard;
        public event Action OnChangedSelectedObjectAlpha;
        /// <summary>
        /// True once a slider change has applied a value after Load, so that closing knows whether
        /// to restore.
        /// </summary>
        private bool changed;

        /// <summary>
        /// Set by the caller before showing: Load puts it on the slider, and a close without OK
        /// applies it again.
        /// </summary>
        public int PreviousAlpha { get; set; }

        public int Alpha
        {
            get => tbAlpha.Value;
            // Clamped to the slider's range: 130 becomes 100, and -5 becomes 0.
            set => tbAlpha.Value = Math.Max(0, Math.Min(100, value));
        }

        public FrmAlpha()
        {
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("FrmAlpha_Title", "Transparency");
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        private void FrmAlpha_Load(object sender, EventArgs e)
        {
            // The handler is detached while the starting value is set, so loading neither applies
            // alpha to the model nor raises OnChangedSelectedObjectAlpha.
            tbAlpha.EditValueChanged -= tbAlpha_EditValueChanged;
            Alpha = PreviousAlpha;
            tbAlpha.EditValueChanged += tbAlpha_EditValueChanged;
            changed = false;
            ShowValue();
        }

        private void ShowValue() => lblValue.Text = Alpha + " %";

        private void Apply(int alpha)
        {
            IVIZZARD.SetSelectedObjectAlpha(vizzard, alpha);
            OnChangedSelectedObjectAlpha?.Invoke();
        }

        private void tbAlpha_EditValueChanged(object sender, EventArgs e)
        {
            ShowValue();
            changed = true;
            Apply(Alpha);
        }

        private void FrmAlpha_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without OK after any slider change sends PreviousAlpha back; changed is
            // cleared first so this restore happens only once. If the slider was never moved,
            // nothing is sent.
            if (DialogResult != DialogResult.OK && changed)
            {
                changed = false;
                Apply(PreviousAlpha);
            }
        }
    }
}
