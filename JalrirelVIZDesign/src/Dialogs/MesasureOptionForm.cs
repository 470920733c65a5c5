// Recreated from its callers (VIZDesignViewForm*, MeasurementControl, MainForm.MeasureAreaMass, MainForm_Event), on the pattern of
// NoteOptionForm and of its 2D twin Mesasure2DOptionForm: the options of the 3D measures (decimal places, unit, prefix,
// unit text, dX dY dZ, text colours and size, text background, oriented bound box). LoadOption reads them from the
// user settings (USERCONFIGURATION_KEYS.MEASURE_*) and sets them on the view; GetMesasureOption(id) shows one measure's
// own options instead, and OK then rewrites that measure only and goes back to the stored options.
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DMLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Dialogs
{
    public partial class MesasureOptionForm : XtraForm, SHResouce
    {
        /// <summary>
        /// The 3-D viewer that every read and write of measure settings goes through. LoadOption
        /// only pushes settings to it when it is set; GetMesasureOption and OK use it directly.
        /// </summary>
        public AxVIZCore3DM vizzard;
        /// <summary>
        /// Used only after OK in single-measure mode, to refresh the title of the edited measure.
        /// It may stay null.
        /// </summary>
        public MeasurementControl markupCtrl;
        /// <summary>
        /// True while the form shows one measure's options rather than the stored ones. OK reads it
        /// to choose between rebuilding the selected measure and saving to the user settings.
        /// FormClosed resets it to false.
        /// </summary>
        public bool SelectMeasureOption;
        /// <summary>
        /// Id of the measure being edited, set by GetMesasureOption; -1 until then. It is passed
        /// only to UpdateTitle.
        /// </summary>
        private int selectedReviewID = -1;
        /// <summary>
        /// The sizes listed in the font-size box. MeasureFontSize snaps any value to one of these.
        /// </summary>
        public static readonly int[] FontSizes = { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };

        public MesasureOptionForm()
        {
            InitializeComponent();
            // Enum.GetValues returns one entry per name, so names that share a value would repeat.
            // Distinct keeps one item per value.
            cbUnit.Properties.Items.AddRange(Enum.GetValues(typeof(Length_UNIT)).Cast<object>().Distinct().ToArray());
            cbFontSize.Properties.Items.AddRange(FontSizes.Cast<object>().ToArray());
            // The lists are filled first, so the default unit and font size match listed items.
            SetDefaults();
            SetLanguage();
        }

        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;
            Text = ResourceManager.GetResource("MesasureOptionForm_Title", "Measure options");
            // These keys follow the order of the labels array built in InitializeComponent. Each
            // label's current English text is the fallback.
            string[] keys = { "MesasureOptionForm_Float", "MesasureOptionForm_Unit", "MesasureOptionForm_FontSize", "MesasureOptionForm_FontColor", "MesasureOptionForm_BackgroundColor" };
            for (int i = 0; i < keys.Length; i++)
                labels[i].Text = ResourceManager.GetResource(keys[i], labels[i].Text);
            ckPrefix.Text = ResourceManager.GetResource("MesasureOptionForm_Prefix", ckPrefix.Text);
            ckHideUnit.Text = ResourceManager.GetResource("MesasureOptionForm_HideUnit", ckHideUnit.Text);
            ckDxDyDz.Text = ResourceManager.GetResource("MesasureOptionForm_DxDyDz", ckDxDyDz.Text);
            ckHideBackground.Text = ResourceManager.GetResource("MesasureOptionForm_HideBackground", ckHideBackground.Text);
            ckOBB.Text = ResourceManager.GetResource("MesasureOptionForm_OBB", ckOBB.Text);
            btnOK.Text = ResourceManager.GetResource("Global_Btn_OK", "OK");
            btnCancel.Text = ResourceManager.GetResource("Global_Btn_Cancel", "Cancel");
        }

        /// <summary>
        /// The setter clamps to the spin range 0..8, so 12 becomes 8 and -3 becomes 0.
        /// </summary>
        public int MeasureFloat { get => Convert.ToInt32(seFloat.Value); set => seFloat.Value = Math.Max(0, Math.Min(8, value)); }
        /// <summary>
        /// Falls back to MILLIMETER when nothing valid is selected, for example a null edit value.
        /// </summary>
        public Length_UNIT MeasureUnit { get => cbUnit.EditValue is Length_UNIT u ? u : Length_UNIT.MILLIMETER; set => cbUnit.EditValue = value; }
        public bool Prefix { get => ckPrefix.Checked; set => ckPrefix.Checked = value; }
        public bool HideUnit { get => ckHideUnit.Checked; set => ckHideUnit.Checked = value; }
        public bool DxDyDz { get => ckDxDyDz.Checked; set => ckDxDyDz.Checked = value; }
        public bool HideMeasureBackground { get => ckHideBackground.Checked; set => ckHideBackground.Checked = value; }
        public bool IsOBBBoundBox { get => ckOBB.Checked; set => ckOBB.Checked = value; }
        public Color MeasureFontColor { get => peFontColor.Color; set => peFontColor.Color = value; }
        public Color MeasureBackgroundColor { get => peBackgroundColor.Color; set => peBackgroundColor.Color = value; }
        // The nearest size of FontSizes.
        public int MeasureFontSize
        {
            // Falls back to 16 when no size is selected.
            get => cbFontSize.EditValue is int n ? n : 16;
            // Picks the listed size closest to the value. OrderBy is stable, so on a tie the
            // earlier size wins: 13 is 1 away from both 12 and 14 and gives 12, and 100 gives 72.
            set => cbFontSize.EditValue = FontSizes.OrderBy(n => Math.Abs(n - value)).First();
        }

        private void SetDefaults()
        {
            // These values are also LoadOption's fallbacks, because LoadOption passes the current
            // property values as defaults.
            MeasureFloat = 2; MeasureUnit = Length_UNIT.MILLIMETER; Prefix = false; HideUnit = false; DxDyDz = false;
            HideMeasureBackground = false; IsOBBBoundBox = false; MeasureFontSize = 16;
            MeasureFontColor = Color.White; MeasureBackgroundColor = Color.FromArgb(50, 50, 50);
        }

        public void FrmShowDialog()
        {
            ShowDialog();
        }

        // nID < 0: the stored options; else the options of measure nID (the view is pointed at it first).
        public void GetMesasureOption(int nID)
        {
            if (nID < 0)
            {
                SelectMeasureOption = false;
                LoadOption();
                return;
            }
            SelectMeasureOption = true;
            selectedReviewID = nID;
            // The font colour, background, size and transparency getters below take no id. They
            // rely on this call having made nID the current item, so it must come first.
            IVIZZARD.ChangeOptionReviewItemSetup(vizzard, nID);
            // The dimension params supply unit, decimals, prefix, unit hiding and dX dY dZ.
            // IsOBBBoundBox is not read here, so it keeps its previous value.
            SCRMCAD3D_REVIEW_DIMENSION_PARAMS dim = IVIZZARD.GetMeasureReviewDimensionParams(vizzard, nID);
            MeasureUnit = dim.unitKind;
            MeasureFloat = dim.floatNum;
            Prefix = dim.bUsePrefix;
            HideUnit = dim.bHideUnitString;
            DxDyDz = dim.bDisplayDXDYDZ;
            MeasureFontColor = IVIZZARD.GetMeasurementFontColor(vizzard);
            MeasureBackgroundColor = IVIZZARD.GetMeasurementBackColor(vizzard);
            MeasureFontSize = IVIZZARD.GetMeasurementFontSize(vizzard);
            // The viewer reports transparency as an int; 1 means the text background is hidden.
            HideMeasureBackground = IVIZZARD.GetReviewMeasureItemTextBackTransparent(vizzard) == 1;
        }

        /// <summary>
        /// The settings key is the enum member's name.
        /// </summary>
        private static string Get(USERCONFIGURATION_KEYS key) => UserConf.Get(key.ToString());
        /// <summary>
        /// Null or empty gives the default; "1" or "True" in any case gives true; any other text
        /// gives false. This matches SaveOption, which writes "True" or "False".
        /// </summary>
        private static bool ToBool(string s, bool def) => string.IsNullOrEmpty(s) ? def : s == "1" || s.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
        /// <summary>
        /// Text that is not an integer gives the default.
        /// </summary>
        private static int ToInt(string s, int def) => int.TryParse(s, out int n) ? n : def;
        /// <summary>
        /// Colours are stored by SaveOption as OLE colour numbers. They are parsed and turned back
        /// into a .NET Color; unparsable text gives the default.
        /// </summary>
        private static Color ToColor(string s, Color def) => long.TryParse(s, out long n) ? IVIZZARD.GetNetColor((uint)n) : def;

        // The stored options (the built-in ones where nothing is stored), set on the view too.
        public void LoadOption()
        {
            // Resetting first makes every missing setting fall back to the built-in default, not
            // to whatever the form last showed, such as one measure's options.
            SetDefaults();
            MeasureFloat = ToInt(Get(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFLOAT), MeasureFloat);
            // The unit is stored as its integer enum value.
            MeasureUnit = (Length_UNIT)ToInt(Get(USERCONFIGURATION_KEYS.MEASURE_SET_UNIT), (int)MeasureUnit);
            Prefix = ToBool(Get(USERCONFIGURATION_KEYS.MEASURE_SET_PREFIX), Prefix);
            HideUnit = ToBool(Get(USERCONFIGURATION_KEYS.MEASURE_SET_HIDE_UNIT), HideUnit);
            DxDyDz = ToBool(Get(USERCONFIGURATION_KEYS.MEASURE_SET_DxDyDz), DxDyDz);
            HideMeasureBackground = ToBool(Get(USERCONFIGURATION_KEYS.MEASURE_SET_HIDEMEASUREBACKGROUND), HideMeasureBackground);
            IsOBBBoundBox = ToBool(Get(USERCONFIGURATION_KEYS.MEASURE_SET_OBB_BOUNDBOX), IsOBBBoundBox);
            // The stored size passes through the setter, so an unlisted value such as 15 becomes
            // 14.
            MeasureFontSize = ToInt(Get(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTSIZE), MeasureFontSize);
            MeasureFontColor = ToColor(Get(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTCOLOR), MeasureFontColor);
            MeasureBackgroundColor = ToColor(Get(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREBACKGROUNDCOLOR), MeasureBackgroundColor);
            if (vizzard != null)
                SetEnv();
        }

        /// <summary>
        /// Writes all ten options in the formats LoadOption parses, then persists them with
        /// UserConf.Save.
        /// </summary>
        public void SaveOption()
        {
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFLOAT.ToString(), MeasureFloat.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_UNIT.ToString(), ((int)MeasureUnit).ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_PREFIX.ToString(), Prefix.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_HIDE_UNIT.ToString(), HideUnit.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_DxDyDz.ToString(), DxDyDz.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_HIDEMEASUREBACKGROUND.ToString(), HideMeasureBackground.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_OBB_BOUNDBOX.ToString(), IsOBBBoundBox.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTSIZE.ToString(), MeasureFontSize.ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTCOLOR.ToString(), IVIZZARD.GetOleColor(MeasureFontColor).ToString());
            UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREBACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor(MeasureBackgroundColor).ToString());
            UserConf.Save();
        }

        /// <summary>
        /// Pushes every option except IsOBBBoundBox to the viewer; the OBB flag is only stored and
        /// reloaded.
        /// </summary>
        private void SetEnv()
        {
            IVIZZARD.SetMeasurementFloatingpoint(vizzard, MeasureFloat);
            IVIZZARD.SetMeasureDisplayUnit(vizzard, MeasureUnit);
            IVIZZARD.UseMeasureTextPrefix(vizzard, Prefix);
            IVIZZARD.SetHideMeasureUnitString(vizzard, HideUnit);
            IVIZZARD.UseMeasureTextDXDYDZ(vizzard, DxDyDz);
            IVIZZARD.SetReviewMeasureItemTextBackTransparent(vizzard, HideMeasureBackground);
            IVIZZARD.SetMeasurementFontColor(vizzard, MeasureFontColor);
            IVIZZARD.SetMeasurementBackColor(vizzard, MeasureBackgroundColor);
            IVIZZARD.SetMeasurementFontSize(vizzard, MeasureFontSize);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Rendering stays off while the settings change one by one and is switched back on
                // once they are all applied.
                IVIZZARD.EnableRender(vizzard, false);
                SetEnv();
                // In single-measure mode the view settings just applied are used to rebuild the
                // selected measure, and nothing is saved. Otherwise the options go to the user
                // settings.
                if (SelectMeasureOption)
                {
                    IVIZZARD.SetSelectReviewRebuild(vizzard);
                    markupCtrl?.UpdateTitle(selectedReviewID);
                }
                else
                    SaveOption();
                IVIZZARD.EnableRender(vizzard, true);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On an error DialogResult is not set, so the dialog stays open.
                App.frmMain.ShowException(ex);
            }
        }

        // Whichever way the dialog closes, the stored options are back in the form and on the view.
        private void MesasureOptionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After OK on the stored options, the form and view already hold what was saved. Every
            // other close reloads the stored options: Cancel discards edits, and after a
            // single-measure edit the view's global measure settings are restored from storage.
            if (!SelectMeasureOption && DialogResult == DialogResult.OK)
                return;
            // Cleared before reloading so the next opening starts in stored-options mode.
            SelectMeasureOption = false;
            try { LoadOption(); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }
    }
}
