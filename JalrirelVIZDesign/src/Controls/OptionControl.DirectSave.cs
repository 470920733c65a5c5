/*
 * Copies the settings held by this control, plus the import and export option objects reached
 * through Configuration, into Util.UserConf as text pairs. Each key is the name of a
 * USERCONFIGURATION_KEYS member taken through ToString, and each value is turned into text, so
 * whatever reads these entries must parse that text back. DirectSave first writes values from this
 * control's editors and properties. It then branches on Configuration.IsHoops to one of two
 * per-format option sets, and it ends with the file-association flags that both branches share.
 * The calls run in sequence, so an exception outside the three try blocks ends the method and
 * leaves the later keys unwritten for that call.
 */
using System;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using DevExpress.XtraBars.Alerter;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace Jalrirel.VIZDesign.Controls {
    public partial class OptionControl : DevExpress.XtraBars.Ribbon.BackstageViewClientControl, SHResouce{

        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is the run of Util.UserConf.Set
        /// calls. Every value is read at the moment of the call, so the store gets exactly what the
        /// editors and option objects hold then. The method applies no range or consistency check
        /// of its own, so a zero, negative or otherwise odd value passes through unchanged. The key
        /// strings come from the USERCONFIGURATION_KEYS member names, so renaming a member changes
        /// the key under which its value is stored.
        /// </summary>
        public void DirectSave() {
            // If Checked is a bool, as it is on the usual check editors, Boolean.ToString gives
            // "True" or "False". That text does not depend on culture, so it reads back the same
            // on any machine.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.CONTROL_SHOW_PROGRESSIVE_RENDERING.ToString(), this.btnControlProgressiveRendering.Checked.ToString());

            // SelectNodeMode is written through its own ToString with no numeric cast, unlike
            // BaseISO further down. If it is an enum, the stored text is the member name, and
            // renaming that member changes what gets saved.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.HOME_SELECTNODE_MODE.ToString(), this.SelectNodeMode.ToString());
            // EditValue is unboxed to Color without a guard. If the editor holds null or some
            // other type, the unboxing throws. This line is not inside a try block, so the method
            // stops here and no later key is written. GetOleColor turns the Color into the value
            // whose text is stored.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.HOME_SET_SELECTCOLOR.ToString(), IVIZZARD.GetOleColor((Color)this.btnSelectColor.EditValue).ToString());

            // OptionCulling is saved through plain ToString, so the form of the stored text
            // follows that member's type. Whatever reads CONTROL_SET_CULLING has to accept that
            // same form.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.CONTROL_SET_CULLING.ToString(), this.OptionCulling.ToString());

            // The mouse-over color and the center-line color below use the same unguarded unboxing
            // as the selection color. Both editors must therefore hold a Color value, or
            // DirectSave ends at that line.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.CONTROL_MOUSEOVER_COLOR.ToString(), IVIZZARD.GetOleColor((Color)this.btnMouseOverColor.EditValue).ToString());
            // The key here is COLOR_CENTERLINE, while its neighbours use CONTROL_ or HOME_ names.
            // The key prefixes do not follow the editor group a value comes from, so each key has
            // to be matched by its exact member name.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.COLOR_CENTERLINE.ToString(), IVIZZARD.GetOleColor((Color)this.corCenterLine.EditValue).ToString());

            // The two gradation colors and the license return type each sit inside their own empty
            // catch. If the unboxing or GetOleColor throws, only that one key is skipped,
            // silently, and the method carries on. A bad value in one of these editors therefore
            // leaves that key unchanged by this call but does not block the rest of the save.
            try {
                Util.UserConf.Set(USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR1.ToString(), IVIZZARD.GetOleColor((Color)this.btnControlGradationColor1.EditValue).ToString());
            } catch (Exception) { }

            // This is a separate try block from the first gradation color. A failure on color 1
            // does not stop color 2 from being written, and a failure on color 2 does not stop
            // color 1.
            try {
                Util.UserConf.Set(USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR2.ToString(), IVIZZARD.GetOleColor((Color)this.btnControlGradationColor2.EditValue).ToString());
            } catch (Exception) { }

            // SelectedIndex is the item's position in the list, not its text. The meaning of the
            // stored number therefore depends on the order of the items in cbLicenseReturnType,
            // and reordering that list changes which entry an existing saved number selects. Any
            // exception here is swallowed, just as in the two color blocks above.
            try {
                Util.UserConf.Set(USERCONFIGURATION_KEYS.LICENSE_SET_RETURNTYPE.ToString(), this.cbLicenseReturnType.SelectedIndex.ToString());
            } catch (Exception) { }

            // This writes the text of LoadOptionUndoRedoBufferSize under OPTION_UNDOREDO_SIZE. No
            // bounds are checked here, so a zero or negative size would be stored unchanged.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_UNDOREDO_SIZE.ToString(), this.LoadOptionUndoRedoBufferSize.ToString());
            // PreMouseSelection and RealtimeMouseSelection are written as two separate keys, and
            // nothing here checks one against the other. Each is stored exactly as it is held at
            // call time.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_SET_PREMOUSESELECTION.ToString(), this.PreMouseSelection.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_SET_REALTIMEMOUSESELECTION.ToString(), this.RealtimeMouseSelection.ToString());
            // BaseISO is cast to int before ToString, so its numeric value is stored rather than a
            // name. For example, if it is an enum whose current member has the value 2, the text
            // is "2". A saved value therefore survives a rename of that member but is tied to its
            // number.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.VIEW_BASE_ISO.ToString(), ((int)this.BaseISO).ToString());
            // The key member is OPTION_SET_MOUSEKey, with a mixed-case ending. The stored key is
            // that exact name, so it has to be read with the same spelling.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_SET_MOUSEKey.ToString(), this.MouseKey.ToString());
            // UseVideoMemory is stored under GRAPHICCARD_USEMEMORY. The source name and the key
            // name differ, so keep this pairing if either one is renamed.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.GRAPHICCARD_USEMEMORY.ToString(), this.UseVideoMemory.ToString());

            // IsHoops decides which group of option objects is saved, and only one branch runs per
            // call, so this call does not write the keys of the other branch. Every Hoops import
            // block below writes the same 23 properties in the same order. JT, UGNX and 3DAutoCad
            // each add one extra key at the end.
            if (Configuration.IsHoops) {
                // This ACIS block reads the option object once into a local and writes its 23
                // properties under keys that begin with IMPORT_HOOPS_ACIS_. No null test is made.
                // If Configuration.ImportOptionHoops_ACIS returns null, the first member access
                // throws and every write after it is lost for this call.
                ImportOptionHoops iop = Configuration.ImportOptionHoops_ACIS;
                // ReadingMode is cast to int, so its number rather than a name is stored. For
                // example, an enum value of 1 is written as "1". TessQuality and ChordLimit on the
                // next two lines get the same cast.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_ReadingMode.ToString(), ((int)iop.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_TessQuality.ToString(), ((int)iop.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_ChordLimit.ToString(), ((int)iop.ChordLimit).ToString());
                // ChordHeightRatio here, and AngleTolerance two lines down, go through an (int)
                // cast. Only their whole-number value is stored: if the underlying value has a
                // fraction, say 3.9, the text is "3". MaximumChordHeight, between them, is the one
                // tolerance that keeps its fraction.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_ChordHeightRatio.ToString(), ((int)iop.ChordHeightRatio).ToString());
                // float.ToString uses the current culture, so the decimal separator in the stored
                // text follows the machine's settings. For example, 0.5 is written as "0.5" under
                // a culture that uses a point and as "0,5" under one that uses a comma. Whatever
                // parses the MaximumChordHeight keys has to use a matching culture.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_MaximumChordHeight.ToString(), ((float)iop.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_AngleTolerance.ToString(), ((int)iop.AngleTolerance).ToString());
                // From here on the flags go through (bool) casts, and each one is stored as "True"
                // or "False". Each property must give a real true or false. If one is a nullable
                // bool with no value, the cast throws and the keys after it are not written.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_MassProperty.ToString(), ((bool)iop.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_DisassembleBody.ToString(), ((bool)iop.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_UDA.ToString(), ((bool)iop.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_Solids.ToString(), ((bool)iop.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_Surfaces.ToString(), ((bool)iop.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_Wireframes.ToString(), ((bool)iop.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_Attributes.ToString(), ((bool)iop.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_HiddenObjects.ToString(), ((bool)iop.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_FreeCurve.ToString(), ((bool)iop.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_FreePoint.ToString(), ((bool)iop.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_ConstructionAndReferences.ToString(), ((bool)iop.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_ActiveFilter.ToString(), ((bool)iop.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_PMI.ToString(), ((bool)iop.PMI).ToString());
                // NumberOfProcsses is written through an int cast with no range check. A zero,
                // negative or very large count is stored exactly as it is held.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_NumberOfProcsses.ToString(), ((int)iop.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_ConvertNURBS.ToString(), ((bool)iop.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_HealOrientations.ToString(), ((bool)iop.HealOrientations).ToString());
                // SplitSurfaceModel is the last of the 23 keys shared by every Hoops import block.
                // The JT, UGNX and 3DAutoCad blocks each add one more key after this point.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ACIS_SplitSurfaceModel.ToString(), ((bool)iop.SplitSurfaceModel).ToString());

                // The CATIA V4 block writes the same 23 properties, with the same casts and in the
                // same order as ACIS, under the IMPORT_HOOPS_CATIA_V4_ prefix. It reads its own
                // Configuration member, ImportOptionHoops_CATIA_V4, so its values come from that
                // object alone.
                ImportOptionHoops iop1 = Configuration.ImportOptionHoops_CATIA_V4;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_ReadingMode.ToString(), ((int)iop1.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_TessQuality.ToString(), ((int)iop1.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_ChordLimit.ToString(), ((int)iop1.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_ChordHeightRatio.ToString(), ((int)iop1.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_MaximumChordHeight.ToString(), ((float)iop1.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_AngleTolerance.ToString(), ((int)iop1.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_MassProperty.ToString(), ((bool)iop1.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_DisassembleBody.ToString(), ((bool)iop1.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_UDA.ToString(), ((bool)iop1.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_Solids.ToString(), ((bool)iop1.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_Surfaces.ToString(), ((bool)iop1.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_Wireframes.ToString(), ((bool)iop1.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_Attributes.ToString(), ((bool)iop1.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_HiddenObjects.ToString(), ((bool)iop1.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_FreeCurve.ToString(), ((bool)iop1.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_FreePoint.ToString(), ((bool)iop1.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_ConstructionAndReferences.ToString(), ((bool)iop1.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_ActiveFilter.ToString(), ((bool)iop1.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_PMI.ToString(), ((bool)iop1.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_NumberOfProcsses.ToString(), ((int)iop1.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_ConvertNURBS.ToString(), ((bool)iop1.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_HealOrientations.ToString(), ((bool)iop1.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V4_SplitSurfaceModel.ToString(), ((bool)iop1.SplitSurfaceModel).ToString());

                // The CATIA V5 block follows the same pattern. Each key is a separate per-format
                // enum member. A new property on ImportOptionHoops therefore needs a matching key
                // for each format and a write in each block here, or this method does not save it
                // for that format.
                ImportOptionHoops iop2 = Configuration.ImportOptionHoops_CATIA_V5;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_ReadingMode.ToString(), ((int)iop2.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_TessQuality.ToString(), ((int)iop2.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_ChordLimit.ToString(), ((int)iop2.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_ChordHeightRatio.ToString(), ((int)iop2.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_MaximumChordHeight.ToString(), ((float)iop2.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_AngleTolerance.ToString(), ((int)iop2.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_MassProperty.ToString(), ((bool)iop2.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_DisassembleBody.ToString(), ((bool)iop2.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_UDA.ToString(), ((bool)iop2.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_Solids.ToString(), ((bool)iop2.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_Surfaces.ToString(), ((bool)iop2.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_Wireframes.ToString(), ((bool)iop2.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_Attributes.ToString(), ((bool)iop2.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_HiddenObjects.ToString(), ((bool)iop2.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_FreeCurve.ToString(), ((bool)iop2.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_FreePoint.ToString(), ((bool)iop2.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_ConstructionAndReferences.ToString(), ((bool)iop2.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_ActiveFilter.ToString(), ((bool)iop2.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_PMI.ToString(), ((bool)iop2.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_NumberOfProcsses.ToString(), ((int)iop2.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_ConvertNURBS.ToString(), ((bool)iop2.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_HealOrientations.ToString(), ((bool)iop2.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CATIA_V5_SplitSurfaceModel.ToString(), ((bool)iop2.SplitSurfaceModel).ToString());

                // The CGR block follows the same pattern. The compiler checks the key members, so
                // a key name that does not exist will not build. A line copied from another block
                // that still names that block's key does build, however, and writes to the other
                // format's entry.
                ImportOptionHoops iop3 = Configuration.ImportOptionHoops_CGR;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_ReadingMode.ToString(), ((int)iop3.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_TessQuality.ToString(), ((int)iop3.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_ChordLimit.ToString(), ((int)iop3.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_ChordHeightRatio.ToString(), ((int)iop3.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_MaximumChordHeight.ToString(), ((float)iop3.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_AngleTolerance.ToString(), ((int)iop3.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_MassProperty.ToString(), ((bool)iop3.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_DisassembleBody.ToString(), ((bool)iop3.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_UDA.ToString(), ((bool)iop3.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_Solids.ToString(), ((bool)iop3.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_Surfaces.ToString(), ((bool)iop3.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_Wireframes.ToString(), ((bool)iop3.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_Attributes.ToString(), ((bool)iop3.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_HiddenObjects.ToString(), ((bool)iop3.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_FreeCurve.ToString(), ((bool)iop3.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_FreePoint.ToString(), ((bool)iop3.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_ConstructionAndReferences.ToString(), ((bool)iop3.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_ActiveFilter.ToString(), ((bool)iop3.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_PMI.ToString(), ((bool)iop3.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_NumberOfProcsses.ToString(), ((int)iop3.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_ConvertNURBS.ToString(), ((bool)iop3.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_HealOrientations.ToString(), ((bool)iop3.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_CGR_SplitSurfaceModel.ToString(), ((bool)iop3.SplitSurfaceModel).ToString());

                // This block reads Configuration.ImportOptionHoops_ProE and stores its values
                // under IMPORT_HOOPS_ProE_. The key suffix must match the USERCONFIGURATION_KEYS
                // members exactly, including case, because the stored key is the member name.
                ImportOptionHoops iop4 = Configuration.ImportOptionHoops_ProE;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_ReadingMode.ToString(), ((int)iop4.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_TessQuality.ToString(), ((int)iop4.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_ChordLimit.ToString(), ((int)iop4.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_ChordHeightRatio.ToString(), ((int)iop4.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_MaximumChordHeight.ToString(), ((float)iop4.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_AngleTolerance.ToString(), ((int)iop4.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_MassProperty.ToString(), ((bool)iop4.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_DisassembleBody.ToString(), ((bool)iop4.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_UDA.ToString(), ((bool)iop4.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_Solids.ToString(), ((bool)iop4.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_Surfaces.ToString(), ((bool)iop4.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_Wireframes.ToString(), ((bool)iop4.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_Attributes.ToString(), ((bool)iop4.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_HiddenObjects.ToString(), ((bool)iop4.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_FreeCurve.ToString(), ((bool)iop4.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_FreePoint.ToString(), ((bool)iop4.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_ConstructionAndReferences.ToString(), ((bool)iop4.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_ActiveFilter.ToString(), ((bool)iop4.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_PMI.ToString(), ((bool)iop4.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_NumberOfProcsses.ToString(), ((int)iop4.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_ConvertNURBS.ToString(), ((bool)iop4.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_HealOrientations.ToString(), ((bool)iop4.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_ProE_SplitSurfaceModel.ToString(), ((bool)iop4.SplitSurfaceModel).ToString());

                // The format blocks are not in alphabetical order. Each write stands on its own,
                // so the order matters only for which keys are already written when an exception
                // stops the method partway through.
                ImportOptionHoops iop7 = Configuration.ImportOptionHoops_IGES;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_ReadingMode.ToString(), ((int)iop7.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_TessQuality.ToString(), ((int)iop7.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_ChordLimit.ToString(), ((int)iop7.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_ChordHeightRatio.ToString(), ((int)iop7.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_MaximumChordHeight.ToString(), ((float)iop7.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_AngleTolerance.ToString(), ((int)iop7.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_MassProperty.ToString(), ((bool)iop7.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_DisassembleBody.ToString(), ((bool)iop7.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_UDA.ToString(), ((bool)iop7.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_Solids.ToString(), ((bool)iop7.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_Surfaces.ToString(), ((bool)iop7.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_Wireframes.ToString(), ((bool)iop7.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_Attributes.ToString(), ((bool)iop7.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_HiddenObjects.ToString(), ((bool)iop7.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_FreeCurve.ToString(), ((bool)iop7.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_FreePoint.ToString(), ((bool)iop7.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_ConstructionAndReferences.ToString(), ((bool)iop7.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_ActiveFilter.ToString(), ((bool)iop7.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_PMI.ToString(), ((bool)iop7.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_NumberOfProcsses.ToString(), ((int)iop7.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_ConvertNURBS.ToString(), ((bool)iop7.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_HealOrientations.ToString(), ((bool)iop7.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_IGES_SplitSurfaceModel.ToString(), ((bool)iop7.SplitSurfaceModel).ToString());

                // The Inventor block follows the same 23-key layout. It reads
                // ImportOptionHoops_Inventor and writes under IMPORT_HOOPS_Inventor_, so its
                // stored values are separate from the IMPORT_Inventor_ keys written in the other
                // branch.
                ImportOptionHoops iop8 = Configuration.ImportOptionHoops_Inventor;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_ReadingMode.ToString(), ((int)iop8.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_TessQuality.ToString(), ((int)iop8.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_ChordLimit.ToString(), ((int)iop8.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_ChordHeightRatio.ToString(), ((int)iop8.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_MaximumChordHeight.ToString(), ((float)iop8.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_AngleTolerance.ToString(), ((int)iop8.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_MassProperty.ToString(), ((bool)iop8.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_DisassembleBody.ToString(), ((bool)iop8.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_UDA.ToString(), ((bool)iop8.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_Solids.ToString(), ((bool)iop8.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_Surfaces.ToString(), ((bool)iop8.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_Wireframes.ToString(), ((bool)iop8.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_Attributes.ToString(), ((bool)iop8.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_HiddenObjects.ToString(), ((bool)iop8.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_FreeCurve.ToString(), ((bool)iop8.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_FreePoint.ToString(), ((bool)iop8.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_ConstructionAndReferences.ToString(), ((bool)iop8.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_ActiveFilter.ToString(), ((bool)iop8.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_PMI.ToString(), ((bool)iop8.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_NumberOfProcsses.ToString(), ((int)iop8.NumberOfProcsses).ToString());
                // ConvertNURBS, HealOrientations and SplitSurfaceModel close each block. Like the
                // flags above, they pass through (bool) casts and are stored as "True" or "False".
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_ConvertNURBS.ToString(), ((bool)iop8.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_HealOrientations.ToString(), ((bool)iop8.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Inventor_SplitSurfaceModel.ToString(), ((bool)iop8.SplitSurfaceModel).ToString());

                // The JT block writes 24 keys: the shared 23, then IMPORT_HOOPS_JT_BREPEDGE last.
                ImportOptionHoops iop9 = Configuration.ImportOptionHoops_JT;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_ReadingMode.ToString(), ((int)iop9.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_TessQuality.ToString(), ((int)iop9.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_ChordLimit.ToString(), ((int)iop9.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_ChordHeightRatio.ToString(), ((int)iop9.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_MaximumChordHeight.ToString(), ((float)iop9.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_AngleTolerance.ToString(), ((int)iop9.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_MassProperty.ToString(), ((bool)iop9.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_DisassembleBody.ToString(), ((bool)iop9.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_UDA.ToString(), ((bool)iop9.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_Solids.ToString(), ((bool)iop9.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_Surfaces.ToString(), ((bool)iop9.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_Wireframes.ToString(), ((bool)iop9.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_Attributes.ToString(), ((bool)iop9.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_HiddenObjects.ToString(), ((bool)iop9.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_FreeCurve.ToString(), ((bool)iop9.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_FreePoint.ToString(), ((bool)iop9.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_ConstructionAndReferences.ToString(), ((bool)iop9.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_ActiveFilter.ToString(), ((bool)iop9.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_PMI.ToString(), ((bool)iop9.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_NumberOfProcsses.ToString(), ((int)iop9.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_ConvertNURBS.ToString(), ((bool)iop9.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_HealOrientations.ToString(), ((bool)iop9.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_SplitSurfaceModel.ToString(), ((bool)iop9.SplitSurfaceModel).ToString());
                // BRepEdge is read only from the JT option object; no other block in this method
                // writes a BRepEdge key. The key member is spelled BREPEDGE while the property is
                // BRepEdge, so keep both names as they are.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_JT_BREPEDGE.ToString(), ((bool)iop9.BRepEdge).ToString());

                // The UGNX block also writes 24 keys: the shared set, then ReadingType at the end.
                ImportOptionHoops iop10 = Configuration.ImportOptionHoops_UGNX;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_ReadingMode.ToString(), ((int)iop10.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_TessQuality.ToString(), ((int)iop10.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_ChordLimit.ToString(), ((int)iop10.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_ChordHeightRatio.ToString(), ((int)iop10.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_MaximumChordHeight.ToString(), ((float)iop10.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_AngleTolerance.ToString(), ((int)iop10.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_MassProperty.ToString(), ((bool)iop10.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_DisassembleBody.ToString(), ((bool)iop10.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_UDA.ToString(), ((bool)iop10.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_Solids.ToString(), ((bool)iop10.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_Surfaces.ToString(), ((bool)iop10.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_Wireframes.ToString(), ((bool)iop10.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_Attributes.ToString(), ((bool)iop10.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_HiddenObjects.ToString(), ((bool)iop10.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_FreeCurve.ToString(), ((bool)iop10.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_FreePoint.ToString(), ((bool)iop10.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_ConstructionAndReferences.ToString(), ((bool)iop10.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_ActiveFilter.ToString(), ((bool)iop10.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_PMI.ToString(), ((bool)iop10.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_NumberOfProcsses.ToString(), ((int)iop10.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_ConvertNURBS.ToString(), ((bool)iop10.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_HealOrientations.ToString(), ((bool)iop10.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_SplitSurfaceModel.ToString(), ((bool)iop10.SplitSurfaceModel).ToString());
                // ReadingType is read through its Value member and then cast to int. This branch
                // makes no null test first, unlike the CADVersion reads in the other branch, so
                // ReadingType must not be null here. A throw at this point stops every later
                // block, including the export options and the file associations.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_UGNX_ReadingType.ToString(), ((int)iop10.ReadingType.Value).ToString());

                // The Parasolid block uses the same 23-key layout. Its key members are
                // IMPORT_HOOPS_Parasolid_*, while the other branch uses IMPORT_Parasolid_*, so the
                // two modes keep separate stored entries for this format.
                ImportOptionHoops iop11 = Configuration.ImportOptionHoops_Parasolid;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_ReadingMode.ToString(), ((int)iop11.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_TessQuality.ToString(), ((int)iop11.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_ChordLimit.ToString(), ((int)iop11.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_ChordHeightRatio.ToString(), ((int)iop11.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_MaximumChordHeight.ToString(), ((float)iop11.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_AngleTolerance.ToString(), ((int)iop11.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_MassProperty.ToString(), ((bool)iop11.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_DisassembleBody.ToString(), ((bool)iop11.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_UDA.ToString(), ((bool)iop11.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_Solids.ToString(), ((bool)iop11.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_Surfaces.ToString(), ((bool)iop11.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_Wireframes.ToString(), ((bool)iop11.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_Attributes.ToString(), ((bool)iop11.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_HiddenObjects.ToString(), ((bool)iop11.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_FreeCurve.ToString(), ((bool)iop11.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_FreePoint.ToString(), ((bool)iop11.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_ConstructionAndReferences.ToString(), ((bool)iop11.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_ActiveFilter.ToString(), ((bool)iop11.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_PMI.ToString(), ((bool)iop11.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_NumberOfProcsses.ToString(), ((int)iop11.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_ConvertNURBS.ToString(), ((bool)iop11.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_HealOrientations.ToString(), ((bool)iop11.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_Parasolid_SplitSurfaceModel.ToString(), ((bool)iop11.SplitSurfaceModel).ToString());

                // The key prefix here is IMPORT_HOOPS_STEP_, in capitals, while the Configuration
                // member is ImportOptionHoops_Step. The key side and the object side are named
                // independently.
                ImportOptionHoops iop12 = Configuration.ImportOptionHoops_Step;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_ReadingMode.ToString(), ((int)iop12.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_TessQuality.ToString(), ((int)iop12.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_ChordLimit.ToString(), ((int)iop12.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_ChordHeightRatio.ToString(), ((int)iop12.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_MaximumChordHeight.ToString(), ((float)iop12.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_AngleTolerance.ToString(), ((int)iop12.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_MassProperty.ToString(), ((bool)iop12.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_DisassembleBody.ToString(), ((bool)iop12.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_UDA.ToString(), ((bool)iop12.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_Solids.ToString(), ((bool)iop12.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_Surfaces.ToString(), ((bool)iop12.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_Wireframes.ToString(), ((bool)iop12.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_Attributes.ToString(), ((bool)iop12.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_HiddenObjects.ToString(), ((bool)iop12.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_FreeCurve.ToString(), ((bool)iop12.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_FreePoint.ToString(), ((bool)iop12.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_ConstructionAndReferences.ToString(), ((bool)iop12.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_ActiveFilter.ToString(), ((bool)iop12.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_PMI.ToString(), ((bool)iop12.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_NumberOfProcsses.ToString(), ((int)iop12.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_ConvertNURBS.ToString(), ((bool)iop12.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_HealOrientations.ToString(), ((bool)iop12.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_STEP_SplitSurfaceModel.ToString(), ((bool)iop12.SplitSurfaceModel).ToString());

                // If any read in this SolidEdge block throws, the keys before that line are
                // already written and the rest are not. A failed save can therefore leave one
                // format's stored options partly from this call and partly untouched.
                ImportOptionHoops iop13 = Configuration.ImportOptionHoops_SolidEdge;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_ReadingMode.ToString(), ((int)iop13.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_TessQuality.ToString(), ((int)iop13.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_ChordLimit.ToString(), ((int)iop13.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_ChordHeightRatio.ToString(), ((int)iop13.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_MaximumChordHeight.ToString(), ((float)iop13.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_AngleTolerance.ToString(), ((int)iop13.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_MassProperty.ToString(), ((bool)iop13.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_DisassembleBody.ToString(), ((bool)iop13.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_UDA.ToString(), ((bool)iop13.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_Solids.ToString(), ((bool)iop13.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_Surfaces.ToString(), ((bool)iop13.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_Wireframes.ToString(), ((bool)iop13.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_Attributes.ToString(), ((bool)iop13.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_HiddenObjects.ToString(), ((bool)iop13.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_FreeCurve.ToString(), ((bool)iop13.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_FreePoint.ToString(), ((bool)iop13.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_ConstructionAndReferences.ToString(), ((bool)iop13.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_ActiveFilter.ToString(), ((bool)iop13.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_PMI.ToString(), ((bool)iop13.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_NumberOfProcsses.ToString(), ((int)iop13.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_ConvertNURBS.ToString(), ((bool)iop13.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_HealOrientations.ToString(), ((bool)iop13.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidEdge_SplitSurfaceModel.ToString(), ((bool)iop13.SplitSurfaceModel).ToString());

                // The SolidWorks block writes the shared 23 keys. Across the branch, the Hoops
                // import part covers 15 formats: 12 write 23 keys and 3 write 24, so 12 × 23 + 3 ×
                // 24 = 348 keys in all.
                ImportOptionHoops iop14 = Configuration.ImportOptionHoops_SolidWorks;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_ReadingMode.ToString(), ((int)iop14.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_TessQuality.ToString(), ((int)iop14.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_ChordLimit.ToString(), ((int)iop14.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_ChordHeightRatio.ToString(), ((int)iop14.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_MaximumChordHeight.ToString(), ((float)iop14.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_AngleTolerance.ToString(), ((int)iop14.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_MassProperty.ToString(), ((bool)iop14.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_DisassembleBody.ToString(), ((bool)iop14.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_UDA.ToString(), ((bool)iop14.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_Solids.ToString(), ((bool)iop14.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_Surfaces.ToString(), ((bool)iop14.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_Wireframes.ToString(), ((bool)iop14.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_Attributes.ToString(), ((bool)iop14.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_HiddenObjects.ToString(), ((bool)iop14.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_FreeCurve.ToString(), ((bool)iop14.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_FreePoint.ToString(), ((bool)iop14.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_ConstructionAndReferences.ToString(), ((bool)iop14.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_ActiveFilter.ToString(), ((bool)iop14.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_PMI.ToString(), ((bool)iop14.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_NumberOfProcsses.ToString(), ((int)iop14.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_ConvertNURBS.ToString(), ((bool)iop14.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_HealOrientations.ToString(), ((bool)iop14.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_SolidWorks_SplitSurfaceModel.ToString(), ((bool)iop14.SplitSurfaceModel).ToString());

                // The 3DXML block follows the same pattern. The identifier begins with
                // IMPORT_HOOPS_, so the digit in 3DXML is not at the start of the member name, and
                // the key text keeps it as written.
                ImportOptionHoops iop15 = Configuration.ImportOptionHoops_3DXML;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_ReadingMode.ToString(), ((int)iop15.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_TessQuality.ToString(), ((int)iop15.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_ChordLimit.ToString(), ((int)iop15.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_ChordHeightRatio.ToString(), ((int)iop15.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_MaximumChordHeight.ToString(), ((float)iop15.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_AngleTolerance.ToString(), ((int)iop15.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_MassProperty.ToString(), ((bool)iop15.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_DisassembleBody.ToString(), ((bool)iop15.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_UDA.ToString(), ((bool)iop15.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_Solids.ToString(), ((bool)iop15.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_Surfaces.ToString(), ((bool)iop15.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_Wireframes.ToString(), ((bool)iop15.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_Attributes.ToString(), ((bool)iop15.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_HiddenObjects.ToString(), ((bool)iop15.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_FreeCurve.ToString(), ((bool)iop15.FreeCurve).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_FreePoint.ToString(), ((bool)iop15.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_ConstructionAndReferences.ToString(), ((bool)iop15.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_ActiveFilter.ToString(), ((bool)iop15.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_PMI.ToString(), ((bool)iop15.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_NumberOfProcsses.ToString(), ((int)iop15.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_ConvertNURBS.ToString(), ((bool)iop15.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_HealOrientations.ToString(), ((bool)iop15.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DXML_SplitSurfaceModel.ToString(), ((bool)iop15.SplitSurfaceModel).ToString());

                // The 3DAutoCad block writes 24 keys: the shared 23 plus ReadingType. From
                // FreePoint onward, the values are written without the casts used in the other
                // blocks.
                ImportOptionHoops iop16 = Configuration.ImportOptionHoops_3DAutoCad;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_ReadingMode.ToString(), ((int)iop16.ReadingMode).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_TessQuality.ToString(), ((int)iop16.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_ChordLimit.ToString(), ((int)iop16.ChordLimit).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_ChordHeightRatio.ToString(), ((int)iop16.ChordHeightRatio).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_MaximumChordHeight.ToString(), ((float)iop16.MaximumChordHeight).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_AngleTolerance.ToString(), ((int)iop16.AngleTolerance).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_MassProperty.ToString(), ((bool)iop16.MassProperty).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_DisassembleBody.ToString(), ((bool)iop16.DisassembleBody).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_UDA.ToString(), ((bool)iop16.UDA).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_Solids.ToString(), ((bool)iop16.Solids).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_Surfaces.ToString(), ((bool)iop16.Surfaces).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_Wireframes.ToString(), ((bool)iop16.Wireframes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_Attributes.ToString(), ((bool)iop16.Attributes).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_HiddenObjects.ToString(), ((bool)iop16.HiddenObjects).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_FreeCurve.ToString(), ((bool)iop16.FreeCurve).ToString());
                // These eight values go straight through ToString with no cast. For a bool, the
                // text is the same "True" or "False" as the cast form elsewhere. NumberOfProcsses
                // is also left uncast here, so its stored form follows its own type rather than
                // the int form used by the other blocks.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_FreePoint.ToString(), (iop16.FreePoint).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_ConstructionAndReferences.ToString(), (iop16.ConstructionAndReferences).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_ActiveFilter.ToString(), (iop16.ActiveFilter).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_PMI.ToString(), (iop16.PMI).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_NumberOfProcsses.ToString(), (iop16.NumberOfProcsses).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_ConvertNURBS.ToString(), (iop16.ConvertNURBS).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_HealOrientations.ToString(), (iop16.HealOrientations).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_SplitSurfaceModel.ToString(), (iop16.SplitSurfaceModel).ToString());
                // As in the UGNX block, ReadingType.Value is read without a test, so ReadingType
                // must not be null whenever IsHoops is true.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_HOOPS_3DAutoCad_ReadingType.ToString(), ((int)iop16.ReadingType.Value).ToString());

                // The Hoops export options write only the properties used for each format: ACIS 2,
                // IGES 5, JT 4, Parasolid 1, STEP 5, STL 8 and U3D 3, giving 28 keys. They come
                // after every import block, so any throw in the import part leaves them unsaved.
                ExportOptionHoops ehop17 = Configuration.ExportOptionHoops_ACIS;
                // The export values are written through plain ToString with no casts. For bool
                // flags, the text is "True" or "False".
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_ACIS_SaveAsMillimeter.ToString(), ehop17.SaveAsMillimeter.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_ACIS_SaveAsBinary.ToString(), ehop17.SaveAsBinary.ToString());

                ExportOptionHoops ehop18 = Configuration.ExportOptionHoops_IGES;
                // SaveAnalyticsToNurbs and SaveFacetedToWireframe appear again in the STEP export
                // block. Each is read from its own format's object and stored under its own key,
                // so the two formats keep separate values.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_IGES_SaveAnalyticsToNurbs.ToString(), ehop18.SaveAnalyticsToNurbs.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_IGES_SaveFacetedToWireframe.ToString(), ehop18.SaveFacetedToWireframe.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_IGES_SaveSolidsAsFaces.ToString(), ehop18.SaveSolidsAsFaces.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_IGES_WriteHiddenObjects.ToString(), ehop18.WriteHiddenObjects.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_IGES_WriteTessellation.ToString(), ehop18.WriteTessellation.ToString());

                ExportOptionHoops ehop19 = Configuration.ExportOptionHoops_JT;
                // WritingMode is stored through its own ToString with no int cast. FileVersion on
                // the next line is read through Value, so it must not be null, or the call throws
                // before WriteHiddenObjects and WritePMI are saved.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_JT_WritingMode.ToString(), ehop19.WritingMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_JT_FileVersion.ToString(), ehop19.FileVersion.Value.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_JT_WriteHiddenObjects.ToString(), ehop19.WriteHiddenObjects.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_JT_WritePMI.ToString(), ehop19.WritePMI.ToString());

                ExportOptionHoops ehop20 = Configuration.ExportOptionHoops_Parasolid;
                // Parasolid export writes a single key, WriteTessellation, taken from
                // ExportOptionHoops_Parasolid.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_Parasolid_WriteTessellation.ToString(), ehop20.WriteTessellation.ToString());

                ExportOptionHoops ehop21 = Configuration.ExportOptionHoops_Step;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STEP_SaveAnalyticsToNurbs.ToString(), ehop21.SaveAnalyticsToNurbs.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STEP_SaveFacetedToWireframe.ToString(), ehop21.SaveFacetedToWireframe.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STEP_UseShortName.ToString(), ehop21.UseShortName.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STEP_WritePMI.ToString(), ehop21.WritePMI.ToString());
                // The STEP FileVersion is also read through Value without a test. It is the last
                // STEP key, so a throw here comes after the other four STEP keys are written but
                // before STL and U3D.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STEP_FileVersion.ToString(), ehop21.FileVersion.Value.ToString());

                // The STL export has its own tessellation settings, stored under EXPORT_HOOPS_STL_
                // keys that are separate from the import tessellation keys. None of these values
                // is cast, so each is stored through its own ToString.
                ExportOptionHoops ehop22 = Configuration.ExportOptionHoops_STL;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_BinaryFile.ToString(), ehop22.BinaryFile.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_KeepCurrentTessellation.ToString(), ehop22.KeepCurrentTessellation.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_AccurateTessellation.ToString(), ehop22.AccurateTessellation.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_TessQuality.ToString(), ehop22.TessQuality.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_ChordLimit.ToString(), ehop22.ChordLimit.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_ChordHeightRatio.ToString(), ehop22.ChordHeightRatio.ToString());
                // MaximumChordHeight is not cast here but still goes through ToString. If it is a
                // floating-point type, its text follows the current culture's decimal separator,
                // just as in the import blocks.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_MaximumChordHeight.ToString(), ehop22.MaximumChordHeight.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_STL_AngleTolerance.ToString(), ehop22.AngleTolerance.ToString());

                ExportOptionHoops ehop23 = Configuration.ExportOptionHoops_U3D;
                // MeshQuality and MeshQualityValue are stored as two separate keys, and nothing
                // here checks that the two agree.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_U3D_MeshQuality.ToString(), ehop23.MeshQuality.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_U3D_MeshQualityValue.ToString(), ehop23.MeshQualityValue.ToString());
                // The U3D FileVersion is the last write of the Hoops branch. It is read through
                // Value, like the JT and STEP versions, so it must not be null here.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_HOOPS_U3D_FileVersion.ToString(), ehop23.FileVersion.Value.ToString());
            } else {
                // In the non-Hoops branch, 14 formats each write an ImportOption with the same 15
                // properties in the same order under IMPORT_<format>_ keys, 210 keys in all. The
                // export options that follow are written only when present. In the import part,
                // TessQuality is the one value cast to int; every other property is written
                // through its own ToString.
                ImportOption iop1 = Configuration.ImportOptionACIS;
                // GraphicalMode has no int cast, so its stored text follows its own ToString,
                // unlike TessQuality three lines down.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_GraphicalMode.ToString(), iop1.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_HiddenEntity.ToString(), iop1.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_SuppressedEntity.ToString(), iop1.SuppressedEntity.ToString());
                // TessQuality is stored under the key suffix TesselationQuality. The key name and
                // the property name differ, so keep both as they are when renaming either one.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_TesselationQuality.ToString(), ((int)iop1.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_UserDefinedAttribute.ToString(), iop1.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_SheetBody.ToString(), iop1.SheetBody.ToString());
                // The key member here is IMPORT_ACIS_MassProrperty, which is named differently
                // from the MassProperty property. Anything reading the value has to use that exact
                // key name.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_MassProrperty.ToString(), iop1.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_Healing.ToString(), iop1.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_FreeSurface.ToString(), iop1.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_FreeCurve.ToString(), iop1.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_FreePoint.ToString(), iop1.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_PMI.ToString(), iop1.PMI.ToString());
                // NXSheetOnly and NXFeatureOnlyAndAll are written for each of the 14 formats in
                // this branch, not just for UGNX. The key member ends in ALL while the property
                // ends in All.
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_NXSheetOnly.ToString(), iop1.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_NXFeatureOnlyAndALL.ToString(), iop1.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ACIS_ReadVisibleLayerOnly.ToString(), iop1.ReadVisibleLayerOnly.ToString());

                // The UGNX keys here are IMPORT_UGNX_*, while the Hoops branch uses
                // IMPORT_HOOPS_UGNX_*. The two modes therefore store their settings for the same
                // format under different keys, and saving in one mode leaves the other mode's UGNX
                // keys unwritten.
                ImportOption iop2 = Configuration.ImportOptionUGNX;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_GraphicalMode.ToString(), iop2.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_HiddenEntity.ToString(), iop2.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_SuppressedEntity.ToString(), iop2.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_TesselationQuality.ToString(), ((int)iop2.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_UserDefinedAttribute.ToString(), iop2.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_SheetBody.ToString(), iop2.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_MassProrperty.ToString(), iop2.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_Healing.ToString(), iop2.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_FreeSurface.ToString(), iop2.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_FreeCurve.ToString(), iop2.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_FreePoint.ToString(), iop2.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_PMI.ToString(), iop2.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_NXSheetOnly.ToString(), iop2.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_NXFeatureOnlyAndALL.ToString(), iop2.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_UGNX_ReadVisibleLayerOnly.ToString(), iop2.ReadVisibleLayerOnly.ToString());



                // The Parasolid block reads Configuration.ImportOptionParasolid without a null
                // test, like the other import blocks in this branch. Only the export objects
                // further down are checked for null before use.
                ImportOption iop3 = Configuration.ImportOptionParasolid;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_GraphicalMode.ToString(), iop3.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_HiddenEntity.ToString(), iop3.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_SuppressedEntity.ToString(), iop3.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_TesselationQuality.ToString(), ((int)iop3.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_UserDefinedAttribute.ToString(), iop3.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_SheetBody.ToString(), iop3.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_MassProrperty.ToString(), iop3.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_Healing.ToString(), iop3.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_FreeSurface.ToString(), iop3.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_FreeCurve.ToString(), iop3.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_FreePoint.ToString(), iop3.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_PMI.ToString(), iop3.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_NXSheetOnly.ToString(), iop3.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_NXFeatureOnlyAndALL.ToString(), iop3.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Parasolid_ReadVisibleLayerOnly.ToString(), iop3.ReadVisibleLayerOnly.ToString());


                // The STEP block has the same 15-key layout. Its keys start with IMPORT_STEP_, in
                // capitals, while the Configuration member is ImportOptionStep.
                ImportOption iop4 = Configuration.ImportOptionStep;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_GraphicalMode.ToString(), iop4.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_HiddenEntity.ToString(), iop4.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_SuppressedEntity.ToString(), iop4.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_TesselationQuality.ToString(), ((int)iop4.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_UserDefinedAttribute.ToString(), iop4.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_SheetBody.ToString(), iop4.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_MassProrperty.ToString(), iop4.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_Healing.ToString(), iop4.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_FreeSurface.ToString(), iop4.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_FreeCurve.ToString(), iop4.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_FreePoint.ToString(), iop4.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_PMI.ToString(), iop4.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_NXSheetOnly.ToString(), iop4.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_NXFeatureOnlyAndALL.ToString(), iop4.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_STEP_ReadVisibleLayerOnly.ToString(), iop4.ReadVisibleLayerOnly.ToString());


                // The IGES block follows the same pattern. Its boolean-looking values, such as
                // HiddenEntity and Healing, are written without the (bool) casts that the Hoops
                // branch applies, so a nullable value would be stored as its own ToString text.
                ImportOption iop5 = Configuration.ImportOptionIGES;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_GraphicalMode.ToString(), iop5.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_HiddenEntity.ToString(), iop5.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_SuppressedEntity.ToString(), iop5.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_TesselationQuality.ToString(), ((int)iop5.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_UserDefinedAttribute.ToString(), iop5.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_SheetBody.ToString(), iop5.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_MassProrperty.ToString(), iop5.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_Healing.ToString(), iop5.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_FreeSurface.ToString(), iop5.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_FreeCurve.ToString(), iop5.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_FreePoint.ToString(), iop5.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_PMI.ToString(), iop5.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_NXSheetOnly.ToString(), iop5.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_NXFeatureOnlyAndALL.ToString(), iop5.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_IGES_ReadVisibleLayerOnly.ToString(), iop5.ReadVisibleLayerOnly.ToString());


                // The JT block is written under IMPORT_JT_. Unlike the Hoops JT block, this branch
                // has no BRepEdge key, so the JT entry here has the same 15 keys as the other
                // formats.
                ImportOption iop6 = Configuration.ImportOptionJT;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_GraphicalMode.ToString(), iop6.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_HiddenEntity.ToString(), iop6.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_SuppressedEntity.ToString(), iop6.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_TesselationQuality.ToString(), ((int)iop6.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_UserDefinedAttribute.ToString(), iop6.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_SheetBody.ToString(), iop6.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_MassProrperty.ToString(), iop6.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_Healing.ToString(), iop6.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_FreeSurface.ToString(), iop6.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_FreeCurve.ToString(), iop6.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_FreePoint.ToString(), iop6.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_PMI.ToString(), iop6.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_NXSheetOnly.ToString(), iop6.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_NXFeatureOnlyAndALL.ToString(), iop6.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_JT_ReadVisibleLayerOnly.ToString(), iop6.ReadVisibleLayerOnly.ToString());


                // The CATIA V4 block's values come from Configuration.ImportOptionCATIA_V4 and are
                // written in the same property order as ACIS.
                ImportOption iop7 = Configuration.ImportOptionCATIA_V4;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_GraphicalMode.ToString(), iop7.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_HiddenEntity.ToString(), iop7.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_SuppressedEntity.ToString(), iop7.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_TesselationQuality.ToString(), ((int)iop7.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_UserDefinedAttribute.ToString(), iop7.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_SheetBody.ToString(), iop7.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_MassProrperty.ToString(), iop7.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_Healing.ToString(), iop7.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_FreeSurface.ToString(), iop7.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_FreeCurve.ToString(), iop7.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_FreePoint.ToString(), iop7.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_PMI.ToString(), iop7.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_NXSheetOnly.ToString(), iop7.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_NXFeatureOnlyAndALL.ToString(), iop7.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V4_ReadVisibleLayerOnly.ToString(), iop7.ReadVisibleLayerOnly.ToString());


                // The CATIA V5 block follows the same pattern. If any read in this block throws,
                // the CATIA V5 keys already written stay written, while the later formats, the
                // export options and the file associations are not saved in this call.
                ImportOption iop8 = Configuration.ImportOptionCATIA_V5;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_GraphicalMode.ToString(), iop8.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_HiddenEntity.ToString(), iop8.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_SuppressedEntity.ToString(), iop8.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_TesselationQuality.ToString(), ((int)iop8.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_UserDefinedAttribute.ToString(), iop8.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_SheetBody.ToString(), iop8.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_MassProrperty.ToString(), iop8.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_Healing.ToString(), iop8.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_FreeSurface.ToString(), iop8.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_FreeCurve.ToString(), iop8.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_FreePoint.ToString(), iop8.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_PMI.ToString(), iop8.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_NXSheetOnly.ToString(), iop8.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_NXFeatureOnlyAndALL.ToString(), iop8.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CATIA_V5_ReadVisibleLayerOnly.ToString(), iop8.ReadVisibleLayerOnly.ToString());


                // The CGR block is written under IMPORT_CGR_ with the same 15 properties,
                // including the NX-named flags.
                ImportOption iop9 = Configuration.ImportOptionCGR;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_GraphicalMode.ToString(), iop9.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_HiddenEntity.ToString(), iop9.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_SuppressedEntity.ToString(), iop9.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_TesselationQuality.ToString(), ((int)iop9.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_UserDefinedAttribute.ToString(), iop9.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_SheetBody.ToString(), iop9.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_MassProrperty.ToString(), iop9.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_Healing.ToString(), iop9.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_FreeSurface.ToString(), iop9.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_FreeCurve.ToString(), iop9.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_FreePoint.ToString(), iop9.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_PMI.ToString(), iop9.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_NXSheetOnly.ToString(), iop9.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_NXFeatureOnlyAndALL.ToString(), iop9.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_CGR_ReadVisibleLayerOnly.ToString(), iop9.ReadVisibleLayerOnly.ToString());

                // The SolidWorks block is written under IMPORT_SolidWorks_. Unlike the three lines
                // above and below it, no blank line separates it from the CGR block; this has no
                // effect on behaviour.
                ImportOption iop10 = Configuration.ImportOptionSolidWorks;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_GraphicalMode.ToString(), iop10.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_HiddenEntity.ToString(), iop10.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_SuppressedEntity.ToString(), iop10.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_TesselationQuality.ToString(), ((int)iop10.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_UserDefinedAttribute.ToString(), iop10.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_SheetBody.ToString(), iop10.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_MassProrperty.ToString(), iop10.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_Healing.ToString(), iop10.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_FreeSurface.ToString(), iop10.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_FreeCurve.ToString(), iop10.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_FreePoint.ToString(), iop10.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_PMI.ToString(), iop10.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_NXSheetOnly.ToString(), iop10.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_NXFeatureOnlyAndALL.ToString(), iop10.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidWorks_ReadVisibleLayerOnly.ToString(), iop10.ReadVisibleLayerOnly.ToString());


                // The Inventor block has the same 15-key layout, read from
                // Configuration.ImportOptionInventor.
                ImportOption iop11 = Configuration.ImportOptionInventor;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_GraphicalMode.ToString(), iop11.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_HiddenEntity.ToString(), iop11.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_SuppressedEntity.ToString(), iop11.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_TesselationQuality.ToString(), ((int)iop11.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_UserDefinedAttribute.ToString(), iop11.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_SheetBody.ToString(), iop11.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_MassProrperty.ToString(), iop11.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_Healing.ToString(), iop11.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_FreeSurface.ToString(), iop11.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_FreeCurve.ToString(), iop11.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_FreePoint.ToString(), iop11.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_PMI.ToString(), iop11.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_NXSheetOnly.ToString(), iop11.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_NXFeatureOnlyAndALL.ToString(), iop11.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_Inventor_ReadVisibleLayerOnly.ToString(), iop11.ReadVisibleLayerOnly.ToString());


                // The SolidEdge block has the same 15-key layout, read from
                // Configuration.ImportOptionSolidEdge.
                ImportOption iop12 = Configuration.ImportOptionSolidEdge;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_GraphicalMode.ToString(), iop12.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_HiddenEntity.ToString(), iop12.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_SuppressedEntity.ToString(), iop12.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_TesselationQuality.ToString(), ((int)iop12.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_UserDefinedAttribute.ToString(), iop12.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_SheetBody.ToString(), iop12.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_MassProrperty.ToString(), iop12.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_Healing.ToString(), iop12.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_FreeSurface.ToString(), iop12.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_FreeCurve.ToString(), iop12.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_FreePoint.ToString(), iop12.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_PMI.ToString(), iop12.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_NXSheetOnly.ToString(), iop12.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_NXFeatureOnlyAndALL.ToString(), iop12.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_SolidEdge_ReadVisibleLayerOnly.ToString(), iop12.ReadVisibleLayerOnly.ToString());


                // The 3DXML block follows the same pattern. This branch has no 3DAutoCad import
                // block, so the 3DAutoCad keys are written only in the Hoops branch.
                ImportOption iop13 = Configuration.ImportOption3DXML;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_GraphicalMode.ToString(), iop13.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_HiddenEntity.ToString(), iop13.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_SuppressedEntity.ToString(), iop13.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_TesselationQuality.ToString(), ((int)iop13.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_UserDefinedAttribute.ToString(), iop13.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_SheetBody.ToString(), iop13.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_MassProrperty.ToString(), iop13.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_Healing.ToString(), iop13.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_FreeSurface.ToString(), iop13.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_FreeCurve.ToString(), iop13.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_FreePoint.ToString(), iop13.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_PMI.ToString(), iop13.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_NXSheetOnly.ToString(), iop13.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_NXFeatureOnlyAndALL.ToString(), iop13.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_3DXML_ReadVisibleLayerOnly.ToString(), iop13.ReadVisibleLayerOnly.ToString());


                // ProE is the last import block of this branch. After its 15 keys, control moves
                // on to the export options.
                ImportOption iop14 = Configuration.ImportOptionProE;
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_GraphicalMode.ToString(), iop14.GraphicalMode.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_HiddenEntity.ToString(), iop14.HiddenEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_SuppressedEntity.ToString(), iop14.SuppressedEntity.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_TesselationQuality.ToString(), ((int)iop14.TessQuality).ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_UserDefinedAttribute.ToString(), iop14.UDA.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_SheetBody.ToString(), iop14.SheetBody.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_MassProrperty.ToString(), iop14.MassProperty.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_Healing.ToString(), iop14.Healing.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_FreeSurface.ToString(), iop14.FreeSurface.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_FreeCurve.ToString(), iop14.FreeCurve.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_FreePoint.ToString(), iop14.FreePoint.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_PMI.ToString(), iop14.PMI.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_NXSheetOnly.ToString(), iop14.NXSheetOnly.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_NXFeatureOnlyAndALL.ToString(), iop14.NXFeatureOnlyAndAll.ToString());
                Util.UserConf.Set(USERCONFIGURATION_KEYS.IMPORT_ProE_ReadVisibleLayerOnly.ToString(), iop14.ReadVisibleLayerOnly.ToString());



                // The common export options are written only when ExportOptionCommon is not null.
                // When it is null, its seven keys are not written in this call and the method
                // carries on with the version keys.
                if (Configuration.ExportOptionCommon != null) {
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_COMMON_HEALING.ToString(), Configuration.ExportOptionCommon.Healing.ToString());
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_COMMON_FREESURFACE.ToString(), Configuration.ExportOptionCommon.FreeSurface.ToString());
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_COMMON_FREEPOINT.ToString(), Configuration.ExportOptionCommon.FreePoint.ToString());
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_COMMON_FREECURVE.ToString(), Configuration.ExportOptionCommon.FreeCurve.ToString());
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_COMMON_HIDDENENTITY.ToString(), Configuration.ExportOptionCommon.HiddenEntity.ToString());
                    // The key member is EXPORT_COMMON_SUPRESSEDENTITY, which is named differently
                    // from the SuppressedEntity property. Keep that exact key name when reading.
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_COMMON_SUPRESSEDENTITY.ToString(), Configuration.ExportOptionCommon.SuppressedEntity.ToString());
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_COMMON_READVISIBLELAYERONLY.ToString(), Configuration.ExportOptionCommon.ReadVisibleLayerOnly.ToString());
                }
                // The version keys require both the option object and its CADVersion to be
                // non-null, so the Value read below cannot meet a null. The version is stored as
                // its int value: a member numbered 5 would be written as "5".
                if (Configuration.ExportOptionCATIAV5 != null && Configuration.ExportOptionCATIAV5.CADVersion != null) {
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_CATIAV5_VERSION.ToString(), ((int)Configuration.ExportOptionCATIAV5.CADVersion.Value).ToString());
                }
                // The ACIS version uses the same double test. When either the object or its
                // CADVersion is null, EXPORT_ACIS_VERSION is not written in this call.
                if (Configuration.ExportOptionACIS != null && Configuration.ExportOptionACIS.CADVersion != null) {
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_ACIS_VERSION.ToString(), ((int)Configuration.ExportOptionACIS.CADVersion.Value).ToString());
                }
                // The Parasolid export object is reached through the member ExportOptionParasoiid.
                // The version and the binary flag are both written inside this one test, so when
                // CADVersion is null, IsBinary is not saved either, even if the object exists.
                if (Configuration.ExportOptionParasoiid != null && Configuration.ExportOptionParasoiid.CADVersion != null) {
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_PS_VERSION.ToString(), ((int)Configuration.ExportOptionParasoiid.CADVersion.Value).ToString());
                    // IsBinary goes through a (bool) cast and is stored as "True" or "False". If
                    // it is a nullable bool with no value, the cast throws at this line.
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_PS_BINARY.ToString(), ((bool)Configuration.ExportOptionParasoiid.IsBinary).ToString());
                }
                // This is the last guarded export key of the non-Hoops branch. After it, control
                // falls through to the file associations, which run whichever branch was taken.
                if (Configuration.ExportOptionSTEP != null && Configuration.ExportOptionSTEP.CADVersion != null) {
                    Util.UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_STEP_VERSION.ToString(), ((int)Configuration.ExportOptionSTEP.CADVersion.Value).ToString());
                }


            }
            // The file-association flags come after the if/else, so they are saved in both modes.
            // There are 21 of them, each a member of this control written through ToString, which
            // gives "True" or "False" if they are bools.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_STL.ToString(), FileAss_STL.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_CATIA_V4.ToString(), FileAss_CATIA_V4.ToString());
            // CATIA V5 has two flags: this one, and a separate CATIA_V5_2D flag near the end. The
            // two are saved independently.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_CATIA_V5.ToString(), FileAss_CATIA_V5.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_UG_NX.ToString(), FileAss_UG_NX.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_JT.ToString(), FileAss_JT.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_PRO_ENGINEER.ToString(), FileAss_Pro_Engineer.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_STEP.ToString(), FileAss_STEP.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_IGES.ToString(), FileAss_IGES.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_PARASOLID.ToString(), FileAss_Parasolid.ToString());
            // SolidWorks has this flag and a separate SOLIDWORKS_2D key at the end, which takes
            // its value from a member with a different name.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_SOLIDWORKS.ToString(), FileAss_Solidworks.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_AUTODESK_INVENTOR.ToString(), FileAss_Autodesk_Inventor.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_SOLID_EDGE.ToString(), FileAss_Solid_Edge.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_3DXML.ToString(), FileAss_3DXML.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_ACIS.ToString(), FileAss_ACIS.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_REVIEWTEXT.ToString(), FileAss_ReviewText.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_REVIEWBINARY.ToString(), FileAss_ReviewBinary.ToString());
            // MicroStation, Autodesk and HPGL have association flags here even though neither
            // import branch writes options for them.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_MICROSTATION.ToString(), FileAss_MicroStation.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_AUTODESK.ToString(), FileAss_Autodesk.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_HPGL.ToString(), FileAss_HPGL.ToString());
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_CATIA_V5_2D.ToString(), FileAss_CATIA_V5_2D.ToString());
            // FileAss_Parametric_2D is saved under OPTION_FILEASSOCIATION_SOLIDWORKS_2D. The
            // member name and the key name differ, so keep this pairing when either side is
            // renamed. This is the last write of DirectSave.
            Util.UserConf.Set(USERCONFIGURATION_KEYS.OPTION_FILEASSOCIATION_SOLIDWORKS_2D.ToString(), FileAss_Parametric_2D.ToString());
        }


    }
}
