/*
 * Captures snapshot images of clash results shown in the result grid, and keeps each row's images,
 * comments and summary counts in step with the 3D viewer, reached through IVIZZARD calls on the
 * vizzard field. MakeDefaultSnapshot walks the grid rows, sets the camera for each of four image
 * slots and stores each captured value on the row's ClashResultVO. In assembly mode it copies
 * those values onto one child part through SetPartData(ClashResultVO), which uses GetChildPartData
 * to pick the part. The parameterless SetPartData later sends the stored images and comments back
 * into the viewer session. RefreshCountData counts result types into the All, a, b and c fields
 * and writes a summary label, while LoadClashResult and SaveClashResult read and write one filter
 * string under the same configuration key. The methods expect the grid's DataSource to be a
 * List<ClashResultVO>.
 */
namespace Jalrirel.VIZDesign.Controls
{
    using AxVIZCore3DMLib;
    using static btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Jalrirel.VIZDesign;
    using Jalrirel.VIZDesign.Controls;
    using Jalrirel.VIZDesign.Dialogs;
    using Jalrirel.VIZDesign.Interface;
    using Jalrirel.VIZDesign.Util;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using VIZMConnector;

    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Captures up to four images per grid row into SnapshotPath1 to SnapshotPath4. The
        /// EnableRender argument only decides whether each row's result item is shown in the viewer
        /// before capture; rendering itself is switched on in the next line whatever the argument
        /// is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MakeDefaultSnapshot(bool EnableRender)
        {
            IVIZZARD.EnableRender(this.vizzard, true);
            // When ClashTestResultExportBackColor is set, every capture in the loop is taken on a
            // plain white background, and the gradient colors from App.option are put back once
            // the loop ends.
            if (Configuration.ClashTestResultExportBackColor)
            {
                IVIZZARD.SetBackgroundColor(this.vizzard, Color.White, Color.White);
            }
            // The grid supplies an array of row handles for gvClashTestResult, and each handle is
            // turned back into its ClashResultVO with GetRow. The loop covers exactly the handles
            // in this array, so an empty array captures nothing, though the view mode is still
            // switched on.
            int[] filerSotringList = Jalrirel.VIZDesign.Util.GridViewUtil.GetFilerSotringList(this.gvClashTestResult);
            // Result view mode is switched on before the loop, and OnClashTestResultViewModeChange, when assigned, is called
            // with true before any row.
            IVIZZARD.SetClashTestResultViewMode(this.vizzard, true);
            if (this.OnClashTestResultViewModeChange != null)
            {
                this.OnClashTestResultViewModeChange(true);
            }
            // Each pass handles one row completely, all four slots, before moving on to the next
            // row, so camera changes made for one row carry over into the start of the next.
            for (int i = 0; i < filerSotringList.Length; i++)
            {
                // The progress bar advances one step per row, but only while it is visible, so
                // callers that hide it get no stepping.
                if (this.progress.Visible)
                {
                    this.progress.PerformStep();
                }
                // The cast assumes that every handle in the list resolves to a ClashResultVO row.
                ClashResultVO clashResultVo = (ClashResultVO) this.gvClashTestResult.GetRow(filerSotringList[i]);
                if (EnableRender)
                {
                    // View type 2 is sent as 1 and any other value passes through unchanged: 0
                    // stays 0, 2 becomes 1 and 3 stays 3. The last argument passes the
                    // assembly-mode setting to the viewer.
                    IVIZZARD.ShowClashTestResultItem(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, (MainForm.ClashViewType == 2) ? 1 : MainForm.ClashViewType, Configuration.ClashTestResultAssembly);
                }
                // The clash point is set in yellow, with size 30 and the row's own shape type and
                // distance, before any camera change or capture for this row.
                this.SetClashPointInfo(clashResultVo.PointX, clashResultVo.PointY, clashResultVo.PointZ, Color.Yellow, clashResultVo.ShapeType, 30.0f, clashResultVo.Distance);
                // A slot is captured only when its IsSnapshotN flag is false, and rows with the
                // flag set keep their current SnapshotPathN. The four slot blocks differ only in
                // the slot number, in the configuration value that picks the view, and in the
                // image index sent to the viewer (0 for slot 1 up to 3 for slot 4).
                if (!clashResultVo.IsSnapshot1)
                {
                    // CURRENT points the camera at this result with SetClashTestCamera. PLAN,
                    // SECTION, ELEVATION and ISO call SetCameraMode with a fixed mode instead. A
                    // configuration value that matches no case captures nothing for the slot, and
                    // SnapshotPath1 keeps its value.
                    switch (Configuration.ClashTestResultExportImage1)
                    {
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID);
                            // Part mode asks for the PART image type and copies nothing. Assembly
                            // mode asks for the ASSEMBLY type and then calls SetPartData, after
                            // the path has been assigned, so the copy includes the new value.
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                // SetPartData copies all four slot values as they stand at this
                                // moment. After slot 1 the part therefore receives the new path 1,
                                // plus paths 2 to 4 as they were before this row's capture. Each
                                // later assembly-mode capture repeats the copy and overwrites it.
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        // PLAN uses the PLANT_TOP camera mode rather than aiming at this result.
                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.PLANT_TOP);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        // SECTION uses the SECTION_BACK camera mode.
                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.SECTION_BACK);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        // ELEVATION uses the ELEVATION_LEFT camera mode.
                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ELEVATION_LEFT);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        // ISO uses the ISOPLUS camera mode.
                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ISOPLUS);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath1 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;
                    }
                }
                // Slot 2 follows the same rules as slot 1, but reads ClashTestResultExportImage2,
                // writes SnapshotPath2 and sends image index 1.
                if (!clashResultVo.IsSnapshot2)
                {
                    switch (Configuration.ClashTestResultExportImage2)
                    {
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.PLANT_TOP);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.SECTION_BACK);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ELEVATION_LEFT);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ISOPLUS);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath2 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;
                    }
                }
                // Slot 3 follows the same rules, reading ClashTestResultExportImage3, writing
                // SnapshotPath3 and sending image index 2.
                if (!clashResultVo.IsSnapshot3)
                {
                    switch (Configuration.ClashTestResultExportImage3)
                    {
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.PLANT_TOP);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.SECTION_BACK);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ELEVATION_LEFT);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ISOPLUS);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath3 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;
                    }
                }
                // Slot 4 follows the same rules, reading ClashTestResultExportImage4, writing
                // SnapshotPath4 and sending image index 3.
                if (!clashResultVo.IsSnapshot4)
                {
                    switch (Configuration.ClashTestResultExportImage4)
                    {
                        case CLASHRESULT_EXPORTTYPE.CURRENT:
                            IVIZZARD.SetClashTestCamera(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.PLAN:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.PLANT_TOP);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.SECTION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.SECTION_BACK);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.ELEVATION:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ELEVATION_LEFT);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;

                        case CLASHRESULT_EXPORTTYPE.ISO:
                            IVIZZARD.SetCameraMode(this.vizzard, CameraModes.ISOPLUS);
                            if (!Configuration.ClashTestResultAssembly)
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), 100);
                            }
                            else
                            {
                                clashResultVo.SnapshotPath4 = IVIZZARD.GetClashTestCurrentResultItemImageBuffer(this.vizzard, clashResultVo.TaskID, clashResultVo.TranslationID, clashResultVo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), 100);
                                this.SetPartData(clashResultVo);
                            }
                            break;
                    }
                }
            }
            // The same flag that switched to white before the loop restores the gradient
            // background here, using the two colors currently held in App.option.
            if (Configuration.ClashTestResultExportBackColor)
            {
                Color gradationColor1 = App.option.GradationColor1;
                Color gradationColor2 = App.option.GradationColor2;
                IVIZZARD.SetBackgroundColor(this.vizzard, gradationColor1, gradationColor2);
            }
        }

        /// <summary>
        /// Sets Configuration.ClashResultFilterString1 in two steps. The first step uses the
        /// template value for CLASH_SET_FILTERSTRING_MODE_1, or an empty string if none is found.
        /// The second step runs only when the configuration file exists, and replaces the template
        /// value with the stored value under the same key, even when the stored value is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadClashResult()
        {
            string strInput = string.Empty;
            strInput = ClashResultConfiguration.GetClashResultTemplate(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString());
            // Both branches assign the filter, so a null template also ends up as string.Empty and
            // the filter never keeps its earlier value after this step.
            if (!string.IsNullOrEmpty(strInput))
            {
                Configuration.ClashResultFilterString1 = strInput;
            }
            else
            {
                Configuration.ClashResultFilterString1 = string.Empty;
            }
            // The configuration value is read before the file check, but it is used only when
            // ClashResultConfigFileExists returns true.
            strInput = ClashResultConfiguration.GetClashResultConfig(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString());
            if (ClashResultConfiguration.ClashResultConfigFileExists())
            {
                Configuration.ClashResultFilterString1 = strInput;
            }
        }

        /// <summary>
        /// Stores the filter under CLASH_SET_FILTERSTRING_MODE_1, the key that the second step of
        /// LoadClashResult reads, and persists it right away with Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveClashResult(string strFilter)
        {
            ClashResultConfiguration.SetClashResultConfig(CLASHRESULTCONFIGURATION_KEYS.CLASH_SET_FILTERSTRING_MODE_1.ToString(), strFilter);
            ClashResultConfiguration.Save();
        }

        /// <summary>
        /// Returns the entry of assembly.listPart with the largest absolute Distance. Only a
        /// strictly larger value replaces the current pick, so ties keep the earlier part. For
        /// example, distances -3, 2 and 3 give the first part, because |-3| is 3 and the later 3 is
        /// not larger. An empty list returns the fresh ClashResultVO created below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ClashResultVO GetChildPartData(ClashResultVO assembly)
        {
            ClashResultVO vo = new ClashResultVO();
            float maxDistance = 0f;
            for (int i = 0; i < assembly.listPart.Count; i++)
            {
                ClashResultVO part = assembly.listPart[i];
                // The first part sets the starting maximum, so a one-item list returns that part
                // whatever its distance.
                if (i == 0)
                {
                    maxDistance = Math.Abs(part.Distance);
                    vo = part;
                }
                else if (maxDistance < Math.Abs(part.Distance))
                {
                    maxDistance = Math.Abs(part.Distance);
                    vo = part;
                }
            }
            return vo;
        }

        /// <summary>
        /// An assembly row with no parts is removed from the grid's list. Any other assembly row
        /// takes its data from the part GetChildPartData picks, and its node names from
        /// AssemblyNodeA and AssemblyNodeB.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAssemblyData(ClashResultVO assembly)
        {
            if (assembly.listPart.Count == 0)
            {
                (this.gcClashTestResult.DataSource as List<ClashResultVO>).Remove(assembly);
                this.gvClashTestResult.RefreshData();
            }
            else
            {
                ClashResultVO childPartData = this.GetChildPartData(assembly);
                assembly.SetAssembly(childPartData);
                // The node names are assigned after SetAssembly, so these assembly-level names are
                // the ones the row keeps.
                assembly.NodeAName = assembly.AssemblyNodeA;
                assembly.NodeBName = assembly.AssemblyNodeB;
            }
        }

        /// <summary>
        /// Copies the assembly row's four snapshot values into slots 5 to 8 of the part
        /// GetChildPartData picks, and the assembly's Comment into that part's Comment2.
        /// MakeDefaultSnapshot calls this after each assembly-mode capture, and the parameterless
        /// SetPartData later sends slots 5 to 8 to the viewer as ASSEMBLY images. With an empty
        /// listPart, the values land on the fresh object GetChildPartData returns and go into no
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPartData(ClashResultVO assembly)
        {
            ClashResultVO childPartData = this.GetChildPartData(assembly);
            childPartData.SnapshotPath5 = assembly.SnapshotPath1;
            childPartData.SnapshotPath6 = assembly.SnapshotPath2;
            childPartData.SnapshotPath7 = assembly.SnapshotPath3;
            childPartData.SnapshotPath8 = assembly.SnapshotPath4;
            childPartData.Comment2 = assembly.Comment;
        }

        /// <summary>
        /// Counts the rows of the grid's list by ResultType into a, b and c, sets All to the total
        /// and keeps a local count of excepted rows, then writes a summary into lbResult. A row of
        /// any other result type must be marked IsExceptItem, otherwise the method throws before
        /// the label changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshCountData()
        {
            List<ClashResultVO> results = this.gcClashTestResult.DataSource as List<ClashResultVO>;
            this.All = results.Count;
            // The counters are reset on every call, so the totals show the current list instead of
            // adding to earlier ones.
            this.a = 0;
            this.b = 0;
            this.c = 0;
            int nExcept = 0;
            // Example: 10 rows with 3 근접, 4 접촉, 1 침투 and 2 excepted rows give All 10, a 3, b 4, c
            // 1, nExcept 2, and 8 for All minus nExcept.
            for (int i = 0; i < this.All; i++)
            {
                ClashResultVO vo = results[i];
                if (vo.ResultType == ClashResultType.근접)
                {
                    this.a++;
                }
                else if (vo.ResultType == ClashResultType.접촉)
                {
                    this.b++;
                }
                else if (vo.ResultType == ClashResultType.침투)
                {
                    this.c++;
                }
                else
                {
                    // Only a row outside the three counted types reaches this branch, and it
                    // counts only if IsExceptItem is set.
                    if (!vo.IsExceptItem)
                    {
                        // The exception leaves the method and goes to the caller, because the try
                        // block below does not cover the counting loop.
                        throw new NullReferenceException(ol99ukmDA(0x29630));
                    }
                    nExcept++;
                }
            }
            // Invoke runs the delegate on the thread that owns lbResult and waits for it to
            // finish. Any exception from that call or from the formatting is caught and dropped,
            // and the label keeps its previous text.
            try
            {
                this.lbResult.Invoke(new EventHandler(delegate (object sender, EventArgs e) {
                    string summary = string.Empty;
                    // All three export formats pass the same thirteen arguments in this order:
                    // test type description, task ID, result name, creator, affiliation, current
                    // time, element-type text, All, excepted count, All minus excepted, a, b and
                    // c. Any other format leaves summary empty, so the label is cleared.
                    if (Configuration.ClashTestResultExportFormat == CLASHTESTRESULTEXPORT_FORMAT.PDF)
                    {
                        // The element-type text is string table entry 0x51E when
                        // ClashTestResultElements is PART, and entry 0x51F otherwise.
                        summary = string.Format(k0Z3Dpjw7F(0x2949c) + k0Z3Dpjw7F(0x294ec) + k0Z3Dpjw7F(0x294ee) + k0Z3Dpjw7F(0x29526) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x2953c) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x2954e) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x2953c) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29562) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29578) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29586) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29594) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29562) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295a2) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295a6) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29578) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295ac) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295ae) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29598), new object[] { CLASHTESTTYPE.SINGLE.GetDescription(), MainForm.ClashTestTaskID, Configuration.ClashTestResultName, Configuration.ClashTestResultCreater, Configuration.ClashTestResultAffiliation, DateTime.Now, (Configuration.ClashTestResultElements == CLASHRESULTELEMENTS_TYPE.PART) ? UITextManage.GetStringTable(0x51E) : UITextManage.GetStringTable(0x51F), this.All, nExcept, this.All - nExcept, this.a, this.b, this.c });
                    }
                    else if (Configuration.ClashTestResultExportFormat == CLASHTESTRESULTEXPORT_FORMAT.CSV_NO_OBJECT_INFO)
                    {
                        // This branch differs from the PDF one only in the fragments that make up
                        // the format string; the argument list is the same.
                        summary = string.Format(k0Z3Dpjw7F(0x2949c) + k0Z3Dpjw7F(0x294ec) + k0Z3Dpjw7F(0x294ee) + k0Z3Dpjw7F(0x29526) + k0Z3Dpjw7F(0x2963a) + k0Z3Dpjw7F(0x2964c) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x2954e) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x2953c) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29562) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29578) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29586) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29594) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29562) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295a2) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295a6) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29578) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295ac) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295ae) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29598), new object[] { CLASHTESTTYPE.SINGLE.GetDescription(), MainForm.ClashTestTaskID, Configuration.ClashTestResultName, Configuration.ClashTestResultCreater, Configuration.ClashTestResultAffiliation, DateTime.Now, (Configuration.ClashTestResultElements == CLASHRESULTELEMENTS_TYPE.PART) ? UITextManage.GetStringTable(0x51E) : UITextManage.GetStringTable(0x51F), this.All, nExcept, this.All - nExcept, this.a, this.b, this.c });
                    }
                    else if (Configuration.ClashTestResultExportFormat == CLASHTESTRESULTEXPORT_FORMAT.CSV_NO_IMAGE)
                    {
                        // This branch also uses its own format fragments with the same thirteen
                        // arguments.
                        summary = string.Format(k0Z3Dpjw7F(0x2949c) + k0Z3Dpjw7F(0x294ec) + k0Z3Dpjw7F(0x294ee) + k0Z3Dpjw7F(0x29526) + k0Z3Dpjw7F(0x2963a) + k0Z3Dpjw7F(0x2964c) + k0Z3Dpjw7F(0x29654) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x2953c) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x2954e) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x2953c) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29562) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29678) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29594) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29678) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29586) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29562) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295a2) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295a6) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x29578) + k0Z3Dpjw7F(0x2956e) + k0Z3Dpjw7F(0x29576) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295ac) + k0Z3Dpjw7F(0x29530) + k0Z3Dpjw7F(0x295ae) + k0Z3Dpjw7F(0x29556) + k0Z3Dpjw7F(0x29598), new object[] { CLASHTESTTYPE.SINGLE.GetDescription(), MainForm.ClashTestTaskID, Configuration.ClashTestResultName, Configuration.ClashTestResultCreater, Configuration.ClashTestResultAffiliation, DateTime.Now, (Configuration.ClashTestResultElements == CLASHRESULTELEMENTS_TYPE.PART) ? UITextManage.GetStringTable(0x51E) : UITextManage.GetStringTable(0x51F), this.All, nExcept, this.All - nExcept, this.a, this.b, this.c });
                    }
                    // The assignment runs on the label's own thread through Invoke, so it is safe
                    // to call from a worker thread.
                    this.lbResult.Text = summary;
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the viewer's clash session data from the grid list. ClearClashSessionIO runs
        /// first; then, for each row, every slot whose IsSnapshotN flag is true is sent with
        /// SetClashTestResultItemImage, and both comments are always sent. Slots 1 to 4 go out as
        /// PART images with indices 0 to 3, and slots 5 to 8 as ASSEMBLY images with the same
        /// indices, matching the indices MakeDefaultSnapshot captures with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPartData()
        {
            IVIZZARD.ClearClashSessionIO(this.vizzard);
            // The as-cast gives null if DataSource is not a List<ClashResultVO>, and the Count
            // access below then throws. An empty list only clears the session.
            List<ClashResultVO> dataSource = this.gcClashTestResult.DataSource as List<ClashResultVO>;
            for (int i = 0; i < dataSource.Count; i++)
            {
                ClashResultVO vo = dataSource[i];
                if (vo.IsSnapshot1)
                {
                    // The path set by MakeDefaultSnapshot is sent back only for slots with the
                    // flag true, which is the opposite of the condition under which
                    // MakeDefaultSnapshot captures a slot.
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath1);
                }
                if (vo.IsSnapshot2)
                {
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath2);
                }
                if (vo.IsSnapshot3)
                {
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath3);
                }
                if (vo.IsSnapshot4)
                {
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath4);
                }
                if (vo.IsSnapshot5)
                {
                    // Slots 5 to 8 reuse image indices 0 to 3 and are told apart from slots 1 to 4
                    // only by the ASSEMBLY image type.
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath5);
                }
                if (vo.IsSnapshot6)
                {
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath6);
                }
                if (vo.IsSnapshot7)
                {
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath7);
                }
                if (vo.IsSnapshot8)
                {
                    IVIZZARD.SetClashTestResultItemImage(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath8);
                }
                // Comment slot 1 takes the row's Comment and slot 2 its Comment2, which
                // SetPartData(ClashResultVO) fills from the parent assembly's Comment.
                IVIZZARD.SetClashTestResultComment(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 1, vo.Comment);
                IVIZZARD.SetClashTestResultComment(this.vizzard, vo.TaskID, vo.TranslationID, vo.ResultID, 2, vo.Comment2);
            }
        }
    }
}
