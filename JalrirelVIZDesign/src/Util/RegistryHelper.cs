/*
 * Reads and writes string settings under the current user's hive, registers file extensions by
 * starting a separate elevated helper program, and reports the installed .NET Framework 4.x level.
 * The value getters and setters default to RegistryAppPath. Every write first calls
 * InitRegistryConfiguration so that the root and app keys exist. Extension registration reads the
 * stored "Path" setting through GetRegistryValue to find the executable, packs paths, extensions
 * and flags into one semicolon-separated argument, and blocks until the helper exits. Errors are
 * swallowed: readers return an empty string, writers return silently, and the extension routine
 * shows an error box.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Threading;

namespace Jalrirel.VIZDesign.Util
{
    public class RegistryHelper
    {
        public static string RegistryAppRootPath { get; set; } = "Software";
        public static string RegistryAppPath { get; set; } = "Software\\Jalrirel\\IDisplayVizD\\";

        public static void InitRegistryConfiguration(string appRoot, string appPath)
        {
            try
            {
                // GetValue looks up a named value on the HKCU root key, not a subkey. When none is
                // found, CreateSubKey runs, and it opens the key if it already exists or creates
                // it otherwise.
                if (Registry.CurrentUser.GetValue(appRoot) == null)
                {
                    Registry.CurrentUser.CreateSubKey(appRoot);
                }
                if (Registry.CurrentUser.GetValue(appPath) == null)
                {
                    Registry.CurrentUser.CreateSubKey(appPath);
                }
            }
            catch (Exception)
            {
                // Registry errors such as denied access are ignored, and the caller carries on.
                return;
            }
        }
        public static string GetRegistryValue(string key)
        {
            return GetRegistryValue(RegistryAppPath, key);
        }
        /// <summary>
        /// Returns the string value named key under HKCU\path. It returns an empty string when key
        /// is null or empty, the path or value is missing, the value is not a string (the cast
        /// throws), or any other error occurs, so callers cannot tell these cases apart.
        /// </summary>
        public static string GetRegistryValue(string path, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                {
                    // Thrown only to reach the catch below, so an empty key yields string.Empty
                    // instead of an exception.
                    throw new NullReferenceException("Key can not be null");
                }
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(path);
                if (registryKey == null)
                {
                    return string.Empty;
                }
                string data = (string)registryKey.GetValue(key);
                if (string.IsNullOrEmpty(data))
                {
                    return "";
                }
                return data;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        public static void SetRegistryValue(string key, string value)
        {
            SetRegistryValue(RegistryAppPath, key, value);
        }

        /// <summary>
        /// Writes value as a string value under HKCU\path. Because the default root and app keys
        /// are created first, writes to the default path work on a fresh profile. Any other path
        /// must already exist, or the write is skipped silently.
        /// </summary>
        public static void SetRegistryValue(string path, string key, string value)
        {
            try
            {
                InitRegistryConfiguration(RegistryAppRootPath, RegistryAppPath);
                if (string.IsNullOrEmpty(key))
                {
                    throw new NullReferenceException("Key can not be null");
                }
                // Opened writable, because SetValue on a read-only handle throws and the error
                // would be swallowed.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(path, true);
                if (rk == null)
                {
                    return;
                }
                rk.SetValue(key, value, RegistryValueKind.String);
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// 注册表修改函数，可以增加以及删除文件扩展名对应的程序打开项
        /// </summary>
        /// <param name="bEnable">true增加</param>
        /// <param name="ext">设置扩展名，例如.bmp</param>
        public static void SetRootRegistryExt(bool bEnable, string ext)
        {
            SetRootRegistryExts(new bool[] { bEnable }, new string[] { ext });
        }

        /// <summary>
        /// Applies one flag to every extension. ext must not be null here, because its Length is
        /// read before the array overload checks for null.
        /// </summary>
        public static void SetRootRegistryExts(bool bEnable, string[] ext)
        {
            bool[] arrayEnable = new bool[ext.Length];
            for (int i = 0; i < ext.Length; i++)
            {
                arrayEnable[i] = bEnable;
            }
            SetRootRegistryExts(arrayEnable, ext);
        }

        /// <summary>
        /// bEnable and ext are paired by position in the helper's argument, and their lengths are
        /// not compared.
        /// </summary>
        public static void SetRootRegistryExts(bool[] bEnable, string[] ext)
        {
            try
            {
                if (bEnable == null || ext == null)
                {
                    return;
                }
                string strPath = "";
                string strExePath = "";

                //开始修改注册表
                strPath = GetRegistryValue(RegistryAppPath, "Path");
                // Falls back to the running executable when no "Path" setting is stored. The
                // sibling exe path is built from this path's directory.
                if (string.IsNullOrEmpty(strPath))
                {
                    strPath = Application.ExecutablePath;
                }

                strExePath = String.Format(@"{0}\{1}.exe", Path.GetDirectoryName(strPath), "IDisplayVizD");

                //先检查文件是否存在
                string strExe = "SetRegistry.exe";
                // Proceeds when any one of the three files exists. strExe is relative, so it
                // resolves against the current working directory.
                if (!File.Exists(strPath) && !File.Exists(strExePath) && !File.Exists(strExe))
                {
                    XtraMessageBox.Show("Registry setting failed.", ResourceManager.GetResource("TITLE_TIP", "Tip"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string strParam = "";
                string strFlag = "";

                // Joins the extensions with ';': { ".bmp", ".png" } gives ".bmp;.png", and an
                // empty array leaves it "".
                for (int i = 0; i < ext.Length; i++)
                {
                    if (i == 0)
                    {
                        strParam = ext[i];
                    }
                    else
                    {
                        strParam += ";" + ext[i];
                    }
                }

                for (int i = 0; i < bEnable.Length; i++)
                {
                    if (i == 0)
                    {
                        strFlag = bEnable[i] ? "true" : "false";
                    }
                    else
                    {
                        strFlag += ";" + (bEnable[i] ? "true" : "false");
                    }
                }

                // 启动进程来修改注册表
                string strArgument = string.Format("{0};{1};{2};{3}", strPath, strExePath, strParam, strFlag);

                // With flags { true, false }, the argument reads
                // strPath;strExePath;.bmp;.png;true;false. The helper has to split on ';' and take
                // the two paths, then the extensions, then the flags.
                ProcessStartInfo info = new ProcessStartInfo(strExe);
                info.UseShellExecute = true;
                // The runas verb requests elevation and works only with UseShellExecute set to
                // true. If the start fails or the prompt is declined, Start throws and the catch
                // shows the error box.
                info.Verb = "runas";
                info.Arguments = strArgument;
                info.ErrorDialog = false;
                info.CreateNoWindow = true;
                info.WindowStyle = ProcessWindowStyle.Minimized;
                info.RedirectStandardOutput = false;

                Process pro = new Process();
                pro.StartInfo = info;
                pro.Start();

                // Polls every 10 ms and blocks the calling thread until the helper finishes, so
                // WaitForExit returns at once.
                while (!pro.HasExited)
                {
                    Thread.Sleep(10);
                }

                pro.WaitForExit();
                pro.Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Registry setting failed.", ResourceManager.GetResource("TITLE_TIP", "Tip"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// 获取当前安装的.NET Framework版本
        /// </summary>
        /// <returns></returns>
        public static string GetDotNetFrameworkVersion()
        {
            string strFrameworkVer = string.Empty;
            // Opens the registry key for the .NET Framework entry.  
            string strRegKey = "SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4.0\\Full\\";
            // Reads the Release value from the 32-bit view of HKLM. If the key or the value is
            // missing, the localized NET_FW_NOT_INSTALL text is returned.
            using (RegistryKey ndpKey =
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(strRegKey))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    strFrameworkVer = CheckFwVersion((int)ndpKey.GetValue("Release"));
                }
                else
                {
                    strFrameworkVer = ResourceManager.GetResource("NET_FW_NOT_INSTALL");
                }
            }
            return strFrameworkVer;
        }

        /// <summary>
        /// Tests thresholds from highest to lowest, so the first match wins: 461808 gives "4.7.2",
        /// 461807 falls to "4.7.1", and anything below 378389 returns the not-installed text.
        /// </summary>
        internal static string CheckFwVersion(int releaseKey)
        {
            if (releaseKey >= 528040)
            {
                return "4.8 or later";
            }
            if (releaseKey >= 461808)
            {
                return "4.7.2";
            }
            if (releaseKey >= 461308)
            {
                return "4.7.1";
            }
            if (releaseKey >= 460798)
            {
                return "4.7";
            }
            if (releaseKey >= 394802)
            {
                return "4.6.2";
            }
            if (releaseKey >= 394254)
            {
                return "4.6.1";
            }
            if (releaseKey >= 393295)
            {
                return "4.6";
            }
            if (releaseKey >= 379893)
            {
                return "4.5.2";
            }
            if (releaseKey >= 378675)
            {
                return "4.5.1";
            }
            if (releaseKey >= 378389)
            {
                return "4.5";
            }
            return ResourceManager.GetResource("NET_FW_NOT_INSTALL");
        }
    }
}
