/*
 * Ribbon click handlers for the main form's geometry-editing commands. Most of them follow the
 * same path: return unless a 3D view is current, sometimes turn off the control handle and require
 * a non-empty selection, then start a command by calling an IVIZZARD method on App.vizzard, and
 * finally log the click. Two pieces of state link the handlers. MirroMoveAxisButtonType remembers
 * the last mirror axis that was started, so the symmetry button can repeat it. corPickColor holds
 * a color that SetPickColor writes and btnSetColor reads. Exceptions are passed to ShowException
 * and are not rethrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Dialogs;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList;

using System.ComponentModel.DataAnnotations;
using System.Drawing;
using Jalrirel.VIZDesign.Util;
using System.Security.Permissions;
using VIZMConnector;
using DevExpress.XtraTreeList.StyleFormatConditions;
using static Jalrirel.VIZDesign.Util.ResourceManager;
using AxVIZCore2DMLib;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region [거울 대칭]
        /// <summary>
        /// Unlike the other handlers, this one does not check for a current 3D view before it
        /// starts.
        /// </summary>
        void CreateVertexByEdgeDivision_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Edge selection and pick snapping are set before the dialog opens. If the user
                // cancels, the method returns without undoing either setting.
                SelectEdge = true;
                SetGeoPickSnap();
                var vertexByDivisionForm = new InputDivisionEdgeForm();
                if (vertexByDivisionForm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    return;

                // Mode 0 divides the edge by Number and mode 1 by Length. For any other mode no
                // command is added, but the status message and the log entry below still run.
                if (vertexByDivisionForm.Mode == 0)
                    IVIZZARD.AddGeoCreateVertexByEdgeDivisionByNumber(App.vizzard, vertexByDivisionForm.Number);
                else if (vertexByDivisionForm.Mode == 1)
                    IVIZZARD.AddGeoCreateVertexByEdgeDivisionByLength(App.vizzard, vertexByDivisionForm.Length);

                this.ShowStatusBarMessage(CreateVertexByEdgeDivision.Caption, CreateVertexByEdgeDivision.Description);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Repeats the last mirror command by re-clicking its button, so that button's handler runs
        /// its own checks again. The initial value of MirroMoveAxisButtonType is not set here. A
        /// value that matches no case does nothing.
        /// </summary>
        void btnSymmetry_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!App.IsCurrent3DView()) return;
            // Each case maps to the handler that stored that axis. Those handlers store it only
            // after the selection check passes, so a failed attempt leaves the previous axis in
            // place.
            switch (MirroMoveAxisButtonType)
            {
                case MirroMoveAxis._X:
                    btnMirrorMoveXAxis.PerformClick();
                    break;
                case MirroMoveAxis._Y:
                    btnMirrorMoveYAxis.PerformClick();
                    break;
                case MirroMoveAxis._Z:
                    btnMirrorMoveZAxis.PerformClick();
                    break;
                case MirroMoveAxis.Surface:
                    btnMirrorMoveSurface.PerformClick();
                    break;
            }

        }
        /// <summary>
        /// The four mirror handlers differ only in the axis enum they store and the index they
        /// pass: X=0, Y=1, Z=2, Surface=3.
        /// </summary>
        private void btnMirrorMoveXAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // The command needs a current selection. When nothing is selected, an information
                // box with an empty title is shown and no command starts.
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(GetResource(StringTable.ID00778, StringTable.ID00779), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The axis is saved before the command starts, so btnSymmetry can repeat the
                // X-axis mirror.
                MirroMoveAxisButtonType = MirroMoveAxis._X;
                // Index 0 selects the X axis in this call. The Y, Z and Surface handlers pass 1, 2
                // and 3.
                IVIZZARD.AddGeoMirriorPartMoveByPosPick(App.vizzard, 0);
                this.ShowStatusBarMessage(btnMirrorMoveXAxis.Caption, btnMirrorMoveXAxis.Description);
                // Logging happens only on this success path. Every early return above skips it.
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void btnMirrorMoveYAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(GetResource(StringTable.ID00778, StringTable.ID00779), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                MirroMoveAxisButtonType = MirroMoveAxis._Y;
                IVIZZARD.AddGeoMirriorPartMoveByPosPick(App.vizzard, 1);
                this.ShowStatusBarMessage(btnMirrorMoveYAxis.Caption, btnMirrorMoveYAxis.Description);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void btnMirrorMoveZAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(GetResource(StringTable.ID00778, StringTable.ID00779), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                MirroMoveAxisButtonType = MirroMoveAxis._Z;
                IVIZZARD.AddGeoMirriorPartMoveByPosPick(App.vizzard, 2);
                this.ShowStatusBarMessage(btnMirrorMoveZAxis.Caption, btnMirrorMoveZAxis.Description);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }

        }

        /// <summary>
        /// Only the Surface variant of the mirror handlers turns off the control handle first.
        /// </summary>
        private void btnMirrorMoveSurface_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // The control handle is turned off even when the selection check below fails and
                // the method returns.
                if (btnControlHandle.Checked)
                    ControlHandle = false;
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(GetResource(StringTable.ID00778, StringTable.ID00779), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                MirroMoveAxisButtonType = MirroMoveAxis.Surface;
                IVIZZARD.AddGeoMirriorPartMoveByPosPick(App.vizzard, 3);
                this.ShowStatusBarMessage(btnMirrorMoveSurface.Caption, btnMirrorMoveSurface.Description);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        #endregion

        #region [3라인 바]
        void btn3LineByAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // No selection check is made here, and no status message is shown.
                IVIZZARD.Add3LinesByAxis(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {

                this.ShowException(ex);
            }
        }
        #endregion

        #region [곡면 옵셋된 포인트 생성]
        void btnOffsetPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // The second argument is always 0 from this button.
                IVIZZARD.AddOffsetPointByEdge(App.vizzard, 0);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        #endregion

        #region [중앙선 생성]
        void btnCenterLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // The line color comes from the application options, so changing that option
                // affects lines created later.
                IVIZZARD.AddGeoCenterLine(App.vizzard, App.option.CenterLineColor);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        #endregion

        #region [해당개체 색 추출]
        void btnColorPick_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // Only starts the pick. The result is not read here. SetPickColor below stores a
                // color into corPickColor for btnSetColor to use.
                IVIZZARD.PickGeoColor(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {

                this.ShowException(ex);
            }

        }

        /// <summary>
        /// Public, so it can be called from outside this form. Whatever it stores becomes the color
        /// that btnSetColor applies.
        /// </summary>
        public void SetPickColor(Color cor)
        {
            corPickColor.EditValue = cor;
        }
        #endregion

        #region [색 바꾸기]
        void btnSetColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // Unboxes the editor value. If no color has been set (null), this throws, and the
                // catch shows the error.
                Color cor = (Color)corPickColor.EditValue;
                // The surface filter wins when both filters are on. If neither is on, nothing is
                // recolored, yet the click is still logged.
                if (App.GetCurrent3DVIZDesignView().FilterSurface)
                    IVIZZARD.ChangeSelectedSurfaceColor(App.vizzard, cor);
                else if (App.GetCurrent3DVIZDesignView().FilterSolid)
                    IVIZZARD.SetSelectedObjectColor(App.vizzard, cor);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {

                this.ShowException(ex);
            }


        }
        #endregion

        #region [두 점 이동]
        /// <summary>
        /// Same guard sequence as the Surface mirror: clear the control handle, then require a
        /// selection, then start the command.
        /// </summary>
        void btnMove2Point_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                if (btnControlHandle.Checked)
                    ControlHandle = false;
                // An empty selection stops here with the shared "nothing selected" message, before
                // the command starts.
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(GetResource(StringTable.ID00778, StringTable.ID00779), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                IVIZZARD.AddGeo2PointPartMoveMeasure(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {

                this.ShowException(ex);
            }
        }
        #endregion

        #region [면 옮기기]
        /// <summary>
        /// Matches btnMove2Point except for the IVIZZARD command it starts.
        /// </summary>
        void btnMoveface_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView()) return;
                // The control handle is turned off before the selection check, so it stays off
                // even if the method then returns early.
                if (btnControlHandle.Checked)
                    ControlHandle = false;
                if (IVIZZARD.GetSelectedObjects(App.vizzard, false).Count == 0)
                {
                    XtraMessageBox.Show(GetResource(StringTable.ID00778, StringTable.ID00779), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The command starts only after the checks above, and the log entry follows it, so
                // a failed check records nothing.
                IVIZZARD.AddGeo2ClosedSurfacePartMoveMeasure(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {

                this.ShowException(ex);
            }
        }
        #endregion
    }
}
