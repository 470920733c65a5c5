using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class Frm3DTransMultiHoops
    {
        // Shows the export options of the format node in the grid, its file versions in the version combo.
        private void RefreshExportHoopsOption(TreeListNode node)
        {
            propertyGridControl1.Rows.Clear();
            RepCombo.Items.Clear();
            propertyGridControl1.SelectedObject = null;
            if (!(node?.Tag is ExportOptionHoops option)) return;
            propertyGridControl1.SelectedObject = option;
            if (option.FileVersionList != null) RepCombo.Items.AddRange(option.FileVersionList);
            SetExportOptionHoopsEnable(node);
        }

        // The chord rows count only for the custom tessellation level, the ratio or the height as the chord
        // limit says; the mesh quality value only when mesh quality is on.
        private void SetExportOptionHoopsEnable(TreeListNode node)
        {
            if (!(node?.Tag is ExportOptionHoops o)) return;
            bool custom = o.TessQuality == ExportOptionHoops.exportQuality_Hoops.Custom;
            OptionRows.Enable(o, custom, nameof(o.ChordLimit), nameof(o.AngleTolerance));
            OptionRows.Enable(o, custom && o.ChordLimit == ExportOptionHoops.exportQualityCustomLimit_Hoops.Ratio, nameof(o.ChordHeightRatio));
            OptionRows.Enable(o, custom && o.ChordLimit == ExportOptionHoops.exportQualityCustomLimit_Hoops.Height, nameof(o.MaximumChordHeight));
            OptionRows.Enable(o, o.MeshQuality, nameof(o.MeshQualityValue));
            propertyGridControl1.RetrieveFields();
        }
    }
}
