/*
 * Backs the option page's import settings and several general preferences with properties and
 * control event handlers. Geometry import flags read and write an m_ImportOption object, while the
 * Hoops import settings pass straight through to m_ImportOptionHoops. The geometry getters consult
 * LoadOptionGraphicalMode, so what a caller reads depends on that mode as well as on the stored
 * flag. The geometry setters keep PMI exclusive of the other geometry flags, and the NX setters
 * keep the two sheet/feature flags exclusive of each other. The remaining handlers copy a
 * control's value into a setting and, for view-related settings, push it to every open 3D MDI
 * child's vizzard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using Jalrirel.VIZDesign.Interface;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class OptionControl : BackstageViewClientControl, SHResouce
    {
        // Geometry (CATPart) Import Option
        public bool LoadOptionHiddenEntity
        {
            // In graphical mode the getter reports false whatever m_ImportOption holds, but the
            // setter still stores the value, so the stored flag shows again once the mode is left.
            // The geometry flags below follow this same read-gate pattern.
            get { 
                    if (LoadOptionGraphicalMode)
                        return false;
                return m_ImportOption.HiddenEntity; 
            }
            set 
            { 
                m_ImportOption.HiddenEntity = value;

                // Turning this flag on clears PMI, because PMI and the entity-detail flags are
                // kept mutually exclusive. Only a true value triggers the cascade, so when the PMI
                // setter resets this flag with false, nothing bounces back to PMI.
                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        public bool LoadOptionSuppressedEntity
        {
            get
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.SuppressedEntity;
            }
            set 
            { 
                m_ImportOption.SuppressedEntity = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        public bool LoadOptionUDA
        {
            get 
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.UDA;
            }
            set 
            { 
                m_ImportOption.UDA = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        public bool LoadOptionSheetBody
        {
            get 
            { 
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.SheetBody; 
            }
            set 
            { 
                m_ImportOption.SheetBody = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        public bool LoadOptioMassProp
        {
            get 
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.MassProperty; 
            }
            set 
            { 
                m_ImportOption.MassProperty = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        /// <summary>
        /// In graphical mode the getter forces 1; otherwise the stored enum is returned as its
        /// integer.
        /// </summary>
        public int LoadOptionTessQuality
        {
            get { 
                if (LoadOptionGraphicalMode)
                    return 1;
                return (int)m_ImportOption.TessQuality;
            }
            set
            {
                // Casting an int to an enum does no range check, so any integer is stored as is
                // and callers must pass a valid importQuality value.
                m_ImportOption.TessQuality = (ImportOption.importQuality)value;
            }
        }
        public bool LoadOptionHealing
        {
            get 
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.Healing; 
            }
            set 
            {
                m_ImportOption.Healing = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }

        public bool LoadOptionFreeSurface
        {
            get 
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.FreeSurface; 
            }
            set 
            {
                m_ImportOption.FreeSurface = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        public bool LoadOptionFreeCurve
        {
            get 
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.FreeCurve; 
            }
            set 
            {
                m_ImportOption.FreeCurve = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        public bool LoadOptionFreePoint
        {
            get 
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.FreePoint; 
            }
            set 
            {
                m_ImportOption.FreePoint = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }
        /// <summary>
        /// Exposed as Shell but read from and written to DisassembleBody.
        /// </summary>
        public bool LoadOptionShell
        {
            get 
            {
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.DisassembleBody; 
            }
            set 
            {
                m_ImportOption.DisassembleBody = value;

                if (value == true)
                    LoadOptionPMI = false;
            }
        }

        public bool LoadOptionPMI
        {
            get 
            {
                // Gated the other way round from the flags above: PMI reads as stored only while
                // graphical mode is on, and reads false otherwise.
                if (!LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.PMI; 
            }
            set 
            {
                m_ImportOption.PMI = value;

                // Setting PMI true clears the ten geometry flags above. Each of those setters only
                // touches PMI when given true, so passing false ends the chain without recursion.
                // Example: with HiddenEntity stored true, setting PMI true leaves HiddenEntity
                // false and PMI true.
                if (value == true)
                {
                    LoadOptionHiddenEntity = false;
                    LoadOptionSuppressedEntity = false;
                    LoadOptionUDA = false;
                    LoadOptionSheetBody = false;
                    LoadOptioMassProp = false;
                    LoadOptionHealing = false;
                    LoadOptionFreeSurface = false;
                    LoadOptionFreeCurve = false;
                    LoadOptionFreePoint = false;
                    LoadOptionShell = false;
                }
            }
        }

        // NX Import Option
        public bool LoadOptionNXSheetOnly
        {
            // The NX flags are not gated by graphical mode.
            get { return m_ImportOption.NXSheetOnly; }
            set 
            { 
                m_ImportOption.NXSheetOnly = value;

                // Sheet-only and feature-only-and-all are mutually exclusive: enabling one clears
                // the other, and that false assignment does not cascade back.
                if (value == true)
                    LoadOptionFeatureOnlyAndAll = false;
            }
        }
        public bool LoadOptionFeatureOnlyAndAll
        {
            get { return m_ImportOption.NXFeatureOnlyAndAll; }
            set 
            {
                m_ImportOption.NXFeatureOnlyAndAll = value;

                if (value == true)
                    LoadOptionNXSheetOnly = false;
            }
        }
        public bool LoadOptionReadVisibleLayerOnly
        {
            get 
            {
                // Reads are gated by graphical mode like the geometry flags, but the setter stores
                // the value with no exclusions.
                if (LoadOptionGraphicalMode)
                    return false;
                return m_ImportOption.ReadVisibleLayerOnly;
            }
            set 
            { 
                m_ImportOption.ReadVisibleLayerOnly = value; 
            }
        }

        // Hoops Import Option
        public int LoadOptionHoopsReadingMode
        {
            // The Hoops properties are plain pass-throughs with no graphical-mode gating and no
            // exclusions. For example, setting LoadOptionHoopsPMI true leaves the Hoops UDA and
            // other flags untouched. The enum-backed ones cast the integer without a range check.
            get { return (int)m_ImportOptionHoops.ReadingMode; }
            set { m_ImportOptionHoops.ReadingMode = ( ImportOptionHoops.importReadingMode_Hoops)value; }
        }
        public int LoadOptionHoopsTessQuality
        {
            get { return (int)m_ImportOptionHoops.TessQuality; }
            set {  m_ImportOptionHoops.TessQuality = (ImportOptionHoops.importQuality_Hoops)value; }
        }
        public int LoadOptionHoopsChordLimit
        {
            get { return (int)m_ImportOptionHoops.ChordLimit; }
            set { m_ImportOptionHoops.ChordLimit = (ImportOptionHoops.importQualityCustomLimit_Hoops)value; }
        }
        /// <summary>
        /// ChordHeightRatio, MaximumChordHeight and AngleTolerance are stored here without
        /// validation.
        /// </summary>
        public int LoadOptionHoopsChordHeightRatio
        {
            get { return m_ImportOptionHoops.ChordHeightRatio; }
            set { m_ImportOptionHoops.ChordHeightRatio = value; }
        }

        public float LoadOptionHoopsMaximumChordHeight
        {
            get { return m_ImportOptionHoops.MaximumChordHeight; }
            set { m_ImportOptionHoops.MaximumChordHeight = value; }
        }
        public int LoadOptionHoopsAngleTolerance
        {
            get { return m_ImportOptionHoops.AngleTolerance; }
            set { m_ImportOptionHoops.AngleTolerance = value; }
        }
        public bool LoadOptionHoopsMassProperty
        {
            get { return m_ImportOptionHoops.MassProperty; }
            set { m_ImportOptionHoops.MassProperty = value; }
        }
        public bool LoadOptionHoopsShell
        {
            get { return m_ImportOptionHoops.DisassembleBody; }
            set { m_ImportOptionHoops.DisassembleBody = value; }
        }
        public bool LoadOptionHoopsUDA
        {
            get { return m_ImportOptionHoops.UDA; }
            set { m_ImportOptionHoops.UDA = value; }
        }
        public bool LoadOptionHoopsSolids
        {
            get { return m_ImportOptionHoops.Solids; }
            set { m_ImportOptionHoops.Solids = value; }
        }
        public bool LoadOptionHoopsSurfaces
        {
            get { return m_ImportOptionHoops.Surfaces; }
            set { m_ImportOptionHoops.Surfaces = value; }
        }
        public bool LoadOptionHoopsWireframes
        {
            get { return m_ImportOptionHoops.Wireframes; }
            set { m_ImportOptionHoops.Wireframes = value; }
        }
        public bool LoadOptionHoopsAttributes
        {
            get { return m_ImportOptionHoops.Attributes; }
            set { m_ImportOptionHoops.Attributes = value; }
        }
        public bool LoadOptionHoopsHiddenObjects
        {
            get { return m_ImportOptionHoops.HiddenObjects; }
            set { m_ImportOptionHoops.HiddenObjects = value; }
        }
        public bool LoadOptionHoopsFreeCurve
        {
            get { return m_ImportOptionHoops.FreeCurve; }
            set { m_ImportOptionHoops.FreeCurve = value; }
        }
        public bool LoadOptionHoopsFreePoint
        {
            get { return m_ImportOptionHoops.FreePoint; }
            set { m_ImportOptionHoops.FreePoint = value; }
        }
        public bool LoadOptionHoopsConstructionAndReferences
        {
            get { return m_ImportOptionHoops.ConstructionAndReferences; }
            set { m_ImportOptionHoops.ConstructionAndReferences = value; }
        }
        public bool LoadOptionHoopsActiveFilter
        {
            get { return m_ImportOptionHoops.ActiveFilter; }
            set { m_ImportOptionHoops.ActiveFilter = value; }
        }
        public bool LoadOptionHoopsPMI
        {
            get { return m_ImportOptionHoops.PMI; }
            set { m_ImportOptionHoops.PMI = value; }
        }
        public int LoadOptionHoopsNumberOfProcsses
        {
            get { return m_ImportOptionHoops.NumberOfProcsses; }
            set { m_ImportOptionHoops.NumberOfProcsses = value; }
        }
        public bool LoadOptionHoopsConvertNURBS
        {
            get { return m_ImportOptionHoops.ConvertNURBS; }
            set { m_ImportOptionHoops.ConvertNURBS = value; }
        }
        public bool LoadOptionHoopsHealOrientations
        {
            get { return m_ImportOptionHoops.HealOrientations; }
            set { m_ImportOptionHoops.HealOrientations = value; }
        }
        public bool LoadOptionHoopsSplitSurfaceModel
        {
            get { return m_ImportOptionHoops.SplitSurfaceModel; }
            set { m_ImportOptionHoops.SplitSurfaceModel = value; }
        }
        public bool LoadOptionHoopsBrepEdge
        {
            get { return m_ImportOptionHoops.BRepEdge; }
            set { m_ImportOptionHoops.BRepEdge = value; }
        }

        // License Return Timer
        private void cbLicenseReturnType_EditValueChanged(object sender, EventArgs e)
        {
            // Assigning through the property writes the same index back into the combo box. The
            // decision below uses the mapped value the getter returns, not the raw index.
            LicenseReturnType = cbLicenseReturnType.SelectedIndex;

            // Indices 0, 1 and 2 map to 10, 30 and 60, so the timer starts. Index 3 and any
            // unmatched index map to 0, so the timer stops.
            if (LicenseReturnType > 0)
                App.frmMain.LicenseTimerStart();
            else
                App.frmMain.LicenseTimerStop();
        }
        public int LicenseReturnType
        {
            get 
            {
                // Converts the selected index to a value: 0 gives 10, 1 gives 30, 2 gives 60, and
                // 3 or any other index, including -1 when nothing is selected, gives 0.
                int ntype;
                try
                {

                    ntype = cbLicenseReturnType.SelectedIndex;
                    switch (ntype)
                    {
                        case 0:
                            ntype = 10;
                            break;
                        case 1:
                            ntype = 30;
                            break;
                        case 2:
                            ntype = 60;
                            break;
                        case 3:
                            ntype = 0;
                            break;
                        default:
                            ntype = 0;
                            break;
                    }
                }
                catch(Exception)
                {
                    // If reading the selection throws, 3 is returned. Because that is positive,
                    // the change handler above would start the timer.
                    ntype = 3;
                }
                    return ntype; 
            }
            // The setter takes a combo box index, not the mapped value the getter returns. For
            // example, setting 1 makes the getter report 30.
            set { cbLicenseReturnType.SelectedIndex = value; }
        }

        public bool DWGText2Vector
        {
            // Reads and writes the checkbox directly, so the control itself is the only storage
            // for this preference.
            get { return ckDWGText2Vector.Checked; }
            set { ckDWGText2Vector.Checked = value; }
        }

        /// <summary>
        /// Only these two controls are disabled; the import options and the other preferences stay
        /// editable.
        /// </summary>
        public void DisabledOption()
        {
            this.cbLicenseReturnType.Enabled = false;
            this.ckDWGText2Vector.Enabled = false;
        }

        private void imageComboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is converted to int and cast to BackgroudModes, then applied to each 3D
            // view that is open now. Views opened later do not receive it from this handler.
            int bgMode = Convert.ToInt32(imageComboBoxEdit1.EditValue);
            List<VIZDesignViewForm> mdiArray = App.Get3DMDIChild();
            for (int nIndex = 0; nIndex < mdiArray.Count; nIndex++)
                IVIZZARD.SetBackgroundMode(mdiArray[nIndex].vizzard, (BackgroudModes)bgMode);
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the combo box text, not its index, as the language name. The name is persisted
            // to the registry before subscribers are notified.
            ResourceManager.Language = cbLanguage.Text;
            RegistryHelper.SetRegistryValue(RegistrayString.LanguageStr, ResourceManager.Language);

            // Subscribers run synchronously between the two cursor changes.
            this.Cursor = Cursors.WaitCursor;

            // The null check skips the call when no handler has been added through
            // LanguageChanged.
            if (languageChanged != null)
                languageChanged();

            this.Cursor = Cursors.Default;
        }
        public void SetLanguageValue(int nType)
        {
            // Selects by index; the language name that the handler saves comes from the text of
            // the selected item.
            cbLanguage.SelectedIndex = nType;
        }

        /// <summary>
        /// Custom accessors forward subscriptions to the languageChanged delegate that
        /// cbLanguage_SelectedIndexChanged invokes.
        /// </summary>
        public event Action LanguageChanged
        {
            add { languageChanged += value; }
            remove { languageChanged -= value; }
        }

        private void txtUndoRedo_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // A value that cannot be converted to int throws and is cancelled in the catch
                // below, so the editor keeps its previous value.
                var value = Convert.ToInt32(e.NewValue);

                // The upper bound depends on process bitness: 2048 in a 64-bit process and 256 in
                // a 32-bit one. Example: 1000 is accepted in 64-bit and rejected in 32-bit. Values
                // of zero or below pass here and are handled by EditValueChanged.
                if (System.Environment.Is64BitProcess)
                {
                    if (value > 2048)
                        e.Cancel = true;
                }
                else
                {
                    if (value > 256)
                        e.Cancel = true;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void txtUndoRedo_EditValueChanged(object sender, EventArgs e)
        {
            // Runs after a change has been accepted; zero or negative values are replaced by 10,
            // so -5 becomes 10.
            var value = Convert.ToInt32(this.txtUndoRedo.EditValue);
            if (value <= 0)
                this.txtUndoRedo.EditValue = 10;
        }

        public int LoadOptionUndoRedoBufferSize
        {
            // The getter converts the editor's current value, so it reflects the bounds and the
            // reset to 10 applied by the handlers above.
            get { return Convert.ToInt32(this.txtUndoRedo.EditValue); }
            set { this.txtUndoRedo.EditValue = value; }
        }

        public ISO_VIEW_DIRECTION_STYLE BaseISO
        {
            // The combo box index is cast directly to ISO_VIEW_DIRECTION_STYLE, so the item order
            // in cbBaseISO must match the enum's order.
            get { return (ISO_VIEW_DIRECTION_STYLE)this.cbBaseISO.SelectedIndex; }
            set { this.cbBaseISO.SelectedIndex = (int)value; }
        }

        private void cbBaseISO_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pushes the newly selected style to each open 3D view at once.
            var iso = this.cbBaseISO.SelectedIndex;
            List<VIZDesignViewForm> mdiArray = App.Get3DMDIChild();
            for (int nIndex = 0; nIndex < mdiArray.Count; nIndex++)
                IVIZZARD.SetISOStyle(mdiArray[nIndex].vizzard, (ISO_VIEW_DIRECTION_STYLE)iso);
        }

        public int MouseKey
        {
            // Exposes the raw index; the handler below passes it unchanged as the input preset
            // type.
            get { return this.cbMouseKey.SelectedIndex; }
            set { this.cbMouseKey.SelectedIndex = value; }
        }

        private void cbMouseKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mouseKey = this.cbMouseKey.SelectedIndex;
            List<VIZDesignViewForm> mdiArray = App.Get3DMDIChild();
            for (int nIndex = 0; nIndex < mdiArray.Count; nIndex++)
                IVIZZARD.SetInputPresetType(mdiArray[nIndex].vizzard, mouseKey);
        }
        public bool UseVideoMemory
        {
            get { return ckUseVideoMemory.Checked; }
            set 
            {
                // The handler is detached while EditValue changes, so writing the checkbox does
                // not re-enter this setter through ckUseVideoMemory_CheckedChanged. The write is
                // skipped altogether when the checkbox already matches.
                if (ckUseVideoMemory.Checked != value)
                {
                    ckUseVideoMemory.EditValueChanged -= ckUseVideoMemory_CheckedChanged;
                    ckUseVideoMemory.EditValue = value;
                    ckUseVideoMemory.EditValueChanged += ckUseVideoMemory_CheckedChanged;
                }

                // When App.frmMain is null there are no views to update, so the value stays on the
                // checkbox only.
                if (App.frmMain == null)
                    return;

                List<VIZDesignViewForm> mdiArray = App.Get3DMDIChild();
                // Every open 3D view gets the value, even when the checkbox already held it.
                for (int nIndex = 0; nIndex < mdiArray.Count; nIndex++)
                    mdiArray[nIndex].UseVideoMemory = value;
            }
        }
        private void ckUseVideoMemory_CheckedChanged(object sender, EventArgs e)
        {
            // When the user toggles the checkbox, Checked already equals the new value. The setter
            // therefore skips the re-write and goes straight to updating the views.
            UseVideoMemory = ckUseVideoMemory.Checked;
        }
    }
}
