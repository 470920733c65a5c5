/*
 * Lets the user view and change the 3D viewer's draft analysis settings: an axis direction,
 * whether the analysis plane is shown, and seven display layers, each with a color, a side
 * tolerance angle and a usage flag. InitControl reads the current values from the viewer through
 * the static Interface.IVIZZARD calls and fills the editors, with viewer layer indexes 0 to 6
 * mapped to rows 1 to 7. The editors then hold pending values, and nothing reaches the viewer
 * until the analysis button writes every value back and turns the view mode on. The close button
 * turns the view mode off and hides the parent. The angle validators keep each row's angle within
 * -90 to 90 and strictly below the previous row's angle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Util;


namespace Jalrirel.VIZDesign.Controls
{
    public partial class DraftAnalysisControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Every Interface.IVIZZARD call in this class goes through this viewer control, so the
        /// owner must assign it before InitControl runs or any button is clicked.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        /// <summary>
        /// Passed to the function log when the analysis is applied. It starts empty and stays empty
        /// unless the owner sets it.
        /// </summary>
        public string strTopMenu;
        /// <summary>
        /// Second menu label for the same log entry. It is also empty until the owner sets it.
        /// </summary>
        public string strGroupMenu;

        Size initSizeValue;

        /// <summary>
        /// InitSize is captured after InitializeComponent, so it holds the size set there (200 by
        /// 302), before any parent docks or resizes the control.
        /// </summary>
        public DraftAnalysisControl()
        {
            InitializeComponent();
            strTopMenu = string.Empty;
            strGroupMenu = string.Empty;
            InitSize = this.Size;
        }

        /// <summary>
        /// The size recorded at construction. The public setter lets the owner replace it.
        /// </summary>
        public Size InitSize
        {
            get { return initSizeValue; }
            set { initSizeValue = value; }
        }

        /// <summary>
        /// Only five captions come from resources. The layer rows and the axis items keep their
        /// designer text. When resources are not loaded, the method returns at once and the
        /// designer captions, which are empty strings, stay in place.
        /// </summary>
        public void SetLanguage()
        {
            if (!ResourceManager.IsLoaded)
                return;

            this.groupControl1.Text = ResourceManager.GetResource("IDS_STRING100048");
            this.labelControl3.Text = ResourceManager.GetResource("IDS_STRING100049");
            this.ckDraftAnalysisPlane.Text = ResourceManager.GetResource("IDS_STRING100050");
            this.btnDraftAnalysis.Text = ResourceManager.GetResource("IDS_STRING100051");
            this.btnDraftAnalysisClose.Text = ResourceManager.GetResource("IDS_STRING100052");
        }
        
        /// <summary>
        /// Reads every setting back from the viewer, so calling it again throws away any edits that
        /// were not applied.
        /// </summary>
        public void InitControl()
        {
            int nCalcMethod = Interface.IVIZZARD.GetDraftAnalysisAxisDirection(this.vizzard);
            // The handler is detached while the index is set, so a loaded value does not run it as
            // if the user had changed it. The same pattern is used below for the plane and layer
            // check boxes.
            this.btnDraftAnalysisAxis.SelectedIndexChanged -= btnDraftAnalysisAxis_SelectedIndexChanged;
            this.btnDraftAnalysisAxis.SelectedIndex = nCalcMethod;
            this.btnDraftAnalysisAxis.SelectedIndexChanged += btnDraftAnalysisAxis_SelectedIndexChanged;

            bool bShowPlane = Interface.IVIZZARD.IsShowDraftAnalysisPlane(this.vizzard);
            this.ckDraftAnalysisPlane.CheckedChanged -= ckDraftAnalysisPlane_CheckedChanged;
            this.ckDraftAnalysisPlane.Checked = bShowPlane;
            this.ckDraftAnalysisPlane.CheckedChanged += ckDraftAnalysisPlane_CheckedChanged;

            // Layers are loaded in index order. The validators for rows 2 to 7 compare against the
            // previous row's EditValue, so that row is already filled when each angle text is set.
            btnLayer1Color.EditValue = Interface.IVIZZARD.GetDraftAnalysisDisplayColor(this.vizzard, 0);
            txtLayer1Angle.Text = Interface.IVIZZARD.GetDraftAnalysisSideTolAngle(this.vizzard, 0).ToString();
            // Because the handler is detached, the loaded usage flag does not pass through
            // ckLayer1_CheckedChanged. The load therefore leaves the Enabled state of this row's
            // color and angle editors as it was.
            ckLayer1.CheckedChanged -= ckLayer1_CheckedChanged;
            ckLayer1.Checked = Interface.IVIZZARD.GetDraftAnalysisDisplayLayerUsage(this.vizzard, 0);
            ckLayer1.CheckedChanged += ckLayer1_CheckedChanged;

            btnLayer2Color.EditValue = Interface.IVIZZARD.GetDraftAnalysisDisplayColor(this.vizzard, 1);
            txtLayer2Angle.Text = Interface.IVIZZARD.GetDraftAnalysisSideTolAngle(this.vizzard, 1).ToString();
            ckLayer2.CheckedChanged -= ckLayer2_CheckedChanged;
            ckLayer2.Checked = Interface.IVIZZARD.GetDraftAnalysisDisplayLayerUsage(this.vizzard, 1);
            ckLayer2.CheckedChanged += ckLayer2_CheckedChanged;

            btnLayer3Color.EditValue = Interface.IVIZZARD.GetDraftAnalysisDisplayColor(this.vizzard, 2);
            txtLayer3Angle.Text = Interface.IVIZZARD.GetDraftAnalysisSideTolAngle(this.vizzard, 2).ToString();
            ckLayer3.CheckedChanged -= ckLayer3_CheckedChanged;
            ckLayer3.Checked = Interface.IVIZZARD.GetDraftAnalysisDisplayLayerUsage(this.vizzard, 2);
            ckLayer3.CheckedChanged += ckLayer3_CheckedChanged;

            btnLayer4Color.EditValue = Interface.IVIZZARD.GetDraftAnalysisDisplayColor(this.vizzard, 3);
            txtLayer4Angle.Text = Interface.IVIZZARD.GetDraftAnalysisSideTolAngle(this.vizzard, 3).ToString();
            ckLayer4.CheckedChanged -= ckLayer4_CheckedChanged;
            ckLayer4.Checked = Interface.IVIZZARD.GetDraftAnalysisDisplayLayerUsage(this.vizzard, 3);
            ckLayer4.CheckedChanged += ckLayer4_CheckedChanged;

            btnLayer5Color.EditValue = Interface.IVIZZARD.GetDraftAnalysisDisplayColor(this.vizzard, 4);
            txtLayer5Angle.Text = Interface.IVIZZARD.GetDraftAnalysisSideTolAngle(this.vizzard, 4).ToString();
            ckLayer5.CheckedChanged -= ckLayer5_CheckedChanged;
            ckLayer5.Checked = Interface.IVIZZARD.GetDraftAnalysisDisplayLayerUsage(this.vizzard, 4);
            ckLayer5.CheckedChanged += ckLayer5_CheckedChanged;

            btnLayer6Color.EditValue = Interface.IVIZZARD.GetDraftAnalysisDisplayColor(this.vizzard, 5);
            txtLayer6Angle.Text = Interface.IVIZZARD.GetDraftAnalysisSideTolAngle(this.vizzard, 5).ToString();
            ckLayer6.CheckedChanged -= ckLayer6_CheckedChanged;
            ckLayer6.Checked = Interface.IVIZZARD.GetDraftAnalysisDisplayLayerUsage(this.vizzard, 5);
            ckLayer6.CheckedChanged += ckLayer6_CheckedChanged;

            btnLayer7Color.EditValue = Interface.IVIZZARD.GetDraftAnalysisDisplayColor(this.vizzard, 6);
            txtLayer7Angle.Text = Interface.IVIZZARD.GetDraftAnalysisSideTolAngle(this.vizzard, 6).ToString();
            ckLayer7.CheckedChanged -= ckLayer7_CheckedChanged;
            ckLayer7.Checked = Interface.IVIZZARD.GetDraftAnalysisDisplayLayerUsage(this.vizzard, 6);
            ckLayer7.CheckedChanged += ckLayer7_CheckedChanged;
        }

        /// <summary>
        /// Hides the Parent rather than this control, so the whole hosting container disappears. If
        /// Parent is null, the call throws after the view mode is already off, and the exception is
        /// shown.
        /// </summary>
        private void btnDraftAnalysisClose_Click(object sender, EventArgs e)
        {
            try
            {
                Interface.IVIZZARD.SetDraftAnalysisViewMode(this.vizzard, false);
                this.Parent.Hide();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Writes all pending values to the viewer in a fixed order: plane visibility, axis, then
        /// color, angle and usage for layers 0 to 6. It then turns the view mode on and logs the
        /// action. If a step throws, for example when a color editor's EditValue is not a Color or
        /// an angle text cannot be parsed, the exception is shown. Settings already written stay in
        /// the viewer, and the later ones and the view mode switch are skipped.
        /// </summary>
        private void btnDraftAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                Interface.IVIZZARD.ShowDraftAnalysisPlane(this.vizzard, this.ckDraftAnalysisPlane.Checked);
                Interface.IVIZZARD.SetDraftAnalysisAxisDirection(this.vizzard, btnDraftAnalysisAxis.SelectedIndex);
                
                // Color and angle are written even for an unchecked row; only its usage flag tells
                // the viewer that the layer is off.
                Interface.IVIZZARD.SetDraftAnalysisDisplayColor(this.vizzard, 0, (System.Drawing.Color)btnLayer1Color.EditValue);
                Interface.IVIZZARD.SetDraftAnalysisSideTolAngle(this.vizzard, 0, Convert.ToSingle(txtLayer1Angle.Text));
                Interface.IVIZZARD.SetDraftAnalysisDisplayLayerUsage(this.vizzard, 0, ckLayer1.Checked);

                Interface.IVIZZARD.SetDraftAnalysisDisplayColor(this.vizzard, 1, (System.Drawing.Color)btnLayer2Color.EditValue);
                Interface.IVIZZARD.SetDraftAnalysisSideTolAngle(this.vizzard, 1, Convert.ToSingle(txtLayer2Angle.Text));
                Interface.IVIZZARD.SetDraftAnalysisDisplayLayerUsage(this.vizzard, 1, ckLayer2.Checked);
                
                Interface.IVIZZARD.SetDraftAnalysisDisplayColor(this.vizzard, 2, (System.Drawing.Color)btnLayer3Color.EditValue);
                Interface.IVIZZARD.SetDraftAnalysisSideTolAngle(this.vizzard, 2, Convert.ToSingle(txtLayer3Angle.Text));
                Interface.IVIZZARD.SetDraftAnalysisDisplayLayerUsage(this.vizzard, 2, ckLayer3.Checked);

                Interface.IVIZZARD.SetDraftAnalysisDisplayColor(this.vizzard, 3, (System.Drawing.Color)btnLayer4Color.EditValue);
                Interface.IVIZZARD.SetDraftAnalysisSideTolAngle(this.vizzard, 3, Convert.ToSingle(txtLayer4Angle.Text));
                Interface.IVIZZARD.SetDraftAnalysisDisplayLayerUsage(this.vizzard, 3, ckLayer4.Checked);
                
                Interface.IVIZZARD.SetDraftAnalysisDisplayColor(this.vizzard, 4, (System.Drawing.Color)btnLayer5Color.EditValue);
                Interface.IVIZZARD.SetDraftAnalysisSideTolAngle(this.vizzard, 4, Convert.ToSingle(txtLayer5Angle.Text));
                Interface.IVIZZARD.SetDraftAnalysisDisplayLayerUsage(this.vizzard, 4, ckLayer5.Checked);
                
                Interface.IVIZZARD.SetDraftAnalysisDisplayColor(this.vizzard, 5, (System.Drawing.Color)btnLayer6Color.EditValue);
                Interface.IVIZZARD.SetDraftAnalysisSideTolAngle(this.vizzard, 5, Convert.ToSingle(txtLayer6Angle.Text));
                Interface.IVIZZARD.SetDraftAnalysisDisplayLayerUsage(this.vizzard, 5, ckLayer6.Checked);
                
                Interface.IVIZZARD.SetDraftAnalysisDisplayColor(this.vizzard, 6, (System.Drawing.Color)btnLayer7Color.EditValue);
                Interface.IVIZZARD.SetDraftAnalysisSideTolAngle(this.vizzard, 6, Convert.ToSingle(txtLayer7Angle.Text));
                Interface.IVIZZARD.SetDraftAnalysisDisplayLayerUsage(this.vizzard, 6, ckLayer7.Checked);

                // Reached only when every setter above has succeeded.
                Interface.IVIZZARD.SetDraftAnalysisViewMode(this.vizzard, true);

                // The log entry uses the button's current caption, so it follows the language
                // applied by SetLanguage.
                Util.LogHelper.InsertFunctionLog(this.strTopMenu, this.strGroupMenu, this.btnDraftAnalysis.Text);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Does nothing. The chosen axis reaches the viewer only when btnDraftAnalysis_Click runs.
        /// </summary>
        private void btnDraftAnalysisAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing. The plane check box is read only when btnDraftAnalysis_Click runs.
        /// </summary>
        private void ckDraftAnalysisPlane_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels any new angle outside -90 to 90, which keeps the old value. Text that
        /// Convert.ToSingle cannot parse, such as an empty string, throws; the change is cancelled
        /// and the exception is shown. Row 1 has no earlier row to compare with, so the range is
        /// its only rule.
        /// </summary>
        private void txtLayer1Angle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(e.NewValue);

                if (val < -90 || 90 < val)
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

        /// <summary>
        /// Besides the range, the new angle must be strictly less than row 1's current value. With
        /// row 1 at 30, entering 30 or 45 is cancelled and 20 is accepted. Both checks run, and
        /// either one cancels. If row 1's value cannot be converted, the call throws and the change
        /// is also cancelled.
        /// </summary>
        private void txtLayer2Angle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(e.NewValue);

                if (val < -90 || 90 < val)
                {
                    e.Cancel = true;
                }

                // Only the row being edited is checked. Changing row 1 later does not re-check row
                // 2.
                if (Convert.ToSingle(this.txtLayer1Angle.EditValue) <= val)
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

        /// <summary>
        /// Same rules as row 2, compared against row 2. Across rows 1 to 7 the angles must run
        /// strictly downward, for example 30, 20, 10, 0, -10, -20, -30.
        /// </summary>
        private void txtLayer3Angle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(e.NewValue);

                if (val < -90 || 90 < val)
                {
                    e.Cancel = true;
                }

                if (Convert.ToSingle(this.txtLayer2Angle.EditValue) <= val)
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

        /// <summary>
        /// Same rules, compared against row 3's current value.
        /// </summary>
        private void txtLayer4Angle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(e.NewValue);

                if (val < -90 || 90 < val)
                {
                    e.Cancel = true;
                }

                if (Convert.ToSingle(this.txtLayer3Angle.EditValue) <= val)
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

        /// <summary>
        /// Same rules, compared against row 4's current value.
        /// </summary>
        private void txtLayer5Angle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(e.NewValue);

                if (val < -90 || 90 < val)
                {
                    e.Cancel = true;
                }

                if (Convert.ToSingle(this.txtLayer4Angle.EditValue) <= val)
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

        /// <summary>
        /// Same rules, compared against row 5's current value.
        /// </summary>
        private void txtLayer6Angle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(e.NewValue);

                if (val < -90 || 90 < val)
                {
                    e.Cancel = true;
                }

                if (Convert.ToSingle(this.txtLayer5Angle.EditValue) <= val)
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

        /// <summary>
        /// Last row in the chain. Its angle must be within the range and below row 6, and no later
        /// row compares against it.
        /// </summary>
        private void txtLayer7Angle_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(e.NewValue);

                if (val < -90 || 90 < val)
                {
                    e.Cancel = true;
                }

                if (Convert.ToSingle(this.txtLayer6Angle.EditValue) <= val)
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

        /// <summary>
        /// Unchecking a row disables its color and angle editors. Their values stay and are still
        /// sent on apply, along with a false usage flag.
        /// </summary>
        private void ckLayer1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bEnable = this.ckLayer1.Checked;

                this.btnLayer1Color.Enabled = bEnable;
                this.txtLayer1Angle.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Same as ckLayer1_CheckedChanged, for row 2's editors.
        /// </summary>
        private void ckLayer2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bEnable = this.ckLayer2.Checked;

                this.btnLayer2Color.Enabled = bEnable;
                this.txtLayer2Angle.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Same as ckLayer1_CheckedChanged, for row 3's editors.
        /// </summary>
        private void ckLayer3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bEnable = this.ckLayer3.Checked;

                this.btnLayer3Color.Enabled = bEnable;
                this.txtLayer3Angle.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Same as ckLayer1_CheckedChanged, for row 4's editors.
        /// </summary>
        private void ckLayer4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bEnable = this.ckLayer4.Checked;

                this.btnLayer4Color.Enabled = bEnable;
                this.txtLayer4Angle.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Same as ckLayer1_CheckedChanged, for row 5's editors.
        /// </summary>
        private void ckLayer5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bEnable = this.ckLayer5.Checked;

                this.btnLayer5Color.Enabled = bEnable;
                this.txtLayer5Angle.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Same as ckLayer1_CheckedChanged, for row 6's editors.
        /// </summary>
        private void ckLayer6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bEnable = this.ckLayer6.Checked;

                this.btnLayer6Color.Enabled = bEnable;
                this.txtLayer6Angle.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Same as ckLayer1_CheckedChanged, for row 7's editors.
        /// </summary>
        private void ckLayer7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bEnable = this.ckLayer7.Checked;

                this.btnLayer7Color.Enabled = bEnable;
                this.txtLayer7Angle.Enabled = bEnable;
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }
    }
}
