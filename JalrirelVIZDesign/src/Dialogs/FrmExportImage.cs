// Recreated from its callers (ClashResultControl ExportExcelByOutProcess / ExportHTML): asked before a
// clash report is written while no result has a snapshot image. Yes = clear the rows' snapshot paths
// and make new default snapshots, No = make the default snapshots, Cancel = export without images.
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmExportImage : XtraForm, SHResouce
    {
        public FrmExportImage()
        {
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("Frm_ExportImage_FormTitle", "Export images");
            lblMessage.Text = ResourceManager.GetResource("Frm_ExportImage_Message", lblMessage.Text);
            btnNew.Text = ResourceManager.GetResource("Frm_ExportImage_BtnNew", btnNew.Text);
            btnMake.Text = ResourceManager.GetResource("Frm_ExportImage_BtnMake", btnMake.Text);
            btnNoImage.Text = ResourceManager.GetResource("Frm_ExportImage_BtnNoImage", btnNoImage.Text);
        }
    }
}
