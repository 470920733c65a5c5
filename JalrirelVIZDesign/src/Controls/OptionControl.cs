/*
 * Wires the options page's editors to their change handlers, group by group: view, selection,
 * general, undo/redo, geometry and file association. It also sets up the import-option property
 * grid so that bool properties and CADVersion properties get specific editors. Finally it hides
 * the undo/redo combo and several file-association layout items. The handlers do nothing until
 * BtnEvent runs, and each call adds one more subscription. So calling it twice would make every
 * handler run twice per change.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Jalrirel.License;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Properties;
using Jalrirel.VIZDesign.Util;
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class OptionControl : BackstageViewClientControl, SHResouce
    {
        #region  --- Events ---

        /// <summary>
        /// NoInlining makes the JIT keep BtnEvent as its own method with its own stack frame,
        /// rather than folding its body into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BtnEvent()
        {
            //ViewGroup
            btnControlCulling.EditValueChanged += new EventHandler(btnControlCulling_EditValueChanged);

            // These combo boxes use SelectedIndexChanged rather than EditValueChanged. Their
            // handlers therefore run when the chosen list position changes.
            cbBaseISO.SelectedIndexChanged += new System.EventHandler(this.cbBaseISO_SelectedIndexChanged);
            cbMouseKey.SelectedIndexChanged += new System.EventHandler(this.cbMouseKey_SelectedIndexChanged);
            ckUseVideoMemory.CheckedChanged += new System.EventHandler(this.ckUseVideoMemory_CheckedChanged);
            // The check controls in this group report through CheckedChanged, which fires on each
            // toggle of the checked state.
            btnControlProgressiveRendering.CheckedChanged += new System.EventHandler(this.btnControlProgressiveRendering_CheckedChanged);

            //SelectionGroup
            ckPreSelection.EditValueChanged += new EventHandler(ckPreSelection_EditValueChanged);
            // Pre-selection and realtime selection each have their own handler, so each setting
            // changes separately.
            ckRealtimeSelection.EditValueChanged += new EventHandler(ckRealtimeSelection_EditValueChanged);

            // The node selection mode combo reports through EditValueChanged, so its handler sees
            // the new edit value.
            cbSelectNodeMode.EditValueChanged += new EventHandler(cbSelectNodeMode_EditValueChanged);

            // The selected-item and mouse-over colors are handled separately, one handler per
            // color edit.
            btnSelectColor.EditValueChanged += new EventHandler(btnSelectColor_EditValueChanged);
            btnMouseOverColor.EditValueChanged += new EventHandler(btnMouseOverColor_EditValueChanged);

            //General
            cbLicenseReturnType.EditValueChanged += new EventHandler(cbLicenseReturnType_EditValueChanged);
            // The language combo uses SelectedIndexChanged, so its handler runs when the chosen
            // list position changes.
            cbLanguage.SelectedIndexChanged += new EventHandler(cbLanguage_SelectedIndexChanged);

            //UndoRedo
            comboBoxEdit4.EditValueChanged += new EventHandler(txtUndoRedo_EditValueChanged);
            // EditValueChanging runs before the value is committed. Its ChangingEventArgs lets the
            // handler set Cancel to reject the new value before EditValueChanged fires.
            comboBoxEdit4.EditValueChanging += new ChangingEventHandler(txtUndoRedo_EditValueChanging);
            // Hiding the combo does not remove its two handlers, so they still run if code sets
            // its value.
            comboBoxEdit4.Visible = false; //임시로
            //Geometry
            imageComboBoxEdit1.EditValueChanged += new EventHandler(imageComboBoxEdit1_EditValueChanged);
            // The two gradation colors have separate handlers, one per color edit.
            btnControlGradationColor1.EditValueChanged += new EventHandler(btnControlGradationColor1_EditValueChanged);
            btnControlGradationColor2.EditValueChanged += new EventHandler(btnControlGradationColor2_EditValueChanged);

            //File Association
            tlImportOptionFormat.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlImportOptionFormat_FocusedNodeChanged);
            // CustomDrawTreeButton lets the handler draw the grid's expand and collapse buttons
            // itself.
            pgc_PropertyImportOption.CustomDrawTreeButton += new CustomDrawTreeButtonEventHandler(pgc_PropertyImportOption_CustomDrawTreeButton);
            // Clearing the grid's default editors means only the editors added below are tied to
            // property types here.
            pgc_PropertyImportOption.DefaultEditors.Clear();
            // Every bool property in the import-option grid is edited with a check box drawn in
            // the Light style.
            pgc_PropertyImportOption.DefaultEditors.Add(typeof(bool), new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit() { CheckStyle = CheckStyles.Light });

            // The combo is kept in the m_ListCombo field, so its item list can be reached after
            // this method returns. No items are added here.
            m_ListCombo = new RepositoryItemComboBox();
            // With DisableTextEditor the user can only choose from the combo's items and cannot
            // type a value.
            m_ListCombo.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Binding the combo to typeof(CADVersion) makes every CADVersion property in the grid
            // use this one shared editor instance.
            DevExpress.XtraVerticalGrid.Rows.DefaultEditor p = new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(CADVersion), m_ListCombo);
            pgc_PropertyImportOption.DefaultEditors.Add(p);

            // CellValueChanged fires after a grid cell's edited value is committed.
            pgc_PropertyImportOption.CellValueChanged += new CellValueChangedEventHandler(pgc_PropertyImportOption_CellValueChanged);

            // Each file-format check box has its own CheckedChanged handler, so each format is
            // toggled separately.
            ckFileAss_STL.CheckedChanged += new EventHandler(ckFileAss_STL_CheckedChanged);
            ckFileAss_CATIA_V4.CheckedChanged += new EventHandler(ckFileAss_CATIA_V4_CheckedChanged);
            ckFileAss_CATIA_V5.CheckedChanged += new EventHandler(ckFileAss_CATIA_V5_CheckedChanged);
            ckFileAss_UG_NX.CheckedChanged += new EventHandler(ckFileAss_UG_NX_CheckedChanged);
            ckFileAss_JT.CheckedChanged += new EventHandler(ckFileAss_JT_CheckedChanged);
            ckFileAss_Pro_Engineer.CheckedChanged += new EventHandler(ckFileAss_Pro_Engineer_CheckedChanged);
            ckFileAss_STEP.CheckedChanged += new EventHandler(ckFileAss_STEP_CheckedChanged);
            ckFileAss_IGES.CheckedChanged += new EventHandler(ckFileAss_IGES_CheckedChanged);
            ckFileAss_Parasolid.CheckedChanged += new EventHandler(ckFileAss_Parasolid_CheckedChanged);
            ckFileAss_Solidworks.CheckedChanged += new EventHandler(ckFileAss_Solidworks_CheckedChanged);
            ckFileAss_Autodesk_Inventor.CheckedChanged += new EventHandler(ckFileAss_Autodesk_Inventor_CheckedChanged);
            ckFileAss_Solid_Edge.CheckedChanged += new EventHandler(ckFileAss_Solid_Edge_CheckedChanged);
            ckFileAss_3DXML.CheckedChanged += new EventHandler(ckFileAss_3DXML_CheckedChanged);
            ckFileAss_ACIS.CheckedChanged += new EventHandler(ckFileAss_ACIS_CheckedChanged);
            ckFileAss_ReviewText.CheckedChanged += new EventHandler(ckFileAss_ReviewText_CheckedChanged);
            ckFileAss_ReviewBinary.CheckedChanged += new EventHandler(ckFileAss_ReviewBinary_CheckedChanged);
            ckFileAss_MicroStation.CheckedChanged += new EventHandler(ckFileAss_MicroStation_CheckedChanged);
            ckFileAss_Autodesk.CheckedChanged += new EventHandler(ckFileAss_Autodesk_CheckedChanged);
            ckFileAss_HPGL.CheckedChanged += new EventHandler(ckFileAss_HPGL_CheckedChanged);
            ckFileAss_CATIA_V5_2D.CheckedChanged += new EventHandler(ckFileAss_CATIA_V5_2D_CheckedChanged);
            ckFileAss_Solidworks_2D.CheckedChanged += new EventHandler(ckFileAss_Solidworks_2D_CheckedChanged);
            ckFileAss_Parametric_2D.CheckedChanged += new EventHandler(ckFileAss_Parametric_2D_CheckedChanged);

            // LayoutVisibility.Never hides these layout items and their check boxes. Their
            // handlers wired above stay attached.
            lciFileAss_ACIS.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileAss_ReviewText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileAss_ReviewBinary.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileAss_MicroStation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileAss_CATIA_V5_2D.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileAss_Solidworks_2D.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileAss_Parametric_2D.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

    }
}
