using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Controls
{
	public class UndercutControl : XtraUserControl, SHResouce
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UndercutControl()
		{
			this.strTopMenu = string.Empty;
			this.strGroupMenu = string.Empty;
			this.InitializeComponent();
			this.InitSize = base.Size;
		}

		public Size InitSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.initSize;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.initSize = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLanguage()
		{
			if (!ResourceManager.IsLoaded)
			{
				return;
			}
			this.groupControl1.Text = ResourceManager.GetResource("ucstrGroup001");
			this.labelControl3.Text = ResourceManager.GetResource("ucstrAxisDir");
			this.ckUndercutPlane.Text = ResourceManager.GetResource("ucstrShowPlane");
			this.ckOnlyVisible.Text = ResourceManager.GetResource("ucstrOnlyVisible");
			this.labelControl1.Text = ResourceManager.GetResource("ucstrColorTop");
			this.labelControl2.Text = ResourceManager.GetResource("ucstrColorUnder");
			this.labelControl4.Text = ResourceManager.GetResource("ucstrColorSide");
			this.labelControl5.Text = ResourceManager.GetResource("ucstrColorBottom");
			this.labelControl6.Text = ResourceManager.GetResource("ucstrSideAngle");
			this.btnUndercut.Text = ResourceManager.GetResource("ucstrBuild");
			this.btnUndercutClose.Text = ResourceManager.GetResource("ucstrDisplay");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitControl()
		{
			this.btnUndercutAxis.SelectedIndex = IVIZZARD.GetUndercutAxisDirection(this.vizzard);
			this.btnTopColor.EditValue = IVIZZARD.GetUndercurDisplayColor(this.vizzard, 0);
			this.btnUndercutColor.EditValue = IVIZZARD.GetUndercurDisplayColor(this.vizzard, 1);
			this.btnSideColor.EditValue = IVIZZARD.GetUndercurDisplayColor(this.vizzard, 2);
			this.btnBottomColor.EditValue = IVIZZARD.GetUndercurDisplayColor(this.vizzard, 3);
			this.ckUndercutPlane.Checked = IVIZZARD.IsShowUndercutPlane(this.vizzard);
			this.txtUndercurSideTolAngle.Text = IVIZZARD.GetUndercurSideTolAngle(this.vizzard).ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateUndercutBuildProgress(int nProgress)
		{
			SplashScreenManager.Default.SetWaitFormDescription(string.Format("{0}%", nProgress));
			if (nProgress == 100)
			{
				base.Cursor = Cursors.Default;
				SplashScreenManager.CloseForm(false);
				IVIZZARD.EnableRender(this.vizzard, true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnUndercutClose_Click(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetUndercutViewMode(this.vizzard, false);
				IVIZZARD.ShowUndercutPlane(this.vizzard, this.ckUndercutPlane.Checked);
				IVIZZARD.SetUndercutAxisDirection(this.vizzard, this.btnUndercutAxis.SelectedIndex);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 0, (Color)this.btnTopColor.EditValue);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 1, (Color)this.btnUndercutColor.EditValue);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 2, (Color)this.btnSideColor.EditValue);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 3, (Color)this.btnBottomColor.EditValue);
				IVIZZARD.SetUndercutSideTolAngle(this.vizzard, (float)Convert.ToDouble(this.txtUndercurSideTolAngle.Text));
				this.Parent.Hide();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnUndercut_Click(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetUndercutViewMode(this.vizzard, true);
				IVIZZARD.ShowUndercutPlane(this.vizzard, this.ckUndercutPlane.Checked);

				IVIZZARD.SetOnlyVisibleNodeUndercut(this.vizzard, this.ckOnlyVisible.Checked);
				IVIZZARD.SetUndercutAxisDirection(this.vizzard, this.btnUndercutAxis.SelectedIndex);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 0, (Color)this.btnTopColor.EditValue);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 1, (Color)this.btnUndercutColor.EditValue);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 2, (Color)this.btnSideColor.EditValue);
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 3, (Color)this.btnBottomColor.EditValue);
				IVIZZARD.SetUndercutSideTolAngle(this.vizzard, (float)Convert.ToDouble(this.txtUndercurSideTolAngle.Text));
				base.Cursor = Cursors.WaitCursor;
				SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZDesign.Main.WaitForm1), true, true);
				IVIZZARD.BuildUndercutMeshWithCurrentSetting(this.vizzard);
			    LogHelper.InsertFunctionLog(this.strTopMenu, this.strGroupMenu, this.btnUndercut.Text);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnUndercutAxis_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetUndercutAxisDirection(this.vizzard, this.btnUndercutAxis.SelectedIndex);
				IVIZZARD.EnableRender(this.vizzard, true);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ckUndercutPlane_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.ShowUndercutPlane(this.vizzard, this.ckUndercutPlane.Checked);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnTopColor_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 0, (Color)this.btnTopColor.EditValue);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnBottomColor_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 3, (Color)this.btnBottomColor.EditValue);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnUndercutColor_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 1, (Color)this.btnUndercutColor.EditValue);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSideColor_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetUndercutDisplayColor(this.vizzard, 2, (Color)this.btnSideColor.EditValue);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtUndercurSideTolAngle_EditValueChanging(object sender, ChangingEventArgs e)
		{
			try
			{
				var num = Convert.ToSingle(e.NewValue);
				if (num < 0.001)
				{
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				e.Cancel = true;
				App.frmMain.ShowException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReleaseControl()
		{
			this.Parent.Hide();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
			    this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.groupControl1 = new GroupControl();
			this.ckOnlyVisible = new CheckEdit();
			this.btnUndercut = new SimpleButton();
			this.btnUndercutClose = new SimpleButton();
			this.txtUndercurSideTolAngle = new TextEdit();
			this.labelControl6 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.btnSideColor = new ColorPickEdit();
			this.labelControl4 = new LabelControl();
			this.btnUndercutColor = new ColorPickEdit();
			this.labelControl2 = new LabelControl();
			this.btnBottomColor = new ColorPickEdit();
			this.labelControl1 = new LabelControl();
			this.btnTopColor = new ColorPickEdit();
			this.ckUndercutPlane = new CheckEdit();
			this.btnUndercutAxis = new ComboBoxEdit();
			this.labelControl3 = new LabelControl();
			((ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)this.ckOnlyVisible.Properties).BeginInit();
			((ISupportInitialize)this.txtUndercurSideTolAngle.Properties).BeginInit();
			((ISupportInitialize)this.btnSideColor.Properties).BeginInit();
			((ISupportInitialize)this.btnUndercutColor.Properties).BeginInit();
			((ISupportInitialize)this.btnBottomColor.Properties).BeginInit();
			((ISupportInitialize)this.btnTopColor.Properties).BeginInit();
			((ISupportInitialize)this.ckUndercutPlane.Properties).BeginInit();
			((ISupportInitialize)this.btnUndercutAxis.Properties).BeginInit();
			base.SuspendLayout();
			this.groupControl1.Controls.Add(this.ckOnlyVisible);
			this.groupControl1.Controls.Add(this.btnUndercut);
			this.groupControl1.Controls.Add(this.btnUndercutClose);
			this.groupControl1.Controls.Add(this.txtUndercurSideTolAngle);
			this.groupControl1.Controls.Add(this.labelControl6);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.btnSideColor);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.btnUndercutColor);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.btnBottomColor);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.btnTopColor);
			this.groupControl1.Controls.Add(this.ckUndercutPlane);
			this.groupControl1.Controls.Add(this.btnUndercutAxis);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Dock = DockStyle.Fill;
			this.groupControl1.Location = new Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(193, 238);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "언더컷";
			this.ckOnlyVisible.Location = new Point(100, 60);
			this.ckOnlyVisible.Name = "ckOnlyVisible";
			this.ckOnlyVisible.Properties.Caption = "Only Visible";
			this.ckOnlyVisible.Size = new Size(88, 20);
			this.ckOnlyVisible.TabIndex = 23;
			this.btnUndercut.Location = new Point(10, 212);
			this.btnUndercut.Name = "btnUndercut";
			this.btnUndercut.Size = new Size(92, 22);
			this.btnUndercut.TabIndex = 22;
			this.btnUndercut.Text = "언더컷";
			this.btnUndercut.Click += this.btnUndercut_Click;
			this.btnUndercutClose.Location = new Point(108, 212);
			this.btnUndercutClose.Name = "btnUndercutClose";
			this.btnUndercutClose.Size = new Size(69, 22);
			this.btnUndercutClose.TabIndex = 21;
			this.btnUndercutClose.Text = "Close";
			this.btnUndercutClose.Click += this.btnUndercutClose_Click;
			this.txtUndercurSideTolAngle.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtUndercurSideTolAngle.EditValue = "0.1";
			this.txtUndercurSideTolAngle.Location = new Point(98, 186);
			this.txtUndercurSideTolAngle.Name = "txtUndercurSideTolAngle";
			this.txtUndercurSideTolAngle.Properties.AllowNullInput = DefaultBoolean.False;
			this.txtUndercurSideTolAngle.Properties.Appearance.Options.UseTextOptions = true;
			this.txtUndercurSideTolAngle.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.txtUndercurSideTolAngle.Properties.Mask.EditMask = "n1";
			this.txtUndercurSideTolAngle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtUndercurSideTolAngle.Size = new Size(90, 20);
			this.txtUndercurSideTolAngle.TabIndex = 20;
			this.txtUndercurSideTolAngle.EditValueChanging += this.txtUndercurSideTolAngle_EditValueChanging;
			this.labelControl6.Location = new Point(5, 189);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(56, 14);
			this.labelControl6.TabIndex = 19;
			this.labelControl6.Text = "SideAngle";
			this.labelControl5.Location = new Point(5, 163);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new Size(20, 14);
			this.labelControl5.TabIndex = 18;
			this.labelControl5.Text = "Side";
			this.btnSideColor.EditValue = Color.Empty;
			this.btnSideColor.Location = new Point(98, 160);
			this.btnSideColor.Name = "btnSideColor";
			this.btnSideColor.Properties.AutomaticColor = Color.Black;
			this.btnSideColor.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.btnSideColor.Size = new Size(90, 20);
			this.btnSideColor.TabIndex = 17;
			this.btnSideColor.EditValueChanged += this.btnSideColor_EditValueChanged;
			this.labelControl4.Location = new Point(5, 137);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(30, 14);
			this.labelControl4.TabIndex = 16;
			this.labelControl4.Text = "언더컷";
			this.btnUndercutColor.EditValue = Color.Empty;
			this.btnUndercutColor.Location = new Point(98, 134);
			this.btnUndercutColor.Name = "btnUndercutColor";
			this.btnUndercutColor.Properties.AutomaticColor = Color.Black;
			this.btnUndercutColor.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.btnUndercutColor.Size = new Size(90, 20);
			this.btnUndercutColor.TabIndex = 15;
			this.btnUndercutColor.EditValueChanged += this.btnUndercutColor_EditValueChanged;
			this.labelControl2.Location = new Point(5, 111);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(30, 14);
			this.labelControl2.TabIndex = 14;
			this.labelControl2.Text = "Under";
			this.btnBottomColor.EditValue = Color.Empty;
			this.btnBottomColor.Location = new Point(98, 108);
			this.btnBottomColor.Name = "btnBottomColor";
			this.btnBottomColor.Properties.AutomaticColor = Color.Black;
			this.btnBottomColor.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.btnBottomColor.Size = new Size(90, 20);
			this.btnBottomColor.TabIndex = 13;
			this.btnBottomColor.EditValueChanged += this.btnBottomColor_EditValueChanged;
			this.labelControl1.Location = new Point(5, 85);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(20, 14);
			this.labelControl1.TabIndex = 12;
			this.labelControl1.Text = "Top";
			this.btnTopColor.EditValue = Color.Empty;
			this.btnTopColor.Location = new Point(98, 82);
			this.btnTopColor.Name = "btnTopColor";
			this.btnTopColor.Properties.AutomaticColor = Color.Black;
			this.btnTopColor.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.btnTopColor.Size = new Size(90, 20);
			this.btnTopColor.TabIndex = 11;
			this.btnTopColor.EditValueChanged += this.btnTopColor_EditValueChanged;
			this.ckUndercutPlane.EditValue = true;
			this.ckUndercutPlane.Location = new Point(3, 60);
			this.ckUndercutPlane.Name = "ckUndercutPlane";
			this.ckUndercutPlane.Properties.Caption = "Plane";
			this.ckUndercutPlane.Size = new Size(91, 20);
			this.ckUndercutPlane.TabIndex = 10;
			this.ckUndercutPlane.CheckedChanged += this.ckUndercutPlane_CheckedChanged;
			this.btnUndercutAxis.EditValue = "X";
			this.btnUndercutAxis.Location = new Point(98, 34);
			this.btnUndercutAxis.Name = "btnUndercutAxis";
			this.btnUndercutAxis.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.btnUndercutAxis.Properties.Items.AddRange(new object[]
			{
				"X",
				"Y",
				"Z"
			});
			this.btnUndercutAxis.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.btnUndercutAxis.Size = new Size(90, 20);
			this.btnUndercutAxis.TabIndex = 9;
			this.btnUndercutAxis.SelectedIndexChanged += this.btnUndercutAxis_SelectedIndexChanged;
			this.labelControl3.Location = new Point(3, 37);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(30, 14);
			this.labelControl3.TabIndex = 8;
			this.labelControl3.Text = "Direction";
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.groupControl1);
			base.Name = "UndercutControl";
			base.Size = new Size(193, 238);
			((ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((ISupportInitialize)this.ckOnlyVisible.Properties).EndInit();
			((ISupportInitialize)this.txtUndercurSideTolAngle.Properties).EndInit();
			((ISupportInitialize)this.btnSideColor.Properties).EndInit();
			((ISupportInitialize)this.btnUndercutColor.Properties).EndInit();
			((ISupportInitialize)this.btnBottomColor.Properties).EndInit();
			((ISupportInitialize)this.btnTopColor.Properties).EndInit();
			((ISupportInitialize)this.ckUndercutPlane.Properties).EndInit();
			((ISupportInitialize)this.btnUndercutAxis.Properties).EndInit();
			base.ResumeLayout(false);
		}

		public AxVIZCore3DMLib.AxVIZCore3DM vizzard;

		public string strTopMenu;

		public string strGroupMenu;

		private Size initSize;

		private IContainer components;

		private GroupControl groupControl1;

		private LabelControl labelControl3;

		private ComboBoxEdit btnUndercutAxis;

		private CheckEdit ckUndercutPlane;

		private LabelControl labelControl1;

		private ColorPickEdit btnTopColor;

		private LabelControl labelControl2;

		private ColorPickEdit btnBottomColor;

		private LabelControl labelControl5;

		private ColorPickEdit btnSideColor;

		private LabelControl labelControl4;

		private ColorPickEdit btnUndercutColor;

		private LabelControl labelControl6;

		private TextEdit txtUndercurSideTolAngle;

		private SimpleButton btnUndercut;

		private SimpleButton btnUndercutClose;

		private CheckEdit ckOnlyVisible;
	}
}
