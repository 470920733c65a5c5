/*
 * Builds image snapshots of the clash test results listed in the grid, walking rows in the order
 * returned by GridViewUtil.GetFilerSotringList. MakeSnapShot stores each result as a user view
 * inside a newly added review folder and hands its thumbnail to UserViewCtrl. MakeDefaultSnapshot
 * instead captures up to four camera images per result and writes their paths back onto the
 * ClashResultVO rows. Both methods first switch the viewer into an OpenGL memory buffer mode and
 * clash-result view mode. After the loop they release the buffer, close the shared progress
 * dialog, re-focus the grid row that was focused before, and refresh the grid.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VIZMConnector;
using Jalrirel.VIZDesign.Util;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using AxVIZCore3DMLib;

namespace Jalrirel.VIZDesign.Controls
{
	public partial class ClashResultControl : XtraUserControl, SHResouce
	{
		#region 리뷰 스냅샷 만들기
		
		/// <summary>
		/// 리뷰 스냅샷 만들기 
		/// </summary>
		public void MakeSnapShot(ClashTaskVO task, bool bAssembly)
		{
			// Clears any viewer selection before the views are captured, so each view starts with
			// nothing selected.
			IVIZZARD.DeselectAll(vizzard);

			this.Cursor = Cursors.WaitCursor;
			// The loop below advances this progress bar only while it is visible, and
			// progress.Close runs after the loop.
			ShowUserViewProgressBar();

			// Saved here and assigned back to the grid at the end, after every result has been
			// shown in the viewer.
			int nSaveHandle = this.gvClashTestResult.FocusedRowHandle;

			// Add Review Folder
			string folderName = task.Title;
			// The folder name is the task title followed by "(BANDO-text)", where the text comes
			// from resource SX00330 in assembly mode and from SX00190 otherwise.
			folderName += (bAssembly ? string.Format("({0}-{1})", Memo.BANDO, ResourceManager.GetResource("SX00330")) : string.Format("({0}-{1})", Memo.BANDO, ResourceManager.GetResource("SX00190")));
			int newFolderID = IVIZZARD.AddReviewFolder(vizzard, folderName, -1, FolderKind.UserView);
			// A returned ID of 0 is handled by adding the folder a second time and then deleting
			// review 0, so the ID from the second call is the one used for the rest of the method.
			if (newFolderID == 0)
			{
				newFolderID = IVIZZARD.AddReviewFolder(vizzard, folderName, -1, FolderKind.UserView);
				IVIZZARD.DeleteReview(vizzard, 0);
			}

			// Fixed 100 by 100 buffer size here, where MakeDefaultSnapshot takes its size from
			// Configuration; the mode is released by ReleaseOpenGLMemBufferMode after the loop.
			IVIZZARD.SetOpenGLMemBufferMode(vizzard, 100, 100, false);
			IVIZZARD.SetClashTestResultViewMode(vizzard, true);
			// Listeners hear about the view mode change only when at least one handler is
			// attached.
			if (OnClashTestResultViewModeChange != null)
			{
				OnClashTestResultViewModeChange(true);
			}

			// This list decides which rows are captured and in what order; the loop position i,
			// not the row handle, gives the view number used in the view name.
			int[] indexList = GridViewUtil.GetFilerSotringList(gvClashTestResult);

			for (int i = 0; i < indexList.Length; i++)
			{
				if (progress.Visible)
				{
					progress.PerformStep();
				}

				ClashResultVO item = (ClashResultVO)gvClashTestResult.GetRow(indexList[i]);
				// ClashViewType 2 is passed to the viewer as 1, and every other value is passed
				// unchanged: 0 gives 0, 1 gives 1, 2 gives 1.
				IVIZZARD.ShowClashTestResultItem(vizzard, item.TaskID, item.TranslationID, item.ResultID, MainForm.ClashViewType == 2 ? 1 : MainForm.ClashViewType, Configuration.ClashTestResultAssembly );

				SetClashPointInfo(item.PointX, item.PointY, item.PointZ, Color.Yellow, item.ShapeType, 5, item.Distance);

				// Only the three listed result types get a distance label, and any other type
				// leaves it empty. For example, a 침투 result with Distance 0.25 gives "<SX00191
				// text>-0.25m".
				string sDistanceType = string.Empty;
				if (item.ResultType == ClashResultType.근접)
				{
					sDistanceType = string.Format("{0}-{1}m", ResourceManager.GetResource("SX00190"), item.Distance);
				}
				else if (item.ResultType == ClashResultType.침투)
				{
					sDistanceType = string.Format("{0}-{1}m", ResourceManager.GetResource("SX00191"), item.Distance);
				}
				else if (item.ResultType == ClashResultType.접촉)
				{
					sDistanceType = string.Format("{0}-{1}m", ResourceManager.GetResource("SX00192"), item.Distance);
				}

				// The view name has three lines: the SX00337 text (with its fallback), a
				// zero-padded number, and the distance label. For example, i = 0 gives "001" and i
				// = 11 gives "012". "000" is only a minimum width, so a 1000th row gives "1000".
				string viewName = ResourceManager.GetResource("SX00337", "간섭검토 스냅샷) GROUP") + Environment.NewLine + (i + 1).ToString("000") + Environment.NewLine + sDistanceType;
				// The returned sequence number identifies the new view for the move into the
				// folder, the image export and the thumbnail below.
				int seq = IVIZZARD.AddUserView(vizzard, viewName);

				IVIZZARD.MoveReview(vizzard, seq, newFolderID);

				// The returned path is checked before use; if no file exists there, image stays
				// null and null is passed to UserViewCtrl.AddImage.
				string fileName = IVIZZARD.SetReviewItemImage(vizzard, seq, true);
				Bitmap image = null;
				if (File.Exists(fileName))
				{
					// Opened read-only with read sharing, and the using block closes the stream
					// before the file is deleted further down.
					using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						image = new Bitmap(fs);
					}
				}

				UserViewCtrl.AddImage(seq, image);

				try
				{
					// The image file is removed once its bitmap has been handed over. A delete
					// failure is swallowed so the remaining rows are still processed.
					if (File.Exists(fileName)) File.Delete(fileName);
				}
				catch (Exception)
				{
				}
			}

			// Must come after every capture, because all of them were rendered in the buffer mode
			// set before the loop.
			IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);

			progress.Close();

			this.Cursor = Cursors.Default;

			// Setting -1 first makes the following assignment of the saved handle an actual change
			// of focus, so the grid focuses that row again.
			this.gvClashTestResult.FocusedRowHandle = -1;
			this.gvClashTestResult.FocusedRowHandle = nSaveHandle;

			// After the grid refresh, the user view panel is redrawn and the new folder is
			// selected so the added views are shown.
			this.gcClashTestResult.RefreshDataSource();
			UserViewCtrl.ReDraw();
			UserViewCtrl.SelectReview(newFolderID);

			// When IsAllHotPoint is set, AllHotPoint is called again once the loop has finished.
			if (IsAllHotPoint)
			{
				AllHotPoint();
			}
		}
		#endregion

		#region 충돌 검토 스냅샷 만들기 
		/// <summary>
		/// 리뷰 스냅샷 만들기 
		/// </summary>
		private void MakeDefaultSnapshot()
		{
			// This method does not show the progress bar itself. It steps it only if it is already
			// visible, and closes it at the end in either case.
			this.Cursor = Cursors.WaitCursor;

			int nSaveHandle = this.gvClashTestResult.FocusedRowHandle;
			IVIZZARD.DeselectAll(vizzard);

			// The buffer size comes from the configured snapshot width and height, unlike the
			// fixed 100 by 100 used by MakeSnapShot.
			IVIZZARD.SetOpenGLMemBufferMode(vizzard, Configuration.ClashTestSnapshotWidth, Configuration.ClashTestSnapshotHeight, false);
			// With this option the captures use a white background. After the buffer is released,
			// the background is set to the gradation colors from App.option.
			if (Configuration.ClashTestResultExportBackColor)
			{
				IVIZZARD.SetBackgroundColor(vizzard, Color.White, Color.White);
			}

			int[] indexList = GridViewUtil.GetFilerSotringList(gvClashTestResult);

			// View mode is switched on and listeners are notified before any result is shown, in
			// the same way as in MakeSnapShot.
			IVIZZARD.SetClashTestResultViewMode(vizzard, true);
			if (OnClashTestResultViewModeChange != null)
			{
				OnClashTestResultViewModeChange(true);
			}

			for (int i = 0; i < indexList.Length; i++)
			{
				if (progress.Visible)
				{
					progress.PerformStep();
				}

				ClashResultVO item = (ClashResultVO)gvClashTestResult.GetRow(indexList[i]);
				IVIZZARD.ShowClashTestResultItem(vizzard, item.TaskID, item.TranslationID, item.ResultID, MainForm.ClashViewType == 2 ? 1 : MainForm.ClashViewType, Configuration.ClashTestResultAssembly );

				// Same yellow marker as in MakeSnapShot, but with 30 in place of 5 for this
				// argument.
				SetClashPointInfo(item.PointX, item.PointY, item.PointZ, Color.Yellow, item.ShapeType, 30, item.Distance);

				// Slot 1 of four. A slot whose IsSnapshotN flag is true is skipped and keeps its
				// current path. Otherwise the camera is chosen from ExportImageN and the image is
				// captured with slot index N-1. A configuration value that matches no case leaves
				// the slot untouched.
				if (item.IsSnapshot1 == false)
				{
					switch (Configuration.ClashTestResultExportImage1)
					{
						// ISO, PLAN, SECTION and ELEVATION each set a fixed camera mode. CURRENT
						// instead sets the camera stored for this clash result.
						case CLASHRESULT_EXPORTTYPE.ISO:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ISOPLUS);
								// In assembly mode the image is captured as ASSEMBLY and
								// SetPartData runs for the item. In part mode the image is
								// captured as PART and SetPartData is not called.
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.PLAN:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.PLANT_TOP);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.SECTION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.SECTION_BACK);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);
								}
								else
								{
									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.ELEVATION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ELEVATION_LEFT);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.CURRENT:
							{
								// Uses the camera recorded for this result's task, translation and
								// result IDs instead of a preset view direction.
								IVIZZARD.SetClashTestCamera(vizzard, item.TaskID, item.TranslationID, item.ResultID);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
					}
				}

				// Slot 2 uses ExportImage2 and index 1. Every case sets its own camera before
				// capturing, so the camera chosen for slot 1 does not carry over.
				if (item.IsSnapshot2 == false)
				{
					switch (Configuration.ClashTestResultExportImage2)
					{
						case CLASHRESULT_EXPORTTYPE.ISO:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ISOPLUS);
								if (Configuration.ClashTestResultAssembly)
								{
									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.PLAN:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.PLANT_TOP);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.SECTION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.SECTION_BACK);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);
								}
								else
								{
									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.ELEVATION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ELEVATION_LEFT);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.CURRENT:
							{
								IVIZZARD.SetClashTestCamera(vizzard, item.TaskID, item.TranslationID, item.ResultID);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
					}
				}

				// Slot 3 uses ExportImage3 and capture index 2, with the same skip rule and the
				// same camera and image-type choices.
				if (item.IsSnapshot3 == false)
				{
					switch (Configuration.ClashTestResultExportImage3)
					{
						case CLASHRESULT_EXPORTTYPE.ISO:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ISOPLUS);
								if (Configuration.ClashTestResultAssembly)
								{
									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.PLAN:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.PLANT_TOP);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.SECTION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.SECTION_BACK);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);
								}
								else
								{
									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.ELEVATION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ELEVATION_LEFT);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.CURRENT:
							{
								IVIZZARD.SetClashTestCamera(vizzard, item.TaskID, item.TranslationID, item.ResultID);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
					}

				}

				// Slot 4 uses ExportImage4 and capture index 3, the last slot written for each
				// row.
				if (item.IsSnapshot4 == false)
				{
					switch (Configuration.ClashTestResultExportImage4)
					{
						case CLASHRESULT_EXPORTTYPE.ISO:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ISOPLUS);
								if (Configuration.ClashTestResultAssembly)
								{
									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.PLAN:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.PLANT_TOP);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.SECTION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.SECTION_BACK);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);
								}
								else
								{
									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.ELEVATION:
							{
								IVIZZARD.SetCameraMode(vizzard, CameraModes.ELEVATION_LEFT);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
						case CLASHRESULT_EXPORTTYPE.CURRENT:
							{
								IVIZZARD.SetClashTestCamera(vizzard, item.TaskID, item.TranslationID, item.ResultID);
								if (Configuration.ClashTestResultAssembly)
								{

									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
									SetPartData(item);

								}
								else
								{
									item.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(vizzard, item.TaskID, item.TranslationID, item.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
								}
							}
							break;
					}
				}
			}

			// The buffer is released before the background colors are changed back below.
			IVIZZARD.ReleaseOpenGLMemBufferMode(vizzard, true);
			if (Configuration.ClashTestResultExportBackColor)
			{
				// Both gradation colors are read from the application options and applied as the
				// start and end background colors.
				Color sc = App.option.GradationColor1;
				Color ec = App.option.GradationColor2;

				IVIZZARD.SetBackgroundColor(vizzard, sc, ec);
			}

			// Closed whether or not the progress bar was visible during the loop.
			progress.Close();

			this.Cursor = Cursors.Default;

			// As in MakeSnapShot, the grid is moved to -1 and back to the saved handle, so focus
			// returns to that row after the viewer was driven through every result.
			this.gvClashTestResult.FocusedRowHandle = -1;
			this.gvClashTestResult.FocusedRowHandle = nSaveHandle;

			this.gcClashTestResult.RefreshDataSource();

			// When IsAllHotPoint is set, AllHotPoint is called again after capturing, as in
			// MakeSnapShot.
			if (IsAllHotPoint)
			{
				AllHotPoint();
			}
		}
		#endregion
	}
}
