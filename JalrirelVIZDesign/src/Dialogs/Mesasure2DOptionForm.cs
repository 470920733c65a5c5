/*
 * Lets the user edit ten display options for 2D measurement and markup annotations, and applies
 * them to a viewer control. Measure2D_OptionLoad reads each option from UserConf into its editor,
 * using a built-in default when the stored text is empty. SetEnv then pushes the editor values to
 * the control held in vizzard through ISH_VIZ2D. OK applies the values and writes all ten keys
 * back, while Cancel only closes. The editors themselves hold all state: each private property
 * reads and writes its editor directly, and detaches that editor's change handler while writing.
 * vizzard must be assigned before LoadOption or OK, since both pass it to SetEnv.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxVIZCore2DMLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
	public class Mesasure2DOptionForm : XtraForm
	{
		/// <summary>
		/// Backing field for vizzard; nothing else in this class reads or writes it directly.
		/// </summary>
		private AxVIZCore2DM akx;

		/// <summary>
		/// Container disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private SimpleButton btnCancel;

		private SimpleButton btnOK;

		private LayoutControl layoutControl1;

		private SpinEdit seMarkupLineWidth;

		private ColorPickEdit peMarkupLineColor;

		private ColorPickEdit peMarkupBackgroundColor;

		private ColorPickEdit peMarkupFontColor;

		private CheckEdit ckHideMarkupBackground;

		private SpinEdit seMeasureLineWidth;

		private ColorPickEdit peMeasureLineColor;

		private ColorPickEdit peMeasureBackgroundColor;

		private ColorPickEdit peMeasureFontColor;

		private CheckEdit ckHideMeasureBackground;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlGroup lcgMeasureOption;

		private LayoutControlItem lciHideMeasureBackground;

		private LayoutControlItem lciMeasureFontColor;

		private LayoutControlItem lciMeasureBackgroundColor;

		private LayoutControlItem lciMeasureLineColor;

		private LayoutControlItem lciMeasureLineWidth;

		private LayoutControlGroup lcgMarkupOption;

		private LayoutControlItem lciHideMarkupBackground;

		private LayoutControlItem lciMarkupFontColor;

		private LayoutControlItem lciMarkupBackgroundColor;

		private LayoutControlItem lciMarkupLineColor;

		private LayoutControlItem lciMarkupLineWidth;

		private LayoutControlItem lciOK;

		private LayoutControlItem lciCancel;

		private EmptySpaceItem emptySpaceItem2;

		private EmptySpaceItem emptySpaceItem4;

		/// <summary>
		/// Viewer control that SetEnv configures; this class never checks it for null before
		/// passing it on.
		/// </summary>
		public AxVIZCore2DM vizzard {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return akx;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				akx = value;
			}
		}

		/// <summary>
		/// Only builds the controls, so the color editors start at Color.Empty and the width
		/// editors at zero until InitOptionLoad or LoadOption runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Mesasure2DOptionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the editors from UserConf without calling SetEnv, so vizzard is not needed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitOptionLoad()
		{
			try
			{
				Measure2D_OptionLoad();
			}
			catch (Exception ex)
			{
				// Load errors are shown through the main form and not rethrown, so the caller
				// continues even when some editors were not filled.
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Fills the editors from UserConf, then applies those values to vizzard at once. If the
		/// load throws, SetEnv is skipped and nothing is applied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadOption()
		{
			try
			{
				Measure2D_OptionLoad();
				SetEnv();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Replaces the labels only when ResourceManager.IsLoaded; otherwise the texts set in
		/// InitializeComponent remain. The measure and markup rows use the same resource ids for
		/// their matching labels, so both groups show identical row captions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLanguage()
		{
			if (ResourceManager.IsLoaded)
			{
				Text = ResourceManager.GetResource(StringTable.Get(110388));
				lcgMeasureOption.Text = ResourceManager.GetResource(StringTable.Get(110402));
				lciHideMeasureBackground.Text = ResourceManager.GetResource(StringTable.Get(110416));
				lciMeasureFontColor.Text = ResourceManager.GetResource(StringTable.Get(110430));
				lciMeasureBackgroundColor.Text = ResourceManager.GetResource(StringTable.Get(110444));
				lciMeasureLineColor.Text = ResourceManager.GetResource(StringTable.Get(110458));
				lciMeasureLineWidth.Text = ResourceManager.GetResource(StringTable.Get(110472));
				lcgMarkupOption.Text = ResourceManager.GetResource(StringTable.Get(110486));
				lciHideMarkupBackground.Text = ResourceManager.GetResource(StringTable.Get(110416));
				lciMarkupFontColor.Text = ResourceManager.GetResource(StringTable.Get(110430));
				lciMarkupBackgroundColor.Text = ResourceManager.GetResource(StringTable.Get(110444));
				lciMarkupLineColor.Text = ResourceManager.GetResource(StringTable.Get(110458));
				lciMarkupLineWidth.Text = ResourceManager.GetResource(StringTable.Get(110472));
				btnOK.Text = ResourceManager.GetResource(StringTable.Get(110500));
				btnCancel.Text = ResourceManager.GetResource(StringTable.Get(110514));
			}
		}

		/// <summary>
		/// Writes the ten keys in the formats Measure2D_OptionLoad expects: the flags as bool text,
		/// the colors as the decimal text of IVIZZARD.GetOleColor, and the widths as the spin
		/// editors' own text. If one step throws, the keys already written stay written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Measure2D_OptionSave()
		{
			UserConf.Set(USERCONFIGURATION_KEYS.MEASURE2D_SET_HIDEMEASUREBACKGROUND.ToString(), HideMeasureBackground.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASUREFONTCOLOR.ToString(), IVIZZARD.GetOleColor((Color)peMeasureFontColor.EditValue).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASUREBACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor((Color)peMeasureBackgroundColor.EditValue).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASURELINECOLOR.ToString(), IVIZZARD.GetOleColor((Color)peMeasureLineColor.EditValue).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASURELINEWIDTH.ToString(), seMeasureLineWidth.EditValue.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MARKUP2D_SET_HIDEMARKUPBACKGROUND.ToString(), HideMarkupBackground.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPFONTCOLOR.ToString(), IVIZZARD.GetOleColor((Color)peMarkupFontColor.EditValue).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPBACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor((Color)peMarkupBackgroundColor.EditValue).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPLINECOLOR.ToString(), IVIZZARD.GetOleColor((Color)peMarkupLineColor.EditValue).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPLINEWIDTH.ToString(), seMarkupLineWidth.EditValue.ToString());
		}

		/// <summary>
		/// Reads the keys in a fixed order. Any conversion error ends the method at that key, and
		/// the editors for later keys keep whatever they held before.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Measure2D_OptionLoad()
		{
			string text = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE2D_SET_HIDEMEASUREBACKGROUND.ToString());
			// The stored text is compared ordinally and case-sensitively with the
			// StringTable.Get(4198) string. Only an exact match checks the box, and any other text
			// clears it.
			if (text.Equals(StringTable.Get(4198)))
			{
				HideMeasureBackground = true;
			}
			else
			{
				HideMeasureBackground = false;
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASUREFONTCOLOR.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				// The stored text is the OLE color number written by Measure2D_OptionSave. It is
				// parsed as Int64 and narrowed to uint for IVIZZARD.GetNetColor, and non-numeric
				// text throws a FormatException.
				MeasureFontColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(text));
			}
			else
			{
				MeasureFontColor = Color.White;
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASUREBACKGROUNDCOLOR.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				MeasureBackgroundColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(text));
			}
			else
			{
				// Default measure background is dark gray (R=G=B=50).
				MeasureBackgroundColor = Color.FromArgb(50, 50, 50);
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASURELINECOLOR.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				MeasureLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(text));
			}
			else
			{
				MeasureLineColor = Color.White;
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE2D_SET_MEASURELINEWIDTH.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				// The stored width is read as a decimal and rounded to a whole number. Text that is
				// not a number still throws, and the exception ends the whole load at this key.
				MeasureLineWidth = Convert.ToInt64(Convert.ToDecimal(text));
			}
			else
			{
				// With no stored width, the line width defaults to 1.
				MeasureLineWidth = 1f;
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP2D_SET_HIDEMARKUPBACKGROUND.ToString());
			// The same exact-match rule as the measure flag applies here.
			if (text.Equals(StringTable.Get(4198)))
			{
				HideMarkupBackground = true;
			}
			else
			{
				HideMarkupBackground = false;
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPFONTCOLOR.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				MarkupFontColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(text));
			}
			else
			{
				// The markup font and line share the same yellow default (255, 255, 50).
				MarkupFontColor = Color.FromArgb(255, 255, 50);
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPBACKGROUNDCOLOR.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				MarkupBackgroundColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(text));
			}
			else
			{
				// Default markup background is olive (100, 100, 50).
				MarkupBackgroundColor = Color.FromArgb(100, 100, 50);
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPLINECOLOR.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				MarkupLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(text));
			}
			else
			{
				MarkupLineColor = Color.FromArgb(255, 255, 50);
			}
			text = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP2D_SET_MARKUPLINEWIDTH.ToString());
			if (!string.IsNullOrEmpty(text))
			{
				// Convert.ToInt64 on a decimal rounds half to even, so "2.5" gives 2, "3.5" gives
				// 4 and "1.4" gives 1.
				MarkupLineWidth = Convert.ToInt64(Convert.ToDecimal(text));
			}
			else
			{
				MarkupLineWidth = 1f;
			}
		}

		/// <summary>
		/// Sends the current editor values to vizzard, markup first and then measure. The hide
		/// flags are inverted here, because the calls take a show-background flag. The widths are
		/// cast to int, and they are already whole numbers because the properties round through
		/// Convert.ToInt64.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetEnv()
		{
			ISH_VIZ2D.SetMarkupColor(vizzard, MarkupFontColor, MarkupLineColor, MarkupBackgroundColor, !HideMarkupBackground);
			ISH_VIZ2D.SetMarkupLineWidth(vizzard, (int)MarkupLineWidth, false);
			ISH_VIZ2D.SetMeasureColor(vizzard, MeasureFontColor, MeasureLineColor, MeasureBackgroundColor, !HideMeasureBackground);
			ISH_VIZ2D.SetMeasureLineWidth2(vizzard, (int)MeasureLineWidth, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Applies before saving. If SetEnv throws, nothing is written, the form stays open
				// and the error is shown. If saving throws, the viewer already has the new values
				// but the form stays open.
				SetEnv();
				Measure2D_OptionSave();
				Close();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Closes without calling SetEnv or saving, so changes made in the editors reach neither
		/// vizzard nor UserConf.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ckHideMeasureBackground_CheckedChanged(object sender, EventArgs e)
		{
			HideMeasureBackground = ckHideMeasureBackground.Checked;
		}

		/// <summary>
		/// Has no backing field: the checkbox's Checked state is the value.
		/// </summary>
		private bool HideMeasureBackground {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return ckHideMeasureBackground.Checked;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Writes only when the value differs, and unhooks the handler first, so a load
				// does not re-enter the change handler.
				if (ckHideMeasureBackground.Checked != value)
				{
					ckHideMeasureBackground.CheckedChanged -= ckHideMeasureBackground_CheckedChanged;
					ckHideMeasureBackground.Checked = value;
					ckHideMeasureBackground.CheckedChanged += ckHideMeasureBackground_CheckedChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void peMeasureFontColor_EditValueChanged(object sender, EventArgs e)
		{
			MeasureFontColor = (Color)peMeasureFontColor.EditValue;
		}

		/// <summary>
		/// Casts the editor's EditValue to Color, which is Color.Empty until a load runs.
		/// </summary>
		private Color MeasureFontColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (Color)peMeasureFontColor.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Color equality also compares name and known-color state, so Color.White and an
				// equal ARGB color returned by GetNetColor count as different and cause a write.
				if ((Color)peMeasureFontColor.EditValue != value)
				{
					peMeasureFontColor.EditValueChanged -= peMeasureFontColor_EditValueChanged;
					peMeasureFontColor.EditValue = value;
					peMeasureFontColor.EditValueChanged += peMeasureFontColor_EditValueChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void peMeasureBackgroundColor_EditValueChanged(object sender, EventArgs e)
		{
			MeasureBackgroundColor = (Color)peMeasureBackgroundColor.EditValue;
		}

		private Color MeasureBackgroundColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (Color)peMeasureBackgroundColor.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((Color)peMeasureBackgroundColor.EditValue != value)
				{
					peMeasureBackgroundColor.EditValueChanged -= peMeasureBackgroundColor_EditValueChanged;
					peMeasureBackgroundColor.EditValue = value;
					peMeasureBackgroundColor.EditValueChanged += peMeasureBackgroundColor_EditValueChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void peMeasureLineColor_EditValueChanged(object sender, EventArgs e)
		{
			MeasureLineColor = (Color)peMeasureLineColor.EditValue;
		}

		private Color MeasureLineColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (Color)peMeasureLineColor.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((Color)peMeasureLineColor.EditValue != value)
				{
					peMeasureLineColor.EditValueChanged -= peMeasureLineColor_EditValueChanged;
					peMeasureLineColor.EditValue = value;
					peMeasureLineColor.EditValueChanged += peMeasureLineColor_EditValueChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void seMeasureLineWidth_EditValueChanged(object sender, EventArgs e)
		{
			MeasureLineWidth = Convert.ToInt64(seMeasureLineWidth.EditValue);
		}

		/// <summary>
		/// Stored in the spin editor. The getter rounds EditValue through Convert.ToInt64, so an
		/// editor value of 2.5 reads as 2 and 3.5 as 4.
		/// </summary>
		private float MeasureLineWidth {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return Convert.ToInt64(seMeasureLineWidth.EditValue);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Compares the rounded long with the float. The editor is written only when they
				// differ, with its handler unhooked for the write.
				if (Convert.ToInt64(seMeasureLineWidth.EditValue) != value)
				{
					seMeasureLineWidth.EditValueChanged -= seMeasureLineWidth_EditValueChanged;
					seMeasureLineWidth.EditValue = value;
					seMeasureLineWidth.EditValueChanged += seMeasureLineWidth_EditValueChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ckHideMarkupBackground_CheckedChanged(object sender, EventArgs e)
		{
			HideMarkupBackground = ckHideMarkupBackground.Checked;
		}

		private bool HideMarkupBackground {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return ckHideMarkupBackground.Checked;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if (ckHideMarkupBackground.Checked != value)
				{
					ckHideMarkupBackground.CheckedChanged -= ckHideMarkupBackground_CheckedChanged;
					ckHideMarkupBackground.Checked = value;
					ckHideMarkupBackground.CheckedChanged += ckHideMarkupBackground_CheckedChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void peMarkupFontColor_EditValueChanged(object sender, EventArgs e)
		{
			MarkupFontColor = (Color)peMarkupFontColor.EditValue;
		}

		private Color MarkupFontColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (Color)peMarkupFontColor.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((Color)peMarkupFontColor.EditValue != value)
				{
					peMarkupFontColor.EditValueChanged -= peMarkupFontColor_EditValueChanged;
					peMarkupFontColor.EditValue = value;
					peMarkupFontColor.EditValueChanged += peMarkupFontColor_EditValueChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void peMarkupBackgroundColor_EditValueChanged(object sender, EventArgs e)
		{
			MarkupBackgroundColor = (Color)peMarkupBackgroundColor.EditValue;
		}

		private Color MarkupBackgroundColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (Color)peMarkupBackgroundColor.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((Color)peMarkupBackgroundColor.EditValue != value)
				{
					peMarkupBackgroundColor.EditValueChanged -= peMarkupBackgroundColor_EditValueChanged;
					peMarkupBackgroundColor.EditValue = value;
					peMarkupBackgroundColor.EditValueChanged += peMarkupBackgroundColor_EditValueChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void peMarkupLineColor_EditValueChanged(object sender, EventArgs e)
		{
			MarkupLineColor = (Color)peMarkupLineColor.EditValue;
		}

		private Color MarkupLineColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (Color)peMarkupLineColor.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((Color)peMarkupLineColor.EditValue != value)
				{
					peMarkupLineColor.EditValueChanged -= peMarkupLineColor_EditValueChanged;
					peMarkupLineColor.EditValue = value;
					peMarkupLineColor.EditValueChanged += peMarkupLineColor_EditValueChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void seMarkupLineWidth_EditValueChanged(object sender, EventArgs e)
		{
			MarkupLineWidth = Convert.ToInt64(seMarkupLineWidth.EditValue);
		}

		/// <summary>
		/// Same rounding and guarded write as MeasureLineWidth, using the markup spin editor.
		/// </summary>
		private float MarkupLineWidth {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return Convert.ToInt64(seMarkupLineWidth.EditValue);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if (Convert.ToInt64(seMarkupLineWidth.EditValue) != value)
				{
					seMarkupLineWidth.EditValueChanged -= seMarkupLineWidth_EditValueChanged;
					seMarkupLineWidth.EditValue = value;
					seMarkupLineWidth.EditValueChanged += seMarkupLineWidth_EditValueChanged;
				}
			}
		}

		/// <summary>
		/// Disposes the components container only when called with disposing true and the container
		/// exists, then lets the base form release the rest.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				((IDisposable)components).Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a fixed layout with two collapsible groups of five labeled rows, each group 149
		/// high, stacked with OK and Cancel below them. Each editor's change event is wired to its
		/// handler, and the buttons to their click handlers. The window is centered on screen, has
		/// no maximize or minimize box, and is held to a narrow size range by MinimumSize and
		/// MaximumSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Mesasure2DOptionForm));
			btnCancel = new SimpleButton();
			layoutControl1 = new LayoutControl();
			btnOK = new SimpleButton();
			seMarkupLineWidth = new SpinEdit();
			peMarkupLineColor = new ColorPickEdit();
			peMarkupBackgroundColor = new ColorPickEdit();
			peMarkupFontColor = new ColorPickEdit();
			ckHideMarkupBackground = new CheckEdit();
			seMeasureLineWidth = new SpinEdit();
			peMeasureLineColor = new ColorPickEdit();
			peMeasureBackgroundColor = new ColorPickEdit();
			peMeasureFontColor = new ColorPickEdit();
			ckHideMeasureBackground = new CheckEdit();
			layoutControlGroup1 = new LayoutControlGroup();
			lcgMeasureOption = new LayoutControlGroup();
			lciHideMeasureBackground = new LayoutControlItem();
			lciMeasureFontColor = new LayoutControlItem();
			lciMeasureBackgroundColor = new LayoutControlItem();
			lciMeasureLineColor = new LayoutControlItem();
			lciMeasureLineWidth = new LayoutControlItem();
			lcgMarkupOption = new LayoutControlGroup();
			lciHideMarkupBackground = new LayoutControlItem();
			lciMarkupFontColor = new LayoutControlItem();
			lciMarkupBackgroundColor = new LayoutControlItem();
			lciMarkupLineColor = new LayoutControlItem();
			lciMarkupLineWidth = new LayoutControlItem();
			lciOK = new LayoutControlItem();
			lciCancel = new LayoutControlItem();
			emptySpaceItem4 = new EmptySpaceItem();
			emptySpaceItem2 = new EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)seMarkupLineWidth.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)peMarkupLineColor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)peMarkupBackgroundColor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)peMarkupFontColor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ckHideMarkupBackground.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)seMeasureLineWidth.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)peMeasureLineColor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)peMeasureBackgroundColor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)peMeasureFontColor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ckHideMeasureBackground.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)lcgMeasureOption).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciHideMeasureBackground).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureFontColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureBackgroundColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureLineColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureLineWidth).BeginInit();
			((System.ComponentModel.ISupportInitialize)lcgMarkupOption).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciHideMarkupBackground).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupFontColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupBackgroundColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupLineColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupLineWidth).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciOK).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciCancel).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			SuspendLayout();
			btnCancel.Location = new System.Drawing.Point(137, 301);
			btnCancel.Name = StringTable.Get(110528);
			btnCancel.Size = new System.Drawing.Size(76, 22);
			btnCancel.StyleController = layoutControl1;
			btnCancel.TabIndex = 3;
			btnCancel.Text = StringTable.Get(68570);
			btnCancel.Click += btnCancel_Click;
			layoutControl1.Controls.Add(btnCancel);
			layoutControl1.Controls.Add(btnOK);
			layoutControl1.Controls.Add(seMarkupLineWidth);
			layoutControl1.Controls.Add(peMarkupLineColor);
			layoutControl1.Controls.Add(peMarkupBackgroundColor);
			layoutControl1.Controls.Add(peMarkupFontColor);
			layoutControl1.Controls.Add(ckHideMarkupBackground);
			layoutControl1.Controls.Add(seMeasureLineWidth);
			layoutControl1.Controls.Add(peMeasureLineColor);
			layoutControl1.Controls.Add(peMeasureBackgroundColor);
			layoutControl1.Controls.Add(peMeasureFontColor);
			layoutControl1.Controls.Add(ckHideMeasureBackground);
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Margin = new System.Windows.Forms.Padding(4);
			layoutControl1.Name = StringTable.Get(68518);
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(613, 942, 450, 400);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(216, 342);
			layoutControl1.TabIndex = 6;
			layoutControl1.Text = StringTable.Get(68518);
			btnOK.Location = new System.Drawing.Point(51, 301);
			btnOK.Name = StringTable.Get(68578);
			btnOK.Size = new System.Drawing.Size(82, 22);
			btnOK.StyleController = layoutControl1;
			btnOK.TabIndex = 4;
			btnOK.Text = StringTable.Get(3266);
			btnOK.Click += btnOK_Click;
			seMarkupLineWidth.EditValue = new decimal(new int[4]
			{
				0,
				0,
				0,
				0
			});
			seMarkupLineWidth.Location = new System.Drawing.Point(64, 273);
			seMarkupLineWidth.Name = StringTable.Get(110550);
			seMarkupLineWidth.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			seMarkupLineWidth.Size = new System.Drawing.Size(145, 20);
			seMarkupLineWidth.StyleController = layoutControl1;
			seMarkupLineWidth.TabIndex = 14;
			seMarkupLineWidth.EditValueChanged += seMarkupLineWidth_EditValueChanged;
			peMarkupLineColor.EditValue = Color.Empty;
			peMarkupLineColor.Location = new System.Drawing.Point(64, 249);
			peMarkupLineColor.Name = StringTable.Get(110588);
			peMarkupLineColor.Properties.AutomaticColor = Color.Black;
			peMarkupLineColor.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			peMarkupLineColor.Size = new System.Drawing.Size(145, 20);
			peMarkupLineColor.StyleController = layoutControl1;
			peMarkupLineColor.TabIndex = 13;
			peMarkupLineColor.EditValueChanged += peMarkupLineColor_EditValueChanged;
			peMarkupBackgroundColor.EditValue = Color.Empty;
			peMarkupBackgroundColor.Location = new System.Drawing.Point(64, 225);
			peMarkupBackgroundColor.Name = StringTable.Get(110626);
			peMarkupBackgroundColor.Properties.AutomaticColor = Color.Black;
			peMarkupBackgroundColor.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			peMarkupBackgroundColor.Size = new System.Drawing.Size(145, 20);
			peMarkupBackgroundColor.StyleController = layoutControl1;
			peMarkupBackgroundColor.TabIndex = 12;
			peMarkupBackgroundColor.EditValueChanged += peMarkupBackgroundColor_EditValueChanged;
			peMarkupFontColor.EditValue = Color.Empty;
			peMarkupFontColor.Location = new System.Drawing.Point(64, 201);
			peMarkupFontColor.Name = StringTable.Get(110676);
			peMarkupFontColor.Properties.AutomaticColor = Color.Black;
			peMarkupFontColor.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			peMarkupFontColor.Size = new System.Drawing.Size(145, 20);
			peMarkupFontColor.StyleController = layoutControl1;
			peMarkupFontColor.TabIndex = 11;
			peMarkupFontColor.EditValueChanged += peMarkupFontColor_EditValueChanged;
			ckHideMarkupBackground.Location = new System.Drawing.Point(64, 177);
			ckHideMarkupBackground.Name = StringTable.Get(110714);
			((RepositoryItemCheckEdit)ckHideMarkupBackground.Properties).Caption = "";
			ckHideMarkupBackground.Size = new System.Drawing.Size(145, 20);
			ckHideMarkupBackground.StyleController = layoutControl1;
			ckHideMarkupBackground.TabIndex = 10;
			ckHideMarkupBackground.CheckedChanged += ckHideMarkupBackground_CheckedChanged;
			seMeasureLineWidth.EditValue = new decimal(new int[4]
			{
				0,
				0,
				0,
				0
			});
			seMeasureLineWidth.Location = new System.Drawing.Point(64, 124);
			seMeasureLineWidth.Name = StringTable.Get(110762);
			seMeasureLineWidth.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			seMeasureLineWidth.Size = new System.Drawing.Size(145, 20);
			seMeasureLineWidth.StyleController = layoutControl1;
			seMeasureLineWidth.TabIndex = 9;
			seMeasureLineWidth.EditValueChanged += seMeasureLineWidth_EditValueChanged;
			peMeasureLineColor.EditValue = Color.Empty;
			peMeasureLineColor.Location = new System.Drawing.Point(64, 100);
			peMeasureLineColor.Name = StringTable.Get(110802);
			peMeasureLineColor.Properties.AutomaticColor = Color.Black;
			peMeasureLineColor.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			peMeasureLineColor.Size = new System.Drawing.Size(145, 20);
			peMeasureLineColor.StyleController = layoutControl1;
			peMeasureLineColor.TabIndex = 8;
			peMeasureLineColor.EditValueChanged += peMeasureLineColor_EditValueChanged;
			peMeasureBackgroundColor.EditValue = Color.Empty;
			peMeasureBackgroundColor.Location = new System.Drawing.Point(64, 76);
			peMeasureBackgroundColor.Name = StringTable.Get(110842);
			peMeasureBackgroundColor.Properties.AutomaticColor = Color.Black;
			peMeasureBackgroundColor.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			peMeasureBackgroundColor.Size = new System.Drawing.Size(145, 20);
			peMeasureBackgroundColor.StyleController = layoutControl1;
			peMeasureBackgroundColor.TabIndex = 7;
			peMeasureBackgroundColor.EditValueChanged += peMeasureBackgroundColor_EditValueChanged;
			peMeasureFontColor.EditValue = Color.Empty;
			peMeasureFontColor.Location = new System.Drawing.Point(64, 52);
			peMeasureFontColor.Name = StringTable.Get(110894);
			peMeasureFontColor.Properties.AutomaticColor = Color.Black;
			peMeasureFontColor.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			peMeasureFontColor.Size = new System.Drawing.Size(145, 20);
			peMeasureFontColor.StyleController = layoutControl1;
			peMeasureFontColor.TabIndex = 6;
			peMeasureFontColor.EditValueChanged += peMeasureFontColor_EditValueChanged;
			ckHideMeasureBackground.Location = new System.Drawing.Point(64, 28);
			ckHideMeasureBackground.Name = StringTable.Get(110934);
			((RepositoryItemCheckEdit)ckHideMeasureBackground.Properties).Caption = "";
			ckHideMeasureBackground.Size = new System.Drawing.Size(145, 20);
			ckHideMeasureBackground.StyleController = layoutControl1;
			ckHideMeasureBackground.TabIndex = 5;
			ckHideMeasureBackground.EditValueChanged += ckHideMeasureBackground_CheckedChanged;
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[6]
			{
				lcgMeasureOption,
				lcgMarkupOption,
				lciOK,
				lciCancel,
				emptySpaceItem4,
				emptySpaceItem2
			});
			layoutControlGroup1.Name = StringTable.Get(110984);
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlGroup1.Size = new System.Drawing.Size(216, 342);
			layoutControlGroup1.TextVisible = false;
			lcgMeasureOption.CustomizationFormText = StringTable.Get(110996);
			lcgMeasureOption.ExpandButtonVisible = true;
			lcgMeasureOption.Items.AddRange(new BaseLayoutItem[5]
			{
				lciHideMeasureBackground,
				lciMeasureFontColor,
				lciMeasureBackgroundColor,
				lciMeasureLineColor,
				lciMeasureLineWidth
			});
			lcgMeasureOption.Location = new System.Drawing.Point(0, 0);
			lcgMeasureOption.Name = StringTable.Get(111010);
			lcgMeasureOption.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			lcgMeasureOption.Size = new System.Drawing.Size(214, 149);
			lcgMeasureOption.Text = StringTable.Get(110996);
			lciHideMeasureBackground.Control = ckHideMeasureBackground;
			lciHideMeasureBackground.Location = new System.Drawing.Point(0, 0);
			lciHideMeasureBackground.Name = StringTable.Get(111046);
			lciHideMeasureBackground.Size = new System.Drawing.Size(206, 24);
			lciHideMeasureBackground.Text = StringTable.Get(18780);
			lciHideMeasureBackground.TextSize = new System.Drawing.Size(54, 14);
			lciMeasureFontColor.Control = peMeasureFontColor;
			lciMeasureFontColor.Location = new System.Drawing.Point(0, 24);
			lciMeasureFontColor.Name = StringTable.Get(111098);
			lciMeasureFontColor.Size = new System.Drawing.Size(206, 24);
			lciMeasureFontColor.Text = StringTable.Get(111140);
			lciMeasureFontColor.TextSize = new System.Drawing.Size(54, 14);
			lciMeasureBackgroundColor.Control = peMeasureBackgroundColor;
			lciMeasureBackgroundColor.Location = new System.Drawing.Point(0, 48);
			lciMeasureBackgroundColor.Name = StringTable.Get(111150);
			lciMeasureBackgroundColor.Size = new System.Drawing.Size(206, 24);
			lciMeasureBackgroundColor.Text = StringTable.Get(53510);
			lciMeasureBackgroundColor.TextSize = new System.Drawing.Size(54, 14);
			lciMeasureLineColor.Control = peMeasureLineColor;
			lciMeasureLineColor.Location = new System.Drawing.Point(0, 72);
			lciMeasureLineColor.Name = StringTable.Get(111204);
			lciMeasureLineColor.Size = new System.Drawing.Size(206, 24);
			lciMeasureLineColor.Text = StringTable.Get(111246);
			lciMeasureLineColor.TextSize = new System.Drawing.Size(54, 14);
			lciMeasureLineWidth.Control = seMeasureLineWidth;
			lciMeasureLineWidth.Location = new System.Drawing.Point(0, 96);
			lciMeasureLineWidth.Name = StringTable.Get(111258);
			lciMeasureLineWidth.Size = new System.Drawing.Size(206, 24);
			lciMeasureLineWidth.Text = StringTable.Get(111300);
			lciMeasureLineWidth.TextSize = new System.Drawing.Size(54, 14);
			lcgMarkupOption.CustomizationFormText = StringTable.Get(111314);
			lcgMarkupOption.ExpandButtonVisible = true;
			lcgMarkupOption.Items.AddRange(new BaseLayoutItem[5]
			{
				lciHideMarkupBackground,
				lciMarkupFontColor,
				lciMarkupBackgroundColor,
				lciMarkupLineColor,
				lciMarkupLineWidth
			});
			lcgMarkupOption.Location = new System.Drawing.Point(0, 149);
			lcgMarkupOption.Name = StringTable.Get(111328);
			lcgMarkupOption.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			lcgMarkupOption.Size = new System.Drawing.Size(214, 149);
			lcgMarkupOption.Text = StringTable.Get(111314);
			lciHideMarkupBackground.Control = ckHideMarkupBackground;
			lciHideMarkupBackground.Location = new System.Drawing.Point(0, 0);
			lciHideMarkupBackground.Name = StringTable.Get(111362);
			lciHideMarkupBackground.Size = new System.Drawing.Size(206, 24);
			lciHideMarkupBackground.Text = StringTable.Get(18780);
			lciHideMarkupBackground.TextSize = new System.Drawing.Size(54, 14);
			lciMarkupFontColor.Control = peMarkupFontColor;
			lciMarkupFontColor.Location = new System.Drawing.Point(0, 24);
			lciMarkupFontColor.Name = StringTable.Get(111412);
			lciMarkupFontColor.Size = new System.Drawing.Size(206, 24);
			lciMarkupFontColor.Text = StringTable.Get(111140);
			lciMarkupFontColor.TextSize = new System.Drawing.Size(54, 14);
			lciMarkupBackgroundColor.Control = peMarkupBackgroundColor;
			lciMarkupBackgroundColor.Location = new System.Drawing.Point(0, 48);
			lciMarkupBackgroundColor.Name = StringTable.Get(111452);
			lciMarkupBackgroundColor.Size = new System.Drawing.Size(206, 24);
			lciMarkupBackgroundColor.Text = StringTable.Get(53510);
			lciMarkupBackgroundColor.TextSize = new System.Drawing.Size(54, 14);
			lciMarkupLineColor.Control = peMarkupLineColor;
			lciMarkupLineColor.Location = new System.Drawing.Point(0, 72);
			lciMarkupLineColor.Name = StringTable.Get(111504);
			lciMarkupLineColor.Size = new System.Drawing.Size(206, 24);
			lciMarkupLineColor.Text = StringTable.Get(111246);
			lciMarkupLineColor.TextSize = new System.Drawing.Size(54, 14);
			lciMarkupLineWidth.Control = seMarkupLineWidth;
			lciMarkupLineWidth.Location = new System.Drawing.Point(0, 96);
			lciMarkupLineWidth.Name = StringTable.Get(111544);
			lciMarkupLineWidth.Size = new System.Drawing.Size(206, 24);
			lciMarkupLineWidth.Text = StringTable.Get(111300);
			lciMarkupLineWidth.TextSize = new System.Drawing.Size(54, 14);
			lciOK.Control = btnOK;
			lciOK.Location = new System.Drawing.Point(48, 298);
			lciOK.Name = StringTable.Get(69104);
			lciOK.Size = new System.Drawing.Size(86, 26);
			lciOK.TextSize = new System.Drawing.Size(0, 0);
			lciOK.TextVisible = false;
			lciCancel.Control = btnCancel;
			lciCancel.Location = new System.Drawing.Point(134, 298);
			lciCancel.Name = StringTable.Get(111584);
			lciCancel.Size = new System.Drawing.Size(80, 26);
			lciCancel.TextSize = new System.Drawing.Size(0, 0);
			lciCancel.TextVisible = false;
			((LayoutControlItem)emptySpaceItem4).AllowHotTrack = false;
			emptySpaceItem4.Location = new System.Drawing.Point(0, 324);
			emptySpaceItem4.Name = StringTable.Get(111606);
			emptySpaceItem4.Size = new System.Drawing.Size(214, 16);
			emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			((LayoutControlItem)emptySpaceItem2).AllowHotTrack = false;
			emptySpaceItem2.Location = new System.Drawing.Point(0, 298);
			emptySpaceItem2.Name = StringTable.Get(68966);
			emptySpaceItem2.Size = new System.Drawing.Size(48, 26);
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			base.ClientSize = new System.Drawing.Size(216, 337);
			base.Controls.Add(layoutControl1);
			base.IconOptions.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.Get(111640));
			base.MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(227, 370);
			base.MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(218, 369);
			base.Name = StringTable.Get(111718);
			base.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = StringTable.Get(53242);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)seMarkupLineWidth.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)peMarkupLineColor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)peMarkupBackgroundColor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)peMarkupFontColor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ckHideMarkupBackground.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)seMeasureLineWidth.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)peMeasureLineColor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)peMeasureBackgroundColor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)peMeasureFontColor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ckHideMeasureBackground.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)lcgMeasureOption).EndInit();
			((System.ComponentModel.ISupportInitialize)lciHideMeasureBackground).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureFontColor).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureBackgroundColor).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureLineColor).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMeasureLineWidth).EndInit();
			((System.ComponentModel.ISupportInitialize)lcgMarkupOption).EndInit();
			((System.ComponentModel.ISupportInitialize)lciHideMarkupBackground).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupFontColor).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupBackgroundColor).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupLineColor).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMarkupLineWidth).EndInit();
			((System.ComponentModel.ISupportInitialize)lciOK).EndInit();
			((System.ComponentModel.ISupportInitialize)lciCancel).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			ResumeLayout(false);
		}
	}
}
