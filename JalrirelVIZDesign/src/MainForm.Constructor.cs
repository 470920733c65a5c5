/*
 * Runs the main ribbon window's startup and reacts to its 2D note and measurement buttons, MDI
 * activation, docking, window messages and language changes. The constructor hands the form, its
 * dock panels and the option control to static members of App, then calls the Init routines, sets
 * a default choice for each split button and hooks document-manager events. The 2D handlers share
 * one pattern: return quietly unless the current view is 2D, store the chosen kind, start a mouse
 * mode or dialog on App.vizzard2D, then log and show a status message. Any exception they throw
 * goes to ShowException. The group note button replays the last stored note kind by clicking that
 * sub-button.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Windows.Forms;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region Windows Properties

        /// <summary>
        /// Overrides the RibbonForm property with a fixed false, so advanced title painting is
        /// never requested for this form.
        /// </summary>
        protected override bool SupportAdvancedTitlePainting
        {
            get { return false; }
        }

        /// <summary>
        /// True when more than one MDI child is open, or when exactly one is open and App.Current
        /// has a non-empty OpenFileName. For example, two children give true, while one child with
        /// an empty OpenFileName gives false.
        /// </summary>
        public bool IsOpenFile
        {
            //열려있는 파일이 있는지, 현재 뷰를 제외하고
            get
            {
                if (this.MdiChildren == null)
                    return false;
                else if (this.MdiChildren.Length > 1)
                    return true;
                else if(this.MdiChildren.Length == 1 && !String.IsNullOrEmpty(App.Current.OpenFileName))
                    return true;

                return false;
            }
        }

        private void btn2DPolygonArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Leaves without changing the mode, logging or showing a status message when the
                // active view is not 2D.
                if (!App.IsCurrent2DView())
                    return;

                // Stores polygon as the current area-measurement kind before the polygon-area
                // mouse mode starts on the 2D view.
                _2DAreaMeasureButtonType = _2DAreaMeasure._2DPolygonArea;
                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_POLYGON_AREA);

                // The log entry takes the 2D page and measure group captions. It runs only after
                // the mouse mode has started, so an exception skips both the log and the status
                // message.
                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DCircleArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent2DView())
                    return;

                // Same flow as the polygon handler, but stores the circle kind and starts the
                // circle-area mouse mode.
                _2DAreaMeasureButtonType = _2DAreaMeasure._2DCircleArea;
                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE_AREA);

                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DMeasure.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The setter copies the caption, description, hint and glyph of the matching sub-button
        /// onto btn2DGroupNote, so the group button shows the last note tool chosen. The backing
        /// field is updated even for a value no case matches, and then the group button keeps its
        /// earlier look.
        /// </summary>
        public _2DNote _2DNoteButtonType
        {
            get { return __2DNoteButtonType; }
            set
            {
                switch (value)
                {
                    case _2DNote._2DVisualNote:
                        btn2DGroupNote.Caption = btn2DVisualNote.Caption;     // Resource에서 바뀜
                        btn2DGroupNote.Description = btn2DVisualNote.Description;
                        btn2DGroupNote.Hint = btn2DVisualNote.Hint;
                        btn2DGroupNote.Glyph = btn2DVisualNote.Glyph;
                        break;
                    case _2DNote._2DDrawLine:
                        btn2DGroupNote.Caption = btn2DDrawLine.Caption;     // Resource에서 바뀜
                        btn2DGroupNote.Description = btn2DDrawLine.Description;
                        btn2DGroupNote.Hint = btn2DDrawLine.Hint;
                        btn2DGroupNote.Glyph = btn2DDrawLine.Glyph;
                        break;
                    case _2DNote._2DDrawRect:
                        btn2DGroupNote.Caption = btn2DDrawRect.Caption;     // Resource에서 바뀜
                        btn2DGroupNote.Description = btn2DDrawRect.Description;
                        btn2DGroupNote.Hint = btn2DDrawRect.Hint;
                        btn2DGroupNote.Glyph = btn2DDrawRect.Glyph;
                        break;
                    case _2DNote._2DCircle:
                        btn2DGroupNote.Caption = btn2DCircle.Caption;     // Resource에서 바뀜
                        btn2DGroupNote.Description = btn2DCircle.Description;
                        btn2DGroupNote.Hint = btn2DCircle.Hint;
                        btn2DGroupNote.Glyph = btn2DCircle.Glyph;
                        break;

                }
                this.__2DNoteButtonType = value;
            }
        }

        /// <summary>
        /// Reads the backing field and clicks the matching sub-button. That button's own handler
        /// then does the 2D check, stores the kind again, logs and shows the status.
        /// </summary>
        private void btn2DGroupNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (__2DNoteButtonType)
            {
                case _2DNote._2DVisualNote:
                    btn2DVisualNote.PerformClick();
                    break;
                case _2DNote._2DDrawLine:
                    btn2DDrawLine.PerformClick();
                    break;
                case _2DNote._2DDrawRect:
                    btn2DDrawRect.PerformClick();
                    break;
                case _2DNote._2DCircle:
                    btn2DCircle.PerformClick();
                    break;
            }
        }

        private void btn2DVisualNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent2DView())
                    return;

                // The kind is stored before the dialog opens, so the group button switches to
                // visual note even when the dialog is cancelled.
                _2DNoteButtonType = _2DNote._2DVisualNote;
                Note2DForm frm = new Note2DForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A note is added only when the dialog closes with OK. The log and status
                    // lines below run for OK and cancel alike.
                    App.vizzard2D.AddVisualNote(frm.Title, frm.Description);
                }

                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DControl.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DDrawLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (!App.IsCurrent2DView())
                    return;

                _2DNoteButtonType = _2DNote._2DDrawLine;
                // Starts the line mouse mode. Unlike the area handlers, this is logged under the
                // 2D control group.
                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE);

                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DControl.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DDrawRect_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (!App.IsCurrent2DView())
                    return;

                _2DNoteButtonType = _2DNote._2DDrawRect;
                // Starts the box mouse mode and records draw-rectangle as the group note choice.
                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_BOX);

                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DControl.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DCircle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent2DView())
                    return;

                _2DNoteButtonType = _2DNote._2DCircle;
                // Starts the circle mouse mode and records circle as the group note choice.
                ISH_VIZ2D.Start2DMeasurement(App.vizzard2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE);

                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DControl.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void btn2DSnapshot_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!App.IsCurrent2DView())
                    return;

                // Uses the same note dialog as the visual note, but adds a snapshot and leaves
                // _2DNoteButtonType unchanged.
                Note2DForm frm = new Note2DForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    App.vizzard2D.AddSnapShot(frm.Title, frm.Description);
                }

                LogHelper.InsertFunctionLog(this.rPage2D.Text, this.rgp2DControl.Text, e);
                ShowStatusBarMessage(e);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion

        #region Windows Methods

        public MainForm()
        {
            // InitializeComponent runs outside the try, so a failure there is not caught here.
            // Every later step is caught and shown through ShowException, and the steps after the
            // failing one are skipped.
            InitializeComponent();
            try
            {
                // The option control is created in code and placed at the top-left of the second
                // backstage client control, with a fixed size and margin.
                this.optionControl1 = new OptionControl();
                this.backstageViewClientControl2.Controls.Add(this.optionControl1);

                this.optionControl1.Location = new System.Drawing.Point(0, 0);
                this.optionControl1.Name = "optionControl1";
                this.optionControl1.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
                this.optionControl1.Size = new System.Drawing.Size(678, 489);
                this.optionControl1.TabIndex = 0;

                // Unhandled exceptions in the app domain are routed to
                // currentDomain_UnhandledException, which writes them to the event log.
                currentDomain.UnhandledException += new UnhandledExceptionEventHandler(currentDomain_UnhandledException);
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                // ApplicationRunPath is set to the folder that holds the running executable.
                Configuration.ApplicationRunPath = fi.DirectoryName;

                // The form, dock manager, dock panels, option control and splash manager are
                // published through App before any Init routine runs.
                App.frmMain = this;
                App.docMng = dockManager;
                App.dpModelTree = this.dockPanelModelTree;
                App.dpProperty = this.dockPanelProperty;
                App.dpView = this.dockPanelView;
                App.dpReview = this.dockPanelReview;
                App.dpSection = this.dockPanelSection;
                App.dpClashTestResult = this.dockPanelClashTestResult;
                App.dpClashResultPart = this.dockPanelClashResultPart;
                App.dpMove = this.dockPanelMove;
                App.dpRotate = this.dockPanelRotate;
                App.dpRefAxisMove = this.dockPanelRefAxisMove;
                App.dpRefAxisRotate = this.dockPanelRefAxisRotate;
                App.dpFastSearch = this.dockPanelFastSearch;
                App.dpLayer3D = this.dockPanelLayer3D;
                App.option = this.optionControl1;
                App.SplashScreenManager = this.splashScreenManager1;
                App.IsUseBody = true;

                App.dpAnimation = this.dockPanelAnimationList;
                App.dpAnimationTimeLine = this.dockPanelAnimation;

                this.ribbonControl.ApplicationButtonDropDownControl = this.backstageViewControl1;

                // The Init routines run in this fixed order, and SetLanguage runs after all of
                // them.
                InitHome();
                InitView();
                initControl();
                InitMarkup();
                InitMeasure();
                InitSection();
                InitExport();
                InitAdvanced();
                Init2D();
                Init_Controls();
                SetLanguage();

                // Each split button gets a default choice. For _2DNoteButtonType this goes through
                // the setter above, which copies the visual note button's caption, hint and glyph
                // onto the group button.
                this.ReferenceAxisButtonType = ReferenceAxis.AbsRefAxis;
                this.AngleLineMeasureButtonType = AngleLineMeasure._2EdgeXYAngle;
                this.AngleSurfaceMeasureButtonType = AngleSurfaceMeasure.SurfaceXYPlaneAngle;
                this.GradientAngleButtonType = GradientAngle.GradientXAxisAngle;
                this.AxisDistanceButtonType = AxisDistance.XAxisDistance;
                this.MirroMoveAxisButtonType = MirroMoveAxis._X;
                this.ProjectdAreaButtonType = ProjectdArea.YZ;
                this.DisAssemblyButtonType = DisAssemblyAxis.X_Plus;
                this.UserviewDrawTypeButtonType = UserviewDrawType.Line;
                this._2DNoteButtonType = _2DNote._2DVisualNote;
                
                this._2DRefMeasureButtonType=_2DRefMeasure._2DRefAxisCoord;

                this._2DCirlceMeasureButtonType=_2DCircleMeasure._2DDiameter;
                this._2DLengthMeasureButtonType=_2DLengthMeasure._2DStraightLineLength;
                this._2DAngleMeasureButtonType=_2DAngleMeasure._2D3PointAngle;
                this._2DAreaMeasureButtonType = _2DAreaMeasure._2DPolygonArea;
                
                this._2DClipboardImageButtonType = _2DClipboardImage.DragArea2Clipboard;

                this.ExploreCtrl.Dock = DockStyle.Fill;
                this.dockPanelExplore.ControlContainer.Controls.Add(this.ExploreCtrl);

                barStaticItemPerformance.Caption = "";
                // The performance caption is cleared and timerLoadFile is started.
                timerLoadFile.Enabled = true;

                // The floating handlers are empty. BeginDocking limits what can dock, and
                // PopupMenuShowing hides menu items.
                this.documentManager1.View.BeginFloating += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(View_BeginFloating);
                this.documentManager1.View.EndFloating += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(View_EndFloating);

                this.documentManager1.View.PopupMenuShowing += View_PopupMenuShowing;
                this.documentManager1.View.BeginDocking += View_BeginDocking;

                // The ribbon is handed to SHProductManager before the product type is set. A user
                // layout is loaded only when the file at EnvVIZDesignPath exists.
                SHProductManager.InitRibbon(this.ribbonControl);
                SHProductManager.SetProduct(MelvoRaVIZDesign.ProductType);

                if (File.Exists(Configuration.EnvVIZDesignPath))
                {
                    SHProductManager.LoadUserLayout(Configuration.EnvVIZDesignPath);
                }

                SetStartMenu();

                // rpgImport is inserted at index 0, so it becomes the first group on the 2D page.
                rPage2D.Groups.Insert(0, rpgImport);
                this.corPickColor.EditValue = Color.White;
                this.backstageViewControl1.Office2013StyleOptions.AllowShowHideAnimation = false;


                // Every subfolder of ConfigurationPath is deleted recursively with its contents at
                // startup. Files directly inside ConfigurationPath stay.
                DirectoryInfo dir = new DirectoryInfo(Configuration.ConfigurationPath);
                if (dir.Exists)
                {
                    foreach (DirectoryInfo d in dir.GetDirectories())
                    {
                        d.Delete(true);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        void View_BeginDocking(object sender, DocumentCancelEventArgs e)
        {
            // Cancels docking for any document whose form does not implement IVIZDesignView.
            if (!(e.Document.Form is IVIZDesignView))
                e.Cancel = true;
        }

        void View_PopupMenuShowing(object sender, DevExpress.XtraBars.Docking2010.Views.PopupMenuShowingEventArgs e)
        {
            // Hides each menu item whose caption equals "Document" exactly, with a case-sensitive
            // comparison. The items are hidden, not removed.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                if (e.Menu.Items[i].Caption.Equals("Document"))
                    e.Menu.Items[i].Visible = false;
            }
        }

        void View_BeginFloating(object sender, DocumentCancelEventArgs e)
        {

        }

        void View_EndFloating(object sender, DocumentEventArgs e)
        {

        }

        /// <summary>
        /// 예상하지못한 에러/Unhandled Exception 발생 시.
        /// </summary>
        void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Writes the exception to the event log as an Error entry under the
            // UNHANDLED_EXCEPTION id.
            EventViewHelper.WriteEventLog((Exception)e.ExceptionObject,
                    EventLogEntryType.Error, Util.EventViewHelper.EventLogId.UNHANDLED_EXCEPTION);
        }

        private void bwp_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs RunCheckPerformance from the BackgroundWorker's DoWork event, which runs off
            // the UI thread.
            this.RunCheckPerformance();
        }

        private void backstageViewControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Pressing Escape closes the backstage view opened from the application button.
                this.ribbonControl.HideApplicationButtonContentControl();
            }
        }

        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            try
            {
                // Activation changes are ignored while the main form is closing.
                if (this.IsMainClosing)
                    return;

                // With no active child or no design view left, the dock controls are cleared, the
                // start menu is restored and App.Current is set to null.
                if (this.ActiveMdiChild == null || !App.ContainDesignView())
                {
                    App.ClearDockControl();
                    SetStartMenu();
                    App.Current = null;
                }
                else
                {
                    // An active child that is not an IVIZDesignView leaves App.Current and the
                    // menus unchanged while a design view still exists.
                    if (this.ActiveMdiChild is IVIZDesignView)
                    {
                        // Any review is cancelled before App.Current switches to the newly active
                        // view and the menu is rebuilt for it.
                        this.CancelReview(false);
                        App.Current = (IVIZDesignView)this.ActiveMdiChild;
                        ChangeMenu();
                        GetActivateStateView(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_OPEN_FILE is handled only when the license is certified. Otherwise the message
            // falls through to the base WndProc like any other.
            if (MelvoRaVIZDesign.IsCertifyLicense && msg.Msg == MessageHelper.WM_OPEN_FILE)
            {
                // The sender's COPYDATASTRUCT is read from LParam, and its lpData is used as the
                // file path.
                MessageHelper.COPYDATASTRUCT cds = (MessageHelper.COPYDATASTRUCT)msg.GetLParam(typeof(MessageHelper.COPYDATASTRUCT));

                if (ExtensionHelper.CanOpen(cds.lpData))
                    this.RecentOpenFile(cds.lpData);
                else
                    XtraMessageBox.Show(ResourceManager.GetResource("OPEN_NOT_SUPPORTED_FILEFORMAT_MSG", "Not Supported File Format."),
                        ResourceManager.GetResource("INFORMATION", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The message is consumed whether the file opened or the unsupported-format
                // message box was shown, so the base WndProc never sees it.
                return;
            }

            base.WndProc(ref msg);
        }

        private void btnLanguage_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0 before the value is passed to the
            // option control.
            var languageType = Convert.ToInt32(btnLanguage.EditValue);
            this.optionControl1.SetLanguageValue(languageType);
            
        }

        protected override void Dispose(bool disposing)
        {
            // Follows the designer pattern: components are disposed only when disposing is true
            // and the container exists, then the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
