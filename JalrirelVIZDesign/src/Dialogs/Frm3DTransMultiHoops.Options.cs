using DevExpress.XtraTreeList.Nodes;

namespace Jalrirel.VIZDesign.Dialogs
{
    // The export options of the chosen format, shown and enabled as in the single-file dialog.
    public partial class Frm3DTransMultiHoops
    {
        private void RefreshExportHoopsOption(TreeListNode node) => Frm3DTransHoops.RefreshExportHoopsOption(propertyGridControl1, RepCombo, node);
        private void SetExportOptionHoopsEnable(TreeListNode node) => Frm3DTransHoops.SetExportOptionHoopsEnable(propertyGridControl1, node);
    }
}
