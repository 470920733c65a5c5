/*
 * Handles ribbon buttons for multi-file 3D conversion and for box selection with image capture or
 * print. It also ties dock panel close events to their ribbon toggle buttons and loads saved user
 * settings into the form at startup. Init_Controls reads the performance counter setting and
 * subscribes the close handlers. LoadUserMenu restores the dock layout from XML and syncs each
 * toggle to its panel without firing the toggle's own handler. It then reads UserConf keys into
 * form properties and Configuration. Each button handler sends any exception to ShowException and
 * logs the click through LogHelper only after its work completes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using System.IO;
using DevExpress.XtraBars;
using Jalrirel.License;
using Jalrirel.VIZDesign.Util;
using System.Runtime.CompilerServices;
using AxVIZCore3DMLib;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Helpers;
using DevExpress.Utils;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors;
using System.Security.Permissions;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        /// <summary>
        /// The language of the user interface, as ResourceManager holds it.
        /// </summary>
        private string UILang => Util.ResourceManager.Language;

        #region

        /// <summary>
        /// Runs two licence checks, then rules out files and load modes the current kernel cannot
        /// convert, then opens the kernel's multi-conversion dialog modally. Every refusal shows a
        /// localized message and returns, so neither the dialog nor the function log is reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn3DTransMulti_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // First gate: when IsCertifyLicense is false the user sees the applicationmenu2
                // message and nothing else runs.
                if (!MelvoRaVIZDesign.IsCertifyLicense)
                {
                    XtraMessageBox.Show(Util.ResourceManager.GetResource("Messages.applicationmenu2", UILang));
                    return;
                }
                // Second gate, checked only after the first passes; a failed CheckCAD2CADLicense
                // ends the handler with its own message.
                if (!MelvoRaVIZDesign.CheckCAD2CADLicense())
                {
                    XtraMessageBox.Show(Util.ResourceManager.GetResource("Messages.applicationmenu3", UILang));
                    return;
                }

                // The test on the open file name ignores case because of ToUpper: "model.vzw"
                // gives ".VZW" and sets checkExtension to true. A null or empty name leaves it
                // false.
                string extension = App.GetCurrent3DVIZDesignView().OpenFileName;
                Boolean checkExtension = false;
                if (!string.IsNullOrEmpty(extension) && Path.GetExtension(extension).ToUpper().Equals(".VZW"))
                {
                    checkExtension = true;
                }
                //hoops kernel
                if (Configuration.IsHoops)
                {
                    // Under the Hoops kernel, an open .VZW file is the only case refused here.
                    if (checkExtension)
                    {
                        XtraMessageBox.Show(Util.ResourceManager.GetResource("Messages.applicationmenu4", UILang));
                        return;
                    }
                }
                //VIZ Kernel
                else
                {
                    // graphical mode
                    if ((Configuration.IsHoops == false && Jalrirel.VIZDesign.Interface.IVIZZARD.GetLoadOptionGraphical(App.vizzard)) || checkExtension)
                    {
                        // Reached on the VIZ kernel when the graphical load option is on or the
                        // open file is .VZW; either case blocks the conversion.
                        XtraMessageBox.Show(Util.ResourceManager.GetResource("Messages.applicationmenuGraphical5", UILang));
                        return;
                    }

                    // A sub type of 1 only shows a warning with an OK button. There is no return,
                    // so the dialog still opens afterwards.
                    int cadType = Jalrirel.VIZDesign.Interface.IVIZZARD.GetCadSubType(App.vizzard);
                    if (cadType == 1)
                    {
                        XtraMessageBox.Show(Util.ResourceManager.GetResource("Messages.binsafeOpen11", UILang), Util.ResourceManager.GetResource("Common.cadview", UILang), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // IsHoops is read again to choose the dialog class: the Hoops form under that
                // kernel, Frm3DTransMulti otherwise.
                if (Configuration.IsHoops)
                {

                    Frm3DTransMultiHoops 
                        dlg = new Frm3DTransMultiHoops();
                    // The input file name is set from a localized resource string, then
                    // SetInputFileName is called before the modal ShowDialog.
                    dlg.InputFileName = Util.ResourceManager.GetResource("3DTransMulti.txt_FileName", UILang);

                    dlg.SetInputFileName();
                    dlg.ShowDialog();
                }
                else
                {
                    Frm3DTransMulti dlg = new Frm3DTransMulti();
                    dlg.InputFileName = Util.ResourceManager.GetResource("3DTransMulti.txt_FileName", UILang);

                    dlg.SetInputFileName();
                    dlg.ShowDialog();
                }

                // Logged only after the modal dialog closes; the early returns above skip logging.
                LogHelper.InsertFunctionLog(e);
                
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including the licence calls and the dialogs, are shown
                // and not rethrown.
                ShowException(ex);
            }
        }



        #endregion



        #region Initializing



        /// <summary>
        /// Does nothing when no view is current. If the no-background export toggle is checked, the
        /// current view first gets a temporary white background through a cast to
        /// VIZDesignViewForm; a view of another type throws InvalidCastException, which the catch
        /// shows. The engine is then told to start box selection with image capture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSelectionWithImageCapture_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.Current == null)
                    return;
                if (btnExportNoBackgroundColor.Checked)
                    ((VIZDesignViewForm)App.Current).SetTempBackground(System.Drawing.Color.White);

                // The true flag turns the capture mode on for the engine instance held in
                // App.vizzard.
                Jalrirel.VIZDesign.Interface.IVIZZARD.SetBoxSelectionWithImageCapture(App.vizzard,true);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Same guard and background step as the image capture handler, but box selection is
        /// started in print mode instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSelectionPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (App.Current == null)
                    return;
                if (btnExportNoBackgroundColor.Checked)
                    ((VIZDesignViewForm)App.Current).SetTempBackground(System.Drawing.Color.White);
                Jalrirel.VIZDesign.Interface.IVIZZARD.SetBoxSelectionAsPrint(App.vizzard);
                LogHelper.InsertFunctionLog(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }


        /// <summary>
        /// LoadPerformanceCounter runs before any event is subscribed. Each ClosedPanel handler
        /// unchecks the ribbon toggle of its panel, so a panel closed by its own close button does
        /// not leave the toggle checked. Subscriptions use +=, so a second call would attach each
        /// handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init_Controls()
        {
            LoadPerformanceCounter();
            optionControl1.LanguageChanged += optionControl1_LanguageChanged;
            dockPanelSection.ClosedPanel += dockPanelSection_ClosedPanel;
            dockPanelModelTree.ClosedPanel += dockPanelModelTree_ClosedPanel;
            dockPanelProperty.ClosedPanel += dockPanelProperty_ClosedPanel;
            // The review panel is paired with the markup toggle, so its handler is the one named
            // for markup.
            dockPanelReview.ClosedPanel += dockPanelMarkup_ClosedPanel;
            dockPanelView.ClosedPanel += dockPanelView_ClosedPanel;
            dockPanelExplore.ClosedPanel += dockPanelExplore_ClosedPanel;
            dockPanelClashTestResult.ClosedPanel += dockPanelClashTestResult_ClosedPanel;
            dockPanelLayer3D.ClosedPanel += dockPanelLayer3D_ClosedPanel;
            dockPanelAnimationList.ClosedPanel += dockPanelAnimationList_ClosedPanel;
            dockPanelAnimation.ClosedPanel += dockPanelAnimation_ClosedPanel;
        }
        /// <summary>
        /// Unlike LoadUserMenu, this does not detach the button's CheckedChanged handler before
        /// setting Checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelAnimationList_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            barAnimationList.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelAnimation_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            btnAnimationTimeline.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelLayer3D_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            btnPanelLayer.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelClashTestResult_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnClashResult.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelExplore_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnExplore.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelView_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnPanelView.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelMarkup_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnPanelMarkup.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelProperty_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnPanelProperty.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelModelTree_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnPanelModelTree.Checked = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dockPanelSection_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnPanelSection.Checked = false;
        }

        /// <summary>
        /// Any language change made in the options control re-applies the form's language through
        /// SetLanguage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void optionControl1_LanguageChanged()
        {
            SetLanguage();
        }


        #endregion



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumnetEnt()
        {

        }

        /// <summary>
        /// Order matters here. The flag is set and options are loaded first, then the dock layout
        /// is restored and toggles are synced, then individual user settings are read, materials
        /// are loaded, and dock captions are localized last. Keys that read as empty leave the
        /// current value in place, except where a default is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadUserMenu()
        {
            // Set before LoadOption runs, so that call already sees the user-menu load in
            // progress.
            Configuration.IsLoadUserMenu = true;
            optionControl1.LoadOption();
            string command = string.Empty;
            bool selected = false;

            // With no saved layout file, the designer layout and the toggle states stay as they
            // are.
            if (File.Exists(Configuration.DevDockingXML))
            {
                // ForceInitialize is called before the restore so the panels exist, and again
                // after it so the restored visibility can be read below.
                dockManager.ForceInitialize();
                try
                {
                    dockManager.RestoreLayoutFromXml(Configuration.DevDockingXML);
                }
                catch(Exception)
                {
                    // A layout file that fails to restore is deleted and the form is asked to
                    // close. Close returns normally, so the rest of this method still runs.
                    File.Delete(Configuration.DevDockingXML);
                    this.Close();
                }

                dockManager.ForceInitialize();

                // For each panel left visible by the layout, the toggle's CheckedChanged handler
                // is detached, Checked is set, then the handler is reattached. That way the
                // handler does not act on a change that only mirrors the restored state.
                if (this.dockPanelModelTree.Visibility == DockVisibility.Visible)
                {
                    btnPanelModelTree.CheckedChanged -= new ItemClickEventHandler(btnPanelModelTree_CheckedChanged);
                    btnPanelModelTree.Checked = true;
                    btnPanelModelTree.CheckedChanged += new ItemClickEventHandler(btnPanelModelTree_CheckedChanged);
                }
                
                if (this.dockPanelExplore.Visibility == DockVisibility.Visible)
                {
                    btnExplore.CheckedChanged -= new ItemClickEventHandler(btnExplore_CheckedChanged);
                    btnExplore.Checked = true;
                    btnExplore.CheckedChanged += new ItemClickEventHandler(btnExplore_CheckedChanged);
                }
                
                if (this.dockPanelProperty.Visibility == DockVisibility.Visible)
                {
                    btnPanelProperty.CheckedChanged -= new ItemClickEventHandler(btnPanelProperty_CheckedChanged);
                    btnPanelProperty.Checked = true;
                    btnPanelProperty.CheckedChanged += new ItemClickEventHandler(btnPanelProperty_CheckedChanged);
                }
                if (this.dockPanelReview.Visibility == DockVisibility.Visible)
                {
                    btnPanelMarkup.CheckedChanged -= new ItemClickEventHandler(btnPanelMarkup_CheckedChanged);
                    btnPanelMarkup.Checked = true;
                    btnPanelMarkup.CheckedChanged += new ItemClickEventHandler(btnPanelMarkup_CheckedChanged);
                }
                if (this.dockPanelSection.Visibility == DockVisibility.Visible)
                {
                    btnPanelSection.CheckedChanged -= new ItemClickEventHandler(btnPanelSection_CheckedChanged);
                    btnPanelSection.Checked = true;
                    btnPanelSection.CheckedChanged += new ItemClickEventHandler(btnPanelSection_CheckedChanged);
                }
                if (this.dockPanelView.Visibility == DockVisibility.Visible)
                {
                    btnPanelView.CheckedChanged -= new ItemClickEventHandler(btnPanelView_CheckedChanged);
                    btnPanelView.Checked = true;
                    btnPanelView.CheckedChanged += new ItemClickEventHandler(btnPanelView_CheckedChanged);
                }
                if (this.dockPanelLayer3D.Visibility == DockVisibility.Visible)
                {
                    btnPanelLayer.CheckedChanged -= new ItemClickEventHandler(btnPanelLayer_CheckedChanged);
                    btnPanelLayer.Checked = true;
                    btnPanelLayer.CheckedChanged += new ItemClickEventHandler(btnPanelLayer_CheckedChanged);
                }

                // The two animation panels are hidden at startup whatever the saved layout says,
                // and their toggles are unchecked with the same detach pattern.
                if (this.dockPanelAnimationList.Visibility == DockVisibility.Visible)
                {
                    dockPanelAnimationList.Visibility = DockVisibility.Hidden;
                    barAnimationList.CheckedChanged -= new ItemClickEventHandler(barAnimationList_CheckedChanged);
                    barAnimationList.Checked = false;
                    barAnimationList.CheckedChanged += new ItemClickEventHandler(barAnimationList_CheckedChanged);
                }
                if (this.dockPanelAnimation.Visibility == DockVisibility.Visible)
                {
                    dockPanelAnimation.Visibility = DockVisibility.Hidden;
                    btnAnimationTimeline.CheckedChanged -= new ItemClickEventHandler(btnAnimationTimeline_CheckedChanged);
                    btnAnimationTimeline.Checked = false;
                    btnAnimationTimeline.CheckedChanged += new ItemClickEventHandler(btnAnimationTimeline_CheckedChanged);
                }
            }
            // The axis move and rotate defaults are copied as strings only when a value is stored.
            command = UserConf.Get(USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_MOVE_DEFAULT.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                App.option.AxisMoveDefault = command;
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_ROTATE_DEFAULT.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                App.option.AxisRotateDefault = command;
            }
            // Only the exact string "0" turns this off; any other value, including an empty one,
            // turns it on. ScreenViewControl below follows the same rule.
            command = UserConf.Get(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENAXIS.ToString());
            if (command.Equals("0"))
            {
                ScreenAxis = false;
            }
            else
            {
                ScreenAxis = true;
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENVIEWCONTROL.ToString());
            if (command.Equals("0"))
            {
                ScreenViewControl = false;
            }
            else
            {
                ScreenViewControl = true;
            }
            // The opposite rule: only "1" turns these on, so animation, auto fit and inertia
            // rotate default to off.
            command = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_ANIMATION.ToString());
            selected = false;
            selected = command.Equals("1") ? true : false;
            this.ViewAnimation = selected;
            command = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_AUTOFIT.ToString());
            selected = false;
            selected = command.Equals("1") ? true : false;
            this.ShowAutoFit = selected;
            command = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_INERTIAROTATEMODE.ToString());
            selected = false;
            selected = command.Equals("1") ? true : false;
            this.InertiaRotate = selected;
            // Zoom ratio falls back to 50 when no value is stored. A non-numeric value makes
            // Convert.ToInt32 throw FormatException out of this method.
            command = UserConf.Get(USERCONFIGURATION_KEYS.View_Zoom_Rate.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                this.ZoomRatio = Convert.ToInt32(command);
            }
            else
            {
                this.ZoomRatio = 50;
            }
            // Rotate step falls back to 90 when no value is stored.
            command = UserConf.Get(USERCONFIGURATION_KEYS.VIEW_SET_ROTATEDEGREE.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                this.ViewRotateDegree = Convert.ToSingle(command);
            }
            else
            {
                this.ViewRotateDegree = 90;
            }
            
            // float.Parse follows the current culture's number format; with no stored value,
            // Configuration keeps its existing interval.
            command = UserConf.Get(USERCONFIGURATION_KEYS.USERVIEW_AUTOPLAYINTERVAL.ToString());

            if (!string.IsNullOrEmpty(command))
            {
                Configuration.UserViewAutoPlayInterval = float.Parse(command);
            }

            ////-mark up : 마크업 자동시작
            command = UserConf.Get(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPAUTOSTARTING.ToString());

            // Convert.ToBoolean accepts "True" or "False" in any case, not "1" or "0".
            if (!string.IsNullOrEmpty(command))
            {
                btnMarkupAutoStarting.Checked = Convert.ToBoolean(command);
            }


            // Measure add defaults to on unless the value is "0"; repeat measure defaults to off
            // unless it is "1".
            command = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE_SET_ADDREVIEW.ToString());
            if (command.Equals("0"))
            {
                MeasureAdd = false;
            }
            else
            {
                MeasureAdd = true;
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.MEASURE_SET_REPEAT.ToString());
            if (command.Equals("1"))
            {
                RepeatMeasure = true;
            }
            else
            {
                RepeatMeasure = false;
            }
            // The color is stored as a decimal integer string. It is parsed as Int64 and cast to
            // uint, so a value such as "16777215" reaches GetNetColor as 0x00FFFFFF.
            command = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINECOLOR.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                this.SectionLineColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(command));
            }
            // Section line and section display default to on unless "0"; line mode below defaults
            // to off unless "1".
            command = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTIONLINE.ToString());
            if (command.Equals("0"))
            {
                this.SectionShowSectionLine = false;
            }
            else
            {
                this.SectionShowSectionLine = true;
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTION.ToString());
            if (command.Equals("0"))
            {
                this.SectionShowSection = false;
            }
            else
            {
                this.SectionShowSection = true;
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINEMODE.ToString());
            if (command.Equals("1"))
            {
                this.SectionLineMode = true;
            }
            else
            {
                this.SectionLineMode = false;
            }
            // Fill plane and fill plane color mode both default to on unless the stored value is
            // "0".
            command = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_FILLPLANE.ToString());
            if (command.Equals("0"))
            {
                this.SectionFiilsPlane = false;
            }
            else
            {
                this.SectionFiilsPlane = true;
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.SECTION_SET_FILLPLANECOLORMODE.ToString());
            if (command.Equals("0"))
            {
                this.SectionFillPlaneColorMode = false;
            }
            else
            {
                this.SectionFillPlaneColorMode = true;
            }

            //---clash setting
            command = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_APPROACH_CHECK.ToString());
            // The three clash check states are only ever set to true here; "0" or an empty value
            // leaves the existing state unchanged.
            if (command.Equals("1"))
                ApproachCheckState = true;
            
            command = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_CONTACT_CHECK.ToString());
            if (command.Equals("1"))
                ContackCheckState = true;
            
            command = UserConf.Get(USERCONFIGURATION_KEYS.CLASHRESULT_PERMEATE_CHECK.ToString());
            if (command.Equals("1"))
                PermeateCheckState = true;

            ///     분해 조립
            command = UserConf.Get(USERCONFIGURATION_KEYS.DISASSEMBLYSELECTED.ToString());
            // As with the clash flags, DisassemblySelected is never cleared by this code.
            if (command.Equals("1")) // true
            {
                DisassemblySelected = true;
            }

            // The distance is parsed with Convert.ToSingle, which follows the current culture.
            command = UserConf.Get(USERCONFIGURATION_KEYS.DISASSEMBLYDISTANCE.ToString());
            if (!string.IsNullOrEmpty (command))
            {
                DisassemblyDistance = Convert.ToSingle(command);
            }
            ///     export - clashresult
            command = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SET_BACKCOLOR.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                // Export settings for clash results are written into Configuration, not into the
                // form.
                Configuration.ClashTestResultExportBackColor = Convert.ToBoolean(command);
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE1.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                // The stored integer is cast straight to CLASHRESULT_EXPORTTYPE. The cast accepts
                // any int, including values with no named member; the three image slots below are
                // read the same way.
                Configuration.ClashTestResultExportImage1 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(command);
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE2.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                Configuration.ClashTestResultExportImage2 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(command);
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE3.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                Configuration.ClashTestResultExportImage3 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(command);
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE4.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                Configuration.ClashTestResultExportImage4 = (CLASHRESULT_EXPORTTYPE)Convert.ToInt32(command);
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.Export_Width.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                // Width and height go into the export editors as ints; a missing value leaves the
                // editor as designed.
                this.txtExportWidth.EditValue = Convert.ToInt32(command);
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.Export_Height.ToString());
            if (!string.IsNullOrEmpty(command))
            {
                this.txtExportHeight.EditValue = Convert.ToInt32(command);
            }
            command = UserConf.Get(USERCONFIGURATION_KEYS.Export_NoBGCOLOR.ToString());
            // This only checks the toggle; a stored "0" leaves it as it already is. The image
            // capture and print handlers read this toggle.
            if (command.Equals("1"))
            {
                btnExportNoBackgroundColor.Checked = true;
            }


            // Material settings come from the text file when it exists; otherwise MaterialConfig
            // sets up its initial materials.
            if (File.Exists(Configuration.MaterialTextLocation))
                MaterialConfig.ImportText(Configuration.MaterialTextLocation);
            else
                MaterialConfig.InitialMaterial();


            // Runs last, after the layout restore and the panel visibility changes above.
            SetDockLanguage();
        }

        /// <summary>
        /// Reads whether the performance counter is shown. With no stored value, the current
        /// Configuration value is written back through both Set and Save, so later starts find the
        /// key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadPerformanceCounter()
        {
            String data = string.Empty;
            data = UserConf.Get(USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString());

            if (!string.IsNullOrEmpty(data))
            {
                // Values written by the else branch come from bool.ToString ("True" or "False"),
                // which Convert.ToBoolean reads back without loss.
                Configuration.ShowPerformanceCounter = Convert.ToBoolean(data);
            }
            else
            {
                UserConf.Set(USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString(), Configuration.ShowPerformanceCounter.ToString());
                UserConf.Save(USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString(), Configuration.ShowPerformanceCounter.ToString());
            }

        }
    }
}
