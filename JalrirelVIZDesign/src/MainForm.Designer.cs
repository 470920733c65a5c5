using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign
{
	public partial class MainForm : RibbonForm, IViewState, System.Windows.Forms.IMessageFilter, SHResouce
	{
		private void btnClashOnlyVisible_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (!App.IsCurrent3DView())
				{
					return;
				}
				ClashOnlyVisible = btnClashOnlyVisible.Checked;
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		public bool ClashOnlyVisible
		{
			get
			{
				return btnClashOnlyVisible.Checked;
			}
			set
			{
				if (value != btnClashOnlyVisible.Checked)
				{
					btnClashOnlyVisible.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnClashOnlyVisible_CheckedChanged);
					btnClashOnlyVisible.Checked = value;
					btnClashOnlyVisible.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnClashOnlyVisible_CheckedChanged);
				}
			}
		}

		private void ckAssembly_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (!App.IsCurrent3DView())
				{
					return;
				}
				ClashAssembly = ckAssembly.Checked;
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		public bool ClashAssembly
		{
			get
			{
				return ckAssembly.Checked;
			}
			set
			{
				if (ckAssembly.Checked != value)
				{
					ckAssembly.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(ckAssembly_CheckedChanged);
					ckAssembly.Checked = value;
					ckAssembly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(ckAssembly_CheckedChanged);
				}
				Configuration.ClashTestResultAssembly = ckAssembly.Checked;
				App.GetCurrent3DVIZDesignView().ClashAssembly = value;
			}
		}

		public bool SelfGroup
		{
			get
			{
				return ckSelfGroup.Checked;
			}
			set
			{
				if (ckSelfGroup.Checked != value)
				{
					ckSelfGroup.Checked = value;
				}
			}
		}

		public bool PanelClashResult
		{
			get
			{
				return btnClashResult.Checked;
			}
			set
			{
				if (btnClashResult.Checked != value)
				{
					btnClashResult.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(btnCrashResult_CheckedChanged);
					btnClashResult.Checked = value;
					btnClashResult.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnCrashResult_CheckedChanged);
				}
				if (value)
				{
					dockPanelClashTestResult.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
				}
				else
				{
					dockPanelClashTestResult.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
				}
			}
		}

		private void btnClashExporCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				App.GetCurrent3DVIZDesignView().ClashExporCSV();
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void btnClashExporExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				App.GetCurrent3DVIZDesignView().ClashExporExcel();
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void btnClashExporHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				App.GetCurrent3DVIZDesignView().ClashExporHTML();
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void btnClashExporUserView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				App.GetCurrent3DVIZDesignView().ClashExporUserView();
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		public ReferenceAxis ReferenceAxisButtonType
		{
			get
			{
				return _ReferenceAxisButtonType;
			}
			set
			{
				switch (value)
				{
					case ReferenceAxis.AbsRefAxis:
						btnRefAxis.LargeGlyph = btnAbsRefAxis.LargeGlyph;
						btnRefAxis.Glyph = btnAbsRefAxis.Glyph;
						btnRefAxis.Caption = btnAbsRefAxis.Caption;
						btnRefAxis.Description = btnAbsRefAxis.Description;
						btnRefAxis.Hint = btnAbsRefAxis.Hint;
						break;
					case ReferenceAxis.RefAxis:
						btnRefAxis.LargeGlyph = btnOriginRefAxis.LargeGlyph;
						btnRefAxis.Glyph = btnOriginRefAxis.Glyph;
						btnRefAxis.Caption = btnOriginRefAxis.Caption;
						btnRefAxis.Description = btnOriginRefAxis.Description;
						btnRefAxis.Hint = btnOriginRefAxis.Hint;
						break;
					case ReferenceAxis._3PointRefAxis:
						btnRefAxis.LargeGlyph = btn3PointsRefAxis.LargeGlyph;
						btnRefAxis.Glyph = btn3PointsRefAxis.Glyph;
						btnRefAxis.Caption = btn3PointsRefAxis.Caption;
						btnRefAxis.Description = btn3PointsRefAxis.Description;
						btnRefAxis.Hint = btn3PointsRefAxis.Hint;
						break;
					case ReferenceAxis._2pointRefAxis:
						btnRefAxis.LargeGlyph = btn2PointsRefAxis.LargeGlyph;
						btnRefAxis.Glyph = btn2PointsRefAxis.Glyph;
						btnRefAxis.Caption = btn2PointsRefAxis.Caption;
						btnRefAxis.Description = btn2PointsRefAxis.Description;
						btnRefAxis.Hint = btn2PointsRefAxis.Hint;
						break;
					case ReferenceAxis.NormalRefAxis:
						btnRefAxis.LargeGlyph = btnNormalRefAxis.LargeGlyph;
						btnRefAxis.Glyph = btnNormalRefAxis.Glyph;
						btnRefAxis.Caption = btnNormalRefAxis.Caption;
						btnRefAxis.Description = btnNormalRefAxis.Description;
						btnRefAxis.Hint = btnNormalRefAxis.Hint;
						break;
					case ReferenceAxis._2EdgeRefAxis:
						btnRefAxis.LargeGlyph = btnOriginRefAxis.LargeGlyph;
						btnRefAxis.Glyph = btnOriginRefAxis.Glyph;
						btnRefAxis.Caption = btn2EdgeRefAxis.Caption;
						btnRefAxis.Description = btn2EdgeRefAxis.Description;
						btnRefAxis.Hint = btn2EdgeRefAxis.Hint;
						break;
				}
				_ReferenceAxisButtonType = value;
			}
		}

		public MirroMoveAxis MirroMoveAxisButtonType
		{
			get
			{
				return _MirroMoveAxisButtonType;
			}
			set
			{
				switch (value)
				{
					case MirroMoveAxis._X:
						btnSymmetry.LargeGlyph = btnMirrorMoveXAxis.LargeGlyph;
						btnSymmetry.Glyph = btnMirrorMoveXAxis.Glyph;
						btnSymmetry.Caption = btnMirrorMoveXAxis.Caption;
						btnSymmetry.Description = btnMirrorMoveXAxis.Description;
						btnSymmetry.Hint = btnMirrorMoveXAxis.Hint;
						break;
					case MirroMoveAxis._Y:
						btnSymmetry.LargeGlyph = btnMirrorMoveYAxis.LargeGlyph;
						btnSymmetry.Glyph = btnMirrorMoveYAxis.Glyph;
						btnSymmetry.Caption = btnMirrorMoveYAxis.Caption;
						btnSymmetry.Description = btnMirrorMoveYAxis.Description;
						btnSymmetry.Hint = btnMirrorMoveYAxis.Hint;
						break;
					case MirroMoveAxis._Z:
						btnSymmetry.LargeGlyph = btnMirrorMoveZAxis.LargeGlyph;
						btnSymmetry.Glyph = btnMirrorMoveZAxis.Glyph;
						btnSymmetry.Caption = btnMirrorMoveZAxis.Caption;
						btnSymmetry.Description = btnMirrorMoveZAxis.Description;
						btnSymmetry.Hint = btnMirrorMoveZAxis.Hint;
						break;
					case MirroMoveAxis.Surface:
						btnSymmetry.LargeGlyph = btnMirrorMoveSurface.LargeGlyph;
						btnSymmetry.Glyph = btnMirrorMoveSurface.Glyph;
						btnSymmetry.Caption = btnMirrorMoveSurface.Caption;
						btnSymmetry.Description = btnMirrorMoveSurface.Description;
						btnSymmetry.Hint = btnMirrorMoveSurface.Hint;
						break;
				}
				_MirroMoveAxisButtonType = value;
			}
		}

		private void initControl()
		{
			btnControlColor.EditValueChanged -= new System.EventHandler(btnControlColor_EditValueChanged);
			btnControlColor.EditValue = System.Drawing.Color.White;
			btnControlColor.EditValueChanged += new System.EventHandler(btnControlColor_EditValueChanged);
			repositoryItemObjectAlpha.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemObjectAlpha_EditValueChanging);
		}

		private void optionControl1_ProgressiveRenderingChanged(bool obj)
		{
		}

		private void btnControlColor_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!App.IsCurrent3DView())
				{
					return;
				}
				var cColor = (System.Drawing.Color)btnControlColor.EditValue;
				if (App.GetCurrent3DVIZDesignView().FilterSurface == true)
				{
					IVIZZARD.ChangeSelectedSurfaceColor(App.vizzard, cColor);
				}
				else
				{
					IVIZZARD.SetSelectedObjectColor(App.vizzard, cColor);//여기서 오브젝트 컬러를 변경시킨다.
					App.vizzard.DeselectAll();//오브젝트 컬러변경시 선택이 풀린다.
				}
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void repositoryItemObjectAlpha_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			try
			{
				if (!App.IsCurrent3DView())
				{
					return;
				}
				var nAlpha = (int)e.NewValue;
				if (App.GetCurrent3DVIZDesignView().FilterSurface == true)
				{
					var cColor = (System.Drawing.Color)btnControlColor.EditValue;
					IVIZZARD.ChangeSelectedSurfaceColor(App.vizzard, cColor);
					App.vizzard.ChangeSelectedSurfaceColorAlpha(nAlpha);
				}
				else
				{
					IVIZZARD.SetSelectedObjectAlpha(App.vizzard, nAlpha);
				}
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		public void ResetUI_Color_Transp(bool Enable, int nAlpha, System.Drawing.Color cColor)
		{
			if (!App.IsCurrent3DView())
			{
				return;
			}
			repositoryItemObjectAlpha.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemObjectAlpha_EditValueChanging);
			btnControlAlpha.EditValue = (Enable == false) ? 0 : nAlpha;
			repositoryItemObjectAlpha.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemObjectAlpha_EditValueChanging);
			btnControlColor.EditValueChanged -= new System.EventHandler(btnControlColor_EditValueChanged);
			btnControlColor.EditValue = (Enable == false) ? System.Drawing.Color.White : cColor;
			btnControlColor.EditValueChanged += new System.EventHandler(btnControlColor_EditValueChanged);
		}

		private void btnControlSubfaceHidden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				IVIZZARD.HideSelectedSurface(App.vizzard);
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void btnControlSubfaceColorSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				App.vizzard.SelectSurfaceByColor();
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void btnControlSubfaceReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				App.vizzard.ReleaseAllSelectedSurfaceAlpha();
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void btnControlResetSelectedObjectColorAlpha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (!App.IsCurrent3DView())
				{
					return;
				}
				if (App.GetCurrent3DVIZDesignView().FilterSurface == true)
				{
					App.vizzard.ReleaseSelectedSurfaceColor();
					var nAlpha = App.vizzard.GetSelectedSurfaceColorAlpha();
					var cColor = App.vizzard.GetSelectedSurfaceColor();
					ResetUI_Color_Transp(true, nAlpha, cColor);
				}
				else
				{
					App.vizzard.RestoreSelectedObjectColor();
					App.vizzard.RestoreSelectedObjectAlpha();
					var nAlpha = IVIZZARD.GetSelectedObjectAlpha(App.vizzard);
					var cColor = IVIZZARD.GetSelectedObjectColor(App.vizzard);
					ResetUI_Color_Transp(true, nAlpha, cColor);
				}
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void btnControlResetColorAlpha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (!App.IsCurrent3DView())
				{
					return;
				}
				if (App.GetCurrent3DVIZDesignView().FilterSurface == true)
				{
					App.vizzard.ReleaseAllSelectedSurfaceColor();
					ResetUI_Color_Transp(false, 0, System.Drawing.Color.White);
				}
				else
				{
					App.vizzard.RestoreAllObjectColor();
					App.vizzard.RestoreAllObjectAlpha();
					ResetUI_Color_Transp(false, 0, System.Drawing.Color.White);
				}
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void UpdateMoveRotateControl(bool bEnable)
		{
			if (!App.IsCurrent3DView())
			{
				return;
			}
			if (dockPanelMove.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
			{
				App.GetCurrent3DVIZDesignView().MoveCtrl.ReDraw(bEnable);
			}
			if (dockPanelRotate.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
			{
				App.GetCurrent3DVIZDesignView().RotateCtrl.ReDraw(bEnable);
			}
		}

		private void btnControlRotate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if (!App.IsCurrent3DView())
				{
					return;
				}
				var nCount = IVIZZARD.GetSelectedObjectCount(App.vizzard, true);
				if (nCount == 0 && dockPanelRotate.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
				{
					_ = DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("OBJECT_NOT_SELECT", "OBJECT"), ResourceManager.GetResource("POSITION_CHANGE", "OBJECT"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}
				if (dockPanelRotate.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible && dockPanelRotate.Visibility != DevExpress.XtraBars.Docking.DockVisibility.AutoHide && !dockPanelRotate.IsTab)
				{
					dockPanelRotate.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
					dockPanelRotate.DockTo(DevExpress.XtraBars.Docking.DockingStyle.Float);
				}
				if (dockPanelRotate.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
				{
					dockPanelRotate.FloatSize = new System.Drawing.Size(260, 245);
					var rtMain = base.Bounds;
					var nX = (rtMain.Left + rtMain.Right) / 2 - dockPanelFastSearch.FloatSize.Width / 2;
					var nY = (rtMain.Top + rtMain.Bottom) / 2 - dockPanelFastSearch.FloatSize.Height / 2;
					dockPanelRotate.FloatLocation = new System.Drawing.Point(nX, nY);
					dockPanelRotate.FloatForm.KeyPreview = true;
					dockPanelRotate.FloatForm.KeyDown += new System.Windows.Forms.KeyEventHandler(dockPanelRotateFloatKeyDown);
				}
				else
				{
					dockPanelRotate.Focus();
				}
				if (nCount == 0)
				{
					App.GetCurrent3DVIZDesignView().RotateCtrl.ReDraw(false);
				}
				else
				{
					App.GetCurrent3DVIZDesignView().RotateCtrl.ReDraw(true);
				}
				LogHelper.InsertFunctionLog(e);
			}
			catch (System.Exception ex)
			{
				ShowException(ex);
			}
		}

		private void dockPanelRotateFloatKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape && dockPanelRotate.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
			{
				dockPanelRotate.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ExploreCtrl = new Jalrirel.VIZDesign.Controls.ExploreControl();
			this.ribbonControl = new RibbonControl();
			this.appMenu = new ApplicationMenu(this.components);
			this.ribbonStatusBar = new RibbonStatusBar();
			this.ribbonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
			this.dockManager = new DockManager(this.components);
			this.dockPanelReview = new DockPanel();
			this.controlContainerMarkup = new ControlContainer();
			this.dockPanelView = new DockPanel();
			this.controlContainerView = new ControlContainer();
			this.dockPanelProperty = new DockPanel();
			this.controlContainerProperty = new ControlContainer();
			this.repositoryItemCulling = new RepositoryItemComboBox();
			this.repositoryItemSectionFillPlaneColor = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit2 = new RepositoryItemColorPickEdit();
			this.repositoryItemObjectColor = new RepositoryItemColorPickEdit();
			this.repositoryItemObjectAlpha = new RepositoryItemTrackBar();
			this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
			this.repositoryItemComboBox1 = new RepositoryItemComboBox();
			this.repositoryItemColorPickEdit3 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit4 = new RepositoryItemColorPickEdit();
			this.repositoryItemComboBox2 = new RepositoryItemComboBox();
			this.repositoryItemColorPickEdit5 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit6 = new RepositoryItemColorPickEdit();
			this.repositoryItemComboBox5 = new RepositoryItemComboBox();
			this.repositoryItemColorPickEdit7 = new RepositoryItemColorPickEdit();
			this.repositoryItemComboBox6 = new RepositoryItemComboBox();
			this.repositoryItemComboBox7 = new RepositoryItemComboBox();
			this.repositoryItemComboBox3 = new RepositoryItemComboBox();
			this.repositoryItemComboBox4 = new RepositoryItemComboBox();
			this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
			this.repositoryItemColorPickEdit8 = new RepositoryItemColorPickEdit();
			this.dockPanelComments = new DockPanel();
			this.dockPanel1_Container = new ControlContainer();
			this.repositoryItemColorPickEdit9 = new RepositoryItemColorPickEdit();
			this.repositoryItemRadioGroup1 = new RepositoryItemRadioGroup();
			this.repositoryCrashToleranceRange = new RepositoryItemSpinEdit();
			this.repositoryCrashCalibrationTolerance = new RepositoryItemSpinEdit();
			this.repositoryItemColorPickEdit10 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit11 = new RepositoryItemColorPickEdit();
			this.repositoryItemCheckedComboBoxEdit1 = new RepositoryItemCheckedComboBoxEdit();
			this.repositoryItemMemoExEdit1 = new RepositoryItemMemoExEdit();
			this.repositoryItemCheckedComboBoxEdit2 = new RepositoryItemCheckedComboBoxEdit();
			this.repositoryItemCheckedComboBoxEdit3 = new RepositoryItemCheckedComboBoxEdit();
			this.repositoryItemColorPickEdit13 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit14 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit12 = new RepositoryItemColorPickEdit();
			this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
			this.repositoryItemComboBox8 = new RepositoryItemComboBox();
			this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
			this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
			this.repositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit5 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit6 = new RepositoryItemCheckEdit();
			this.repositoryItemColorPickEdit15 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit16 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit17 = new RepositoryItemColorPickEdit();
			this.repositoryItemClashResultItemOriginalColor = new RepositoryItemCheckEdit();
			this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
			this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
			this.repositoryItemTextEdit4 = new RepositoryItemTextEdit();
			this.repositoryItemTextEdit5 = new RepositoryItemTextEdit();
			this.repositoryItemTextEdit6 = new RepositoryItemTextEdit();
			this.repositoryItemRangeTrackBar1 = new RepositoryItemRangeTrackBar();
			this.rpSectionLocationtxt = new RepositoryItemTextEdit();
			this.repositoryItemSectionShowSection = new RepositoryItemCheckEdit();
			this.repositoryItemSectionShowSectionLine = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit10 = new RepositoryItemCheckEdit();
			this.dockPanelSection = new DockPanel();
			this.controlContainer4 = new ControlContainer();
			this.rpSectionLocation = new RepositoryItemZoomTrackBar();
			this.repositoryItemClashChangeResultItemColor = new RepositoryItemCheckEdit();
			this.repositoryItemClashShowSurroundMode = new RepositoryItemCheckEdit();
			this.repositoryItemComboBox9 = new RepositoryItemComboBox();
			this.repositoryItemCheckEdit7 = new RepositoryItemCheckEdit();
			this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
			this.repositoryItemClashOnlyVisible = new RepositoryItemCheckEdit();
			this.repositoryItemTextEdit8 = new RepositoryItemTextEdit();
			this.repositoryItemTextEdit9 = new RepositoryItemTextEdit();
			this.repositoryItemSpinEdit4 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit5 = new RepositoryItemSpinEdit();
			this.repositoryItemColorPickEdit18 = new RepositoryItemColorPickEdit();
			this.repositoryItemViewAnimation = new RepositoryItemCheckEdit();
			this.repositoryItemShowBoundingBox = new RepositoryItemCheckEdit();
			this.repositoryItemClashResultItemTransparency = new RepositoryItemCheckEdit();
			this.repositoryItemClrashViewType = new RepositoryItemRadioGroup();
			this.repositoryItemClashHideSurround = new RepositoryItemCheckEdit();
			this.repositoryItemLockAxis = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit12 = new RepositoryItemCheckEdit();
			this.repositoryItemAutoFit = new RepositoryItemCheckEdit();
			this.repositoryItemSectionLineMode = new RepositoryItemCheckEdit();
			this.repositoryItemClashShowHotPoint = new RepositoryItemCheckEdit();
			this.repositoryItemHideMeasureBackground = new RepositoryItemCheckEdit();
			this.repositoryItemPlasticMode = new RepositoryItemCheckEdit();
			this.repositoryItemSectionLineColor = new RepositoryItemColorPickEdit();
			this.repositoryItemTextEdit10 = new RepositoryItemTextEdit();
			this.repositoryItemSpinEdit2 = new RepositoryItemSpinEdit();
			this.repositoryItemRangeTrackBar2 = new RepositoryItemRangeTrackBar();
			this.repositoryItemHideNoteBackground = new RepositoryItemCheckEdit();
			this.backstageViewControl1 = new BackstageViewControl();
			this.bvItemOpen = new BackstageViewButtonItem();
			this.bvItemImportFile = new BackstageViewButtonItem();
			this.bvItemSave = new BackstageViewButtonItem();
			this.bvItemSaveAs = new BackstageViewButtonItem();
			this.bvItemPrint = new BackstageViewButtonItem();
			this.bvItemExit = new BackstageViewButtonItem();
			this.backstageViewClientControl1 = new BackstageViewClientControl();
			this.bvTabRecent = new BackstageViewTabItem();
			this.recentItemControl1 = new RecentItemControl();
			this.repositoryItemSectionMove = new RepositoryItemSpinEdit();
			this.dockPanelHidden = new DockPanel();
			this.controlContainer2 = new ControlContainer();
			this.repositoryItemInertiaRotateMode = new RepositoryItemCheckEdit();
			this.timerIntersection = new System.Windows.Forms.Timer(this.components);
			this.timerLoadFile = new System.Windows.Forms.Timer(this.components);
			this.repositoryItemCheckEdit8 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit9 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEditCacheFile = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit11 = new RepositoryItemCheckEdit();
			this.repositoryItemToggleSwitch1 = new RepositoryItemToggleSwitch();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.repositoryItemCheckEdit13 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit14 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit15 = new RepositoryItemCheckEdit();
			this.repositoryClashToleranceRange = new RepositoryItemCheckEdit();
			this.repositoryClashCalibrationTolerance = new RepositoryItemCheckEdit();
			this.repositoryItemAvatarCollision = new RepositoryItemCheckEdit();
			this.repositoryItemAvatarGravity = new RepositoryItemCheckEdit();
			this.repositoryItemComboBox10 = new RepositoryItemComboBox();
			this.repositoryItemTextEdit7 = new RepositoryItemTextEdit();
			this.repositoryItemTextEdit11 = new RepositoryItemTextEdit();
			this.repositoryItemTextEdit12 = new RepositoryItemTextEdit();
			this.repositoryItemSpinEdit3 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit6 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit7 = new RepositoryItemSpinEdit();
			this.repositoryItemColorEdit1 = new RepositoryItemColorEdit();
			this.repositoryItemColorEdit2 = new RepositoryItemColorEdit();
			this.repositoryItemSpinEdit8 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit9 = new RepositoryItemSpinEdit();
			this.repositoryItemAvatar = new RepositoryItemCheckEdit();
			this.repositoryItemAvatarFlip = new RepositoryItemCheckEdit();
			this.repositoryItemCalcEdit1 = new RepositoryItemCalcEdit();
			this.repositoryItemOfficeColorPickEdit1 = new DevExpress.Office.UI.RepositoryItemOfficeColorPickEdit();
			this.repositoryItemCalcEdit2 = new RepositoryItemCalcEdit();
			this.repositoryItemColorPickEdit19 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit20 = new RepositoryItemColorPickEdit();
			this.repositoryItemMarkupAutoStarting = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit16 = new RepositoryItemCheckEdit();
			this.repositoryItemMarineFrameFrontPos = new RepositoryItemCheckEdit();
			this.repositoryItemShipGridAsPositionMeasureCoord = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit17 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit19 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit20 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit21 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit22 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit18 = new RepositoryItemCheckEdit();
			this.repositoryItemComboBox11 = new RepositoryItemComboBox();
			this.repositoryItemCheckEditAssembly = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEditSelectTree = new RepositoryItemCheckEdit();
			this.repositoryItemSpinEdit10 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit11 = new RepositoryItemSpinEdit();
			this.repositoryItemShowCollisionBox = new RepositoryItemCheckEdit();
			this.dockPanelGroup = new DockPanel();
			this.controlContainer5 = new ControlContainer();
			this.dockPanelAnimation = new DockPanel();
			this.controlContainer6 = new ControlContainer();
			this.repositoryItemComboBox12 = new RepositoryItemComboBox();
			this.repositoryClashExceptLevel = new RepositoryItemCheckEdit();
			this.repositoryItemComboBox13 = new RepositoryItemComboBox();
			this.repositoryItemSpinEdit12 = new RepositoryItemSpinEdit();
			this.repositoryItemTextEdit13 = new RepositoryItemTextEdit();
			this.repositoryItemClashResultRangeType = new RepositoryItemComboBox();
			this.repositoryClashResultType = new RepositoryItemRadioGroup();
			this.repositoryClashResultSuroundType = new RepositoryItemRadioGroup();
			this.repositoryItemPopupContainerEdit1 = new RepositoryItemPopupContainerEdit();
			this.repositoryItemExportWidth = new RepositoryItemSpinEdit();
			this.repositoryItemtxtExportHeight = new RepositoryItemSpinEdit();
			this.repositoryItemCheckEdit23 = new RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit24 = new RepositoryItemCheckEdit();
			this.repositoryItemZoomRate = new RepositoryItemSpinEdit();
			this.repositoryItemZoomRate2 = new RepositoryItemComboBox();
			this.repositoryItemClashResultSuroundType = new RepositoryItemComboBox();
			this.repositoryItemClashResultType = new RepositoryItemComboBox();
			this.repositoryItemComboBox14 = new RepositoryItemComboBox();
			this.repositoryItembtnClrashViewType = new RepositoryItemComboBox();
			this.repositoryItemClashViewRate = new RepositoryItemComboBox();
			this.pmClashTest = new PopupMenu(this.components);
			this.dockPanelFastSearch = new DockPanel();
			this.controlContainer7 = new ControlContainer();
			this.repositoryItemSelectNodeMode = new RepositoryItemComboBox();
			this.repositoryItemComboBox15 = new RepositoryItemComboBox();
			this.repositoryItemComboBox16 = new RepositoryItemComboBox();
			this.repositoryItemComboBox17 = new RepositoryItemComboBox();
			this.repositoryItemSpinEdit13 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit14 = new RepositoryItemSpinEdit();
			this.dockPanelAnimationList = new DockPanel();
			this.controlContainer8 = new ControlContainer();
			this.repositoryItemComboBox18 = new RepositoryItemComboBox();
			this.repositoryItemSpinEdit15 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit16 = new RepositoryItemSpinEdit();
			this.repositoryItemCheckEdit25 = new RepositoryItemCheckEdit();
			this.repositoryItemComboBox19 = new RepositoryItemComboBox();
			this.dockPanelClashResultPart = new DockPanel();
			this.controlContainer9 = new ControlContainer();
			this.repositoryItemComboBox20 = new RepositoryItemComboBox();
			this.repositoryItemComboBox21 = new RepositoryItemComboBox();
			this.repositoryItemColorPickEdit21 = new RepositoryItemColorPickEdit();
			this.repositoryItemColorPickEdit22 = new RepositoryItemColorPickEdit();
			this.repositoryItemSpinEdit17 = new RepositoryItemSpinEdit();
			this.dockPanelMove = new DockPanel();
			this.controlContainer10 = new ControlContainer();
			this.dockPanelRotate = new DockPanel();
			this.controlContainer11 = new ControlContainer();
			this.repositoryItemComboBox23 = new RepositoryItemComboBox();
			this.repositoryItemComboBox22 = new RepositoryItemComboBox();
			this.dockPanelModelTree = new DockPanel();
			this.controlContainer12 = new ControlContainer();
			this.dockPanelClashTestResult = new DockPanel();
			this.controlContainer1 = new ControlContainer();
			this.backstageViewClientControl2 = new BackstageViewClientControl();
			this.bvOption = new BackstageViewTabItem();
			this.dockPanelExplore = new DockPanel();
			this.controlContainer3 = new ControlContainer();
			this.bvItemNew = new BackstageViewButtonItem();
			this.btnAppMenuLicense = new BackstageViewButtonItem();
			this.popupMenuGeoGradientAngleMeasure = new PopupMenu(this.components);
			this.popupMenuLineAngleMeasure = new PopupMenu(this.components);
			this.popupMenuMinDistaceMeasure = new PopupMenu(this.components);
			this.popupMenuRefAxis = new PopupMenu(this.components);
			this.popupMenu2DGroupNote = new PopupMenu(this.components);
			this.popupMenu2DGroupRef = new PopupMenu(this.components);
			this.popupMenu2DGroupCircle = new PopupMenu(this.components);
			this.popupMenu2DGroupLIneLength = new PopupMenu(this.components);
			this.popupMenu2DGroupAngel = new PopupMenu(this.components);
			this.popupMenu2DGroupArea = new PopupMenu(this.components);
			this.popupMenu2DImage = new PopupMenu(this.components);
			this.popupMenuMaxDistaceMeasure = new PopupMenu(this.components);
			this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
			this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			this.popupMenuDistaceMeasure = new PopupMenu(this.components);
			this.dockPanelRefAxisMove = new DockPanel();
			this.controlContainer13 = new ControlContainer();
			this.dockPanelRefAxisRotate = new DockPanel();
			this.dockPanel2_Container = new ControlContainer();
			this.dockPanelLayer3D = new DockPanel();
			this.controlContainer14 = new ControlContainer();
			this.repositoryItemSpinEdit18 = new RepositoryItemSpinEdit();
			this.repositoryItemSpinEdit19 = new RepositoryItemSpinEdit();
			this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Jalrirel.VIZDesign.Main.WaitForm1), true, true);
			this.repositoryItemColorEdit3 = new RepositoryItemColorEdit();
			this.repositoryItemSpinEdit20 = new RepositoryItemSpinEdit();
			this.popupMenuProjectionArea = new PopupMenu(this.components);
			this.popupMenuDisassembly = new PopupMenu(this.components);
			this.popupMenuSurfaceAngleMeasure = new PopupMenu(this.components);
			this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
			this.popupMenuMirrorMove = new PopupMenu(this.components);
			this.repositoryItemColorPickEdit1 = new RepositoryItemColorPickEdit();
			this.repDirectSearch = new RepositoryItemButtonEdit();
			this.rep2DTextSearch = new RepositoryItemButtonEdit();
			this.popupMenuUserDraw = new PopupMenu(this.components);
			this.repositoryItemComboBox24 = new RepositoryItemComboBox();
			this.dockManager.Form = this;
			((System.ComponentModel.ISupportInitialize)this.ribbonControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dockManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.documentManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tabbedView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.backstageViewControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ribbonImageCollection).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ribbonImageCollectionLarge).BeginInit();
			this.backstageViewControl1.SuspendLayout();
			this.SuspendLayout();
			this.repositoryItemObjectAlpha.Maximum = 100;
			this.rpSectionLocation.Maximum = 100;
			this.repositoryItemComboBox13.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repositoryItemComboBox16.Items.AddRange(new object[] { "640 x 480", "800 x 600", "1024 x 768", "1280 x 720", "1920 x 1080" });
			this.repositoryItemComboBox16.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repositoryItemComboBox15.Items.AddRange(new object[] { "X", "Y", "Z", "XY", "XZ", "YZ", "XYZ", "R", "RZ" });
			this.repositoryItemComboBox15.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repositoryItemComboBox23.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repositoryItemComboBox24.Items.AddRange(new object[] { "Unknown", "0", "1", "2", "5", "10", "20" });
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("한국어", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("English", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("中文", 2, -1) });
			this.repositoryItemExportWidth.MinValue = 1;
			this.repositoryItemExportWidth.MaxValue = 5000;
			this.repositoryItemExportWidth.IsFloatValue = false;
			this.repositoryItemtxtExportHeight.MinValue = 1;
			this.repositoryItemtxtExportHeight.MaxValue = 5000;
			this.repositoryItemtxtExportHeight.IsFloatValue = false;
			this.repositoryItemSpinEdit13.IsFloatValue = false;
			this.repositoryItemSpinEdit14.IsFloatValue = false;
			this.repositoryItemSpinEdit20.MinValue = 0;
			this.appMenu.Ribbon = this.ribbonControl;
			this.pmClashTest.Ribbon = this.ribbonControl;
			this.popupMenuGeoGradientAngleMeasure.Ribbon = this.ribbonControl;
			this.popupMenuLineAngleMeasure.Ribbon = this.ribbonControl;
			this.popupMenuMinDistaceMeasure.Ribbon = this.ribbonControl;
			this.popupMenuRefAxis.Ribbon = this.ribbonControl;
			this.popupMenu2DGroupNote.Ribbon = this.ribbonControl;
			this.popupMenu2DGroupRef.Ribbon = this.ribbonControl;
			this.popupMenu2DGroupCircle.Ribbon = this.ribbonControl;
			this.popupMenu2DGroupLIneLength.Ribbon = this.ribbonControl;
			this.popupMenu2DGroupAngel.Ribbon = this.ribbonControl;
			this.popupMenu2DGroupArea.Ribbon = this.ribbonControl;
			this.popupMenu2DImage.Ribbon = this.ribbonControl;
			this.popupMenuMaxDistaceMeasure.Ribbon = this.ribbonControl;
			this.popupMenuDistaceMeasure.Ribbon = this.ribbonControl;
			this.popupMenuProjectionArea.Ribbon = this.ribbonControl;
			this.popupMenuDisassembly.Ribbon = this.ribbonControl;
			this.popupMenuSurfaceAngleMeasure.Ribbon = this.ribbonControl;
			this.popupMenuMirrorMove.Ribbon = this.ribbonControl;
			this.popupMenuUserDraw.Ribbon = this.ribbonControl;
			this.btnSave = new BarButtonItem { Caption = "Save", Id = 1, Name = "btnSave", ItemShortcut = new BarShortcut(Keys.Control | Keys.S) };
			this.btnSaveAs = new BarButtonItem { Caption = "Save As", Id = 2, Name = "btnSaveAs" };
			this.siStatus = new BarStaticItem { Caption = "Ready", Id = 3, Name = "siStatus" };
			this.siInfo = new BarStaticItem { Caption = "", Id = 4, Name = "siInfo" };
			this.btnPrint = new BarButtonItem { Caption = "Print", Id = 5, Name = "btnPrint", ItemShortcut = new BarShortcut(Keys.Control | Keys.P) };
			this.btnExit = new BarButtonItem { Caption = "Exit", Id = 6, Name = "btnExit" };
			this.btnImportFile = new BarButtonItem { Caption = "Import", Id = 7, Name = "btnImportFile" };
			this.btnReviewOpenFile = new BarButtonItem { Caption = "Open Review", Id = 8, Name = "btnReviewOpenFile" };
			this.btnReviewSaveAs = new BarButtonItem { Caption = "Save Review As", Id = 9, Name = "btnReviewSaveAs" };
			this.btnObjectSelectAll = new BarButtonItem { Caption = "Select All", Id = 10, Name = "btnObjectSelectAll" };
			this.btnObjectCancelSelection = new BarButtonItem { Caption = "Deselect", Id = 11, Name = "btnObjectCancelSelection" };
			this.btnObjectReverseSelection = new BarButtonItem { Caption = "Invert Selection", Id = 12, Name = "btnObjectReverseSelection" };
			this.btnObjectHideSelection = new BarButtonItem { Caption = "Hide Selected", Id = 13, Name = "btnObjectHideSelection" };
			this.btnObjectHideNoneSelection = new BarButtonItem { Caption = "Hide Unselected", Id = 14, Name = "btnObjectHideNoneSelection" };
			this.btnObjectShowAll = new BarButtonItem { Caption = "Show All", Id = 15, Name = "btnObjectShowAll" };
			this.btnObjectHideAll = new BarButtonItem { Caption = "Hide All", Id = 16, Name = "btnObjectHideAll" };
			this.btnPanelModelTree = new BarCheckItem { Caption = "Model Tree", Id = 17, Name = "btnPanelModelTree" };
			this.btnPanelMarkup = new BarCheckItem { Caption = "Markup", Id = 18, Name = "btnPanelMarkup" };
			this.btnPanelView = new BarCheckItem { Caption = "View", Id = 19, Name = "btnPanelView" };
			this.btnPanelProperty = new BarCheckItem { Caption = "Property", Id = 20, Name = "btnPanelProperty" };
			this.btnScreenAxis = new BarCheckItem { Caption = "Screen Axis", Id = 21, Name = "btnScreenAxis" };
			this.btnViewInitPos = new BarButtonItem { Caption = "Initial Position", Id = 22, Name = "btnViewInitPos" };
			this.btnViewFitScreen = new BarButtonItem { Caption = "Fit All", Id = 23, Name = "btnViewFitScreen" };
			this.btnViewFocusObject = new BarButtonItem { Caption = "Focus Selection", Id = 24, Name = "btnViewFocusObject" };
			this.btnViewFocusObjectwithFitScreen = new BarButtonItem { Caption = "Focus and Fit Selection", Id = 25, Name = "btnViewFocusObjectwithFitScreen" };
			this.btnViewPan = new BarCheckItem { Caption = "Pan", Id = 26, Name = "btnViewPan" };
			this.btnViewRotate = new BarCheckItem { Caption = "Rotate", Id = 27, Name = "btnViewRotate" };
			this.btnViewOrbit = new BarCheckItem { Caption = "Orbit", Id = 28, Name = "btnViewOrbit" };
			this.btnViewZoomZone = new BarButtonItem { Caption = "Zoom Area", Id = 29, Name = "btnViewZoomZone" };
			this.btnViewCreate = new BarButtonItem { Caption = "Create View", Id = 30, Name = "btnViewCreate" };
			this.btnViewRemoveAll = new BarButtonItem { Caption = "Delete All Views", Id = 31, Name = "btnViewRemoveAll" };
			this.btnControlProjection = new BarCheckItem { Caption = "Projection", Id = 32, Name = "btnControlProjection" };
			this.btnControlColor = new BarEditItem { Caption = "Color", Id = 33, Name = "btnControlColor", Edit = this.repositoryItemObjectColor, EditWidth = 100, EditValue = Color.White };
			this.btnControlAlpha = new BarEditItem { Caption = "Transparency", Id = 34, Name = "btnControlAlpha", Edit = this.repositoryItemObjectAlpha, EditWidth = 120, EditValue = 0 };
			this.btnControlResetSelectedObjectColorAlpha = new BarButtonItem { Caption = "Reset Selected Object", Id = 35, Name = "btnControlResetSelectedObjectColorAlpha" };
			this.btnControlResetColorAlpha = new BarButtonItem { Caption = "Reset All Color, Alpha", Id = 36, Name = "btnControlResetColorAlpha" };
			this.btnControlHandle = new BarCheckItem { Caption = "Handle", Id = 37, Name = "btnControlHandle" };
			this.btnControlRotate = new BarButtonItem { Caption = "Rotate", Id = 38, Name = "btnControlRotate" };
			this.btnControlMove = new BarButtonItem { Caption = "Move", Id = 39, Name = "btnControlMove" };
			this.btnControlResetSelectedObjectMoveRotate = new BarButtonItem { Caption = "Reset Selected Object", Id = 40, Name = "btnControlResetSelectedObjectMoveRotate" };
			this.btnControlResetMoveRotate = new BarButtonItem { Caption = "Reset Move, Rotate", Id = 41, Name = "btnControlResetMoveRotate" };
			this.btnDeleteAllMeasure = new BarButtonItem { Caption = "Delete All", Id = 42, Name = "btnDeleteAllMeasure" };
			this.btnMeasureAdd = new BarCheckItem { Caption = "Add to List", Id = 43, Name = "btnMeasureAdd" };
			this.btnControl2DNote = new BarButtonItem { Caption = "2D Note", Id = 44, Name = "btnControl2DNote" };
			this.btnControl3DNote = new BarButtonItem { Caption = "3D Note", Id = 45, Name = "btnControl3DNote" };
			this.btnControlMarkupDeleteAllMarkup = new BarButtonItem { Caption = "Delete All Markup", Id = 46, Name = "btnControlMarkupDeleteAllMarkup" };
			this.btnClashStart = new BarButtonItem { Caption = "Start", Id = 47, Name = "btnClashStart" };
			this.btnOpen = new BarButtonItem { Caption = "Open", Id = 48, Name = "btnOpen", ItemShortcut = new BarShortcut(Keys.Control | Keys.O) };
			this.btnFastSearch = new BarButtonItem { Caption = "Fast Search", Id = 49, Name = "btnFastSearch" };
			this.btnPanelSection = new BarCheckItem { Caption = "Section", Id = 50, Name = "btnPanelSection" };
			this.btnScreenViewControl = new BarCheckItem { Caption = "View Control", Id = 51, Name = "btnScreenViewControl" };
			this.btnClashResult = new BarCheckItem { Caption = "Result", Id = 52, Name = "btnClashResult" };
			this.btnSectionAddBase = new BarButtonItem { Caption = "Add Section", Id = 53, Name = "btnSectionAddBase" };
			this.btnSectionAddBox = new BarButtonItem { Caption = "Add Box Section", Id = 54, Name = "btnSectionAddBox" };
			this.btnSectionArrangeX = new BarButtonItem { Caption = "X Axis", Id = 55, Name = "btnSectionArrangeX" };
			this.btnSectionArrangeY = new BarButtonItem { Caption = "Y Axis", Id = 56, Name = "btnSectionArrangeY" };
			this.btnSectionArrangeZ = new BarButtonItem { Caption = "Z Axis", Id = 57, Name = "btnSectionArrangeZ" };
			this.btnSectionHorizontality = new BarButtonItem { Caption = "Horizontal", Id = 58, Name = "btnSectionHorizontality" };
			this.btnSectionVerticality = new BarButtonItem { Caption = "Vertical", Id = 59, Name = "btnSectionVerticality" };
			this.btnSectionCross = new BarButtonItem { Caption = "Cross", Id = 60, Name = "btnSectionCross" };
			this.btnSectionArrange1 = new BarButtonItem { Caption = "Arrange 1", Id = 61, Name = "btnSectionArrange1" };
			this.btnSectionArrange2 = new BarButtonItem { Caption = "Arrange 2", Id = 62, Name = "btnSectionArrange2" };
			this.btnSectionArrange3 = new BarButtonItem { Caption = "Arrange 3", Id = 63, Name = "btnSectionArrange3" };
			this.btnSectionArrange4 = new BarButtonItem { Caption = "Arrange 4", Id = 64, Name = "btnSectionArrange4" };
			this.btnSectionArrange6 = new BarButtonItem { Caption = "Arrange 6", Id = 65, Name = "btnSectionArrange6" };
			this.btnCopyImageToClipboard = new BarButtonItem { Caption = "Copy Image", Id = 66, Name = "btnCopyImageToClipboard" };
			this.btnUndo = new BarButtonItem { Caption = "Undo", Id = 67, Name = "btnUndo", ItemShortcut = new BarShortcut(Keys.Control | Keys.Z) };
			this.btnRedo = new BarButtonItem { Caption = "Redo", Id = 68, Name = "btnRedo", ItemShortcut = new BarShortcut(Keys.Control | Keys.Y) };
			this.btnSectionLocationtxt = new BarEditItem { Caption = "Position", Id = 69, Name = "btnSectionLocationtxt", Edit = this.rpSectionLocationtxt, EditWidth = 90, EditValue = "" };
			this.btnSectionDeleteSection = new BarButtonItem { Caption = "Delete Section", Id = 70, Name = "btnSectionDeleteSection" };
			this.btnSectionDeleteAllSection = new BarButtonItem { Caption = "Delete All Sections", Id = 71, Name = "btnSectionDeleteAllSection" };
			this.btnSectionClipiingOneway = new BarCheckItem { Caption = "One Way Clipping", Id = 72, Name = "btnSectionClipiingOneway" };
			this.btnSectionClipiingFullduplex = new BarCheckItem { Caption = "Both Sides Clipping", Id = 73, Name = "btnSectionClipiingFullduplex" };
			this.btnSectionLocation = new BarEditItem { Caption = "Location", Id = 74, Name = "btnSectionLocation", Edit = this.rpSectionLocation, EditWidth = 150, EditValue = 0 };
			this.btnSectionVectorZ = new BarEditItem { Caption = "Vector Z", Id = 75, Name = "btnSectionVectorZ", Edit = this.repositoryItemSpinEdit1, EditWidth = 80, EditValue = 0 };
			this.btnSectionAllShow = new BarButtonItem { Caption = "Show All", Id = 76, Name = "btnSectionAllShow" };
			this.btnSectionAllHide = new BarButtonItem { Caption = "Hide All", Id = 77, Name = "btnSectionAllHide" };
			this.btnSectionClipiingSwitch = new BarButtonItem { Caption = "Switch Direction", Id = 78, Name = "btnSectionClipiingSwitch" };
			this.btnExitClashTestMode = new BarButtonItem { Caption = "End Clash", Id = 79, Name = "btnExitClashTestMode" };
			this.barSelectionBox = new BarButtonItem { Caption = "Box Selection", Id = 80, Name = "barSelectionBox" };
			this.btnSaveImage = new BarButtonItem { Caption = "Save Image", Id = 81, Name = "btnSaveImage" };
			this.btnSectionLineColor = new BarEditItem { Caption = "Line Color", Id = 82, Name = "btnSectionLineColor", Edit = this.repositoryItemSectionLineColor, EditWidth = 100, EditValue = Color.Gray };
			this.btnViewRoateXMinus = new BarButtonItem { Caption = "X Axis Rotate(-)", Id = 83, Name = "btnViewRoateXMinus" };
			this.btnViewRoateXPlus = new BarButtonItem { Caption = "X Axis Rotate(+)", Id = 84, Name = "btnViewRoateXPlus" };
			this.btnViewRoateZPlus = new BarButtonItem { Caption = "Z Axis Rotate(+)", Id = 85, Name = "btnViewRoateZPlus" };
			this.btnViewRoateZMinus = new BarButtonItem { Caption = "Z Axis Rotate(-)", Id = 86, Name = "btnViewRoateZMinus" };
			this.btnViewRoateYPlus = new BarButtonItem { Caption = "Y Axis Rotate(+)", Id = 87, Name = "btnViewRoateYPlus" };
			this.btnViewRoateYMinus = new BarButtonItem { Caption = "Y Axis Rotate(-)", Id = 88, Name = "btnViewRoateYMinus" };
			this.barStaticItemPerformance = new BarStaticItem { Caption = "", Id = 89, Name = "barStaticItemPerformance" };
			this.btnSectionMove = new BarEditItem { Caption = "Step", Id = 90, Name = "btnSectionMove", Edit = this.repositoryItemSectionMove, EditWidth = 80, EditValue = 1 };
			this.barEditItem1 = new BarEditItem { Caption = "", Id = 91, Name = "barEditItem1", Edit = this.repositoryItemCalcEdit1, EditWidth = 100 };
			this.barEditItem2 = new BarEditItem { Caption = "", Id = 92, Name = "barEditItem2", Edit = this.repositoryItemOfficeColorPickEdit1, EditWidth = 100 };
			this.barEditItem3 = new BarEditItem { Caption = "", Id = 93, Name = "barEditItem3", Edit = this.repositoryItemCalcEdit2, EditWidth = 100 };
			this.txtModelInfo = new BarStaticItem { Caption = "", Id = 94, Name = "txtModelInfo" };
			this.btnAnimationSetTime = new BarButtonItem { Caption = "Time", Id = 95, Name = "btnAnimationSetTime" };
			this.btnAnimationTimeline = new BarCheckItem { Caption = "Timeline", Id = 96, Name = "btnAnimationTimeline" };
			this.btnAnimationPlay = new BarButtonItem { Caption = "Play", Id = 97, Name = "btnAnimationPlay" };
			this.btnAnimationPause = new BarCheckItem { Caption = "Pause", Id = 98, Name = "btnAnimationPause" };
			this.btnAnimationStop = new BarButtonItem { Caption = "Stop", Id = 99, Name = "btnAnimationStop" };
			this.btnAnimationRepeat = new BarCheckItem { Caption = "Repeat", Id = 100, Name = "btnAnimationRepeat" };
			this.btnAnimationCameraPlay = new BarCheckItem { Caption = "CamPlay", Id = 101, Name = "btnAnimationCameraPlay" };
			this.btnControlMarkupSurface = new BarButtonItem { Caption = "Face Markup", Id = 102, Name = "btnControlMarkupSurface" };
			this.btnScreenSize = new BarEditItem { Caption = "Size", Id = 103, Name = "btnScreenSize", Edit = this.repositoryItemComboBox13, EditWidth = 140 };
			this.txtExportWidth = new BarEditItem { Caption = "Width", Id = 104, Name = "txtExportWidth", Edit = this.repositoryItemExportWidth, EditWidth = 80, EditValue = 1920, Enabled = false };
			this.txtExportHeight = new BarEditItem { Caption = "Height", Id = 105, Name = "txtExportHeight", Edit = this.repositoryItemtxtExportHeight, EditWidth = 80, EditValue = 1080, Enabled = false };
			this.ckAssembly = new BarCheckItem { Caption = "Group Assembly", Id = 106, Name = "ckAssembly", Checked = true };
			this.btnClashOnlyVisible = new BarCheckItem { Caption = "Only Visible", Id = 107, Name = "btnClashOnlyVisible" };
			this.barShowModelPath = new BarButtonItem { Caption = "Show Model Path", Id = 108, Name = "barShowModelPath" };
			this.barShowFilterEditor = new BarButtonItem { Caption = "Filter Editor", Id = 109, Name = "barShowFilterEditor" };
			this.btnGeoDistanceMeasure = new BarButtonItem { Caption = "Distance", Id = 110, Name = "btnGeoDistanceMeasure", ButtonStyle = BarButtonStyle.Check };
			this.barChangeScale = new BarCheckItem { Caption = "Change Scale", Id = 111, Name = "barChangeScale" };
			this.btnSaveAVI = new BarButtonItem { Caption = "AVI", Id = 112, Name = "btnSaveAVI" };
			this.btnAnimationSaveSize = new BarEditItem { Caption = "Size", Id = 113, Name = "btnAnimationSaveSize", Edit = this.repositoryItemComboBox16, EditWidth = 110, EditValue = "1024 x 768" };
			this.txtAnimationtWidth = new BarEditItem { Caption = "Width", Id = 114, Name = "txtAnimationtWidth", Edit = this.repositoryItemSpinEdit13, EditWidth = 80, EditValue = 1024, Enabled = false };
			this.txtAnimationHeight = new BarEditItem { Caption = "Height", Id = 115, Name = "txtAnimationHeight", Edit = this.repositoryItemSpinEdit14, EditWidth = 80, EditValue = 768, Enabled = false };
			this.btnRepeatMeasure = new BarCheckItem { Caption = "Repeat", Id = 116, Name = "btnRepeatMeasure" };
			this.btnAddGeoDistanceXAxisMeasure = new BarButtonItem { Caption = "X Axis Distance", Id = 117, Name = "btnAddGeoDistanceXAxisMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeoDistanceYAxisMeasure = new BarButtonItem { Caption = "Y Axis Distance", Id = 118, Name = "btnAddGeoDistanceYAxisMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeoDistanceZAxisMeasure = new BarButtonItem { Caption = "Z Axis Distance", Id = 119, Name = "btnAddGeoDistanceZAxisMeasure", ButtonStyle = BarButtonStyle.Check };
			this.barAnimationList = new BarCheckItem { Caption = "Animation List", Id = 120, Name = "barAnimationList" };
			this.barAnimationUseEffect = new BarCheckItem { Caption = "Effect", Id = 121, Name = "barAnimationUseEffect" };
			this.barAniamtionAxis = new BarEditItem { Caption = "Axis", Id = 122, Name = "barAniamtionAxis", Edit = this.repositoryItemComboBox15, EditWidth = 70, EditValue = "X" };
			this.barAnimationEffectTimeLength = new BarEditItem { Caption = "Time", Id = 123, Name = "barAnimationEffectTimeLength", Edit = this.repositoryItemSpinEdit15, EditWidth = 70, EditValue = 1 };
			this.barAnimationEffectMoveLength = new BarEditItem { Caption = "Move", Id = 124, Name = "barAnimationEffectMoveLength", Edit = this.repositoryItemSpinEdit16, EditWidth = 70, EditValue = 100 };
			this.btnGeoParallelPlaneDistanceMeasure = new BarButtonItem { Caption = "Parallel Plane Distance", Id = 125, Name = "btnGeoParallelPlaneDistanceMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnOnePointFixedLinkedDistanceMeasure = new BarButtonItem { Caption = "Fixed Point Linked Distance", Id = 126, Name = "btnOnePointFixedLinkedDistanceMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnLinkedDistanceMeasure = new BarButtonItem { Caption = "Linked Distance", Id = 127, Name = "btnLinkedDistanceMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnLinkedAreaMeasure = new BarButtonItem { Caption = "Linked Area", Id = 128, Name = "btnLinkedAreaMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnGeoDistanceCustomAxisMeasure = new BarButtonItem { Caption = "Custom Axis Distance", Id = 129, Name = "btnGeoDistanceCustomAxisMeasure", ButtonStyle = BarButtonStyle.Check };
			this.barAddAnimation = new BarButtonItem { Caption = "New", Id = 130, Name = "barAddAnimation" };
			this.barOpenAnimation = new BarButtonItem { Caption = "Open", Id = 131, Name = "barOpenAnimation" };
			this.barSaveAnimation = new BarButtonItem { Caption = "Save", Id = 132, Name = "barSaveAnimation" };
			this.btnRotatePlus = new BarButtonItem { Caption = "Rotate(+)", Id = 133, Name = "btnRotatePlus" };
			this.btnRotateMinus = new BarButtonItem { Caption = "Rotate(-)", Id = 134, Name = "btnRotateMinus" };
			this.btnRotateAxis = new BarEditItem { Caption = "Axis", Id = 135, Name = "btnRotateAxis", Edit = this.repositoryItemComboBox23, EditWidth = 110 };
			this.barStaticItem19 = new BarStaticItem { Caption = "", Id = 136, Name = "barStaticItem19" };
			this.btnExplore = new BarCheckItem { Caption = "Explore", Id = 137, Name = "btnExplore" };
			this.ckSelfGroup = new BarCheckItem { Caption = "Self Group", Id = 138, Name = "ckSelfGroup" };
			this.btnClashOption = new BarButtonItem { Caption = "Option", Id = 139, Name = "btnClashOption" };
			this.btnViewOption = new BarButtonItem { Caption = "View Setting", Id = 140, Name = "btnViewOption" };
			this.btnNoteOption = new BarButtonItem { Caption = "Markup Option", Id = 141, Name = "btnNoteOption" };
			this.btnMeasureOption = new BarButtonItem { Caption = "Option", Id = 142, Name = "btnMeasureOption" };
			this.btnMarkupAutoStarting = new BarCheckItem { Caption = "Select Automatic View", Id = 143, Name = "btnMarkupAutoStarting" };
			this.ckTransparency = new BarCheckItem { Caption = "Transparency On / Off", Id = 144, Name = "ckTransparency" };
			this.btnSymmetry = new BarButtonItem { Caption = "Symmetry Moving", Id = 145, Name = "btnSymmetry", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenuMirrorMove };
			this.btnPlasticMode = new BarCheckItem { Caption = "Plastic Mode", Id = 146, Name = "btnPlasticMode" };
			this.btnCoordMesasure = new BarButtonItem { Caption = "Coordinate", Id = 147, Name = "btnCoordMesasure", ButtonStyle = BarButtonStyle.Check };
			this.btnHoleCoord = new BarButtonItem { Caption = "Hole Coordinate", Id = 148, Name = "btnHoleCoord", ButtonStyle = BarButtonStyle.Check };
			this.btn3PointRadius = new BarButtonItem { Caption = "3 Point Radius", Id = 149, Name = "btn3PointRadius", ButtonStyle = BarButtonStyle.Check };
			this.btnThickness = new BarButtonItem { Caption = "Thickness", Id = 150, Name = "btnThickness", ButtonStyle = BarButtonStyle.Check };
			this.btnHoleDepth = new BarButtonItem { Caption = "Hole Depth", Id = 151, Name = "btnHoleDepth", ButtonStyle = BarButtonStyle.Check };
			this.btnMaxDistance = new BarButtonItem { Caption = "Maximum Distance", Id = 152, Name = "btnMaxDistance", ButtonStyle = BarButtonStyle.CheckDropDown, DropDownControl = this.popupMenuMaxDistaceMeasure };
			this.btnMinVerticalDistance = new BarButtonItem { Caption = "Min Vertical Distance", Id = 153, Name = "btnMinVerticalDistance", ButtonStyle = BarButtonStyle.Check };
			this.btnSectionShowSection = new BarCheckItem { Caption = "Show Section", Id = 154, Name = "btnSectionShowSection" };
			this.btnSectionShowSectionLine = new BarCheckItem { Caption = "Show Section Line", Id = 155, Name = "btnSectionShowSectionLine" };
			this.btnSectionLineMode = new BarCheckItem { Caption = "Section Line Mode", Id = 156, Name = "btnSectionLineMode" };
			this.btnExploe = new BarCheckItem { Caption = "Open Folder", Id = 157, Name = "btnExploe" };
			this.btnViewExpand = new BarButtonItem { Caption = "Zoom In", Id = 158, Name = "btnViewExpand" };
			this.btnViewReduction = new BarButtonItem { Caption = "Zoom Out", Id = 159, Name = "btnViewReduction" };
			this.btnViewCameraAft = new BarButtonItem { Caption = "Aft", Id = 160, Name = "btnViewCameraAft" };
			this.btnViewCameraPort = new BarButtonItem { Caption = "Port", Id = 161, Name = "btnViewCameraPort" };
			this.btnViewCameraTop = new BarButtonItem { Caption = "Top", Id = 162, Name = "btnViewCameraTop" };
			this.btnViewCameraFwd = new BarButtonItem { Caption = "Forward", Id = 163, Name = "btnViewCameraFwd" };
			this.btnViewCameraStb = new BarButtonItem { Caption = "Starboard", Id = 164, Name = "btnViewCameraStb" };
			this.btnViewCameraBtm = new BarButtonItem { Caption = "Bottom", Id = 165, Name = "btnViewCameraBtm" };
			this.btnViewCameraPlusISO = new BarButtonItem { Caption = "+ISO", Id = 166, Name = "btnViewCameraPlusISO" };
			this.btnViewCameraMinusISO = new BarButtonItem { Caption = "-ISO", Id = 167, Name = "btnViewCameraMinusISO" };
			this.btnViewCameraNormal = new BarButtonItem { Caption = "Normal Direction", Id = 168, Name = "btnViewCameraNormal" };
			this.btnNoteSeletedRemove = new BarButtonItem { Caption = "Delete Selected Note", Id = 169, Name = "btnNoteSeletedRemove" };
			this.btnNoteAllShow = new BarButtonItem { Caption = "Show All Notes", Id = 170, Name = "btnNoteAllShow" };
			this.btnNoteAllHide = new BarButtonItem { Caption = "Hide All Notes", Id = 171, Name = "btnNoteAllHide" };
			this.btnMeasureSeletedRemove = new BarButtonItem { Caption = "Delete Selected", Id = 172, Name = "btnMeasureSeletedRemove" };
			this.btnMeasureAllShow = new BarButtonItem { Caption = "Show All", Id = 173, Name = "btnMeasureAllShow" };
			this.btnMeasureAllHide = new BarButtonItem { Caption = "Hide All", Id = 174, Name = "btnMeasureAllHide" };
			this.btnClashExporCSV = new BarButtonItem { Caption = "CSV", Id = 175, Name = "btnClashExporCSV" };
			this.btnClashExporExcel = new BarButtonItem { Caption = "Excel", Id = 176, Name = "btnClashExporExcel" };
			this.btnClashExporHTML = new BarButtonItem { Caption = "HTML", Id = 177, Name = "btnClashExporHTML" };
			this.btnClashExporUserView = new BarButtonItem { Caption = "User View", Id = 178, Name = "btnClashExporUserView" };
			this.btnNew = new BarButtonItem { Caption = "New", Id = 179, Name = "btnNew", ItemShortcut = new BarShortcut(Keys.Control | Keys.N) };
			this.btnShowRefAxis = new BarButtonItem { Caption = "Show REF Axis", Id = 180, Name = "btnShowRefAxis" };
			this.btnHiddenRefAxis = new BarButtonItem { Caption = "Hidden REF Axis", Id = 181, Name = "btnHiddenRefAxis" };
			this.btnControlRendering = new BarSubItem { Caption = "Rendering", Id = 182, Name = "btnControlRendering" };
			this.btnControlRenderingWire = new BarButtonItem { Caption = "Wireframe", Id = 183, Name = "btnControlRenderingWire" };
			this.btnControlRenderingFlat = new BarButtonItem { Caption = "Flat", Id = 184, Name = "btnControlRenderingFlat" };
			this.btnControlRenderingSmooth = new BarButtonItem { Caption = "Shading", Id = 185, Name = "btnControlRenderingSmooth" };
			this.btnControlRenderingEdge = new BarButtonItem { Caption = "Shading + Edge", Id = 186, Name = "btnControlRenderingEdge" };
			this.btnControlRenderingHiddenLine = new BarButtonItem { Caption = "Hidden Line", Id = 187, Name = "btnControlRenderingHiddenLine" };
			this.btnAbsRefAxis = new BarButtonItem { Caption = "Absolute", Id = 188, Name = "btnAbsRefAxis" };
			this.btnOriginRefAxis = new BarButtonItem { Caption = "Object Origin", Id = 189, Name = "btnOriginRefAxis" };
			this.btn3PointsRefAxis = new BarButtonItem { Caption = "3 Points(1 Vertex, 2 Edge)", Id = 190, Name = "btn3PointsRefAxis" };
			this.btn2PointsRefAxis = new BarButtonItem { Caption = "2 Points(2 Vertex)", Id = 191, Name = "btn2PointsRefAxis" };
			this.btnNormalRefAxis = new BarButtonItem { Caption = "1 Vertex, 1 Surface", Id = 192, Name = "btnNormalRefAxis" };
			this.btnExportNoBackgroundColor = new BarCheckItem { Caption = "No Background", Id = 193, Name = "btnExportNoBackgroundColor" };
			this.btnControlRenderingEdgeOnly = new BarButtonItem { Caption = "Edge Only", Id = 194, Name = "btnControlRenderingEdgeOnly" };
			this.checkfilterSurface = new BarCheckItem { Caption = "Surface", Id = 195, Name = "checkfilterSurface" };
			this.btnMonoView = new BarButtonItem { Caption = "Mono view", Id = 196, Name = "btnMonoView" };
			this.btnMiniView = new BarButtonItem { Caption = "Mini map", Id = 197, Name = "btnMiniView" };
			this.btn2DCoord = new BarButtonItem { Caption = "Coordinates", Id = 198, Name = "btn2DCoord" };
			this.btn2DRefAxisCoord = new BarButtonItem { Caption = "Whole", Id = 199, Name = "btn2DRefAxisCoord" };
			this.btn2DRefAxisXDirectionLength = new BarButtonItem { Caption = "X Direction Length", Id = 200, Name = "btn2DRefAxisXDirectionLength" };
			this.btn2DRefAxisYDirectionLength = new BarButtonItem { Caption = "Y Direction Length", Id = 201, Name = "btn2DRefAxisYDirectionLength" };
			this.btn2DDiameter = new BarButtonItem { Caption = "Diameter", Id = 202, Name = "btn2DDiameter" };
			this.btn2DRadius = new BarButtonItem { Caption = "Radius", Id = 203, Name = "btn2DRadius" };
			this.btn2DCircumferenceLength = new BarButtonItem { Caption = "Circumference", Id = 204, Name = "btn2DCircumferenceLength" };
			this.btn2DStraightLineLength = new BarButtonItem { Caption = "Line", Id = 205, Name = "btn2DStraightLineLength" };
			this.btn2DConnectedLineLength2 = new BarButtonItem { Caption = "Connected", Id = 206, Name = "btn2DConnectedLineLength2" };
			this.btn2DPointPointLength = new BarButtonItem { Caption = "Point-Point", Id = 207, Name = "btn2DPointPointLength" };
			this.btn2DPointPointXDirectionLength = new BarButtonItem { Caption = "Point-Point(X)", Id = 208, Name = "btn2DPointPointXDirectionLength" };
			this.btn2DPointPointYDirectionLength = new BarButtonItem { Caption = "Point-Point(Y)", Id = 209, Name = "btn2DPointPointYDirectionLength" };
			this.btn2DLineLineLength = new BarButtonItem { Caption = "Line-Line", Id = 210, Name = "btn2DLineLineLength" };
			this.btn2DPointInfiniteLineLength = new BarButtonItem { Caption = "Point-TwoPoint(Infinite)", Id = 211, Name = "btn2DPointInfiniteLineLength" };
			this.btn2D3PointAngel = new BarButtonItem { Caption = "3 Points", Id = 212, Name = "btn2D3PointAngel" };
			this.btn2D2LIneAngle = new BarButtonItem { Caption = "2 Lines", Id = 213, Name = "btn2D2LIneAngle" };
			this.btn2DPolygonArea = new BarButtonItem { Caption = "Polygon", Id = 214, Name = "btn2DPolygonArea" };
			this.btn2DCircleArea = new BarButtonItem { Caption = "Rectangle", Id = 215, Name = "btn2DCircleArea" };
			this.btn2DSnapshot = new BarButtonItem { Caption = "Image Insert", Id = 216, Name = "btn2DSnapshot" };
			this.btn2DPartLIst = new BarButtonItem { Caption = "PartList", Id = 217, Name = "btn2DPartLIst" };
			this.btn2DRefAxis = new BarButtonItem { Caption = "Reference Axis", Id = 218, Name = "btn2DRefAxis" };
			this.btnMovePivot = new BarButtonItem { Caption = "Move Pivot", Id = 219, Name = "btnMovePivot" };
			this.btnGeoGradientXAxisAngleMeasure = new BarButtonItem { Caption = "X Axis Gradient", Id = 220, Name = "btnGeoGradientXAxisAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnGeoGradientYAxisAngleMeasure = new BarButtonItem { Caption = "Y Axis Gradient", Id = 221, Name = "btnGeoGradientYAxisAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnGeoGradientZAxisAngleMeasure = new BarButtonItem { Caption = "Z Axis Gradient", Id = 222, Name = "btnGeoGradientZAxisAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnBoundBoxMeasure = new BarButtonItem { Caption = "Bounding Box", Id = 223, Name = "btnBoundBoxMeasure" };
			this.btnDetailAngelMeasure = new BarButtonItem { Caption = "Detail Angle", Id = 224, Name = "btnDetailAngelMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeo2SurfaceAngleMeasure = new BarButtonItem { Caption = "2 Surface Angle", Id = 225, Name = "btnAddGeo2SurfaceAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeoSurfaceXYPlaneAngleMeasure = new BarButtonItem { Caption = "Surface-XY Plane Angle", Id = 226, Name = "btnAddGeoSurfaceXYPlaneAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeoSurfaceYZPlaneAngleMeasure = new BarButtonItem { Caption = "Surface-YZ Plane Angle", Id = 227, Name = "btnAddGeoSurfaceYZPlaneAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeoSurfaceZXPlaneAngleMeasure = new BarButtonItem { Caption = "Surface-ZX Plane Angle", Id = 228, Name = "btnAddGeoSurfaceZXPlaneAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeo2EdgeAngleMeasure = new BarButtonItem { Caption = "2 Edge Angle", Id = 229, Name = "btnAddGeo2EdgeAngleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnHallLevel = new BarCheckItem { Caption = "Hole Level", Id = 230, Name = "btnHallLevel" };
			this.btnGradientAngle = new BarButtonItem { Caption = "Gradient Angle", Id = 231, Name = "btnGradientAngle", ButtonStyle = BarButtonStyle.CheckDropDown, DropDownControl = this.popupMenuGeoGradientAngleMeasure };
			this.btnAngelLineMeasure = new BarButtonItem { Caption = "Line Angle", Id = 232, Name = "btnAngelLineMeasure", ButtonStyle = BarButtonStyle.CheckDropDown, DropDownControl = this.popupMenuLineAngleMeasure };
			this.btnMiniumDistance = new BarButtonItem { Caption = "Minimum Distance", Id = 233, Name = "btnMiniumDistance", ButtonStyle = BarButtonStyle.CheckDropDown, DropDownControl = this.popupMenuMinDistaceMeasure };
			this.btnRefAxis = new BarButtonItem { Caption = "Reference Axis", Id = 234, Name = "btnRefAxis", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenuRefAxis };
			this.btn2DCompare = new BarButtonItem { Caption = "Compare", Id = 235, Name = "btn2DCompare" };
			this.btn2DGroupNote = new BarButtonItem { Caption = "2D Markup", Id = 236, Name = "btn2DGroupNote", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenu2DGroupNote };
			this.btn2DVisualNote = new BarButtonItem { Caption = "2D Markup", Id = 237, Name = "btn2DVisualNote" };
			this.btn2DDrawLine = new BarButtonItem { Caption = "Line", Id = 238, Name = "btn2DDrawLine" };
			this.btn2DDrawRect = new BarButtonItem { Caption = "Rectangle", Id = 239, Name = "btn2DDrawRect" };
			this.btn2DCircle = new BarButtonItem { Caption = "Circle", Id = 240, Name = "btn2DCircle" };
			this.btn2DGroupRef = new BarButtonItem { Caption = "Reference", Id = 241, Name = "btn2DGroupRef", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenu2DGroupRef };
			this.btn2DGroupCircle = new BarButtonItem { Caption = "Circle", Id = 242, Name = "btn2DGroupCircle", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenu2DGroupCircle };
			this.btn2DGroupLIneLength = new BarButtonItem { Caption = "Length", Id = 243, Name = "btn2DGroupLIneLength", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenu2DGroupLIneLength };
			this.btn2DGroupAngel = new BarButtonItem { Caption = "Angle", Id = 244, Name = "btn2DGroupAngel", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenu2DGroupAngel };
			this.btn2DGroupArea = new BarButtonItem { Caption = "Area", Id = 245, Name = "btn2DGroupArea", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenu2DGroupArea };
			this.btnDragArea2Clipboard = new BarButtonItem { Caption = "Drag Copy", Id = 246, Name = "btnDragArea2Clipboard" };
			this.btnDragText2Clipboard = new BarButtonItem { Caption = "Copy Text", Id = 247, Name = "btnDragText2Clipboard" };
			this.btnDragArea2ClipboardInv = new BarButtonItem { Caption = "Drag Copy (Inverted)", Id = 248, Name = "btnDragArea2ClipboardInv" };
			this.btnDragArea2ClipboardGrey = new BarButtonItem { Caption = "Drag Copy (Grey)", Id = 249, Name = "btnDragArea2ClipboardGrey" };
			this.btn2DGroupImage = new BarButtonItem { Caption = "Drag Copy", Id = 250, Name = "btn2DGroupImage", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenu2DImage };
			this.btnViewMode = new BarButtonItem { Caption = "Rotate/Orbit Mode", Id = 251, Name = "btnViewMode" };
			this.btnEdgeCrossPoint = new BarButtonItem { Caption = "Edge Intersection", Id = 252, Name = "btnEdgeCrossPoint" };
			this.btnCurvedSurfaceAreaMeasure = new BarButtonItem { Caption = "Surface Area", Id = 253, Name = "btnCurvedSurfaceAreaMeasure" };
			this.btnPartMassCenterMeasure = new BarButtonItem { Caption = "Mass Center", Id = 254, Name = "btnPartMassCenterMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnRefAxisMove = new BarButtonItem { Caption = "Axis Moving(Translation)", Id = 255, Name = "btnRefAxisMove" };
			this.btn2EdgeRefAxis = new BarButtonItem { Caption = "2 Edges(2 Edge)", Id = 256, Name = "btn2EdgeRefAxis" };
			this.btnPinAngle = new BarButtonItem { Caption = "Pin Angle", Id = 257, Name = "btnPinAngle", ButtonStyle = BarButtonStyle.Check };
			this.btnAxisDistance = new BarButtonItem { Caption = "Axis Distance", Id = 258, Name = "btnAxisDistance", ButtonStyle = BarButtonStyle.CheckDropDown, DropDownControl = this.popupMenuDistaceMeasure };
			this.btnPinDistanceMeasure = new BarButtonItem { Caption = "Pin Distance", Id = 259, Name = "btnPinDistanceMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnMinVerticalLineDistance = new BarButtonItem { Caption = "Min Vertical Line Distance", Id = 260, Name = "btnMinVerticalLineDistance" };
			this.btnRefAxisMoving = new BarButtonItem { Caption = "Definition Move", Id = 261, Name = "btnRefAxisMoving" };
			this.btn3DTrans = new BarButtonItem { Caption = "3D Transform", Id = 262, Name = "btn3DTrans" };
			this.btnPanelLayer = new BarCheckItem { Caption = "Layer", Id = 263, Name = "btnPanelLayer" };
			this.btn2DFitAll = new BarButtonItem { Caption = "Fit", Id = 264, Name = "btn2DFitAll" };
			this.btn2DZoomin = new BarButtonItem { Caption = "Zoom in", Id = 265, Name = "btn2DZoomin", ItemShortcut = new BarShortcut(Keys.Add) };
			this.btn2DZoomOut = new BarButtonItem { Caption = "Zoom out", Id = 266, Name = "btn2DZoomOut", ItemShortcut = new BarShortcut(Keys.Subtract) };
			this.btnAddGeo2EdgeAngleXYMeasure = new BarButtonItem { Caption = "2 Edge Angle (XY)", Id = 267, Name = "btnAddGeo2EdgeAngleXYMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeo2EdgeAngleYZMeasure = new BarButtonItem { Caption = "2 Edge Angle (YZ)", Id = 268, Name = "btnAddGeo2EdgeAngleYZMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAddGeo2EdgeAngleXZMeasure = new BarButtonItem { Caption = "2 Edge Angle (XZ)", Id = 269, Name = "btnAddGeo2EdgeAngleXZMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnSectionFiilsPlane = new BarCheckItem { Caption = "Fill Plane", Id = 270, Name = "btnSectionFiilsPlane" };
			this.btnSelectVertex = new BarCheckItem { Caption = "Vertex", Id = 271, Name = "btnSelectVertex" };
			this.btnSelectEdge = new BarCheckItem { Caption = "Edge", Id = 272, Name = "btnSelectEdge" };
			this.btnSelectCircleRadius = new BarCheckItem { Caption = "Circle Radius", Id = 273, Name = "btnSelectCircleRadius" };
			this.btnSelectCircleVertex = new BarCheckItem { Caption = "Circle Vertex", Id = 274, Name = "btnSelectCircleVertex" };
			this.btnControlSubfaceHidden = new BarButtonItem { Caption = "Hide? Appear?", Id = 275, Name = "btnControlSubfaceHidden" };
			this.btnControlSubfaceColorSelect = new BarButtonItem { Caption = "Color", Id = 276, Name = "btnControlSubfaceColorSelect" };
			this.btnControlSubfaceReset = new BarButtonItem { Caption = "Reset Color, Alpha value", Id = 277, Name = "btnControlSubfaceReset" };
			this.btnViewWalk = new BarCheckItem { Caption = "Walk", Id = 278, Name = "btnViewWalk" };
			this.btnViewFlight = new BarCheckItem { Caption = "Flight", Id = 279, Name = "btnViewFlight" };
			this.btnLockZAxis = new BarCheckItem { Caption = "Lock Z axis", Id = 280, Name = "btnLockZAxis" };
			this.btnViewLinearVelocity = new BarEditItem { Caption = "Max wark speed", Id = 281, Name = "btnViewLinearVelocity", Edit = this.repositoryItemSpinEdit18, EditWidth = 70, EditValue = 1 };
			this.btnViewAngularVeolocty = new BarEditItem { Caption = "Rotation speed", Id = 282, Name = "btnViewAngularVeolocty", Edit = this.repositoryItemSpinEdit19, EditWidth = 70, EditValue = 1 };
			this.btnMoveModelBox = new BarCheckItem { Caption = "Boundary box", Id = 283, Name = "btnMoveModelBox" };
			this.btn2DViewZoomZone = new BarButtonItem { Caption = "Zoon Zone", Id = 284, Name = "btn2DViewZoomZone" };
			this.btnSectionFiilPlaneColor = new BarEditItem { Caption = "Fill Color", Id = 285, Name = "btnSectionFiilPlaneColor", Edit = this.repositoryItemSectionFillPlaneColor, EditWidth = 100, EditValue = Color.White };
			this.btn2DProjection = new BarButtonItem { Caption = "2D Projection", Id = 286, Name = "btn2DProjection" };
			this.btnSection2DProjection = new BarButtonItem { Caption = "2D Projection", Id = 287, Name = "btnSection2DProjection" };
			this.btnSelectMidPoint = new BarCheckItem { Caption = "Mid Point", Id = 288, Name = "btnSelectMidPoint" };
			this.btnSelectLineCurveNearPoint = new BarCheckItem { Caption = "Nearest Point", Id = 289, Name = "btnSelectLineCurveNearPoint" };
			this.btnSelectCircleQuadrantPoint = new BarCheckItem { Caption = "Quadrant Point", Id = 290, Name = "btnSelectCircleQuadrantPoint" };
			this.btnSelectOnSurfacePoint = new BarCheckItem { Caption = "Point on Surface", Id = 291, Name = "btnSelectOnSurfacePoint" };
			this.btnSelectAxisCenter = new BarCheckItem { Caption = "Axis Center", Id = 292, Name = "btnSelectAxisCenter" };
			this.btnAddGroup = new BarButtonItem { Caption = "Add Group", Id = 293, Name = "btnAddGroup" };
			this.btnDisassembly = new BarButtonItem { Caption = "Disassembly", Id = 294, Name = "btnDisassembly", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenuDisassembly };
			this.btnProjectionArea = new BarButtonItem { Caption = "Projection Area", Id = 295, Name = "btnProjectionArea", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenuProjectionArea };
			this.btnDisassemblyDistance = new BarEditItem { Caption = "Distance", Id = 296, Name = "btnDisassemblyDistance", Edit = this.repositoryItemSpinEdit20, EditWidth = 70, EditValue = 10 };
			this.btnDisassemblySelected = new BarCheckItem { Caption = "With Parent", Id = 297, Name = "btnDisassemblySelected" };
			this.btnProjectionAreaYZ = new BarButtonItem { Caption = "YZ Plane", Id = 298, Name = "btnProjectionAreaYZ" };
			this.btnProjectionAreaZX = new BarButtonItem { Caption = "ZX Plane", Id = 299, Name = "btnProjectionAreaZX" };
			this.btnProjectionAreaXY = new BarButtonItem { Caption = "XY Plane", Id = 300, Name = "btnProjectionAreaXY" };
			this.btnDisassembly_X_Plus = new BarButtonItem { Caption = "+X axis", Id = 301, Name = "btnDisassembly_X_Plus" };
			this.btnDisassembly_X_Minus = new BarButtonItem { Caption = "-X axis", Id = 302, Name = "btnDisassembly_X_Minus" };
			this.btnDisassembly_Y_Plus = new BarButtonItem { Caption = "+Y axis", Id = 303, Name = "btnDisassembly_Y_Plus" };
			this.btnDisassembly_Y_Minus = new BarButtonItem { Caption = "-Y axis", Id = 304, Name = "btnDisassembly_Y_Minus" };
			this.btnDisassembly_Z_Plus = new BarButtonItem { Caption = "+Z axis", Id = 305, Name = "btnDisassembly_Z_Plus" };
			this.btnDisassembly_Z_Minus = new BarButtonItem { Caption = "-Z axis", Id = 306, Name = "btnDisassembly_Z_Minus" };
			this.btnDisassembly_XYZ = new BarButtonItem { Caption = "XYZ", Id = 307, Name = "btnDisassembly_XYZ" };
			this.btnProjectionAreaNormal = new BarButtonItem { Caption = "Normal Plane", Id = 308, Name = "btnProjectionAreaNormal" };
			this.btnUndercut = new BarButtonItem { Caption = "Undercut", Id = 309, Name = "btnUndercut" };
			this.btnDraftAnalysis = new BarButtonItem { Caption = "Draft Analysis", Id = 310, Name = "btnDraftAnalysis" };
			this.btn3DCompare = new BarButtonItem { Caption = "Compare", Id = 311, Name = "btn3DCompare" };
			this.btnDisassembleByAxis = new BarCheckItem { Caption = "Axis", Id = 312, Name = "btnDisassembleByAxis" };
			this.btnDisassembleBySphere = new BarCheckItem { Caption = "Sphere", Id = 313, Name = "btnDisassembleBySphere" };
			this.btnAlignView = new BarButtonItem { Caption = "Align View", Id = 314, Name = "btnAlignView" };
			this.btnSelectionWithImageCapture = new BarButtonItem { Caption = "Capture Area", Id = 315, Name = "btnSelectionWithImageCapture" };
			this.skinRibbonGalleryBarItem1 = new SkinRibbonGalleryBarItem { Caption = "Skin", Id = 316, Name = "skinRibbonGalleryBarItem1" };
			this.checkfilterPoint = new BarCheckItem { Caption = "Point", Id = 317, Name = "checkfilterPoint" };
			this.checkfilterLine = new BarCheckItem { Caption = "Line", Id = 318, Name = "checkfilterLine" };
			this.checkfilterEdge = new BarCheckItem { Caption = "Edge", Id = 319, Name = "checkfilterEdge" };
			this.checkfilterSolid = new BarCheckItem { Caption = "Solid", Id = 320, Name = "checkfilterSolid" };
			this.checkfilterAxis = new BarCheckItem { Caption = "Axis", Id = 321, Name = "checkfilterAxis" };
			this.checkSnapEndPoint = new BarCheckItem { Caption = "End Point", Id = 322, Name = "checkSnapEndPoint" };
			this.checkSnapVerticalPoint = new BarCheckItem { Caption = "Perpendicular Point", Id = 323, Name = "checkSnapVerticalPoint" };
			this.checkSnapSquareCenterPoint = new BarCheckItem { Caption = "Center Point", Id = 324, Name = "checkSnapSquareCenterPoint" };
			this.btnlengthMeasure = new BarButtonItem { Caption = "Length", Id = 325, Name = "btnlengthMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnNormalAngleMesaure = new BarButtonItem { Caption = "Normal Angle", Id = 326, Name = "btnNormalAngleMesaure", ButtonStyle = BarButtonStyle.Check };
			this.btnRadiusMeasure = new BarButtonItem { Caption = "Radius", Id = 327, Name = "btnRadiusMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnDiameterMeasure = new BarButtonItem { Caption = "Diameter", Id = 328, Name = "btnDiameterMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnSlotHoleMeasure = new BarButtonItem { Caption = "Slot Hole", Id = 329, Name = "btnSlotHoleMeasure", ButtonStyle = BarButtonStyle.Check };
			this.btnAngelPlaneMeasure = new BarButtonItem { Caption = "Plane Angle", Id = 330, Name = "btnAngelPlaneMeasure", ButtonStyle = BarButtonStyle.CheckDropDown, DropDownControl = this.popupMenuSurfaceAngleMeasure };
			this.btnMassMeasure = new BarButtonItem { Caption = "Mass", Id = 331, Name = "btnMassMeasure", ButtonStyle = BarButtonStyle.Check };
			this.ckRenderingShadow = new BarCheckItem { Caption = "Shadow", Id = 332, Name = "ckRenderingShadow" };
			this.ckRenderingPlaneReflection = new BarCheckItem { Caption = "Plane Reflection", Id = 333, Name = "ckRenderingPlaneReflection" };
			this.ckRenderingLight = new BarCheckItem { Caption = "Light", Id = 334, Name = "ckRenderingLight" };
			this.btnMoveByAxis = new BarButtonItem { Caption = "Point Movement(Offset)", Id = 335, Name = "btnMoveByAxis" };
			this.ckRenderingSSAO = new BarCheckItem { Caption = "SSAO", Id = 336, Name = "ckRenderingSSAO" };
			this.ckRenderingPhongShading = new BarCheckItem { Caption = "Phong Shading", Id = 337, Name = "ckRenderingPhongShading" };
			this.checkSnapCrossPoint = new BarCheckItem { Caption = "Intersection Point", Id = 338, Name = "checkSnapCrossPoint" };
			this.btnSnapAbsolutePoint = new BarButtonItem { Caption = "Absolute Coordinate", Id = 339, Name = "btnSnapAbsolutePoint" };
			this.btnSnapRefPoint = new BarButtonItem { Caption = "Reference Point", Id = 340, Name = "btnSnapRefPoint" };
			this.btnSectionAddInnerBox = new BarButtonItem { Caption = "Add Inner Box", Id = 341, Name = "btnSectionAddInnerBox" };
			this.btnUserCustom = new BarButtonItem { Caption = "Customize", Id = 342, Name = "btnUserCustom" };
			this.btnLanguage = new BarEditItem { Caption = "Language", Id = 343, Name = "btnLanguage", Edit = this.repositoryItemImageComboBox1, EditWidth = 110 };
			this.btnCreateEdgeBy2SurfacePick = new BarButtonItem { Caption = "Create Intersection Edge", Id = 344, Name = "btnCreateEdgeBy2SurfacePick" };
			this.CreateVertexByEdgeDivision = new BarButtonItem { Caption = "Create Edge Division Point", Id = 345, Name = "CreateVertexByEdgeDivision" };
			this.btnMirrorMoveXAxis = new BarButtonItem { Caption = "X Plane Symmetry", Id = 346, Name = "btnMirrorMoveXAxis" };
			this.btnMirrorMoveYAxis = new BarButtonItem { Caption = "Y Plane Symmetry", Id = 347, Name = "btnMirrorMoveYAxis" };
			this.btnMirrorMoveZAxis = new BarButtonItem { Caption = "Z Plane Symmetry", Id = 348, Name = "btnMirrorMoveZAxis" };
			this.btnControlRenderingDashLine = new BarButtonItem { Caption = "Dashed Hidden Line", Id = 349, Name = "btnControlRenderingDashLine" };
			this.btnMaxVerticalDistance = new BarButtonItem { Caption = "Max Vertical Distance", Id = 350, Name = "btnMaxVerticalDistance", ButtonStyle = BarButtonStyle.Check };
			this.btnMirrorMoveSurface = new BarButtonItem { Caption = "Arbitrary Plane Symmetry", Id = 351, Name = "btnMirrorMoveSurface" };
			this.btn3LineByAxis = new BarButtonItem { Caption = "Line Width into Line Segment", Id = 352, Name = "btn3LineByAxis" };
			this.btnOffsetPoint = new BarButtonItem { Caption = "Create Offset Point", Id = 353, Name = "btnOffsetPoint" };
			this.btnBoundBoxMeasureBySurface = new BarButtonItem { Caption = "Bounding Box by Surface", Id = 354, Name = "btnBoundBoxMeasureBySurface" };
			this.btnBCAngle = new BarButtonItem { Caption = "BC Angle", Id = 355, Name = "btnBCAngle", ButtonStyle = BarButtonStyle.Check };
			this.btnCenterLine = new BarButtonItem { Caption = "View Center Line", Id = 356, Name = "btnCenterLine" };
			this.btnSaveCoord = new BarButtonItem { Caption = "Export Coordinates", Id = 357, Name = "btnSaveCoord" };
			this.btnColorPick = new BarButtonItem { Caption = "Pick Color", Id = 358, Name = "btnColorPick" };
			this.corPickColor = new BarEditItem { Caption = "Picked Color", Id = 359, Name = "corPickColor", Edit = this.repositoryItemColorPickEdit1, EditWidth = 100, EditValue = Color.White };
			this.btnSetColor = new BarButtonItem { Caption = "Set Color", Id = 360, Name = "btnSetColor" };
			this.btnDirectSearch = new BarEditItem { Caption = "Search", Id = 361, Name = "btnDirectSearch", Edit = this.repDirectSearch, EditWidth = 150 };
			this.btn2DSearchPrevious = new BarButtonItem { Caption = "Previous", Id = 362, Name = "btn2DSearchPrevious" };
			this.btn2DSearchNext = new BarButtonItem { Caption = "Next", Id = 363, Name = "btn2DSearchNext" };
			this.btn2DSearchCancel = new BarButtonItem { Caption = "Cancel", Id = 364, Name = "btn2DSearchCancel" };
			this.btn2DTextSearch = new BarEditItem { Caption = "Text", Id = 365, Name = "btn2DTextSearch", Edit = this.rep2DTextSearch, EditWidth = 150 };
			this.btnUserViewDraw = new BarButtonItem { Caption = "User Draw", Id = 366, Name = "btnUserViewDraw" };
			this.btnAddUserviewDraw = new BarButtonItem { Caption = "Add Draw", Id = 367, Name = "btnAddUserviewDraw", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = this.popupMenuUserDraw };
			this.btnExitUserViewDraw = new BarButtonItem { Caption = "Exit Draw", Id = 368, Name = "btnExitUserViewDraw" };
			this.btnUserViewDrawDeleteSelect = new BarButtonItem { Caption = "Delete Selected Object", Id = 369, Name = "btnUserViewDrawDeleteSelect" };
			this.btnUserDrawAddText = new BarButtonItem { Caption = "Text", Id = 370, Name = "btnUserDrawAddText" };
			this.btnUserDrawAddLine = new BarButtonItem { Caption = "Line", Id = 371, Name = "btnUserDrawAddLine" };
			this.btnUserDrawAddArrow = new BarButtonItem { Caption = "Arrow", Id = 372, Name = "btnUserDrawAddArrow" };
			this.btnUserDrawAddCircle = new BarButtonItem { Caption = "Circle", Id = 373, Name = "btnUserDrawAddCircle" };
			this.btnUserDrawAddRect = new BarButtonItem { Caption = "Rect", Id = 374, Name = "btnUserDrawAddRect" };
			this.btnUserDrawAddFreeCurve = new BarButtonItem { Caption = "Free Curve", Id = 375, Name = "btnUserDrawAddFreeCurve" };
			this.btnUserDrawAddCloud = new BarButtonItem { Caption = "Revision Cloud", Id = 376, Name = "btnUserDrawAddCloud" };
			this.btnViewCameraEdge = new BarButtonItem { Caption = "Edge Direction", Id = 377, Name = "btnViewCameraEdge" };
			this.btnSelectionPrint = new BarButtonItem { Caption = "Print Area", Id = 378, Name = "btnSelectionPrint" };
			this.btnSection = new BarButtonItem { Caption = "Clipping Range", Id = 379, Name = "btnSection" };
			this.btnRenderOption = new BarButtonItem { Caption = "Rendering Option", Id = 380, Name = "btnRenderOption" };
			this.btnCurvedSurfaceVolumeMeasure = new BarButtonItem { Caption = "Volume", Id = 381, Name = "btnCurvedSurfaceVolumeMeasure" };
			this.btnMove2Point = new BarButtonItem { Caption = "Two Point Movement", Id = 382, Name = "btnMove2Point" };
			this.btnMoveface = new BarButtonItem { Caption = "Surface Movement", Id = 383, Name = "btnMoveface" };
			this.btnObjectSnapEnableDisable = new BarButtonItem { Caption = "Snap On/Off", Id = 384, Name = "btnObjectSnapEnableDisable" };
			this.btnRepeatSectionAdd = new BarButtonItem { Caption = "Repeat Add", Id = 385, Name = "btnRepeatSectionAdd" };
			this.btn2DMeasureOption = new BarButtonItem { Caption = "Option", Id = 386, Name = "btn2DMeasureOption" };
			this.btnGDTNote = new BarButtonItem { Caption = "GD&T Note", Id = 387, Name = "btnGDTNote" };
			this.btn3DTransMulti = new BarButtonItem { Caption = "3D Multi Transform", Id = 388, Name = "btn3DTransMulti" };
			this.btnRoughness = new BarButtonItem { Caption = "Roughness Note", Id = 389, Name = "btnRoughness" };
			this.btnPartSectionAddBase = new BarButtonItem { Caption = "Part Section", Id = 390, Name = "btnPartSectionAddBase" };
			this.btnPartSectionAddBox = new BarButtonItem { Caption = "Part Box Section", Id = 391, Name = "btnPartSectionAddBox" };
			this.btnCylinderMiniumDistance = new BarButtonItem { Caption = "Cylinder Min Distance", Id = 392, Name = "btnCylinderMiniumDistance", ButtonStyle = BarButtonStyle.Check };
			this.btnAxisCylinderMiniumDistance = new BarButtonItem { Caption = "Axis-Cylinder Min Distance", Id = 393, Name = "btnAxisCylinderMiniumDistance", ButtonStyle = BarButtonStyle.Check };
			this.btnControlProgressiveRendering = new BarCheckItem { Caption = "Progressive Rendering", Id = 394, Name = "btnControlProgressiveRendering" };
			this.btnControlCulling = new BarEditItem { Caption = "Culling", Id = 395, Name = "btnControlCulling", Edit = this.repositoryItemComboBox24, EditWidth = 80, EditValue = "Unknown" };
			this.btnCylinderDistance = new BarButtonItem { Caption = "Cylinder Distance", Id = 396, Name = "btnCylinderDistance", ButtonStyle = BarButtonStyle.Check };
			this.btnOpenFile = new BarButtonItem { Caption = "Open File", Id = 397, Name = "btnOpenFile" };
			this.btn2DAutomation = new BarButtonItem { Caption = "2D Projection(Scene)", Id = 398, Name = "btn2DAutomation" };
			this.btnXrayMode = new BarCheckItem { Caption = "Xray Mode", Id = 399, Name = "btnXrayMode" };
			this.btnMergeBody = new BarButtonItem { Caption = "Merge Body", Id = 400, Name = "btnMergeBody" };
			this.btnPoint01 = new BarButtonItem { Caption = "Point 1", Id = 401, Name = "btnPoint01" };
			this.btnPoint02 = new BarButtonItem { Caption = "Point 2", Id = 402, Name = "btnPoint02" };
			this.btnPoint03 = new BarButtonItem { Caption = "Point 3", Id = 403, Name = "btnPoint03" };
			this.btnNormal01 = new BarButtonItem { Caption = "Normal 1", Id = 404, Name = "btnNormal01" };
			this.btnNormal02 = new BarButtonItem { Caption = "Normal 2", Id = 405, Name = "btnNormal02" };
			this.btnControlCopy = new BarButtonItem { Caption = "Copy", Id = 406, Name = "btnControlCopy" };
			this.btnControlMergeBody = new BarButtonItem { Caption = "Merge", Id = 407, Name = "btnControlMergeBody" };
			this.btnMoveVertexPosition = new BarButtonItem { Caption = "Move Vertex", Id = 408, Name = "btnMoveVertexPosition" };
			this.btnSectionFillPlaneColorMode = new BarCheckItem { Caption = "Fill Color Mode", Id = 409, Name = "btnSectionFillPlaneColorMode" };
			this.ckRenderingSilhouetteEdge = new BarCheckItem { Caption = "Silhouette Edge", Id = 410, Name = "ckRenderingSilhouetteEdge" };
			this.btnHelp = new BarButtonItem { Caption = "Help", Id = 411, Name = "btnHelp", Visibility = BarItemVisibility.Never };
			this.btnLicense = new BarButtonItem { Caption = "License", Id = 412, Name = "btnLicense" };
			this.btnSetRefAxis = new BarButtonItem { Caption = "REF Axis Select", Id = 413, Name = "btnSetRefAxis" };
			this.ckRenderingShadowMapping = new BarCheckItem { Caption = "Shadow Mapping", Id = 414, Name = "ckRenderingShadowMapping" };
			this.ckRenderingFXAA = new BarCheckItem { Caption = "FXAA", Id = 415, Name = "ckRenderingFXAA" };
			this.btnAbout = new BarButtonItem { Caption = "About", Id = 416, Name = "btnAbout" };
			this.barButtonItem1 = new BarButtonItem { Caption = "Button 1", Id = 417, Name = "barButtonItem1" };
			this.barButtonItem2 = new BarButtonItem { Caption = "View Option", Id = 418, Name = "barButtonItem2" };
			this.btnUserViewDrawOption = new BarButtonItem { Caption = "Draw Option", Id = 419, Name = "btnUserViewDrawOption" };
			this.ribbonControl.Items.AddRange(new BarItem[] { this.btnSave, this.btnSaveAs, this.siStatus, this.siInfo, this.btnPrint, this.btnExit, this.btnImportFile, this.btnReviewOpenFile, this.btnReviewSaveAs, this.btnObjectSelectAll, this.btnObjectCancelSelection, this.btnObjectReverseSelection, this.btnObjectHideSelection, this.btnObjectHideNoneSelection, this.btnObjectShowAll, this.btnObjectHideAll, this.btnPanelModelTree, this.btnPanelMarkup, this.btnPanelView, this.btnPanelProperty, this.btnScreenAxis, this.btnViewInitPos, this.btnViewFitScreen, this.btnViewFocusObject, this.btnViewFocusObjectwithFitScreen, this.btnViewPan, this.btnViewRotate, this.btnViewOrbit, this.btnViewZoomZone, this.btnViewCreate, this.btnViewRemoveAll, this.btnControlProjection, this.btnControlColor, this.btnControlAlpha, this.btnControlResetSelectedObjectColorAlpha, this.btnControlResetColorAlpha, this.btnControlHandle, this.btnControlRotate, this.btnControlMove, this.btnControlResetSelectedObjectMoveRotate, this.btnControlResetMoveRotate, this.btnDeleteAllMeasure, this.btnMeasureAdd, this.btnControl2DNote, this.btnControl3DNote, this.btnControlMarkupDeleteAllMarkup, this.btnClashStart, this.btnOpen, this.btnFastSearch, this.btnPanelSection, this.btnScreenViewControl, this.btnClashResult, this.btnSectionAddBase, this.btnSectionAddBox, this.btnSectionArrangeX, this.btnSectionArrangeY, this.btnSectionArrangeZ, this.btnSectionHorizontality, this.btnSectionVerticality, this.btnSectionCross, this.btnSectionArrange1, this.btnSectionArrange2, this.btnSectionArrange3, this.btnSectionArrange4, this.btnSectionArrange6, this.btnCopyImageToClipboard, this.btnUndo, this.btnRedo, this.btnSectionLocationtxt, this.btnSectionDeleteSection, this.btnSectionDeleteAllSection, this.btnSectionClipiingOneway, this.btnSectionClipiingFullduplex, this.btnSectionLocation, this.btnSectionVectorZ, this.btnSectionAllShow, this.btnSectionAllHide, this.btnSectionClipiingSwitch, this.btnExitClashTestMode, this.barSelectionBox, this.btnSaveImage, this.btnSectionLineColor, this.btnViewRoateXMinus, this.btnViewRoateXPlus, this.btnViewRoateZPlus, this.btnViewRoateZMinus, this.btnViewRoateYPlus, this.btnViewRoateYMinus, this.barStaticItemPerformance, this.btnSectionMove, this.barEditItem1, this.barEditItem2, this.barEditItem3, this.txtModelInfo, this.btnAnimationSetTime, this.btnAnimationTimeline, this.btnAnimationPlay, this.btnAnimationPause, this.btnAnimationStop, this.btnAnimationRepeat, this.btnAnimationCameraPlay, this.btnControlMarkupSurface, this.btnScreenSize, this.txtExportWidth, this.txtExportHeight, this.ckAssembly, this.btnClashOnlyVisible, this.barShowModelPath, this.barShowFilterEditor, this.btnGeoDistanceMeasure, this.barChangeScale, this.btnSaveAVI, this.btnAnimationSaveSize, this.txtAnimationtWidth, this.txtAnimationHeight, this.btnRepeatMeasure, this.btnAddGeoDistanceXAxisMeasure, this.btnAddGeoDistanceYAxisMeasure, this.btnAddGeoDistanceZAxisMeasure, this.barAnimationList, this.barAnimationUseEffect, this.barAniamtionAxis, this.barAnimationEffectTimeLength, this.barAnimationEffectMoveLength, this.btnGeoParallelPlaneDistanceMeasure, this.btnOnePointFixedLinkedDistanceMeasure, this.btnLinkedDistanceMeasure, this.btnLinkedAreaMeasure, this.btnGeoDistanceCustomAxisMeasure, this.barAddAnimation, this.barOpenAnimation, this.barSaveAnimation, this.btnRotatePlus, this.btnRotateMinus, this.btnRotateAxis, this.barStaticItem19, this.btnExplore, this.ckSelfGroup, this.btnClashOption, this.btnViewOption, this.btnNoteOption, this.btnMeasureOption, this.btnMarkupAutoStarting, this.ckTransparency, this.btnSymmetry, this.btnPlasticMode, this.btnCoordMesasure, this.btnHoleCoord, this.btn3PointRadius, this.btnThickness, this.btnHoleDepth, this.btnMaxDistance, this.btnMinVerticalDistance, this.btnSectionShowSection, this.btnSectionShowSectionLine, this.btnSectionLineMode, this.btnExploe, this.btnViewExpand, this.btnViewReduction, this.btnViewCameraAft, this.btnViewCameraPort, this.btnViewCameraTop, this.btnViewCameraFwd, this.btnViewCameraStb, this.btnViewCameraBtm, this.btnViewCameraPlusISO, this.btnViewCameraMinusISO, this.btnViewCameraNormal, this.btnNoteSeletedRemove, this.btnNoteAllShow, this.btnNoteAllHide, this.btnMeasureSeletedRemove, this.btnMeasureAllShow, this.btnMeasureAllHide, this.btnClashExporCSV, this.btnClashExporExcel, this.btnClashExporHTML, this.btnClashExporUserView, this.btnNew, this.btnShowRefAxis, this.btnHiddenRefAxis, this.btnControlRendering, this.btnControlRenderingWire, this.btnControlRenderingFlat, this.btnControlRenderingSmooth, this.btnControlRenderingEdge, this.btnControlRenderingHiddenLine, this.btnAbsRefAxis, this.btnOriginRefAxis, this.btn3PointsRefAxis, this.btn2PointsRefAxis, this.btnNormalRefAxis, this.btnExportNoBackgroundColor, this.btnControlRenderingEdgeOnly, this.checkfilterSurface, this.btnMonoView, this.btnMiniView, this.btn2DCoord, this.btn2DRefAxisCoord, this.btn2DRefAxisXDirectionLength, this.btn2DRefAxisYDirectionLength, this.btn2DDiameter, this.btn2DRadius, this.btn2DCircumferenceLength, this.btn2DStraightLineLength, this.btn2DConnectedLineLength2, this.btn2DPointPointLength, this.btn2DPointPointXDirectionLength, this.btn2DPointPointYDirectionLength, this.btn2DLineLineLength, this.btn2DPointInfiniteLineLength, this.btn2D3PointAngel, this.btn2D2LIneAngle, this.btn2DPolygonArea, this.btn2DCircleArea, this.btn2DSnapshot, this.btn2DPartLIst, this.btn2DRefAxis, this.btnMovePivot, this.btnGeoGradientXAxisAngleMeasure, this.btnGeoGradientYAxisAngleMeasure, this.btnGeoGradientZAxisAngleMeasure, this.btnBoundBoxMeasure, this.btnDetailAngelMeasure, this.btnAddGeo2SurfaceAngleMeasure, this.btnAddGeoSurfaceXYPlaneAngleMeasure, this.btnAddGeoSurfaceYZPlaneAngleMeasure, this.btnAddGeoSurfaceZXPlaneAngleMeasure, this.btnAddGeo2EdgeAngleMeasure, this.btnHallLevel, this.btnGradientAngle, this.btnAngelLineMeasure, this.btnMiniumDistance, this.btnRefAxis, this.btn2DCompare, this.btn2DGroupNote, this.btn2DVisualNote, this.btn2DDrawLine, this.btn2DDrawRect, this.btn2DCircle, this.btn2DGroupRef, this.btn2DGroupCircle, this.btn2DGroupLIneLength, this.btn2DGroupAngel, this.btn2DGroupArea, this.btnDragArea2Clipboard, this.btnDragText2Clipboard, this.btnDragArea2ClipboardInv, this.btnDragArea2ClipboardGrey, this.btn2DGroupImage, this.btnViewMode, this.btnEdgeCrossPoint, this.btnCurvedSurfaceAreaMeasure, this.btnPartMassCenterMeasure, this.btnRefAxisMove, this.btn2EdgeRefAxis, this.btnPinAngle, this.btnAxisDistance, this.btnPinDistanceMeasure, this.btnMinVerticalLineDistance, this.btnRefAxisMoving, this.btn3DTrans, this.btnPanelLayer, this.btn2DFitAll, this.btn2DZoomin, this.btn2DZoomOut, this.btnAddGeo2EdgeAngleXYMeasure, this.btnAddGeo2EdgeAngleYZMeasure, this.btnAddGeo2EdgeAngleXZMeasure, this.btnSectionFiilsPlane, this.btnSelectVertex, this.btnSelectEdge, this.btnSelectCircleRadius, this.btnSelectCircleVertex, this.btnControlSubfaceHidden, this.btnControlSubfaceColorSelect, this.btnControlSubfaceReset, this.btnViewWalk, this.btnViewFlight, this.btnLockZAxis, this.btnViewLinearVelocity, this.btnViewAngularVeolocty, this.btnMoveModelBox, this.btn2DViewZoomZone, this.btnSectionFiilPlaneColor, this.btn2DProjection, this.btnSection2DProjection, this.btnSelectMidPoint, this.btnSelectLineCurveNearPoint, this.btnSelectCircleQuadrantPoint, this.btnSelectOnSurfacePoint, this.btnSelectAxisCenter, this.btnAddGroup, this.btnDisassembly, this.btnProjectionArea, this.btnDisassemblyDistance, this.btnDisassemblySelected, this.btnProjectionAreaYZ, this.btnProjectionAreaZX, this.btnProjectionAreaXY, this.btnDisassembly_X_Plus, this.btnDisassembly_X_Minus, this.btnDisassembly_Y_Plus, this.btnDisassembly_Y_Minus, this.btnDisassembly_Z_Plus, this.btnDisassembly_Z_Minus, this.btnDisassembly_XYZ, this.btnProjectionAreaNormal, this.btnUndercut, this.btnDraftAnalysis, this.btn3DCompare, this.btnDisassembleByAxis, this.btnDisassembleBySphere, this.btnAlignView, this.btnSelectionWithImageCapture, this.skinRibbonGalleryBarItem1, this.checkfilterPoint, this.checkfilterLine, this.checkfilterEdge, this.checkfilterSolid, this.checkfilterAxis, this.checkSnapEndPoint, this.checkSnapVerticalPoint, this.checkSnapSquareCenterPoint, this.btnlengthMeasure, this.btnNormalAngleMesaure, this.btnRadiusMeasure, this.btnDiameterMeasure, this.btnSlotHoleMeasure, this.btnAngelPlaneMeasure, this.btnMassMeasure, this.ckRenderingShadow, this.ckRenderingPlaneReflection, this.ckRenderingLight, this.btnMoveByAxis, this.ckRenderingSSAO, this.ckRenderingPhongShading, this.checkSnapCrossPoint, this.btnSnapAbsolutePoint, this.btnSnapRefPoint, this.btnSectionAddInnerBox, this.btnUserCustom, this.btnLanguage, this.btnCreateEdgeBy2SurfacePick, this.CreateVertexByEdgeDivision, this.btnMirrorMoveXAxis, this.btnMirrorMoveYAxis, this.btnMirrorMoveZAxis, this.btnControlRenderingDashLine, this.btnMaxVerticalDistance, this.btnMirrorMoveSurface, this.btn3LineByAxis, this.btnOffsetPoint, this.btnBoundBoxMeasureBySurface, this.btnBCAngle, this.btnCenterLine, this.btnSaveCoord, this.btnColorPick, this.corPickColor, this.btnSetColor, this.btnDirectSearch, this.btn2DSearchPrevious, this.btn2DSearchNext, this.btn2DSearchCancel, this.btn2DTextSearch, this.btnUserViewDraw, this.btnAddUserviewDraw, this.btnExitUserViewDraw, this.btnUserViewDrawDeleteSelect, this.btnUserDrawAddText, this.btnUserDrawAddLine, this.btnUserDrawAddArrow, this.btnUserDrawAddCircle, this.btnUserDrawAddRect, this.btnUserDrawAddFreeCurve, this.btnUserDrawAddCloud, this.btnViewCameraEdge, this.btnSelectionPrint, this.btnSection, this.btnRenderOption, this.btnCurvedSurfaceVolumeMeasure, this.btnMove2Point, this.btnMoveface, this.btnObjectSnapEnableDisable, this.btnRepeatSectionAdd, this.btn2DMeasureOption, this.btnGDTNote, this.btn3DTransMulti, this.btnRoughness, this.btnPartSectionAddBase, this.btnPartSectionAddBox, this.btnCylinderMiniumDistance, this.btnAxisCylinderMiniumDistance, this.btnControlProgressiveRendering, this.btnControlCulling, this.btnCylinderDistance, this.btnOpenFile, this.btn2DAutomation, this.btnXrayMode, this.btnMergeBody, this.btnPoint01, this.btnPoint02, this.btnPoint03, this.btnNormal01, this.btnNormal02, this.btnControlCopy, this.btnControlMergeBody, this.btnMoveVertexPosition, this.btnSectionFillPlaneColorMode, this.ckRenderingSilhouetteEdge, this.btnHelp, this.btnLicense, this.btnSetRefAxis, this.ckRenderingShadowMapping, this.ckRenderingFXAA, this.btnAbout, this.barButtonItem1, this.barButtonItem2, this.btnUserViewDrawOption });
			this.ribbonControl.MaxItemId = 420;
			this.btnControlRendering.AddItems(new BarItem[] { this.btnControlRenderingWire, this.btnControlRenderingFlat, this.btnControlRenderingSmooth, this.btnControlRenderingEdgeOnly, this.btnControlRenderingEdge, this.btnControlRenderingHiddenLine, this.btnControlRenderingDashLine });
			this.popupMenuRefAxis.AddItems(new BarItem[] { this.btnAbsRefAxis, this.btnOriginRefAxis, this.btn3PointsRefAxis, this.btn2PointsRefAxis, this.btnNormalRefAxis, this.btn2EdgeRefAxis });
			this.popupMenuMirrorMove.AddItems(new BarItem[] { this.btnMirrorMoveXAxis, this.btnMirrorMoveYAxis, this.btnMirrorMoveZAxis, this.btnMirrorMoveSurface });
			this.popupMenuDisassembly.AddItems(new BarItem[] { this.btnDisassembly_X_Plus, this.btnDisassembly_X_Minus, this.btnDisassembly_Y_Plus, this.btnDisassembly_Y_Minus, this.btnDisassembly_Z_Plus, this.btnDisassembly_Z_Minus, this.btnDisassembly_XYZ });
			this.popupMenuProjectionArea.AddItems(new BarItem[] { this.btnProjectionAreaYZ, this.btnProjectionAreaZX, this.btnProjectionAreaXY, this.btnProjectionAreaNormal });
			this.popupMenuUserDraw.AddItems(new BarItem[] { this.btnUserDrawAddText, this.btnUserDrawAddLine, this.btnUserDrawAddArrow, this.btnUserDrawAddCircle, this.btnUserDrawAddRect, this.btnUserDrawAddFreeCurve, this.btnUserDrawAddCloud });
			this.popupMenuLineAngleMeasure.AddItems(new BarItem[] { this.btnAddGeo2EdgeAngleXYMeasure, this.btnAddGeo2EdgeAngleYZMeasure, this.btnAddGeo2EdgeAngleXZMeasure });
			this.popupMenuSurfaceAngleMeasure.AddItems(new BarItem[] { this.btnAddGeoSurfaceXYPlaneAngleMeasure, this.btnAddGeoSurfaceYZPlaneAngleMeasure, this.btnAddGeoSurfaceZXPlaneAngleMeasure });
			this.popupMenuGeoGradientAngleMeasure.AddItems(new BarItem[] { this.btnGeoGradientXAxisAngleMeasure, this.btnGeoGradientYAxisAngleMeasure, this.btnGeoGradientZAxisAngleMeasure });
			this.popupMenuDistaceMeasure.AddItems(new BarItem[] { this.btnAddGeoDistanceXAxisMeasure, this.btnAddGeoDistanceYAxisMeasure, this.btnAddGeoDistanceZAxisMeasure, this.btnGeoDistanceCustomAxisMeasure });
			this.popupMenuMinDistaceMeasure.AddItems(new BarItem[] { this.btnMinVerticalDistance, this.btnMinVerticalLineDistance, this.btnCylinderMiniumDistance, this.btnAxisCylinderMiniumDistance });
			this.popupMenuMaxDistaceMeasure.AddItems(new BarItem[] { this.btnMaxVerticalDistance });
			this.popupMenu2DGroupNote.AddItems(new BarItem[] { this.btn2DVisualNote, this.btn2DDrawLine, this.btn2DDrawRect, this.btn2DCircle });
			this.popupMenu2DGroupRef.AddItems(new BarItem[] { this.btn2DRefAxisCoord, this.btn2DRefAxisXDirectionLength, this.btn2DRefAxisYDirectionLength });
			this.popupMenu2DGroupCircle.AddItems(new BarItem[] { this.btn2DDiameter, this.btn2DRadius, this.btn2DCircumferenceLength });
			this.popupMenu2DGroupLIneLength.AddItems(new BarItem[] { this.btn2DStraightLineLength, this.btn2DConnectedLineLength2, this.btn2DLineLineLength, this.btn2DPointPointLength, this.btn2DPointPointXDirectionLength, this.btn2DPointPointYDirectionLength, this.btn2DPointInfiniteLineLength });
			this.popupMenu2DGroupAngel.AddItems(new BarItem[] { this.btn2D3PointAngel, this.btn2D2LIneAngle });
			this.popupMenu2DGroupArea.AddItems(new BarItem[] { this.btn2DPolygonArea, this.btn2DCircleArea });
			this.popupMenu2DImage.AddItems(new BarItem[] { this.btnDragArea2Clipboard, this.btnDragArea2ClipboardInv, this.btnDragArea2ClipboardGrey });
			this.pmClashTest.AddItems(new BarItem[] { this.barShowModelPath, this.barShowFilterEditor });
			this.appMenu.AddItems(new BarItem[] { this.btnNew, this.btnOpen, this.btnSave, this.btnSaveAs, this.btnPrint, this.btnExit });
			this.rPageHome = new RibbonPage { Name = "rpFile", Text = "Home" };
			this.rpgImport = new RibbonPageGroup { Name = "rpgImport", Text = "File", ShowCaptionButton = false };
			this.rpgImport.ItemLinks.Add(this.btnNew);
			this.rpgImport.ItemLinks.Add(this.btnOpen);
			this.rpgImport.ItemLinks.Add(this.btnOpenFile);
			this.rpgImport.ItemLinks.Add(this.btnImportFile);
			this.rpgImport.ItemLinks.Add(this.btnSave);
			this.rpgImport.ItemLinks.Add(this.btnSaveAs);
			this.rpgImport.ItemLinks.Add(this.btnPrint);
			this.rpgImport.ItemLinks.Add(this.btnReviewOpenFile);
			this.rpgImport.ItemLinks.Add(this.btnReviewSaveAs);
			this.rpgHome3DTrans = new RibbonPageGroup { Name = "rpgHome3DTrans", Text = "3D Transform", ShowCaptionButton = false };
			this.rpgHome3DTrans.ItemLinks.Add(this.btn3DTrans);
			this.rpgHome3DTrans.ItemLinks.Add(this.btn3DTransMulti);
			this.rpgSelection = new RibbonPageGroup { Name = "rpgSelection", Text = "Selection", ShowCaptionButton = false };
			this.rpgSelection.ItemLinks.Add(this.barSelectionBox);
			this.rpgSelection.ItemLinks.Add(this.checkfilterSurface);
			this.rpgSelection.ItemLinks.Add(this.btnObjectSelectAll);
			this.rpgSelection.ItemLinks.Add(this.btnObjectCancelSelection);
			this.rpgSelection.ItemLinks.Add(this.btnObjectReverseSelection);
			this.rpgSelection.ItemLinks.Add(this.btnObjectHideSelection);
			this.rpgSelection.ItemLinks.Add(this.btnObjectHideNoneSelection);
			this.rpgSelection.ItemLinks.Add(this.btnObjectShowAll);
			this.rpgSelection.ItemLinks.Add(this.btnObjectHideAll);
			this.rpgShow = new RibbonPageGroup { Name = "rpgShow", Text = "Show", ShowCaptionButton = false };
			this.rpgShow.ItemLinks.Add(this.btnPanelModelTree);
			this.rpgShow.ItemLinks.Add(this.btnPanelProperty);
			this.rpgShow.ItemLinks.Add(this.btnPanelMarkup);
			this.rpgShow.ItemLinks.Add(this.btnPanelView);
			this.rpgShow.ItemLinks.Add(this.btnPanelSection);
			this.rpgShow.ItemLinks.Add(this.btnPanelLayer);
			this.rpgShow.ItemLinks.Add(this.btnExplore);
			this.rpgSearch = new RibbonPageGroup { Name = "rpgSearch", Text = "Search", ShowCaptionButton = false };
			this.rpgSearch.ItemLinks.Add(this.btnFastSearch);
			this.rpgSearch.ItemLinks.Add(this.btnDirectSearch);
			this.rpgOutputImageSave = new RibbonPageGroup { Name = "rpgOutputImageSave", Text = "Image Output", ShowCaptionButton = false };
			this.rpgOutputImageSave.ItemLinks.Add(this.btnCopyImageToClipboard);
			this.rpgOutputImageSave.ItemLinks.Add(this.btnSaveImage);
			this.rpgOutputImageSave.ItemLinks.Add(this.btnExportNoBackgroundColor);
			this.rpgOutputImageSave.ItemLinks.Add(this.btnScreenSize);
			this.rpgOutputImageSave.ItemLinks.Add(this.txtExportWidth);
			this.rpgOutputImageSave.ItemLinks.Add(this.txtExportHeight);
			this.rpgOutputImageSave.ItemLinks.Add(this.btnSelectionWithImageCapture);
			this.rpgOutputImageSave.ItemLinks.Add(this.btnSelectionPrint);
			this.rpgScreen = new RibbonPageGroup { Name = "rpgScreen", Text = "Screen", ShowCaptionButton = false };
			this.rpgScreen.ItemLinks.Add(this.btnScreenAxis);
			this.rpgScreen.ItemLinks.Add(this.btnScreenViewControl);
			this.rpgHelp = new RibbonPageGroup { Name = "rpgHelp", Text = "Help", ShowCaptionButton = false };
			this.rpgHelp.ItemLinks.Add(this.btnLanguage);
			this.rpgHelp.ItemLinks.Add(this.btnHelp);
			this.rpgHelp.ItemLinks.Add(this.btnAbout);
			this.rpgLicense = new RibbonPageGroup { Name = "rpgLicense", Text = "License", ShowCaptionButton = false };
			this.rpgLicense.ItemLinks.Add(this.btnLicense);
			this.rPageHome.Groups.AddRange(new RibbonPageGroup[] { this.rpgImport, this.rpgHome3DTrans, this.rpgSelection, this.rpgShow, this.rpgSearch, this.rpgOutputImageSave, this.rpgScreen, this.rpgHelp, this.rpgLicense });
			this.rPageView = new RibbonPage { Name = "rPageView", Text = "View" };
			this.rpgViewDefault = new RibbonPageGroup { Name = "rpgViewDefault", Text = "Default", ShowCaptionButton = false };
			this.rpgViewDefault.ItemLinks.Add(this.btnViewInitPos);
			this.rpgViewDefault.ItemLinks.Add(this.btnViewFitScreen);
			this.rpgViewDefault.ItemLinks.Add(this.btnViewFocusObject);
			this.rpgViewDefault.ItemLinks.Add(this.btnViewFocusObjectwithFitScreen);
			this.rpgViewNavigation = new RibbonPageGroup { Name = "rpgViewNavigation", Text = "Navigation", ShowCaptionButton = false };
			this.rpgViewNavigation.ItemLinks.Add(this.btnViewPan);
			this.rpgViewNavigation.ItemLinks.Add(this.btnViewRotate);
			this.rpgViewNavigation.ItemLinks.Add(this.btnViewOrbit);
			this.rpgViewNavigation.ItemLinks.Add(this.btnMovePivot);
			this.rpgViewNavigation.ItemLinks.Add(this.btnViewMode);
			this.rpgViewNavigation.ItemLinks.Add(this.btnControlProjection);
			this.rpgViewZoomScale = new RibbonPageGroup { Name = "rpgViewZoomScale", Text = "Zoom", ShowCaptionButton = false };
			this.rpgViewZoomScale.ItemLinks.Add(this.btnViewZoomZone);
			this.rpgViewZoomScale.ItemLinks.Add(this.btnViewExpand);
			this.rpgViewZoomScale.ItemLinks.Add(this.btnViewReduction);
			this.rpgViewDirection = new RibbonPageGroup { Name = "rpgViewDirection", Text = "Direction", ShowCaptionButton = false };
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraFwd);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraAft);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraPort);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraStb);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraTop);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraBtm);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraPlusISO);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraMinusISO);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraNormal);
			this.rpgViewDirection.ItemLinks.Add(this.btnViewCameraEdge);
			this.rpgViewDirection.ItemLinks.Add(this.btnAlignView);
			this.rpgViewAxisRotate = new RibbonPageGroup { Name = "rpgViewAxisRotate", Text = "Axis Rotate", ShowCaptionButton = false };
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnViewRoateXPlus);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnViewRoateXMinus);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnViewRoateYPlus);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnViewRoateYMinus);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnViewRoateZPlus);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnViewRoateZMinus);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnRotateAxis);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnRotatePlus);
			this.rpgViewAxisRotate.ItemLinks.Add(this.btnRotateMinus);
			this.rpgViewStyle = new RibbonPageGroup { Name = "rpgViewStyle", Text = "Style", ShowCaptionButton = false };
			this.rpgViewStyle.ItemLinks.Add(this.btnControlRendering);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingSilhouetteEdge);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingShadow);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingPlaneReflection);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingSSAO);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingLight);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingShadowMapping);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingFXAA);
			this.rpgViewStyle.ItemLinks.Add(this.ckRenderingPhongShading);
			this.rpgViewStyle.ItemLinks.Add(this.btnRenderOption);
			this.rpgViewUser = new RibbonPageGroup { Name = "rpgViewUser", Text = "User View", ShowCaptionButton = false };
			this.rpgViewUser.ItemLinks.Add(this.btnViewCreate);
			this.rpgViewUser.ItemLinks.Add(this.btnViewRemoveAll);
			this.rpgViewOption = new RibbonPageGroup { Name = "rpgViewOption", Text = "Option", ShowCaptionButton = false };
			this.rpgViewOption.ItemLinks.Add(this.btnViewOption);
			this.rpgControlPerformance = new RibbonPageGroup { Name = "rpgControlPerformance", Text = "Performance", ShowCaptionButton = false };
			this.rpgControlPerformance.ItemLinks.Add(this.btnControlProgressiveRendering);
			this.rpgControlPerformance.ItemLinks.Add(this.btnControlCulling);
			this.rPageView.Groups.AddRange(new RibbonPageGroup[] { this.rpgViewDefault, this.rpgViewNavigation, this.rpgViewZoomScale, this.rpgViewDirection, this.rpgViewAxisRotate, this.rpgViewStyle, this.rpgViewUser, this.rpgViewOption, this.rpgControlPerformance });
			this.rPageSelect = new RibbonPage { Name = "rPageSelect", Text = "Select" };
			this.rgpSelectfilter = new RibbonPageGroup { Name = "rgpSelectfilter", Text = "Select Filter", ShowCaptionButton = false };
			this.rgpSelectfilter.ItemLinks.Add(this.checkfilterPoint);
			this.rgpSelectfilter.ItemLinks.Add(this.checkfilterLine);
			this.rgpSelectfilter.ItemLinks.Add(this.checkfilterEdge);
			this.rgpSelectfilter.ItemLinks.Add(this.checkfilterSurface);
			this.rgpSelectfilter.ItemLinks.Add(this.checkfilterSolid);
			this.rgpSelectfilter.ItemLinks.Add(this.checkfilterAxis);
			this.rpgOsnap = new RibbonPageGroup { Name = "rpgOsnap", Text = "Snap", ShowCaptionButton = false };
			this.rpgOsnap.ItemLinks.Add(this.btnSelectVertex);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectEdge);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectCircleRadius);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectCircleVertex);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectMidPoint);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectLineCurveNearPoint);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectCircleQuadrantPoint);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectOnSurfacePoint);
			this.rpgOsnap.ItemLinks.Add(this.btnSelectAxisCenter);
			this.rpgOsnap.ItemLinks.Add(this.checkSnapEndPoint);
			this.rpgOsnap.ItemLinks.Add(this.checkSnapVerticalPoint);
			this.rpgOsnap.ItemLinks.Add(this.checkSnapSquareCenterPoint);
			this.rpgOsnap.ItemLinks.Add(this.checkSnapCrossPoint);
			this.rpgOsnap.ItemLinks.Add(this.btnSnapAbsolutePoint);
			this.rpgOsnap.ItemLinks.Add(this.btnSnapRefPoint);
			this.rpgOsnap.ItemLinks.Add(this.btnObjectSnapEnableDisable);
			this.rPageSelect.Groups.AddRange(new RibbonPageGroup[] { this.rgpSelectfilter, this.rpgOsnap });
			this.rPageControl = new RibbonPage { Name = "rPageControl", Text = "Control" };
			this.rpgControlSurface = new RibbonPageGroup { Name = "rpgControlSurface", Text = "Surface", ShowCaptionButton = false };
			this.rpgControlSurface.ItemLinks.Add(this.btnControlSubfaceHidden);
			this.rpgControlSurface.ItemLinks.Add(this.btnControlSubfaceColorSelect);
			this.rpgControlSurface.ItemLinks.Add(this.btnControlSubfaceReset);
			this.rpgControlColor = new RibbonPageGroup { Name = "rpgControlColor", Text = "Color", ShowCaptionButton = false };
			this.rpgControlColor.ItemLinks.Add(this.btnControlColor);
			this.rpgControlColor.ItemLinks.Add(this.btnControlAlpha);
			this.rpgControlColor.ItemLinks.Add(this.ckTransparency);
			this.rpgControlColor.ItemLinks.Add(this.btnPlasticMode);
			this.rpgControlColor.ItemLinks.Add(this.btnXrayMode);
			this.rpgControlColor.ItemLinks.Add(this.btnControlResetSelectedObjectColorAlpha);
			this.rpgControlColor.ItemLinks.Add(this.btnControlResetColorAlpha);
			this.rpgControlRotate = new RibbonPageGroup { Name = "rpgControlRotate", Text = "Move / Rotate", ShowCaptionButton = false };
			this.rpgControlRotate.ItemLinks.Add(this.btnControlHandle);
			this.rpgControlRotate.ItemLinks.Add(this.btnControlMove);
			this.rpgControlRotate.ItemLinks.Add(this.btnControlRotate);
			this.rpgControlRotate.ItemLinks.Add(this.btnMoveByAxis);
			this.rpgControlRotate.ItemLinks.Add(this.btnMove2Point);
			this.rpgControlRotate.ItemLinks.Add(this.btnMoveface);
			this.rpgControlRotate.ItemLinks.Add(this.btnSymmetry);
			this.rpgControlRotate.ItemLinks.Add(this.btnControlResetSelectedObjectMoveRotate);
			this.rpgControlRotate.ItemLinks.Add(this.btnControlResetMoveRotate);
			this.rpgControlRefAxis = new RibbonPageGroup { Name = "rpgControlRefAxis", Text = "Reference Axis", ShowCaptionButton = false };
			this.rpgControlRefAxis.ItemLinks.Add(this.btnSetRefAxis);
			this.rpgControlRefAxis.ItemLinks.Add(this.btnRefAxis);
			this.rpgControlRefAxis.ItemLinks.Add(this.btnRefAxisMove);
			this.rpgControlRefAxis.ItemLinks.Add(this.btnRefAxisMoving);
			this.rpgControlRefAxis.ItemLinks.Add(this.btnShowRefAxis);
			this.rpgControlRefAxis.ItemLinks.Add(this.btnHiddenRefAxis);
			this.rpgGroup = new RibbonPageGroup { Name = "rpgGroup", Text = "Group", ShowCaptionButton = false };
			this.rpgGroup.ItemLinks.Add(this.btnAddGroup);
			this.rpgCrossPoint = new RibbonPageGroup { Name = "rpgCrossPoint", Text = "Construct", ShowCaptionButton = false };
			this.rpgCrossPoint.ItemLinks.Add(this.btnCreateEdgeBy2SurfacePick);
			this.rpgCrossPoint.ItemLinks.Add(this.CreateVertexByEdgeDivision);
			this.rpgCrossPoint.ItemLinks.Add(this.btn3LineByAxis);
			this.rpgCrossPoint.ItemLinks.Add(this.btnOffsetPoint);
			this.rpgCrossPoint.ItemLinks.Add(this.btnCenterLine);
			this.rpgControlUtil = new RibbonPageGroup { Name = "rpgControlUtil", Text = "Utility", ShowCaptionButton = false };
			this.rpgControlUtil.ItemLinks.Add(this.btnColorPick);
			this.rpgControlUtil.ItemLinks.Add(this.corPickColor);
			this.rpgControlUtil.ItemLinks.Add(this.btnSetColor);
			this.rpgControlBody = new RibbonPageGroup { Name = "rpgControlBody", Text = "Body", ShowCaptionButton = false };
			this.rpgControlBody.ItemLinks.Add(this.btnMergeBody);
			this.rpgControlBody.ItemLinks.Add(this.btnPoint01);
			this.rpgControlBody.ItemLinks.Add(this.btnPoint02);
			this.rpgControlBody.ItemLinks.Add(this.btnPoint03);
			this.rpgControlBody.ItemLinks.Add(this.btnNormal01);
			this.rpgControlBody.ItemLinks.Add(this.btnNormal02);
			this.rpgControlBody.ItemLinks.Add(this.btnControlCopy);
			this.rpgControlBody.ItemLinks.Add(this.btnControlMergeBody);
			this.rpgControlBody.ItemLinks.Add(this.btnMoveVertexPosition);
			this.rPageControl.Groups.AddRange(new RibbonPageGroup[] { this.rpgControlSurface, this.rpgControlColor, this.rpgControlRotate, this.rpgControlRefAxis, this.rpgGroup, this.rpgCrossPoint, this.rpgControlUtil, this.rpgControlBody });
			this.rPageNote = new RibbonPage { Name = "rPageNote", Text = "Comment" };
			this.rpgNote = new RibbonPageGroup { Name = "rpgNote", Text = "Note", ShowCaptionButton = false };
			this.rpgNote.ItemLinks.Add(this.btnControlMarkupSurface);
			this.rpgNote.ItemLinks.Add(this.btnControl2DNote);
			this.rpgNote.ItemLinks.Add(this.btnControl3DNote);
			this.rpgNote.ItemLinks.Add(this.btnMarkupAutoStarting);
			this.rpgSufaceSymbol = new RibbonPageGroup { Name = "rpgSufaceSymbol", Text = "Surface Symbol", ShowCaptionButton = false };
			this.rpgSufaceSymbol.ItemLinks.Add(this.btnGDTNote);
			this.rpgSufaceSymbol.ItemLinks.Add(this.btnRoughness);
			this.rpgNoteDraw = new RibbonPageGroup { Name = "rpgNoteDraw", Text = "User Draw", ShowCaptionButton = false };
			this.rpgNoteDraw.ItemLinks.Add(this.btnUserViewDraw);
			this.rpgNoteDraw.ItemLinks.Add(this.btnAddUserviewDraw);
			this.rpgNoteDraw.ItemLinks.Add(this.btnUserViewDrawDeleteSelect);
			this.rpgNoteDraw.ItemLinks.Add(this.btnUserViewDrawOption);
			this.rpgNoteDraw.ItemLinks.Add(this.btnExitUserViewDraw);
			this.rpgNoteRemove = new RibbonPageGroup { Name = "rpgNoteRemove", Text = "Remove", ShowCaptionButton = false };
			this.rpgNoteRemove.ItemLinks.Add(this.btnNoteSeletedRemove);
			this.rpgNoteRemove.ItemLinks.Add(this.btnControlMarkupDeleteAllMarkup);
			this.rpgNoteView = new RibbonPageGroup { Name = "rpgNoteView", Text = "Show", ShowCaptionButton = false };
			this.rpgNoteView.ItemLinks.Add(this.btnNoteAllShow);
			this.rpgNoteView.ItemLinks.Add(this.btnNoteAllHide);
			this.rpgNoteView.ItemLinks.Add(this.btnNoteOption);
			this.rPageNote.Groups.AddRange(new RibbonPageGroup[] { this.rpgNote, this.rpgSufaceSymbol, this.rpgNoteDraw, this.rpgNoteRemove, this.rpgNoteView });
			this.rPageMeasure = new RibbonPage { Name = "rPageMeasure", Text = "Measure" };
			this.rpgSingleMeasure = new RibbonPageGroup { Name = "rpgSingleMeasure", Text = "Single", ShowCaptionButton = false };
			this.rpgSingleMeasure.ItemLinks.Add(this.btnCoordMesasure);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnlengthMeasure);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnNormalAngleMesaure);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnRadiusMeasure);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnDiameterMeasure);
			this.rpgSingleMeasure.ItemLinks.Add(this.btn3PointRadius);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnSlotHoleMeasure);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnEdgeCrossPoint);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnBoundBoxMeasure);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnBoundBoxMeasureBySurface);
			this.rpgSingleMeasure.ItemLinks.Add(this.btnSaveCoord);
			this.rpgDistanceMeasure = new RibbonPageGroup { Name = "rpgDistanceMeasure", Text = "Distance", ShowCaptionButton = false };
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnGeoDistanceMeasure);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnAxisDistance);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnMiniumDistance);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnMaxDistance);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnGeoParallelPlaneDistanceMeasure);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnOnePointFixedLinkedDistanceMeasure);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnLinkedDistanceMeasure);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnPinDistanceMeasure);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnThickness);
			this.rpgDistanceMeasure.ItemLinks.Add(this.btnCylinderDistance);
			this.rpgAngleMeasure = new RibbonPageGroup { Name = "rpgAngleMeasure", Text = "Angle", ShowCaptionButton = false };
			this.rpgAngleMeasure.ItemLinks.Add(this.btnDetailAngelMeasure);
			this.rpgAngleMeasure.ItemLinks.Add(this.btnAddGeo2EdgeAngleMeasure);
			this.rpgAngleMeasure.ItemLinks.Add(this.btnAngelLineMeasure);
			this.rpgAngleMeasure.ItemLinks.Add(this.btnAddGeo2SurfaceAngleMeasure);
			this.rpgAngleMeasure.ItemLinks.Add(this.btnAngelPlaneMeasure);
			this.rpgAngleMeasure.ItemLinks.Add(this.btnGradientAngle);
			this.rpgAngleMeasure.ItemLinks.Add(this.btnPinAngle);
			this.rpgAngleMeasure.ItemLinks.Add(this.btnBCAngle);
			this.rpgPropertyMeasure = new RibbonPageGroup { Name = "rpgPropertyMeasure", Text = "Property", ShowCaptionButton = false };
			this.rpgPropertyMeasure.ItemLinks.Add(this.btnLinkedAreaMeasure);
			this.rpgPropertyMeasure.ItemLinks.Add(this.btnCurvedSurfaceAreaMeasure);
			this.rpgPropertyMeasure.ItemLinks.Add(this.btnCurvedSurfaceVolumeMeasure);
			this.rpgPropertyMeasure.ItemLinks.Add(this.btnMassMeasure);
			this.rpgPropertyMeasure.ItemLinks.Add(this.btnPartMassCenterMeasure);
			this.rpgHoleMeasure = new RibbonPageGroup { Name = "rpgHoleMeasure", Text = "Hole", ShowCaptionButton = false };
			this.rpgHoleMeasure.ItemLinks.Add(this.btnHoleCoord);
			this.rpgHoleMeasure.ItemLinks.Add(this.btnHoleDepth);
			this.rpgHoleMeasure.ItemLinks.Add(this.btnHallLevel);
			this.rpgMeasure = new RibbonPageGroup { Name = "rpgMeasure", Text = "Measure", ShowCaptionButton = false };
			this.rpgMeasure.ItemLinks.Add(this.btnMeasureAdd);
			this.rpgMeasure.ItemLinks.Add(this.btnRepeatMeasure);
			this.rpgMeasure.ItemLinks.Add(this.btnMeasureOption);
			this.rpgMeasureRemove = new RibbonPageGroup { Name = "rpgMeasureRemove", Text = "Remove", ShowCaptionButton = false };
			this.rpgMeasureRemove.ItemLinks.Add(this.btnMeasureSeletedRemove);
			this.rpgMeasureRemove.ItemLinks.Add(this.btnDeleteAllMeasure);
			this.rpgMeasureView = new RibbonPageGroup { Name = "rpgMeasureView", Text = "Show", ShowCaptionButton = false };
			this.rpgMeasureView.ItemLinks.Add(this.btnMeasureAllShow);
			this.rpgMeasureView.ItemLinks.Add(this.btnMeasureAllHide);
			this.rPageMeasure.Groups.AddRange(new RibbonPageGroup[] { this.rpgSingleMeasure, this.rpgDistanceMeasure, this.rpgAngleMeasure, this.rpgPropertyMeasure, this.rpgHoleMeasure, this.rpgMeasure, this.rpgMeasureRemove, this.rpgMeasureView });
			this.rPageSection = new RibbonPage { Name = "rPageSection", Text = "Cross Section" };
			this.rpgNewSection = new RibbonPageGroup { Name = "rpgNewSection", Text = "New Section", ShowCaptionButton = false };
			this.rpgNewSection.ItemLinks.Add(this.btnSectionAddBase);
			this.rpgNewSection.ItemLinks.Add(this.btnSectionAddBox);
			this.rpgNewSection.ItemLinks.Add(this.btnSectionAddInnerBox);
			this.rpgNewSection.ItemLinks.Add(this.btnRepeatSectionAdd);
			this.rpgNewSection.ItemLinks.Add(this.btnPartSectionAddBase);
			this.rpgNewSection.ItemLinks.Add(this.btnPartSectionAddBox);
			this.rpgNewSection.ItemLinks.Add(this.btnSection);
			this.rpgArraySection = new RibbonPageGroup { Name = "rpgArraySection", Text = "Axis Section", ShowCaptionButton = false };
			this.rpgArraySection.ItemLinks.Add(this.btnSectionArrangeX);
			this.rpgArraySection.ItemLinks.Add(this.btnSectionArrangeY);
			this.rpgArraySection.ItemLinks.Add(this.btnSectionArrangeZ);
			this.rpgArrayUserSection = new RibbonPageGroup { Name = "rpgArrayUserSection", Text = "User Section", ShowCaptionButton = false };
			this.rpgArrayUserSection.ItemLinks.Add(this.btnSectionHorizontality);
			this.rpgArrayUserSection.ItemLinks.Add(this.btnSectionVerticality);
			this.rpgArrayUserSection.ItemLinks.Add(this.btnSectionCross);
			this.rpgArrangeSection = new RibbonPageGroup { Name = "rpgArrangeSection", Text = "Arrange", ShowCaptionButton = false };
			this.rpgArrangeSection.ItemLinks.Add(this.btnSectionArrange1);
			this.rpgArrangeSection.ItemLinks.Add(this.btnSectionArrange2);
			this.rpgArrangeSection.ItemLinks.Add(this.btnSectionArrange3);
			this.rpgArrangeSection.ItemLinks.Add(this.btnSectionArrange4);
			this.rpgArrangeSection.ItemLinks.Add(this.btnSectionArrange6);
			this.rpgArrangeLocation = new RibbonPageGroup { Name = "rpgArrangeLocation", Text = "Location", ShowCaptionButton = false };
			this.rpgArrangeLocation.ItemLinks.Add(this.btnSectionLocation);
			this.rpgArrangeLocation.ItemLinks.Add(this.btnSectionLocationtxt);
			this.rpgArrangeLocation.ItemLinks.Add(this.btnSectionMove);
			this.rpgArrangeLocation.ItemLinks.Add(this.btnSectionVectorZ);
			this.rpgSectionClipping = new RibbonPageGroup { Name = "rpgSectionClipping", Text = "Clipping", ShowCaptionButton = false };
			this.rpgSectionClipping.ItemLinks.Add(this.btnSectionClipiingOneway);
			this.rpgSectionClipping.ItemLinks.Add(this.btnSectionClipiingFullduplex);
			this.rpgSectionClipping.ItemLinks.Add(this.btnSectionClipiingSwitch);
			this.rpgSectionOption = new RibbonPageGroup { Name = "rpgSectionOption", Text = "Option", ShowCaptionButton = false };
			this.rpgSectionOption.ItemLinks.Add(this.btnSectionShowSection);
			this.rpgSectionOption.ItemLinks.Add(this.btnSectionShowSectionLine);
			this.rpgSectionOption.ItemLinks.Add(this.btnSectionLineMode);
			this.rpgSectionOption.ItemLinks.Add(this.btnSectionLineColor);
			this.rpgSectionOption.ItemLinks.Add(this.btnSectionFiilsPlane);
			this.rpgSectionOption.ItemLinks.Add(this.btnSectionFillPlaneColorMode);
			this.rpgSectionOption.ItemLinks.Add(this.btnSectionFiilPlaneColor);
			this.tpgDeleteSection = new RibbonPageGroup { Name = "tpgDeleteSection", Text = "Delete", ShowCaptionButton = false };
			this.tpgDeleteSection.ItemLinks.Add(this.btnSectionDeleteSection);
			this.tpgDeleteSection.ItemLinks.Add(this.btnSectionDeleteAllSection);
			this.rpgSectionView = new RibbonPageGroup { Name = "rpgSectionView", Text = "Show", ShowCaptionButton = false };
			this.rpgSectionView.ItemLinks.Add(this.btnSectionAllShow);
			this.rpgSectionView.ItemLinks.Add(this.btnSectionAllHide);
			this.rpgSectionTools = new RibbonPageGroup { Name = "rpgSectionTools", Text = "Tools", ShowCaptionButton = false };
			this.rpgSectionTools.ItemLinks.Add(this.btnSection2DProjection);
			this.rPageSection.Groups.AddRange(new RibbonPageGroup[] { this.rpgNewSection, this.rpgArraySection, this.rpgArrayUserSection, this.rpgArrangeSection, this.rpgArrangeLocation, this.rpgSectionClipping, this.rpgSectionOption, this.tpgDeleteSection, this.rpgSectionView, this.rpgSectionTools });
			this.rPageNavigation = new RibbonPage { Name = "rPageNavigation", Text = "Navigation" };
			this.rpgNavigation = new RibbonPageGroup { Name = "rpgNavigation", Text = "Navigation", ShowCaptionButton = false };
			this.rpgNavigation.ItemLinks.Add(this.btnViewWalk);
			this.rpgNavigation.ItemLinks.Add(this.btnViewFlight);
			this.rpgNavigationView = new RibbonPageGroup { Name = "rpgNavigationView", Text = "View", ShowCaptionButton = false };
			this.rpgNavigationView.ItemLinks.Add(this.btnLockZAxis);
			this.rpgNavigationView.ItemLinks.Add(this.btnViewLinearVelocity);
			this.rpgNavigationView.ItemLinks.Add(this.btnViewAngularVeolocty);
			this.rpgNavigationModel = new RibbonPageGroup { Name = "rpgNavigationModel", Text = "Model", ShowCaptionButton = false };
			this.rpgNavigationModel.ItemLinks.Add(this.btnMoveModelBox);
			this.rPageNavigation.Groups.AddRange(new RibbonPageGroup[] { this.rpgNavigation, this.rpgNavigationView, this.rpgNavigationModel });
			this.rPageAnalysis = new RibbonPage { Name = "rPageAnalysis", Text = "Analysis" };
			this.rpgAnalysis = new RibbonPageGroup { Name = "rpgAnalysis", Text = "Analysis", ShowCaptionButton = false };
			this.rpgAnalysis.ItemLinks.Add(this.btnUndercut);
			this.rpgAnalysis.ItemLinks.Add(this.btnDraftAnalysis);
			this.rpgAnalysis.ItemLinks.Add(this.btnProjectionArea);
			this.rPageAnalysis.Groups.AddRange(new RibbonPageGroup[] { this.rpgAnalysis });
			this.rPagePro = new RibbonPage { Name = "rPagePro", Text = "Pro" };
			this.rgpCrash = new RibbonPageGroup { Name = "rgpCrash", Text = "Clash", ShowCaptionButton = false };
			this.rgpCrash.ItemLinks.Add(this.btnClashStart);
			this.rgpCrash.ItemLinks.Add(this.btnClashResult);
			this.rgpCrash.ItemLinks.Add(this.btnClashOption);
			this.rgpCrash.ItemLinks.Add(this.btnExitClashTestMode);
			this.rgpCrash.ItemLinks.Add(this.btnClashOnlyVisible);
			this.rgpCrash.ItemLinks.Add(this.ckSelfGroup);
			this.rgpCrash.ItemLinks.Add(this.ckAssembly);
			this.rpgClashExport = new RibbonPageGroup { Name = "rpgClashExport", Text = "Clash Export", ShowCaptionButton = false };
			this.rpgClashExport.ItemLinks.Add(this.btnClashExporCSV);
			this.rpgClashExport.ItemLinks.Add(this.btnClashExporExcel);
			this.rpgClashExport.ItemLinks.Add(this.btnClashExporHTML);
			this.rpgClashExport.ItemLinks.Add(this.btnClashExporUserView);
			this.rpg3DTrans = new RibbonPageGroup { Name = "rpg3DTrans", Text = "3D Transform", ShowCaptionButton = false };
			this.rpg3DTrans.ItemLinks.Add(this.btn3DTrans);
			this.rpg3DTrans.ItemLinks.Add(this.btn3DTransMulti);
			this.rpgTools = new RibbonPageGroup { Name = "rpgTools", Text = "Tools", ShowCaptionButton = false };
			this.rpgTools.ItemLinks.Add(this.btn2DProjection);
			this.rpgDisassembly = new RibbonPageGroup { Name = "rpgDisassembly", Text = "Disassembly", ShowCaptionButton = false };
			this.rpgDisassembly.ItemLinks.Add(this.btnDisassembly);
			this.rpgDisassembly.ItemLinks.Add(this.btnDisassemblyDistance);
			this.rpgDisassembly.ItemLinks.Add(this.btnDisassemblySelected);
			this.rpgDisassembly.ItemLinks.Add(this.btnDisassembleByAxis);
			this.rpgDisassembly.ItemLinks.Add(this.btnDisassembleBySphere);
			this.rpg3DCompare = new RibbonPageGroup { Name = "rpg3DCompare", Text = "Compare", ShowCaptionButton = false };
			this.rpg3DCompare.ItemLinks.Add(this.btn3DCompare);
			this.rpg2DAutomation = new RibbonPageGroup { Name = "rpg2DAutomation", Text = "2D Automation", ShowCaptionButton = false };
			this.rpg2DAutomation.ItemLinks.Add(this.btn2DAutomation);
			this.rPagePro.Groups.AddRange(new RibbonPageGroup[] { this.rgpCrash, this.rpgClashExport, this.rpg3DTrans, this.rpgTools, this.rpgDisassembly, this.rpg3DCompare, this.rpg2DAutomation });
			this.rPageAnimation = new RibbonPage { Name = "rPageAnimation", Text = "Animation" };
			this.rpgAnimationList = new RibbonPageGroup { Name = "rpgAnimationList", Text = "Animation List", ShowCaptionButton = false };
			this.rpgAnimationList.ItemLinks.Add(this.barAnimationList);
			this.rpgAnimationList.ItemLinks.Add(this.barAddAnimation);
			this.rpgAnimationList.ItemLinks.Add(this.barOpenAnimation);
			this.rpgAnimationList.ItemLinks.Add(this.barSaveAnimation);
			this.rpgAnimationPlay = new RibbonPageGroup { Name = "rpgAnimationPlay", Text = "Play", ShowCaptionButton = false };
			this.rpgAnimationPlay.ItemLinks.Add(this.btnAnimationPlay);
			this.rpgAnimationPlay.ItemLinks.Add(this.btnAnimationPause);
			this.rpgAnimationPlay.ItemLinks.Add(this.btnAnimationStop);
			this.rpgAnimationPlay.ItemLinks.Add(this.btnAnimationRepeat);
			this.rpgAnimationPlay.ItemLinks.Add(this.btnAnimationCameraPlay);
			this.rpgAnimation = new RibbonPageGroup { Name = "rpgAnimation", Text = "Animation", ShowCaptionButton = false };
			this.rpgAnimation.ItemLinks.Add(this.btnAnimationSetTime);
			this.rpgAnimation.ItemLinks.Add(this.btnAnimationTimeline);
			this.rpgAnimation.ItemLinks.Add(this.barChangeScale);
			this.rpgAnimationEffect = new RibbonPageGroup { Name = "rpgAnimationEffect", Text = "Effect", ShowCaptionButton = false };
			this.rpgAnimationEffect.ItemLinks.Add(this.barAnimationUseEffect);
			this.rpgAnimationEffect.ItemLinks.Add(this.barAniamtionAxis);
			this.rpgAnimationEffect.ItemLinks.Add(this.barAnimationEffectTimeLength);
			this.rpgAnimationEffect.ItemLinks.Add(this.barAnimationEffectMoveLength);
			this.rpgAnimationControl = new RibbonPageGroup { Name = "rpgAnimationControl", Text = "Move / Rotate", ShowCaptionButton = false };
			this.rpgAnimationControl.ItemLinks.Add(this.btnControlHandle);
			this.rpgAnimationControl.ItemLinks.Add(this.btnControlMove);
			this.rpgAnimationControl.ItemLinks.Add(this.btnControlRotate);
			this.rpgAnimationEtc = new RibbonPageGroup { Name = "rpgAnimationEtc", Text = "Export", ShowCaptionButton = false };
			this.rpgAnimationEtc.ItemLinks.Add(this.btnSaveAVI);
			this.rpgAnimationEtc.ItemLinks.Add(this.btnAnimationSaveSize);
			this.rpgAnimationEtc.ItemLinks.Add(this.txtAnimationtWidth);
			this.rpgAnimationEtc.ItemLinks.Add(this.txtAnimationHeight);
			this.rPageAnimation.Groups.AddRange(new RibbonPageGroup[] { this.rpgAnimationList, this.rpgAnimationPlay, this.rpgAnimation, this.rpgAnimationEffect, this.rpgAnimationControl, this.rpgAnimationEtc });
			this.rPage2D = new RibbonPage { Name = "rpHome", Text = "2D" };
			this.rpg2DBase = new RibbonPageGroup { Name = "rpg2DBase", Text = "2D Base", ShowCaptionButton = false };
			this.rpg2DBase.ItemLinks.Add(this.btn2DFitAll);
			this.rpg2DBase.ItemLinks.Add(this.btn2DViewZoomZone);
			this.rpg2DBase.ItemLinks.Add(this.btn2DZoomin);
			this.rpg2DBase.ItemLinks.Add(this.btn2DZoomOut);
			this.rgp2DControl = new RibbonPageGroup { Name = "rgp2DControl", Text = "2D Control", ShowCaptionButton = false };
			this.rgp2DControl.ItemLinks.Add(this.btnMonoView);
			this.rgp2DControl.ItemLinks.Add(this.btnMiniView);
			this.rgp2DControl.ItemLinks.Add(this.btn2DGroupNote);
			this.rgp2DControl.ItemLinks.Add(this.btn2DSnapshot);
			this.rgp2DMeasure = new RibbonPageGroup { Name = "rgp2DMeasure", Text = "2D Measure", ShowCaptionButton = false };
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DRefAxis);
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DCoord);
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupRef);
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupCircle);
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupLIneLength);
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupAngel);
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupArea);
			this.rgp2DMeasure.ItemLinks.Add(this.btn2DMeasureOption);
			this.rgp2DTextSearch = new RibbonPageGroup { Name = "rgp2DTextSearch", Text = "Text Search", ShowCaptionButton = false };
			this.rgp2DTextSearch.ItemLinks.Add(this.btn2DTextSearch);
			this.rgp2DTextSearch.ItemLinks.Add(this.btn2DSearchPrevious);
			this.rgp2DTextSearch.ItemLinks.Add(this.btn2DSearchNext);
			this.rgp2DTextSearch.ItemLinks.Add(this.btn2DSearchCancel);
			this.rpg2DCompare = new RibbonPageGroup { Name = "rpg2DCompare", Text = "2D Compare", ShowCaptionButton = false };
			this.rpg2DCompare.ItemLinks.Add(this.btn2DCompare);
			this.rpg2DExport = new RibbonPageGroup { Name = "rpg2DExport", Text = "2D Export", ShowCaptionButton = false };
			this.rpg2DExport.ItemLinks.Add(this.btn2DGroupImage);
			this.rpg2DExport.ItemLinks.Add(this.btnDragText2Clipboard);
			this.rpg2DExport.ItemLinks.Add(this.btn2DPartLIst);
			this.rPage2D.Groups.AddRange(new RibbonPageGroup[] { this.rpg2DBase, this.rgp2DControl, this.rgp2DMeasure, this.rgp2DTextSearch, this.rpg2DCompare, this.rpg2DExport });
			this.rPageFree3D = new RibbonPage { Name = "rPageFree3D", Text = "2.0" };
			this.rpgFreeProject = new RibbonPageGroup { Name = "rpgFreeProject", Text = "File", ShowCaptionButton = false };
			this.rpgFreeProject.ItemLinks.Add(this.btnOpen);
			this.rpgFreeProject.ItemLinks.Add(this.btnExploe);
			this.rpgFreeView = new RibbonPageGroup { Name = "rpgFreeView", Text = "View", ShowCaptionButton = false };
			this.rpgFreeView.ItemLinks.Add(this.btnViewInitPos);
			this.rpgFreeView.ItemLinks.Add(this.btnViewFitScreen);
			this.rpgFreeView.ItemLinks.Add(this.btnViewPan);
			this.rpgFreeView.ItemLinks.Add(this.btnViewRotate);
			this.rpgFreeView.ItemLinks.Add(this.btnViewZoomZone);
			this.rpgFreeViewDirection = new RibbonPageGroup { Name = "rpgFreeViewDirection", Text = "Direction", ShowCaptionButton = false };
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraFwd);
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraAft);
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraPort);
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraStb);
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraTop);
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraBtm);
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraPlusISO);
			this.rpgFreeViewDirection.ItemLinks.Add(this.btnViewCameraMinusISO);
			this.rPageFree3D.Groups.AddRange(new RibbonPageGroup[] { this.rpgFreeProject, this.rpgFreeView, this.rpgFreeViewDirection });
			this.rPageFree2D = new RibbonPage { Name = "rPageFree2D", Text = "2D" };
			this.rpgFreeProject2D = new RibbonPageGroup { Name = "rpgFreeProject2D", Text = "File", ShowCaptionButton = false };
			this.rpgFreeProject2D.ItemLinks.Add(this.btnOpen);
			this.rpgFreeBase2D = new RibbonPageGroup { Name = "rpgFreeBase2D", Text = "2D Base", ShowCaptionButton = false };
			this.rpgFreeBase2D.ItemLinks.Add(this.btn2DFitAll);
			this.rpgFreeBase2D.ItemLinks.Add(this.btn2DViewZoomZone);
			this.rpgFreeBase2D.ItemLinks.Add(this.btn2DZoomin);
			this.rpgFreeBase2D.ItemLinks.Add(this.btn2DZoomOut);
			this.rpgFreeControl2D = new RibbonPageGroup { Name = "rpgFreeControl2D", Text = "2D Control", ShowCaptionButton = false };
			this.rpgFreeControl2D.ItemLinks.Add(this.btnMonoView);
			this.rpgFreeControl2D.ItemLinks.Add(this.btnMiniView);
			this.rPageFree2D.Groups.AddRange(new RibbonPageGroup[] { this.rpgFreeProject2D, this.rpgFreeBase2D, this.rpgFreeControl2D });
			this.ribbonPage2 = new RibbonPage { Name = "HomeTab", Text = "HomeTab" };
			this.rpgClashReport = new RibbonPageGroup { Name = "rpgClashReport", Text = "Clash Report", ShowCaptionButton = false };
			this.rpgClashReport.ItemLinks.Add(this.barShowModelPath);
			this.rpgClashReport.ItemLinks.Add(this.barShowFilterEditor);
			this.rpgClashFile = new RibbonPageGroup { Name = "rpgClashFile", Text = "Clash File", ShowCaptionButton = false };
			this.ribbonPage2.Groups.AddRange(new RibbonPageGroup[] { this.rpgClashReport, this.rpgClashFile });
			this.ribbonControl.Pages.AddRange(new RibbonPage[] { this.rPageHome, this.rPageView, this.rPageSelect, this.rPageControl, this.rPageNote, this.rPageMeasure, this.rPageSection, this.rPageNavigation, this.rPageAnalysis, this.rPagePro, this.rPageAnimation, this.rPage2D, this.rPageFree3D, this.rPageFree2D, this.ribbonPage2 });
			this.ribbonControl.QuickToolbarItemLinks.Add(this.btnSave);
			this.ribbonControl.QuickToolbarItemLinks.Add(this.btnUndo);
			this.ribbonControl.QuickToolbarItemLinks.Add(this.btnRedo);
			this.ribbonControl.ApplicationButtonDropDownControl = this.backstageViewControl1;
			this.ribbonControl.ApplicationButtonText = "File";
			this.ribbonControl.Images = this.ribbonImageCollection;
			this.ribbonControl.LargeImages = this.ribbonImageCollectionLarge;
			this.ribbonControl.StatusBar = this.ribbonStatusBar;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.ShowCustomizationMenu += this.ribbonControl_ShowCustomizationMenu;
			this.ribbonStatusBar.Ribbon = this.ribbonControl;
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.ItemLinks.Add(this.siStatus);
			this.ribbonStatusBar.ItemLinks.Add(this.siInfo);
			this.ribbonStatusBar.ItemLinks.Add(this.txtModelInfo);
			this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemPerformance);
			this.CreateVertexByEdgeDivision.ItemClick += this.CreateVertexByEdgeDivision_ItemClick;
			this.barAddAnimation.ItemClick += this.barAddAnimation_ItemClick;
			this.barAniamtionAxis.EditValueChanged += this.barAniamtionAxis_EditValueChanged;
			this.barAnimationEffectMoveLength.EditValueChanged += this.barAnimationEffectMoveLength_EditValueChanged;
			this.barAnimationEffectTimeLength.EditValueChanged += this.barAnimationEffectTimeLength_EditValueChanged;
			this.barAnimationList.CheckedChanged += this.barAnimationList_CheckedChanged;
			this.barAnimationUseEffect.CheckedChanged += this.barAnimationUseEffect_CheckedChanged;
			this.barButtonItem2.ItemClick += this.barButtonItem2_ItemClick;
			this.barChangeScale.CheckedChanged += this.barChangeScale_CheckedChanged;
			this.barOpenAnimation.ItemClick += this.barOpenAnimation_ItemClick;
			this.barSaveAnimation.ItemClick += this.barSaveAnimation_ItemClick;
			this.barSelectionBox.ItemClick += this.barSelectionBox_ItemClick;
			this.barShowFilterEditor.ItemClick += this.barShowFilterEditor_ItemClick;
			this.barShowModelPath.ItemClick += this.barShowModelPath_ItemClick;
			this.btn2D2LIneAngle.ItemClick += this.btn2D2LIneAngle_ItemClick;
			this.btn2D3PointAngel.ItemClick += this.btn2D3PointAngel_ItemClick;
			this.btn2DAutomation.ItemClick += this.btn2DAutomation_ItemClick;
			this.btn2DCircle.ItemClick += this.btn2DCircle_ItemClick;
			this.btn2DCircleArea.ItemClick += this.btn2DCircleArea_ItemClick;
			this.btn2DCircumferenceLength.ItemClick += this.btn2DCircumferenceLength_ItemClick;
			this.btn2DCompare.ItemClick += this.btn2DCompare_ItemClick;
			this.btn2DConnectedLineLength2.ItemClick += this.btn2DConnectedLineLength2_ItemClick;
			this.btn2DCoord.ItemClick += this.btn2DCoord_ItemClick;
			this.btn2DDiameter.ItemClick += this.btn2DDiameter_ItemClick;
			this.btn2DDrawLine.ItemClick += this.btn2DDrawLine_ItemClick;
			this.btn2DDrawRect.ItemClick += this.btn2DDrawRect_ItemClick;
			this.btn2DFitAll.ItemClick += this.btn2DFitAll_ItemClick;
			this.btn2DGroupAngel.ItemClick += this.btn2DGroupAngel_ItemClick;
			this.btn2DGroupArea.ItemClick += this.btn2DGroupArea_ItemClick;
			this.btn2DGroupCircle.ItemClick += this.btn2DGroupCircle_ItemClick;
			this.btn2DGroupImage.ItemClick += this.btn2DGroupImage_ItemClick;
			this.btn2DGroupLIneLength.ItemClick += this.btn2DGroupLIneLength_ItemClick;
			this.btn2DGroupNote.ItemClick += this.btn2DGroupNote_ItemClick;
			this.btn2DGroupRef.ItemClick += this.btn2DGroupRef_ItemClick;
			this.btn2DLineLineLength.ItemClick += this.btn2DLineLineLength_ItemClick;
			this.btn2DMeasureOption.ItemClick += this.btn2DMeasureOption_Click;
			this.btn2DPartLIst.ItemClick += this.btn2DPartLIst_ItemClick;
			this.btn2DPointInfiniteLineLength.ItemClick += this.btn2DPointInfiniteLineLength_ItemClick;
			this.btn2DPointPointLength.ItemClick += this.btn2DPointPointLength_ItemClick;
			this.btn2DPointPointXDirectionLength.ItemClick += this.btn2DPointPointXDirectionLength_ItemClick;
			this.btn2DPointPointYDirectionLength.ItemClick += this.btn2DPointPointYDirectionLength_ItemClick;
			this.btn2DPolygonArea.ItemClick += this.btn2DPolygonArea_ItemClick;
			this.btn2DProjection.ItemClick += this.btn2DProjection_ItemClick;
			this.btn2DRadius.ItemClick += this.btn2DRadius_ItemClick;
			this.btn2DRefAxis.ItemClick += this.btn2DRefAxis_ItemClick;
			this.btn2DRefAxisCoord.ItemClick += this.btn2DRefAxisCoord_ItemClick;
			this.btn2DRefAxisXDirectionLength.ItemClick += this.btn2DRefAxisXDirectionLength_ItemClick;
			this.btn2DRefAxisYDirectionLength.ItemClick += this.btn2DRefAxisYDirectionLength_ItemClick;
			this.btn2DSearchCancel.ItemClick += this.btn2DSearchCancel_ItemClick;
			this.btn2DSearchNext.ItemClick += this.btn2DSearchNext_ItemClick;
			this.btn2DSearchPrevious.ItemClick += this.btn2DSearchPrevious_ItemClick;
			this.btn2DSnapshot.ItemClick += this.btn2DSnapshot_ItemClick;
			this.btn2DStraightLineLength.ItemClick += this.btn2DStraightLineLength_ItemClick;
			this.btn2DViewZoomZone.ItemClick += this.btn2DViewZoomZone_ItemClick;
			this.btn2DVisualNote.ItemClick += this.btn2DVisualNote_ItemClick;
			this.btn2DZoomOut.ItemClick += this.btn2DZoomOut_ItemClick;
			this.btn2DZoomin.ItemClick += this.btn2DZoomin_ItemClick;
			this.btn2EdgeRefAxis.ItemClick += this.btn2EdgeRefAxis_ItemClick;
			this.btn2PointsRefAxis.ItemClick += this.btn2PointsRefAxis_ItemClick;
			this.btn3DCompare.ItemClick += this.btn3DCompare_ItemClick;
			this.btn3DTrans.ItemClick += this.btn3DTrans_ItemClick;
			this.btn3DTransMulti.ItemClick += this.btn3DTransMulti_ItemClick;
			this.btn3LineByAxis.ItemClick += this.btn3LineByAxis_ItemClick;
			this.btn3PointRadius.ItemClick += this.btn3PointRadius_ItemClick;
			this.btn3PointsRefAxis.ItemClick += this.btn3PointsRefAxis_ItemClick;
			this.btnAbout.ItemClick += this.btnAbout_ItemClick;
			this.btnAbsRefAxis.ItemClick += this.btnAbsRefAxis_ItemClick;
			this.btnAddGeo2EdgeAngleMeasure.ItemClick += this.btnAddGeo2EdgeAngleMeasure_ItemClick;
			this.btnAddGeo2EdgeAngleXYMeasure.ItemClick += this.btnAddGeo2EdgeAngleXYMeasure_ItemClick;
			this.btnAddGeo2EdgeAngleXZMeasure.ItemClick += this.btnAddGeo2EdgeAngleXZMeasure_ItemClick;
			this.btnAddGeo2EdgeAngleYZMeasure.ItemClick += this.btnAddGeo2EdgeAngleYZMeasure_ItemClick;
			this.btnAddGeo2SurfaceAngleMeasure.ItemClick += this.btnAddGeo2SurfaceAngleMeasure_ItemClick;
			this.btnAddGeoDistanceXAxisMeasure.ItemClick += this.btnAddGeoDistanceXAxisMeasur_ItemClick;
			this.btnAddGeoDistanceYAxisMeasure.ItemClick += this.btnAddGeoDistanceYAxisMeasure_ItemClick;
			this.btnAddGeoDistanceZAxisMeasure.ItemClick += this.btnAddGeoDistanceZAxisMeasure_ItemClick;
			this.btnAddGeoSurfaceXYPlaneAngleMeasure.ItemClick += this.btnAddGeoSurfaceXYPlaneAngleMeasure_ItemClick;
			this.btnAddGeoSurfaceYZPlaneAngleMeasure.ItemClick += this.btnAddGeoSurfaceYZPlaneAngleMeasure_ItemClick;
			this.btnAddGeoSurfaceZXPlaneAngleMeasure.ItemClick += this.btnAddGeoSurfaceZXPlaneAngleMeasure_ItemClick;
			this.btnAddGroup.ItemClick += this.btnAddGroup_ItemClick;
			this.btnAddUserviewDraw.ItemClick += this.btnAddUserviewDraw_ItemClick;
			this.btnAlignView.ItemClick += this.btnAlignView_ItemClick;
			this.btnAngelLineMeasure.ItemClick += this.btnAngelMeasure_ItemClick;
			this.btnAngelPlaneMeasure.ItemClick += this.btnAngelPlaneMeasure_ItemClick;
			this.btnAnimationCameraPlay.ItemClick += this.btnAnimationCameraPlay_ItemClick;
			this.btnAnimationPause.ItemClick += this.btnAnimationPause_ItemClick;
			this.btnAnimationPlay.ItemClick += this.btnAnimationPlay_ItemClick;
			this.btnAnimationRepeat.ItemClick += this.btnAnimationRepeat_ItemClick;
			this.btnAnimationSaveSize.EditValueChanged += this.btnAnimationSaveSize_EditValueChanged;
			this.btnAnimationSetTime.ItemClick += this.btnAnimationSetTime_ItemClick;
			this.btnAnimationStop.ItemClick += this.btnAnimationStop_ItemClick;
			this.btnAnimationTimeline.CheckedChanged += this.btnAnimationTimeline_CheckedChanged;
			this.btnAxisCylinderMiniumDistance.ItemClick += this.btnAxisCylinderMiniumDistance_ItemClick;
			this.btnAxisDistance.ItemClick += this.btnAxisDistance_ItemClick;
			this.btnBCAngle.ItemClick += this.btnBCAngle_ItemClick;
			this.btnBoundBoxMeasure.ItemClick += this.btnBoundBoxMeasure_ItemClick;
			this.btnBoundBoxMeasureBySurface.ItemClick += this.btnBoundBoxMeasureBySurface_ItemClick;
			this.btnCenterLine.ItemClick += this.btnCenterLine_ItemClick;
			this.btnClashExporCSV.ItemClick += this.btnClashExporCSV_ItemClick;
			this.btnClashExporExcel.ItemClick += this.btnClashExporExcel_ItemClick;
			this.btnClashExporHTML.ItemClick += this.btnClashExporHTML_ItemClick;
			this.btnClashExporUserView.ItemClick += this.btnClashExporUserView_ItemClick;
			this.btnClashOnlyVisible.CheckedChanged += this.btnClashOnlyVisible_CheckedChanged;
			this.btnClashOption.ItemClick += this.btnClashSetup_ItemClick;
			this.btnClashResult.CheckedChanged += this.btnCrashResult_CheckedChanged;
			this.btnClashStart.ItemClick += this.btnCrashStart_ItemClick;
			this.btnColorPick.ItemClick += this.btnColorPick_ItemClick;
			this.btnControl2DNote.ItemClick += this.btnControl2DNote_ItemClick;
			this.btnControl3DNote.ItemClick += this.btnControl3DNote_ItemClick;
			this.btnControlColor.EditValueChanged += this.btnControlColor_EditValueChanged;
			this.btnControlCopy.ItemClick += this.btnControlCopy_ItemClick;
			this.btnControlCulling.EditValueChanged += this.btnControlCulling_EditValueChanged;
			this.btnControlHandle.ItemClick += this.btnControlHandle_ItemClick;
			this.btnControlMarkupDeleteAllMarkup.ItemClick += this.btnControlMarkupDeleteAllMarkup_ItemClick;
			this.btnControlMarkupSurface.ItemClick += this.btnControlMarkupSurface_ItemClick;
			this.btnControlMergeBody.ItemClick += this.btnControlMergeBody_ItemClick;
			this.btnControlMove.ItemClick += this.btnControlMove_ItemClick;
			this.btnControlProgressiveRendering.CheckedChanged += this.btnControlProgressiveRendering_CheckedChanged;
			this.btnControlProjection.CheckedChanged += this.btnControlProjection_CheckedChanged;
			this.btnControlRenderingDashLine.ItemClick += this.btnControlRenderingDashLine_ItemClick;
			this.btnControlRenderingEdge.ItemClick += this.btnControlRenderingEdge_ItemClick;
			this.btnControlRenderingEdgeOnly.ItemClick += this.btnControlRenderingEdgeOnly_ItemClick;
			this.btnControlRenderingFlat.ItemClick += this.btnControlRenderingFlat_ItemClick;
			this.btnControlRenderingHiddenLine.ItemClick += this.btnControlRenderingHiddenLine_ItemClick;
			this.btnControlRenderingSmooth.ItemClick += this.btnControlRenderingSmooth_ItemClick;
			this.btnControlRenderingWire.ItemClick += this.btnControlRenderingWire_ItemClick;
			this.btnControlResetColorAlpha.ItemClick += this.btnControlResetColorAlpha_ItemClick;
			this.btnControlResetMoveRotate.ItemClick += this.btnControlResetMoveRotate_ItemClick;
			this.btnControlResetSelectedObjectColorAlpha.ItemClick += this.btnControlResetSelectedObjectColorAlpha_ItemClick;
			this.btnControlResetSelectedObjectMoveRotate.ItemClick += this.btnControlResetSelectedObjectMoveRotate_ItemClick;
			this.btnControlRotate.ItemClick += this.btnControlRotate_ItemClick;
			this.btnControlSubfaceColorSelect.ItemClick += this.btnControlSubfaceColorSelect_ItemClick;
			this.btnControlSubfaceHidden.ItemClick += this.btnControlSubfaceHidden_ItemClick;
			this.btnControlSubfaceReset.ItemClick += this.btnControlSubfaceReset_ItemClick;
			this.btnCoordMesasure.ItemClick += this.btnCoordMesasure_ItemClick;
			this.btnCopyImageToClipboard.ItemClick += this.btnCopyImage_ItemClick;
			this.btnCreateEdgeBy2SurfacePick.ItemClick += this.btnCreateEdgeBy2SurfacePick_ItemClick;
			this.btnCurvedSurfaceAreaMeasure.ItemClick += this.btnCurvedSurfaceAreaMeasure_ItemClick;
			this.btnCurvedSurfaceVolumeMeasure.ItemClick += this.btnCurvedSurfaceVolumeMeasure_ItemClick;
			this.btnCylinderDistance.ItemClick += this.btnCylinderDistance_ItemClick;
			this.btnCylinderMiniumDistance.ItemClick += this.btnCylinderMiniumDistance_ItemClick;
			this.btnDeleteAllMeasure.ItemClick += this.btnDeleteAllMeasure_ItemClick;
			this.btnDetailAngelMeasure.ItemClick += this.btnDetailAngelMeasure_ItemClick;
			this.btnDiameterMeasure.ItemClick += this.btnDiameterMeasure_ItemClick;
			this.btnDisassembleByAxis.ItemClick += this.btnDisassembleByAxis_ItemClick;
			this.btnDisassembleBySphere.ItemClick += this.btnDisassembleBySphere_ItemClick;
			this.btnDisassembly.ItemClick += this.btnDisassembly_ItemClick;
			this.btnDisassemblyDistance.EditValueChanged += this.btnDisassemblyDistance_EditValueChanged;
			this.btnDisassemblySelected.CheckedChanged += this.btnDisassemblySelected_CheckedChanged;
			this.btnDisassembly_XYZ.ItemClick += this.btnDisassembly_XYZ_ItemClick;
			this.btnDisassembly_X_Minus.ItemClick += this.btnDisassembly_X_Minus_ItemClick;
			this.btnDisassembly_X_Plus.ItemClick += this.btnDisassembly_X_Plus_ItemClick;
			this.btnDisassembly_Y_Minus.ItemClick += this.btnDisassembly_Y_Minus_ItemClick;
			this.btnDisassembly_Y_Plus.ItemClick += this.btnDisassembly_Y_Plus_ItemClick;
			this.btnDisassembly_Z_Minus.ItemClick += this.btnDisassembly_Z_Minus_ItemClick;
			this.btnDisassembly_Z_Plus.ItemClick += this.btnDisassembly_Z_Plus_ItemClick;
			this.btnDraftAnalysis.ItemClick += this.btnDraftAnalysis_ItemClick;
			this.btnDragArea2Clipboard.ItemClick += this.btnDragArea2Clipboard_ItemClick;
			this.btnDragArea2ClipboardGrey.ItemClick += this.btnDragArea2ClipboardGrey_ItemClick;
			this.btnDragArea2ClipboardInv.ItemClick += this.btnDragArea2ClipboardInv_ItemClick;
			this.btnDragText2Clipboard.ItemClick += this.btnDragText2Clipboard_ItemClick;
			this.btnEdgeCrossPoint.ItemClick += this.btnEdgeCrossPoint_ItemClick;
			this.btnExit.ItemClick += this.btnExit_ItemClick;
			this.btnExitClashTestMode.ItemClick += this.btnExitClashTestMode_ItemClick;
			this.btnExitUserViewDraw.ItemClick += this.btnExitUserViewDraw_ItemClick;
			this.btnExplore.CheckedChanged += this.btnExplore_CheckedChanged;
			this.btnFastSearch.ItemClick += this.btnFastSearch_ItemClick;
			this.btnGDTNote.ItemClick += this.btnGDTNote_ItemClick;
			this.btnGeoDistanceCustomAxisMeasure.ItemClick += this.btnGeoDistanceCustomAxisMeasure_ItemClick;
			this.btnGeoDistanceMeasure.ItemClick += this.btnGeoDistanceMeasure_ItemClick;
			this.btnGeoGradientXAxisAngleMeasure.ItemClick += this.btnGeoGradientXAxisAngleMeasure_ItemClick;
			this.btnGeoGradientYAxisAngleMeasure.ItemClick += this.btnGeoGradientYAxisAngleMeasure_ItemClick;
			this.btnGeoGradientZAxisAngleMeasure.ItemClick += this.btnGeoGradientZAxisAngleMeasure_ItemClick;
			this.btnGeoParallelPlaneDistanceMeasure.ItemClick += this.btnGeoParallelPlaneDistanceMeasure_ItemClick;
			this.btnGradientAngle.ItemClick += this.btnGradientAngle_ItemClick;
			this.btnHelp.ItemClick += this.btnHelp_ItemClick;
			this.btnHiddenRefAxis.ItemClick += this.btnHiddenRefAxis_ItemClick;
			this.btnHoleCoord.ItemClick += this.btnHoleCoord_ItemClick;
			this.btnHoleDepth.ItemClick += this.btnHoleDepth_ItemClick;
			this.btnImportFile.ItemClick += this.btnImportFile_ItemClick;
			this.btnLanguage.EditValueChanged += this.btnLanguage_EditValueChanged;
			this.btnLicense.ItemClick += this.btnLicense_ItemClick;
			this.btnLinkedAreaMeasure.ItemClick += this.btnLinkedAreaMeasure_ItemClick;
			this.btnLinkedDistanceMeasure.ItemClick += this.btnLinkedDistanceMeasure_ItemClick;
			this.btnLockZAxis.CheckedChanged += this.btnLockZAxis_CheckedChanged;
			this.btnMarkupAutoStarting.CheckedChanged += this.btnMarkupAutoStarting_CheckedChanged;
			this.btnMassMeasure.ItemClick += this.btnMassMeasure_ItemClick;
			this.btnMaxDistance.ItemClick += this.btnMaxDistance_ItemClick;
			this.btnMaxVerticalDistance.ItemClick += this.btnMaxVerticalDistance_ItemClick;
			this.btnMeasureAdd.CheckedChanged += this.btnMeasureAdd_CheckedChanged;
			this.btnMeasureAllHide.ItemClick += this.btnMeasureAllHide_ItemClick;
			this.btnMeasureAllShow.ItemClick += this.btnMeasureAllShow_ItemClick;
			this.btnMeasureOption.ItemClick += this.btnMeasureOption_ItemClick;
			this.btnMeasureSeletedRemove.ItemClick += this.btnMeasureSeletedRemove_ItemClick;
			this.btnMergeBody.ItemClick += this.btnMergeBody_ItemClick;
			this.btnMinVerticalDistance.ItemClick += this.btnMinVerticalDistance_ItemClick;
			this.btnMiniView.ItemClick += this.btnMiniView_ItemClick;
			this.btnMiniumDistance.ItemClick += this.btnMiniumDistance_ItemClick;
			this.btnMirrorMoveSurface.ItemClick += this.btnMirrorMoveSurface_ItemClick;
			this.btnMirrorMoveXAxis.ItemClick += this.btnMirrorMoveXAxis_ItemClick;
			this.btnMirrorMoveYAxis.ItemClick += this.btnMirrorMoveYAxis_ItemClick;
			this.btnMirrorMoveZAxis.ItemClick += this.btnMirrorMoveZAxis_ItemClick;
			this.btnMonoView.ItemClick += this.btnMonoView_ItemClick;
			this.btnMove2Point.ItemClick += this.btnMove2Point_ItemClick;
			this.btnMoveByAxis.ItemClick += this.btnMoveByAxis_ItemClick;
			this.btnMoveModelBox.CheckedChanged += this.btnMoveModelBox_CheckedChanged;
			this.btnMovePivot.ItemClick += this.btnMovePivot_ItemClick;
			this.btnMoveVertexPosition.ItemClick += this.btnMoveVertexPosition_ItemClick;
			this.btnMoveface.ItemClick += this.btnMoveface_ItemClick;
			this.btnNew.ItemClick += this.btnNew_ItemClick;
			this.btnNormal01.ItemClick += this.btnNormal01_ItemClick;
			this.btnNormal02.ItemClick += this.btnNormal02_ItemClick;
			this.btnNormalAngleMesaure.ItemClick += this.btnNormalAngleMesaure_ItemClick;
			this.btnNormalRefAxis.ItemClick += this.btnNormalRefAxis_ItemClick;
			this.btnNoteAllHide.ItemClick += this.btnNoteAllHide_ItemClick;
			this.btnNoteAllShow.ItemClick += this.btnNoteAllShow_ItemClick;
			this.btnNoteOption.ItemClick += this.btnNoteOption_ItemClick;
			this.btnNoteSeletedRemove.ItemClick += this.btnNoteSeletedRemove_ItemClick;
			this.btnObjectCancelSelection.ItemClick += this.btnObjectCancelSelection_ItemClick;
			this.btnObjectHideAll.ItemClick += this.btnObjectHideAll_ItemClick;
			this.btnObjectHideNoneSelection.ItemClick += this.btnObjectHideNoneSelection_ItemClick;
			this.btnObjectHideSelection.ItemClick += this.btnObjectHideSelection_ItemClick;
			this.btnObjectReverseSelection.ItemClick += this.btnObjectReverseSelection_ItemClick;
			this.btnObjectSelectAll.ItemClick += this.btnObjectSelectAll_ItemClick;
			this.btnObjectShowAll.ItemClick += this.btnObjectShowAll_ItemClick;
			this.btnObjectSnapEnableDisable.ItemClick += this.btnObjectSnapEnableDisable_Item_Click;
			this.btnOffsetPoint.ItemClick += this.btnOffsetPoint_ItemClick;
			this.btnOnePointFixedLinkedDistanceMeasure.ItemClick += this.btnOnePointFixedLinkedDistanceMeasure_ItemClick;
			this.btnOpen.ItemClick += this.btnOpen_ItemClick;
			this.btnOpenFile.ItemClick += this.btnOpenFile_ItemClick;
			this.btnOriginRefAxis.ItemClick += this.btnOriginRefAxis_ItemClick;
			this.btnPanelLayer.CheckedChanged += this.btnPanelLayer_CheckedChanged;
			this.btnPanelMarkup.CheckedChanged += this.btnPanelMarkup_CheckedChanged;
			this.btnPanelModelTree.CheckedChanged += this.btnPanelModelTree_CheckedChanged;
			this.btnPanelProperty.CheckedChanged += this.btnPanelProperty_CheckedChanged;
			this.btnPanelSection.CheckedChanged += this.btnPanelSection_CheckedChanged;
			this.btnPanelView.CheckedChanged += this.btnPanelView_CheckedChanged;
			this.btnPartMassCenterMeasure.ItemClick += this.btnPartMassCenterMeasure_ItemClick;
			this.btnPartSectionAddBase.ItemClick += this.btnPartSectionAdd_ItemClick;
			this.btnPartSectionAddBox.ItemClick += this.btnPartSectionAddBox_ItemClick;
			this.btnPinAngle.ItemClick += this.btnPinAngle_ItemClick;
			this.btnPinDistanceMeasure.ItemClick += this.btnPinDistanceMeasure_ItemClick;
			this.btnPlasticMode.CheckedChanged += this.btnPlasticMode_CheckedChanged;
			this.btnPoint01.ItemClick += this.btnPoint01_ItemClick;
			this.btnPoint02.ItemClick += this.btnPoint02_ItemClick;
			this.btnPoint03.ItemClick += this.btnPoint03_ItemClick;
			this.btnPrint.ItemClick += this.btnPrint_ItemClick;
			this.btnProjectionArea.ItemClick += this.btnProjectionArea_ItemClick;
			this.btnProjectionAreaNormal.ItemClick += this.btnProjectionAreaNormal_ItemClick;
			this.btnProjectionAreaXY.ItemClick += this.btnProjectionAreaXY_ItemClick;
			this.btnProjectionAreaYZ.ItemClick += this.btnProjectionAreaYZ_ItemClick;
			this.btnProjectionAreaZX.ItemClick += this.btnProjectionAreaZX_ItemClick;
			this.btnRadiusMeasure.ItemClick += this.btnRadiusMeasure_ItemClick;
			this.btnRedo.ItemClick += this.btnRedo_ItemClick;
			this.btnRefAxis.ItemClick += this.btnRefAxis_ItemClick;
			this.btnRefAxisMove.ItemClick += this.btnRefAxisMove_ItemClick;
			this.btnRefAxisMoving.ItemClick += this.btnRefAxisMoving_ItemClick;
			this.btnRenderOption.ItemClick += this.btnRenderOption_ItemClick;
			this.btnRepeatMeasure.CheckedChanged += this.btnRepeatMeasure_CheckedChanged;
			this.btnRepeatSectionAdd.ItemClick += this.btnRepeatSectionAdd_ItemClick;
			this.btnReviewOpenFile.ItemClick += this.btnReviewOpenFile_ItemClick;
			this.btnReviewSaveAs.ItemClick += this.btnReviewSaveAs_ItemClick;
			this.btnRotateMinus.ItemClick += this.btnRotateMinus_ItemClick;
			this.btnRotatePlus.ItemClick += this.btnRotatePlus_ItemClick;
			this.btnRoughness.ItemClick += this.btnRoughness_ItemClick;
			this.btnSave.ItemClick += this.btnSave_ItemClick;
			this.btnSaveAVI.ItemClick += this.btnSaveAVI_ItemClick;
			this.btnSaveAs.ItemClick += this.btnSaveAs_ItemClick;
			this.btnSaveCoord.ItemClick += this.btnSaveCoord_ItemClick;
			this.btnSaveImage.ItemClick += this.btnSaveImage_ItemClick;
			this.btnScreenAxis.ItemClick += this.btnScreenAxis_ItemClick;
			this.btnScreenSize.EditValueChanged += this.btnScreenSize_EditValueChanged;
			this.btnScreenViewControl.ItemClick += this.btnScreenViewControl_ItemClick;
			this.btnSection.ItemClick += this.btnSection_ItemClick;
			this.btnSection2DProjection.ItemClick += this.btnSection2DProjection_ItemClick;
			this.btnSectionAddBase.ItemClick += this.btnSectionAddBase_ItemClick;
			this.btnSectionAddBox.ItemClick += this.btnSectionAddBox_ItemClick;
			this.btnSectionAddInnerBox.ItemClick += this.btnSectionAddInnerBox_ItemClick;
			this.btnSectionAllHide.ItemClick += this.btnSectionAllHide_ItemClick;
			this.btnSectionAllShow.ItemClick += this.btnSectionAllShow_ItemClick;
			this.btnSectionArrange1.ItemClick += this.btnSectionArrange1_ItemClick;
			this.btnSectionArrange2.ItemClick += this.btnSectionArrange2_ItemClick;
			this.btnSectionArrange3.ItemClick += this.btnSectionArrange3_ItemClick;
			this.btnSectionArrange4.ItemClick += this.btnSectionArrange4_ItemClick;
			this.btnSectionArrange6.ItemClick += this.btnSectionArrange6_ItemClick;
			this.btnSectionArrangeX.ItemClick += this.btnSectionArrangeX_ItemClick;
			this.btnSectionArrangeY.ItemClick += this.btnSectionArrangeY_ItemClick;
			this.btnSectionArrangeZ.ItemClick += this.btnSectionArrangeZ_ItemClick;
			this.btnSectionClipiingFullduplex.ItemClick += this.btnSectionClipiing_ItemClick;
			this.btnSectionClipiingOneway.ItemClick += this.btnSectionClipiingOneway_ItemClick;
			this.btnSectionClipiingSwitch.ItemClick += this.btnSectionClipiingSwitch_ItemClick;
			this.btnSectionCross.ItemClick += this.btnSectionCross_ItemClick;
			this.btnSectionDeleteAllSection.ItemClick += this.btnSectionDeleteAllSection_ItemClick;
			this.btnSectionDeleteSection.ItemClick += this.btnSectionDeleteSection_ItemClick;
			this.btnSectionFiilsPlane.CheckedChanged += this.btnSectionFiilsPlane_CheckedChanged;
			this.btnSectionFillPlaneColorMode.CheckedChanged += this.btnSectionFillPlaneColorMode_CheckedChanged;
			this.btnSectionHorizontality.ItemClick += this.btnSectionHorizontality_ItemClick;
			this.btnSectionLineMode.CheckedChanged += this.btnSectionLineMode_CheckedChanged;
			this.btnSectionLocationtxt.EditValueChanged += this.btnSectionLocationtxt_EditValueChanged;
			this.btnSectionShowSection.CheckedChanged += this.btnSectionShowSection_CheckedChanged;
			this.btnSectionShowSectionLine.CheckedChanged += this.btnSectionShowSectionLine_CheckedChanged;
			this.btnSectionVerticality.ItemClick += this.btnSectionVerticality_ItemClick;
			this.btnSelectAxisCenter.CheckedChanged += this.btnSelectAxisCenter_CheckedChanged;
			this.btnSelectCircleQuadrantPoint.CheckedChanged += this.btnSelectCircleQuadrantPoint_CheckedChanged;
			this.btnSelectCircleRadius.CheckedChanged += this.btnSelectCircleRadius_CheckedChanged;
			this.btnSelectCircleVertex.CheckedChanged += this.btnSelectCircleVertex_CheckedChanged;
			this.btnSelectEdge.CheckedChanged += this.btnSelectEdge_CheckedChanged;
			this.btnSelectLineCurveNearPoint.CheckedChanged += this.btnSelectLineCurveNearPoint_CheckedChanged;
			this.btnSelectMidPoint.CheckedChanged += this.btnSelectMidPoint_CheckedChanged;
			this.btnSelectOnSurfacePoint.CheckedChanged += this.btnSelectOnSurfacePoint_CheckedChanged;
			this.btnSelectVertex.CheckedChanged += this.btnSelectVertex_CheckedChanged;
			this.btnSelectionPrint.ItemClick += this.btnSelectionPrint_ItemClick;
			this.btnSelectionWithImageCapture.ItemClick += this.btnSelectionWithImageCapture_ItemClick;
			this.btnSetColor.ItemClick += this.btnSetColor_ItemClick;
			this.btnSetRefAxis.ItemClick += this.btnSetRefAxis_ItemClick;
			this.btnShowRefAxis.ItemClick += this.btnShowRefAxis_ItemClick;
			this.btnSlotHoleMeasure.ItemClick += this.btnSlotHoleMeasure_ItemClick;
			this.btnSnapAbsolutePoint.ItemClick += this.btnSnapAbsolutePoint_ItemClick;
			this.btnSnapRefPoint.ItemClick += this.btnSnapRefPoint_ItemClick;
			this.btnSymmetry.ItemClick += this.btnSymmetry_ItemClick;
			this.btnThickness.ItemClick += this.btnThickness_ItemClick;
			this.btnUndercut.ItemClick += this.btnUndercut_ItemClick;
			this.btnUndo.ItemClick += this.btnUndo_ItemClick;
			this.btnUserCustom.ItemClick += this.btnUserCustom_ItemClick;
			this.btnUserDrawAddArrow.ItemClick += this.btnUserDrawAddArrow_ItemClick;
			this.btnUserDrawAddCircle.ItemClick += this.btnUserDrawAddCircle_ItemClick;
			this.btnUserDrawAddCloud.ItemClick += this.btnUserDrawAddCloud_ItemClick;
			this.btnUserDrawAddFreeCurve.ItemClick += this.btnUserDrawAddFreeCurve_ItemClick;
			this.btnUserDrawAddLine.ItemClick += this.btnUserDrawAddLine_ItemClick;
			this.btnUserDrawAddRect.ItemClick += this.btnUserDrawAddRect_ItemClick;
			this.btnUserDrawAddText.ItemClick += this.btnUserDrawAddText_ItemClick;
			this.btnUserViewDraw.ItemClick += this.btnUserViewDraw_ItemClick;
			this.btnUserViewDrawDeleteSelect.ItemClick += this.btnUserViewDrawDeleteSelect_ItemClick;
			this.btnUserViewDrawOption.ItemClick += this.btnUserViewDrawOption_ItemClick;
			this.btnViewAngularVeolocty.EditValueChanged += this.btnViewAngularVeolocty_EditValueChanged;
			this.btnViewCameraAft.ItemClick += this.btnViewCameraAft_ItemClick;
			this.btnViewCameraBtm.ItemClick += this.btnViewCameraBtm_ItemClick;
			this.btnViewCameraEdge.ItemClick += this.btnViewCameraEdge_ItemClick;
			this.btnViewCameraFwd.ItemClick += this.btnViewCameraFwd_ItemClick;
			this.btnViewCameraMinusISO.ItemClick += this.btnViewCameraMinusISO_ItemClick;
			this.btnViewCameraNormal.ItemClick += this.btnViewCameraNormal_ItemClick;
			this.btnViewCameraPlusISO.ItemClick += this.btnViewCameraPlusISO_ItemClick;
			this.btnViewCameraPort.ItemClick += this.btnViewCameraPort_ItemClick;
			this.btnViewCameraStb.ItemClick += this.btnViewCameraStb_ItemClick;
			this.btnViewCameraTop.ItemClick += this.btnViewCameraTop_ItemClick;
			this.btnViewCreate.ItemClick += this.btnViewCreate_ItemClick;
			this.btnViewExpand.ItemClick += this.btnViewExpand_ItemClick;
			this.btnViewFitScreen.ItemClick += this.btnViewFitScreen_ItemClick;
			this.btnViewFlight.ItemClick += this.btnViewFlight_ItemClick;
			this.btnViewFocusObject.ItemClick += this.btnViewFocusObject_ItemClick;
			this.btnViewFocusObjectwithFitScreen.ItemClick += this.btnViewFocusObjectwithFitScreen_ItemClick;
			this.btnViewInitPos.ItemClick += this.btnViewInitPos_ItemClick;
			this.btnViewLinearVelocity.EditValueChanged += this.btnViewLinearVelocity_EditValueChanged;
			this.btnViewMode.ItemClick += this.btnViewMode_ItemClick;
			this.btnViewOption.ItemClick += this.barButtonItem2_ItemClick;
			this.btnViewOrbit.ItemClick += this.btnViewOrbit_ItemClick;
			this.btnViewPan.ItemClick += this.btnViewPan_ItemClick;
			this.btnViewReduction.ItemClick += this.btnViewReduction_ItemClick;
			this.btnViewRemoveAll.ItemClick += this.btnViewRemoveAll_ItemClick;
			this.btnViewRoateXMinus.ItemClick += this.btnViewRoateXMinus_ItemClick;
			this.btnViewRoateXPlus.ItemClick += this.btnViewRoateXPlus_ItemClick;
			this.btnViewRoateYMinus.ItemClick += this.btnViewRoateYMinus_ItemClick;
			this.btnViewRoateYPlus.ItemClick += this.btnViewRoateYPlus_ItemClick;
			this.btnViewRoateZMinus.ItemClick += this.btnViewRoateZMinus_ItemClick;
			this.btnViewRoateZPlus.ItemClick += this.btnViewRoateZPlus_ItemClick;
			this.btnViewRotate.ItemClick += this.btnViewRotate_ItemClick;
			this.btnViewWalk.ItemClick += this.btnViewWalk_ItemClick;
			this.btnViewZoomZone.ItemClick += this.btnViewZoomZone_ItemClick;
			this.btnXrayMode.CheckedChanged += this.btnXrayMode_CheckedChanged;
			this.btnlengthMeasure.ItemClick += this.btnlengthMeasure_ItemClick;
			this.checkSnapCrossPoint.CheckedChanged += this.checkSnapCrossPoint_CheckedChanged;
			this.checkSnapSquareCenterPoint.CheckedChanged += this.checkSnapSquareCenterPoint_CheckedChanged;
			this.checkSnapVerticalPoint.CheckedChanged += this.checkSnapVerticalPoint_CheckedChanged;
			this.checkfilterAxis.CheckedChanged += this.checkfilterAxis_CheckedChanged;
			this.checkfilterEdge.CheckedChanged += this.checkfilterEdge_CheckedChanged;
			this.checkfilterLine.CheckedChanged += this.checkfilterLine_CheckedChanged;
			this.checkfilterPoint.CheckedChanged += this.checkfilterPoint_CheckedChanged;
			this.checkfilterSolid.CheckedChanged += this.checkfilterSolid_CheckedChanged;
			this.checkfilterSurface.CheckedChanged += this.btnSelectSurface_CheckedChanged;
			this.ckAssembly.CheckedChanged += this.ckAssembly_CheckedChanged;
			this.ckRenderingFXAA.CheckedChanged += this.ckRenderingFXAA_CheckedChanged;
			this.ckRenderingLight.CheckedChanged += this.ckRenderingLight_CheckedChanged;
			this.ckRenderingPhongShading.CheckedChanged += this.ckRenderingPhongShading_CheckedChanged;
			this.ckRenderingPlaneReflection.CheckedChanged += this.ckRenderingPlaneReflection_CheckedChanged;
			this.ckRenderingSSAO.CheckedChanged += this.ckRenderingSSAO_CheckedChanged;
			this.ckRenderingShadow.CheckedChanged += this.ckRenderingShadow_CheckedChanged;
			this.ckRenderingShadowMapping.CheckedChanged += this.ckRenderingShadowMapping_CheckedChanged;
			this.ckRenderingSilhouetteEdge.CheckedChanged += this.ckRenderingSilhouetteEdge_CheckedChanged;
			this.ckTransparency.CheckedChanged += this.ckTransparency_CheckedChanged;
			this.repositoryItemSpinEdit15.EditValueChanging += this.repositoryItemSpinEdit15_EditValueChanging;
			this.repositoryItemSpinEdit16.EditValueChanging += this.repositoryItemSpinEdit16_EditValueChanging;
			this.bvItemNew.Caption = "New";
			this.bvItemNew.Name = "bvItemNew";
			this.bvItemOpen.Caption = "Open";
			this.bvItemOpen.Name = "bvItemOpen";
			this.bvItemImportFile.Caption = "Import";
			this.bvItemImportFile.Name = "bvItemImportFile";
			this.bvItemSave.Caption = "Save";
			this.bvItemSave.Name = "bvItemSave";
			this.bvItemSaveAs.Caption = "Save As";
			this.bvItemSaveAs.Name = "bvItemSaveAs";
			this.bvItemPrint.Caption = "Print";
			this.bvItemPrint.Name = "bvItemPrint";
			this.bvTabRecent.Caption = "Recent";
			this.bvTabRecent.Name = "bvTabRecent";
			this.bvOption.Caption = "Option";
			this.bvOption.Name = "bvOption";
			this.btnAppMenuLicense.Caption = "License";
			this.btnAppMenuLicense.Name = "btnAppMenuLicense";
			this.bvItemExit.Caption = "Exit";
			this.bvItemExit.Name = "bvItemExit";
			this.backstageViewControl1.Items.AddRange(new BackstageViewItemBase[] { this.bvItemNew, this.bvItemOpen, this.bvItemImportFile, this.bvItemSave, this.bvItemSaveAs, this.bvItemPrint, this.bvTabRecent, this.bvOption, this.btnAppMenuLicense, this.bvItemExit });
			this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
			this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
			this.backstageViewControl1.OwnerControl = this.ribbonControl;
			this.backstageViewControl1.Name = "backstageViewControl1";
			this.backstageViewControl1.KeyUp += this.backstageViewControl1_KeyUp;
			this.bvTabRecent.ContentControl = this.backstageViewClientControl1;
			this.bvTabRecent.Selected = true;
			this.bvOption.ContentControl = this.backstageViewClientControl2;
			this.bvItemNew.ItemClick += this.bvItemNew_ItemClick;
			this.bvItemOpen.ItemClick += this.bvItemOpen_ItemClick;
			this.bvItemImportFile.ItemClick += this.bvItemImportFile_ItemClick;
			this.bvItemSave.ItemClick += this.bvItemSave_ItemClick;
			this.bvItemSaveAs.ItemClick += this.bvItemSaveAs_ItemClick;
			this.bvItemPrint.ItemClick += this.bvItemPrint_ItemClick;
			this.btnAppMenuLicense.ItemClick += this.btnAppMenuLicense_ItemClick;
			this.bvItemExit.ItemClick += this.bvItemExit_ItemClick;
			this.btnGeoGradientYAxisAngleMeasure.ItemDoubleClick += this.btnGeoGradientYAxisAngleMeasure_ItemDoubleClick;
			this.btnGeoGradientZAxisAngleMeasure.ItemDoubleClick += this.btnGeoGradientZAxisAngleMeasure_ItemDoubleClick;
			this.btnBCAngle.ItemDoubleClick += this.btnBCAngle_ItemDoubleClick;
			this.btnLinkedAreaMeasure.ItemDoubleClick += this.btnLinkedAreaMeasure_ItemDoubleClick;
			this.btnMassMeasure.ItemDoubleClick += this.btnMassMeasure_ItemDoubleClick;
			this.btnPartMassCenterMeasure.ItemDoubleClick += this.btnPartMassCenterMeasure_ItemDoubleClick;
			this.btnCylinderDistance.ItemDoubleClick += this.btnCylinderDistance_ItemDoubleClick;
			this.btnDetailAngelMeasure.ItemDoubleClick += this.btnDetailAngelMeasure_ItemDoubleClick;
			this.btnAddGeo2EdgeAngleMeasure.ItemDoubleClick += this.btnAddGeo2EdgeAngleMeasure_ItemDoubleClick;
			this.btnAddGeo2SurfaceAngleMeasure.ItemDoubleClick += this.btnAddGeo2SurfaceAngleMeasure_ItemDoubleClick;
			this.btnPinAngle.ItemDoubleClick += this.btnPinAngle_ItemDoubleClick;
			this.btnAngelLineMeasure.ItemDoubleClick += this.btnAngelLineMeasure_ItemDoubleClick;
			this.btnAddGeo2EdgeAngleXYMeasure.ItemDoubleClick += this.btnAddGeo2EdgeAngleXYMeasure_ItemDoubleClick;
			this.btnAddGeo2EdgeAngleYZMeasure.ItemDoubleClick += this.btnAddGeo2EdgeAngleYZMeasure_ItemDoubleClick;
			this.btnAddGeo2EdgeAngleXZMeasure.ItemDoubleClick += this.btnAddGeo2EdgeAngleXZMeasure_ItemDoubleClick;
			this.btnAngelPlaneMeasure.ItemDoubleClick += this.btnAngelPlaneMeasure_ItemDoubleClick;
			this.btnAddGeoSurfaceXYPlaneAngleMeasure.ItemDoubleClick += this.btnAddGeoSurfaceXYPlaneAngleMeasure_ItemDoubleClick;
			this.btnAddGeoSurfaceYZPlaneAngleMeasure.ItemDoubleClick += this.btnAddGeoSurfaceYZPlaneAngleMeasure_ItemDoubleClick;
			this.btnAddGeoSurfaceZXPlaneAngleMeasure.ItemDoubleClick += this.btnAddGeoSurfaceZXPlaneAngleMeasure_ItemDoubleClick;
			this.btnGradientAngle.ItemDoubleClick += this.btnGradientAngle_ItemDoubleClick;
			this.btnGeoGradientXAxisAngleMeasure.ItemDoubleClick += this.btnGeoGradientXAxisAngleMeasure_ItemDoubleClick;
			this.btnCoordMesasure.ItemDoubleClick += this.btnCoordMesasure_ItemDoubleClick;
			this.btnlengthMeasure.ItemDoubleClick += this.btnlengthMeasure_ItemDoubleClick;
			this.btnNormalAngleMesaure.ItemDoubleClick += this.btnNormalAngleMesaure_ItemDoubleClick;
			this.btnRadiusMeasure.ItemDoubleClick += this.btnRadiusMeasure_ItemDoubleClick;
			this.btnDiameterMeasure.ItemDoubleClick += this.btnDiameterMeasure_ItemDoubleClick;
			this.btnHoleCoord.ItemDoubleClick += this.btnHoleCoord_ItemDoubleClick;
			this.btn3PointRadius.ItemDoubleClick += this.btn3PointRadius_ItemDoubleClick;
			this.btnSlotHoleMeasure.ItemDoubleClick += this.btnSlotHoleMeasure_ItemDoubleClick;
			this.btnHoleDepth.ItemDoubleClick += this.btnHoleDepth_ItemDoubleClick;
			this.btnGeoDistanceMeasure.ItemDoubleClick += this.btnGeoDistanceMeasure_ItemDoubleClick;
			this.btnAxisDistance.ItemDoubleClick += this.btnAxisDistance_ItemDoubleClick;
			this.btnAddGeoDistanceXAxisMeasure.ItemDoubleClick += this.btnAddGeoDistanceXAxisMeasure_ItemDoubleClick;
			this.btnAddGeoDistanceYAxisMeasure.ItemDoubleClick += this.btnAddGeoDistanceYAxisMeasure_ItemDoubleClick;
			this.btnAddGeoDistanceZAxisMeasure.ItemDoubleClick += this.btnAddGeoDistanceZAxisMeasure_ItemDoubleClick;
			this.btnGeoDistanceCustomAxisMeasure.ItemDoubleClick += this.btnGeoDistanceCustomAxisMeasure_ItemDoubleClick;
			this.btnMiniumDistance.ItemDoubleClick += this.btnMiniumDistance_ItemDoubleClick;
			this.btnMaxDistance.ItemDoubleClick += this.btnMaxDistance_ItemDoubleClick;
			this.btnGeoParallelPlaneDistanceMeasure.ItemDoubleClick += this.btnGeoParallelPlaneDistanceMeasure_ItemDoubleClick;
			this.btnMinVerticalDistance.ItemDoubleClick += this.btnMinVerticalDistance_ItemDoubleClick;
			this.btnMaxVerticalDistance.ItemDoubleClick += this.btnMaxVerticalDistance_ItemDoubleClick;
			this.btnOnePointFixedLinkedDistanceMeasure.ItemDoubleClick += this.btnOnePointFixedLinkedDistanceMeasure_ItemDoubleClick;
			this.btnLinkedDistanceMeasure.ItemDoubleClick += this.btnLinkedDistanceMeasure_ItemDoubleClick;
			this.btnThickness.ItemDoubleClick += this.btnThickness_ItemDoubleClick;
			this.btnPinDistanceMeasure.ItemDoubleClick += this.btnPinDistanceMeasure_ItemDoubleClick;
			this.btnCylinderMiniumDistance.ItemDoubleClick += this.btnCylinderMiniumDistance_ItemDoubleClick;
			this.btnAxisCylinderMiniumDistance.ItemDoubleClick += this.btnAxisCylinderMiniumDistance_ItemDoubleClick;
			this.btnControl2DNote.ItemDoubleClick += this.btnControl2DNote_ItemDoubleClick;
			this.backstageViewClientControl1.Controls.Add(this.recentItemControl1);
			this.backstageViewClientControl1.Name = "backstageViewClientControl1";
			this.backstageViewClientControl2.Name = "backstageViewClientControl2";
			this.recentItemControl1.Dock = DockStyle.Fill;
			this.recentItemControl1.Name = "recentItemControl1";
			this.recentItemControl1.RecentOpenFile += this.RecentOpenFile;
			this.ExploreCtrl.Name = "ExploreCtrl";
			this.dockPanelModelTree.Controls.Add(this.controlContainer12);
			this.controlContainer12.Name = "controlContainer12";
			this.dockPanelModelTree.ID = new System.Guid("00000001-0000-4000-8000-000000001616");
			this.dockPanelModelTree.Name = "dockPanelModelTree";
			this.dockPanelModelTree.Text = "Model Tree";
			this.dockPanelModelTree.OriginalSize = new Size(300, 200);
			this.dockPanelModelTree.Size = new Size(300, 200);
			this.dockPanelModelTree.Dock = DockingStyle.Left;
			this.dockPanelModelTree.Visibility = DockVisibility.Hidden;
			this.dockPanelExplore.Controls.Add(this.controlContainer3);
			this.controlContainer3.Name = "controlContainer3";
			this.dockPanelExplore.ID = new System.Guid("00000002-0000-4000-8000-000000001616");
			this.dockPanelExplore.Name = "dockPanelExplore";
			this.dockPanelExplore.Text = "Explore";
			this.dockPanelExplore.OriginalSize = new Size(300, 200);
			this.dockPanelExplore.Size = new Size(300, 200);
			this.dockPanelExplore.Dock = DockingStyle.Left;
			this.dockPanelExplore.Visibility = DockVisibility.Hidden;
			this.dockPanelLayer3D.Controls.Add(this.controlContainer14);
			this.controlContainer14.Name = "controlContainer14";
			this.dockPanelLayer3D.ID = new System.Guid("00000003-0000-4000-8000-000000001616");
			this.dockPanelLayer3D.Name = "dockPanelLayer3D";
			this.dockPanelLayer3D.Text = "3D Model Tree";
			this.dockPanelLayer3D.OriginalSize = new Size(300, 200);
			this.dockPanelLayer3D.Size = new Size(300, 200);
			this.dockPanelLayer3D.Dock = DockingStyle.Left;
			this.dockPanelLayer3D.Visibility = DockVisibility.Hidden;
			this.dockPanelProperty.Controls.Add(this.controlContainerProperty);
			this.controlContainerProperty.Name = "controlContainerProperty";
			this.dockPanelProperty.ID = new System.Guid("00000004-0000-4000-8000-000000001616");
			this.dockPanelProperty.Name = "dockPanelProperty";
			this.dockPanelProperty.Text = "Property";
			this.dockPanelProperty.OriginalSize = new Size(320, 200);
			this.dockPanelProperty.Size = new Size(320, 200);
			this.dockPanelProperty.Dock = DockingStyle.Right;
			this.dockPanelProperty.Visibility = DockVisibility.Hidden;
			this.dockPanelView.Controls.Add(this.controlContainerView);
			this.controlContainerView.Name = "controlContainerView";
			this.dockPanelView.ID = new System.Guid("00000005-0000-4000-8000-000000001616");
			this.dockPanelView.Name = "dockPanelView";
			this.dockPanelView.Text = "View Information";
			this.dockPanelView.OriginalSize = new Size(300, 200);
			this.dockPanelView.Size = new Size(300, 200);
			this.dockPanelView.Dock = DockingStyle.Right;
			this.dockPanelView.Visibility = DockVisibility.Hidden;
			this.dockPanelReview.Controls.Add(this.controlContainerMarkup);
			this.controlContainerMarkup.Name = "controlContainerMarkup";
			this.dockPanelReview.ID = new System.Guid("00000006-0000-4000-8000-000000001616");
			this.dockPanelReview.Name = "dockPanelReview";
			this.dockPanelReview.Text = "Measure Item Information";
			this.dockPanelReview.OriginalSize = new Size(300, 200);
			this.dockPanelReview.Size = new Size(300, 200);
			this.dockPanelReview.Dock = DockingStyle.Right;
			this.dockPanelReview.Visibility = DockVisibility.Hidden;
			this.dockPanelSection.Controls.Add(this.controlContainer4);
			this.controlContainer4.Name = "controlContainer4";
			this.dockPanelSection.ID = new System.Guid("00000007-0000-4000-8000-000000001616");
			this.dockPanelSection.Name = "dockPanelSection";
			this.dockPanelSection.Text = "Cross Section Information";
			this.dockPanelSection.OriginalSize = new Size(300, 200);
			this.dockPanelSection.Size = new Size(300, 200);
			this.dockPanelSection.Dock = DockingStyle.Right;
			this.dockPanelSection.Visibility = DockVisibility.Hidden;
			this.dockPanelComments.Controls.Add(this.dockPanel1_Container);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanelComments.ID = new System.Guid("00000008-0000-4000-8000-000000001616");
			this.dockPanelComments.Name = "dockPanelComments";
			this.dockPanelComments.Text = "Comment Item Information";
			this.dockPanelComments.OriginalSize = new Size(300, 200);
			this.dockPanelComments.Size = new Size(300, 200);
			this.dockPanelComments.Dock = DockingStyle.Right;
			this.dockPanelComments.Visibility = DockVisibility.Hidden;
			this.dockPanelGroup.Controls.Add(this.controlContainer5);
			this.controlContainer5.Name = "controlContainer5";
			this.dockPanelGroup.ID = new System.Guid("00000009-0000-4000-8000-000000001616");
			this.dockPanelGroup.Name = "dockPanelGroup";
			this.dockPanelGroup.Text = "Group Information";
			this.dockPanelGroup.OriginalSize = new Size(300, 200);
			this.dockPanelGroup.Size = new Size(300, 200);
			this.dockPanelGroup.Dock = DockingStyle.Right;
			this.dockPanelGroup.Visibility = DockVisibility.Hidden;
			this.dockPanelHidden.Controls.Add(this.controlContainer2);
			this.controlContainer2.Name = "controlContainer2";
			this.dockPanelHidden.ID = new System.Guid("0000000a-0000-4000-8000-000000001616");
			this.dockPanelHidden.Name = "dockPanelHidden";
			this.dockPanelHidden.Text = "Hide List";
			this.dockPanelHidden.OriginalSize = new Size(300, 200);
			this.dockPanelHidden.Size = new Size(300, 200);
			this.dockPanelHidden.Dock = DockingStyle.Right;
			this.dockPanelHidden.Visibility = DockVisibility.Hidden;
			this.dockPanelClashResultPart.Controls.Add(this.controlContainer9);
			this.controlContainer9.Name = "controlContainer9";
			this.dockPanelClashResultPart.ID = new System.Guid("0000000b-0000-4000-8000-000000001616");
			this.dockPanelClashResultPart.Name = "dockPanelClashResultPart";
			this.dockPanelClashResultPart.Text = "Clash Results Info";
			this.dockPanelClashResultPart.OriginalSize = new Size(300, 200);
			this.dockPanelClashResultPart.Size = new Size(300, 200);
			this.dockPanelClashResultPart.Dock = DockingStyle.Right;
			this.dockPanelClashResultPart.Visibility = DockVisibility.Hidden;
			this.dockPanelAnimationList.Controls.Add(this.controlContainer8);
			this.controlContainer8.Name = "controlContainer8";
			this.dockPanelAnimationList.ID = new System.Guid("0000000c-0000-4000-8000-000000001616");
			this.dockPanelAnimationList.Name = "dockPanelAnimationList";
			this.dockPanelAnimationList.Text = "Animation List";
			this.dockPanelAnimationList.OriginalSize = new Size(300, 200);
			this.dockPanelAnimationList.Size = new Size(300, 200);
			this.dockPanelAnimationList.Dock = DockingStyle.Right;
			this.dockPanelAnimationList.Visibility = DockVisibility.Hidden;
			this.dockPanelClashTestResult.Controls.Add(this.controlContainer1);
			this.controlContainer1.Name = "controlContainer1";
			this.dockPanelClashTestResult.ID = new System.Guid("0000000d-0000-4000-8000-000000001616");
			this.dockPanelClashTestResult.Name = "dockPanelClashTestResult";
			this.dockPanelClashTestResult.Text = "Clash Test Result";
			this.dockPanelClashTestResult.OriginalSize = new Size(200, 250);
			this.dockPanelClashTestResult.Size = new Size(200, 250);
			this.dockPanelClashTestResult.Dock = DockingStyle.Bottom;
			this.dockPanelClashTestResult.Visibility = DockVisibility.Hidden;
			this.dockPanelAnimation.Controls.Add(this.controlContainer6);
			this.controlContainer6.Name = "controlContainer6";
			this.dockPanelAnimation.ID = new System.Guid("0000000e-0000-4000-8000-000000001616");
			this.dockPanelAnimation.Name = "dockPanelAnimation";
			this.dockPanelAnimation.Text = "Animation Control";
			this.dockPanelAnimation.OriginalSize = new Size(200, 220);
			this.dockPanelAnimation.Size = new Size(200, 220);
			this.dockPanelAnimation.Dock = DockingStyle.Bottom;
			this.dockPanelAnimation.Visibility = DockVisibility.Hidden;
			this.dockPanelFastSearch.Controls.Add(this.controlContainer7);
			this.controlContainer7.Name = "controlContainer7";
			this.dockPanelFastSearch.ID = new System.Guid("0000000f-0000-4000-8000-000000001616");
			this.dockPanelFastSearch.Name = "dockPanelFastSearch";
			this.dockPanelFastSearch.Text = "Fast Search";
			this.dockPanelFastSearch.OriginalSize = new Size(360, 200);
			this.dockPanelFastSearch.Size = new Size(360, 200);
			this.dockPanelFastSearch.Dock = DockingStyle.Right;
			this.dockPanelFastSearch.Visibility = DockVisibility.Hidden;
			this.dockPanelMove.Controls.Add(this.controlContainer10);
			this.controlContainer10.Name = "controlContainer10";
			this.dockPanelMove.ID = new System.Guid("00000010-0000-4000-8000-000000001616");
			this.dockPanelMove.Name = "dockPanelMove";
			this.dockPanelMove.Text = "Move";
			this.dockPanelMove.OriginalSize = new Size(260, 200);
			this.dockPanelMove.Size = new Size(260, 200);
			this.dockPanelMove.Dock = DockingStyle.Right;
			this.dockPanelMove.Visibility = DockVisibility.Hidden;
			this.dockPanelRotate.Controls.Add(this.controlContainer11);
			this.controlContainer11.Name = "controlContainer11";
			this.dockPanelRotate.ID = new System.Guid("00000011-0000-4000-8000-000000001616");
			this.dockPanelRotate.Name = "dockPanelRotate";
			this.dockPanelRotate.Text = "Rotate";
			this.dockPanelRotate.OriginalSize = new Size(260, 200);
			this.dockPanelRotate.Size = new Size(260, 200);
			this.dockPanelRotate.Dock = DockingStyle.Right;
			this.dockPanelRotate.Visibility = DockVisibility.Hidden;
			this.dockPanelRefAxisMove.Controls.Add(this.controlContainer13);
			this.controlContainer13.Name = "controlContainer13";
			this.dockPanelRefAxisMove.ID = new System.Guid("00000012-0000-4000-8000-000000001616");
			this.dockPanelRefAxisMove.Name = "dockPanelRefAxisMove";
			this.dockPanelRefAxisMove.Text = "Reference Axis Move";
			this.dockPanelRefAxisMove.OriginalSize = new Size(260, 200);
			this.dockPanelRefAxisMove.Size = new Size(260, 200);
			this.dockPanelRefAxisMove.Dock = DockingStyle.Right;
			this.dockPanelRefAxisMove.Visibility = DockVisibility.Hidden;
			this.dockPanelRefAxisRotate.Controls.Add(this.dockPanel2_Container);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanelRefAxisRotate.ID = new System.Guid("00000013-0000-4000-8000-000000001616");
			this.dockPanelRefAxisRotate.Name = "dockPanelRefAxisRotate";
			this.dockPanelRefAxisRotate.Text = "Reference Axis Rotate";
			this.dockPanelRefAxisRotate.OriginalSize = new Size(260, 200);
			this.dockPanelRefAxisRotate.Size = new Size(260, 200);
			this.dockPanelRefAxisRotate.Dock = DockingStyle.Right;
			this.dockPanelRefAxisRotate.Visibility = DockVisibility.Hidden;
			this.dockPanelRefAxisMove.ClosingPanel += this.dockPanelRefAxisMove_ClosingPanel;
			this.dockManager.RootPanels.AddRange(new DockPanel[] { this.dockPanelModelTree, this.dockPanelExplore, this.dockPanelLayer3D, this.dockPanelProperty, this.dockPanelView, this.dockPanelReview, this.dockPanelSection, this.dockPanelComments, this.dockPanelGroup, this.dockPanelHidden, this.dockPanelClashResultPart, this.dockPanelAnimationList, this.dockPanelClashTestResult, this.dockPanelAnimation, this.dockPanelFastSearch, this.dockPanelMove, this.dockPanelRotate, this.dockPanelRefAxisMove, this.dockPanelRefAxisRotate });
			this.dockManager.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
			this.dockManager.PopupMenuShowing += this.dockManager_PopupMenuShowing;
			this.documentManager1.MdiParent = this;
			this.documentManager1.View = this.tabbedView1;
			this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { this.tabbedView1 });
			this.timerLoadFile.Interval = 300;
			this.timerLoadFile.Tick += this.timerLoadFile_Tick;
			this.timerIntersection.Interval = 100;
			this.timerIntersection.Tick += this.timerIntersection_Tick;
			this.AllowDrop = true;
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1280, 800);
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.Ribbon = this.ribbonControl;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "VIZDesign";
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbonControl);
			this.FormClosing += this.frmMain_FormClosing;
			this.Load += this.frmMain_Load;
			this.MdiChildActivate += this.MainForm_MdiChildActivate;
			this.DragDrop += this.MainForm_DragDrop;
			this.DragOver += this.MainForm_DragOver;
			((System.ComponentModel.ISupportInitialize)this.ribbonControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dockManager).EndInit();
			((System.ComponentModel.ISupportInitialize)this.documentManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tabbedView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.backstageViewControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ribbonImageCollection).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ribbonImageCollectionLarge).EndInit();
			this.backstageViewControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
