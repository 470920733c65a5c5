// Stand-in for the helpers of the licence library (Jalrirel.License.Core): registry, hardware (managed
// code only: no WMI, no user32), the packing of server messages, and CBase64, which hides strings and
// decodes nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Jalrirel.License.Core
{
    public static class CBase64
    {
        public static string Decode(string text) => string.Empty;
    }

    public static class EnumExtensions
    {
        public static T ToEnum<T>(this string value) where T : struct => (T)Enum.Parse(typeof(T), value, true);
    }

    // Values under HKEY_CURRENT_USER; '/' (Path.Combine off Windows) and doubled '\' are read as one '\'.
    public static class RegistryHelper
    {
        private static string KeyPath(string path) => string.Join(@"\", (path ?? "").Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries));
        public static void InitRegistryConfiguration(string root, string path)
        {
            try
            {
                Registry.CurrentUser.CreateSubKey(KeyPath(root))?.Close();
                Registry.CurrentUser.CreateSubKey(KeyPath(path))?.Close();
            }
            catch (Exception) { }
        }
        public static string GetRegistryValue(string path, string name, bool machineWide = false)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                    return "";
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath(path)))
                    return key?.GetValue(name) as string ?? "";
            }
            catch (Exception) { return ""; }
        }
        public static void SetRegistryValue(string root, string path, string name, string value, bool machineWide = false)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                    return;
                InitRegistryConfiguration(root, path);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath(path)))
                    key.SetValue(name, value ?? "", RegistryValueKind.String);
            }
            catch (Exception) { }
        }
    }

    public static class HardwareHelper
    {
        // Adapter name -> MAC (hex digits, as PhysicalAddress.ToString writes them); adapters without one are left out.
        public static Dictionary<string, string> GetNetworkInterfacesTable()
        {
            var table = new Dictionary<string, string>();
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback || ni.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                        continue;
                    string mac = ni.GetPhysicalAddress().ToString();
                    if (mac.Length > 0 && mac.Trim('0').Length > 0)
                        table[ni.Description ?? ni.Name] = mac;
                }
            }
            catch (Exception) { }
            return table;
        }
        public static string EncodeMachineNumber()
        {
            string id = Environment.MachineName + "|" + string.Join(",", GetNetworkInterfacesTable().Values.OrderBy(v => v));
            using (SHA256 sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(id)).Take(8).Select(b => b.ToString("X2")));
        }
        public static string GetMachineInfomation(ProductTypes product, string appVersion, string machineName, string machineNumber, string macAddress)
        {
            return "<MachineInformation>" + Xml("Product", product.ToString()) + Xml("Version", appVersion) + Xml("MachineName", machineName)
                + Xml("MachineNumber", machineNumber) + Xml("MacAddress", macAddress) + "</MachineInformation>" + Environment.NewLine;
        }
        private static string Xml(string name, string value) => "<" + name + ">" + SecurityElement.Escape(value ?? "") + "</" + name + ">";
        public static string GetErrorMessage(string message) => message ?? "";
        public static string GetSystemInformation(string additionalInformation)
        {
            string[] os = GetOSInfomation().Split('#');
            return string.Format("OS: {0}\r\nOS language: {1}\r\nMemory: {2}\r\nCPU: {3}\r\nVGA: {4}\r\n.NET runtime: {5}\r\n{6}",
                os[0], os[1], os[2], GetCPUName(), GetVGAInformation(), Environment.Version, additionalInformation);
        }
        // "os#language#memory": callers split on '#' and read three fields.
        public static string GetOSInfomation()
        {
            string memory = "unknown";
            string kb = ProcLine("/proc/meminfo", "MemTotal");
            if (kb != null && long.TryParse(kb.Split(' ')[0], out long total))
                memory = (total / 1024 / 1024.0).ToString("0.0", CultureInfo.InvariantCulture) + " GB";
            CultureInfo culture = CultureInfo.CurrentUICulture;
            return string.Join("#", Environment.OSVersion.VersionString.Replace('#', ' '), culture.Name.Length > 0 ? culture.Name : culture.EnglishName, memory);
        }
        public static string GetCPUName()
        {
            return ProcLine("/proc/cpuinfo", "model name") ?? Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER")
                ?? Environment.ProcessorCount + " processors";
        }
        public static string GetVGAInformation()
        {
            // Off Windows, Windows Forms needs an X display; without one there is no screen to read.
            if (Environment.OSVersion.Platform == PlatformID.Unix && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return "unknown";
            try
            {
                Screen s = Screen.PrimaryScreen;
                return s.Bounds.Width + " x " + s.Bounds.Height + ", " + s.BitsPerPixel + " bits";
            }
            catch (Exception) { return "unknown"; }
        }
        private static string ProcLine(string file, string key)
        {
            try
            {
                if (!File.Exists(file))
                    return null;
                string line = File.ReadLines(file).FirstOrDefault(l => l.StartsWith(key));
                return line?.Substring(line.IndexOf(':') + 1).Trim();
            }
            catch (Exception) { return null; }
        }
    }

    // Messages to and from the licence server: UTF-8, gzipped when asked, Base64; a package is its fields
    // joined by the unit separator. What cannot be read back gives "".
    public static class CompressionHelper
    {
        public static string PackageString(List<string> fields) => CompressString(string.Join("\u001f", fields ?? new List<string>()), true);
        public static string CompressString(string text, bool compress)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            if (!compress)
                return Convert.ToBase64String(data);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                    gzip.Write(data, 0, data.Length);
                return Convert.ToBase64String(output.ToArray());
            }
        }
        public static string DecompressString(string text)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text ?? "");
                if (data.Length < 2 || data[0] != 0x1f || data[1] != 0x8b)
                    return Encoding.UTF8.GetString(data);
                using (var input = new MemoryStream(data))
                using (var gzip = new GZipStream(input, CompressionMode.Decompress))
                using (var reader = new StreamReader(gzip, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
            catch (Exception) { return ""; }
        }
    }
}
