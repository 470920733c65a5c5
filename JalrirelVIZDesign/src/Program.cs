/*
 * Starts the desktop application and sets up shared static state before the main window opens. It
 * forces a dot decimal separator, then either forwards its argument to a running instance or
 * continues startup. Startup applies skins, reads a start-up file or a registration request from
 * the arguments, loads strings and picks the UI language. It then asks for a product, sets library
 * environment variables and runs MainForm. GetUrlSchemeParameter turns a scheme link or plain path
 * into a file path in both the forwarding and start-up cases.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Globalization;
using DevExpress.LookAndFeel;
using System.Threading;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Util;


namespace Jalrirel.VIZDesign
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        internal static void Main(string[] args)
        {
            // Cultures with another separator, such as a comma, get a cloned culture with "." set;
            // cloning is needed because CurrentCulture can be read-only. Only this thread's
            // culture changes, and if that fails startup ends after the message.
            if (!System.Windows.Forms.Application.CurrentCulture.NumberFormat.NumberDecimalSeparator.Equals("."))//20200624, 숫자 구분 문제로 강제로 점으로 변경
            {
                try
                {
                    CultureInfo currCulture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                    currCulture.NumberFormat.NumberDecimalSeparator = ".";
                    System.Threading.Thread.CurrentThread.CurrentCulture = currCulture;
                }
                catch (Exception)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("한글 숫자 구분이 응용 프로그램과 맞지 않습니다. 윈도우 언어 및 지역설정을 영어/미국으로 설정해 주세요.");
                    return;
                }
            }

            #region Core Application

            // 220406 - 실행시 Singletone 내용 추가
            if (!SingletoneApp.CheckSingleTone())
            {
                // Reached when the single-instance check fails: no UI starts and the process
                // always returns by the end of this block. A local path is forwarded only if the
                // file exists, a web address is forwarded unchecked, and with no usable argument
                // nothing is sent.
                if (args.Length >= 1)
                {
                    string fileFullPath = GetUrlSchemeParameter(args);
                    if (!string.IsNullOrEmpty(fileFullPath))
                    {
                        if (!FileHelper.IsHttpURL(fileFullPath))
                        {
                            if (File.Exists(fileFullPath))
                            {
                                MessageHelper.SendOpenFileMessage(SingletoneApp.wHandle, fileFullPath); // 220406 - 이벤트로 처리하기 위해서 실행중인 프로그램에 파일명만 보냄
                                return;
                            }
                        }
                        else
                        {
                            MessageHelper.SendOpenFileMessage(SingletoneApp.wHandle, fileFullPath);
                        }
                    }
                }
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Darkroom");
            #endregion


            #region UrlScheme 처리
            // The first argument becomes the start-up file, but any argument containing "register"
            // in any case registers the URL scheme and clears it, so the app opens with no file.
            if ((args.Length >= 1) && (!string.IsNullOrEmpty(args[0]))) //20181220, http 주소 들어오면 경로 잘라내기
            {
                AppStartFileName.StartUpFileName = GetUrlSchemeParameter(args);

                foreach (string arg in args)
                {
                    if (arg.ToUpper().Contains("REGISTER")) //20181219, Registration 주소가 들어오면 바로 프로토콜 등록을 하자.
                    {
                        RegisterProtocolHandler(true);
                        AppStartFileName.StartUpFileName = string.Empty;
                    }
                }
            }
            #endregion


            #region Data Setting

            Aspose.Cells.License licspose = new Aspose.Cells.License();
            licspose.SetLicense("Aspose.Cells.lic");

            // Strings are loaded only when this file exists beside the executable; the language
            // below is set either way.
            ResourceManager.XMLPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Common\Strings.xml";
            if (File.Exists(ResourceManager.XMLPath))
            {
                // 220119 Language Resource 개선		                
                ResourceManager.Load(ResourceManager.XMLPath);
            }

            // With no stored language the installed UI culture decides: Korean is matched on the
            // full name and Japanese on the parent culture's name, so a regional Japanese culture
            // also matches. Anything else, and any stored value missing from ResourceManager's
            // list, falls back to US English.
            string mgLang = RegistryHelper.GetRegistryValue(Constants.REG_GENERAL + "Language");
            if (string.IsNullOrEmpty(mgLang))
            {
                CultureInfo currentCulture =  System.Globalization.CultureInfo.InstalledUICulture;
                if (currentCulture.Name.Equals(Constants.CultureInfoKorean))
                {
                    ResourceManager.Language = Constants.LANGUAGE_KOREAN;
                }
                else if(currentCulture.Parent.Name.Equals(Constants.CultureInfoJapanese))
                {
                    ResourceManager.Language = Constants.LANGUAGE_JAPANESE;
                }
                else
                {
                    ResourceManager.Language = Constants.LANGUAGE_ENGLISH_US;
                }
            }
            else
            {
                string[] languageList = ResourceManager.GetLanguageList();
                if (Array.IndexOf(languageList, mgLang) >= 0)
                {
                    ResourceManager.Language = mgLang;
                }
                else
                {
                    ResourceManager.Language = Constants.LANGUAGE_ENGLISH_US;
                }
            }

            #endregion

            App.UseGstar = false;
            SelectProductForm select = new SelectProductForm();
            // The dialog appears only when more than one product is possible, and cancelling it
            // ends the program; a single product skips it. A product type of 0 also ends startup.
            if (!select.IsSingleProduct && select.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            else
            {
                MelvoRaVIZDesign.ProductType = select.GetProductType();
                if (MelvoRaVIZDesign.ProductType == 0)
                    return;
            }

            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = DevExpress.XtraEditors.WindowsFormsSettings.DefaultMenuFont;

            // Put required environment variables
            string EnvAppCommonLibs = "";
            string EnvAppCommonLibName = "";
            string EnvPath = "";
            EnvAppCommonLibs = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            // The library folder name depends on process bitness and Configuration.IsHoops;
            // EnvPath is the matching postfix stripped from the machine-level variable below.
            if (System.Environment.Is64BitProcess)
            {
                if (Configuration.IsHoops)
                {
                    EnvAppCommonLibName = Constants.APPLIBINFO_HOOPS_X64;
                }
                else
                {
                    EnvAppCommonLibName = Constants.APPLIBINFO_X64;
                }

                EnvPath = Constants.PATH_POSTFIX_X64;
            }
            else
            {
                if (Configuration.IsHoops)
                {
                    EnvAppCommonLibName = Constants.APPLIBINFO_HOOPS_X86;
                }
                else
                {
                    EnvAppCommonLibName = Constants.APPLIBINFO_X86;
                }

                EnvPath = Constants.PATH_POSTFIX_X86;
            }

            Environment.SetEnvironmentVariable(Constants.ENV_VIZCOMMONLIBS, EnvAppCommonLibs);
            Environment.SetEnvironmentVariable(Constants.ENV_VIZCOMMONLIB, EnvAppCommonLibName);
            Environment.SetEnvironmentVariable(Constants.ENV_VIZCOMMONLIB_FULLPATH, EnvAppCommonLibs + "\\" + EnvAppCommonLibName + "\\");

            string _oldPath = string.Empty;

            try
            {
                // If the machine-level variable is missing, GetEnvironmentVariable returns null,
                // Replace throws and the catch leaves an empty string. Every occurrence of EnvPath
                // is removed before splitting on ";".
                _oldPath = Environment.GetEnvironmentVariable(Constants.ENV_MACHINE__PATH, EnvironmentVariableTarget.Machine).Replace(EnvPath, "");

            }
            catch (Exception ex)
            {
                _oldPath = "";
            }

            if (string.IsNullOrEmpty(_oldPath))
                _oldPath = "";

            string[] _paths = _oldPath.Split(';');
            string _missingPaths = "";

            // Keeps only entries naming an existing directory without a createtest.hsf file, each
            // followed by ";". Entries that do not exist, contain that file or throw, for example
            // on an invalid path, are dropped.
            foreach (string _path in _paths)
            {
                if (!String.IsNullOrEmpty(_path))
                {
                    try
                    {
                        DirectoryInfo _directory = new DirectoryInfo(_path);

                        if (_directory.Exists && Directory.GetFiles(_path, "createtest.hsf").Count() == 0)
                            _missingPaths = _missingPaths + _path + ";";
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            // 20180504, 64비트 실행시 경로문제 생겨서 일단 Hoops만 기존 방식으로 다시 되돌리자.
            if (!Configuration.IsHoops)
                Environment.SetEnvironmentVariable(Constants.ENV_MACHINE__PATH, _missingPaths + EnvAppCommonLibs + "\\" + EnvAppCommonLibName + "\\");

            // The variable set just above has no target, so only this process sees the kept
            // entries followed by the library folder; with Hoops it is left unchanged. Run blocks
            // until MainForm closes.
            System.Windows.Forms.Application.Run(new MainForm());
        }


        /// <summary>
        /// Returns an empty string when the first argument is missing or empty. For a scheme link
        /// the prefix is removed, one trailing "/" is dropped and the rest is URL-decoded, e.g.
        /// "&lt;key&gt;://C%3A%5Cm.vizw/" becomes "C:\m.vizw". If decoding throws, the message goes
        /// to the console and the undecoded text is returned.
        /// </summary>
        private static string GetUrlSchemeParameter(string[] args)
        {
            string strFullPath = string.Empty;

            if ((args.Length >= 1) && (!string.IsNullOrEmpty(args[0])))
            {
                // In a scheme link the scheme is matched in any case, and the returned path keeps
                // its original case. A non-scheme argument is returned unchanged.
                string fileName = args[0];


                if (fileName.ToLower().Contains(string.Format("{0}://", Constants.URLSCHEME_KEY.ToLower())))
                {
                    string fileName_Change = System.Text.RegularExpressions.Regex.Replace(fileName, string.Format("{0}://", Constants.URLSCHEME_KEY), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    int nLastIndex = fileName_Change.LastIndexOf(@"/");

                    if (nLastIndex != -1 && fileName_Change.Length == nLastIndex + 1)
                        strFullPath = fileName_Change.Substring(0, nLastIndex);
                    else
                        strFullPath = fileName_Change;

                    try
                    {
                        if (!string.IsNullOrEmpty(strFullPath))
                        {
                            strFullPath = System.Web.HttpUtility.UrlDecode(strFullPath);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
                else
                {
                    strFullPath = args[0];
                }

                return strFullPath;
            }

            return strFullPath;
        }

        /// <summary>
        /// Writes the scheme key under HKEY_CLASSES_ROOT: the empty "URL Protocol" value marks it
        /// as a URL protocol, DefaultIcon names icon 1 of the executable's file, and
        /// shell\open\command launches the executable with the link as "%1". Passing false does
        /// nothing, and any exception, such as denied registry access, is swallowed.
        /// </summary>
        private static void RegisterProtocolHandler(bool doRegistration)
        {
            try
            {
                //현재 실행되는 fast viewsms 경로를 받아서 처리해야됨.
                string target = typeof(Program).Assembly.Location;
                string targetName = Path.GetFileName(target);

                if (doRegistration)
                {
                    using (Microsoft.Win32.RegistryKey protocolKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(Constants.URLSCHEME_KEY))
                    {
                        protocolKey.SetValue(null, "URL:UrlScheme_3dfastview URLScheme");
                        protocolKey.SetValue("URL Protocol", "");
                        using (Microsoft.Win32.RegistryKey defaultIconKey = protocolKey.CreateSubKey("DefaultIcon"))
                        {
                            defaultIconKey.SetValue(null, String.Format(@"{0},1", targetName));
                        }

                        using (Microsoft.Win32.RegistryKey shellKey = protocolKey.CreateSubKey(@"shell"))
                        using (Microsoft.Win32.RegistryKey openKey = shellKey.CreateSubKey("open"))
                        using (Microsoft.Win32.RegistryKey commandKey = openKey.CreateSubKey("command"))
                        {
                            // For C:\App\viewer.exe this gives "C:\App\viewer.exe" "%1"; the
                            // quotes keep paths with spaces as one argument.
                            string strCommand = string.Format(@"""{0}"" ""%1""", target);
                            commandKey.SetValue(null, strCommand);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }



    }
}
