/*
 * Holds the application's shared static state: licence and edition flags with trial text, the
 * active design view, the main form with its DevExpress docking manager and panels, product
 * naming, and file-extension constants. Setting Current to a new non-null view calls
 * SetDockControl. That method empties each tool panel and refills it with the controls owned by
 * that view, so docMng and the panel fields must be assigned before any view becomes current. The
 * MDI helpers scan frmMain.MdiChildren on every call and filter by IVIZDesignViewType. The render,
 * vizzard and title helpers all build on those helpers. Apart from the empty instance constructor,
 * every member is static.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AxVIZCore2DMLib;
using AxVIZCore3DMLib;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign.Controls;
using VIZMConnector;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Members are grouped into licence state, the current view with its dock panels, product
    /// settings, and extension constants; the sealed class holds no instance state.
    /// </summary>
    public sealed class App
    {

        #region Use Status
        // 전체기능
        [MethodImpl(MethodImplOptions.NoInlining)]
        public App()
        {
        }

        /// <summary>
        /// The static constructor fills this from MelvoRaVIZDesign.ShFreeUserCode; as a public
        /// field it can still be overwritten afterwards.
        /// </summary>
        public static string FreeLicenseCode;

        /// <summary>
        /// 일반
        /// </summary>
        public static bool UsePro { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }


        /// <summary>
        /// SPT 옵션
        /// </summary>
        public static bool UseInterOP { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 2D 옵션
        /// </summary>
        public static bool Use2D { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 3D 옵션
        /// </summary>
        public static bool Use3D { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Body 옵션
        /// </summary>
        public static bool IsUseBody { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Advanced 옵션
        /// </summary>
        public static bool UseAdvanced { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// CrossCADWare 옵션
        /// </summary>
        public static bool UseCrossCadWare { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Gstar 옵션
        /// </summary>
        public static bool UseGstar { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// free 앱이라고 식별하기 위해
        /// </summary>
        public static bool UseFree { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// NX용 앱이라고 식별하기 위해서
        /// </summary>
        public static bool UseNXOption { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Basic Plus 식별하기 위해
        /// </summary>
        public static bool UseBasicPlus { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// trial 판별
        /// </summary>
        public static bool UseTrial { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 체험판 메세지
        /// </summary>
        public static string ReturnTrialMessage { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 라이센스 오류 문구
        /// </summary>
        public static string LicenseErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 유효기간
        /// </summary>
        public static string UseExpirationDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 유지보수 만기
        /// </summary>
        public static string MaintenanceExpiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 트라이얼 디데이 문구
        /// </summary>
        /// <param name="strDisplyType">문구 표시 형식</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getTrialDDay(string strDisplyType)
        {
            // Stays empty when no expiry is set, or when strDisplyType matches neither known
            // display type.
            string strMessage = string.Empty;
            // Null and empty both mean there is no trial expiry, so the result is empty and
            // nothing is parsed.
            if (string.IsNullOrEmpty(UseExpirationDate))
            {
                strMessage = "";
            }
            else
            {
                // Convert.ToDateTime parses with the current culture and throws a FormatException
                // when the stored text is not a date; nothing here catches it, so the caller
                // receives the exception.
                DateTime tmpDate = Convert.ToDateTime(UseExpirationDate);
                // Moves the deadline to the last second of the expiry day, so a licence ending on
                // a given date stays valid through that whole day.
                tmpDate = new DateTime(tmpDate.Year, tmpDate.Month, tmpDate.Day, 23, 59, 59);
                // Example: with the deadline at 23:59:59 and now 10:00 two days earlier, the span
                // is 2 days 13:59:59, so Days is 2.
                TimeSpan ts = tmpDate - DateTime.Now;
                // TimeSpan.Days truncates toward zero, so a span of minus twelve hours still
                // yields 0 and counts as not expired; the expired message appears only once a full
                // day has passed beyond the end of the expiry day.
                if (ts.Days >= 0)
                {
                    // Both display formats place the day count between a prefix and a suffix; they
                    // differ only in which pair of MelvoRaVIZDesign strings surrounds it.
                    if (strDisplyType.Equals(MelvoRaVIZDesign.ShTrialType01))
                    {
                        strMessage = MelvoRaVIZDesign.ShTrialType01Msg + ts.Days.ToString() + MelvoRaVIZDesign.ShTrialType01Msg2;
                    }
                    else if (strDisplyType.Equals(MelvoRaVIZDesign.ShTrialType02))
                    {
                        strMessage = MelvoRaVIZDesign.ShTrialType02Msg + ts.Days.ToString() + MelvoRaVIZDesign.ShTrialType02Msg2;
                    }
                }
                else
                {
                    // A single fixed message with no day count in it.
                    strMessage = MelvoRaVIZDesign.ShTrialType03Msg;
                }
            }

            return strMessage;
        }

        #endregion
        #region 현재 View 설정
        /// <summary>
        /// Backing field for Current; it starts null, so every view-type check below returns false
        /// until a view is assigned.
        /// </summary>
        private static IVIZDesignView _Current = null;

        /// <summary>
        /// 현재 뷰
        /// </summary>
        public static VIZMConnector.IVIZDesignView Current
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Current;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Reassigning the same reference returns early, which avoids rebuilding every dock
                // panel for no change.
                if (_Current == value)
                    return;
                _Current = value;
                // Assigning null only clears the field; the panels keep the old view's controls
                // until ClearDockControl is called.
                if (_Current != null)
                    SetDockControl();
            }
        }

        /// <summary>
        /// 지금 모델의 3D View
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCurrent3DView()
        {
            // With no active view, neither type check can pass.
            if (Current == null)
                return false;

            if (Current.IVIZDesignViewType == IVIZDesignViewType._3D)
                return true;

            return false;
        }

        /// <summary>
        /// 지금 모델의 2D View
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCurrent2DView()
        {
            if (Current == null)
                return false;

            if (Current.IVIZDesignViewType == IVIZDesignViewType._2D)
                return true;

            return false;
        }

        /// <summary>
        /// 현재 VIZ Design 뷰
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VIZDesignViewForm GetCurrent3DVIZDesignView()
        {
            // The type check runs first, so the as-cast only happens for a view reporting _3D; if
            // that view is not a VIZDesignViewForm, the result is still null.
            if (IsCurrent3DView())
                return Current as VIZDesignViewForm;
            else
                return null;
        }

        /// <summary>
        /// 현재 VIZ Design 2D 뷰
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VIZDesign2DViewForm GetCurrent2DVIZDesignView()
        {
            // Same pattern as the 3D getter: null unless the current view reports _2D and is a
            // VIZDesign2DViewForm.
            if (IsCurrent2DView())
                return Current as VIZDesign2DViewForm;
            else
                return null;
        }


        /// <summary>
        /// PS 커널인지 확인
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPSkernel()
        {
            // Only tests whether PsHostApp.exe sits in the executable's folder; the file is
            // neither opened nor run.
            return System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\PsHostApp.exe");
        }

        /// <summary>
        /// View 가 하나 이상 실행중인지?
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ContainDesignView()
        {
            // Counts only MDI children that implement IVIZDesignView, so other child forms of
            // frmMain do not count; with no main form the list is empty and the result is false.
            if (GetMDIChild().Count > 0)
                return true;

            return false;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnableALLRender(bool b)
        {
            // Exits when no view is current, even if other view windows are open.
            if (Current == null)
                return;
            // Every 3D window gets the flag, not just the current one, and SelectFocus is then
            // called on each in turn, in MdiChildren order.
            List<VIZDesignViewForm> forms = Get3DMDIChild();
            for (var i = 0; i < forms.Count; i++)
            {
                forms[i].EnableRender(b);
                forms[i].SelectFocus();
            }

            // The body runs at most once, and only when b is true, so it acts as an if: turning
            // rendering on redraws every 2D window, while turning it off leaves them untouched.
            while (b)
            {
                List<VIZDesign2DViewForm> form2DM = Get2DMDIChild();
                for (var i = 0; i < form2DM.Count; i++)
                {
                    // 2D windows whose VIZCore2DM control is null are skipped.
                    if (form2DM[i].VIZCore2DM != null)
                    {
                        form2DM[i].VIZCore2DM.Render();
                    }
                }

                break;
            }

        }

        /// <summary>
        /// Unlike EnableALLRender, this touches only the current view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnableRender(bool b)
        {
            if (Current == null)
                return;
            // Only a current 3D view is affected; the other view types are listed but take no
            // action.
            switch (Current.IVIZDesignViewType)
            {
                case VIZMConnector.IVIZDesignViewType._3D:
                    VIZDesignViewForm formSub = GetCurrent3DVIZDesignView();
                    if (formSub != null)
                        formSub.EnableRender(b);
                    break;
                case VIZMConnector.IVIZDesignViewType._2D:
                    break;
                case VIZMConnector.IVIZDesignViewType._2DCrossCadWare:
                    break;
                case VIZMConnector.IVIZDesignViewType.Image:
                    break;
                case VIZMConnector.IVIZDesignViewType.None:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns a task that finishes after the given number of milliseconds; it offers no
        /// cancellation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Task Delay(float milliseconds)
        {
            // The pause is built on a timer, so the task completes from the timer's Elapsed event
            // rather than by blocking a thread.
            var tcs = new TaskCompletionSource<bool>();

            var timer1 = new System.Timers.Timer();
            // TrySetResult tolerates a second call, so a repeated Elapsed event cannot throw.
            timer1.Elapsed += (obj, args) => tcs.TrySetResult(true);
            // The float converts to the timer's double Interval, which must be positive; a zero or
            // negative value makes the Timer throw an ArgumentException before it starts.
            timer1.Interval = milliseconds;
            // With AutoReset false the timer fires once; Elapsed is raised on a thread pool thread
            // because no SynchronizingObject is set.
            timer1.AutoReset = false;
            timer1.Start();

            return tcs.Task;
        }
        #endregion
        #region Control 전체 속성
        /// <summary>
        /// 디자인 화면의 VIZ 객체
        /// </summary>
        public static AxVIZCore3DMLib.AxVIZCore3DM vizzard
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Null whenever no view is current or the current view is not 3D, so callers must
                // check before using the control.
                if (Current == null)
                    return null;
                if (Current.IVIZDesignViewType == VIZMConnector.IVIZDesignViewType._3D)
                    return GetCurrent3DVIZDesignView().vizzard;
                return null;
            }
        }

        /// <summary>
        /// 2D Control 객체
        /// </summary>
        public static AxVIZCore2DM vizzard2D
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (Current == null)
                    return null;
                // Null unless the current view reports _2D, so 2D callers must also check before
                // use.
                if (Current.IVIZDesignViewType == VIZMConnector.IVIZDesignViewType._2D)
                    return GetCurrent2DVIZDesignView().VIZCore2DM;

                return null;
            }
        }

        /// <summary>
        /// Plain backing store; nothing in this class fills it, so it stays null until set.
        /// </summary>
        private static string _tempPath;
        /// <summary>
        /// 템프 폴더 경로
        /// </summary>
        public static string TempPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _tempPath;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _tempPath = value;
            }
        }

        /// <summary>
        /// The getter creates nothing, so option is null until it is assigned.
        /// </summary>
        private static OptionControl _option = null;
        /// <summary>
        /// 옵션 설정
        /// </summary>
        public static OptionControl option
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _option;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _option = value;
            }
        }

        /// <summary>
        /// Null until assigned; no method in this class shows or closes it.
        /// </summary>
        private static SplashScreenManager _SplashScreenManager = null;
        /// <summary>
        /// 로딩 진행바
        /// </summary>
        public static SplashScreenManager SplashScreenManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SplashScreenManager;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SplashScreenManager = value;
            }
        }

        /// <summary>
        /// While this is null, GetMDIChild returns an empty list and LockWindows does nothing.
        /// </summary>
        private static MainForm _frmMain = null;
        /// <summary>
        /// 메인 폼
        /// </summary>
        public static MainForm frmMain
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _frmMain;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _frmMain = value;
            }
        }

        /// <summary>
        /// SetDockControl and ClearDockControl call BeginUpdate on this without a null check, so it
        /// must be assigned before a view becomes current.
        /// </summary>
        private static DockManager _docMng = null;
        /// <summary>
        /// 도킹 매니저
        /// </summary>
        public static DockManager docMng
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _docMng;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _docMng = value;
            }
        }

        /// <summary>
        /// SetDockControl and ClearDockControl clear each DockPanel field below, except dpExplore,
        /// without a null check, so all of them must be set before Current receives a non-null
        /// view.
        /// </summary>
        private static DockPanel _dpModelTree = null;
        /// <summary>
        /// 모델트리 도킹패널
        /// </summary>
        public static DockPanel dpModelTree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpModelTree;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpModelTree = value;
            }
        }

        /// <summary>
        /// A 3D view adds two controls here, the common property control first and then the
        /// property control.
        /// </summary>
        private static DockPanel _dpProperty = null;
        /// <summary>
        /// 속성창 컨트롤
        /// </summary>
        public static DockPanel dpProperty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpProperty;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpProperty = value;
            }
        }

        private static DockPanel _dpView = null;
        /// <summary>
        /// viewsetting 컨트롤
        /// </summary>
        public static DockPanel dpView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpView;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpView = value;
            }
        }

        /// <summary>
        /// Shared by both view types: a 3D view puts ReviewCtrl here, and a 2D view puts
        /// Review2DCtrl.
        /// </summary>
        private static DockPanel _dpReview = null;
        /// <summary>
        /// review 컨트롤
        /// </summary>
        public static DockPanel dpReview
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpReview;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpReview = value;
            }
        }

        private static DockPanel _dpSection = null;
        /// <summary>
        /// section 컨트롤
        /// </summary>
        public static DockPanel dpSection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpSection;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpSection = value;
            }
        }

        /// <summary>
        /// Filled only for 3D views, in a separate step that comes after the 2D branch of
        /// SetDockControl.
        /// </summary>
        private static DockPanel _dpClashTestResult = null;
        /// <summary>
        /// 간섭체크 결과목록 컨트롤
        /// </summary>
        public static DockPanel dpClashTestResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpClashTestResult;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpClashTestResult = value;
            }
        }

        private static DockPanel _dpClashResultPart = null;
        /// <summary>
        /// 간섭체크 결과정보 컨트롤
        /// </summary>
        public static DockPanel dpClashResultPart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpClashResultPart;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpClashResultPart = value;
            }
        }

        private static DockPanel _dpMove = null;
        /// <summary>
        /// move 컨트롤
        /// </summary>
        public static DockPanel dpMove
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpMove;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpMove = value;
            }
        }

        private static DockPanel _dpRotate = null;
        /// <summary>
        /// rotate 컨트롤
        /// </summary>
        public static DockPanel dpRotate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpRotate;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpRotate = value;
            }
        }

        private static DockPanel _dpFastSearch = null;
        /// <summary>
        /// 빠른검색 컨트롤
        /// </summary>
        public static DockPanel dpFastSearch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpFastSearch;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpFastSearch = value;
            }
        }

        /// <summary>
        /// Neither SetDockControl nor ClearDockControl touches this panel, so its contents persist
        /// across view switches.
        /// </summary>
        private static DockPanel _dpExplore = null;
        /// <summary>
        /// 익스플로러 컨트롤
        /// </summary>
        public static DockPanel dpExplore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpExplore;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpExplore = value;
            }
        }

        private static DockPanel _dpRefAxisMove = null;
        /// <summary>
        /// 참조 좌표계 이동 컨트롤
        /// </summary>
        public static DockPanel dpRefAxisMove
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpRefAxisMove;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpRefAxisMove = value;
            }
        }

        private static DockPanel _dpRefAxisRotate = null;
        /// <summary>
        /// 참조 좌표계 이동, 회전 컨트롤
        /// </summary>
        public static DockPanel dpRefAxisRotate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpRefAxisRotate;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpRefAxisRotate = value;
            }
        }
        /// <summary>
        /// Despite the 3D name, a 2D view also puts its LayerCtrl here.
        /// </summary>
        private static DockPanel _dpLayer3D = null;
        /// <summary>
        /// 3D 레이어 컨트롤
        /// </summary>
        public static DockPanel dpLayer3D
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpLayer3D;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpLayer3D = value;
            }
        }

        private static DockPanel _dpAnimation = null;
        /// <summary>
        /// ReMotion Animation 컨트롤
        /// </summary>
        public static DockPanel dpAnimation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpAnimation;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpAnimation = value;
            }
        }

        private static DockPanel _dpAnimationTimeLine = null;
        /// <summary>
        /// ReMotion Animation 타임테이블 컨트롤
        /// </summary>
        public static DockPanel dpAnimationTimeLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dpAnimationTimeLine;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dpAnimationTimeLine = value;
            }
        }
        #endregion
        #region 제품 설정
        /// <summary>
        /// The static constructor sets this from Application.ProductName, and it is the first part
        /// of the window title.
        /// </summary>
        public static string ApplicationName;
        /// <summary>
        /// GetProgramTitle fills this from the process bitness; it is left empty if that step
        /// throws.
        /// </summary>
        public static string ApplicationPlatform;
        /// <summary>
        /// 메이저 마이너 버전
        /// </summary>
        public static string ApplicationVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                Version appVer = new Version(Application.ProductVersion);
                return string.Format("{0}.{1}", appVer.Major, appVer.Minor, appVer.Build);
            }
        }
        /// <summary>
        /// 메이저 마이너 빌드
        /// </summary>
        public static string ApplicationAllVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                Version appVer = new Version(Application.ProductVersion);
                return string.Format("{0}.{1}.{2}", new object[] { appVer.Major, appVer.Minor, appVer.Build, appVer.Revision });
            }
        }

        /// <summary>
        /// 모델 View 혹은 2D 컨트롤인지 확인
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<IVIZDesignView> GetMDIChild()
        {
            // Without a main form an empty list is returned instead of null, so callers can count
            // or loop without checks.
            if (frmMain == null)
                return new List<IVIZDesignView>();

            var listVIZView = new List<IVIZDesignView>();
            // Each call rebuilds the list from frmMain.MdiChildren, so it reflects windows opened
            // or closed since the previous call.
            for (int i = 0; i < frmMain.MdiChildren.Length; i++)
            {
                if (frmMain.MdiChildren[i] is IVIZDesignView)
                {
                    IVIZDesignView dView = (IVIZDesignView)frmMain.MdiChildren[i];
                    listVIZView.Add(dView);
                }
            }

            return listVIZView;
        }

        /// <summary>
        /// 모델 View 3D 만 확인
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<VIZDesignViewForm> Get3DMDIChild()
        {
            var listSub = new List<VIZDesignViewForm>();
            foreach (IVIZDesignView dView in GetMDIChild())
            {
                // Direct cast: every child reporting _3D must be a VIZDesignViewForm, or an
                // InvalidCastException is thrown.
                if (dView.IVIZDesignViewType == VIZMConnector.IVIZDesignViewType._3D)
                    listSub.Add((VIZDesignViewForm)dView);
            }

            return listSub;
        }
        /// <summary>
        /// 모델 View 2D 만 확인
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<VIZDesign2DViewForm> Get2DMDIChild()
        {
            var listVIZView = new List<VIZDesign2DViewForm>();
            foreach (IVIZDesignView dView in GetMDIChild())
            {
                // Every child reporting _2D must be a VIZDesign2DViewForm; _2DCrossCadWare, Image
                // and None views are left out.
                if (dView.IVIZDesignViewType == IVIZDesignViewType._2D)
                    listVIZView.Add((VIZDesign2DViewForm)dView);
            }

            return listVIZView;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDockControl()
        {
            // BeginUpdate and EndUpdate batch the panel changes so that the layout updates once,
            // at EndUpdate.
            docMng.BeginUpdate();

            // Every panel is emptied first so that controls from the previous view never sit
            // beside the new view's controls; Clear removes them without disposing them, so they
            // remain with their view.
            dpModelTree.ControlContainer.Controls.Clear();
            dpProperty.ControlContainer.Controls.Clear();
            dpView.ControlContainer.Controls.Clear();
            dpReview.ControlContainer.Controls.Clear();
            dpSection.ControlContainer.Controls.Clear();
            dpMove.ControlContainer.Controls.Clear();
            dpRotate.ControlContainer.Controls.Clear();
            dpRefAxisMove.ControlContainer.Controls.Clear();
            dpRefAxisRotate.ControlContainer.Controls.Clear();
            dpFastSearch.ControlContainer.Controls.Clear();
            dpClashTestResult.ControlContainer.Controls.Clear();
            dpClashResultPart.ControlContainer.Controls.Clear();
            dpLayer3D.ControlContainer.Controls.Clear();
            dpAnimation.ControlContainer.Controls.Clear();
            dpAnimationTimeLine.ControlContainer.Controls.Clear();

            // A 3D view fills every cleared panel, while a 2D view fills only three and leaves the
            // rest empty.
            if (IsCurrent3DView())
            {
                VIZDesignViewForm form = GetCurrent3DVIZDesignView();
                dpModelTree.ControlContainer.Controls.Add(form.ctrlModel);
                dpProperty.ControlContainer.Controls.Add(form.CommonPropertyCtrl);
                dpProperty.ControlContainer.Controls.Add(form.propertyCtrl);
                dpView.ControlContainer.Controls.Add(form.viewSettingCtrl);
                dpReview.ControlContainer.Controls.Add(form.ReviewCtrl);
                dpSection.ControlContainer.Controls.Add(form.sectionCtrl);
                dpMove.ControlContainer.Controls.Add(form.MoveCtrl);
                dpRotate.ControlContainer.Controls.Add(form.RotateCtrl);
                dpRefAxisMove.ControlContainer.Controls.Add(form.RefAxisCtrl);
                dpRefAxisRotate.ControlContainer.Controls.Add(form.RefAxisRotateCtrl);
                dpFastSearch.ControlContainer.Controls.Add(form.fastSearchCtrl);
                dpLayer3D.ControlContainer.Controls.Add(form.Layer3DCtrl);
                dpAnimation.ControlContainer.Controls.Add(form.animationListCtrl);
                dpAnimationTimeLine.ControlContainer.Controls.Add(form.animationTimeLineCtrl);
            }
            else if (IsCurrent2DView())
            {
                // A 2D view reuses the layer, review and view panels for its own controls.
                VIZDesign2DViewForm form = GetCurrent2DVIZDesignView();
                dpLayer3D.ControlContainer.Controls.Add(form.LayerCtrl);
                dpReview.ControlContainer.Controls.Add(form.Review2DCtrl);
                dpView.ControlContainer.Controls.Add(form.UserView2DCtrl);
            }
            // The clash panels are filled in this second 3D check; for a 2D or other view they
            // stay empty.
            if (IsCurrent3DView())
            {
                VIZDesignViewForm form = GetCurrent3DVIZDesignView();
                dpClashTestResult.ControlContainer.Controls.Add(form.ClashResult);
                dpClashResultPart.ControlContainer.Controls.Add(form.clashResultPartCtrl);
            }

            docMng.EndUpdate();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearDockControl()
        {
            // Does the same clearing as SetDockControl with no refill, so every tool panel except
            // dpExplore ends up empty.
            docMng.BeginUpdate();

            dpModelTree.ControlContainer.Controls.Clear();
            dpProperty.ControlContainer.Controls.Clear();
            dpView.ControlContainer.Controls.Clear();
            dpReview.ControlContainer.Controls.Clear();
            dpSection.ControlContainer.Controls.Clear();
            dpClashTestResult.ControlContainer.Controls.Clear();
            dpClashResultPart.ControlContainer.Controls.Clear();
            dpMove.ControlContainer.Controls.Clear();
            dpRotate.ControlContainer.Controls.Clear();
            dpRefAxisMove.ControlContainer.Controls.Clear();
            dpRefAxisRotate.ControlContainer.Controls.Clear();
            dpFastSearch.ControlContainer.Controls.Clear();
            dpLayer3D.ControlContainer.Controls.Clear();
            dpAnimation.ControlContainer.Controls.Clear();
            dpAnimationTimeLine.ControlContainer.Controls.Clear();

            docMng.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProgramTitle()
        {
            string strTitle = string.Empty;

            try
            {
                // The platform text follows the bitness of the running process, not that of the
                // operating system.
                if (Environment.Is64BitProcess)
                    ApplicationPlatform = MelvoRaVIZDesign.Sh64BitMsg;
                else
                    ApplicationPlatform = MelvoRaVIZDesign.Sh32BitMsg;

                // A non-empty product name gets the Sh3DviewMsg prefix; an empty one leaves this
                // part of the title empty.
                strTitle = MelvoRaVIZDesign.GetProductName();
                if (!string.IsNullOrEmpty(strTitle))
                {
                    strTitle = MelvoRaVIZDesign.Sh3DviewMsg + strTitle;
                }
            }
            catch (System.Exception)
            {
                // Any exception from the platform or product lookup leaves the platform empty, and
                // strTitle keeps the value it had before the throw.
                ApplicationPlatform = string.Empty;
            }

            // Trial builds append a spacer, ShTrialMsg1 and the day-count text from getTrialDDay
            // in the first display type.
            if (UseTrial)
            {
                return string.Format("{0} {1} {2}    " + MelvoRaVIZDesign.ShTrialMsg1 + " {3}", ApplicationName + strTitle, ApplicationAllVersion, ApplicationPlatform, getTrialDDay(MelvoRaVIZDesign.ShTrialType01));
            }
            else
            {
                // Example: name A, version 3.1.4 and platform P give "A 3.1.4 P" when no product
                // name is found.
                return string.Format("{0} {1} {2}", ApplicationName + strTitle, ApplicationAllVersion, ApplicationPlatform);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LockWindows()
        {
            // Without a main form there is no handle to lock.
            if (frmMain == null)
                return;
            // LockWindowUpdate allows only one locked window at a time, so a second lock fails
            // until UnlockWindows passes a zero handle.
            LockWindowUpdate(frmMain.Handle);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UnlockWindows()
        {
            // Unconditional, so it also releases a lock taken on any other window.
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Win32 call from user32.dll; both callers ignore its bool result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        #endregion

        // Extensions that the file-association options register with Windows.
        public const string FILE_STL_EXT = ".stl";
        /// <summary>
        /// FILE_CATIA4_EXT3 and FILE_EXCHANGE_EXT hold the same text, so a check on the extension
        /// alone cannot tell those two formats apart.
        /// </summary>
        public const string FILE_CATIA4_EXT = ".model", FILE_CATIA4_EXT2 = ".mdl", FILE_CATIA4_EXT3 = ".exp";
        public const string FILE_CATIA5_EXT = ".catpart", FILE_CATIA5_EXT2 = ".catproduct", FILE_CATIA5_EXT3 = ".cgr";
        public const string FILE_UGNX_EXT = ".prt", FILE_PTC_EXT = ".asm", FILE_JT_EXT = ".jt";
        public const string FILE_STEP_EXT = ".step", FILE_STEP_EXT2 = ".stp";
        public const string FILE_IGES_EXT = ".iges", FILE_IGES_EXT2 = ".igs";
        public const string FILE_X_T_EXT = ".x_t", FILE_X_T_EXT2 = ".x_b", FILE_X_T_EXT3 = ".xmt_txt", FILE_X_T_EXT4 = ".xmt_bin";
        public const string FILE_SLDPRT_EXT = ".sldprt", FILE_ASMDRW_EXT = ".sldasm";
        public const string FILE_IPT_EXT = ".ipt", FILE_IAM_EXT = ".iam";
        public const string FILE_PAR_EXT = ".par", FILE_PWD_EXT = ".pwd";
        public const string FILE_XML_EXT = ".3dxml";
        public const string FILE_SAT_EXT = ".sat", FILE_SESSION_EXT = ".session", FILE_EXCHANGE_EXT = ".exp", FILE_DLV_EXT = ".dlv";
        public const string FILE_RVW_EXT = ".rvw", FILE_RV_EXT = ".rv";

        // The multi-file converter: its program, the pipe it reads the edited objects from and its
        // data file.
        public const string MULTI_CHECK_SERVER_1 = "VIZDesignMultiTrans";
        /// <summary>
        /// Computed from the startup folder on each read, so it needs no initialisation.
        /// </summary>
        public static string PIPE_SubServerPath => Path.Combine(Application.StartupPath, "PipeTransmulti.exe");
        /// <summary>
        /// Configuration.ConfigurationPath is read again on every access, so the path follows any
        /// change to it.
        /// </summary>
        public static string MULTI_SHPDB => Path.Combine(Configuration.ConfigurationPath, "MultiTrans.shpdb");

        /// <summary>
        /// Runs once, before the first use of any static member, so FreeLicenseCode and
        /// ApplicationName are set before any reader sees them.
        /// </summary>
        static App()
        {
            FreeLicenseCode = MelvoRaVIZDesign.ShFreeUserCode;
            ApplicationName = Application.ProductName;
        }

    }
}
