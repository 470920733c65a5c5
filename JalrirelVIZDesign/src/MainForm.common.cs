/*
 * Switches the ribbon between a home state, a 3D mode and a 2D mode, and drives the section
 * (cut-plane) controls of the 3D view. Each mode method first calls SetAllMenuEnable to reset the
 * Enabled flag of every registered menu entity. It then walks ribbonControl.Pages, deciding
 * visibility from the SHRIbbonPageEntity stored in each page's Tag (CanUse, UserVisible,
 * IsCustom). Finally it turns on individual buttons through SetMenu, which finds each button's
 * SHRibbonMenuEntity in SHProductManager.RibbonMenuMng.dicMenus by BarItem Id. SetViewMenu always
 * runs after those SetMenu calls, because it copies the buttons' final Enabled state onto the
 * bvItem entries. The section region hooks editor events, enables button groups per section kind,
 * and pushes a SectionVO's position and clipping state back into the ribbon.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using VIZMConnector;
using Jalrirel.License;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;


namespace Jalrirel.VIZDesign
{
    public partial class MainForm
	{
        /// <summary>
        /// Builds the start-up state, before any document is open. Among usable tagged pages only
        /// the page named "rpFile" is shown; a fixed set of file, language, license and about
        /// buttons is enabled.
        /// </summary>
        public void SetHome()
        {
            // Disabling every menu entity first means the only buttons left enabled are those
            // passed to SetMenu further down.
            SetAllMenuEnable(false);

            foreach (RibbonPage page in ribbonControl.Pages)
            {
                SHRIbbonPageEntity shpage = page.Tag as SHRIbbonPageEntity;
                if (shpage == null)
                {
                    // Pages with no SHRIbbonPageEntity tag are hidden here, whereas SetMenu3D and
                    // SetMenu2D skip such pages and leave their visibility as it was.
                    page.Visible = false;
                    continue;
                }
                else if (shpage.CanUse)
                {
                    if (page.Name.Equals("rpFile"))
                    {
                        page.Visible = true;
                    }
                    else
                    {
                        page.Visible = false;
                    }
                }
                else
                {
                    page.Visible = false;
                }
            }

            // The view, selection, search, image and screen groups are hidden for the home state;
            // SetMenu3D makes them visible again. Only the import group stays shown.
            rpgSelection.Visible = false;
            rpgShow.Visible= false;
            rpgSearch .Visible= false;
            rpgOutputImageSave.Visible= false;
            rpgScreen .Visible= false;
            rpgImport.Visible = true;

           

            SetHome3DTrans();
            // If 3D is available the layer panel is labelled as the 3D model tree and the 3D panel
            // buttons are enabled. If only 2D is available it is labelled as the document model
            // tree. If neither flag is set, the labels are left untouched.
            if (App.Use3D)
            {
                ResourceManager.SetMenuResource(btnPanelLayer, "3DModelTree");
                this.dockPanelLayer3D.Text = ResourceManager.GetResource("3DModelTree");
                SetMenu(this.btnImportFile, true);
                SetMenu(this.btnPanelSection, true);
                SetMenu(this.btnPanelModelTree, true);
                SetMenu(this.btnPanelProperty, true);
                SetMenu(this.btnReviewOpenFile, true);
                SetMenu(this.btnReviewSaveAs, true);
                SetMenu(this.btnPanelLayer, true);
                SetMenu(this.btnPanelMarkup, true);
                SetMenu(this.btnPanelView, true);
                SetMenu(this.btnExplore, true);
            }
            else if(!App.Use3D && App.Use2D)
            {
                this.btnPanelLayer.Caption = ResourceManager.GetResource("DocumentModelTree");
                this.btnPanelLayer.Description = ResourceManager.GetResource("DocumentModelTree");
                this.btnPanelLayer.Hint = ResourceManager.GetResource("DocumentModelTree");
                this.dockPanelLayer3D.Text = ResourceManager.GetResource("DocumentModelTree");
            }

            // Help is hidden on the home screen; SetMenu3D sets it back to Always.
            this.btnHelp.Visibility = BarItemVisibility.Never;
            SetMenu(this.btnNew, true);
            SetMenu(this.btnOpen, true);
            SetMenu(this.btnOpenFile, true);
            SetMenu(this.btnLanguage, true);
            SetMenu(this.btnLicense, true);
            SetMenu(this.btnAbout, true);

            // Must stay after the SetMenu calls above, because SetViewMenu reads each button's
            // Enabled value.
            SetViewMenu();
        }

        /// <summary>
        /// Enters 3D mode. Every usable menu entity is enabled, "rpHome" is hidden, and other
        /// tagged pages are shown only when both CanUse and UserVisible are true; untagged pages
        /// keep their current visibility.
        /// </summary>
        public void SetMenu3D()
        {
            SetAllMenuEnable(true);

            Stopwatch s = new Stopwatch();
            s.Start();
            foreach (RibbonPage page in ribbonControl.Pages)
            {
                var shpage = page.Tag as SHRIbbonPageEntity;
                if (shpage == null)
                    continue;

                if (page.Name.Equals("rpHome"))
                {
                    page.Visible = false;
                }
                else if (shpage.CanUse&& shpage.UserVisible)
                {
                    page.Visible = true;
                }
                else
                {
                    page.Visible = false;
                }
            }



            // Disables the 2D groups and buttons. btn2DRefAxisCoord is the exception: Enable2DMenu
            // always passes true for it, so it still follows its CanUse/UserVisible state in 3D.
            Enable2DMenu(false);
            this.rpgHome3DTrans.Visible = false;
            this.rpgSelection.Visible = true;
            this.rpgShow.Visible = true;
            this.rpgSearch.Visible = true;
            this.rpgOutputImageSave.Visible = true;
            this.rpgScreen.Visible = true;



            // Restores the 3D label, which SetMenu2D or the 2D-only branch of SetHome may have
            // replaced with the document model tree text.
            ResourceManager.SetMenuResource(btnPanelLayer, "3DModelTree");
            this.dockPanelLayer3D.Text = ResourceManager.GetResource("3DModelTree");
           
            

            SetViewMenu();

            this.btnHelp.Visibility = BarItemVisibility.Always;

            // These two items are switched off explicitly, because SetAllMenuEnable(true) above
            // enabled them whenever their entity allowed it.
            SetMenu(barButtonItem1, false);
            SetMenu(barButtonItem2, false);
            SetMenu(this.btnImportFile, true);

            SetMenu(this.btnPanelSection, true);
            SetMenu(this.btnPanelModelTree, true);
            SetMenu(this.btnPanelProperty, true);

            s.Stop();
        }

        /// <summary>
        /// Enters 2D mode. Everything is disabled first, then only the file buttons, the import
        /// group and the 2D groups are re-enabled. Page order of tests: unusable pages are hidden;
        /// "rpHome" is shown even when UserVisible is false; any other page is shown only if it is
        /// both user-visible and custom.
        /// </summary>
        public void SetMenu2D()
        {
            SetAllMenuEnable(false);

            Stopwatch s = new Stopwatch();
            s.Start();

            foreach (RibbonPage page in ribbonControl.Pages)
            {
                var shpage = page.Tag as SHRIbbonPageEntity;
                if (shpage == null)
                    continue;

                if (!shpage.CanUse)
                {
                    page.Visible = false;
                }
                else if (page.Name.Equals("rpHome"))
                {
                    page.Visible = true;
                    // Shown pages also get per-group and per-item visibility from their entities,
                    // which SetMenu3D does not do.
                    SetVisiblePage(shpage);

                }
                else if (shpage.UserVisible && shpage.IsCustom)
                {
                    page.Visible = true;
                    SetVisiblePage(shpage);
                }
                else
                {
                    page.Visible = false;
                }
            }

            SetMenu(this.btnNew, true);
            SetMenu(this.btnOpen, true);
            SetMenu(this.btnSaveAs, true);
            SetMenu(this.btnPrint, true);
            SetMenu(this.btnLanguage, true);

            SetGroupMenu(rpgImport, true);

            Enable2DMenu(true);
            // A direct cast, so it throws InvalidCastException when App.Current is a non-null
            // object of another type. That exception leaves the ribbon half configured, because
            // the steps before it have already run.
            var viewer = ((VIZDesign2DViewForm)App.Current);

            this.rpgHome3DTrans.Visible = false;

            // OnlyInCustomizing removes these 3D-only buttons from the ribbon while keeping them
            // available in the customization UI.
            this.btnImportFile.Visibility = BarItemVisibility.OnlyInCustomizing;
            this.btnPanelSection.Visibility = BarItemVisibility.OnlyInCustomizing;
            this.btnPanelModelTree.Visibility = BarItemVisibility.OnlyInCustomizing;
            this.btnPanelProperty.Visibility = BarItemVisibility.OnlyInCustomizing;

            this.btnPanelLayer.Caption = ResourceManager.GetResource("DocumentModelTree");
            this.btnPanelLayer.Description = ResourceManager.GetResource("DocumentModelTree");
            this.btnPanelLayer.Hint = ResourceManager.GetResource("DocumentModelTree");
            this.dockPanelLayer3D.Text = ResourceManager.GetResource("DocumentModelTree");

            SetViewMenu();

            // Must follow SetViewMenu, which would otherwise make bvItemImportFile visible
            // whenever btnImportFile is enabled.
            this.bvItemImportFile.Visible = false;
            s.Stop();
        }

        /// <summary>
        /// Mirrors Enabled onto Visible for the bvItem entries. For example, SetMenu2D calls
        /// SetMenu(btnSaveAs, true); with CanUse and UserVisible both true the button is enabled,
        /// so bvItemSaveAs becomes visible. bvItemSave follows btnSave, which none of the mode
        /// methods here enable directly.
        /// </summary>
        private void SetViewMenu()
        {
            this.bvItemNew.Visible = this.btnNew.Enabled;
            this.bvItemOpen.Visible = this.btnOpen.Enabled;

            this.bvItemImportFile.Visible = this.btnImportFile.Enabled;

            this.bvItemSave.Visible = this.btnSave.Enabled;
            this.bvItemSaveAs.Visible = this.btnSaveAs.Enabled;

            this.bvItemPrint.Visible = this.btnPrint.Enabled;
        }

        /// <summary>
        /// First sets each 2D ribbon group through SetGroupMenu, then sets the listed 2D drawing,
        /// measuring and clipboard buttons one by one with the same flag.
        /// </summary>
        private void Enable2DMenu(bool benable)
        {

            SetGroupMenu(rpg2DBase, benable);
            SetGroupMenu(rgp2DControl, benable);
            SetGroupMenu(rgp2DMeasure, benable);
            SetGroupMenu(rgp2DTextSearch, benable);
            SetGroupMenu(rpg2DCompare, benable);
            SetGroupMenu(rpg2DExport, benable);

            SetMenu(this.btn2DVisualNote, benable);
            SetMenu(this.btn2DDrawLine, benable);
            SetMenu(this.btn2DDrawRect, benable);
            SetMenu(this.btn2DCircle, benable);
            SetMenu(this.btn2DDiameter, benable);
            SetMenu(this.btn2DRadius, benable);
            SetMenu(this.btn2DCircumferenceLength, benable);
            SetMenu(this.btn2DStraightLineLength, benable);
            SetMenu(this.btn2DConnectedLineLength2, benable);
            SetMenu(this.btn2DLineLineLength, benable);
            SetMenu(this.btn2DPointPointLength, benable);
            SetMenu(this.btn2DPointPointXDirectionLength, benable);
            SetMenu(this.btn2DPointPointYDirectionLength, benable);
            SetMenu(this.btn2DPointInfiniteLineLength, benable);
            SetMenu(this.btn2D3PointAngel, benable);
            SetMenu(this.btn2D2LIneAngle, benable);

            SetMenu(this.btnDragArea2Clipboard, benable);
            SetMenu(this.btnDragArea2ClipboardInv, benable);
            SetMenu(this.btnDragArea2ClipboardGrey, benable);
            // Always passes true, so this button never receives the disabling branch of SetMenu
            // from this method.
            SetMenu(this.btn2DRefAxisCoord, true);
            SetMenu(this.btn2DRefAxisXDirectionLength, benable);
            SetMenu(this.btn2DRefAxisYDirectionLength, benable);
            SetMenu(this.btn2DPolygonArea, benable);
            SetMenu(this.btn2DCircleArea, benable);

        }

        /// <summary>
        /// With true, each entity's Enabled ends up equal to its CanUse. With false, every entity
        /// ends up disabled. Each flag is assigned only when its current value differs.
        /// </summary>
        private void SetAllMenuEnable(bool bEnable)
        {
            Stopwatch s = new Stopwatch();
            s.Start();

            // enable, disenable
            foreach (SHRibbonMenuEntity menu in SHProductManager.RibbonMenuMng.Menus)
            {
                if (bEnable)
                {
                    if (menu.CanUse)
                    {
                        if (!menu.Enabled)
                            menu.Enabled = true;
                    }
                    else
                    {
                        if (menu.Enabled)
                            menu.Enabled = false;
                    }
                }
                else
                {
                    if (menu.Enabled)
                        menu.Enabled = false;
                }
            }

            s.Stop();
        }

        /// <summary>
        /// Walks the groups of a shown page. Untagged groups are left as they are. A group that is
        /// both usable and user-visible is shown, and its items are then set by SetVisibleGroup;
        /// any other tagged group is hidden.
        /// </summary>
        private void SetVisiblePage(SHRIbbonPageEntity shpage)
        {
            foreach (RibbonPageGroup group in shpage.Page.Groups)
            {
                var shgroup = group.Tag as SHRIbbonPageGroupEntity;
                if (shgroup == null)
                    continue;

                if (!shgroup.CanUse)
                {
                    group.Visible = false;
                }
                else if (shgroup.UserVisible)
                {
                    group.Visible = true;
                    SetVisibleGroup(shgroup);
                }
                else
                {
                    group.Visible = false;
                }
            }
        }

        /// <summary>
        /// Gives each linked item one of three states: Never when its entity is not usable, Always
        /// when usable and user-visible, otherwise OnlyInCustomizing. Every linked item must be
        /// registered in dicMenus under its BarItem Id; this method has no fallback for a missing
        /// entry.
        /// </summary>
        private void SetVisibleGroup(SHRIbbonPageGroupEntity shgroup)
        {
            foreach (BarItemLink item in shgroup.Group.ItemLinks)
            {
                SHRibbonMenuEntity menu = SHProductManager.RibbonMenuMng.dicMenus[item.Item.Id];

                if (!menu.CanUse)
                {
                    menu.item.Visibility = BarItemVisibility.Never;
                }
                else if (menu.UserVisible)
                {
                    menu.item.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    menu.item.Visibility = BarItemVisibility.OnlyInCustomizing;
                }

            }
        }

        /// <summary>
        /// Applies SetMenu to the item behind each link in the group, so the same
        /// CanUse/UserVisible rules apply to every item.
        /// </summary>
        private void SetGroupMenu(RibbonPageGroup group, bool enable=true)
        {
            foreach (BarItemLink item in group.ItemLinks)
            {
                SetMenu(item.Item, enable);
            }
        }

        /// <summary>
        /// Resolves the entity from the BarItem's Id and forwards that entity's own item Id to the
        /// Id overload.
        /// </summary>
        private void SetMenu(DevExpress.XtraBars.BarItem Menu, bool enable=true)
        {
            SHRibbonMenuEntity menu = SHProductManager.RibbonMenuMng.dicMenus[Menu.Id];
            SetMenu(menu.item.Id, enable);
        }

        /// <summary>
        /// When enabling, the outcome depends on the entity. Usable and user-visible gives enabled
        /// and Always. Not usable gives disabled and Never. Usable but not user-visible gives
        /// disabled and OnlyInCustomizing. When disabling, only Enabled is cleared and Visibility
        /// is left as it was, so a disabled button can still show.
        /// </summary>
        private void SetMenu(int ID, bool enable=true)
        {
            SHRibbonMenuEntity menu = SHProductManager.RibbonMenuMng.dicMenus[ID];
            DevExpress.XtraBars.BarItem Menu = menu.item;

            if (enable)
            {
                if (menu.CanUse && menu.UserVisible)
                {
                    Menu.Enabled = true;
                    Menu.Visibility = BarItemVisibility.Always;

                }
                else if (!menu.CanUse)
                {
                    Menu.Enabled = false;
                    Menu.Visibility = BarItemVisibility.Never;
                }
                else if (!menu.UserVisible)
                {
                    Menu.Enabled = false;
                    Menu.Visibility = BarItemVisibility.OnlyInCustomizing;
                }
            }
            else
            {
                if (Menu.Enabled)
                    Menu.Enabled = false;
            }
        }




        #region * Section *



        /// <summary>
        /// Starts with every section group disabled, because no section exists yet. It then
        /// subscribes the location, move and colour editor events; each call adds one more
        /// subscription to each of these events.
        /// </summary>
        private void InitSection()
        {
           ShowSectionBtn(false);

            rpSectionLocation.EditValueChanging += rpSectionLocation_EditValueChanging;
            rpSectionLocation.ButtonPressed += rpSectionLocation_ButtonPressed;

            repositoryItemSectionMove.MouseDown += repositoryItemSectionMove_MouseDown;
            repositoryItemSectionMove.MouseUp += repositoryItemSectionMove_MouseUp;
            repositoryItemSectionMove.KeyUp += repositoryItemSectionMove_KeyUp;
            repositoryItemSectionMove.EditValueChanging += repositoryItemSectionMove_EditValueChanging;

            // The section line colour editor starts gray and disabled.
            Color color = System.Drawing.Color.Gray;
            this.btnSectionLineColor.EditValue = color;
            this.btnSectionLineColor.Enabled = false;

            repositoryItemSectionLineColor.EditValueChanging += repositoryItemSectionLineColor_EditValueChanging;
            repositoryItemSectionFillPlaneColor.EditValueChanging += repositoryItemSectionFillPlaneColor_EditValueChanging;
        }

        /// <summary>
        /// Sends the fill-plane colour to the viewer while the value is still changing, so the
        /// model updates live as the user picks. A NewValue that is not a Color makes the cast
        /// throw, and the catch shows that exception.
        /// </summary>
        private void repositoryItemSectionFillPlaneColor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                IVIZZARD.MISLSetISFillPlaneColor(App.vizzard,(Color)e.NewValue);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same live-update pattern for the intersection line colour, always passing true along
        /// with the new colour.
        /// </summary>
        private void repositoryItemSectionLineColor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                IVIZZARD.SetInterSectionLineParam(App.vizzard, true, (Color)e.NewValue);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// doc : 섹션 관련 버튼 숨기기, 보이기 
        /// </summary>
        /// <param name="bShow">섹션 생성 이후 : true  , 생성 전 : false </param>
        public void ShowSectionBtn(bool bShow)
        {
            this.rpgArraySection.Enabled = bShow;
            this.rpgArrayUserSection.Enabled = bShow;
            this.rpgArrangeSection.Enabled = bShow;
            this.rpgArrangeLocation.Enabled = bShow;
            this.rpgSectionClipping.Enabled = bShow;

            this.btnSectionClipiingOneway.Enabled = bShow;
            this.btnSectionClipiingSwitch.Enabled = bShow;
            this.btnSectionClipiingFullduplex.Enabled = bShow;

            // btnSection is hidden and disabled whatever bShow is.
            this.btnSection.Visibility = BarItemVisibility.Never;
            this.btnSection.Enabled = false;
        }

        /// <summary>
        /// Box-section state: only the location arrangement group is enabled; the array,
        /// arrangement and clipping groups are disabled.
        /// </summary>
        public void ShowBoxSectionBtn()
        {
            this.rpgArraySection.Enabled = false;
            this.rpgArrayUserSection.Enabled = false;
            this.rpgArrangeSection.Enabled = false;
            this.rpgArrangeLocation.Enabled = true;
            this.rpgSectionClipping.Enabled = false;

            this.btnSection.Enabled = false;
        }
        /// <summary>
        /// Box state: only the clipping group is enabled, and within it only one-way clipping. The
        /// check state of the clipping buttons is not changed.
        /// </summary>
        public void ShowBoxBtn()
        {
            this.rpgArraySection.Enabled = false;
            this.rpgArrayUserSection.Enabled = false;
            this.rpgArrangeSection.Enabled = false;
            this.rpgArrangeLocation.Enabled = false;
            this.rpgSectionClipping.Enabled = true;

            this.btnSectionClipiingOneway.Enabled = true;
            this.btnSectionClipiingSwitch.Enabled = false;
            this.btnSectionClipiingFullduplex.Enabled = false;

            this.btnSection.Enabled = false;
        }

        /// <summary>
        /// Copies a section's state into the ribbon. The position the viewer returns is multiplied
        /// by 100, so a returned 0.25 shows as 25.
        /// </summary>
        public void SetChagneData(VIZMConnector.SectionVO sec)
        {
            float position = IVIZZARD.GetMultiSectionListAxisRatePosition(App.vizzard, sec.ID, sec.SubID, 3);
            this.btnSectionLocation.EditValue = position * 100;

            // There is no default case, so a clipping type other than the three listed leaves both
            // check states as they were. btnSectionClipiingSwitch is never changed here.
            switch(sec.ClipingType)
            {
                case ClipingType.None:
                    this.btnSectionClipiingOneway.Checked = false;
                    this.btnSectionClipiingFullduplex.Checked = false;
                    break;
                case ClipingType.SingleCliping:
                    this.btnSectionClipiingOneway.Checked = true;
                    this.btnSectionClipiingFullduplex.Checked = false;
                    break;
                case ClipingType.BothSidesCliping:
                    this.btnSectionClipiingOneway.Checked = false;
                    this.btnSectionClipiingFullduplex.Checked = true;
                    break;
            }


            SetCenterPos(sec);
        }


        /// <summary>
        /// Maps CurrentDirection 0, 1 and 2 to the X, Y and Z axis letters. It shows the matching
        /// center coordinate formatted with "0.##" (for example 12.345 becomes "12.35" and 5.0
        /// becomes "5"). Any other direction blanks the text and disables the location text and
        /// move controls.
        /// </summary>
        private void SetCenterPos(VIZMConnector.SectionVO sec)
        {
            string axis ="" ;

            if (sec.CurrentDirection() == 0)
            {
                axis = "X";
            }
            else if (sec.CurrentDirection() == 1)
            {
                axis = "Y";
            }
            else if (sec.CurrentDirection() == 2)
            {
                axis = "Z";
            }
            else
            {
                axis = "";
            }

            // Both controls are re-enabled first, because an earlier call with an unknown
            // direction may have disabled them.
            if (!btnSectionLocationtxt.Enabled)
                this.btnSectionLocationtxt.Enabled = true;

            if (!this.btnSectionMove.Enabled)
                this.btnSectionMove.Enabled = true;

            this.btnSectionLocationtxt.Caption = string.Format("화면{0}좌표({1})", axis, ResourceManager.GetResource("ToolStripLabel3"));
            // The handler is detached while EditValue is set from code and reattached afterwards.
            // This stops the programmatic update from being handled as a user edit.
            this.btnSectionLocationtxt.EditValueChanged -= btnSectionLocationtxt_EditValueChanged;

            if(sec.CurrentDirection() == 0)
            {
                this.btnSectionLocationtxt.EditValue = sec.CenterPOSX.ToString("0.##");
            }
            else if (sec.CurrentDirection() == 1)
            {
                this.btnSectionLocationtxt.EditValue = sec.CenterPOSY.ToString("0.##");
            }
            else if (sec.CurrentDirection() == 2)
            {
                this.btnSectionLocationtxt.EditValue = sec.CenterPOSZ.ToString("0.##");
            }
            else
            {
                this.btnSectionLocationtxt.EditValue = string.Empty;
                this.btnSectionLocationtxt.Enabled = false;
                this.btnSectionMove.Enabled = false;
            }

            this.btnSectionLocationtxt.EditValueChanged += btnSectionLocationtxt_EditValueChanged;
        }

   

        #region * 섹션 생성 *
        /// <summary>
        /// Does nothing unless the current view is a 3D view. If the control handle is active, it
        /// is turned off before the new section is created. The function log is written only when
        /// creation does not throw.
        /// </summary>
        private void btnSectionAddBase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }

                if (btnControlHandle.Checked)
                    ControlHandle = false;

                App.GetCurrent3DVIZDesignView().sectionCtrl.NewSection(false, true);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

		/// <summary>
		/// Opens the multi-section dialog modally; the log entry is written only after the dialog
		/// closes.
		/// </summary>
		private void btnRepeatSectionAdd_ItemClick(object sender, ItemClickEventArgs e)
		{
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }

                if (btnControlHandle.Checked)
                    ControlHandle = false;

                FrmMultiSection f = new FrmMultiSection();
                f.ShowDialog();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
		}

		/// <summary>
		/// Refuses to create a part section when GetSelectedObjectCount returns 0. It shows a
		/// warning and returns without writing a log entry.
		/// </summary>
		private void btnPartSectionAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }

                if (btnControlHandle.Checked)
                    ControlHandle = false;

                if (IVIZZARD.GetSelectedObjectCount(App.vizzard,true) == 0)
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("EXIST_NOPART_MSG"), ResourceManager.GetResource("NotExistSection_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                App.GetCurrent3DVIZDesignView().sectionCtrl.NewSection(true, false);

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Unlike the plane-section handlers above, this handler does not turn off the control
        /// handle before calling CreateSectionBox.
        /// </summary>
        private void btnSectionAddBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }

                CreateSectionBox();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same guard and logging as the box handler, calling CreatePartSectionBox; the control
        /// handle is not touched here either.
        /// </summary>
        private void btnPartSectionAddBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent3DView())
                {
                    return;
                }

                CreatePartSectionBox();

                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        #endregion
    }
}
