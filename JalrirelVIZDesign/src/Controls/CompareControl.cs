/*
 * Collects one or more model files, a tolerance, four colours and a display mode, then switches
 * the shared `vizzard` viewer into file-compare mode and opens one view per file. `CompareFiles`
 * is the state shared between the search button, which fills it, and the compare button, which
 * reads it. The solid button and the three wireframe buttons behave as one radio set: each handler
 * unchecks the others while their handlers are detached. The header button collapses or restores
 * the parent container.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
	public partial class CompareControl : XtraUserControl, SHResouce
	{
		/// <summary>
		/// Viewer that every compare call targets; it is assigned from outside, and compare or
		/// close throw if it is still null.
		/// </summary>
		public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
		/// <summary>
		/// Passed with `strGroupMenu` to `LogHelper.InsertFunctionLog` after a successful compare.
		/// </summary>
		public string strTopMenu = string.Empty;
		public string strGroupMenu = string.Empty;

		/// <summary>
		/// Paths from the last file search. It is cleared at the start of each search, so a
		/// cancelled or refused search leaves it empty and compare then shows the no-file message.
		/// </summary>
		List<string> CompareFiles = new List<string>();

		public Size InitSize { get; set; }

        public CompareControl()
		{
			InitializeComponent();

			// Saved right after the designer sets 343x414, so the collapse handler can restore
			// this height later.
			InitSize = base.Size;

			// `btnCompare_Click` reads the tolerance back through `spTol.Text` with
			// `Convert.ToSingle`.
			spTol.EditValue = 0.0f;

            // The designer adds exactly one custom header button, so index 0 is that button.
            this.groupControl1.CustomHeaderButtons[0].CheckedChanged += new EventHandler(this.CompareControl_CheckedChanged);
        }

        /// <summary>
        /// Checked collapses the parent to a 30-pixel strip; unchecked restores the height saved in
        /// `InitSize`. A null `Parent` throws, and the exception is shown rather than propagated.
        /// </summary>
        private void CompareControl_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.groupControl1.CustomHeaderButtons[0].IsChecked.Value)
                {
                    this.Parent.Height = 30;
                }
                else
                {
                    this.Parent.Height = InitSize.Height;
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        public void SetLanguage()
		{
			// Without loaded resources, the captions stay empty as the designer left them.
			if (!ResourceManager.IsLoaded)
			{
				return;
			}

			groupControl1.Text = ResourceManager.GetResource("MENU_ANALYZE_COMPARE");
			groupControl1.CustomHeaderButtons[0].Properties.Caption = ResourceManager.GetResource("MENU_FUNCTION");
			labInputFile.Text = ResourceManager.GetResource("COMPARE_002_004");
			btnCompareSearchFile.Text = ResourceManager.GetResource("COMMON_BTN_SEARCH");
			btnCompare.Text = ResourceManager.GetResource("MENU_ANALYZE_COMPARE");
			btnCompareClose.Text = ResourceManager.GetResource("COMMON_BTN_CLOSE");
			labelControl1.Text = ResourceManager.GetResource("COLOR_SOLID_SOURCE");
			labelControl2.Text = ResourceManager.GetResource("COLOR_SOLID_TARGET");
			labelControl3.Text = ResourceManager.GetResource("COLOR_COMMON");
			labelControl4.Text = ResourceManager.GetResource("COLOR_REGION");
			ckOrgColor.Text = ResourceManager.GetResource("SOURCE_ATTRIBUTE_COLOR");
			ckOrg2Color.Text = ResourceManager.GetResource("TARGET_ATTRIBUTE_COLOR");
			groupSolid.Text = ResourceManager.GetResource("DISPLAY_OPTION_SOLID_TITLE");
			groupWire.Text = ResourceManager.GetResource("DISPLAY_OPTION_WIFRE");
			// Indexes 0 to 3 match the four designer radio items and the cases of the switch in
			// `btnCompare_Click`.
			rgSolidType.Properties.Items[0].Description = ResourceManager.GetResource("COMPARE_SOLID_TYPE_SOURCE");
			rgSolidType.Properties.Items[1].Description = ResourceManager.GetResource("COMPARE_SOLID_TYPE_TARGET");
			rgSolidType.Properties.Items[2].Description = ResourceManager.GetResource("COMPARE_SOLID_TYPE_WAT");
			rgSolidType.Properties.Items[3].Description = ResourceManager.GetResource("COMPARE_SOLID_TYPE_BENT");
			ckTrans.Text = ResourceManager.GetResource("DISPLAY_OPTION_SOLID_TRANS");
			labelControl5.Text = ResourceManager.GetResource("COMPARE_TOLERANCE");

		}

		/// <summary>
		/// Until this runs, the pickers hold `Color.Empty` from the designer, and compare or close
		/// would send that to the viewer.
		/// </summary>
		public void InitControl()
		{
			btnColor1.EditValue = Color.FromArgb(102, 204, 255);
			btnColor2.EditValue = Color.FromArgb(255, 125, 0);
			btnColor3.EditValue = Color.FromArgb(255, 255, 255);
			btnColor4.EditValue = Color.FromArgb(255, 0, 0);
		}

		private void btnCompareSearchFile_Click(object sender, EventArgs e)
		{
			try
			{
				// Cleared before the dialog opens, so a cancel also discards the previous
				// selection.
				CompareFiles.Clear();

				OpenFileDialog dlg = new OpenFileDialog();
				dlg.Title = ResourceManager.GetResource("MENU_ANALYZE_COMPARE");
				dlg.Filter = Configuration.OpenFileFilter;
				dlg.RestoreDirectory = true;

				if (dlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				// More than 12 names are refused, and the list stays empty because it was cleared
				// above.
				if (dlg.FileNames.Length > 12)
				{
					XtraMessageBox.Show(ResourceManager.GetResource("MENU_ANALYZE_COMPARE_FILE_COUNT_OVER"));
					return;
				}
				CompareFiles.AddRange(dlg.FileNames);

				if (dlg.FileNames.Length == 1)
				{
					txtCompareLoadFile.Text = dlg.FileName;
				}
				else
				{
					// For example, choosing 3 files shows "3." followed by the localized compare
					// caption instead of a path.
					txtCompareLoadFile.Text = dlg.FileNames.Length + "." + ResourceManager.GetResource("MENU_ANALYZE_COMPARE");
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Leaves compare mode, pushes the current colours, drops back to a single view, turns
		/// rendering on again and hides the hosting container.
		/// </summary>
		private void btnCompareClose_Click(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.SetFileCompareViewMode(vizzard, false);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 0, (Color)btnColor1.EditValue);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 1, (Color)btnColor2.EditValue);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 2, (Color)btnColor3.EditValue);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 3, (Color)btnColor4.EditValue);

				IVIZZARD.StartMultiView(App.vizzard, 1);
				IVIZZARD.EnableRender(App.vizzard, true);
				this.Parent.Hide();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		private void btnCompare_Click(object sender, EventArgs e)
		{
			try
			{
				// Guards against a search that was never run, was cancelled or was refused.
				if (CompareFiles.Count == 0)
				{
					XtraMessageBox.Show(ResourceManager.GetResource("MENU_ANALYZE_COMPARE_NO_FILE"));
					return;
				}

				IVIZZARD.LoadCompareFiles(vizzard, CompareFiles);
				IVIZZARD.InvalidateAllMultiView(vizzard);

				// `Convert.ToSingle` parses with the current culture; text that is not a number
				// throws a `FormatException`, which the catch below shows.
				IVIZZARD.SetCompareTolerence(vizzard, Convert.ToSingle(spTol.Text));

				IVIZZARD.SetFileCompareViewMode(vizzard, true);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 0, (Color)btnColor1.EditValue);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 1, (Color)btnColor2.EditValue);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 2, (Color)btnColor3.EditValue);
				IVIZZARD.SetFileCompareDisplayColor(vizzard, 3, (Color)btnColor4.EditValue);

				// The solid button is tested first, then wireframes 1 to 3. The handlers keep
				// exactly one checked, so only one branch applies.
				if (ckSolid.Checked)
				{
					// An index outside 0 to 3, such as -1 when no item is selected, sets no
					// display type, but transparency is still applied.
					switch (rgSolidType.SelectedIndex)
					{
						case 0:
							IVIZZARD.SetFileCompareDisplayType(vizzard, DISPLAY_TYPE.DT_SOLID_OVERLAY);
							break;
						case 1:
							IVIZZARD.SetFileCompareDisplayType(vizzard, DISPLAY_TYPE.DT_SOLID_OVERLAY_INVERSE);
							break;
						case 2:
							IVIZZARD.SetFileCompareDisplayType(vizzard, DISPLAY_TYPE.DT_SOLID_FOCUS_DELETE);
							break;
						case 3:
							IVIZZARD.SetFileCompareDisplayType(vizzard, DISPLAY_TYPE.DT_SOLID_FOCUS_NEW);
							break;
					}
					// Transparency is sent only in solid mode; the wireframe handlers also disable
					// `ckTrans`.
					IVIZZARD.SetFileCompareDisplaySolidTransparent(vizzard, ckTrans.Checked);
				}
				else if (ckWireFrame1.Checked)
				{
					IVIZZARD.SetFileCompareDisplayType(vizzard, DISPLAY_TYPE.DT_SRC_SOLID_COMPARE_WIRE);
				}
				else if (ckWireFrame2.Checked)
				{
					IVIZZARD.SetFileCompareDisplayType(vizzard, DISPLAY_TYPE.DT_SRC_WIRE_COMPARE_SOLID);
				}
				else if (ckWireFrame3.Checked)
				{
					IVIZZARD.SetFileCompareDisplayType(vizzard, DISPLAY_TYPE.DT_SRC_WIRE_COMPARE_WIRE);
				}

				// One view per loaded file; for example, 3 files open 3 views.
				IVIZZARD.StartMultiView(vizzard, CompareFiles.Count);
				IVIZZARD.EnableRender(vizzard, true);

				// Logs the localized button caption, so the logged text depends on the current
				// language.
				LogHelper.InsertFunctionLog(strTopMenu, strGroupMenu, btnCompare.Text);
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// The colours are read only when compare or close runs, not when a picker changes.
		/// </summary>
		private void btnCompareCommonColor_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void btnCompareDeleteColor_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void btnCompareAddColor_EditValueChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Checking solid enables its options and unchecks the wireframe buttons. Each wireframe
		/// handler is detached first, because its own else branch would otherwise re-check that
		/// button when it is cleared.
		/// </summary>
		private void ckSolid_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (ckSolid.Checked)
				{
					rgSolidType.Enabled = true;
					ckTrans.Enabled = true;

					ckWireFrame1.CheckedChanged -= new System.EventHandler(ckWireFrame1_CheckedChanged);
					ckWireFrame1.Checked = false;
					ckWireFrame1.CheckedChanged += new System.EventHandler(ckWireFrame1_CheckedChanged);

					ckWireFrame2.CheckedChanged -= new System.EventHandler(ckWireFrame2_CheckedChanged);
					ckWireFrame2.Checked = false;
					ckWireFrame2.CheckedChanged += new System.EventHandler(ckWireFrame2_CheckedChanged);

					ckWireFrame3.CheckedChanged -= new System.EventHandler(ckWireFrame3_CheckedChanged);
					ckWireFrame3.Checked = false;
					ckWireFrame3.CheckedChanged += new System.EventHandler(ckWireFrame3_CheckedChanged);

				}
				else
				{
					// Clicking the already-checked solid button would leave no mode selected, so
					// it is checked again. The re-entry takes the branch above and simply unchecks
					// buttons that are already off.
					ckSolid.Checked = true;
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Same radio pattern as `ckSolid_CheckedChanged`: it disables the solid-only options and
		/// silently clears the other three buttons.
		/// </summary>
		private void ckWireFrame1_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (ckWireFrame1.Checked)
				{
					rgSolidType.Enabled = false;
					ckTrans.Enabled = false;

					ckSolid.CheckedChanged -= new System.EventHandler(ckSolid_CheckedChanged);
					ckSolid.Checked = false;
					ckSolid.CheckedChanged += new System.EventHandler(ckSolid_CheckedChanged);

					ckWireFrame2.CheckedChanged -= new System.EventHandler(ckWireFrame2_CheckedChanged);
					ckWireFrame2.Checked = false;
					ckWireFrame2.CheckedChanged += new System.EventHandler(ckWireFrame2_CheckedChanged);

					ckWireFrame3.CheckedChanged -= new System.EventHandler(ckWireFrame3_CheckedChanged);
					ckWireFrame3.Checked = false;
					ckWireFrame3.CheckedChanged += new System.EventHandler(ckWireFrame3_CheckedChanged);
				}
				else
				{
					// Re-checks itself so at least one display mode always stays selected.
					ckWireFrame1.Checked = true;
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Same radio pattern as `ckWireFrame1_CheckedChanged`, with this button as the selected
		/// mode.
		/// </summary>
		private void ckWireFrame2_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (ckWireFrame2.Checked)
				{
					rgSolidType.Enabled = false;
					ckTrans.Enabled = false;

					ckSolid.CheckedChanged -= new System.EventHandler(ckSolid_CheckedChanged);
					ckSolid.Checked = false;
					ckSolid.CheckedChanged += new System.EventHandler(ckSolid_CheckedChanged);

					ckWireFrame1.CheckedChanged -= new System.EventHandler(ckWireFrame1_CheckedChanged);
					ckWireFrame1.Checked = false;
					ckWireFrame1.CheckedChanged += new System.EventHandler(ckWireFrame1_CheckedChanged);

					ckWireFrame3.CheckedChanged -= new System.EventHandler(ckWireFrame3_CheckedChanged);
					ckWireFrame3.Checked = false;
					ckWireFrame3.CheckedChanged += new System.EventHandler(ckWireFrame3_CheckedChanged);
				}
				else
				{
					ckWireFrame2.Checked = true;
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Same radio pattern; this mode makes compare request a wire source and a wire target.
		/// </summary>
		private void ckWireFrame3_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (ckWireFrame3.Checked)
				{
					rgSolidType.Enabled = false;
					ckTrans.Enabled = false;

					ckSolid.CheckedChanged -= new System.EventHandler(ckSolid_CheckedChanged);
					ckSolid.Checked = false;
					ckSolid.CheckedChanged += new System.EventHandler(ckSolid_CheckedChanged);

					ckWireFrame1.CheckedChanged -= new System.EventHandler(ckWireFrame1_CheckedChanged);
					ckWireFrame1.Checked = false;
					ckWireFrame1.CheckedChanged += new System.EventHandler(ckWireFrame1_CheckedChanged);

					ckWireFrame2.CheckedChanged -= new System.EventHandler(ckWireFrame2_CheckedChanged);
					ckWireFrame2.Checked = false;
					ckWireFrame2.CheckedChanged += new System.EventHandler(ckWireFrame2_CheckedChanged);
				}
				else
				{
					ckWireFrame3.Checked = true;
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}
	}
}
