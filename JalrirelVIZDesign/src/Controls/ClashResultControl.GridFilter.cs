/*
 * Keeps the clash-result grid and the vizzard session in step. It sends each row's snapshot images
 * and comments to the session, and it sizes the grid columns. It highlights the visible results,
 * toggles the model-path panel and the filter panel, and turns the type check boxes into filter
 * expressions. The check boxes and the custom filter dialog both end in SetColumnFilterInfo, which
 * assigns ColumnFilterInfo on the except and type columns. The count title is then reset, and
 * OnClashTestResultChangeFilterInfo subscribers receive the same two filter strings. Flag changes
 * from the combo box are written to each selected row, to its child parts and to the session.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using VIZMConnector;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Controls
{
	/// <summary>
	/// 간섭 결과 표시 컨트롤
	/// </summary>
	public partial class ClashResultControl : XtraUserControl, SHResouce
	{



		/// <summary>
		/// Returns true only when the file exists and is longer than zero bytes. A missing file, an
		/// empty file or any exception thrown while checking (for example a malformed path) gives
		/// false.
		/// </summary>
		public bool IsFileExist(string strPath)
		{
			try
			{
				if (File.Exists(strPath))
				{
					FileInfo fi = new FileInfo(strPath);
					if (fi.Length == 0)
					{
						return false;
					}
					else
						return true;
				}
				else
					return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Clears the session's clash IO state first, then sends every row of the grid's data
		/// source again, so the session ends up holding only what the grid currently has. The
		/// DataSource must be a List&lt;ClashResultVO&gt;; with any other type the as cast gives
		/// null.
		/// </summary>
		public void SetPartDataFromAssembly()
		{
			IVIZZARD.ClearClashSessionIO(vizzard);
			List<ClashResultVO> listClash = gcClashTestResult.DataSource as List<ClashResultVO>;
			for (int i = 0; i < listClash.Count; i++)
			{
				SetPartDataFromAssembly(listClash[i]);
			}
		}

		/// <summary>
		/// Takes the Task, Translation and Result IDs from the part found by GetChildPartData, not
		/// from the assembly row itself. These IDs key the assembly's snapshots: SnapshotPath1 to 4
		/// go to image slots 0 to 3 with the ASSEMBLY image type. The assembly comment is then sent
		/// as comment index 2.
		/// </summary>
		private void SetPartDataFromAssembly(ClashResultVO assembly)
		{
			var part = GetChildPartData(assembly);
			
			if (assembly.IsSnapshot1)
				IVIZZARD.SetClashTestResultItemImage(vizzard, part.TaskID, part.TranslationID, part.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath1);
			if (assembly.IsSnapshot2)
				IVIZZARD.SetClashTestResultItemImage(vizzard, part.TaskID, part.TranslationID, part.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath2);
			if (assembly.IsSnapshot3)
				IVIZZARD.SetClashTestResultItemImage(vizzard, part.TaskID, part.TranslationID, part.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath3);
			if (assembly.IsSnapshot4)
				IVIZZARD.SetClashTestResultItemImage(vizzard, part.TaskID, part.TranslationID, part.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath4);

			IVIZZARD.SetClashTestResultComment(vizzard, part.TaskID, part.TranslationID, part.ResultID, 2, assembly.Comment);

			// Each child part is keyed by its own IDs. Its snapshots 1 to 4 go to slots 0 to 3 as
			// PART images, and snapshots 5 to 8 reuse the same slots 0 to 3 as ASSEMBLY images.
			// Comment is then sent as index 1 and Comment2 as index 2.
			for (int i = 0; i < assembly.listPart.Count; i++)
			{
				var com = assembly.listPart[i];

				if (com.IsSnapshot1)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), com.SnapshotPath1);
				if (com.IsSnapshot2)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), com.SnapshotPath2);
				if (com.IsSnapshot3)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), com.SnapshotPath3);
				if (com.IsSnapshot4)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), com.SnapshotPath4);
				if (com.IsSnapshot5)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), com.SnapshotPath5);
				if (com.IsSnapshot6)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), com.SnapshotPath6);
				if (com.IsSnapshot7)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), com.SnapshotPath7);
				if (com.IsSnapshot8)
					IVIZZARD.SetClashTestResultItemImage(vizzard, com.TaskID, com.TranslationID, com.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), com.SnapshotPath8);

				IVIZZARD.SetClashTestResultComment(vizzard, com.TaskID, com.TranslationID, com.ResultID, 1, com.Comment);
				IVIZZARD.SetClashTestResultComment(vizzard, com.TaskID, com.TranslationID, com.ResultID, 2, com.Comment2);
			}
		}

		/// <summary>
		/// Splits the unused grid width evenly across six fixed columns. Example: a width of 1000,
		/// visible columns totalling 700, an indicator of 30 and 1 more gives 1000 - 731 = 269.
		/// Dividing by 6 gives 44 per column, and integer division drops the remainder of 5. If the
		/// columns already overflow the grid, the share is negative and the six columns shrink.
		/// </summary>
		public void SetGridColumnWidth()
		{
			int totalWidth = this.gcClashTestResult.Width;
			int columnWidth = 0;
			for (int i = 0; i < this.gvClashTestResult.Columns.Count; i++)
			{
				if (this.gvClashTestResult.Columns[i].Visible)
				{
					columnWidth += this.gvClashTestResult.Columns[i].Width;
				}
			}
			columnWidth += this.gvClashTestResult.IndicatorWidth;
			columnWidth += 1;
			totalWidth -= columnWidth;

			int dummyWidth = totalWidth / 6;

			this.gcClashTestResultItem1.Width += dummyWidth;
			this.gcClashTestResultItem2.Width += dummyWidth;
			this.gcClashTestResultStatus.Width += dummyWidth;
			this.gcClashTestResultType.Width += dummyWidth;
			this.gcClashTestResultDistance.Width += dummyWidth;
			this.gcClashTestResultComment.Width += dummyWidth;
		}

		/// <summary>
		/// Sets IsAllHotPoint, then joins the ResultIDs of as many rows as the filtered and sorted
		/// list holds into a comma-separated string. For example, rows with IDs 5, 9 and 12 give
		/// "5,9,12" with nCnt 3. That string goes to SetClashPointsInfo with yellow and size 10.0.
		/// </summary>
		public void AllHotPoint()
		{
			IsAllHotPoint = true;
			Color cl = Color.Yellow;
			string strResultId = string.Empty;
			int nCnt = 0;

			// taskId and translationId keep the values from the last row visited. With no rows,
			// SetClashPointsInfo receives 0, -1, an empty string and a count of 0.
			int taskId = 0;
			int translationId = -1;

			if (Configuration.ClashTestResultAssembly)
			{
				int[] filerSortingList = GridViewUtil.GetFilerSotringList(gvClashTestResult);
				for (int i = 0; i < filerSortingList.Length; i++)
				{
					ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(i);

					if (string.IsNullOrEmpty(strResultId))
					{
						strResultId = vo.ResultID.ToString();
					}
					else
					{
						strResultId = strResultId + "," + vo.ResultID.ToString();
					}
					nCnt++;
					taskId = vo.TaskID;
					translationId = vo.TranslationID;
				}
				SetClashPointsInfo(taskId, translationId, strResultId, nCnt, cl, 10.0F);
			}
			else
			{
				// Builds the same list as the assembly branch. The only difference is that it
				// tests i == 0 instead of whether the string is still empty.
				int[] filerSortingList = GridViewUtil.GetFilerSotringList(gvClashTestResult);
				for (int i = 0; i < filerSortingList.Length; i++)
				{
					ClashResultVO vo = (ClashResultVO)gvClashTestResult.GetRow(i);

					if (i == 0)
					{
						strResultId += vo.ResultID.ToString();
					}
					else
					{
						strResultId = strResultId + "," + vo.ResultID.ToString();
					}
					nCnt++;
					taskId = vo.TaskID;
					translationId = vo.TranslationID;
				}
				SetClashPointsInfo(taskId, translationId, strResultId, nCnt, cl, 10.0F);
			}
		}

		/// <summary>
		/// Passes the flag to the session to turn the result view clip plane on or off.
		/// </summary>
		public void SetAutoView(bool bUse)
		{
			IVIZZARD.UseResultViewClipPlane(vizzard, bUse);
		}

		/// <summary>
		/// Toggles the second panel. If it is visible it is hidden; otherwise both panels are shown
		/// and splitContainerControl2's splitter is centred at half its width.
		/// </summary>
		public void ShowModelPath()
		{
			if (this.splitContainerControl1.Panel2.Visible)
			{
				this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
			}
			else
			{
				this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
				this.splitContainerControl2.SplitterPosition = this.splitContainerControl2.Width / 2;
			}
		}

		/// <summary>
		/// Toggles the filter panel between Never and ShowAlways. Any mode other than Never, such
		/// as Default, is switched to Never.
		/// </summary>
		public void ShowFilterEditor()
		{
			if (this.gvClashTestResult.OptionsView.ShowFilterPanelMode == DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never)
			{
				this.gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			}
			else
				this.gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
		}

		#region COND 기준
		/// <summary>
		/// Rebuilds both column conditions from the current check boxes. Each call replaces the
		/// previous FilterInfo on these two columns.
		/// </summary>
		private void SetColumnFilterInfo()
		{
			gcClashTestResultExcept.FilterInfo = new ColumnFilterInfo(GetClashTestResultExceptString());
			gcClashTestResultType.FilterInfo = new ColumnFilterInfo(GetClashTestResultTypeString());
		}

		/// <summary>
		/// Builds an OR chain of prefix LIKE conditions on [fullName], one for each checked box,
		/// using the localized type names. For example, with Approach and Permeate checked the
		/// result is "[fullName] LIKE '&lt;approach&gt;%' OR [fullName] LIKE '&lt;permeate&gt;%'".
		/// </summary>
		public string GetClashTestResultTypeString()
		{
			string result = string.Empty;
			if (this.ckApproach.Checked)
			{
				if (string.IsNullOrEmpty(result))
				{
					result = string.Format("[fullName] LIKE '{0}%'", Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_APPROACH"));
				}
				else
				{
					result = result + string.Format(" OR [fullName] LIKE '{0}%'", Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_APPROACH"));
				}
			}
			if (this.ckContact.Checked)
			{
				if (string.IsNullOrEmpty(result))
				{
					result = string.Format("[fullName] LIKE '{0}%'", Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_CONTACT"));
				}
				else
				{
					result = result + string.Format(" OR [fullName] LIKE '{0}%'", Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_CONTACT"));
				}
			}
			if (this.ckPermeate.Checked)
			{
				if (string.IsNullOrEmpty(result))
				{
					result = string.Format("[fullName] LIKE '{0}%'", Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_PERMEATE"));
				}
				else
				{
					result = result + string.Format(" OR [fullName] LIKE '{0}%'", Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_PERMEATE"));
				}
			}

			// When no box is checked, all three types are included, so an empty selection shows
			// every type instead of hiding every row.
			if (!this.ckApproach.Checked && !this.ckContact.Checked && !this.ckPermeate.Checked)
			{
				result = string.Format("[fullName] LIKE '{0}%' OR [fullName] LIKE '{1}%' OR [fullName] LIKE '{2}%'",
					Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_APPROACH"),
					Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_CONTACT"),
					Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_PERMEATE"));
			}

			return result;
		}

		/// <summary>
		/// Maps the type enum to its localized label. Any other value returns an empty string.
		/// </summary>
		private string GetStrClashResultType(ClashResultType type)
		{
			switch (type)
			{
				case ClashResultType.근접: return Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_APPROACH");
				case ClashResultType.접촉: return Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_CONTACT");
				case ClashResultType.침투: return Util.ResourceManager.GetResource("SID_CLASHRESULT_TYPE_PERMEATE");
			}
			return string.Empty;
		}

		/// <summary>
		/// Maps the flag enum to its localized label. New, ToConfirm, Confirm and Hold match the
		/// numeric codes 0 to 3 that btnResultFlag_Click sends to the session. Any other flag
		/// returns an empty string.
		/// </summary>
		private static string GetStrClashResultFlag(ClashResultFlag flag)
		{
			switch (flag)
			{
				case ClashResultFlag.신규: return Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_NEW");
				case ClashResultFlag.확인: return Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_TOCONFIRM");
				case ClashResultFlag.확정: return Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_CONFIRM");
				case ClashResultFlag.보류: return Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_HOLD");
				default:
					return string.Empty;
			}
		}

		#endregion

		#region EXCEPT 기준
		/// <summary>
		/// Always returns " [IsExcept] = FALSE" with a leading space, which keeps rows marked as
		/// excepted out of the grid.
		/// </summary>
		public string GetClashTestResultExceptString()
		{
			string result = string.Empty;
			return result + " [IsExcept] = FALSE";
		}
		#endregion

		/// <summary>
		/// Returns how many rows are left after filtering and sorting, as reported by GridViewUtil.
		/// </summary>
		public int GetGridCount()
		{
			int[] filerSortingList = GridViewUtil.GetFilerSotringList(gvClashTestResult);
			return filerSortingList.Length;
		}

		/// <summary>
		/// Applies the combo box flag to every selected row, walking the selected handles from last
		/// to first. The combo text is compared with the four localized labels. Any text that
		/// matches none of them falls back to New with code 0.
		/// </summary>
		private void btnResultFlag_Click(object sender, EventArgs e)
		{
			try
			{
				var list = (List<ClashResultVO>)gcClashTestResult.DataSource;
				int[] indexSelected = gvClashTestResult.GetSelectedRows();

				for (int i = indexSelected.Length - 1; i >= 0; i--)
				{
					var vo = gvClashTestResult.GetRow(indexSelected[i]) as ClashResultVO;

					int nResFlag = 0;

					if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_NEW")))
					{
						nResFlag = 0;
						vo.ResultFlag = ClashResultFlag.신규;
					}
					else if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_TOCONFIRM")))
					{
						nResFlag = 1;
						vo.ResultFlag = ClashResultFlag.확인;
					}
					else if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_CONFIRM")))
					{
						nResFlag = 2;
						vo.ResultFlag = ClashResultFlag.확정;
					}
					else if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_HOLD")))
					{
						nResFlag = 3;
						vo.ResultFlag = ClashResultFlag.보류;
					}
					else
					{
						nResFlag = 0;
						vo.ResultFlag = ClashResultFlag.신규;
					}

					// Regenerates both display strings so the grid shows the localized flag and
					// type once RefreshData runs.
					vo.ResultFlagString = GetStrClashResultFlag(vo.ResultFlag);
					vo.ResultTypeString = GetStrClashResultType(vo.ResultType);

					IVIZZARD.SetClashTestResultItemFlag(vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, nResFlag);

					// Every child part receives the same flag, both on the object and in the
					// session, so an assembly row and its parts never disagree.
					for (int j = 0; j < vo.listPart.Count; j++)
					{
						nResFlag = 0;
						var subVo = vo.listPart[j];
						if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_NEW")))
						{
							nResFlag = 0;
							subVo.ResultFlag = ClashResultFlag.신규;
						}
						else if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_TOCONFIRM")))
						{
							nResFlag = 1;
							subVo.ResultFlag = ClashResultFlag.확인;
						}
						else if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_CONFIRM")))
						{
							nResFlag = 2;
							subVo.ResultFlag = ClashResultFlag.확정;
						}
						else if (cbResultFlag.Text.Equals(Util.ResourceManager.GetResource("SID_CLASHRESULTVO_RESULTFLAG_HOLD")))
						{
							nResFlag = 3;
							subVo.ResultFlag = ClashResultFlag.보류;
						}
						else
						{
							nResFlag = 0;
							subVo.ResultFlag = ClashResultFlag.신규;
						}

						subVo.ResultFlagString = GetStrClashResultFlag(subVo.ResultFlag);
						subVo.ResultTypeString = GetStrClashResultType(subVo.ResultType);

						IVIZZARD.SetClashTestResultItemFlag(vizzard, subVo.TaskID, subVo.TranslationID, subVo.ResultID, nResFlag);
					}
				}
				// Calls RefreshData once after all rows are updated, so the grid redraws a single
				// time.
				gvClashTestResult.RefreshData();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Setting Allow to false suppresses the layout control's right-click customization menu.
		/// </summary>
		private void layoutControl1_PopupMenuShowing(object sender, DevExpress.XtraLayout.PopupMenuShowingEventArgs e)
		{
			try
			{
				e.Allow = false;
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// In assembly mode the current active filter is applied again through dlg_OnFilterApply,
		/// which also rebuilds the data source. Otherwise only the column filters are recalculated.
		/// In both cases the data source is refreshed and listeners are notified.
		/// </summary>
		private void ckApproach_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (IsAssembly)
				{
					dlg_OnFilterApply(gvClashTestResult.ActiveFilterString);

					ReSetCountTitle();
				}
				else
				{
					SetColumnFilterInfo();

					ReSetCountTitle();
				}

				gcClashTestResult.RefreshDataSource();

				// Listeners receive the type string and the except string, in that order.
				if (OnClashTestResultChangeFilterInfo != null)
				{
					OnClashTestResultChangeFilterInfo(GetClashTestResultTypeString(), GetClashTestResultExceptString());
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Does the same as ckApproach_CheckedChanged, for the contact type.
		/// </summary>
		private void ckContact_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (IsAssembly)
				{
					dlg_OnFilterApply(gvClashTestResult.ActiveFilterString);

					ReSetCountTitle();
				}
				else
				{
					SetColumnFilterInfo();

					ReSetCountTitle();
				}

				gcClashTestResult.RefreshDataSource();

				if (OnClashTestResultChangeFilterInfo != null)
				{
					OnClashTestResultChangeFilterInfo(GetClashTestResultTypeString(), GetClashTestResultExceptString());
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Does the same as ckApproach_CheckedChanged, for the permeate type.
		/// </summary>
		private void ckPermeate_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (IsAssembly)
				{
					dlg_OnFilterApply(gvClashTestResult.ActiveFilterString);

					ReSetCountTitle();
				}
				else
				{
					SetColumnFilterInfo();

					ReSetCountTitle();
				}

				gcClashTestResult.RefreshDataSource();

				if (OnClashTestResultChangeFilterInfo != null)
				{
					OnClashTestResultChangeFilterInfo(GetClashTestResultTypeString(), GetClashTestResultExceptString());
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Receives either the string chosen in FrmFilter or the current ActiveFilterString. It
		/// sets that string, then SetColumnFilterInfo puts the type and except conditions back on
		/// their columns. In assembly mode the rows are rebuilt from ClashTestExceptionManager for
		/// the current task and passed through ClashDataAssemblyMapping, which replaces the grid's
		/// data source.
		/// </summary>
		private void dlg_OnFilterApply(string obj)
		{
			try
			{
				gvClashTestResult.ActiveFilterString = obj;
				SetColumnFilterInfo();
				
				if (IsAssembly)
				{
					var list = ClashTestExceptionManager.GetList(clashTaskVO.Index, clashTaskVO.TranslationID, clashTaskVO.ResultList);
					gcClashTestResult.DataSource = ClashDataAssemblyMapping(list);
				}

				ReSetCountTitle();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		private void FilterControl_HandleDestroyed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Setting ShowFilterEditor to false stops the built-in editor, and the modal FrmFilter
		/// opens in its place. OnFilterApply is subscribed before ShowDialog, so any filter applied
		/// while the dialog is open reaches dlg_OnFilterApply.
		/// </summary>
		private void gvClashTestResult_FilterEditorCreated(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
		{
			try
			{
				e.ShowFilterEditor = false;
				 
				Dialogs.FrmFilter frmFilter = new Dialogs.FrmFilter();
				frmFilter.SetFilterEditcontrol(gcClashTestResult, gvClashTestResult);
				frmFilter.OnFilterApply += dlg_OnFilterApply;
				frmFilter.ShowDialog();
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Ignores keys when no row is selected. Delete removes the selected rows through
		/// DeleteSelect. Up and Down clear IsAllHotPoint, so the highlight-all state ends once the
		/// user moves between rows.
		/// </summary>
		private void gridControl1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (gvClashTestResult.GetSelectedRows().Length == 0)
				{
					return;
				}

				if (e.KeyCode == Keys.Delete)
				{
					DeleteSelect();
					return;
				}

				if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
				{
					IsAllHotPoint = false;
					var vo = (ClashResultVO)gvClashTestResult.GetRow(gvClashTestResult.FocusedRowHandle);
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}
	}
}
