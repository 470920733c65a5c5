// Recreated from its caller (VIZDesign2DViewForm: created with the view, vizzard set, localized with it):
// the 2-D view options, applied to the 2-D viewer on OK through ISH_VIZ2D: the mouse wheel's zoom
// direction and zooming at the mouse position.
using System;
using System.Windows.Forms;
using AxVIZCore2DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class Option2DForm : XtraForm, SHResouce
    {
        public AxVIZCore2DM vizzard { get; set; }

        public Option2DForm()
        {
            InitializeComponent();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("Frm_Option2D_FormTitle", "2D Option");
            ckWheelForwardZoomIn.Text = ResourceManager.GetResource("Frm_Option2D_WheelForwardZoomIn", ckWheelForwardZoomIn.Text);
            ckZoomAtMouse.Text = ResourceManager.GetResource("Frm_Option2D_ZoomAtMouse", ckZoomAtMouse.Text);
            btnOK.Text = ResourceManager.GetResource("LBL_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("LBL_CANCEL", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (vizzard != null)
            {
                ISH_VIZ2D.SetWheelZoomDir(vizzard, ckWheelForwardZoomIn.Checked);
                ISH_VIZ2D.SetUseZoomMousePos(vizzard, ckZoomAtMouse.Checked);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
