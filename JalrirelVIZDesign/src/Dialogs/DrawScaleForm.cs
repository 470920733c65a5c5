// Recreated from its caller (Review2DControl scale menu): edits the drawing scale of the 2-D
// measurements (all of them or one item); the scale is a positive number.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class DrawScaleForm : XtraForm, SHResouce
    {
        public double DrawScale
        {
            get => (double)seDrawScale.Value;
            set => seDrawScale.Value = (decimal)value;
        }

        public DrawScaleForm()
        {
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("Frm_DrawScale_FormTitle", "Draw scale");
            lblDrawScale.Text = ResourceManager.GetResource("Frm_DrawScale_Scale", "Scale");
            btnOK.Text = ResourceManager.GetResource("LBL_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (seDrawScale.Value <= 0)
            {
                seDrawScale.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
