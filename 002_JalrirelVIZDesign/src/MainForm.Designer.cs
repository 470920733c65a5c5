using DevExpress.XtraBars.Ribbon;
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
				Jalrirel.VIZDesign.Config.Configuration.ClashTestResultAssembly = ckAssembly.Checked;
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
					App.vizzard.ChangeSelectedSurfaceColor(cColor);
				}
				else
				{
					App.vizzard.SetSelectedObjectColor(cColor);//여기서 오브젝트 컬러를 변경시킨다.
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
					App.vizzard.ChangeSelectedSurfaceColor(cColor);
					App.vizzard.ChangeSelectedSurfaceColorAlpha(nAlpha);
				}
				else
				{
					App.vizzard.SetSelectedObjectAlpha(nAlpha);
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
				App.vizzard.HideSelectedSurface();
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
					var nAlpha = App.vizzard.GetSelectedObjectAlpha();
					var cColor = App.vizzard.GetSelectedObjectColor();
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
				var nCount = App.vizzard.GetSelectedObjectCount(true);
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
	}
}
