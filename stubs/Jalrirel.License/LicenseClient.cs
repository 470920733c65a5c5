// Stand-in for the licence library's client, licence files and licence server (Jalrirel.License.Core).
// It ALWAYS refuses: no server exists, every certification, licence-file read, connection and report
// answers with a refusal code. Nothing here, in a setting or in a file can make the program licensed.
using System;
using System.Collections.Generic;
using System.IO;

namespace Jalrirel.License.Core
{
    public enum CertifiedLicenseTypes { NONE, LICENSE_SERVER, NODE_LOCKED_CLOUD, NODE_LOCKED_FILE }
    public enum ProductTypes
    {
        UNDEFINED_PRODUCT, THREED_FASTVIEW_TRIAL, THREED_FASTVIEW_STANDARD, THREED_FASTVIEW_PRO, VIZDESIGN_2D_1,
        VIZDESIGN_1_BASIC, VIZDESIGN_BASIC_PLUS, VIZDESIGN_1_STANDARD, VIZDESIGN_1_STANDARD_DTK, VIZDESIGN_1_PRO,
        VIZDESIGN_1_PRO_DTK, VIZDESIGN_ADVANCED, VIZDESIGN_ADVANCED_DTK, VIZSTAR, VIZSTAR_DTK, VIZDESIGN_TRIAL,
        VIZSTAR_TRIAL, VIZDESIGN_BESTFIT, VIZDESIGN_CALC, VIZDESIGN_DEFEATURE, VIZDESIGN_LAYER
    }
    // Product codes sent to the server: the same values as ProductTypes, under the same names.
    public enum ProductCodeTypes
    {
        UNDEFINED_PRODUCT, THREED_FASTVIEW_TRIAL, THREED_FASTVIEW_STANDARD, THREED_FASTVIEW_PRO, VIZDESIGN_2D_1,
        VIZDESIGN_1_BASIC, VIZDESIGN_BASIC_PLUS, VIZDESIGN_1_STANDARD, VIZDESIGN_1_STANDARD_DTK, VIZDESIGN_1_PRO,
        VIZDESIGN_1_PRO_DTK, VIZDESIGN_ADVANCED, VIZDESIGN_ADVANCED_DTK, VIZSTAR, VIZSTAR_DTK, VIZDESIGN_TRIAL,
        VIZSTAR_TRIAL, VIZDESIGN_BESTFIT, VIZDESIGN_CALC, VIZDESIGN_DEFEATURE, VIZDESIGN_LAYER
    }
    // 0 (the default of the type) is a refusal, so no zero or unset code reads as a success.
    public enum CertificationResultCodes { NO_LICENSE, AUTHENTICATION_SUCCESS, EXPIRATION, TRIAL_EXPIRATION, FAIL_NETWORK_CONNECTION, WRONG_PC_TIME }
    public enum LanguageCodes { KOREAN, ENGLISH, Kor = KOREAN, Eng = ENGLISH, Korean = KOREAN, English = ENGLISH }
    public enum LicenseClientModes { USING_LICENSE_SERVER, NODELOCKED_LICENSE }
    public enum ResponseMessageId { NOT_CONNECTED }

    public class HardwareVO { public string MacAddress { get; set; } }
    public class ProductVO
    {
        public ProductTypes ProductType { get; set; }
        public DateTime UseExpirationDate { get; set; }
        public List<HardwareVO> Hardware { get; set; } = new List<HardwareVO>();
    }
    public class LicenseVO
    {
        public string LicenseCode { get; set; }
        public List<ProductVO> Products { get; set; } = new List<ProductVO>();
    }

    public static class LicenseConfiguration
    {
        public static string RegistryLicenseRoot { get; } = @"Software\Jalrirel\License";
        public static string FileFilter { get; } = "License file (*.lic;*.xml)|*.lic;*.xml|All files (*.*)|*.*";
    }
    public static class SystemLicenseConstants
    {
        public const string REGISTRY_KEY_LICENSE_SERVER_URL = "REGISTRY_KEY_LICENSE_SERVER_URL";
        public const string REGISTRY_KEY_LICENSE_SERVER_PORT = "REGISTRY_KEY_LICENSE_SERVER_PORT";
        public const string REGISTRY_KEY_USE_LICESEN_TYPE = "REGISTRY_KEY_USE_LICESEN_TYPE";
        public const string REGISTRY_KEY_LICENSE_FILE = "REGISTRY_KEY_LICENSE_FILE";
    }

    public class LicenseClient
    {
        private string sessionId = "";
        public LicenseClient(LicenseClientModes mode = LicenseClientModes.USING_LICENSE_SERVER) { }
        public string ServerIp { get; set; }
        public int ServerPort { get; set; }
        public event Action<bool> OnKillProcess;
        public bool TryConnection() => false;
        public CertificationResultCodes CertifyLicenseV2(string ip, int port, ProductTypes product, bool is64BitProcess, string appVersion)
            => CertificationResultCodes.FAIL_NETWORK_CONNECTION;
        public CertificationResultCodes CertifyLicenseV3(string licenseFile, ProductTypes product, string appVersion, out LicenseVO license)
        {
            license = null;
            return CertificationResultCodes.NO_LICENSE;
        }
        public string GetCertificationResultMessage(CertificationResultCodes code, LanguageCodes language)
        {
            switch (code)
            {
                case CertificationResultCodes.FAIL_NETWORK_CONNECTION: return "No licence: the licence server cannot be reached.";
                case CertificationResultCodes.EXPIRATION: return "No licence: the licence has expired.";
                case CertificationResultCodes.TRIAL_EXPIRATION: return "No licence: the trial period has expired.";
                case CertificationResultCodes.WRONG_PC_TIME: return "No licence: the computer's clock is wrong.";
                default: return "No licence: this build's licence library refuses every licence (" + code + ").";
            }
        }
        public void EnableKeepAliveThread(bool enable, int intervalMs) { }
        public string GetSessionID() => sessionId;
        public void SetSessionID(string sessionId, string ip, int port, ProductTypes product)
        {
            this.sessionId = sessionId ?? "";
            ServerIp = ip;
            ServerPort = port;
        }
        public bool Disconnect(out ResponseMessageId id)
        {
            id = ResponseMessageId.NOT_CONNECTED;
            sessionId = "";
            return false;
        }
    }

    public class ShLicenseReport
    {
        public ShLicenseReport(string ip, int port) { }
        // First element: the reply code (numeric); no server answers, so no product records follow.
        public string[] GetCurrentReport() => new[] { ((int)CertificationResultCodes.FAIL_NETWORK_CONNECTION).ToString() };
        public bool AddReportData(int productType, string appVersion, string topMenu, string groupMenu, string buttonMenu) => false;
    }

    public class LicenseFileReader
    {
        // No licence file is accepted.
        public LicenseVO ReadLicense(string path) => null;
    }
    public class LicenseFileWriter
    {
        public void WriteLicense(string path, string payload) => File.WriteAllText(path, payload ?? "");
    }
}
