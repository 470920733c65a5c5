/*
 * Hosts a 2D drawing viewer control (the AxVIZCore2DM wrapper) in a docked panel and exposes it as
 * an IVIZDesignView document window. The constructor builds the viewer and registers its runtime
 * key. It then creates the layer, review, user-view and option companions, all bound to that same
 * viewer instance, applies language, and subscribes to viewer events. Open sets the 2D format from
 * the file's filter name, opens the file through ISH_VIZ2D, and then AfterProcess makes this the
 * current view and loads saved pen widths and measure options. On closing, pen widths are saved
 * back, the viewer is disposed, and the IsClose flag silences later window events.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using VIZMConnector;

using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign
{
    public partial class VIZDesign2DViewForm : XtraForm, VIZMConnector.IVIZDesignView
    {
        /// <summary>
        /// 인쇄 횟수
        /// (2017-03-10) 펜색 상태 저장 및 출력 View 펜색상 유지
        /// </summary>
        public int PrintCount = 0;

        /// <summary>
        /// Set to false in the constructor.
        /// </summary>
        public bool IsDTKFormFile { get; set; }

        /// <summary>
        /// 3D Core 양식파일 EXPORT 적용
        /// (2017-06-16) 변환된 양식 파일은 종료시 프롬프트 발생을 하지 않도록 처리
        /// </summary>
        public bool Is3DCoreFormExprotFile { get; set; }

        /// <summary>
        /// Open(파일)
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Created in the constructor and hosted in panelControl1. This one instance is passed to
        /// every ISH_VIZ2D call and to each companion's vizzard, and it is disposed in FormClosing.
        /// </summary>
        public AxVIZCore2DMLib.AxVIZCore2DM VIZCore2DM { get; set; }
        /// <summary>
        /// This and the two controls below are created by InitalControl with Dock set to Fill, but
        /// they are not added to this form's Controls here.
        /// </summary>
        public Jalrirel.VIZDesign.Controls.LayerControl LayerCtrl { get; set; }
        public Jalrirel.VIZDesign.Controls.Review2DControl Review2DCtrl { get; set; }
        public Jalrirel.VIZDesign.Controls.UserView2DControl UserView2DCtrl { get; set; }

        public Jalrirel.VIZDesign.Dialogs.Option2DForm Option2D { get; set; }
        public Jalrirel.VIZDesign.Dialogs.Mesasure2DOptionForm MesasureOption2D { get; set; }

        /// <summary>
        /// NONE after construction; Open sets AUTODesk or HPGL. Any other value makes loading and
        /// saving pen widths do nothing, because no configuration key is chosen.
        /// </summary>
        public TypeOf2D TypeOf2D { get; set; }

        /// <summary>
        /// The constructor sets this to 10.0.
        /// </summary>
        public float ZoomRatio { get { return _ZoomRatio; } set { _ZoomRatio = value; } }

        float _ZoomRatio;

        /// <summary>
        /// Set true on Activated and false on Deactivate. Both handlers stop updating it once the
        /// form has closed.
        /// </summary>
        public bool IsFocus { get; set; }

        /// <summary>
        /// Size recorded at the last open or resize, so Resize can skip rendering when the size has
        /// not really changed.
        /// </summary>
        Size LastFormSize { get; set; }

        #region 설정 복구
        /// <summary>
        /// Must run after InitalControl, because the review handler redraws Review2DCtrl and
        /// UserView2DCtrl. Each call adds every handler again, so calling it twice would run each
        /// handler twice per event.
        /// </summary>
        public void RaiseCallback()
        {
            VIZCore2DM.OnUpdateReview += new EventHandler(VIZCore2DM_OnUpdateReview);
            VIZCore2DM.OnProgressShow += new EventHandler(VIZCore2DM_OnProgressShow);
            VIZCore2DM.OnProgressState += new AxVIZCore2DMLib._DVIZCore2DMEvents_OnProgressStateEventHandler(VIZCore2DM_OnProgressState);
            VIZCore2DM.OnProgressHide += new EventHandler(VIZCore2DM_OnProgressHide);
            VIZCore2DM.OnDragPrintArea += new AxVIZCore2DMLib._DVIZCore2DMEvents_OnDragPrintAreaEventHandler(VIZCore2DM_OnDragPrintArea);
            VIZCore2DM.OnCompareFileSelected += new AxVIZCore2DMLib._DVIZCore2DMEvents_OnCompareFileSelectedEventHandler(VIZCore2DM_OnCompareFileSelected);
            VIZCore2DM.OnCompareClose += new EventHandler(VIZCore2DM_OnCompareClose);
        }

        private void VIZCore2DM_OnUpdateReview(object sender, EventArgs e)
        {
            RefreshReview();
        }

        /// <summary>
        /// Closes the wait form only if it is showing, so a hide without a matching show is
        /// ignored.
        /// </summary>
        private void VIZCore2DM_OnProgressHide(object sender, EventArgs e)
        {
            if (App.SplashScreenManager.IsSplashFormVisible)
            {
                App.SplashScreenManager.CloseWaitForm();
            }
        }

        /// <summary>
        /// Shows the wait form if needed, then sets caption and percentage only for steps 0, 2 and
        /// 10; any other step leaves the text unchanged. For example, step 2 with percentage 45
        /// gives caption SPLASH_TEXT_COMPARE and description "45 %".
        /// </summary>
        private void VIZCore2DM_OnProgressState(object sender, AxVIZCore2DMLib._DVIZCore2DMEvents_OnProgressStateEvent e)
        {
            if (!App.SplashScreenManager.IsSplashFormVisible)
            {
                App.SplashScreenManager.ShowWaitForm();
            }
            if (e.step == 0)
            {
                App.SplashScreenManager.SetWaitFormCaption(AppConsts.SPLASH_TEXT_COMPARE_READ);
                App.SplashScreenManager.SetWaitFormDescription(e.percentage.ToString() + " %");
            }
            if (e.step == 2)
            {
                App.SplashScreenManager.SetWaitFormCaption(AppConsts.SPLASH_TEXT_COMPARE);
                App.SplashScreenManager.SetWaitFormDescription(e.percentage.ToString() + " %");
            }
            if (e.step == 10)
            {
                App.SplashScreenManager.SetWaitFormCaption("...");
                App.SplashScreenManager.SetWaitFormDescription(e.percentage.ToString() + " %");
            }
        }

        private void VIZCore2DM_OnProgressShow(object sender, EventArgs e)
        {
            if (!App.SplashScreenManager.IsSplashFormVisible)
            {
                App.SplashScreenManager.ShowWaitForm();
            }
        }
        /// <summary>
        /// The drag area arrives as four '§'-separated numbers in left, top, right, bottom order,
        /// parsed with the current culture. Fewer than four fields would throw when indexing
        /// szBits.
        /// </summary>
        private void VIZCore2DM_OnDragPrintArea(object sender, AxVIZCore2DMLib._DVIZCore2DMEvents_OnDragPrintAreaEvent e)
        {
            string area = e.vDragArea;
            if (!string.IsNullOrEmpty(area))
            {
                string[] szBits = area.Split(new char[] { '§' });

                float left = Convert.ToSingle(szBits[0]);
                float top = Convert.ToSingle(szBits[1]);
                float right = Convert.ToSingle(szBits[2]);
                float bottom = Convert.ToSingle(szBits[3]);
                // A drag is only used when a print dialog is waiting for it. The static reference
                // is cleared after showing, so a later drag does not reuse the same dialog.
                if (ISH_VIZ2D.m_PrintDlg != null)
                {
                    ISH_VIZ2D.m_PrintDlg.SetDragArea(left, top, right, bottom);
                    ISH_VIZ2D.m_PrintDlg.WindowState = FormWindowState.Normal;
                    ISH_VIZ2D.m_PrintDlg.Show(this);
                    ISH_VIZ2D.m_PrintDlg = null;
                }
            }
        }
        /// <summary>
        /// Starts with the file chosen in the viewer and may replace it with a converted file. The
        /// conversion runs in a continuation scheduled on the UI synchronization context, and the
        /// loop below pumps messages until it finishes.
        /// </summary>
        private void VIZCore2DM_OnCompareFileSelected(object sender, AxVIZCore2DMLib._DVIZCore2DMEvents_OnCompareFileSelectedEvent e)
        {
            bool bConvertDelay;
            string szCompareFile;

            szCompareFile = e.szCompareFile;
            bConvertDelay = true;
            App.Delay(10).ContinueWith(delegate (Task t)
            {
                try
                {
                    VIZMConnector.IVIZDesignViewType type = ExtensionHelper.GetViewType(e.szCompareFile);
                    // Conversion only happens when CrossCadWare use is enabled and the file is
                    // detected as a CrossCadWare 2D type; otherwise the original path is kept.
                    if (App.UseCrossCadWare && type == VIZMConnector.IVIZDesignViewType._2DCrossCadWare)
                    {
                        if (!App.SplashScreenManager.IsSplashFormVisible)
                        {
                            App.SplashScreenManager.ShowWaitForm();
                        }
                        App.SplashScreenManager.SetWaitFormCaption(AppConsts.SPLASH_TEXT_CROSSWARE_LOADING);
                        CrossCadWareResult crossCadWareResult = App.frmMain.OpenCrossCadWare2D_Convert(e.szCompareFile);
                        if (App.SplashScreenManager.IsSplashFormVisible)
                        {
                            App.SplashScreenManager.CloseWaitForm();
                        }
                        // The first output file replaces the compare path only on dtkNoError with
                        // at least one file produced. Any other result keeps the original path.
                        if (crossCadWareResult.Dtk_Error != Dtk_Error.dtkErrorTypeNotSupported && crossCadWareResult.Dtk_Error == Dtk_Error.dtkNoError && crossCadWareResult.Files.Count > 0)
                        {
                            string FilePath = crossCadWareResult.Files[0].FilePath;
                            szCompareFile = FilePath;
                        }
                    }
                }
                finally
                {
                    bConvertDelay = false;
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
            // Waits in 100 ms steps while pumping messages so the continuation can run on this
            // thread; the flag is cleared in a finally block, so the loop exits even if the
            // continuation throws.
            while (bConvertDelay)
            {
                Application.DoEvents();
                App.Delay(100).Wait();
            }
            // By now szCompareFile holds either the original path or the first converted file.
            ISH_VIZ2D.SetCompareFile(VIZCore2DM, szCompareFile);
        }
        private void VIZCore2DM_OnCompareClose(object sender, EventArgs e)
        {
            App.frmMain.Compare2DOptionSave();
        }

       #region Load/Save

        /// <summary>
        /// Reads a comma-separated list of widths from the user configuration key for the current
        /// format. For example, "0.25,abc,,0.5" yields [0.25, 0.5]: the empty entry is dropped and
        /// "abc" fails to parse. Skipping an entry moves every later width down one position.
        /// </summary>
        public void LoadPrintPenWidth()
        {
            string option = string.Empty;

            List<float> penwidth = new List<float>();

            if (TypeOf2D == TypeOf2D.AUTODesk)
            {
                option = UserConf_2D.Get(USERCONFIGURATION_2D_KEYS.PRINT_PENWIDTH_DWG.ToString());
                if (!string.IsNullOrEmpty(option))
                {
                    string[] penlist = option.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string s in penlist)
                    {
                        float d;
                        // TryParse uses the invariant culture, matching the format written on save.
                        if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        {
                            penwidth.Add(d);
                        }
                    }
                }
            }
            else if (TypeOf2D == TypeOf2D.HPGL)
            {
                option = UserConf_2D.Get(USERCONFIGURATION_2D_KEYS.PRINT_PENWIDTH_HPGL.ToString());
                if (!string.IsNullOrEmpty(option))
                {
                    string[] penlist = option.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string s in penlist)
                    {
                        float d;
                        if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        {
                            penwidth.Add(d);
                        }
                    }
                }
            }

            // With nothing parsed, the viewer keeps its current pen widths.
            if (penwidth.Count > 0)
            {
                ISH_VIZ2D.SetPrintPenWidth(VIZCore2DM, penwidth.ToArray());
            }
        }

        /// <summary>
        /// Writes the viewer's pen widths back with the invariant culture, so LoadPrintPenWidth can
        /// parse them in any locale. For example, [0.25, 0.5] is stored as "0.25,0.5".
        /// </summary>
        public void SavePaintPenWidth()
        {
            // (2017-03-10) 펜색 상태 저장 및 출력 View 펜색상 유지
            if (PrintCount == 0) return;

            float[] penwidth_list = ISH_VIZ2D.GetPrintPenWidth(VIZCore2DM);

            // An empty width array leaves the stored value untouched.
            if (penwidth_list.Length == 0) return;

            if (TypeOf2D == TypeOf2D.AUTODesk)
            {
                string option = string.Join(",", penwidth_list.Select(w => w.ToString(CultureInfo.InvariantCulture)));
                UserConf_2D.Save(USERCONFIGURATION_2D_KEYS.PRINT_PENWIDTH_DWG.ToString(), option);
            }
            else if (TypeOf2D == TypeOf2D.HPGL)
            {
                string option = string.Join(",", penwidth_list.Select(w => w.ToString(CultureInfo.InvariantCulture)));
                UserConf_2D.Save(USERCONFIGURATION_2D_KEYS.PRINT_PENWIDTH_HPGL.ToString(), option);
            }
        }

        /// <summary>
        /// Called from FormClosing.
        /// </summary>
        public void SaveEnvironment()
        {
            SavePaintPenWidth();
        }

        /// <summary>
        /// Called from AfterProcess after each Open. MesasureOption2D must already exist, so
        /// InitalControl has to have run.
        /// </summary>
        public void LoadEnvironment()
        {
            LoadPrintPenWidth();
            MesasureOption2D.LoadOption();
        }

        #endregion Load/Save
        #endregion 설정 복구


        /// <summary>
        /// Order matters here: the viewer is created first, then the companions in InitalControl,
        /// then SetLanguage, which dereferences those companions, and then RaiseCallback.
        /// </summary>
        public VIZDesign2DViewForm()
        {
            InitializeComponent();

            try
            {

                this.Font = new System.Drawing.Font("Tahoma", 9.0F);
                this.VIZCore2DM = new AxVIZCore2DMLib.AxVIZCore2DM();
                panelControl1.Controls.Add(VIZCore2DM);
                VIZCore2DM.BeginInit();
                VIZCore2DM.Dock = DockStyle.Fill;
                VIZCore2DM.EndInit();

                // On registration failure an error is shown and Close is requested; the statements
                // after this block still run in the constructor.
                if (!ISH_VIZ2D.RegisterRuntimeKey(VIZCore2DM, AppConsts.RUNTIME_2D_KEY, AppConsts.RUNTIME_2D_PASSWORD))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show
                    (
                        ResourceManager.GetResource(AppConsts.MSG_FAILED_LICENSE_CHECKOUT_2D),
                        ResourceManager.GetResource(AppConsts.COMMON_WARNING),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    Close();
                }

                /* 실행 환경 설정 */

                this.InitalControl();
                this.SetLanguage();
                this.ZoomRatio = 10.0f;

                /* 이벤트 등록 */
                this.RaiseCallback();

                /* 초기화 정의 */
                this.TypeOf2D = TypeOf2D.NONE;
                this.Is3DCoreFormExprotFile = false;
                this.IsDTKFormFile = false;
            }
            catch (Exception e)
            {
                // Exceptions are reported through the main form instead of being rethrown, so a
                // caller can receive a partly initialized form.
                App.frmMain.ShowException(e);
            }
        }

     

        /// <summary>
        /// Opens the file only after the parameterless constructor has finished setup. Open reports
        /// its own failures and does not rethrow them.
        /// </summary>
        public VIZDesign2DViewForm(string Path)
            : this()
        {
            this.Open(Path);
        }

        public bool IsOpened { get; set; }

        /// <summary>
        /// True while App.Current refers to this form, which AfterProcess sets on every Open.
        /// </summary>
        public bool IsCurrentView
        {
            get
            {
                if (App.Current == this)
                    return true;
                return false;
            }
        }

        public string OpenFileName { get; set; }
        public string OpenLogFileName { get; set; }

        public VIZMConnector.IVIZDesignViewType IVIZDesignViewType
        {
            get { return VIZMConnector.IVIZDesignViewType._2D; }
        }

        /// <summary>
        /// The explicit interface member forwards to Form.Close, so FormClosing and its
        /// save-and-dispose steps still run.
        /// </summary>
        void VIZMConnector.IVIZDesignView.Close()
        {
            this.Close();
        }

        public void SetLanguage()
        {
            ISH_VIZ2D.SetLanguage(VIZCore2DM, ResourceManager.Language, ResourceManager.XMLPath);

            LayerCtrl.SetLanguage();
            Review2DCtrl.SetLanguage();
            UserView2DCtrl.SetLanguage();
            Option2D.SetLanguage();
            MesasureOption2D.SetLanguage();
        }
       
        /// <summary>
        /// Returns whether the viewer opened the file. AfterProcess runs even when opening fails,
        /// so the title, OpenFileName and App.Current are updated either way. A filter name other
        /// than "AutoDesk2D" or "HPGL2D" leaves TypeOf2D at its previous value.
        /// </summary>
        public bool Open(string fileName)
        {
            try
            {
                FilePath = fileName;

                /* 옵션 - DWG TEXT TO VECTOR */
                string ext = ExtensionHelper.GetFilterName(fileName);
                if (!string.IsNullOrEmpty(ext))
                {
                    if (ext.Equals("AutoDesk2D"))
                    {
                        this.TypeOf2D = TypeOf2D.AUTODesk;
                    }
                    else if (ext.Equals("HPGL2D"))
                    {
                        this.TypeOf2D = TypeOf2D.HPGL;
                    }
                }

                // Applied before opening so the text-to-vector setting takes effect while the file
                // is loaded.
                ISH_VIZ2D.SetDWGText2Vector(VIZCore2DM, App.option.DWGText2Vector);

                /* 파일 열기 */
                IsOpened = ISH_VIZ2D.Open(VIZCore2DM, fileName);
               
                /* 후처리 */
                AfterProcess(fileName);

                return IsOpened;

            }
            catch (Exception e)
            {
                App.frmMain.ShowException(e);
                return false;
            }
        }

        /// <summary>
        /// Each control and dialog receives the same viewer instance through vizzard, so they all
        /// act on the one open drawing.
        /// </summary>
        private void InitalControl()
        {
            this.LayerCtrl = new Jalrirel.VIZDesign.Controls.LayerControl();
            this.LayerCtrl.vizzard = VIZCore2DM;
            LayerCtrl.Dock = DockStyle.Fill;

            this.Review2DCtrl = new Jalrirel.VIZDesign.Controls.Review2DControl();
            this.Review2DCtrl.vizzard = VIZCore2DM;
            Review2DCtrl.Dock = DockStyle.Fill;

            this.UserView2DCtrl = new Jalrirel.VIZDesign.Controls.UserView2DControl();
            this.UserView2DCtrl.vizzard = VIZCore2DM;
            UserView2DCtrl.Dock = DockStyle.Fill;

            this.Option2D = new Jalrirel.VIZDesign.Dialogs.Option2DForm();
            this.Option2D.vizzard = VIZCore2DM;

            this.MesasureOption2D = new Jalrirel.VIZDesign.Dialogs.Mesasure2DOptionForm();
            this.MesasureOption2D.vizzard = VIZCore2DM;
        }

        /// <summary>
        /// Recording LastFormSize here sets the baseline, so the next Resize only renders if the
        /// size differs from the size at open time.
        /// </summary>
        private void AfterProcess(string file)
        {
            App.Current = this;

            /* 사이즈 비교 저장 */
            this.LastFormSize = this.Size;

            this.Text = Path.GetFileName(file);
            this.OpenFileName = file;

            this.LayerCtrl.ReDraw();

            this.LoadEnvironment();
        }

        public void RefreshReview()
        {
            Review2DCtrl.ReDraw();
            UserView2DCtrl.ReDraw();
        }

        /// <summary>
        /// Set at the end of the first FormClosing. From then on it makes repeat closing and later
        /// Activated, Deactivate and Resize events return early, after the viewer has been
        /// disposed.
        /// </summary>
        private bool IsClose = false;

        /// <summary>
        /// A failed save is shown to the user but does not cancel closing, and the viewer is
        /// disposed in either case. e.Cancel is never set here.
        /// </summary>
        private void VIZDesign2DViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            /* 중복 방지 */
            if (IsClose) return;

            try
            {
                this.SaveEnvironment();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
            }

            this.VIZCore2DM.Dispose();
            IsClose = true;
        }

        private void VIZDesign2DViewForm_Activated(object sender, EventArgs e)
        {
            /* 중복 방지 */
            if (IsClose) return;

            // If the viewer is null, IsFocus is left unchanged.
            if (this.VIZCore2DM == null) return;
            this.IsFocus = true;
        }

        private void VIZDesign2DViewForm_Deactivate(object sender, EventArgs e)
        {
            /* 중복 방지 */
            if (IsClose) return;

            this.IsFocus = false;
        }

        /// <summary>
        /// Renders only when a file is open, the viewer exists, 2D is enabled and the size actually
        /// changed. For example, going from 552x401 to 600x401 renders, while a second event at
        /// 600x401 does not.
        /// </summary>
        private void VIZDesign2DViewForm_Resize(object sender, EventArgs e)
        {
            /* 중복 방지 */
            if (IsClose) return;

            if (!this.IsOpened) return;
            if (this.VIZCore2DM == null) return;
            if (!App.Use2D) return;

            if (LastFormSize.Width != this.Size.Width ||
                LastFormSize.Height != this.Size.Height)
            {
                this.VIZCore2DM.Render();
            }

            /* 사이즈 비교 저장 */
            this.LastFormSize = this.Size;
        }


        /// <summary>
        /// Closes the window during Load when 2D use is disabled in the application.
        /// </summary>
        private void VIZDesign2DViewForm_Load(object sender, EventArgs e)
        {
            if (!App.Use2D)
            {
                this.Close();
            }
        }


    }
}
