/*
 * Dialog that edits the viewer options for the AxVIZCore3DM control: animation, auto fit, inertia
 * rotation, zoom ratio, rotate degree and edge width. LoadOption reads each value from UserConf
 * into the editors, then SetEnv pushes the editor states to the control and to Configuration.
 * DirectSave writes the editor states back to UserConf. Each public property reads or writes its
 * editor, and detaches the editor's change handler while it writes. FrmShowDialog sets IsFrmShow
 * before opening the modal dialog, so closing the dialog by OK or by the window button ends in the
 * Cancel path, which reloads the options from UserConf and reapplies them.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxVIZCore3DMLib;

namespace Jalrirel.VIZDesign.Dialogs
{
	public class ViewOptionForm : XtraForm, SHResouce
	{
		/// <summary>
		/// The viewer control passed to every IVIZZARD call in SetEnv; nothing in this class
		/// assigns it.
		/// </summary>
		public AxVIZCore3DM vizzard;

		/// <summary>
		/// True from FrmShowDialog until the Cancel path runs; FormClosed reads it to decide
		/// whether closing still has to go through btnCancel.
		/// </summary>
		private bool isFrmShow;

		private IContainer components;

		private SpinEdit txtViewRotateDegree;

		private ComboBoxEdit btnZoomRate;

		private CheckEdit btnInertiaRotate;

		private CheckEdit btnShowAutoFit;

		private CheckEdit btnViewAnimation;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlGroup lcgViewSetting;

		private LayoutControlItem lciViewAnimation;

		private EmptySpaceItem emptySpaceItem1;

		private LayoutControlItem lciShowAutoFit;

		private LayoutControlItem lciInertiaRotate;

		private LayoutControlGroup lcgStyle;

		private LayoutControlItem lciZoomRate;

		private LayoutControlItem lciViewRotateDegree;

		private EmptySpaceItem emptySpaceItem3;

		private EmptySpaceItem emptySpaceItem4;

		private SimpleButton btnOK;

		private LayoutControlItem lciOK;

		private SimpleButton btnCancel;

		private LayoutControlItem lciCancel;

		private LabelControl txtRenderEdgeWidthValue;

		private TrackBarControl tbcRenderEdgeWidth;

		private LayoutControlItem lciRenderEdgeWidth;

		private EmptySpaceItem emptySpaceItem5;

		private LayoutControlItem lciRenderEdgeWidthValue;

		private EmptySpaceItem emptySpaceItem2;

		private bool IsFrmShow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return isFrmShow;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				isFrmShow = value;
			}
		}

		/// <summary>
		/// Replaces the designer captions with localized strings; when ResourceManager has nothing
		/// loaded it does nothing, and the English captions from InitializeComponent stay.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLanguage()
		{
			if (ResourceManager.IsLoaded)
			{
				Text = ResourceManager.GetResource("frmViewOption");
				lcgViewSetting.Text = ResourceManager.GetResource("viewSetting1");
				btnViewAnimation.Text = ResourceManager.GetResource("viewAnimation");
				btnShowAutoFit.Text = ResourceManager.GetResource("showAutoFit");
				btnInertiaRotate.Text = ResourceManager.GetResource("inertiaRotate");
				lciZoomRate.Text = ResourceManager.GetResource("zoomRatio");
				lciViewRotateDegree.Text = ResourceManager.GetResource("viewRotateDegree");
				lcgStyle.Text = ResourceManager.GetResource("renderStyle");
				lciRenderEdgeWidth.Text = ResourceManager.GetResource("renderEdgeWidth");
				btnOK.Text = ResourceManager.GetResource("formOK");
				btnCancel.Text = ResourceManager.GetResource("formCancel");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ViewOptionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both groups have expand buttons, so a group the user collapsed during an earlier showing
		/// is expanded again before the dialog opens. IsFrmShow is set before ShowDialog so that
		/// any close of the dialog reaches the Cancel path in FormClosed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FrmShowDialog()
		{
			if (!lcgViewSetting.Expanded)
			{
				lcgViewSetting.Expanded = true;
			}
			if (!lcgStyle.Expanded)
			{
				lcgStyle.Expanded = true;
			}
			IsFrmShow = true;
			ShowDialog();
		}

		/// <summary>
		/// Fills the editors from UserConf and then applies them through SetEnv, so the viewer ends
		/// up matching what is stored, not what was last on screen.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadOption()
		{
			// Boolean options are stored as "1" or "0"; any value other than "1" turns the option
			// off.
			string value = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_ANIMATION.ToString());
			bool viewAnimation = false;
			viewAnimation = value.Equals("1");
			ViewAnimation = viewAnimation;
			value = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_AUTOFIT.ToString());
			viewAnimation = false;
			viewAnimation = value.Equals("1");
			ShowAutoFit = viewAnimation;
			value = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_INERTIAROTATEMODE.ToString());
			viewAnimation = false;
			viewAnimation = value.Equals("1");
			InertiaRotate = viewAnimation;
			value = UserConf.Get(USERCONFIGURATION_KEYS.View_Zoom_Rate.ToString());
			// An empty stored zoom ratio falls back to 50; a non-numeric one makes Convert.ToInt32
			// throw FormatException.
			if (!string.IsNullOrEmpty(value))
			{
				ZoomRatio = Convert.ToInt32(value);
			}
			else
			{
				ZoomRatio = 50;
			}
			value = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_ROTATEDEGREE.ToString());
			// With no stored rotate degree the spin editor keeps its current value, which is the
			// designer default of 90 on first load.
			if (!string.IsNullOrEmpty(value))
			{
				txtViewRotateDegree.EditValue = value;
			}
			// The newer key holds the edge width as a ratio from 0 to 100; the older key is tried
			// only when the newer one is empty.
			value = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_REDNEREDGEWIDTH2.ToString());
			if (!string.IsNullOrEmpty(value))
			{
				SetRenderEdgeWidthRatio(Convert.ToInt32(value));
			}
			else
			{
				value = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_REDNEREDGEWIDTH.ToString());
				if (!string.IsNullOrEmpty(value))
				{
					// The older key holds a width from 0 to 20, bucketed in steps of 4 into ratios
					// 0, 25, 50, 75 and 100; for example 10 falls in 8 to 11 and becomes 50. A
					// value outside 0 to 20 leaves the ratio at 0.
					int num = Convert.ToInt32(value);
					int ratio = 0;
					if (num >= 0 && num < 4)
					{
						ratio = 0;
					}
					else if (num >= 4 && num < 8)
					{
						ratio = 25;
					}
					else if (num >= 8 && num < 12)
					{
						ratio = 50;
					}
					else if (num >= 12 && num < 16)
					{
						ratio = 75;
					}
					else if (num >= 16 && num <= 20)
					{
						ratio = 100;
					}
					SetRenderEdgeWidthRatio(ratio);
				}
				else
				{
					// With neither key stored, the edge width starts at ratio 50, which is slider
					// position 2.
					SetRenderEdgeWidthRatio(50);
				}
			}
			SetEnv();
		}

		/// <summary>
		/// Writes every editor value to UserConf. Edge width goes only to the newer key, as a
		/// ratio, so the older key is read only until the first save.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DirectSave()
		{
			UserConf.Save(USERCONFIGURATION_KEYS.VIEW_SET_ANIMATION.ToString(), ((bool)btnViewAnimation.EditValue) ? "1" : "0");
			UserConf.Save(USERCONFIGURATION_KEYS.VIEW_SET_AUTOFIT.ToString(), ((bool)btnShowAutoFit.EditValue) ? "1" : "0");
			UserConf.Save(USERCONFIGURATION_KEYS.VIEW_SET_INERTIAROTATEMODE.ToString(), ((bool)btnInertiaRotate.EditValue) ? "1" : "0");
			UserConf.Save(USERCONFIGURATION_KEYS.View_Zoom_Rate.ToString(), ZoomRatio.ToString());
			UserConf.Save(USERCONFIGURATION_KEYS.VIEW_SET_ROTATEDEGREE.ToString(), txtViewRotateDegree.EditValue.ToString());
			UserConf.Save(USERCONFIGURATION_KEYS.VIEW_SET_REDNEREDGEWIDTH2.ToString(), GetRenderEdgeWidthRatio().ToString());
		}

		/// <summary>
		/// Each change handler routes through its property. The property already equals the
		/// editor's value, so the setter makes no further write.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnViewAnimation_CheckedChanged(object sender, EventArgs e)
		{
			ViewAnimation = (bool)btnViewAnimation.EditValue;
		}

		public bool ViewAnimation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)btnViewAnimation.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The handler is detached around the write so that setting the value from code, as
				// LoadOption does, does not re-enter the handler; the equality check skips writes
				// that would change nothing.
				if ((bool)btnViewAnimation.EditValue != value)
				{
					btnViewAnimation.CheckedChanged -= btnViewAnimation_CheckedChanged;
					btnViewAnimation.EditValue = value;
					btnViewAnimation.CheckedChanged += btnViewAnimation_CheckedChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnShowAutoFit_CheckedChanged(object sender, EventArgs e)
		{
			ShowAutoFit = (bool)btnShowAutoFit.EditValue;
		}

		public bool ShowAutoFit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)btnShowAutoFit.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if ((bool)btnShowAutoFit.EditValue != value)
				{
					btnShowAutoFit.CheckedChanged -= btnShowAutoFit_CheckedChanged;
					btnShowAutoFit.EditValue = value;
					btnShowAutoFit.CheckedChanged += btnShowAutoFit_CheckedChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnInertiaRotate_CheckedChanged(object sender, EventArgs e)
		{
			InertiaRotate = (bool)btnInertiaRotate.EditValue;
		}

		public bool InertiaRotate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (bool)btnInertiaRotate.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if ((bool)btnInertiaRotate.EditValue != value)
				{
					btnInertiaRotate.CheckedChanged -= btnInertiaRotate_CheckedChanged;
					btnInertiaRotate.EditValue = value;
					btnInertiaRotate.CheckedChanged += btnInertiaRotate_CheckedChanged;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnZoomRate_EditValueChanged(object sender, EventArgs e)
		{
			ZoomRatio = Convert.ToInt32(btnZoomRate.EditValue);
		}

		public int ZoomRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Convert.ToInt32(btnZoomRate.EditValue);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The combo items are the strings "10" to "100", but this setter stores an int;
				// both forms are read back through Convert.ToInt32, so they compare equal.
				if (Convert.ToInt32(btnZoomRate.EditValue) != value)
				{
					btnZoomRate.EditValueChanged -= btnZoomRate_EditValueChanged;
					btnZoomRate.EditValue = value;
					btnZoomRate.EditValueChanged += btnZoomRate_EditValueChanged;
				}
			}
		}

		public float ViewRotateDegree
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Convert.ToSingle(txtViewRotateDegree.EditValue);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Written directly without detaching a handler, because
				// txtViewRotateDegree_EditValueChanged has an empty body.
				txtViewRotateDegree.EditValue = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtViewRotateDegree_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The slider value is passed to RenderEdgeWidth unchanged, so the setter skips the write
		/// and only refreshes the label.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tbcRenderEdgeWidth_EditValueChanged(object sender, EventArgs e)
		{
			RenderEdgeWidth = Convert.ToSingle(tbcRenderEdgeWidth.EditValue);
		}

		/// <summary>
		/// Converts a ratio from 0 to 100 into a slider position from 0 to 4 by integer division:
		/// 50 gives 2, and 60 also gives 2 because the remainder is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetRenderEdgeWidthRatio(int ratio)
		{
			RenderEdgeWidth = ratio / 25;
		}

		/// <summary>
		/// Goes back through the getter: position 2 reads as 0.5 and is saved as 50.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetRenderEdgeWidthRatio()
		{
			return (int)(RenderEdgeWidth * 100f);
		}

		/// <summary>
		/// The getter scales the slider position by 0.25 to a factor from 0 to 1, while the setter
		/// takes a raw slider position from 0 to 4; every caller in this class passes positions.
		/// </summary>
		public float RenderEdgeWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Convert.ToSingle(tbcRenderEdgeWidth.EditValue) * 0.25f;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (Convert.ToSingle(tbcRenderEdgeWidth.EditValue) != value)
				{
					tbcRenderEdgeWidth.EditValueChanged -= tbcRenderEdgeWidth_EditValueChanged;
					tbcRenderEdgeWidth.EditValue = value;
					tbcRenderEdgeWidth.EditValueChanged += tbcRenderEdgeWidth_EditValueChanged;
				}
				// The label shows the position as a ratio; for example, position 3 displays 75.
				txtRenderEdgeWidthValue.Text = Math.Truncate(value * 25f).ToString();
			}
		}

		/// <summary>
		/// Reads the editors directly, so it applies whatever LoadOption has just loaded. Edge
		/// width is sent as the 0 to 1 factor, so position 2 is sent as 0.5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetEnv()
		{
			Configuration.IsViewAnimation = (bool)btnViewAnimation.EditValue;
			IVIZZARD.EnableAnimation(vizzard, (bool)btnViewAnimation.EditValue);
			IVIZZARD.EnableShowAutoFit(vizzard, (bool)btnShowAutoFit.EditValue);
			IVIZZARD.EnableInertiaRotateMode(vizzard, (bool)btnInertiaRotate.EditValue);
			IVIZZARD.SetZoomRatio(vizzard, Convert.ToInt32(btnZoomRate.EditValue));
			IVIZZARD.SetRenderEdgeWidthRatio(vizzard, Convert.ToSingle(tbcRenderEdgeWidth.EditValue) * 0.25f);
		}

		/// <summary>
		/// Saves, then closes. Because IsFrmShow is still true, FormClosed then runs the Cancel
		/// path, whose LoadOption rereads the values just saved and applies them to the viewer. On
		/// an exception the main form shows it and the dialog stays open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				DirectSave();
				Close();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Clearing IsFrmShow first stops FormClosed from clicking Cancel a second time. LoadOption
		/// then discards unsaved edits by reloading the stored values and reapplying them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				IsFrmShow = false;
				LoadOption();
				Close();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Closing by the window button leaves IsFrmShow true, so it is handled as Cancel; once the
		/// Cancel path has run, the flag is false and no further reload happens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ViewOptionForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (!IsFrmShow)
			{
				Close();
			}
			else
			{
				btnCancel.PerformClick();
			}
		}

		/// <summary>
		/// Disposes the designer component container, when there is one, before the base form is
		/// disposed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: builds the editors, groups and buttons, sets their defaults and wires
		/// every change and click handler. The defaults are zoom "40", rotate degree 90 and a
		/// slider maximum of 4. The slider starts with a null value, which Convert.ToSingle reads
		/// as 0. This runs in the constructor, before any property or LoadOption call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewOptionForm));
			txtViewRotateDegree = new SpinEdit();
			layoutControl1 = new LayoutControl();
			txtRenderEdgeWidthValue = new LabelControl();
			tbcRenderEdgeWidth = new TrackBarControl();
			btnCancel = new SimpleButton();
			btnOK = new SimpleButton();
			btnZoomRate = new ComboBoxEdit();
			btnViewAnimation = new CheckEdit();
			btnInertiaRotate = new CheckEdit();
			btnShowAutoFit = new CheckEdit();
			layoutControlGroup1 = new LayoutControlGroup();
			lcgViewSetting = new LayoutControlGroup();
			lciViewAnimation = new LayoutControlItem();
			lciShowAutoFit = new LayoutControlItem();
			lciInertiaRotate = new LayoutControlItem();
			lciZoomRate = new LayoutControlItem();
			lciViewRotateDegree = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			emptySpaceItem2 = new EmptySpaceItem();
			lcgStyle = new LayoutControlGroup();
			lciRenderEdgeWidth = new LayoutControlItem();
			emptySpaceItem5 = new EmptySpaceItem();
			lciRenderEdgeWidthValue = new LayoutControlItem();
			emptySpaceItem4 = new EmptySpaceItem();
			lciOK = new LayoutControlItem();
			lciCancel = new LayoutControlItem();
			emptySpaceItem3 = new EmptySpaceItem();
			((ISupportInitialize)txtViewRotateDegree.Properties).BeginInit();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)tbcRenderEdgeWidth).BeginInit();
			((ISupportInitialize)tbcRenderEdgeWidth.Properties).BeginInit();
			((ISupportInitialize)btnZoomRate.Properties).BeginInit();
			((ISupportInitialize)btnViewAnimation.Properties).BeginInit();
			((ISupportInitialize)btnInertiaRotate.Properties).BeginInit();
			((ISupportInitialize)btnShowAutoFit.Properties).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)lcgViewSetting).BeginInit();
			((ISupportInitialize)lciViewAnimation).BeginInit();
			((ISupportInitialize)lciShowAutoFit).BeginInit();
			((ISupportInitialize)lciInertiaRotate).BeginInit();
			((ISupportInitialize)lciZoomRate).BeginInit();
			((ISupportInitialize)lciViewRotateDegree).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			((ISupportInitialize)emptySpaceItem2).BeginInit();
			((ISupportInitialize)lcgStyle).BeginInit();
			((ISupportInitialize)lciRenderEdgeWidth).BeginInit();
			((ISupportInitialize)emptySpaceItem5).BeginInit();
			((ISupportInitialize)lciRenderEdgeWidthValue).BeginInit();
			((ISupportInitialize)emptySpaceItem4).BeginInit();
			((ISupportInitialize)lciOK).BeginInit();
			((ISupportInitialize)lciCancel).BeginInit();
			((ISupportInitialize)emptySpaceItem3).BeginInit();
			SuspendLayout();
			txtViewRotateDegree.EditValue = new decimal(new int[] { 90, 0, 0, 0 });
			txtViewRotateDegree.Location = new Point(82, 126);
			txtViewRotateDegree.Name = "txtViewRotateDegree";
			txtViewRotateDegree.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			txtViewRotateDegree.Properties.IsFloatValue = false;
			txtViewRotateDegree.Properties.Mask.EditMask = "d";
			txtViewRotateDegree.Size = new Size(98, 20);
			txtViewRotateDegree.StyleController = layoutControl1;
			txtViewRotateDegree.TabIndex = 7;
			txtViewRotateDegree.EditValueChanged += txtViewRotateDegree_EditValueChanged;
			layoutControl1.Controls.Add(txtRenderEdgeWidthValue);
			layoutControl1.Controls.Add(tbcRenderEdgeWidth);
			layoutControl1.Controls.Add(btnCancel);
			layoutControl1.Controls.Add(btnOK);
			layoutControl1.Controls.Add(txtViewRotateDegree);
			layoutControl1.Controls.Add(btnZoomRate);
			layoutControl1.Controls.Add(btnViewAnimation);
			layoutControl1.Controls.Add(btnInertiaRotate);
			layoutControl1.Controls.Add(btnShowAutoFit);
			layoutControl1.Location = new Point(3, 1);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1166, 166, 450, 400);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(266, 303);
			layoutControl1.TabIndex = 1;
			layoutControl1.Text = "layoutControl1";
			txtRenderEdgeWidthValue.Location = new Point(236, 199);
			txtRenderEdgeWidthValue.Name = "txtRenderEdgeWidthValue";
			txtRenderEdgeWidthValue.Size = new Size(21, 14);
			txtRenderEdgeWidthValue.StyleController = layoutControl1;
			txtRenderEdgeWidthValue.TabIndex = 11;
			txtRenderEdgeWidthValue.Text = "0";
			tbcRenderEdgeWidth.EditValue = null;
			tbcRenderEdgeWidth.Location = new Point(82, 189);
			tbcRenderEdgeWidth.Name = "tbcRenderEdgeWidth";
			tbcRenderEdgeWidth.Properties.LabelAppearance.Options.UseTextOptions = true;
			tbcRenderEdgeWidth.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
			tbcRenderEdgeWidth.Properties.Maximum = 4;
			tbcRenderEdgeWidth.Size = new Size(150, 45);
			tbcRenderEdgeWidth.StyleController = layoutControl1;
			tbcRenderEdgeWidth.TabIndex = 10;
			tbcRenderEdgeWidth.EditValueChanged += tbcRenderEdgeWidth_EditValueChanged;
			btnCancel.Location = new Point(167, 251);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(95, 22);
			btnCancel.StyleController = layoutControl1;
			btnCancel.TabIndex = 9;
			btnCancel.Text = "Cancel";
			btnCancel.Click += btnCancel_Click;
			btnOK.Location = new Point(80, 251);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(83, 22);
			btnOK.StyleController = layoutControl1;
			btnOK.TabIndex = 8;
			btnOK.Text = "OK";
			btnOK.Click += btnOK_Click;
			btnZoomRate.EditValue = "40";
			btnZoomRate.Location = new Point(82, 102);
			btnZoomRate.Name = "btnZoomRate";
			btnZoomRate.Properties.Appearance.Options.UseTextOptions = true;
			btnZoomRate.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			btnZoomRate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			btnZoomRate.Properties.Items.AddRange(new object[] { "10", "20", "30", "40", "50", "60", "70", "80", "90", "100" });
			btnZoomRate.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			btnZoomRate.Size = new Size(98, 20);
			btnZoomRate.StyleController = layoutControl1;
			btnZoomRate.TabIndex = 6;
			btnZoomRate.EditValueChanged += btnZoomRate_EditValueChanged;
			btnViewAnimation.Location = new Point(9, 30);
			btnViewAnimation.Name = "btnViewAnimation";
			btnViewAnimation.Properties.Caption = "View Animation";
			btnViewAnimation.Size = new Size(171, 20);
			btnViewAnimation.StyleController = layoutControl1;
			btnViewAnimation.TabIndex = 0;
			btnViewAnimation.CheckedChanged += btnViewAnimation_CheckedChanged;
			btnInertiaRotate.Location = new Point(9, 78);
			btnInertiaRotate.Name = "btnInertiaRotate";
			btnInertiaRotate.Properties.Caption = "Inertia Rotate";
			btnInertiaRotate.Size = new Size(171, 20);
			btnInertiaRotate.StyleController = layoutControl1;
			btnInertiaRotate.TabIndex = 2;
			btnInertiaRotate.CheckedChanged += btnInertiaRotate_CheckedChanged;
			btnShowAutoFit.Location = new Point(9, 54);
			btnShowAutoFit.Name = "btnShowAutoFit";
			btnShowAutoFit.Properties.Caption = "Show Auto Fit";
			btnShowAutoFit.Size = new Size(171, 20);
			btnShowAutoFit.StyleController = layoutControl1;
			btnShowAutoFit.TabIndex = 1;
			btnShowAutoFit.CheckedChanged += btnShowAutoFit_CheckedChanged;
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { lcgViewSetting, lcgStyle, emptySpaceItem4, lciOK, lciCancel, emptySpaceItem3 });
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			layoutControlGroup1.Size = new Size(266, 303);
			layoutControlGroup1.TextVisible = false;
			lcgViewSetting.CustomizationFormText = "View Setting";
			lcgViewSetting.ExpandButtonVisible = true;
			lcgViewSetting.Items.AddRange(new BaseLayoutItem[] { lciViewAnimation, lciShowAutoFit, lciInertiaRotate, lciZoomRate, lciViewRotateDegree, emptySpaceItem1, emptySpaceItem2 });
			lcgViewSetting.Location = new Point(0, 0);
			lcgViewSetting.Name = "lcgViewSetting";
			lcgViewSetting.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			lcgViewSetting.Size = new Size(262, 161);
			lcgViewSetting.Text = "View Setting";
			lciViewAnimation.Control = btnViewAnimation;
			lciViewAnimation.Location = new Point(0, 0);
			lciViewAnimation.Name = "lciViewAnimation";
			lciViewAnimation.Size = new Size(175, 24);
			lciViewAnimation.TextSize = new Size(0, 0);
			lciViewAnimation.TextVisible = false;
			lciShowAutoFit.Control = btnShowAutoFit;
			lciShowAutoFit.Location = new Point(0, 24);
			lciShowAutoFit.Name = "lciShowAutoFit";
			lciShowAutoFit.Size = new Size(175, 24);
			lciShowAutoFit.TextSize = new Size(0, 0);
			lciShowAutoFit.TextVisible = false;
			lciInertiaRotate.Control = btnInertiaRotate;
			lciInertiaRotate.Location = new Point(0, 48);
			lciInertiaRotate.Name = "lciInertiaRotate";
			lciInertiaRotate.Size = new Size(175, 24);
			lciInertiaRotate.TextSize = new Size(0, 0);
			lciInertiaRotate.TextVisible = false;
			lciZoomRate.Control = btnZoomRate;
			lciZoomRate.Location = new Point(0, 72);
			lciZoomRate.Name = "lciZoomRate";
			lciZoomRate.Size = new Size(175, 24);
			lciZoomRate.Text = "Zoom Ratio";
			lciZoomRate.TextSize = new Size(70, 14);
			lciViewRotateDegree.Control = txtViewRotateDegree;
			lciViewRotateDegree.Location = new Point(0, 96);
			lciViewRotateDegree.Name = "lciViewRotateDegree";
			lciViewRotateDegree.Size = new Size(175, 24);
			lciViewRotateDegree.Text = "Rotate Degree";
			lciViewRotateDegree.TextSize = new Size(70, 14);
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new Point(175, 0);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(77, 120);
			emptySpaceItem1.TextSize = new Size(0, 0);
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new Point(0, 120);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new Size(252, 10);
			emptySpaceItem2.TextSize = new Size(0, 0);
			lcgStyle.CustomizationFormText = "lcgStyle";
			lcgStyle.ExpandButtonVisible = true;
			lcgStyle.Items.AddRange(new BaseLayoutItem[] { lciRenderEdgeWidth, emptySpaceItem5, lciRenderEdgeWidthValue });
			lcgStyle.Location = new Point(0, 161);
			lcgStyle.Name = "lcgStyle";
			lcgStyle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			lcgStyle.Size = new Size(262, 86);
			lcgStyle.Text = "Style";
			lciRenderEdgeWidth.Control = tbcRenderEdgeWidth;
			lciRenderEdgeWidth.Location = new Point(0, 0);
			lciRenderEdgeWidth.MaxSize = new Size(227, 45);
			lciRenderEdgeWidth.MinSize = new Size(227, 45);
			lciRenderEdgeWidth.Name = "lciRenderEdgeWidth";
			lciRenderEdgeWidth.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
			lciRenderEdgeWidth.Size = new Size(227, 45);
			lciRenderEdgeWidth.SizeConstraintsType = SizeConstraintsType.Custom;
			lciRenderEdgeWidth.Text = "Edge Width";
			lciRenderEdgeWidth.TextSize = new Size(70, 14);
			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.Location = new Point(0, 45);
			emptySpaceItem5.MaxSize = new Size(252, 10);
			emptySpaceItem5.MinSize = new Size(252, 10);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new Size(252, 10);
			emptySpaceItem5.SizeConstraintsType = SizeConstraintsType.Custom;
			emptySpaceItem5.TextSize = new Size(0, 0);
			lciRenderEdgeWidthValue.Control = txtRenderEdgeWidthValue;
			lciRenderEdgeWidthValue.ControlAlignment = ContentAlignment.MiddleCenter;
			lciRenderEdgeWidthValue.Location = new Point(227, 0);
			lciRenderEdgeWidthValue.Name = "lciRenderEdgeWidthValue";
			lciRenderEdgeWidthValue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
			lciRenderEdgeWidthValue.Size = new Size(25, 45);
			lciRenderEdgeWidthValue.TextSize = new Size(0, 0);
			lciRenderEdgeWidthValue.TextVisible = false;
			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.Location = new Point(0, 247);
			emptySpaceItem4.MaxSize = new Size(76, 26);
			emptySpaceItem4.MinSize = new Size(76, 26);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new Size(76, 26);
			emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			emptySpaceItem4.TextSize = new Size(0, 0);
			lciOK.Control = btnOK;
			lciOK.Location = new Point(76, 247);
			lciOK.Name = "lciOK";
			lciOK.Size = new Size(87, 26);
			lciOK.TextSize = new Size(0, 0);
			lciOK.TextVisible = false;
			lciCancel.Control = btnCancel;
			lciCancel.Location = new Point(163, 247);
			lciCancel.Name = "lciCancel";
			lciCancel.Size = new Size(99, 26);
			lciCancel.TextSize = new Size(0, 0);
			lciCancel.TextVisible = false;
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.Location = new Point(0, 273);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new Size(262, 26);
			emptySpaceItem3.TextSize = new Size(0, 0);
			AutoScaleDimensions = new SizeF(7f, 14f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			ClientSize = new Size(271, 277);
			Controls.Add(layoutControl1);
			IconOptions.Icon = (Icon)resources.GetObject("$this.IconOptions.Icon");
			MaximizeBox = false;
			MaximumSize = new Size(282, 310);
			MinimizeBox = false;
			MinimumSize = new Size(273, 309);
			Name = "ViewOptionForm";
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "View Option";
			FormClosed += ViewOptionForm_FormClosed;
			((ISupportInitialize)txtViewRotateDegree.Properties).EndInit();
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)tbcRenderEdgeWidth.Properties).EndInit();
			((ISupportInitialize)tbcRenderEdgeWidth).EndInit();
			((ISupportInitialize)btnZoomRate.Properties).EndInit();
			((ISupportInitialize)btnViewAnimation.Properties).EndInit();
			((ISupportInitialize)btnInertiaRotate.Properties).EndInit();
			((ISupportInitialize)btnShowAutoFit.Properties).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)lcgViewSetting).EndInit();
			((ISupportInitialize)lciViewAnimation).EndInit();
			((ISupportInitialize)lciShowAutoFit).EndInit();
			((ISupportInitialize)lciInertiaRotate).EndInit();
			((ISupportInitialize)lciZoomRate).EndInit();
			((ISupportInitialize)lciViewRotateDegree).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			((ISupportInitialize)emptySpaceItem2).EndInit();
			((ISupportInitialize)lcgStyle).EndInit();
			((ISupportInitialize)lciRenderEdgeWidth).EndInit();
			((ISupportInitialize)emptySpaceItem5).EndInit();
			((ISupportInitialize)lciRenderEdgeWidthValue).EndInit();
			((ISupportInitialize)emptySpaceItem4).EndInit();
			((ISupportInitialize)lciOK).EndInit();
			((ISupportInitialize)lciCancel).EndInit();
			((ISupportInitialize)emptySpaceItem3).EndInit();
			ResumeLayout(false);
		}
	}
}
