using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class Frm3DTransHoops
    {
        private void RefreshExportHoopsOption(TreeListNode node) => RefreshExportHoopsOption(propertyGridControl1, RepCombo, node);
        private void SetExportOptionHoopsEnable(TreeListNode node) => SetExportOptionHoopsEnable(propertyGridControl1, node);

        // Shows the export options of the format node in the grid, its file versions in the version combo
        // (this dialog's and the multi-file one's).
        internal static void RefreshExportHoopsOption(PropertyGridControl grid, RepositoryItemComboBox versions, TreeListNode node)
        {
            grid.Rows.Clear();
            versions.Items.Clear();
            grid.SelectedObject = null;
            if (!(node?.Tag is ExportOptionHoops option)) return;
            grid.SelectedObject = option;
            if (option.FileVersionList != null) versions.Items.AddRange(option.FileVersionList);
            SetExportOptionHoopsEnable(grid, node);
        }

        // The chord rows count only for the custom tessellation level, the ratio or the height as the chord
        // limit says; the mesh quality value only when mesh quality is on.
        internal static void SetExportOptionHoopsEnable(PropertyGridControl grid, TreeListNode node)
        {
            if (!(node?.Tag is ExportOptionHoops o)) return;
            bool custom = o.TessQuality == ExportOptionHoops.exportQuality_Hoops.Custom;
            OptionRows.Enable(o, custom, nameof(o.ChordLimit), nameof(o.AngleTolerance));
            OptionRows.Enable(o, custom && o.ChordLimit == ExportOptionHoops.exportQualityCustomLimit_Hoops.Ratio, nameof(o.ChordHeightRatio));
            OptionRows.Enable(o, custom && o.ChordLimit == ExportOptionHoops.exportQualityCustomLimit_Hoops.Height, nameof(o.MaximumChordHeight));
            OptionRows.Enable(o, o.MeshQuality, nameof(o.MeshQualityValue));
            grid.RetrieveFields();
        }
    }
}
