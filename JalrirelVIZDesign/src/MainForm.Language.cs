/*
 * Handles shortcut keys raised by the 3D viewer control and applies the current UI language to the
 * ribbon, menus, backstage, dock panels and open views. OnKeyDown acts only while the current view
 * is 3D. It switches on the pressed character code, checks the Ctrl and Shift flags and the
 * open-file state, and calls section, undo/redo, user-view, measurement and cancel actions; any
 * exception goes to ShowException. SetLanguage syncs the language selector without firing its
 * change handler. Once resources are loaded, it calls the per-area caption setters and then each
 * MDI child that implements IVIZDesignView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using Timer = System.Windows.Forms.Timer;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// 2D/3D Review Application
    /// </summary>
    public partial class MainForm : RibbonForm, SHResouce, IViewState, IMessageFilter
    {
        #region MainForm OnKeyDown

        /// <summary>
        /// Dispatches on e.nChar, so the modifier flags only narrow what a key does. For example,
        /// Shift+Z creates a section and Ctrl+Z undoes. If both Shift and Ctrl are held, the Shift
        /// branch is tested first and wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnKeyDown(AxVIZCore3DMLib._DVIZCore3DMEvents_OnKeyDownEvent e)
        {
            // 3D 에서 오픈 된경우만 단축키 사용
            if (App.IsCurrent3DView() != true) return;

            // Every branch runs inside this try so that a failure in a viewer or vizzard call is
            // shown to the user rather than propagating out of the control's event.
            try
            {
                string keyString = string.Empty;

                //  Ctrl 
                if (e.bPressCtrl == 1)
                    keyString += @"CTRL+";

                // ALT 
                if (e.bPressAlt == 1)
                    keyString += @"ALT+";

                // Shift
                if (e.bPressShift == 1)
                    keyString += @"Shift+";

                // 기타 Key
                if (e.nChar > 0)
                    keyString += Convert.ToString((char) e.nChar);

                // KeyMapping

                switch (e.nChar)
                {
                    // Escape resets several independent modes in sequence. Each step checks its
                    // own state, so pressing Escape with nothing active only stops auto play and
                    // rolls back the temporary background.
                    case 27: // Escape
                        // Control handle mode is released only when a file is open; otherwise the
                        // flag is left as is.
                        if (ControlHandle && IsOpenFile) ControlHandle = false;
                        App.GetCurrent3DVIZDesignView().viewSettingCtrl.StopAutoPlay();

                        // When surface model selection is active, this branch clears it and clicks
                        // the surface button only for a surface note. The 2D and 3D note checks
                        // below are then skipped for this key press. With selection off, the note
                        // type alone picks which note button is clicked to leave that mode.
                        if (IsMarkupSurfaceModelSelection)
                        {
                            IsMarkupSurfaceModelSelection = false;
                            if (MarkupNoteType == Review_Kind.RK_SURFACE_NOTE)
                                btnControlMarkupSurface.PerformClick();
                            
                        }
                        else if (MarkupNoteType == Review_Kind.RK_2D_NOTE)
                            btnControl2DNote.PerformClick();
                        else if (MarkupNoteType == Review_Kind.RK_3D_NOTE)
                        {
                            btnControl3DNote.PerformClick();
                        }
                        else if (MarkupNoteType == Review_Kind.RK_SURFACE_NOTE)
                        {
                            btnControlMarkupSurface.PerformClick();
                        }

                        // Any disassembly mode is set back to None; the check avoids assigning
                        // when it is already None.
                        if (DisAssemblyMode != DisAssemblyMode.None) DisAssemblyMode = DisAssemblyMode.None;

                        App.GetCurrent3DVIZDesignView().SetRollbacktempBackground();

                        // Leaving clash test result view also forces the current 3D view back to
                        // orthographic projection.
                        if (App.vizzard.GetClashTestResultViewMode())
                        {
                            IVIZZARD.SetClashTestResultViewMode(App.vizzard, false);
                            App.GetCurrent3DVIZDesignView().ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                        }

                        break;
                    case 32: // Space                                
                        SwitchSectionCliping();
                        break;

                    // B with Shift creates a section box, and only when a file is open. A plain B
                    // does nothing here.
                    case 66: // B - Section Box
                        if (IsOpenFile == true && e.bPressShift == 1)
                        {
                            CreateSectionBox();
                        }

                        break;

                    // C with Shift cancels clipping when a file is open.
                    case 67: // C - Cancel Section
                        if (e.bPressShift == 1 && IsOpenFile == true)
                            CancelCliping();
                        break;

                    #region FunctionKey

                    // Q and F1 to F7 all fall through to the same action, so each of these keys
                    // adds a new user view.
                    case 81: // Q
                    case 112: // F1
                    case 113: // F2
                    case 114: // F3
                    case 115: // F4
                    case 116: // F5
                    case 117: // F6
                    case 118: // F7
                        // Adding a user view needs an open file and no Ctrl. Ctrl combinations
                        // with these keys are left unhandled.
                        if (IsOpenFile == false || e.bPressCtrl != 0)
                            break;

                        // NewUserView can return null, in which case no message is shown. On
                        // success, the view title is shown in brackets before the localized text.
                        var userView = App.GetCurrent3DVIZDesignView().viewSettingCtrl.NewUserView();
                        if (userView != null)
                            XtraMessageBox.Show("[" + userView.Title + "] " + ResourceManager.GetResource("IDS_USER_VIEW_ADDED", "User view added."));

                        break;
                    #endregion

                    #region Undo Redo
                    // The section index passed to CreateSection follows the key: X gives 0, Y
                    // gives 1, and Z gives 2. Without Shift, Ctrl+Z undoes. Z with neither
                    // modifier releases control handle mode if a file is open.
                    case 90: // Undo Redo                    
                        if (IsOpenFile && e.bPressShift == 1)
                        {
                            CreateSection(2);
                        }
                        else if (IsOpenFile && e.bPressCtrl == 1)
                        {
                            // Undo runs only when history allows it.
                            if (IVIZZARD.CanUndo(App.vizzard))
                                App.vizzard.Undo();
                            // Both buttons are refreshed after every Ctrl+Z, even when nothing was
                            // undone, so the ribbon matches the vizzard history.
                            btnRedo.Enabled = IVIZZARD.CanRedo(App.vizzard);
                            btnUndo.Enabled = IVIZZARD.CanUndo(App.vizzard);
                        }
                        else if (ControlHandle && IsOpenFile)
                            ControlHandle = false;
                        break;

                    // X has only the Shift form; X alone and Ctrl+X do nothing.
                    case 88: // X
                        if (IsOpenFile && e.bPressShift == 1)
                        {
                            CreateSection(0);
                        }
                        break;
                    // Mirrors the Z case: Shift+Y creates section 1 and Ctrl+Y redoes, then
                    // refreshes both history buttons. Unlike Z, Y with no modifier does nothing.
                    case 89: // REDO
                        if (IsOpenFile && e.bPressShift == 1)
                        {
                            CreateSection(1);
                        }
                        else if (IsOpenFile && e.bPressCtrl == 1)
                        {
                            if (IVIZZARD.CanRedo(App.vizzard))
                                App.vizzard.Redo();
                            btnRedo.Enabled = IVIZZARD.CanRedo(App.vizzard);
                            btnUndo.Enabled = IVIZZARD.CanUndo(App.vizzard);
                        }
                        break;
                        #endregion Undo Redo

                        #region 측정 View            
                    case 82: //R - Rejcet

                        // Rejecting the measure item needs an open file. Any Ctrl combination with
                        // R is ignored.
                        if (IsOpenFile == false || e.bPressCtrl != 0) break;

                        App.vizzard.MeasureItemReject();

                        break;
                        #endregion
                }
            }
            catch (Exception excep)
            {
                // Failures from any shortcut end here and are shown instead of being rethrown.
                ShowException(excep);
            }
        }

        #endregion

        #region Language Set

        /// <summary>
        /// Refreshes every localized caption from ResourceManager. It can be called again after the
        /// language changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLanguage()
        {
            // The handler is detached while EditValue is set from the current language, so this
            // sync does not run btnLanguage_EditValueChanged. It is reattached afterwards.
            btnLanguage.EditValueChanged -= btnLanguage_EditValueChanged;
            var name = ResourceManager.Language.ToString();

            // Maps the language name to the selector index: Korean 0, English 1, ChineseSimplified
            // 2. Any other name also selects 1.
            if (name == "Korean")
                btnLanguage.EditValue = 0;
            else if (name == "English")
                btnLanguage.EditValue = 1;
            else if (name == "ChineseSimplified")
                btnLanguage.EditValue = 2;
            else
                btnLanguage.EditValue = 1;

            btnLanguage.EditValueChanged += btnLanguage_EditValueChanged;

            // Without loaded resources, only the selector is synced; no captions are changed.
            if (ResourceManager.IsLoaded == false) return;
            SetPage();
            SetPageGroup();
            SetMenuLanguage();
            SetBackStageLanguage();
            SetDockLanguage();
            SetPageHomeLanguage();
            SetPageViewLanguage();
            SetPageSelectLanguage();
            SetPageControlLanguage();
            SetPageNoteLanguage();
            SetPageMeasureLanguage();
            SetPageSectionLanguage();
            SetPageAnalysisLanguage();
            SetPageProLanguage();
            SetPageNavigationLanguage();
            Set2DLanguage();
            SetAnimationLanguage();
            recentItemControl1.SetLanguage();
            optionControl1.SetLanguage();
            ExploreCtrl.SetLanguage();

            // MDI children are updated only when App.frmMain has been set. This lets the form's
            // own captions be set before that point without touching child views.
            if (App.frmMain == null) return;
            // Only children implementing IVIZDesignView are asked to relocalize; other MDI
            // children keep their text.
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i] is IVIZDesignView) ((IVIZDesignView)MdiChildren[i]).SetLanguage();
            }
        }

        /// <summary>
        /// Sets the quick-access menu buttons through SetMenuResource rather than assigning Caption
        /// directly as the backstage setter does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetMenuLanguage()
        {
            ResourceManager.SetMenuResource(btnNew, "IDW_75538");// New                        
            ResourceManager.SetMenuResource(btnOpen, "IDW_75552"); // Open
            ResourceManager.SetMenuResource(btnSave, "IDW_75566"); // Save
            ResourceManager.SetMenuResource(btnSaveAs, "IDW_75580"); // Save as 
            ResourceManager.SetMenuResource(btnUndo, "IDW_75594"); // Undo
            ResourceManager.SetMenuResource(btnRedo, "IDW_75608"); // Repeat
            ResourceManager.SetMenuResource(btnPrint, "IDW_75622"); // Print
            ResourceManager.SetMenuResource(btnExit, "IDW_75636"); // Exit            
        }

        /// <summary>
        /// Sets captions of the backstage tab and items, including the license button shown there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBackStageLanguage()
        {
            bvTabRecent.Caption = ResourceManager.GetResource("IDS_69650"); // Tab 최근 문서
            bvItemNew.Caption = ResourceManager.GetResource("IDS_69664"); // New
            bvItemOpen.Caption = ResourceManager.GetResource("IDS_69678"); // Open
            bvItemImportFile.Caption = ResourceManager.GetResource("IDS_69692"); // Pulg-In File Change
            bvItemSave.Caption = ResourceManager.GetResource("IDS_69706"); // Save
            bvItemSaveAs.Caption = ResourceManager.GetResource("IDS_69720"); // Save As
            bvItemPrint.Caption = ResourceManager.GetResource("IDS_69734"); // Print                        
            bvOption.Caption = ResourceManager.GetResource( "IDS_69748" ); // Option
            btnAppMenuLicense.Caption = ResourceManager.GetResource( "IDS_69762" ); // License
            bvItemExit.Caption = ResourceManager.GetResource("IDS_69776"); // Finish
        }

        /// <summary>
        /// Sets the title text of each dock panel. Several panels here carry no inline name
        /// comment, so their resource IDs are the only link to their text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetDockLanguage()
        {
            dockPanelProperty.Text = ResourceManager.GetResource("IDS_69790"); // Property
            dockPanelView.Text = ResourceManager.GetResource("IDS_69806"); // View Information
            dockPanelClashTestResult.Text = ResourceManager.GetResource("IDS_64236"); //Clash Test Result
            dockPanelClashResultPart.Text = ResourceManager.GetResource("IDS_69822", "IDS_61432"); //Clash Results Info
            dockPanelHidden.Text = ResourceManager.GetResource("IDS_69838"); // Hide List
            dockPanelSection.Text = ResourceManager.GetResource("IDS_69854"); // Cross Section Information
            dockPanelComments.Text = ResourceManager.GetResource("IDS_69870"); // Comment Item Information
            dockPanelReview.Text = ResourceManager.GetResource("IDS_69886"); // Measure Item Information
            dockPanelGroup.Text = ResourceManager.GetResource("IDS_69902"); // Group Information            
            dockPanelFastSearch.Text = ResourceManager.GetResource("IDS_69918");
            dockPanelMove.Text = ResourceManager.GetResource("IDS_69934");
            dockPanelRotate.Text = ResourceManager.GetResource("IDS_69950");
            dockPanelModelTree.Text = ResourceManager.GetResource("IDS_69966");
            dockPanelExplore.Text = ResourceManager.GetResource("IDS_69982");
            dockPanelRefAxisRotate.Text = ResourceManager.GetResource("IDS_70014");
            dockPanelRefAxisMove.Text = ResourceManager.GetResource("IDS_70030");
            dockPanelLayer3D.Text = ResourceManager.GetResource("IDS_70046");
            dockPanelAnimationList.Text = ResourceManager.GetResource("IDS_70062"); // Animaion List
            dockPanelAnimation.Text = ResourceManager.GetResource("IDS_70078"); // Animation Control
        }

        /// <summary>
        /// Sets ribbon page titles. It is public so that it can be run on its own as well as from
        /// SetLanguage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPage()
        {
            rPageHome.Text = ResourceManager.GetResource("IDS_70094"); // Home
            rPageView.Text = ResourceManager.GetResource("IDS_70106"); // View
            rPageControl.Text = ResourceManager.GetResource("IDS_70118"); // Control
            rPageNote.Text = ResourceManager.GetResource("IDS_70130");// Comment            
            rPageMeasure.Text = ResourceManager.GetResource("IDS_70142"); // Measure
            rPageSection.Text = ResourceManager.GetResource("IDS_70154"); // Cross Section
            rPageNavigation.Text = ResourceManager.GetResource("IDS_70166"); // Navigation
            rPage2D.Text = ResourceManager.GetResource("IDS_70178"); // 2D
            // This page title is a fixed literal and does not change with the language.
            rPageFree3D.Text = "2.0";
            // The second 2D page reuses the same resource ID as rPage2D, so both pages show the
            // same localized title.
            rPageFree2D.Text = ResourceManager.GetResource("IDS_70178"); // 2D2.0 -> 피드백 적용후 2D로 변경
            rPageSelect.Text = ResourceManager.GetResource("IDS_70190"); // Select            
            // Runs last so that the Pro, Analysis and Animation page titles are set along with the
            // other pages on every call.
            SetTrialPage();
        }

        /// <summary>
        /// Sets the titles of the Pro, Analysis and Animation pages. It can be called by itself
        /// when the trial state changes, without refreshing the other pages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTrialPage()
        {
            // In trial mode, each of the three titles gets the literal suffix "(TRIAL)" after its
            // localized text. Otherwise, the plain localized text is used.
            if (App.UseTrial == true)
            {
                rPagePro.Text = ResourceManager.GetResource("IDS_70202") + "(TRIAL)";
                rPageAnalysis.Text = ResourceManager.GetResource("IDS_70228") + "(TRIAL)";
                rPageAnimation.Text = ResourceManager.GetResource("IDS_70240") + "(TRIAL)";
            }
            else
            {
                rPagePro.Text = ResourceManager.GetResource("IDS_70202"); // Pro
                rPageAnalysis.Text = ResourceManager.GetResource("IDS_70228"); // Analysis
                rPageAnimation.Text = ResourceManager.GetResource("IDS_70240"); // Animation                
            }
        }

        #endregion

    }
}
