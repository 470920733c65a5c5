/*
 * Drives the ribbon's projected-area and disassembly commands, plus an undercut analysis panel,
 * for the current 3D view. Each command group has one parent button and several child buttons. A
 * child handler stores its kind in a property whose setter copies the child's caption, glyphs,
 * description and hint onto the parent. Clicking the parent later replays the stored child through
 * PerformClick, so the parent repeats the last command used. Disassembly reads its distance and
 * its selected-only flag from two ribbon editors at click time. Those editors' setters detach
 * their own change handlers while writing, so programmatic updates do not re-enter them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
  public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState, IMessageFilter, SHResouce
  {
    #region CustomConvert
    /// <summary>
    /// The setter copies five visual properties from the matching child button onto
    /// btnProjectionArea, then stores the kind, which btnProjectionArea_ItemClick reads later. A
    /// value outside the four cases is still stored, but the parent's appearance is left as it was.
    /// </summary>
    public ProjectdArea ProjectdAreaButtonType
    {
      get
      {
        return _ProjectdAreaButtonType;
      }
      set
      {
        switch (value)
        {
          case ProjectdArea.YZ:
            btnProjectionArea.Caption = btnProjectionAreaYZ.Caption;
            btnProjectionArea.LargeGlyph = btnProjectionAreaYZ.LargeGlyph;
            btnProjectionArea.Glyph = btnProjectionAreaYZ.Glyph;
            btnProjectionArea.Description = btnProjectionAreaYZ.Description;
            btnProjectionArea.Hint = btnProjectionAreaYZ.Hint;
            break;
          case ProjectdArea.ZX:
            btnProjectionArea.Caption = btnProjectionAreaZX.Caption;
            btnProjectionArea.LargeGlyph = btnProjectionAreaZX.LargeGlyph;
            btnProjectionArea.Glyph = btnProjectionAreaZX.Glyph;
            btnProjectionArea.Description = btnProjectionAreaZX.Description;
            btnProjectionArea.Hint = btnProjectionAreaZX.Hint;
            break;
          case ProjectdArea.XY:
            btnProjectionArea.Caption = btnProjectionAreaXY.Caption;
            btnProjectionArea.LargeGlyph = btnProjectionAreaXY.LargeGlyph;
            btnProjectionArea.Glyph = btnProjectionAreaXY.Glyph;
            btnProjectionArea.Description = btnProjectionAreaXY.Description;
            btnProjectionArea.Hint = btnProjectionAreaXY.Hint;
            break;
          case ProjectdArea.Normal:
            btnProjectionArea.Caption = btnProjectionAreaNormal.Caption;
            btnProjectionArea.LargeGlyph = btnProjectionAreaNormal.LargeGlyph;
            btnProjectionArea.Glyph = btnProjectionAreaNormal.Glyph;
            btnProjectionArea.Description = btnProjectionAreaNormal.Description;
            btnProjectionArea.Hint = btnProjectionAreaNormal.Hint;
            break;
        }
        _ProjectdAreaButtonType = value;
      }
    }

    /// <summary>
    /// Works like ProjectdAreaButtonType for the seven disassembly kinds. For example, assigning
    /// Y_Minus makes btnDisassembly show btnDisassembly_Y_Minus's caption and glyphs. The next
    /// click on btnDisassembly then replays Y_Minus.
    /// </summary>
    public DisAssemblyAxis DisAssemblyButtonType
    {
      get
      {
        return _DisAssemblyButtonType;
      }
      set
      {
        switch (value)
        {
          case DisAssemblyAxis.X_Plus:
            btnDisassembly.Caption = btnDisassembly_X_Plus.Caption;
            btnDisassembly.LargeGlyph = btnDisassembly_X_Plus.LargeGlyph;
            btnDisassembly.Glyph = btnDisassembly_X_Plus.Glyph;
            btnDisassembly.Description = btnDisassembly_X_Plus.Description;
            btnDisassembly.Hint = btnDisassembly_X_Plus.Hint;
            break;
          case DisAssemblyAxis.X_Minus:
            btnDisassembly.Caption = btnDisassembly_X_Minus.Caption;
            btnDisassembly.LargeGlyph = btnDisassembly_X_Minus.LargeGlyph;
            btnDisassembly.Glyph = btnDisassembly_X_Minus.Glyph;
            btnDisassembly.Description = btnDisassembly_X_Minus.Description;
            btnDisassembly.Hint = btnDisassembly_X_Minus.Hint;
            break;
          case DisAssemblyAxis.Y_Plus:
            btnDisassembly.Caption = btnDisassembly_Y_Plus.Caption;
            btnDisassembly.LargeGlyph = btnDisassembly_Y_Plus.LargeGlyph;
            btnDisassembly.Glyph = btnDisassembly_Y_Plus.Glyph;
            btnDisassembly.Description = btnDisassembly_Y_Plus.Description;
            btnDisassembly.Hint = btnDisassembly_Y_Plus.Hint;
            break;
          case DisAssemblyAxis.Y_Minus:
            btnDisassembly.Caption = btnDisassembly_Y_Minus.Caption;
            btnDisassembly.LargeGlyph = btnDisassembly_Y_Minus.LargeGlyph;
            btnDisassembly.Glyph = btnDisassembly_Y_Minus.Glyph;
            btnDisassembly.Description = btnDisassembly_Y_Minus.Description;
            btnDisassembly.Hint = btnDisassembly_Y_Minus.Hint;
            break;
          case DisAssemblyAxis.Z_Plus:
            btnDisassembly.Caption = btnDisassembly_Z_Plus.Caption;
            btnDisassembly.LargeGlyph = btnDisassembly_Z_Plus.LargeGlyph;
            btnDisassembly.Glyph = btnDisassembly_Z_Plus.Glyph;
            btnDisassembly.Description = btnDisassembly_Z_Plus.Description;
            btnDisassembly.Hint = btnDisassembly_Z_Plus.Hint;
            break;
          case DisAssemblyAxis.Z_Minus:
            btnDisassembly.Caption = btnDisassembly_Z_Minus.Caption;
            btnDisassembly.LargeGlyph = btnDisassembly_Z_Minus.LargeGlyph;
            btnDisassembly.Glyph = btnDisassembly_Z_Minus.Glyph;
            btnDisassembly.Description = btnDisassembly_Z_Minus.Description;
            btnDisassembly.Hint = btnDisassembly_Z_Minus.Hint;
            break;
          case DisAssemblyAxis.XYZ:
            btnDisassembly.Caption = btnDisassembly_XYZ.Caption;
            btnDisassembly.LargeGlyph = btnDisassembly_XYZ.LargeGlyph;
            btnDisassembly.Glyph = btnDisassembly_XYZ.Glyph;
            btnDisassembly.Description = btnDisassembly_XYZ.Description;
            btnDisassembly.Hint = btnDisassembly_XYZ.Hint;
            break;
        }
        _DisAssemblyButtonType = value;
      }
    }
    #endregion CustomConvert

    public void InitAdvanced()
    {
    }

    #region 서베이 아이콘 핸들러
    /// <summary>
    /// Opens the 2D projection dialog modally on App.vizzard. The function log is written only
    /// after the dialog closes, and is skipped if creating or showing the dialog throws.
    /// </summary>
    private void btn2DProjection_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        Frm2DProjection projFrm = new Frm2DProjection(App.vizzard);
        projFrm.ShowDialog();
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnProjectionArea_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Both guards repeat in each child handler, but checking here avoids replaying a click when
      // no 3D view is current.
      if (!App.IsCurrent3DView()) return;
      if (btnControlHandle.Checked) ControlHandle = false;
      // Reads the backing field, which has the same value as the property getter. If no case
      // matches, nothing runs.
      switch (_ProjectdAreaButtonType)
      {
        case ProjectdArea.YZ:
          btnProjectionAreaYZ.PerformClick();
          break;
        case ProjectdArea.ZX:
          btnProjectionAreaZX.PerformClick();
          break;
        case ProjectdArea.XY:
          btnProjectionAreaXY.PerformClick();
          break;
        case ProjectdArea.Normal:
          btnProjectionAreaNormal.PerformClick();
          break;
      }
    }

    private void btnProjectionAreaYZ_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        // The parent button is updated before the geometry call. If AddGeoProjectedArea throws,
        // the parent still shows YZ and ShowException reports the error.
        ProjectdAreaButtonType = ProjectdArea.YZ;
        // The YZ, ZX and XY handlers differ only in the axis passed here and the kind stored
        // above.
        IVIZZARD.AddGeoProjectedArea(App.vizzard, GeoProjectedAreaAxis.YZ);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnProjectionAreaZX_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        ProjectdAreaButtonType = ProjectdArea.ZX;
        IVIZZARD.AddGeoProjectedArea(App.vizzard, GeoProjectedAreaAxis.ZX);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnProjectionAreaXY_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        ProjectdAreaButtonType = ProjectdArea.XY;
        IVIZZARD.AddGeoProjectedArea(App.vizzard, GeoProjectedAreaAxis.XY);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnProjectionAreaNormal_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        ProjectdAreaButtonType = ProjectdArea.Normal;
        // Unlike the axis-aligned variants, this one takes no axis; the area comes from a picked
        // surface. It is also the only projection handler that then calls SetNewReviwCheck on the
        // current view's measurement control.
        IVIZZARD.AddGeoProjectedAreaByPickSurface(App.vizzard);
        App.GetCurrent3DVIZDesignView().ReviewCtrl.MeasurementCtrl.SetNewReviwCheck();
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassembly_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (!App.IsCurrent3DView()) return;
      if (btnControlHandle.Checked) ControlHandle = false;
      // Replays the child stored by the last disassembly command. Its handler re-runs the same
      // guards, stores the same kind again and calls IVIZZARD.Disassembly.
      switch (DisAssemblyButtonType)
      {
        case DisAssemblyAxis.X_Plus:
          btnDisassembly_X_Plus.PerformClick();
          break;
        case DisAssemblyAxis.X_Minus:
          btnDisassembly_X_Minus.PerformClick();
          break;
        case DisAssemblyAxis.Y_Plus:
          btnDisassembly_Y_Plus.PerformClick();
          break;
        case DisAssemblyAxis.Y_Minus:
          btnDisassembly_Y_Minus.PerformClick();
          break;
        case DisAssemblyAxis.Z_Plus:
          btnDisassembly_Z_Plus.PerformClick();
          break;
        case DisAssemblyAxis.Z_Minus:
          btnDisassembly_Z_Minus.PerformClick();
          break;
        case DisAssemblyAxis.XYZ:
          btnDisassembly_XYZ.PerformClick();
          break;
      }
    }

    private void btnDisassembly_X_Plus_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        DisAssemblyButtonType = DisAssemblyAxis.X_Plus;
        // The selected-only flag and the distance are read from the ribbon editors at this moment,
        // so edits made since the last click take effect. The X_Minus, Y, Z and XYZ handlers below
        // differ only in the axis.
        IVIZZARD.Disassembly(App.vizzard, true, DisAssemblyAxis.X_Plus, DisassemblySelected, DisassemblyDistance);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassembly_X_Minus_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        DisAssemblyButtonType = DisAssemblyAxis.X_Minus;
        IVIZZARD.Disassembly(App.vizzard, true, DisAssemblyAxis.X_Minus, DisassemblySelected, DisassemblyDistance);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassembly_Y_Plus_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        DisAssemblyButtonType = DisAssemblyAxis.Y_Plus;
        IVIZZARD.Disassembly(App.vizzard, true, DisAssemblyAxis.Y_Plus, DisassemblySelected, DisassemblyDistance);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassembly_Y_Minus_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        DisAssemblyButtonType = DisAssemblyAxis.Y_Minus;
        IVIZZARD.Disassembly(App.vizzard, true, DisAssemblyAxis.Y_Minus, DisassemblySelected, DisassemblyDistance);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassembly_Z_Plus_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        DisAssemblyButtonType = DisAssemblyAxis.Z_Plus;
        IVIZZARD.Disassembly(App.vizzard, true, DisAssemblyAxis.Z_Plus, DisassemblySelected, DisassemblyDistance);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassembly_Z_Minus_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        DisAssemblyButtonType = DisAssemblyAxis.Z_Minus;
        IVIZZARD.Disassembly(App.vizzard, true, DisAssemblyAxis.Z_Minus, DisassemblySelected, DisassemblyDistance);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassembly_XYZ_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        if (btnControlHandle.Checked) ControlHandle = false;
        DisAssemblyButtonType = DisAssemblyAxis.XYZ;
        IVIZZARD.Disassembly(App.vizzard, true, DisAssemblyAxis.XYZ, DisassemblySelected, DisassemblyDistance);
        LogHelper.InsertFunctionLog(e);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    private void btnDisassemblyDistance_EditValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        // Converts the editor's value to float. Zero or a negative entry is replaced with 10:
        // entering -5 sets the editor to 10 through the setter below. A value that cannot convert
        // throws and is reported by ShowException.
        if (Convert.ToSingle(btnDisassemblyDistance.EditValue) <= 0)
          DisassemblyDistance = 10;
        else
          DisassemblyDistance = Convert.ToSingle(btnDisassemblyDistance.EditValue);
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }
    /// <summary>
    /// The editor itself stores the distance; the getter converts its EditValue on each read.
    /// </summary>
    public float DisassemblyDistance
    {
      get
      {
        return Convert.ToSingle(btnDisassemblyDistance.EditValue);
      }

      set
      {
        // Writes only when the float differs from the editor's current value. An equal assignment
        // does nothing and raises no event.
        if (value != Convert.ToSingle(btnDisassemblyDistance.EditValue))
        {
          // Detaching the handler while writing keeps btnDisassemblyDistance_EditValueChanged from
          // running for this programmatic change. Otherwise, a value substituted inside that
          // handler would re-enter it.
          btnDisassemblyDistance.EditValueChanged -= btnDisassemblyDistance_EditValueChanged;
          btnDisassemblyDistance.EditValue = value;
          btnDisassemblyDistance.EditValueChanged += btnDisassemblyDistance_EditValueChanged;
        }
      }
    }

    private void btnDisassemblySelected_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (!App.IsCurrent3DView()) return;
        DisassemblySelected = btnDisassemblySelected.Checked;
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }
    /// <summary>
    /// Backed by the check state of btnDisassemblySelected, with the same detach-write-reattach
    /// pattern as DisassemblyDistance. That keeps programmatic changes from calling
    /// btnDisassemblySelected_CheckedChanged.
    /// </summary>
    public bool DisassemblySelected
    {
      get { return btnDisassemblySelected.Checked; }

      set
      {
        if (value != btnDisassemblySelected.Checked)
        {
          btnDisassemblySelected.CheckedChanged -= btnDisassemblySelected_CheckedChanged;
          btnDisassemblySelected.Checked = value;
          btnDisassemblySelected.CheckedChanged += btnDisassemblySelected_CheckedChanged;
        }
      }
    }

    private void btnUndercut_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        // The panel belongs to the current 3D view and hosts the undercut control. Before the
        // panel is reused, the undercut, file-compare and draft-analysis view modes are switched
        // off, and StartMultiView is called with 1.
        PanelControl testPanel = App.GetCurrent3DVIZDesignView().panel;
        if (testPanel != null)
        {
          IVIZZARD.SetUndercutViewMode(App.vizzard, false);
          IVIZZARD.SetFileCompareViewMode(App.vizzard, false);
          IVIZZARD.StartMultiView(App.vizzard, 1);
          IVIZZARD.SetDraftAnalysisViewMode(App.vizzard, false);
        }

        testPanel.Controls.Clear();
        // Anchoring to the top and right keeps the panel at the right edge of its parent. The
        // height adds 10 to the control's initial height.
        testPanel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
        testPanel.Width = App.GetCurrent3DVIZDesignView().undercutCtrl.InitSize.Width;
        testPanel.Height = App.GetCurrent3DVIZDesignView().undercutCtrl.InitSize.Height + 10;
        // Aligns the panel's right edge with the parent's. For a parent 1200 wide and a panel 300
        // wide, Left becomes 900.
        testPanel.Left = testPanel.Parent.Width - testPanel.Width;
        testPanel.BringToFront();

        // The control is initialised before it is added and docked to fill the panel, which was
        // cleared above. It receives the text of the Analysis ribbon page and group.
        App.GetCurrent3DVIZDesignView().undercutCtrl.InitControl();
        testPanel.Controls.Add(App.GetCurrent3DVIZDesignView().undercutCtrl);
        App.GetCurrent3DVIZDesignView().undercutCtrl.Dock = DockStyle.Fill;
        App.GetCurrent3DVIZDesignView().undercutCtrl.strTopMenu = this.rPageAnalysis.Text;
        App.GetCurrent3DVIZDesignView().undercutCtrl.strGroupMenu = this.rpgAnalysis.Text;
        testPanel.Show();
        // Removing before adding leaves exactly one subscription, however many times the undercut
        // button is clicked.
        testPanel.Parent.SizeChanged -= Panel_Parent_SizeChanged;
        testPanel.Parent.SizeChanged += Panel_Parent_SizeChanged;

      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }
    /// <summary>
    /// Re-applies the right-edge alignment from btnUndercut_ItemClick whenever the parent resizes.
    /// It returns early if there is no current view, the view has no panel, or the panel has no
    /// parent.
    /// </summary>
    private void Panel_Parent_SizeChanged(object sender, EventArgs e)
    {
      if (App.GetCurrent3DVIZDesignView() == null) return;
      PanelControl testPanel = App.GetCurrent3DVIZDesignView().panel;
      if (testPanel == null) return;
      if (testPanel.Parent == null) return;
      testPanel.Left = testPanel.Parent.Width - testPanel.Width;
    }
    #endregion 서베이 아이콘 이벤트
  }
}
