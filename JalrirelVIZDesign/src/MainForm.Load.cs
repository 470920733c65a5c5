/*
 * Runs the main form's startup. It reads the license settings from the registry, falling back to
 * the INI file for the server address, and may fetch a trial key from a web service. It then
 * certifies the license by one of three routes: license server, cloud key or license file. The
 * outcome goes into the static MelvoRaVIZDesign.IsCertifyLicense and CertifiedLicenseType, and
 * then the UI is built. For a certified server license, an idle timer counts one-second ticks that
 * PreFilterMessage resets on input, and it disconnects the license once the limit passes. A server
 * kill notice reaches DeactivateLicense, which offers to save and closes the form.
 * timerLoadFile_Tick later runs once to open the start-up file or show the license dialog.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Resizing;
using DevExpress.XtraPrinting;
using Aspose.Cells;
using Jalrirel.License.Core;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.LicenseService;
using Jalrirel.VIZDesign.Util;
using RegistryHelper = Jalrirel.License.Core.RegistryHelper;
using HardwareHelper = Jalrirel.License.Core.HardwareHelper;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.ServiceModel;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        /// <summary>
        /// Decides the license state before any UI is built. The local certifiedLicenseType is the
        /// route chosen from stored settings (or forced by trial or free mode). The static
        /// MelvoRaVIZDesign fields hold the result that the rest of the program reads. An exception
        /// reaching the outer catch is passed to ShowException, and the remaining UI setup after
        /// that point is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The AppStarting cursor is shown while the registry reads and network calls run.
                // It is set back to Default after the UI setup.
                this.Cursor = Cursors.AppStarting;
                string registryValue = String.Empty;
                // Stays NONE when the registry holds no license type. That leads to the final else
                // branch, which marks the application uncertified.
                CertifiedLicenseTypes certifiedLicenseType = CertifiedLicenseTypes.NONE;
                string licenseServerUrl = String.Empty;
                string licenseServerPort = String.Empty;
                string cloudLicenseValue = String.Empty;
                string cloudLicenseServerIPValue = String.Empty;
                string licenseRegistyFile = string.Empty;
                string userPath = String.Empty;
                try
                {
                    // Builds a per-product key under the license root by appending the product
                    // type name to "DCT.V3_". Each product therefore keeps its own license
                    // settings.
                    userPath = System.IO.Path.Combine(LicenseConfiguration.RegistryLicenseRoot, @"DCT.V3_" + MelvoRaVIZDesign.ProductType.ToString());
                    RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, userPath);

                    licenseServerUrl = RegistryHelper.GetRegistryValue(userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_URL);
                    licenseServerPort = RegistryHelper.GetRegistryValue(userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_PORT);
                    // The INI fallback is used only when the registry has no server URL and the
                    // INI file has one. Both values are copied into the registry so later starts
                    // read them from there. The port is taken from the INI even if it is empty
                    // there.
                    if (String.IsNullOrEmpty(licenseServerUrl) && !String.IsNullOrEmpty(UserConf.GetIni(SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_URL)))
                    {
                        licenseServerUrl = UserConf.GetIni(SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_URL);
                        licenseServerPort = UserConf.GetIni(SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_PORT);
                        RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_URL, licenseServerUrl);
                        RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_PORT, licenseServerPort);
                    }

                    registryValue = RegistryHelper.GetRegistryValue(userPath, SystemLicenseConstants.REGISTRY_KEY_USE_LICESEN_TYPE);
                    if (!String.IsNullOrEmpty(registryValue))
                    {
                        // With App.UseFree set, any stored type value is ignored and the cloud
                        // route is forced. This only happens when some type value is stored at
                        // all.
                        if (App.UseFree)
                            certifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;
                        else
                            certifiedLicenseType = (CertifiedLicenseTypes)Convert.ToInt32(registryValue);
                    }

                    cloudLicenseValue = RegistryHelper.GetRegistryValue(userPath, "CloudLicenseValue");
                    cloudLicenseServerIPValue = RegistryHelper.GetRegistryValue(userPath, "CloudLicenseServerIPValue");

                    licenseRegistyFile = RegistryHelper.GetRegistryValue(userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_FILE);
                }
                catch (Exception ex)
                {
                    // Only the static results are reset here. Locals already read before the
                    // failure, such as the server URL and port, keep their values and still steer
                    // the route choice below.
                    MelvoRaVIZDesign.IsCertifyLicense = false;
                    MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                }

                // 평가용 라이센스 구현 : Trial 버전에서는 호스트의 라이센스 정보를 읽어서 현계시점으로 만료일을 설정하여 체크함.
                if (App.UseTrial == true)
                {
                    // Any exception in the trial block is swallowed. The cloud step below then
                    // runs with whatever key the registry supplied.
                    try
                    {
                        bool isDateCheck = false;

                        // In trial mode the cloud route is forced even when the web calls below
                        // fail. The cloud step then uses the registry key if one exists.
                        certifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;

                        // Network Interface Check
                        Dictionary<string, string> keyValuePairs = HardwareHelper.GetNetworkInterfacesTable();
                        string hostMac = string.Empty;
                        // Only the value of the first entry is used. If the table is empty,
                        // hostMac stays empty and is still sent to the service.
                        foreach (KeyValuePair<string, string> kvs in keyValuePairs)
                        {
                            hostMac = kvs.Value;

                            break;
                        }


                        BasicHttpBinding basic = new BasicHttpBinding(BasicHttpSecurityMode.None);
                        EndpointAddress endpointAddress = null;
                        endpointAddress = new EndpointAddress(Configuration.ClientEndPoint);

                        ClientServiceClient client = new ClientServiceClient(basic, endpointAddress);

                        string sProductType = string.Empty;
                        sProductType = Convert.ToString((int)MelvoRaVIZDesign.ProductType);

                        // Packs the product number, the first adapter value, the application
                        // version and the encoded machine number into one string for the service
                        // call.
                        string compress_string_to_server = CompressionHelper.PackageString(new List<string> { sProductType, hostMac, App.ApplicationAllVersion, HardwareHelper.EncodeMachineNumber() });
                        string checkCode = client.GetTrialLicenseCheck(compress_string_to_server);
                        // An empty reply, "Fail" or "FailPro" means the trial is not granted. No
                        // key is requested and no trial message is set in those cases. Any other
                        // reply, whatever its content, lets the key be requested.
                        if (string.IsNullOrEmpty(checkCode))
                            isDateCheck = false;
                        else if (!string.IsNullOrEmpty(checkCode) && checkCode.Equals("Fail"))
                            isDateCheck = false;
                        else if (!string.IsNullOrEmpty(checkCode) && checkCode.Equals("FailPro"))
                            isDateCheck = false;
                        else
                            isDateCheck = true;

                        if (isDateCheck)
                        {
                            // The first entry of the package names the service method. It is
                            // followed by three fixed fields, then the same identifying values as
                            // before plus the machine name.
                            string compress_string_to_server_1 = CompressionHelper.PackageString(new List<string> { "GetTrialLicenseCodeV4", "TRIAL_INFO_1", "TRIAL_INFO_2", "TRIAL_INFO_3", sProductType, hostMac, Environment.MachineName, App.ApplicationAllVersion, HardwareHelper.EncodeMachineNumber() });
                            string license_key = client.GetTrialLicenseCodeV4(compress_string_to_server_1);
                            // The replies "MsgKeyValue" (or an empty reply) and "Fail" mark the
                            // application uncertified and record which case happened in
                            // App.ReturnTrialMessage. The local route stays cloud, so the cloud
                            // step below still runs with the registry key.
                            if (string.IsNullOrEmpty(license_key))
                            {
                                App.ReturnTrialMessage = "MsgKeyValue";
                                MelvoRaVIZDesign.IsCertifyLicense = false;
                                MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                            }
                            else if (!string.IsNullOrEmpty(license_key) && license_key.Equals("MsgKeyValue"))
                            {
                                App.ReturnTrialMessage = "MsgKeyValue";
                                MelvoRaVIZDesign.IsCertifyLicense = false;
                                MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                            }
                            else if (!string.IsNullOrEmpty(license_key) && license_key.Equals("Fail"))
                            {
                                App.ReturnTrialMessage = "Fail";
                                MelvoRaVIZDesign.IsCertifyLicense = false;
                                MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                            }
                            else
                            {
                                // Any other reply is taken as the trial key. It is stored together
                                // with hostMac so that the cloud step below certifies with it
                                // during this same start.
                                cloudLicenseValue = license_key;
                                cloudLicenseServerIPValue = hostMac;

                                // 클라우드 방식 진행 여부
                                MelvoRaVIZDesign.IsCertifyLicense = true;
                                MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;

                                // 레지스트리에 트라이얼 코드 입력
                                RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, userPath);
                                // Clears the server and file settings and saves the cloud key,
                                // host value and cloud type. A later start therefore reads the
                                // cloud route directly from the registry.
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_URL, "");
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_SERVER_PORT, "");
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, "CloudLicenseValue", cloudLicenseValue);
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, "CloudLicenseServerIPValue", cloudLicenseServerIPValue);
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_FILE, "");
                                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_USE_LICESEN_TYPE, Convert.ToString((int)MelvoRaVIZDesign.CertifiedLicenseType));

                            }
                        }
                    }
                    catch (Exception ex) { }
                }
                // 평가용 라이센스 구현 : Trial 버전에서는 호스트의 라이센스 정보를 읽어서 현계시점으로 만료일을 설정하여 체크함.

                if (certifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
                {
                    // A license file that fails CheckLicenseFile has its stored type and path
                    // reset, so later starts do not retry it. The local type becomes NONE, so this
                    // start ends in the final uncertified else branch.
                    if (!MelvoRaVIZDesign.CheckLicenseFile(licenseRegistyFile))
                    {
                        certifiedLicenseType = CertifiedLicenseTypes.NONE;
                        MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_USE_LICESEN_TYPE, Convert.ToString((int)MelvoRaVIZDesign.CertifiedLicenseType));
                        RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, SystemLicenseConstants.REGISTRY_KEY_LICENSE_FILE, "");
                    }
                }

                // The server route needs a stored URL and port. If either is empty, control goes
                // to the else branch, where a server type matches neither inner case and is marked
                // uncertified. A port that is not numeric skips the block and leaves the static
                // results unchanged.
                if (certifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER && !string.IsNullOrEmpty(licenseServerUrl) && !string.IsNullOrEmpty(licenseServerPort))
                {
                    Int32 serverPort = 0;
                    if (Int32.TryParse(licenseServerPort, out serverPort))
                    {
                        // An existing client is reused and only its server address and port are
                        // updated.
                        if (MelvoRaVIZDesign.licenseClient == null)
                        {
                            MelvoRaVIZDesign.licenseClient = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                        }
                        MelvoRaVIZDesign.licenseClient.ServerIp = licenseServerUrl;
                        MelvoRaVIZDesign.licenseClient.ServerPort = serverPort;

                        
                        // A session id saved by an earlier run is attached to the client and
                        // disconnected before the new certification. The certified flag is raised
                        // around that disconnect and lowered right after it.
                        string sSessionID = RegistryHelper.GetRegistryValue(userPath, "LicenseSessionId");
                        if (!string.IsNullOrEmpty(sSessionID))
                        {
                            MelvoRaVIZDesign.IsCertifyLicense = true;
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.LICENSE_SERVER;
                            MelvoRaVIZDesign.licenseClient.SetSessionID(sSessionID, licenseServerUrl, serverPort, MelvoRaVIZDesign.ProductType);
                            MelvoRaVIZDesign.LicenseDisconnect();
                            MelvoRaVIZDesign.IsCertifyLicense = false;
                        }

                        // The port is converted again with Convert.ToInt32. TryParse above has
                        // already succeeded, so this gives the same value as serverPort.
                        CertificationResultCodes result = MelvoRaVIZDesign.licenseClient.CertifyLicenseV2(licenseServerUrl, Convert.ToInt32(licenseServerPort), MelvoRaVIZDesign.ProductType, Environment.Is64BitProcess, App.ApplicationAllVersion);
                        if (result != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                        {
                            // The message is in Korean when the configured language type is 0 and
                            // in English otherwise. The same rule is used for every certification
                            // message in this handler.
                            App.LicenseErrorMessage = MelvoRaVIZDesign.licenseClient.GetCertificationResultMessage(result, (int)Configuration.GetLanguageType() == 0 ? LanguageCodes.KOREAN : LanguageCodes.ENGLISH);
                            MelvoRaVIZDesign.IsCertifyLicense = false;
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        }
                        else
                        {
                            MelvoRaVIZDesign.IsCertifyLicense = true;
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.LICENSE_SERVER;
                            // The new session id is saved so that the next start can release it
                            // through the disconnect step above.
                            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, userPath, "LicenseSessionId", MelvoRaVIZDesign.licenseClient.GetSessionID());
                            // Keeps the session alive in the background. Kill notices from the
                            // client are routed to DeactivateLicense.
                            MelvoRaVIZDesign.licenseClient.EnableKeepAliveThread(true, 180000);
                            MelvoRaVIZDesign.licenseClient.OnKillProcess += DeactivateLicense;
                        }
                    }
                }
                else
                {
                    if (certifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
                    {
                        try
                        {
                            // The cloud route needs a key. An empty key marks the application
                            // uncertified without any network call.
                            if (!string.IsNullOrEmpty(cloudLicenseValue))
                            {
                                BasicHttpBinding basic = new BasicHttpBinding(BasicHttpSecurityMode.None);
                                EndpointAddress endpointAddress = null;
                                endpointAddress = new EndpointAddress(Configuration.ClientEndPoint);

                                ClientServiceClient client = new ClientServiceClient(basic, endpointAddress);
                                string sProductString = String.Empty;

                                // The product name has its underscores removed, so a name such as
                                // "A_B" is sent as "AB".
                                sProductString = Convert.ToString((ProductCodeTypes)MelvoRaVIZDesign.ProductType).Replace("_", "");

                                string compress_string_to_server = CompressionHelper.PackageString(new List<string> { sProductString, cloudLicenseValue, cloudLicenseServerIPValue, Environment.MachineName, Environment.UserName, Environment.Is64BitProcess ? "64" : "32", App.ApplicationAllVersion, Environment.MachineName, HardwareHelper.EncodeMachineNumber() });
                                // The reply is decompressed and parsed as an integer result code.
                                // A reply that is not numeric throws, and the catch below reports
                                // it as a network failure.
                                string sCertificationResultCode = CompressionHelper.DecompressString(client.CertifyUserV3(compress_string_to_server));
                                CertificationResultCodes result = (CertificationResultCodes)Convert.ToInt32(sCertificationResultCode);
                                if (result != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                                {
                                    MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;

                                    LicenseClient lc = new LicenseClient();
                                    // For a trial, a plain expiration is reported with the
                                    // trial-specific expiration message instead.
                                    if (App.UseTrial == true && result == CertificationResultCodes.EXPIRATION)
                                    {
                                        result = CertificationResultCodes.TRIAL_EXPIRATION;
                                    }
                                    App.LicenseErrorMessage = lc.GetCertificationResultMessage(result, (int)Configuration.GetLanguageType() == 0 ? LanguageCodes.KOREAN : LanguageCodes.ENGLISH);
                                    MelvoRaVIZDesign.IsCertifyLicense = false;
                                    MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                                }
                                else
                                {
                                    MelvoRaVIZDesign.IsCertifyLicense = true;
                                    MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;

                                    // 클라우드 사용기간 및 유지보수 기간 가져오기
                                    string ProductCode = String.Empty;
                                    ProductCode = Convert.ToString((int)MelvoRaVIZDesign.ProductType);


                                    try
                                    {
                                        // The reply is split on '/' into the usage expiry and the
                                        // maintenance expiry. A reply with one part sets
                                        // UseExpirationDate, then throws on the second index. The
                                        // exception is swallowed, so MaintenanceExpiry stays unset
                                        // while certification is still counted as successful.
                                        string[] Dates = client.GetLicenseDateInfo(cloudLicenseValue, ProductCode).Split('/');
                                        App.UseExpirationDate = Dates[0];
                                        App.MaintenanceExpiry = Dates[1];
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }
                            }
                            else
                            {
                                MelvoRaVIZDesign.IsCertifyLicense = false;
                                MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the cloud route is reported as a network failure.
                            // IsLoadLicenseForm is also set, so timerLoadFile_Tick will show the
                            // license dialog.
                            LicenseClient lc = new LicenseClient();
                            App.LicenseErrorMessage = lc.GetCertificationResultMessage(CertificationResultCodes.FAIL_NETWORK_CONNECTION, (int)Configuration.GetLanguageType() == 0 ? LanguageCodes.KOREAN : LanguageCodes.ENGLISH);
                            MelvoRaVIZDesign.IsLoadLicenseForm = true;
                            MelvoRaVIZDesign.IsCertifyLicense = false;
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        }
                    }
                    else if (certifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
                    {
                        // A new node-locked client is always created here, replacing any client
                        // set earlier.
                        MelvoRaVIZDesign.licenseClient = new LicenseClient(LicenseClientModes.NODELOCKED_LICENSE);
                        LicenseVO licenseVO = new LicenseVO();

                        // On return, licenseVO holds the license read from the file, and it is
                        // used below to find the expiry date and the registered hardware.
                        CertificationResultCodes result = MelvoRaVIZDesign.licenseClient.CertifyLicenseV3(licenseRegistyFile, MelvoRaVIZDesign.ProductType, App.ApplicationAllVersion, out licenseVO);
                        if (result != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                        {
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                            App.LicenseErrorMessage = MelvoRaVIZDesign.licenseClient.GetCertificationResultMessage(result, (int)Configuration.GetLanguageType() == 0 ? LanguageCodes.KOREAN : LanguageCodes.ENGLISH);
                            MelvoRaVIZDesign.IsCertifyLicense = false;
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        }
                        else
                        {
                            MelvoRaVIZDesign.IsCertifyLicense = true;
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_FILE;

                            if (licenseVO != null)
                            {
                                var licensecode = licenseVO.LicenseCode;
                                var licensecname = String.Empty;
                                licensecname = Convert.ToString((ProductCodeTypes)MelvoRaVIZDesign.ProductType).Replace("_", "");
                                bool isSuccessEthernet = false;
                                string sMAC = String.Empty;
                                // Uses the first product entry that matches this product type and
                                // stores its expiry as yyyyMMdd. It then looks for a registered
                                // MAC that equals any local adapter value, stopping at the first
                                // match.
                                foreach (ProductVO product in licenseVO.Products)
                                {
                                    if (product.ProductType == MelvoRaVIZDesign.ProductType)
                                    {
                                        App.UseExpirationDate = product.UseExpirationDate.ToString("yyyyMMdd");
                                        Dictionary<string, string> keyValuePairs = HardwareHelper.GetNetworkInterfacesTable();
                                        foreach (HardwareVO vo in product.Hardware)
                                        {
                                            if (keyValuePairs.ContainsValue(vo.MacAddress))
                                            {
                                                isSuccessEthernet = true;
                                                sMAC = vo.MacAddress;

                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                // The usage report is sent only when a registered MAC is present
                                // on this machine. Its reply is ignored and its failures are
                                // swallowed, so the certification result already set stands.
                                if (isSuccessEthernet)
                                {
                                    try
                                    {
                                        BasicHttpBinding basic = new BasicHttpBinding(BasicHttpSecurityMode.None);
                                        EndpointAddress endpointAddress = null;
                                        endpointAddress = new EndpointAddress(Configuration.ClientEndPoint);

                                        ClientServiceClient client = new ClientServiceClient(basic, endpointAddress);
                                        client.CertifyUser(CompressionHelper.CompressString(licensecname, true), CompressionHelper.CompressString(licensecode, true), CompressionHelper.CompressString(sMAC, true), CompressionHelper.CompressString(Environment.MachineName, true), CompressionHelper.CompressString(Environment.UserName, true));
                                    }
                                    catch (Exception ex) { }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached for NONE and for a server type missing its URL or port.
                        MelvoRaVIZDesign.IsCertifyLicense = false;
                        MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    }

                }

                if (!MelvoRaVIZDesign.IsCertifyLicense)
                {
                    // Writes "0" under LicenseErrorString through the Util RegistryHelper. That is
                    // a different class from the License.Core RegistryHelper aliased at the top.
                    Jalrirel.VIZDesign.Util.RegistryHelper.SetRegistryValue("LicenseErrorString", Convert.ToString(0));
                }

                SetHome3DTrans();

                // BeginUpdate and EndUpdate around LoadUserMenu group the dock panel changes made
                // while the user menu loads.
                dockManager.BeginUpdate();

                LoadUserMenu();

                dockManager.EndUpdate();


                SetApplicationCaption();
                SetTrialPage();
                InitMostRecentFiles(recentItemControl1.MRUFileList);

                this.Cursor = Cursors.Default;
                // Called only after the license state is final, because the timer starts only for
                // a certified server license.
                LicenseTimerStart();

                this.WindowState = FormWindowState.Maximized;

                this.AutoSize = false;
                this.BackgroundImage = global::Jalrirel.VIZDesign.Properties.Resources.SmallLogoandName;
                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Acts only for a certified server license with a positive LicenseReturnType. It stops any
        /// running timer and registers the form as a message filter so input resets the idle count.
        /// The limit is LicenseReturnType * 60 + 60 ticks of 1000 ms; for example, 5 gives 360
        /// ticks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LicenseTimerStart()
        {
            if (MelvoRaVIZDesign.IsCertifyLicense && MelvoRaVIZDesign.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER && App.option.LicenseReturnType > 0)
            {
                LicenseTimerStop();
                Application.AddMessageFilter(this);
                this.nTime = App.option.LicenseReturnType * 60 + 60;
                LicenseTimer.Tick += LicenseTimer_Tick;
                LicenseTimer.Interval = 1000;
                LicenseTimer.Start();
            }
        }

        /// <summary>
        /// Stops the timer only if it is running. The form stays registered as a message filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LicenseTimerStop()
        {
            if (LicenseTimer.Enabled)
            {
                LicenseTimer.Stop();
            }
        }

        /// <summary>
        /// Adds one idle tick per second. When the count passes nTime, the timer stops and the
        /// license is disconnected; with nTime 360 this happens on the 361st tick without input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LicenseTimer_Tick(object sender, EventArgs e)
        {
            if (++this.nIdleTicks > this.nTime)
            {
                LicenseTimer.Stop();
                MelvoRaVIZDesign.LicenseDisconnect();
            }
        }

        /// <summary>
        /// Always returns false, so every message is still dispatched as usual. The filter only
        /// resets the idle count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PreFilterMessage(ref Message m)
        {
            if (isUserInput(m))
                this.nIdleTicks = 0;

            return false;
        }

        /// <summary>
        /// The four listed message codes count as user input. Any other message does not reset the
        /// idle count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isUserInput(Message m)
        {
            if (m.Msg == 0x200)
                return true;
            else if (m.Msg == 0x20a)
                return true;
            else if (m.Msg == 0x100)
                return true;
            else if (m.Msg == 0x101)
                return true;

            return false;
        }

        /// <summary>
        /// A true result needs no action. The flag makes the dialog appear at most once, since
        /// nothing here clears it. Invoke runs the dialog synchronously on the form's thread, and
        /// any exception from it, such as from a disposed form, is swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeactivateLicense(Boolean bResult)
        {
            if (bResult)
                return;

            if (IsShowDisconnectedAlertDlg)
                return;

            this.IsShowDisconnectedAlertDlg = true;

            try
            {
                this.Invoke(new EventHandler(delegate
              {
                  DisconnectedLicense();
              }));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Asks whether to save before the application exits for re-authentication. Yes saves
        /// through SaveAs to the currently open file name. The main form is closed whichever answer
        /// is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisconnectedLicense()
        {
            if (XtraMessageBox.Show(ResourceManager.GetResource("MsgArchiveExitForReAuth"), ResourceManager.GetResource("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveAs(this.OpenFileName);
            }
            App.frmMain.Close();
        }

        /// <summary>
        /// An empty name or "New" means there is nothing to open. HTTP URLs skip the existence
        /// check, and local paths that do not exist show an error with the path. Supported types
        /// open through RecentOpenFile, and exceptions while opening are swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartUpFileName()
        {
            if (!string.IsNullOrEmpty(AppStartFileName.StartUpFileName) && !AppStartFileName.StartUpFileName.Equals("New"))
            {
                if (!FileHelper.IsHttpURL(AppStartFileName.StartUpFileName) && !File.Exists(AppStartFileName.StartUpFileName))
                {
                    XtraMessageBox.Show(string.Format("파일 {0}을(를) 열 수가 없습니다.", AppStartFileName.StartUpFileName));
                    return;
                }

                try
                {
                    if (ExtensionHelper.CanOpen(AppStartFileName.StartUpFileName))
                    {
                        RecentOpenFile(AppStartFileName.StartUpFileName);
                    }
                    else
                    {
                        XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("MsgNotSupportType"), Jalrirel.VIZDesign.Util.ResourceManager.GetResource("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// The timer disables itself first so its work runs only once. A certified license opens
        /// the start-up file. An uncertified one shows the license dialog only when
        /// IsLoadLicenseForm is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timerLoadFile_Tick(object sender, EventArgs e)
        {
            timerLoadFile.Enabled = false;

            if (MelvoRaVIZDesign.IsCertifyLicense)
            {
                StartUpFileName();
            }
            else if (!MelvoRaVIZDesign.IsCertifyLicense && MelvoRaVIZDesign.IsLoadLicenseForm)
            {
                FrmLicense frm = new FrmLicense();

                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    // Declining the license dialog resets the ribbon menu with false and exits the
                    // application.
                    SHProductManager.RibbonMenuMng.InitMenu(false);
                    Application.Exit();
                }
                else
                {
                    // After a successful dialog with a server license, kill notices are subscribed
                    // here, because the load handler subscribes only when its own server
                    // certification succeeds.
                    if (MelvoRaVIZDesign.IsCertifyLicense && MelvoRaVIZDesign.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
                    {
                        MelvoRaVIZDesign.licenseClient.OnKillProcess += DeactivateLicense;
                    }
                }
            }

            // Cleared in every branch, so the start-up file is considered only once, even when the
            // license dialog ran instead of opening it.
            AppStartFileName.StartUpFileName = string.Empty;
        }

        /// <summary>
        /// Returns a FileInfo for the path, or a DirectoryInfo when the path's attributes carry the
        /// Directory flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FileSystemInfo GetFileSystemInfo(string path)
        {
            FileSystemInfo info = new FileInfo(path);
            if ((info.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                info = new DirectoryInfo(path);
            }
            return info;
        }
    }
}
