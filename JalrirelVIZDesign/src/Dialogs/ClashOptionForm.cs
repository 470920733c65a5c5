/*
 * Presents and applies clash-test display options for a 3D viewer control. These cover tolerances,
 * how surroundings and clashing items are coloured and rendered, hot-point display, and which
 * lists or images go into an export. The public properties are the single path between the editors
 * and the viewer. Each setter writes its editor with that editor's change handler detached, then
 * pushes the value out through IVIZZARD or ClashResult calls. Each handler sends user edits
 * through the same setter and usually requests a render. The caller must construct the form,
 * assign vizzard and ClashResult, and call InitClash before LoadOption restores stored values;
 * Save or DirectSave write them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Properties;
using Jalrirel.VIZDesign.Interface;

using AxVIZCore2DMLib;
using AxVIZCore3DMLib;

namespace Jalrirel.VIZDesign.Dialogs
{
    /// <summary>
    /// The form owns three option lists, and the properties read and write the position of an entry
    /// in them, not any number stored in the entry, so the lists must keep their order.
    /// </summary>
    public class ClashOptionForm : DevExpress.XtraEditors.XtraForm,SHResouce
    {
        /// <summary>
        /// Viewer control that every IVIZZARD call in this form targets; it is public and assigned
        /// by the caller, and must be set before LoadOption or any editor handler runs, since they
        /// pass it straight through.
        /// </summary>
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// Result panel that is asked for its grid count and told about auto view, hot-point
        /// display and the show-all request; the caller assigns it, and the range-type setter (for
        /// mode 2), ClashAutoView and the hot-point handler use it without a null check.
        /// </summary>
        public Controls.ClashResultControl ClashResult;

        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never creates it, so it
        /// stays null unless assigned elsewhere, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Spin editor holding the calibration tolerance; the designer starts it at 1 and its
        /// EditValueChanging handler clamps negatives to zero.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit btnClashCalibrationTolerance;
        private DevExpress.XtraEditors.CheckEdit ckClashCalibrationTolerance;
        /// <summary>
        /// Spin editor for the tolerance range, starting at 2 in the designer; LoadOption may
        /// replace its value with the stored text, which the ToleranceRange getter converts back to
        /// a float.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit btnClashToleranceRange;
        private DevExpress.XtraEditors.CheckEdit ckClashToleranceRange;
        /// <summary>
        /// Combo whose items are the ClashResultRangeTypeList entries; the list position of its
        /// selected entry is the range mode.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbClashResultRangeType;
        private DevExpress.XtraEditors.CheckEdit btnClashAutoView;
        private DevExpress.XtraEditors.ColorPickEdit btnClashShowSurroundColor;
        private DevExpress.XtraEditors.CheckEdit btnClashResultItemOriginalColor;
        /// <summary>
        /// Combo filled from ClashResultViewType; the position of its selection is the surroundings
        /// render mode.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit rbClashResultSuroundType;
        /// <summary>
        /// Despite its prefix this is a combo box with a hidden text editor; its value is read as a
        /// float multiplier, and the range-type setter enables it only for mode 2.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit barClashResultRangePercent;
        /// <summary>
        /// Combo also filled from ClashResultViewType, so it holds the same entry objects as
        /// rbClashResultSuroundType; its selection position is the result render mode.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit rbClashResultType;
        private DevExpress.XtraEditors.ColorPickEdit btnClashResultItemColor2;
        private DevExpress.XtraEditors.ColorPickEdit btnClashResultItemColor1;
        private DevExpress.XtraEditors.CheckEdit btnClashChangeResultItemColor;
        /// <summary>
        /// Combo filled from ClashResultViewZoomList; its selection position is copied to
        /// MainForm.ClashViewType.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit btnClrashViewType;
        private DevExpress.XtraEditors.CheckEdit btnClashShowHotPoint;
        private DevExpress.XtraEditors.SimpleButton btnAllHotPoint;
        private DevExpress.XtraEditors.CheckEdit ckBackColor;
        /// <summary>
        /// The four export combos get their five entries only from SetLanguage; their selected
        /// positions map straight onto the Configuration export slots.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbImage4;
        private DevExpress.XtraEditors.ComboBoxEdit cbImage3;
        private DevExpress.XtraEditors.ComboBoxEdit cbImage2;
        private DevExpress.XtraEditors.ComboBoxEdit cbImage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCrashExport;
        private DevExpress.XtraLayout.LayoutControlItem lciBackColor;
        private DevExpress.XtraLayout.LayoutControlItem lciImage1;
        private DevExpress.XtraLayout.LayoutControlItem lciImage2;
        private DevExpress.XtraLayout.LayoutControlItem lciImage3;
        private DevExpress.XtraLayout.LayoutControlItem lciImage4;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCrashCondition;
        private DevExpress.XtraLayout.LayoutControlItem lciClashToleranceRange;
        private DevExpress.XtraLayout.LayoutControlItem lciClashToleranceRangeValue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciClashCalibrationTolerance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem lciClashCalibrationToleranceValue;
        private DevExpress.XtraLayout.LayoutControlGroup lcgResultAround;
        private DevExpress.XtraLayout.LayoutControlItem lciClashResultRangeType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciClashResultRangePercent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem lciClashResultSuroundType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem lciClashResultItemOriginalColor;
        private DevExpress.XtraLayout.LayoutControlItem lciClashShowSurroundColor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciClashAutoView;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlGroup lcgResultitems;
        private DevExpress.XtraLayout.LayoutControlItem lciClashChangeResultItemColor;
        private DevExpress.XtraLayout.LayoutControlItem lciClashResultItemColor1;
        private DevExpress.XtraLayout.LayoutControlItem lciClashResultItemColor2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem lciClashResultType;
        private DevExpress.XtraLayout.LayoutControlGroup lcgResultCrashPoint;
        private DevExpress.XtraLayout.LayoutControlItem lciClashShowHotPoint;
        private DevExpress.XtraLayout.LayoutControlItem lciClrashViewType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciAllHotPoint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Three range-type entries built in the constructor; an entry's position (0, 1, 2) is the
        /// mode number sent to the viewer and stored in UserConf.
        /// </summary>
        public List<CADVersion> ClashResultRangeTypeList { get; set; }

        //图元视觉效果
        public List<CADVersion> ClashResultViewType { get; set; }
        //碰撞点列表渲染样式
        public List<CADVersion> ClashResultViewZoomList { get; set; }

        /// <summary>
        /// Relabels the form and rebuilds list text from resources; it does nothing when resources
        /// are not loaded, and in that case the export combos stay empty.
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded) return;
            this.Text = ResourceManager.GetResource("ClashOptionForm.Title");
            this.lcgCrashCondition.Text = ResourceManager.GetResource("ClashOptionForm.lcgCrashCondition");
            this.ckClashToleranceRange.Text = ResourceManager.GetResource("ClashOptionForm.ckClashToleranceRange");
            this.ckClashCalibrationTolerance.Text = ResourceManager.GetResource("ClashOptionForm.ckClashCalibrationTolerance");

            this.lcgResultAround.Text = ResourceManager.GetResource("ClashOptionForm.lcgResultAround");
            this.lciClashResultRangeType.Text = ResourceManager.GetResource("ClashOptionForm.lciClashResultRangeType");
            this.lciClashResultSuroundType.Text = ResourceManager.GetResource("ClashOptionForm.lciClashResultSuroundType");
            this.btnClashResultItemOriginalColor.Text = ResourceManager.GetResource("ClashOptionForm.btnClashResultItemOriginalColor");
            this.btnClashAutoView.Text = ResourceManager.GetResource("ClashOptionForm.btnClashAutoView");
            this.lcgResultitems.Text = ResourceManager.GetResource("ClashOptionForm.lcgResultitems");
            this.btnClashChangeResultItemColor.Text = ResourceManager.GetResource("ClashOptionForm.btnClashChangeResultItemColor");
            this.lciClashResultItemColor1.Text = ResourceManager.GetResource("ClashOptionForm.lciClashResultItemColor1");
            this.lciClashResultItemColor2.Text = ResourceManager.GetResource("ClashOptionForm.lciClashResultItemColor2");
            this.lciClashResultType.Text = ResourceManager.GetResource("ClashOptionForm.lciClashResultType");
            this.lcgResultCrashPoint.Text = ResourceManager.GetResource("ClashOptionForm.lcgResultCrashPoint");
            this.btnClashShowHotPoint.Text = ResourceManager.GetResource("ClashOptionForm.btnClashShowHotPoint");
            this.btnAllHotPoint.Text = ResourceManager.GetResource("ClashOptionForm.btnClashAllHotPoint");

            this.lcgCrashExport.Text = ResourceManager.GetResource("ClashOptionForm.lcgCrashExport");
            this.ckBackColor.Text = ResourceManager.GetResource("ClashOptionForm.ckBackColor");
            this.lciImage1.Text = ResourceManager.GetResource("ClashOptionForm.lciImage1");
            this.lciImage2.Text = ResourceManager.GetResource("ClashOptionForm.lciImage2");
            this.lciImage3.Text = ResourceManager.GetResource("ClashOptionForm.lciImage3");
            this.lciImage4.Text = ResourceManager.GetResource("ClashOptionForm.lciImage4");

            // Descriptions are rewritten on the existing entry objects at fixed positions 0 to 2,
            // so each list must already hold three entries; the combos filled by InitClash hold
            // these same objects, so they are not refilled here.
            ClashResultRangeTypeList[0].Description = ResourceManager.GetResource("ClashOption.ClashResultRangeTypeList.Full");
            ClashResultRangeTypeList[1].Description = ResourceManager.GetResource("ClashOption.ClashResultRangeTypeList.Grid");
            ClashResultRangeTypeList[2].Description = ResourceManager.GetResource("ClashOption.ClashResultRangeTypeList.Percent");
            // ClashResultViewType feeds two combos, so relabelling it here renames the entries of
            // both.
            ClashResultViewType[0].Description = ResourceManager.GetResource("ClashOption.ClashResultViewType.Mode1");
            ClashResultViewType[1].Description = ResourceManager.GetResource("ClashOption.ClashResultViewType.Mode2");
            ClashResultViewType[2].Description = ResourceManager.GetResource("ClashOption.ClashResultViewType.Mode3");
            ClashResultViewZoomList[0].Description = ResourceManager.GetResource("ClashOption.ClashResultViewZoomList.Automatic");
            ClashResultViewZoomList[1].Description = ResourceManager.GetResource("ClashOption.ClashResultViewZoomList.Enlarge");
            ClashResultViewZoomList[2].Description = ResourceManager.GetResource("ClashOption.ClashResultViewZoomList.Reduce");
            // Clearing the items loses the selection, so the position is saved first and restored
            // after the entries are re-added. Entries go in a fixed order because the cbImage
            // handlers store the position, not the number passed to each entry.
            int index = cbImage1.SelectedIndex;
            cbImage1.Properties.Items.Clear();
            cbImage1.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.None"), 0));
            cbImage1.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListImage"), 1));
            cbImage1.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ViewImage"), 2));
            cbImage1.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListViewImage"), 3));
            cbImage1.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListExcel"), 4));
            cbImage1.SelectedIndex = index;
            // Same save, rebuild and restore for the second export combo; the four blocks differ
            // only in the control.
            index = cbImage2.SelectedIndex;
            cbImage2.Properties.Items.Clear();
            cbImage2.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.None"), 0));
            cbImage2.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListImage"), 1));
            cbImage2.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ViewImage"), 2));
            cbImage2.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListViewImage"), 3));
            cbImage2.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListExcel"), 4));
            cbImage2.SelectedIndex = index;
            index = cbImage3.SelectedIndex;
            cbImage3.Properties.Items.Clear();
            cbImage3.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.None"), 0));
            cbImage3.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListImage"), 1));
            cbImage3.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ViewImage"), 2));
            cbImage3.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListViewImage"), 3));
            cbImage3.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListExcel"), 4));
            cbImage3.SelectedIndex = index;
            index = cbImage4.SelectedIndex;
            cbImage4.Properties.Items.Clear();
            cbImage4.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.None"), 0));
            cbImage4.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListImage"), 1));
            cbImage4.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ViewImage"), 2));
            cbImage4.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListViewImage"), 3));
            cbImage4.Properties.Items.Add(new CADVersion(ResourceManager.GetResource("ExportType.ListExcel"), 4));
            cbImage4.SelectedIndex = index;
            btnClose.Text = ResourceManager.GetResource("Label.Close");
        }

        #region .. Constructors ..
        /// <summary>
        /// InitializeComponent runs first so the controls exist. The three lists are then built
        /// with built-in default descriptions, which SetLanguage overwrites when resources are
        /// loaded.
        /// </summary>
        public ClashOptionForm(){
            InitializeComponent();
            this.ClashResultRangeTypeList = new List<CADVersion>();
            // Positions follow the Full, Grid and Percent resource keys used in SetLanguage;
            // position 2 is the one that enables the percent combo.
            this.ClashResultRangeTypeList.Add(new CADVersion("整个集合", 0));
            this.ClashResultRangeTypeList.Add(new CADVersion("碰撞集合", 1));
            this.ClashResultRangeTypeList.Add(new CADVersion("百分比", 2));

            this.ClashResultViewType = new List<CADVersion>();
            this.ClashResultViewType.Add(new CADVersion("模式一", 0));
            this.ClashResultViewType.Add(new CADVersion("模式二", 1));
            this.ClashResultViewType.Add(new CADVersion("模式三", 2));

            this.ClashResultViewZoomList = new List<CADVersion>();
            // The zoom entries carry enum values, but every lookup in this form uses IndexOf, so
            // the order AUTOMATIC, ENLARGE, REDUCE is what fixes the stored indexes 0, 1 and 2.
            this.ClashResultViewZoomList.Add(new CADVersion("自动", (int)CLASHRESULT_VIEWZOOMTYPE.AUTOMATIC));
            this.ClashResultViewZoomList.Add(new CADVersion("放大", (int)CLASHRESULT_VIEWZOOMTYPE.ENLARGE));
            this.ClashResultViewZoomList.Add(new CADVersion("缩小", (int)CLASHRESULT_VIEWZOOMTYPE.REDUCE));
        }

        /// <summary>
        /// Fills the range, render-mode and zoom combos from the lists; LoadOption's setters select
        /// these same entry objects, so this must run first. The items are never cleared, so a
        /// second call would append a duplicate set.
        /// </summary>
        public void InitClash()
        {
            this.cbClashResultRangeType.Properties.Items.AddRange(this.ClashResultRangeTypeList);
            this.rbClashResultSuroundType.Properties.Items.AddRange(this.ClashResultViewType);
            this.rbClashResultType.Properties.Items.AddRange(this.ClashResultViewType);

            this.btnClrashViewType.Properties.Items.AddRange(this.ClashResultViewZoomList);
            // Copies the hot-point check box's initial state (checked by the designer) into
            // MainForm.bClashPoint, because the change handler that normally keeps them in step
            // has not fired yet.
            MainForm.bClashPoint = this.btnClashShowHotPoint.Checked;
            // Gives the surround colour picker a grey default before LoadOption, so the
            // ClashResultItemOriginalColor setter has a colour to send when no stored colour
            // exists.
            this.btnClashShowSurroundColor.EditValue = Color.FromArgb(191, 191, 191);

            // The calibration-tolerance box starts checked; LoadOption neither reads nor changes
            // it.
            this.ckClashCalibrationTolerance.Checked = true;
        }

        /// <summary>
        /// Restores every option from UserConf and Configuration and pushes each one to the viewer
        /// through the property setters; vizzard and ClashResult must be assigned and InitClash
        /// must have run.
        /// </summary>
        public void LoadOption()
        {
            string value;
            #region .. Check ..
            // Tolerance values are stored as text and placed in the spin editors unchanged; a
            // missing or empty value keeps the designer defaults of 2 and 1.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASH_SET_CLASHTOLERANCERANGE.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.btnClashToleranceRange.EditValue = value;
            }
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASH_SET_CLASHCALIBRATIONTOLERANCE.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.btnClashCalibrationTolerance.EditValue = value;
            }
            #endregion
            #region .. Result ..
            // The stored mode is a list position, and mode 0 is used when nothing is stored.
            // Choosing 2 here enables the percent combo and, with an empty result grid, sends -1
            // to the viewer.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_MODE.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.ClashResultRangeType = Convert.ToInt32(value);
            }
            else
                this.ClashResultRangeType = 0x00;
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                // Colours are stored as the text of the number GetOleColor returns; parsing as
                // Int64 before the uint cast lets values above Int32.MaxValue load.
                this.btnClashShowSurroundColor.EditValue = IVIZZARD.GetNetColor((uint)Convert.ToInt64(value));
            }
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR_MODE.ToString());
            // Only the exact text "False" turns the flag off, and any other stored text, empty
            // included, turns it on; the result colour mode and auto view below follow the same
            // rule.
            if (value.Equals("False"))
            {
                this.ClashResultItemOriginalColor = false;
            }
            else
            {
                this.ClashResultItemOriginalColor = true;
            }
            // Surround render mode defaults to position 2 when nothing is stored; the setter sends
            // the mode to the viewer either way.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_TYPE.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.ClashResultSuroundType = Convert.ToInt32(value);
            }
            else
                this.ClashResultSuroundType = 0x02;
            // With nothing stored, colour 1 defaults to (255, 132, 66) and colour 2 to (84, 141,
            // 212). On a first load colour 2's editor still holds the designer's Color.Empty, so
            // the colour-1 setter sends that pair once before the colour-2 setter resends it.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR1.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.ClashResultItemColor1 = IVIZZARD.GetNetColor((uint)Convert.ToInt64(value));
            }
            else
                this.ClashResultItemColor1 = Color.FromArgb(255, 132, 66);
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR2.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.ClashResultItemColor2 = IVIZZARD.GetNetColor((uint)Convert.ToInt64(value));
            }
            else
                this.ClashResultItemColor2 = Color.FromArgb(84, 141, 212);
            // Colour mode is applied after both colours, so SetClashTestResultColor receives the
            // loaded pair.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR_MODE.ToString());
            if (value.Equals("False"))
            {
                this.ClashResultColorMode = false;
            }
            else
            {
                this.ClashResultColorMode = true;
            }
            // Result render mode defaults to position 2 when nothing is stored.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_TYPE.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.ClashResultType = Convert.ToInt32(value);
            }
            else
                this.ClashResultType = 0x02;
            // Fixed environs parameters (0.1, 0.2, 0.5, 0.5) are sent on every load, whatever
            // options are stored.
            IVIZZARD.SetClashTestEnvironsParam(this.vizzard, 0.1f, 0.2f, 0.5f, 0.5f);
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_RANGE_PERCENT.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                // The percent handler is detached while the stored multiplier is applied. This way
                // the value reaches the viewer directly instead of being swapped for -1 when the
                // result grid is empty.
                this.barClashResultRangePercent.EditValueChanged -= this.barClashResultRangePercent_EditValueChanged;

                Single show = Convert.ToSingle(value);
                // Stored values above 10 fall back to 1 rather than being capped at 10: "25" gives
                // 1, while "0.5" is applied as 0.5 and "10" as 10.
                if (show > 10.0f)
                {
                    this.barClashResultRangePercent.EditValue = 1;
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(this.vizzard, 1f);

                }
                else
                {
                    this.barClashResultRangePercent.EditValue = show;
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(this.vizzard, show);

                }
                this.barClashResultRangePercent.EditValueChanged += this.barClashResultRangePercent_EditValueChanged;
            }
            // The hot-point box is only ever cleared here, never set; clearing it while checked
            // fires its handler, which updates ClashResult and MainForm.bClashPoint.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASH_SET_CLASHSHOWHOTPOINT.ToString());
            if (value.Equals("False"))
            {
                this.btnClashShowHotPoint.Checked = false;
            }
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_AUTOVIEW.ToString());
            if (value.Equals("False"))
            {
                this.ClashAutoView = false;
            }
            else
            {
                this.ClashAutoView = true;
            }
            // The stored zoom index selects a list entry directly, so it must be 0, 1 or 2.
            // Assigning it fires the zoom handler, and MainForm.ClashViewType is then also set to
            // the same index explicitly.
            value = UserConf.Get(USERCONFIGURATION_KEYS.CLASH_SET_CLRASHVIEWTYPE.ToString());
            if (!string.IsNullOrEmpty(value))
            {
                this.btnClrashViewType.EditValue = ClashResultViewZoomList[Convert.ToInt32(value)];
                MainForm.ClashViewType = Convert.ToInt32(value);
            }
            #endregion
            #region .. Export ..
            // Export settings come from the shared Configuration rather than UserConf. Each stored
            // export type is cast to an integer and used as the combo position, so the combos must
            // already hold their entries from SetLanguage.
            this.ckBackColor.Checked = Configuration.ClashTestResultExportBackColor;
            this.cbImage1.SelectedIndex = Convert.ToInt32(Configuration.ClashTestResultExportImage1);
            this.cbImage2.SelectedIndex = Convert.ToInt32(Configuration.ClashTestResultExportImage2);
            this.cbImage3.SelectedIndex = Convert.ToInt32(Configuration.ClashTestResultExportImage3);
            this.cbImage4.SelectedIndex = Convert.ToInt32(Configuration.ClashTestResultExportImage4);
            #endregion
        }

        /// <summary>
        /// Writes the same thirteen options as Save, under the same keys and formats, but through
        /// UserConf.Save instead of UserConf.Set; neither method writes the zoom index, the export
        /// options or the two tolerance check boxes.
        /// </summary>
        public void DirectSave()
        {
            UserConf.Save(USERCONFIGURATION_KEYS.CLASH_SET_CLASHTOLERANCERANGE.ToString(), this.btnClashToleranceRange.EditValue.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASH_SET_CLASHCALIBRATIONTOLERANCE.ToString(), this.btnClashCalibrationTolerance.EditValue.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASH_SET_CLASHSHOWHOTPOINT.ToString(), this.btnClashShowHotPoint.Checked.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_MODE.ToString(), this.ClashResultRangeType.ToString());
            // The percent combo can be empty when nothing was stored and the user never picked a
            // value, and then its key is skipped rather than written.
            if (this.barClashResultRangePercent.EditValue != null)
                UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_RANGE_PERCENT.ToString(), this.barClashResultRangePercent.EditValue.ToString());
            // The surround colour becomes the GetOleColor number, the form LoadOption parses back
            // with Int64; the cast requires the picker to hold a Color.
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR.ToString(), IVIZZARD.GetOleColor((Color)this.btnClashShowSurroundColor.EditValue).ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR_MODE.ToString(), this.ClashResultItemOriginalColor.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_TYPE.ToString(), this.ClashResultSuroundType.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR1.ToString(), IVIZZARD.GetOleColor(this.ClashResultItemColor1).ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR2.ToString(), IVIZZARD.GetOleColor(this.ClashResultItemColor2).ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR_MODE.ToString(), this.ClashResultColorMode.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_TYPE.ToString(), this.ClashResultType.ToString());
            UserConf.Save(USERCONFIGURATION_KEYS.CLASHRESULT_AUTOVIEW.ToString(), this.ClashAutoView.ToString());
        }

        /// <summary>
        /// Same keys and conversions as DirectSave, written through UserConf.Set.
        /// </summary>
        public void Save()
        {
            UserConf.Set(USERCONFIGURATION_KEYS.CLASH_SET_CLASHTOLERANCERANGE.ToString(), this.btnClashToleranceRange.EditValue.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASH_SET_CLASHCALIBRATIONTOLERANCE.ToString(), this.btnClashCalibrationTolerance.EditValue.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASH_SET_CLASHSHOWHOTPOINT.ToString(), this.btnClashShowHotPoint.Checked.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_MODE.ToString(), this.ClashResultRangeType.ToString());
            if (this.barClashResultRangePercent.EditValue != null)
                UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_RANGE_PERCENT.ToString(), this.barClashResultRangePercent.EditValue.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR.ToString(), IVIZZARD.GetOleColor((Color)this.btnClashShowSurroundColor.EditValue).ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR_MODE.ToString(), this.ClashResultItemOriginalColor.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_TYPE.ToString(), this.ClashResultSuroundType.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR1.ToString(), IVIZZARD.GetOleColor(this.ClashResultItemColor1).ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR2.ToString(), IVIZZARD.GetOleColor(this.ClashResultItemColor2).ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR_MODE.ToString(), this.ClashResultColorMode.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_TYPE.ToString(), this.ClashResultType.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_AUTOVIEW.ToString(), this.ClashAutoView.ToString());
        }
        #endregion

        #region .. Events ..
        /// <summary>
        /// Clamps any negative entry to 0 before the editor accepts it; typing -3, for example,
        /// leaves the tolerance range at 0.
        /// </summary>
        private void btnClashToleranceRange_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Convert.ToSingle(e.NewValue) < 0)
            {
                e.NewValue = 0;
                return;
            }
        }

        /// <summary>
        /// Same clamp for the calibration tolerance: a negative entry becomes 0.
        /// </summary>
        private void btnClashCalibrationTolerance_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Convert.ToSingle(e.NewValue) < 0)
            {
                e.NewValue = 0;
                return;
            }
        }

        /// <summary>
        /// Export options go straight into Configuration as soon as they change, so Save and
        /// DirectSave do not handle them.
        /// </summary>
        private void ckBackColor_CheckedChanged(object sender, EventArgs e)
        {
            Configuration.ClashTestResultExportBackColor = this.ckBackColor.Checked;
        }

        /// <summary>
        /// The combo position is cast directly to CLASHRESULT_EXPORTTYPE, so positions 0 to 4
        /// become the stored export type.
        /// </summary>
        private void cbImage1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Configuration.ClashTestResultExportImage1 = (CLASHRESULT_EXPORTTYPE)this.cbImage1.SelectedIndex;
        }
        private void cbImage2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Configuration.ClashTestResultExportImage2 = (CLASHRESULT_EXPORTTYPE)this.cbImage2.SelectedIndex;
        }
        private void cbImage3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Configuration.ClashTestResultExportImage3 = (CLASHRESULT_EXPORTTYPE)this.cbImage3.SelectedIndex;
        }
        private void cbImage4_SelectedIndexChanged(object sender, EventArgs e)
        {
            Configuration.ClashTestResultExportImage4 = (CLASHRESULT_EXPORTTYPE)this.cbImage4.SelectedIndex;
        }
        /// <summary>
        /// 公差范围功能启用
        /// </summary>
        public bool ClashToleranceRange
        {
            // Reads and writes the check box directly with no viewer call; callers read the flag
            // when they need it.
            get { return this.ckClashToleranceRange.Checked; }
            set { this.ckClashToleranceRange.Checked = value; }
        }
        /// <summary>
        /// 公差范围值
        /// </summary>
        public float ToleranceRange
        {
            // Converts whatever the spin editor holds (the designer's decimal or the text from
            // LoadOption) to a float; the designer default 2 reads as 2.0.
            get { return Convert.ToSingle(this.btnClashToleranceRange.EditValue); }
            set { this.btnClashToleranceRange.EditValue = value; }
        }
        /// <summary>
        /// 碰撞允许公差范围值
        /// </summary>
        public bool ClashCalibrationTolerance
        {
            get { return this.ckClashCalibrationTolerance.Checked; }
            set { this.ckClashCalibrationTolerance.Checked = value; }
        }

        /// <summary>
        /// Works like ToleranceRange but for the calibration spin editor, whose designer default is
        /// 1.
        /// </summary>
        public float CalibrationTolerance
        {
            get { return Convert.ToSingle(this.btnClashCalibrationTolerance.EditValue); }
            set { this.btnClashCalibrationTolerance.EditValue = value; }
        }

        //这使是集合范围需要渲染图元的百分比
        private void barClashResultRangePercent_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToSingle turns the combo's value into the multiplier; a value it cannot
                // convert throws, and the catch reports it.
                Single percent = Convert.ToSingle(this.barClashResultRangePercent.EditValue);

                // With no rows in the result grid the viewer receives -1 instead of the chosen
                // multiplier.
                if (this.ClashResult.GetGridCount() == 0)
                {
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(this.vizzard, -1);
                }
                else
                {
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(this.vizzard, percent);
                }

                // A render is requested after the parameter change so the viewer shows it.
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }

        private void cbClashResultRangeType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Turns the user's selection into its list position and sends it through
                // ClashResultRangeType, which applies the mode and the percent-combo state.
                this.ClashResultRangeType = this.ClashResultRangeTypeList.IndexOf((CADVersion)this.cbClashResultRangeType.EditValue);
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// The getter returns the selected entry's position in ClashResultRangeTypeList, or -1 when
        /// nothing is selected.
        /// </summary>
        public int ClashResultRangeType
        {
            get { return this.ClashResultRangeTypeList.IndexOf((CADVersion)this.cbClashResultRangeType.EditValue); }
            set
            {
                // The combo is rewritten only when the position differs, with its handler detached
                // so this setter is not re-entered. The value must be 0 to 2 because it indexes
                // the list.
                if (value != this.ClashResultRangeTypeList.IndexOf((CADVersion)this.cbClashResultRangeType.EditValue))
                {
                    this.cbClashResultRangeType.EditValueChanged -= this.cbClashResultRangeType_EditValueChanged;
                    this.cbClashResultRangeType.EditValue = this.ClashResultRangeTypeList[value];
                    this.cbClashResultRangeType.EditValueChanged += this.cbClashResultRangeType_EditValueChanged;
                }
                // Only range type 2 enables the percent box. When the result grid is empty, -1 is
                // sent instead of a multiplier, the same sentinel the percent handler uses.
                if (value == 0x02)
                {
                    this.barClashResultRangePercent.Enabled = true;
                    if (this.ClashResult.GetGridCount() == 0)
                    {
                        IVIZZARD.SetResultViewSurroundShowRangeMulParam(this.vizzard, -1);
                    }
                }
                else
                    this.barClashResultRangePercent.Enabled = false;
                // The mode is sent to the viewer on every assignment, even when the combo did not
                // change.
                IVIZZARD.SetClashTestEnvironsMode(this.vizzard, value);
            }
        }

        private void btnClashResultItemOriginalColor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sends the check-box change through ClashResultItemOriginalColor, then requests a
                // render.
                this.ClashResultItemOriginalColor = this.btnClashResultItemOriginalColor.Checked;
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// Mirrors the check box; setting it updates the viewer's surroundings colour mode and
        /// enables the surround colour picker only while the value is true.
        /// </summary>
        public bool ClashResultItemOriginalColor
        {
            get { return this.btnClashResultItemOriginalColor.Checked; }
            set
            {
                if (this.btnClashResultItemOriginalColor.Checked != value)
                {
                    this.btnClashResultItemOriginalColor.CheckedChanged -= this.btnClashResultItemOriginalColor_CheckedChanged;
                    this.btnClashResultItemOriginalColor.Checked = value;
                    this.btnClashResultItemOriginalColor.CheckedChanged += this.btnClashResultItemOriginalColor_CheckedChanged;
                }
                // Sends the flag together with the picker's current colour; the cast assumes the
                // picker holds a Color, which the designer and InitClash provide.
                IVIZZARD.SetClashTestEnvironsColor(this.vizzard, value, (Color)this.btnClashShowSurroundColor.EditValue);
                if (value == true)
                {
                    this.btnClashShowSurroundColor.Enabled = true;
                }
                else
                {
                    this.btnClashShowSurroundColor.Enabled = false;
                }
            }
        }

        private void btnCrashSideSetMonotoneColor_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A new surround colour is sent with the current original-colour flag; unlike the
                // other handlers this one does not request a render.
                IVIZZARD.SetClashTestEnvironsColor(this.vizzard, (this.ClashResultItemOriginalColor), (Color)this.btnClashShowSurroundColor.EditValue);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }

        private void rbClashResultSuroundType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Converts the selection to its ClashResultViewType position and sends it through
                // the setter.
                this.ClashResultSuroundType = this.ClashResultViewType.IndexOf((CADVersion)this.rbClashResultSuroundType.EditValue);
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// Position of the selected entry in the shared view-type list. The setter indexes that
        /// list, so values run 0 to 2, and it sends the mode to the viewer on every assignment.
        /// </summary>
        public int ClashResultSuroundType
        {
            get { return this.ClashResultViewType.IndexOf((CADVersion)this.rbClashResultSuroundType.EditValue); }
            set
            {
                if (value != this.ClashResultViewType.IndexOf((CADVersion)this.rbClashResultSuroundType.EditValue))
                {
                    this.rbClashResultSuroundType.EditValueChanged -= this.rbClashResultSuroundType_EditValueChanged;
                    this.rbClashResultSuroundType.EditValue = this.ClashResultViewType[value];
                    this.rbClashResultSuroundType.EditValueChanged += this.rbClashResultSuroundType_EditValueChanged;
                }
                IVIZZARD.SetClashTestEnvironsRenderMode(this.vizzard, value);
            }
        }

        private void btnClashAutoView_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sends the check-box state through ClashAutoView.
                this.ClashAutoView = this.btnClashAutoView.Checked;
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// Unlike the colour and mode properties, auto view goes only to ClashResult, not to the
        /// viewer.
        /// </summary>
        public bool ClashAutoView
        {
            get { return this.btnClashAutoView.Checked; }
            set
            {
                if (this.btnClashAutoView.Checked != value)
                {
                    this.btnClashAutoView.CheckedChanged -= this.btnClashAutoView_CheckedChanged;
                    this.btnClashAutoView.Checked = value;
                    this.btnClashAutoView.CheckedChanged += this.btnClashAutoView_CheckedChanged;
                }
                this.ClashResult.SetAutoView(value);
            }
        }
        private void btnClashChangeResultItemColor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sends the check-box state through ClashResultColorMode, then requests a render.
                this.ClashResultColorMode = btnClashChangeResultItemColor.Checked;
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// Setting this sends the flag with both result colours and enables the two colour pickers
        /// only while it is true.
        /// </summary>
        public bool ClashResultColorMode
        {
            get { return this.btnClashChangeResultItemColor.Checked; }
            set
            {
                if (value != this.btnClashChangeResultItemColor.Checked)
                {
                    this.btnClashChangeResultItemColor.CheckedChanged -= this.btnClashChangeResultItemColor_CheckedChanged;
                    this.btnClashChangeResultItemColor.Checked = value;
                    this.btnClashChangeResultItemColor.CheckedChanged += this.btnClashChangeResultItemColor_CheckedChanged;
                }
                IVIZZARD.SetClashTestResultColor(this.vizzard, value, this.ClashResultItemColor1, this.ClashResultItemColor2);
                this.btnClashResultItemColor1.Enabled = value;
                this.btnClashResultItemColor2.Enabled = value;
            }
        }

        private void btnClashResultItemColor1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A colour picked by the user goes through ClashResultItemColor1, then a render is
                // requested.
                this.ClashResultItemColor1 = (Color)this.btnClashResultItemColor1.EditValue;
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// The getter casts EditValue, so a Color must be present.
        /// </summary>
        public Color ClashResultItemColor1
        {
            get { return (Color)this.btnClashResultItemColor1.EditValue; }
            set
            {
                // The editor is rewritten when empty or different, with its handler detached. The
                // viewer is updated only once both colour editors hold a value, and it receives
                // the current colour-mode flag with the pair.
                if (this.btnClashResultItemColor1.EditValue == null || (Color)this.btnClashResultItemColor1.EditValue != value)
                {
                    this.btnClashResultItemColor1.EditValueChanged -= this.btnClashResultItemColor1_EditValueChanged;
                    this.btnClashResultItemColor1.EditValue = value;
                    this.btnClashResultItemColor1.EditValueChanged += this.btnClashResultItemColor1_EditValueChanged;
                }
                if (this.btnClashResultItemColor1.EditValue != null && this.btnClashResultItemColor2.EditValue != null)
                {
                    IVIZZARD.SetClashTestResultColor(this.vizzard, this.btnClashChangeResultItemColor.Checked, this.ClashResultItemColor1, this.ClashResultItemColor2);
                }
            }
        }

        private void btnClashResultItemColor2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same flow as colour 1, for the second result colour.
                this.ClashResultItemColor2 = (Color)this.btnClashResultItemColor2.EditValue;
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// Mirrors ClashResultItemColor1 for the second picker, with the same rule that both
        /// colours must be present before the viewer is told.
        /// </summary>
        public Color ClashResultItemColor2
        {
            get { return (Color)this.btnClashResultItemColor2.EditValue; }
            set
            {
                if (this.btnClashResultItemColor2.EditValue == null || (Color)this.btnClashResultItemColor2.EditValue != value)
                {
                    this.btnClashResultItemColor2.EditValueChanged -= this.btnClashResultItemColor2_EditValueChanged;
                    this.btnClashResultItemColor2.EditValue = value;
                    this.btnClashResultItemColor2.EditValueChanged += this.btnClashResultItemColor2_EditValueChanged;
                }
                if (this.btnClashResultItemColor1.EditValue != null && this.btnClashResultItemColor2.EditValue != null)
                {
                    IVIZZARD.SetClashTestResultColor(this.vizzard, this.btnClashChangeResultItemColor.Checked, this.ClashResultItemColor1, this.ClashResultItemColor2);
                }

            }
        }

        private void rbClashResultType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Sends the selection through ClashResultType as a ClashResultViewType position.
                this.ClashResultType = this.ClashResultViewType.IndexOf((CADVersion)this.rbClashResultType.EditValue);
                IVIZZARD.EnableRender(this.vizzard, true);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        /// <summary>
        /// Shares ClashResultViewType with the surroundings combo but sends its position through
        /// SetClashTestResultRenderMode instead.
        /// </summary>
        public int ClashResultType
        {
            get { return this.ClashResultViewType.IndexOf((CADVersion)this.rbClashResultType.EditValue); }
            set
            {
                if (value != this.ClashResultViewType.IndexOf((CADVersion)this.rbClashResultType.EditValue))
                {
                    this.rbClashResultType.EditValueChanged -= this.rbClashResultType_EditValueChanged;
                    this.rbClashResultType.EditValue = this.ClashResultViewType[value];
                    this.rbClashResultType.EditValueChanged += this.rbClashResultType_EditValueChanged;
                }
                IVIZZARD.SetClashTestResultRenderMode(this.vizzard, value);
            }
        }

        private void btnClashShowHotPoint_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps ClashResult and MainForm.bClashPoint in step with the hot-point check box.
                ClashResult.SetClashPointInfo(this.btnClashShowHotPoint.Checked);
                MainForm.bClashPoint = this.btnClashShowHotPoint.Checked;
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }

        private void btnClrashViewType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the zoom selection's list position in MainForm.ClashViewType; nothing is
                // sent to the viewer here.
                MainForm.ClashViewType = this.ClashResultViewZoomList.IndexOf((CADVersion)this.btnClrashViewType.EditValue);
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }

        private void btnAllHotPoint_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the show-all-hot-points request to ClashResult.
                ClashResult.AllHotPoint();
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing is wrapped so any failure is shown through the main form's exception
                // display.
                this.Close();
            }
            catch (Exception error)
            {
                App.frmMain.ShowException(error);
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: creates the editors and layout items, sets designer defaults
        /// (tolerances 2 and 1, hot points checked, empty colours), wires editors to their handlers
        /// and nests five groups under the root. The two tolerance check boxes get no handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClashOptionForm));
            this.btnClashCalibrationTolerance = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnAllHotPoint = new DevExpress.XtraEditors.SimpleButton();
            this.cbImage4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClrashViewType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbImage3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClashAutoView = new DevExpress.XtraEditors.CheckEdit();
            this.btnClashShowHotPoint = new DevExpress.XtraEditors.CheckEdit();
            this.cbImage2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rbClashResultType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClashShowSurroundColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cbImage1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckBackColor = new DevExpress.XtraEditors.CheckEdit();
            this.btnClashResultItemColor2 = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnClashResultItemOriginalColor = new DevExpress.XtraEditors.CheckEdit();
            this.btnClashResultItemColor1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnClashChangeResultItemColor = new DevExpress.XtraEditors.CheckEdit();
            this.rbClashResultSuroundType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckClashCalibrationTolerance = new DevExpress.XtraEditors.CheckEdit();
            this.btnClashToleranceRange = new DevExpress.XtraEditors.SpinEdit();
            this.barClashResultRangePercent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckClashToleranceRange = new DevExpress.XtraEditors.CheckEdit();
            this.cbClashResultRangeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgCrashExport = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImage1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImage2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImage3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImage4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCrashCondition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciClashToleranceRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashToleranceRangeValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciClashCalibrationTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciClashCalibrationToleranceValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgResultAround = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciClashResultRangeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciClashResultRangePercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciClashResultSuroundType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciClashResultItemOriginalColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashShowSurroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashAutoView = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgResultitems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciClashChangeResultItemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashResultItemColor1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciClashResultType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashResultItemColor2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgResultCrashPoint = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciClashShowHotPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClrashViewType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciAllHotPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashCalibrationTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbImage4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClrashViewType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImage3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashAutoView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashShowHotPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbClashResultType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashShowSurroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashResultItemColor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashResultItemOriginalColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashResultItemColor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashChangeResultItemColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbClashResultSuroundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashCalibrationTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashToleranceRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barClashResultRangePercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashToleranceRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClashResultRangeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCrashExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCrashCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashToleranceRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashToleranceRangeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashCalibrationTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashCalibrationToleranceValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgResultAround)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultRangeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultRangePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultSuroundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultItemOriginalColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashShowSurroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashAutoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgResultitems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashChangeResultItemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultItemColor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultItemColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgResultCrashPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashShowHotPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClrashViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllHotPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClashCalibrationTolerance
            // 
            this.btnClashCalibrationTolerance.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.btnClashCalibrationTolerance.Location = new System.Drawing.Point(190, 64);
            this.btnClashCalibrationTolerance.Name = "btnClashCalibrationTolerance";
            this.btnClashCalibrationTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnClashCalibrationTolerance.Size = new System.Drawing.Size(120, 20);
            this.btnClashCalibrationTolerance.StyleController = this.layoutControl1;
            this.btnClashCalibrationTolerance.TabIndex = 5;
            this.btnClashCalibrationTolerance.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.btnClashCalibrationTolerance_EditValueChanging);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAllHotPoint);
            this.layoutControl1.Controls.Add(this.cbImage4);
            this.layoutControl1.Controls.Add(this.btnClrashViewType);
            this.layoutControl1.Controls.Add(this.cbImage3);
            this.layoutControl1.Controls.Add(this.btnClashAutoView);
            this.layoutControl1.Controls.Add(this.btnClashShowHotPoint);
            this.layoutControl1.Controls.Add(this.cbImage2);
            this.layoutControl1.Controls.Add(this.rbClashResultType);
            this.layoutControl1.Controls.Add(this.btnClashShowSurroundColor);
            this.layoutControl1.Controls.Add(this.cbImage1);
            this.layoutControl1.Controls.Add(this.btnClashCalibrationTolerance);
            this.layoutControl1.Controls.Add(this.ckBackColor);
            this.layoutControl1.Controls.Add(this.btnClashResultItemColor2);
            this.layoutControl1.Controls.Add(this.btnClashResultItemOriginalColor);
            this.layoutControl1.Controls.Add(this.btnClashResultItemColor1);
            this.layoutControl1.Controls.Add(this.btnClashChangeResultItemColor);
            this.layoutControl1.Controls.Add(this.rbClashResultSuroundType);
            this.layoutControl1.Controls.Add(this.ckClashCalibrationTolerance);
            this.layoutControl1.Controls.Add(this.btnClashToleranceRange);
            this.layoutControl1.Controls.Add(this.barClashResultRangePercent);
            this.layoutControl1.Controls.Add(this.ckClashToleranceRange);
            this.layoutControl1.Controls.Add(this.cbClashResultRangeType);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Location = new System.Drawing.Point(-6, -7);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1238, 283, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(453, 572);
            this.layoutControl1.TabIndex = 15;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAllHotPoint
            // 
            this.btnAllHotPoint.Location = new System.Drawing.Point(85, 385);
            this.btnAllHotPoint.Name = "btnAllHotPoint";
            this.btnAllHotPoint.Size = new System.Drawing.Size(133, 22);
            this.btnAllHotPoint.StyleController = this.layoutControl1;
            this.btnAllHotPoint.TabIndex = 8;
            this.btnAllHotPoint.Click += new System.EventHandler(this.btnAllHotPoint_Click);
            // 
            // cbImage4
            // 
            this.cbImage4.Location = new System.Drawing.Point(281, 494);
            this.cbImage4.Name = "cbImage4";
            this.cbImage4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbImage4.Size = new System.Drawing.Size(153, 20);
            this.cbImage4.StyleController = this.layoutControl1;
            this.cbImage4.TabIndex = 12;
            this.cbImage4.SelectedIndexChanged += new System.EventHandler(this.cbImage4_SelectedIndexChanged);
            // 
            // btnClrashViewType
            // 
            this.btnClrashViewType.Location = new System.Drawing.Point(151, 361);
            this.btnClrashViewType.Name = "btnClrashViewType";
            this.btnClrashViewType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnClrashViewType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnClrashViewType.Size = new System.Drawing.Size(139, 20);
            this.btnClrashViewType.StyleController = this.layoutControl1;
            this.btnClrashViewType.TabIndex = 13;
            this.btnClrashViewType.EditValueChanged += new System.EventHandler(this.btnClrashViewType_EditValueChanged);
            // 
            // cbImage3
            // 
            this.cbImage3.Location = new System.Drawing.Point(72, 494);
            this.cbImage3.Name = "cbImage3";
            this.cbImage3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbImage3.Size = new System.Drawing.Size(152, 20);
            this.cbImage3.StyleController = this.layoutControl1;
            this.cbImage3.TabIndex = 11;
            this.cbImage3.SelectedIndexChanged += new System.EventHandler(this.cbImage3_SelectedIndexChanged);
            // 
            // btnClashAutoView
            // 
            this.btnClashAutoView.Location = new System.Drawing.Point(307, 171);
            this.btnClashAutoView.Name = "btnClashAutoView";
            this.btnClashAutoView.Size = new System.Drawing.Size(127, 20);
            this.btnClashAutoView.StyleController = this.layoutControl1;
            this.btnClashAutoView.TabIndex = 13;
            this.btnClashAutoView.CheckedChanged += new System.EventHandler(this.btnClashAutoView_CheckedChanged);
            // 
            // btnClashShowHotPoint
            // 
            this.btnClashShowHotPoint.EditValue = true;
            this.btnClashShowHotPoint.Location = new System.Drawing.Point(19, 361);
            this.btnClashShowHotPoint.Name = "btnClashShowHotPoint";
            this.btnClashShowHotPoint.Size = new System.Drawing.Size(128, 20);
            this.btnClashShowHotPoint.StyleController = this.layoutControl1;
            this.btnClashShowHotPoint.TabIndex = 11;
            this.btnClashShowHotPoint.CheckedChanged += new System.EventHandler(this.btnClashShowHotPoint_CheckedChanged);
            // 
            // cbImage2
            // 
            this.cbImage2.Location = new System.Drawing.Point(281, 470);
            this.cbImage2.Name = "cbImage2";
            this.cbImage2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbImage2.Size = new System.Drawing.Size(153, 20);
            this.cbImage2.StyleController = this.layoutControl1;
            this.cbImage2.TabIndex = 10;
            this.cbImage2.SelectedIndexChanged += new System.EventHandler(this.cbImage2_SelectedIndexChanged);
            // 
            // rbClashResultType
            // 
            this.rbClashResultType.Location = new System.Drawing.Point(72, 302);
            this.rbClashResultType.Name = "rbClashResultType";
            this.rbClashResultType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbClashResultType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rbClashResultType.Size = new System.Drawing.Size(159, 20);
            this.rbClashResultType.StyleController = this.layoutControl1;
            this.rbClashResultType.TabIndex = 13;
            this.rbClashResultType.EditValueChanged += new System.EventHandler(this.rbClashResultType_EditValueChanged);
            // 
            // btnClashShowSurroundColor
            // 
            this.btnClashShowSurroundColor.EditValue = System.Drawing.Color.Empty;
            this.btnClashShowSurroundColor.Location = new System.Drawing.Point(148, 171);
            this.btnClashShowSurroundColor.Name = "btnClashShowSurroundColor";
            this.btnClashShowSurroundColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnClashShowSurroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnClashShowSurroundColor.Size = new System.Drawing.Size(132, 20);
            this.btnClashShowSurroundColor.StyleController = this.layoutControl1;
            this.btnClashShowSurroundColor.TabIndex = 9;
            this.btnClashShowSurroundColor.EditValueChanged += new System.EventHandler(this.btnCrashSideSetMonotoneColor_EditValueChanged);
            // 
            // cbImage1
            // 
            this.cbImage1.Location = new System.Drawing.Point(72, 470);
            this.cbImage1.Name = "cbImage1";
            this.cbImage1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbImage1.Size = new System.Drawing.Size(152, 20);
            this.cbImage1.StyleController = this.layoutControl1;
            this.cbImage1.TabIndex = 9;
            this.cbImage1.SelectedIndexChanged += new System.EventHandler(this.cbImage1_SelectedIndexChanged);
            // 
            // ckBackColor
            // 
            this.ckBackColor.Location = new System.Drawing.Point(19, 446);
            this.ckBackColor.Name = "ckBackColor";
            this.ckBackColor.Size = new System.Drawing.Size(415, 20);
            this.ckBackColor.StyleController = this.layoutControl1;
            this.ckBackColor.TabIndex = 13;
            this.ckBackColor.CheckedChanged += new System.EventHandler(this.ckBackColor_CheckedChanged);
            // 
            // btnClashResultItemColor2
            // 
            this.btnClashResultItemColor2.EditValue = System.Drawing.Color.Empty;
            this.btnClashResultItemColor2.Location = new System.Drawing.Point(72, 278);
            this.btnClashResultItemColor2.Name = "btnClashResultItemColor2";
            this.btnClashResultItemColor2.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnClashResultItemColor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnClashResultItemColor2.Size = new System.Drawing.Size(159, 20);
            this.btnClashResultItemColor2.StyleController = this.layoutControl1;
            this.btnClashResultItemColor2.TabIndex = 11;
            this.btnClashResultItemColor2.EditValueChanged += new System.EventHandler(this.btnClashResultItemColor2_EditValueChanged);
            // 
            // btnClashResultItemOriginalColor
            // 
            this.btnClashResultItemOriginalColor.Location = new System.Drawing.Point(19, 171);
            this.btnClashResultItemOriginalColor.Name = "btnClashResultItemOriginalColor";
            this.btnClashResultItemOriginalColor.Size = new System.Drawing.Size(125, 20);
            this.btnClashResultItemOriginalColor.StyleController = this.layoutControl1;
            this.btnClashResultItemOriginalColor.TabIndex = 9;
            this.btnClashResultItemOriginalColor.CheckedChanged += new System.EventHandler(this.btnClashResultItemOriginalColor_CheckedChanged);
            // 
            // btnClashResultItemColor1
            // 
            this.btnClashResultItemColor1.EditValue = System.Drawing.Color.Empty;
            this.btnClashResultItemColor1.Location = new System.Drawing.Point(72, 254);
            this.btnClashResultItemColor1.Name = "btnClashResultItemColor1";
            this.btnClashResultItemColor1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnClashResultItemColor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnClashResultItemColor1.Size = new System.Drawing.Size(159, 20);
            this.btnClashResultItemColor1.StyleController = this.layoutControl1;
            this.btnClashResultItemColor1.TabIndex = 9;
            this.btnClashResultItemColor1.EditValueChanged += new System.EventHandler(this.btnClashResultItemColor1_EditValueChanged);
            // 
            // btnClashChangeResultItemColor
            // 
            this.btnClashChangeResultItemColor.Location = new System.Drawing.Point(19, 230);
            this.btnClashChangeResultItemColor.Name = "btnClashChangeResultItemColor";
            this.btnClashChangeResultItemColor.Size = new System.Drawing.Size(415, 20);
            this.btnClashChangeResultItemColor.StyleController = this.layoutControl1;
            this.btnClashChangeResultItemColor.TabIndex = 10;
            this.btnClashChangeResultItemColor.CheckedChanged += new System.EventHandler(this.btnClashChangeResultItemColor_CheckedChanged);
            // 
            // rbClashResultSuroundType
            // 
            this.rbClashResultSuroundType.Location = new System.Drawing.Point(72, 147);
            this.rbClashResultSuroundType.Name = "rbClashResultSuroundType";
            this.rbClashResultSuroundType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rbClashResultSuroundType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rbClashResultSuroundType.Size = new System.Drawing.Size(160, 20);
            this.rbClashResultSuroundType.StyleController = this.layoutControl1;
            this.rbClashResultSuroundType.TabIndex = 12;
            this.rbClashResultSuroundType.EditValueChanged += new System.EventHandler(this.rbClashResultSuroundType_EditValueChanged);
            // 
            // ckClashCalibrationTolerance
            // 
            this.ckClashCalibrationTolerance.Location = new System.Drawing.Point(19, 64);
            this.ckClashCalibrationTolerance.Name = "ckClashCalibrationTolerance";
            this.ckClashCalibrationTolerance.Size = new System.Drawing.Size(126, 20);
            this.ckClashCalibrationTolerance.StyleController = this.layoutControl1;
            this.ckClashCalibrationTolerance.TabIndex = 4;
            // 
            // btnClashToleranceRange
            // 
            this.btnClashToleranceRange.EditValue = new decimal(new int[] { 2, 0, 0, 0 });
            this.btnClashToleranceRange.Location = new System.Drawing.Point(190, 40);
            this.btnClashToleranceRange.Name = "btnClashToleranceRange";
            this.btnClashToleranceRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnClashToleranceRange.Size = new System.Drawing.Size(120, 20);
            this.btnClashToleranceRange.StyleController = this.layoutControl1;
            this.btnClashToleranceRange.TabIndex = 3;
            this.btnClashToleranceRange.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.btnClashToleranceRange_EditValueChanging);
            // 
            // barClashResultRangePercent
            // 
            this.barClashResultRangePercent.Location = new System.Drawing.Point(262, 123);
            this.barClashResultRangePercent.Name = "barClashResultRangePercent";
            this.barClashResultRangePercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barClashResultRangePercent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.barClashResultRangePercent.Size = new System.Drawing.Size(81, 20);
            this.barClashResultRangePercent.StyleController = this.layoutControl1;
            this.barClashResultRangePercent.TabIndex = 10;
            this.barClashResultRangePercent.EditValueChanged += new System.EventHandler(this.barClashResultRangePercent_EditValueChanged);
            // 
            // ckClashToleranceRange
            // 
            this.ckClashToleranceRange.Location = new System.Drawing.Point(19, 40);
            this.ckClashToleranceRange.Name = "ckClashToleranceRange";
            this.ckClashToleranceRange.Size = new System.Drawing.Size(126, 20);
            this.ckClashToleranceRange.StyleController = this.layoutControl1;
            this.ckClashToleranceRange.TabIndex = 2;
            // 
            // cbClashResultRangeType
            // 
            this.cbClashResultRangeType.Location = new System.Drawing.Point(72, 123);
            this.cbClashResultRangeType.Name = "cbClashResultRangeType";
            this.cbClashResultRangeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbClashResultRangeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbClashResultRangeType.Size = new System.Drawing.Size(160, 20);
            this.cbClashResultRangeType.StyleController = this.layoutControl1;
            this.cbClashResultRangeType.TabIndex = 9;
            this.cbClashResultRangeType.EditValueChanged += new System.EventHandler(this.cbClashResultRangeType_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCrashExport,
            this.lcgCrashCondition,
            this.lcgResultAround,
            this.lcgResultitems,
            this.lcgResultCrashPoint,
            this.emptySpaceItem4,
            this.layoutControlItem1,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(453, 572);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgCrashExport
            // 
            this.lcgCrashExport.ExpandButtonVisible = true;
            this.lcgCrashExport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciBackColor,
            this.lciImage1,
            this.lciImage2,
            this.lciImage3,
            this.lciImage4});
            this.lcgCrashExport.Location = new System.Drawing.Point(0, 406);
            this.lcgCrashExport.Name = "lcgCrashExport";
            this.lcgCrashExport.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lcgCrashExport.Size = new System.Drawing.Size(433, 107);
            // 
            // lciBackColor
            // 
            this.lciBackColor.Control = this.ckBackColor;
            this.lciBackColor.Location = new System.Drawing.Point(0, 0);
            this.lciBackColor.Name = "lciBackColor";
            this.lciBackColor.Size = new System.Drawing.Size(419, 24);
            this.lciBackColor.TextSize = new System.Drawing.Size(0, 0);
            this.lciBackColor.TextVisible = false;
            // 
            // lciImage1
            // 
            this.lciImage1.Control = this.cbImage1;
            this.lciImage1.Location = new System.Drawing.Point(0, 24);
            this.lciImage1.Name = "lciImage1";
            this.lciImage1.Size = new System.Drawing.Size(209, 24);
            this.lciImage1.TextSize = new System.Drawing.Size(50, 14);
            // 
            // lciImage2
            // 
            this.lciImage2.Control = this.cbImage2;
            this.lciImage2.Location = new System.Drawing.Point(209, 24);
            this.lciImage2.Name = "lciImage2";
            this.lciImage2.Size = new System.Drawing.Size(210, 24);
            this.lciImage2.TextSize = new System.Drawing.Size(50, 14);
            // 
            // lciImage3
            // 
            this.lciImage3.Control = this.cbImage3;
            this.lciImage3.Location = new System.Drawing.Point(0, 48);
            this.lciImage3.Name = "lciImage3";
            this.lciImage3.Size = new System.Drawing.Size(209, 24);
            this.lciImage3.TextSize = new System.Drawing.Size(50, 14);
            // 
            // lciImage4
            // 
            this.lciImage4.Control = this.cbImage4;
            this.lciImage4.Location = new System.Drawing.Point(209, 48);
            this.lciImage4.Name = "lciImage4";
            this.lciImage4.Size = new System.Drawing.Size(210, 24);
            this.lciImage4.TextSize = new System.Drawing.Size(50, 14);
            // 
            // lcgCrashCondition
            // 
            this.lcgCrashCondition.CustomizationFormText = "lcgCrashCondition";
            this.lcgCrashCondition.ExpandButtonVisible = true;
            this.lcgCrashCondition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciClashToleranceRange,
            this.lciClashToleranceRangeValue,
            this.emptySpaceItem1,
            this.lciClashCalibrationTolerance,
            this.emptySpaceItem7,
            this.lciClashCalibrationToleranceValue,
            this.emptySpaceItem6,
            this.emptySpaceItem16});
            this.lcgCrashCondition.Location = new System.Drawing.Point(0, 0);
            this.lcgCrashCondition.Name = "lcgCrashCondition";
            this.lcgCrashCondition.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lcgCrashCondition.Size = new System.Drawing.Size(433, 83);
            // 
            // lciClashToleranceRange
            // 
            this.lciClashToleranceRange.Control = this.ckClashToleranceRange;
            this.lciClashToleranceRange.Location = new System.Drawing.Point(0, 0);
            this.lciClashToleranceRange.Name = "lciClashToleranceRange";
            this.lciClashToleranceRange.Size = new System.Drawing.Size(130, 24);
            this.lciClashToleranceRange.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashToleranceRange.TextVisible = false;
            // 
            // lciClashToleranceRangeValue
            // 
            this.lciClashToleranceRangeValue.Control = this.btnClashToleranceRange;
            this.lciClashToleranceRangeValue.Location = new System.Drawing.Point(171, 0);
            this.lciClashToleranceRangeValue.Name = "lciClashToleranceRangeValue";
            this.lciClashToleranceRangeValue.Size = new System.Drawing.Size(124, 24);
            this.lciClashToleranceRangeValue.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashToleranceRangeValue.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(130, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(41, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciClashCalibrationTolerance
            // 
            this.lciClashCalibrationTolerance.Control = this.ckClashCalibrationTolerance;
            this.lciClashCalibrationTolerance.Location = new System.Drawing.Point(0, 24);
            this.lciClashCalibrationTolerance.Name = "lciClashCalibrationTolerance";
            this.lciClashCalibrationTolerance.Size = new System.Drawing.Size(130, 24);
            this.lciClashCalibrationTolerance.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashCalibrationTolerance.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(130, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(41, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciClashCalibrationToleranceValue
            // 
            this.lciClashCalibrationToleranceValue.Control = this.btnClashCalibrationTolerance;
            this.lciClashCalibrationToleranceValue.Location = new System.Drawing.Point(171, 24);
            this.lciClashCalibrationToleranceValue.Name = "lciClashCalibrationToleranceValue";
            this.lciClashCalibrationToleranceValue.Size = new System.Drawing.Size(124, 24);
            this.lciClashCalibrationToleranceValue.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashCalibrationToleranceValue.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(295, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(124, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(295, 24);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(124, 24);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgResultAround
            // 
            this.lcgResultAround.ExpandButtonVisible = true;
            this.lcgResultAround.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciClashResultRangeType,
            this.emptySpaceItem2,
            this.lciClashResultRangePercent,
            this.emptySpaceItem9,
            this.lciClashResultSuroundType,
            this.emptySpaceItem10,
            this.lciClashResultItemOriginalColor,
            this.lciClashShowSurroundColor,
            this.lciClashAutoView,
            this.emptySpaceItem11,
            this.emptySpaceItem8});
            this.lcgResultAround.Location = new System.Drawing.Point(0, 83);
            this.lcgResultAround.Name = "lcgResultAround";
            this.lcgResultAround.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lcgResultAround.Size = new System.Drawing.Size(433, 107);
            // 
            // lciClashResultRangeType
            // 
            this.lciClashResultRangeType.Control = this.cbClashResultRangeType;
            this.lciClashResultRangeType.Location = new System.Drawing.Point(0, 0);
            this.lciClashResultRangeType.Name = "lciClashResultRangeType";
            this.lciClashResultRangeType.Size = new System.Drawing.Size(217, 24);
            this.lciClashResultRangeType.TextSize = new System.Drawing.Size(50, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(217, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(26, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciClashResultRangePercent
            // 
            this.lciClashResultRangePercent.Control = this.barClashResultRangePercent;
            this.lciClashResultRangePercent.Location = new System.Drawing.Point(243, 0);
            this.lciClashResultRangePercent.Name = "lciClashResultRangePercent";
            this.lciClashResultRangePercent.Size = new System.Drawing.Size(85, 24);
            this.lciClashResultRangePercent.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashResultRangePercent.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(328, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(91, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciClashResultSuroundType
            // 
            this.lciClashResultSuroundType.Control = this.rbClashResultSuroundType;
            this.lciClashResultSuroundType.Location = new System.Drawing.Point(0, 24);
            this.lciClashResultSuroundType.Name = "lciClashResultSuroundType";
            this.lciClashResultSuroundType.Size = new System.Drawing.Size(217, 24);
            this.lciClashResultSuroundType.TextSize = new System.Drawing.Size(50, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(328, 24);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(91, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciClashResultItemOriginalColor
            // 
            this.lciClashResultItemOriginalColor.Control = this.btnClashResultItemOriginalColor;
            this.lciClashResultItemOriginalColor.Location = new System.Drawing.Point(0, 48);
            this.lciClashResultItemOriginalColor.Name = "lciClashResultItemOriginalColor";
            this.lciClashResultItemOriginalColor.Size = new System.Drawing.Size(129, 24);
            this.lciClashResultItemOriginalColor.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashResultItemOriginalColor.TextVisible = false;
            // 
            // lciClashShowSurroundColor
            // 
            this.lciClashShowSurroundColor.Control = this.btnClashShowSurroundColor;
            this.lciClashShowSurroundColor.Location = new System.Drawing.Point(129, 48);
            this.lciClashShowSurroundColor.Name = "lciClashShowSurroundColor";
            this.lciClashShowSurroundColor.Size = new System.Drawing.Size(136, 24);
            this.lciClashShowSurroundColor.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashShowSurroundColor.TextVisible = false;
            // 
            // lciClashAutoView
            // 
            this.lciClashAutoView.Control = this.btnClashAutoView;
            this.lciClashAutoView.Location = new System.Drawing.Point(288, 48);
            this.lciClashAutoView.Name = "lciClashAutoView";
            this.lciClashAutoView.Size = new System.Drawing.Size(131, 24);
            this.lciClashAutoView.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashAutoView.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(217, 24);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(111, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(265, 48);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(23, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgResultitems
            // 
            this.lcgResultitems.ExpandButtonVisible = true;
            this.lcgResultitems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciClashChangeResultItemColor,
            this.lciClashResultItemColor1,
            this.emptySpaceItem13,
            this.emptySpaceItem12,
            this.lciClashResultType,
            this.lciClashResultItemColor2});
            this.lcgResultitems.Location = new System.Drawing.Point(0, 190);
            this.lcgResultitems.Name = "lcgResultitems";
            this.lcgResultitems.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lcgResultitems.Size = new System.Drawing.Size(433, 131);
            // 
            // lciClashChangeResultItemColor
            // 
            this.lciClashChangeResultItemColor.Control = this.btnClashChangeResultItemColor;
            this.lciClashChangeResultItemColor.Location = new System.Drawing.Point(0, 0);
            this.lciClashChangeResultItemColor.Name = "lciClashChangeResultItemColor";
            this.lciClashChangeResultItemColor.Size = new System.Drawing.Size(419, 24);
            this.lciClashChangeResultItemColor.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashChangeResultItemColor.TextVisible = false;
            // 
            // lciClashResultItemColor1
            // 
            this.lciClashResultItemColor1.Control = this.btnClashResultItemColor1;
            this.lciClashResultItemColor1.Location = new System.Drawing.Point(0, 24);
            this.lciClashResultItemColor1.Name = "lciClashResultItemColor1";
            this.lciClashResultItemColor1.Size = new System.Drawing.Size(216, 24);
            this.lciClashResultItemColor1.TextSize = new System.Drawing.Size(50, 14);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(216, 72);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(203, 24);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(216, 24);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(203, 48);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciClashResultType
            // 
            this.lciClashResultType.Control = this.rbClashResultType;
            this.lciClashResultType.Location = new System.Drawing.Point(0, 72);
            this.lciClashResultType.Name = "lciClashResultType";
            this.lciClashResultType.Size = new System.Drawing.Size(216, 24);
            this.lciClashResultType.TextSize = new System.Drawing.Size(50, 14);
            // 
            // lciClashResultItemColor2
            // 
            this.lciClashResultItemColor2.Control = this.btnClashResultItemColor2;
            this.lciClashResultItemColor2.Location = new System.Drawing.Point(0, 48);
            this.lciClashResultItemColor2.Name = "lciClashResultItemColor2";
            this.lciClashResultItemColor2.Size = new System.Drawing.Size(216, 24);
            this.lciClashResultItemColor2.TextSize = new System.Drawing.Size(50, 14);
            // 
            // lcgResultCrashPoint
            // 
            this.lcgResultCrashPoint.ExpandButtonVisible = true;
            this.lcgResultCrashPoint.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciClashShowHotPoint,
            this.lciClrashViewType,
            this.emptySpaceItem5,
            this.lciAllHotPoint,
            this.emptySpaceItem15,
            this.emptySpaceItem14});
            this.lcgResultCrashPoint.Location = new System.Drawing.Point(0, 321);
            this.lcgResultCrashPoint.Name = "lcgResultCrashPoint";
            this.lcgResultCrashPoint.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lcgResultCrashPoint.Size = new System.Drawing.Size(433, 85);
            // 
            // lciClashShowHotPoint
            // 
            this.lciClashShowHotPoint.Control = this.btnClashShowHotPoint;
            this.lciClashShowHotPoint.Location = new System.Drawing.Point(0, 0);
            this.lciClashShowHotPoint.Name = "lciClashShowHotPoint";
            this.lciClashShowHotPoint.Size = new System.Drawing.Size(132, 24);
            this.lciClashShowHotPoint.TextSize = new System.Drawing.Size(0, 0);
            this.lciClashShowHotPoint.TextVisible = false;
            // 
            // lciClrashViewType
            // 
            this.lciClrashViewType.Control = this.btnClrashViewType;
            this.lciClrashViewType.Location = new System.Drawing.Point(132, 0);
            this.lciClrashViewType.Name = "lciClrashViewType";
            this.lciClrashViewType.Size = new System.Drawing.Size(143, 24);
            this.lciClrashViewType.TextSize = new System.Drawing.Size(0, 0);
            this.lciClrashViewType.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(275, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(144, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAllHotPoint
            // 
            this.lciAllHotPoint.Control = this.btnAllHotPoint;
            this.lciAllHotPoint.Location = new System.Drawing.Point(66, 24);
            this.lciAllHotPoint.Name = "lciAllHotPoint";
            this.lciAllHotPoint.Size = new System.Drawing.Size(137, 26);
            this.lciAllHotPoint.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllHotPoint.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(203, 24);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(216, 26);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(66, 26);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 526);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(354, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 513);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(433, 13);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(366, 538);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 14;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnClose;
            this.layoutControlItem1.Location = new System.Drawing.Point(354, 526);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ClashOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(439, 557);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ClashOptionForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 590);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(441, 589);
            this.Name = "ClashOptionForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.btnClashCalibrationTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbImage4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClrashViewType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImage3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashAutoView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashShowHotPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbClashResultType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashShowSurroundColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashResultItemColor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashResultItemOriginalColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashResultItemColor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashChangeResultItemColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbClashResultSuroundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashCalibrationTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClashToleranceRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barClashResultRangePercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashToleranceRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClashResultRangeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCrashExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCrashCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashToleranceRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashToleranceRangeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashCalibrationTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashCalibrationToleranceValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgResultAround)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultRangeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultRangePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultSuroundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultItemOriginalColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashShowSurroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashAutoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgResultitems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashChangeResultItemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultItemColor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashResultItemColor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgResultCrashPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashShowHotPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClrashViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllHotPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
