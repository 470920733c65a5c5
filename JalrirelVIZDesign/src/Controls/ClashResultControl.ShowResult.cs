/*
 * Shows clash-test results in the control's grid and result label, and supplies small event
 * handlers that clear the group captions and tree lists or apply the configured grid filter.
 * ShowClashResult fills each result's display strings and binds either the results or their
 * assembly mapping to the grid. It then reapplies control setup and column filter info and focuses
 * the first visible row. The Show…Count methods choose between two label resource keys depending
 * on whether any results were excluded. Every UI update goes through Invoke, so these methods can
 * be called from a non-UI thread.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;

namespace Jalrirel.VIZDesign.Controls
{
	public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
	{
		public enum FocusedView
		{
			AssemblyView,
			PartView
		}

		/// <summary>
		/// Matches the EventHandler signature, as do the next four methods, so each can be attached
		/// to any standard event; the sender and arguments are ignored.
		/// </summary>
		private void ClearGroupControl1Text(object sender, System.EventArgs e)
		{
			groupControl1.Text = "";
		}

		private void ClearGroupControl2Text(object sender, System.EventArgs e)
		{
			groupControl2.Text = "";
		}

		private void ClearTreeList1Nodes(object sender, System.EventArgs e)
		{
			treeList1.Nodes.Clear();
		}

		private void ClearTreeList2Nodes(object sender, System.EventArgs e)
		{
			treeList2.Nodes.Clear();
		}

		/// <summary>
		/// Replaces whatever filter the grid view currently has with the configured filter string
		/// rather than combining the two.
		/// </summary>
		private void ApplyClashResultFilter(object sender, System.EventArgs e)
		{
			gvClashTestResult.ActiveFilterString = Configuration.ClashResultFilterString1;
		}

		/// <summary>
		/// Runs three separate Invoke calls; Invoke is synchronous, so the title, column layout and
		/// data binding are applied in that order before the method returns.
		/// </summary>
		private void ShowClashResult(List<ClashResultVO> results, string title, bool bAssembly)
		{
			lbResult.Invoke((EventHandler)delegate
			{
				lbResult.Text = title;
			});
			gcClashTestResult.Invoke((EventHandler)delegate
			{
				gcClashTestResultStatus.FieldName = "Common.ClashTestStatus";
				// Only the first result decides the alignment of all three position columns, so a
				// mixed list follows its first item; an empty list leaves the previous alignment
				// unchanged.
				if (results.Count != 0)
				{
					if (results[0].IsFrameLocation)
					{
						gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
						gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
						gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
					}
					else
					{
						gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
						gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
						gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
					}
				}
			});
			gcClashTestResult.Invoke((EventHandler)delegate
			{
				// Both branches set ResultFlagString and ResultTypeString on the original result
				// objects before binding. The assembly branch binds whatever
				// ClashDataAssemblyMapping builds from them, while the other binds the list
				// itself.
				if (bAssembly)
				{
					foreach (ClashResultVO result in results)
					{
						result.ResultFlagString = GetStrClashResultFlag(result.ResultFlag);
						result.ResultTypeString = GetStrClashResultType(result.ResultType);
					}
					gcClashTestResult.DataSource = ClashDataAssemblyMapping(results);
				}
				else
				{
					foreach (ClashResultVO result in results)
					{
						result.ResultFlagString = GetStrClashResultFlag(result.ResultFlag);
						result.ResultTypeString = GetStrClashResultType(result.ResultType);
					}
					gcClashTestResult.DataSource = results;
				}
				// Control setup and column filter info are reapplied after the data source is
				// assigned, so they work on the newly bound data.
				InitControl(bAssembly);
				SetColumnFilterInfo();
				gvClashTestResult.FocusedRowChanged += gridView1_FocusedRowChanged;
				gcClashTestResult.RefreshDataSource();
				// Selection and focus are only touched when the grid reports at least one row;
				// with an empty grid the previous focus handle is left as it is.
				if (GetGridCount() > 0)
				{
					gvClashTestResult.ClearSelection();
					// If focus is already on row handle 0, assigning 0 again would not change the
					// handle. Dropping to -1 first makes the next assignment a real change, so
					// FocusedRowChanged fires. For example, handle 0 goes to -1 and then back to
					// 0.
					if (gvClashTestResult.FocusedRowHandle <= 0)
					{
						gvClashTestResult.FocusedRowHandle = -1;
					}
					// Visible index 0 is the first row in the current sort and filter order, which
					// may differ from data index 0.
					int visibleRowHandle = gvClashTestResult.GetVisibleRowHandle(0);
					gvClashTestResult.FocusedRowHandle = visibleRowHandle;
					gvClashTestResult.SelectRow(visibleRowHandle);
				}
			});
		}

		/// <summary>
		/// Uses the "Result1" key and also passes nExcept when any results were excluded, and the
		/// shorter argument set when nExcept is 0. The totals passed are the list's count and the
		/// task's full result-list count.
		/// </summary>
		private void ShowAssemblyResultCount(List<ClashResultVO> listAssembly, int nExcept)
		{
			lbResult.Invoke((EventHandler)delegate
			{
				if (nExcept == 0)
				{
					lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result", strTitle, a, b, c, listAssembly.Count, clashTaskVO.ResultList.Count, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"));
				}
				else
				{
					lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result1", strTitle, a, b, c, listAssembly.Count, clashTaskVO.ResultList.Count, nExcept, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.ExceptView1"), "DIALOG_CLASH_RESULT_RDO_EXCEPT_VIEW1"));
				}
			});
		}

		/// <summary>
		/// Same branching and arguments as ShowAssemblyResultCount, taking the count from the given
		/// result list.
		/// </summary>
		private void ShowResultCount(List<ClashResultVO> results, int nExcept)
		{
			lbResult.Invoke((EventHandler)delegate
			{
				if (nExcept == 0)
				{
					lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result", strTitle, a, b, c, results.Count, clashTaskVO.ResultList.Count, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"));
				}
				else
				{
					lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result1", strTitle, a, b, c, results.Count, clashTaskVO.ResultList.Count, nExcept, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.ExceptView1"), "DIALOG_CLASH_RESULT_RDO_EXCEPT_VIEW1"));
				}
			});
		}

		private void ShowFilteredResultCount(List<ClashResultVO> results, int nExcept)
		{
			lbResult.Invoke((EventHandler)delegate
			{
				// Written with an early return instead of an else, but it chooses between the two
				// keys exactly as the two methods above do.
				if (nExcept == 0)
				{
					lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result", strTitle, a, b, c, results.Count, clashTaskVO.ResultList.Count, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"));
					return;
				}
				lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result1", strTitle, a, b, c, results.Count, clashTaskVO.ResultList.Count, nExcept, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.ExceptView1"), "DIALOG_CLASH_RESULT_RDO_EXCEPT_VIEW1"));
			});
		}

		/// <summary>
		/// Passes the number of selected indexes as the shown count, and takes the title from
		/// clashTaskVO.Title rather than strTitle as the other count methods do.
		/// </summary>
		private void ShowSelectedResultCount(int[] indexes, int nExcept)
		{
			lbResult.Invoke((EventHandler)delegate
			{
				if (nExcept == 0)
				{
					lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result", clashTaskVO.Title, a, b, c, indexes.Length, clashTaskVO.ResultList.Count, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"));
				}
				else
				{
					lbResult.Text = string.Format("Dialog.ClashResult.Lb.Result1", clashTaskVO.Title, a, b, c, indexes.Length, clashTaskVO.ResultList.Count, nExcept, ResourceManager.GetResource(string.Intern("Common.FilteringCount"), "Common.FilteringCount"), ResourceManager.GetResource(string.Intern("Common.ClashGrouping"), "Common.ClashGrouping"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping1"), "Dialog.ClashResult.Rdo.AfterGrouping1"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.AfterGrouping2"), "Dialog.ClashResult.Rdo.AfterGrouping2"), ResourceManager.GetResource(string.Intern("Dialog.ClashResult.Rdo.ExceptView1"), "DIALOG_CLASH_RESULT_RDO_EXCEPT_VIEW1"));
				}
			});
		}
	}
}
