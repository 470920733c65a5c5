// Recreated from its callers (ClashResultControl.CommentExport/.ExportCSV, ModelTreeControl Excel exports): a modeless
// "please wait" window with a message and a marquee bar, shown while an export runs and closed after.
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class FrmMarguee : XtraForm
    {
        public FrmMarguee(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }
    }
}
