/*
 * Runs a license dialog where the user activates the product in one of two ways: a node-locked
 * code tied to a chosen network interface and checked by a web service, or a license server given
 * by IP and port. The constructor builds the controls, localizes them and restores the
 * request-product checkbox from the registry. The Load handler then fills the interface list,
 * reads the stored license settings to prefill the fields and the info tab, and probes any stored
 * server. btnOK_Click picks the license type from the filled fields, certifies it, updates shared
 * state on MelvoRaVIZDesign and writes the settings to the registry before closing with OK. The
 * info tab can hand a cloud license back, which clears the stored values and exits the
 * application.
 */
using DevExpress.XtraEditors;
using Jalrirel.License.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Jalrirel.VIZDesign.LicenseService;
using Jalrirel.VIZDesign.Util;
using System.Diagnostics;
using RegistryHelper = Jalrirel.License.Core.RegistryHelper;
using HardwareHelper = Jalrirel.License.Core.HardwareHelper;
namespace Jalrirel.VIZDesign.Dialogs
{
    public class FrmLicense : XtraForm
    {
        /// <summary>
        /// Maps each network interface display key to its hardware value. FrmLicense_Load fills it,
        /// and cbHardware_SelectedIndexChanged uses it to turn the chosen combo entry into the text
        /// of txtMacAddress.
        /// </summary>
        private Dictionary<string, string> NIC;
        /// <summary>
        /// Outcome of the last server probe. FrmLicense_Load sets it from any stored server, and
        /// btnOK_Click and btnTestConnection_Click set it again. btnOK_Click takes the
        /// LICENSE_SERVER path only while it is true, so a probe made at load time still counts
        /// when the user presses OK from another tab.
        /// </summary>
        private bool IsConnectedLicenseServer;
        /// <summary>
        /// Public localized text that SetLanguage fills.
        /// </summary>
        public string strOpen = string.Empty;
        /// <summary>
        /// License type read from the registry in FrmLicense_Load; when nothing is stored it keeps
        /// its default value. It drives the info-tab labels and decides whether
        /// btnReturnLicense_Click contacts the service. It is separate from
        /// MelvoRaVIZDesign.CertifiedLicenseType, which btnOK_Click sets after certification.
        /// </summary>
        private CertifiedLicenseTypes CertifiedLicenseType;

        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabCtrl;
        private DevExpress.XtraTab.XtraTabPage tpNodeLock;
        private DevExpress.XtraTab.XtraTabPage tpLicense;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Read-only in the designer, so the user can fill it only by choosing an entry in
        /// cbHardware; FrmLicense_Load can also restore it from the registry.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMacAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cbHardware;
        private DevExpress.XtraEditors.LabelControl lbMac2;
        private DevExpress.XtraEditors.LabelControl lbMac1;
        private DevExpress.XtraEditors.TextEdit txtLicenseCode;
        private DevExpress.XtraEditors.LabelControl lbLicenseCode;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.LabelControl lbPort;
        private DevExpress.XtraEditors.TextEdit txtIpAddress;
        private DevExpress.XtraEditors.LabelControl lbIpAddress;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        /// <summary>
        /// Its state is stored in the application registry by ckRequstProduct_CheckedChanged and
        /// read back in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckRequstProduct;
        private DevExpress.XtraTab.XtraTabPage tpLicenseInfo;
        private DevExpress.XtraEditors.SimpleButton btnBuy;
        private DevExpress.XtraEditors.LabelControl lbLicenseErrorMessage;
        private DevExpress.XtraEditors.LabelControl labStep1;
        private DevExpress.XtraEditors.LabelControl labStep2;
        private DevExpress.XtraEditors.LabelControl labNote1;
        private DevExpress.XtraEditors.LabelControl labNote2;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkLabNote3;
        private DevExpress.XtraEditors.LabelControl labLicenseType;
        private DevExpress.XtraEditors.LabelControl labProductName;
        private DevExpress.XtraEditors.LabelControl labLicenseCode;
        private DevExpress.XtraEditors.LabelControl labProductVersion;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labProductVersionValue;
        private DevExpress.XtraEditors.LabelControl labProductNameValue;
        private DevExpress.XtraEditors.LabelControl labLicenseCodeValue;
        private DevExpress.XtraEditors.LabelControl labLicenseTypeVaule;
        private DevExpress.XtraEditors.LabelControl labReturnLicense;
        /// <summary>
        /// Disabled in the designer; FrmLicense_Load enables it only for a stored cloud node-locked
        /// license outside trial use.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnReturnLicense;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labExpirationDateValue;
        private DevExpress.XtraEditors.LabelControl labExpirationDate;

        /// <summary>
        /// Blanks the five input fields only; registry values and the shared license state on
        /// MelvoRaVIZDesign stay as they are.
        /// </summary>
        public void ClearLicenseInfo()
        {
            this.txtLicenseCode.Text = string.Empty;
            this.cbHardware.Text = string.Empty;
            this.txtMacAddress.Text = string.Empty;
            this.txtIpAddress.Text = string.Empty;
            this.txtPort.Text = string.Empty;
        }

        /// <summary>
        /// InitializeComponent must run first because SetLanguage and the checkbox code below write
        /// to controls it creates.
        /// </summary>
        public FrmLicense()
        {
            InitializeComponent();
            SetLanguage();
            bool valFlag = false;
            // Reads the request-product flag under an encoded value name in the application
            // registry, the same name that ckRequstProduct_CheckedChanged writes. The box is
            // checked only when the value is non-empty and equals the encoded constant compared
            // here; a missing value leaves it unchecked.
            string strval = Util.RegistryHelper.GetRegistryValue(CBase64.Decode("UmVxdWVzdF9Qcm9kdWN0"));
            if (!string.IsNullOrEmpty(strval) && strval.Equals(CBase64.Decode("MQ==")))
                valFlag = true;

            if (!valFlag)
                ckRequstProduct.Checked = false;
            else
            {
                ckRequstProduct.Checked = true;
            }
        }
        /// <summary>
        /// Assigns localized captions from resource keys. The designer leaves every caption empty,
        /// so without this call the dialog would show blank labels.
        /// </summary>
        void SetLanguage()
        {
            this.Text = ResourceManager.GetResource("Str_l1000_019");
            this.btnOK.Text = ResourceManager.GetResource("Txt_OK");
            this.btnCancel.Text = ResourceManager.GetResource("Txt_Cancel");
            tpNodeLock.Text = ResourceManager.GetResource("Str_l0100_001");
            tpLicense.Text = ResourceManager.GetResource("Str_l0100_002");
            tpLicenseInfo.Text = ResourceManager.GetResource("Str_l0100_003");
            lbLicenseCode.Text = ResourceManager.GetResource("Cell_115");
            lbMac1.Text = ResourceManager.GetResource("Cell_021");
            lbMac2.Text = ResourceManager.GetResource("Cell_022");
            lbIpAddress.Text = ResourceManager.GetResource("Str_l1000_018");
            lbPort.Text = ResourceManager.GetResource("Str_l1000_016");
            btnTestConnection.Text = ResourceManager.GetResource("Str_l1000_017");
            strOpen = ResourceManager.GetResource("Str_l0100_004");
            ckRequstProduct.Text = ResourceManager.GetResource("Str_l1000_002");
            btnBuy.Text = ResourceManager.GetResource("Cell_112");
            groupControl2.Text = ResourceManager.GetResource("Cell_01");
            groupControl3.Text = ResourceManager.GetResource("Cell_02");
            groupControl4.Text = ResourceManager.GetResource("Str_l1000_021");
            labStep1.Text = ResourceManager.GetResource("Str_l1000_005");
            labStep2.Text = ResourceManager.GetResource("Str_k1000_001");
            labNote1.Text = ResourceManager.GetResource("Str_l1000_010");
            labNote2.Text = ResourceManager.GetResource("Str_l1000_011");
            linkLabNote3.Text = ResourceManager.GetResource("Str_l1000_012");
            groupControl1.Text = ResourceManager.GetResource("Str_l0100_003");           
            labLicenseType.Text = ResourceManager.GetResource("Str_l1000_026");
            // This is the info-tab caption labLicenseCode, a different control from lbLicenseCode
            // on the node-lock tab set above.
            labLicenseCode.Text = ResourceManager.GetResource("Str_l1000_027");
            labProductName.Text = ResourceManager.GetResource("Str_l1000_028");
            labProductVersion.Text = ResourceManager.GetResource("Str_l1000_029");
            labExpirationDate.Text = ResourceManager.GetResource("Str_l1100_001", " : ");
            labReturnLicense.Text = ResourceManager.GetResource("Str_k1000_002");
            btnReturnLicense.Text = ResourceManager.GetResource("Str_k1000_003");
        }
        /// <summary>
        /// Works in phases. It first optionally probes the server when the server tab is active,
        /// then chooses a license type from which fields are filled, then certifies that type, and
        /// finally persists the settings and closes. Any failed check returns early and leaves the
        /// dialog open, so the user can correct the input.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CertifiedLicenseTypes licenseType = CertifiedLicenseTypes.NONE;
            // The live probe runs only when the server tab is selected and both fields are filled.
            // From the other tabs the value of IsConnectedLicenseServer left by FrmLicense_Load or
            // a test click is used as it is.
            if (!string.IsNullOrEmpty(this.txtIpAddress.Text) &&
                !string.IsNullOrEmpty(this.txtPort.Text) &&
                (this.tabCtrl.SelectedTabPage == this.tpLicense))
            {
                string ipAddress = string.Empty;
                string port = string.Empty;
                ipAddress = this.txtIpAddress.Text;
                port = this.txtPort.Text;
                try
                {
                    // Validates the port as an integer before any network work. For example, a
                    // port of "abc" throws here and the click returns without a message.
                    Convert.ToInt32(port);
                }
                catch (Exception ex)
                {
                    return;
                }
                try
                {
                    LicenseClient licenseClient1 = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                    licenseClient1.ServerIp = ipAddress;
                    licenseClient1.ServerPort = Convert.ToInt32(port);
                    this.Cursor = Cursors.WaitCursor;

                    // A failed probe shows a localized message and returns, so an unreachable
                    // server never reaches the type selection below.
                    IsConnectedLicenseServer = licenseClient1.TryConnection();
                    this.Cursor = Cursors.Default;

                    if (!IsConnectedLicenseServer)
                    {
                        if ((int)Configuration.GetLanguageType() == (int)LanguageCodes.Kor)
                            DevExpress.XtraEditors.XtraMessageBox.Show("License server 가 연결되지 않았습니다.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("License server is disconnected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                   
                }
            }

            // Server settings take priority: if IP and port are filled and the server answered,
            // the code chooses LICENSE_SERVER even when a license code is also present. Otherwise
            // both a license code and a hardware value are needed for NODE_LOCKED_CLOUD. With
            // neither set, the click does nothing.
            if (!string.IsNullOrEmpty(this.txtIpAddress.Text) &&
                !string.IsNullOrEmpty(this.txtPort.Text) &&
                IsConnectedLicenseServer)
            {
                licenseType = CertifiedLicenseTypes.LICENSE_SERVER;
            }
            else if (!string.IsNullOrEmpty(this.txtLicenseCode.Text) &&
                !string.IsNullOrEmpty(this.txtMacAddress.Text))
            {
                licenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;
            }
            else
                return;

            if (licenseType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
            {
                try
                {
                    // Calls the web service over plain HTTP binding at the configured client
                    // endpoint.
                    BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                    EndpointAddress myEndpointAddress = null;
                    myEndpointAddress = new EndpointAddress(Configuration.ClientEndPoint);

                    ClientServiceClient client = new ClientServiceClient(binding, myEndpointAddress);


                    string strProductType = string.Empty;
                    // Product identifier sent to the service: the ProductCodeTypes name of the
                    // current product, with one encoded substring replaced by another.
                    strProductType = Convert.ToString((ProductCodeTypes)MelvoRaVIZDesign.ProductType).Replace(CBase64.Decode("UkVBTCBWSVo="), CBase64.Decode("VklaTQ=="));

                    // Packs the fields in a fixed order, and the service reads them by position:
                    // product id, license code, hardware value, machine name, user name, an
                    // encoded bitness marker, full version, machine name again, and the encoded
                    // machine number. Reordering the list would change what the service receives.
                    string sendMessage = CompressionHelper.PackageString(new List<string>
                        {strProductType
                        , this.txtLicenseCode.Text
                        , this.txtMacAddress.Text
                        , Environment.MachineName
                        , Environment.UserName
                        , Environment.Is64BitProcess ? CBase64.Decode("MTk2NA==") : CBase64.Decode("MzI=")
                        , App.ApplicationAllVersion
                        , Environment.MachineName
                        , HardwareHelper.EncodeMachineNumber()
                    });

                    // The reply is a compressed string holding an integer, which is parsed and
                    // cast to a result code. Any code other than success clears the shared license
                    // type and shows the localized message for that code.
                    CertificationResultCodes codeCertify = (CertificationResultCodes)Convert.ToInt32(CompressionHelper.DecompressString(client.CertifyUserV3(sendMessage)));
                    if (codeCertify != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                    {
                        MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                        LicenseClient licenseClient = new LicenseClient();
                        DevExpress.XtraEditors.XtraMessageBox.Show(licenseClient.GetCertificationResultMessage(codeCertify, ((int)Configuration.GetLanguageType() == (int)LanguageCodes.Kor) ? LanguageCodes.Kor : LanguageCodes.Eng), CBase64.Decode("aW5mb3JtYXRpb24="), MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    MelvoRaVIZDesign.IsCertifyLicense = true;
                    MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_CLOUD;

                }
                catch (Exception ex)
                {
                    // Any exception during the service call, including a reply that fails to
                    // parse, is reported as a network-connection failure and keeps the dialog
                    // open.
                    MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    LicenseClient licenseClient = new LicenseClient();
                    DevExpress.XtraEditors.XtraMessageBox.Show(licenseClient.GetCertificationResultMessage(CertificationResultCodes.FAIL_NETWORK_CONNECTION, ((int)Configuration.GetLanguageType() == (int)LanguageCodes.Kor) ? LanguageCodes.Kor : LanguageCodes.Eng), CBase64.Decode("aW5mb3JtYXRpb24="), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }

            if (licenseType == CertifiedLicenseTypes.LICENSE_SERVER)
            {
               
                // Stores a new server-mode client on MelvoRaVIZDesign, so the session created here
                // stays in use after the dialog closes; the registry block below reads its session
                // id.
                MelvoRaVIZDesign.licenseClient = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                MelvoRaVIZDesign.licenseClient.ServerIp = this.txtIpAddress.Text;
                MelvoRaVIZDesign.licenseClient.ServerPort = Convert.ToInt32(txtPort.Text);


                // Certifies against the server with its address, the product type, process bitness
                // and full version. On failure the shared type is reset to NONE and the dialog
                // stays open.
                CertificationResultCodes codeCertify = MelvoRaVIZDesign.licenseClient.CertifyLicenseV2(this.txtIpAddress.Text, Convert.ToInt32(this.txtPort.Text), MelvoRaVIZDesign.ProductType, Environment.Is64BitProcess, App.ApplicationAllVersion);
                if (codeCertify != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                {
                    MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    DevExpress.XtraEditors.XtraMessageBox.Show(MelvoRaVIZDesign.licenseClient.GetCertificationResultMessage(codeCertify, ((int)Configuration.GetLanguageType() == (int)LanguageCodes.Kor) ? LanguageCodes.Kor : LanguageCodes.Eng), CBase64.Decode("aW5mb3JtYXRpb24="), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MelvoRaVIZDesign.IsCertifyLicense = true;
                MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.LICENSE_SERVER;


                // Starts the client's keep-alive thread after certification succeeds, with 180000
                // as its argument.
                MelvoRaVIZDesign.licenseClient.EnableKeepAliveThread(true, 180000);

            }

            if (licenseType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD ||
                licenseType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
               
                // Registry key path: the license root, an encoded fragment and the product type
                // name. InitRegistryConfiguration is called before any write, the same way
                // FrmLicense_Load does it.
                string regPath = LicenseConfiguration.RegistryLicenseRoot + CBase64.Decode("XA==") + MelvoRaVIZDesign.ProductType.ToString();
                RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, regPath);
                // For a node-locked license the stored server IP and port are cleared and the code
                // and hardware value are saved. FrmLicense_Load therefore restores the node-lock
                // fields rather than the server fields next time.
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfUG9ydA=="), "");
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfSXBBZGRyZXNz"), "");
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9Db2Rl"), this.txtLicenseCode.Text);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfSGFyZHdhcmVJZA=="), this.txtMacAddress.Text);
                // Saves the certified type as its integer value under the same encoded name that
                // FrmLicense_Load parses back into CertifiedLicenseTypes.
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9UeXBl"), Convert.ToString((int)MelvoRaVIZDesign.CertifiedLicenseType));
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            if (licenseType == CertifiedLicenseTypes.LICENSE_SERVER)
            {
                
                string regPath = LicenseConfiguration.RegistryLicenseRoot + CBase64.Decode("XA==") + MelvoRaVIZDesign.ProductType.ToString();
                RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, regPath);
                // For a server license the node-lock code, hardware value and license-file path
                // are cleared; then the IP, port, type and the client's current session id are
                // saved.
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9Db2Rl"), "");
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfSGFyZHdhcmVJZA=="), "");
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9GaWxlUGF0aA=="), "");
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfSXBBZGRyZXNz"), this.txtIpAddress.Text);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfUG9ydA=="), this.txtPort.Text);
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9UeXBl"), Convert.ToString((int)MelvoRaVIZDesign.CertifiedLicenseType));
                RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfU2Vzc2lvbklk"), MelvoRaVIZDesign.licenseClient.GetSessionID());
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Closes with Cancel and changes no registry value or shared state.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs when the form first shows. It fills the interface list, restores stored settings,
        /// sets the info-tab labels by license type, probes a stored server, applies free-mode
        /// overrides and shows any pending license error. The steps run in this order because the
        /// free-mode block must overwrite the restored fields, and the license-code label at the
        /// end reads the final text.
        /// </summary>
        private void FrmLicense_Load(object sender, EventArgs e)
        {
            lbLicenseErrorMessage.Text = string.Empty;

            // Rebuilds the combo items from the interface table each time; the handler later looks
            // up only keys present here.
            NIC = HardwareHelper.GetNetworkInterfacesTable();
            cbHardware.Properties.Items.Clear();
            foreach (KeyValuePair<string, string> pair in NIC)
            {
                cbHardware.Properties.Items.Add(pair.Key);
            }

            string registryPath = LicenseConfiguration.RegistryLicenseRoot + CBase64.Decode("XA==") + MelvoRaVIZDesign.ProductType.ToString();
            RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, registryPath);


            string licenseType = RegistryHelper.GetRegistryValue(registryPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9UeXBl"));
            if (!string.IsNullOrEmpty(licenseType))
            {
                // The stored type is parsed as an integer; a non-numeric stored value would throw
                // here.
                CertifiedLicenseType = (CertifiedLicenseTypes)Convert.ToInt32(licenseType);
            }

            string strIp = RegistryHelper.GetRegistryValue(registryPath, CBase64.Decode("TG9jYWxfSXBBZGRyZXNz"));
            string strPort = RegistryHelper.GetRegistryValue(registryPath, CBase64.Decode("TG9jYWxfUG9ydA=="));
            // Encoded default for the type label, which the branches below overwrite for each
            // recognized license type.
            labLicenseTypeVaule.Text = CBase64.Decode("Tk9ORQ==");

            // Restores the server fields only when the stored type is LICENSE_SERVER, an IP is
            // stored and free mode is off. Returning a license does not apply to server licenses,
            // so the expiration row is hidden and the button disabled.
            if (CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER && !string.IsNullOrEmpty(strIp) && !App.UseFree)
            {
                txtIpAddress.Text = strIp;
                txtPort.Text = strPort;

                lbLicenseErrorMessage.Text = "  " + ResourceManager.GetResource("Str_k1000_008");
                labLicenseTypeVaule.Text = ResourceManager.GetResource("Str_l0100_002");
                btnReturnLicense.Enabled = false;
                labExpirationDate.Visible = false;
                labExpirationDateValue.Visible = false;
            }
            else
            {
                // In every other case the node-lock code and hardware value are restored, even
                // when no type matches below.
                string strLicenseCode = RegistryHelper.GetRegistryValue(registryPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9Db2Rl"));
                string strHardwareNumber = RegistryHelper.GetRegistryValue(registryPath, CBase64.Decode("TG9jYWxfSGFyZHdhcmVJZA=="));
                string strLicenseFilePath = RegistryHelper.GetRegistryValue(registryPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9GaWxlUGF0aA=="));
                txtLicenseCode.Text = strLicenseCode;
                txtMacAddress.Text = strHardwareNumber;

                // File-based license: applies only when the stored file path still exists on disk.
                // The code field is blanked and the expiration date is shown, or an encoded
                // placeholder when App.UseExpirationDate is empty.
                if (CertifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_FILE && !string.IsNullOrEmpty(strLicenseFilePath) && System.IO.File.Exists(strLicenseFilePath))
                {
                    txtLicenseCode.Text = "";
                    lbLicenseErrorMessage.Text = "  " + ResourceManager.GetResource("Str_k1000_009");
                    labLicenseTypeVaule.Text = ResourceManager.GetResource("Str_l1000_024");
                    btnReturnLicense.Enabled = false;
                    labExpirationDate.Visible = true;
                    labExpirationDateValue.Visible = true;
                    labExpirationDateValue.Text = string.IsNullOrEmpty(App.UseExpirationDate) ? CBase64.Decode("Tk9ORQ==") : App.UseExpirationDate;
                }
                else if (CertifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
                {
                    lbLicenseErrorMessage.Text = "  " + ResourceManager.GetResource("Str_k1000_010");
                    labLicenseTypeVaule.Text = ResourceManager.GetResource("Str_l0100_001");

                    // Cloud licenses can be returned unless running as a trial.
                    if (App.UseTrial)
                        btnReturnLicense.Enabled = false;
                    else
                        btnReturnLicense.Enabled = true;

                    labExpirationDate.Visible = true;
                    labExpirationDateValue.Visible = true;
                    labExpirationDateValue.Text = string.IsNullOrEmpty(App.UseExpirationDate) ? CBase64.Decode("Tk9ORQ==") : App.UseExpirationDate;
                }
            }


            // Probes any stored server, whatever the stored type, so IsConnectedLicenseServer is
            // ready before the user presses OK. The stored port is parsed with Convert.ToInt32, so
            // a non-numeric stored port throws here.
            if (!string.IsNullOrEmpty(strIp) && !string.IsNullOrEmpty(strPort))
            {
                LicenseClient licenseClient = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                licenseClient.ServerIp = strIp;
                licenseClient.ServerPort = Convert.ToInt32(strPort);

                IsConnectedLicenseServer = licenseClient.TryConnection();

            }

            // Free mode forces the free license code and makes it read-only, blanks the server
            // fields and disables the server tab. Because the IP stays empty, btnOK_Click can then
            // only choose the node-locked path.
            if (App.UseFree)
            {
                txtLicenseCode.Text = App.FreeLicenseCode;
                txtLicenseCode.ReadOnly = true;
                txtIpAddress.Text = "";
                txtPort.Text = "";
                tpLicense.PageEnabled = false;
            }

            btnBuy.Visible = true;

            // A pending license error is shown both on the label and in a box, then set to null so
            // later openings of the dialog do not repeat it.
            if (!string.IsNullOrEmpty(App.LicenseErrorMessage))
            {
                lbLicenseErrorMessage.Text = App.LicenseErrorMessage;
                lbLicenseErrorMessage.ForeColor = System.Drawing.Color.Red;
                DevExpress.XtraEditors.XtraMessageBox.Show(App.LicenseErrorMessage, CBase64.Decode("aW5mb3JtYXRpb24="), MessageBoxButtons.OK, MessageBoxIcon.Error);
                App.LicenseErrorMessage = null;

            }

            // Runs after the free-mode override, so the info tab shows the code that will actually
            // be submitted, or an encoded placeholder when empty.
            labLicenseCodeValue.Text = string.IsNullOrEmpty(txtLicenseCode.Text) ? CBase64.Decode("Tk9ORQ==") : txtLicenseCode.Text;
            // Both labels are built with the same encoded format string from two values each:
            // application and product name, then full version and an encoded bitness tag.
            labProductNameValue.Text = string.Format(CBase64.Decode("ezB9IHsxfQ=="), Application.ProductName, MelvoRaVIZDesign.GetProductName());
            labProductVersionValue.Text = string.Format(CBase64.Decode("ezB9IHsxfQ=="), App.ApplicationAllVersion, Environment.Is64BitProcess ? CBase64.Decode("eDY0") : CBase64.Decode("eDMy"));

        }

        /// <summary>
        /// Copies the hardware value for the chosen interface into the read-only txtMacAddress.
        /// SelectedText may be empty after a selection, so EditValue is the fallback key, and a key
        /// not in NIC leaves the field unchanged.
        /// </summary>
        private void cbHardware_SelectedIndexChanged(object sender, EventArgs e)
        {
            string key = this.cbHardware.SelectedText;
            if (string.IsNullOrEmpty(key))
                key = (string)this.cbHardware.EditValue;

            if (NIC.ContainsKey(key))
            {
                this.txtMacAddress.Text = NIC[key];
            }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates the same way as the start of btnOK_Click: empty fields or a non-integer port
        /// return silently. It then probes the server, stores the result in
        /// IsConnectedLicenseServer and reports success or failure in a message box.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            string ip = string.Empty;
            string port = string.Empty;
            ip = this.txtIpAddress.Text;
            port = this.txtPort.Text;
            if(string.IsNullOrEmpty(ip) || string.IsNullOrEmpty(port))
            {
                return;
            }

            try
            {
                Convert.ToInt32(port);
            }
            catch (Exception ex)
            {
                return;
            }

            try
            {
                    LicenseClient licenseClient = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                    licenseClient.ServerIp = ip;
                    licenseClient.ServerPort = Convert.ToInt32(port);
                    this.Cursor = Cursors.WaitCursor;
                    
                    IsConnectedLicenseServer = licenseClient.TryConnection();
                    this.Cursor = Cursors.Default;
                    
                    if (IsConnectedLicenseServer)
                    {
                        if ((int)Configuration.GetLanguageType() == (int)LanguageCodes.Kor)
                            DevExpress.XtraEditors.XtraMessageBox.Show("Testing connection success", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("Testing connection success", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if ((int)Configuration.GetLanguageType() == (int)LanguageCodes.Kor)
                            DevExpress.XtraEditors.XtraMessageBox.Show("License server 가 연결되지 않았습니다.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("License server is disconnected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// Writes the integer 1 or 0 as text under the same encoded value name the constructor
        /// reads. The value is therefore stored as soon as the box changes, not when OK is pressed.
        /// </summary>
        private void ckRequstProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckRequstProduct.Checked)
            {
                Util.RegistryHelper.SetRegistryValue(CBase64.Decode("UmVxdWVzdF9Qcm9kdWN0"), (1).ToString());
            }
            else
            {
                Util.RegistryHelper.SetRegistryValue(CBase64.Decode("UmVxdWVzdF9Qcm9kdWN0"), (0).ToString());
            }
        }

        /// <summary>
        /// Asks for a save path and writes a machine-information file that carries the product
        /// type, version, machine name, encoded machine number and a hardware value. The hardware
        /// value comes from the first entry the interface table yields, or an empty string when it
        /// has none. Success or failure is reported from File.Exists on the chosen path.
        /// </summary>
        private void btnMachineInfo_Click(object sender, EventArgs e)
        {
            SaveFileDialog flag = new SaveFileDialog();
            flag.Filter = Configuration.SaveXmlFileFilter;
            flag.FileName = CBase64.Decode("TGljZW5zZUluZm8=");
            if (flag.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Dictionary<string, string> networkInterfacesTable = HardwareHelper.GetNetworkInterfacesTable();
            string value = string.Empty;
            foreach (KeyValuePair<string, string> current in networkInterfacesTable)
            {
                value = current.Value;
                break;
            }
            string fileName = flag.FileName;
            LicenseFileWriter licenseFileWriter = new LicenseFileWriter();
            licenseFileWriter.WriteLicense(fileName, HardwareHelper.GetMachineInfomation(MelvoRaVIZDesign.ProductType, App.ApplicationAllVersion, Environment.MachineName, HardwareHelper.EncodeMachineNumber(), value));
            bool flag2 = File.Exists(fileName);
            if (flag2)
            {
                XtraMessageBox.Show(ResourceManager.GetResource("Str_ba10_007", CBase64.Decode("b2sh")), CBase64.Decode("aW5mb3JtYXRpb24="), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            XtraMessageBox.Show(ResourceManager.GetResource("Str_ba10_009", CBase64.Decode("Zmlhbc" + "Q=")), CBase64.Decode("aW5mb3JtYXRpb24="), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Asks the shell to open an encoded address; any exception from Process.Start is caught
        /// and ignored.
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            Process proc = null;
            try
            {
                proc = Process.Start(CBase64.Decode("aHR0cDovL3d3dy9zb2Z0aGlsbHMuY28uLmtyL2luZGV4LnBocD9zbT0wMDExMDA="));
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Opens the offline licensing dialog modally, with this form as its owner.
        /// </summary>
        private void linkLabNote3_Click(object sender, EventArgs e)
        {
            FrmLicenseOffline frm = new FrmLicenseOffline();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Applies only when the stored license type loaded in FrmLicense_Load is
        /// NODE_LOCKED_CLOUD; any other type shows the same resource text used for
        /// labReturnLicense. After the user confirms, the service is asked to release the license
        /// for this hardware.
        /// </summary>
        private void btnReturnLicense_Click(object sender, EventArgs e)
        {
            if(CertifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
            {
                if (XtraMessageBox.Show(ResourceManager.GetResource("Str_k1000_013"), ResourceManager.GetResource("Str_ba10_008"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                        EndpointAddress myEndpointAddress = null;
                        myEndpointAddress = new EndpointAddress(Configuration.ClientEndPoint);

                        ClientServiceClient client = new ClientServiceClient(binding, myEndpointAddress);

                        // Reads an extra credential from the application registry under an encoded
                        // value name; it is the second entry of the package below.
                        string UserPassword = Util.RegistryHelper.GetRegistryValue(CBase64.Decode("VXEplwLid8A9l5By"));
                        // Positional package for the return call: license code, stored credential,
                        // hardware value, machine name, user name and the encoded machine number.
                        string sendMessage = CompressionHelper.PackageString(new List<string>
                        {  this.txtLicenseCode.Text
                        , UserPassword
                        , this.txtMacAddress.Text
                        , Environment.MachineName
                        , Environment.UserName
                        , HardwareHelper.EncodeMachineNumber()
                        });

                        // The compressed reply is parsed as an integer, and any value above zero
                        // counts as success. A zero or negative value shows the failure message,
                        // and an exception shows that same message.
                        if (Convert.ToInt32(CompressionHelper.DecompressString(client.ReturnLicenseHardware(sendMessage))) > 0)
                        {
                            
                            XtraMessageBox.Show(ResourceManager.GetResource("Str_k1000_016"), ResourceManager.GetResource("Str_l5300_004"));

                            // After a successful return the stored code, hardware value and type
                            // are blanked. The shared state is reset and the menus are rebuilt,
                            // then the application exits, so no part of the running session keeps
                            // the returned license.
                            string regPath = LicenseConfiguration.RegistryLicenseRoot + CBase64.Decode("XA==") + MelvoRaVIZDesign.ProductType.ToString();
                            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9Db2Rl"), "");
                            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfSGFyZHdhcmVJZA=="), "");
                            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, regPath, CBase64.Decode("TG9jYWxfTGljZW5zZV9UeXBl"), "");

                            MelvoRaVIZDesign.IsCertifyLicense = false;
                            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;

                            // refresh menu state
                            SHProductManager.RibbonMenuMng.InitMenu(false);

                            Application.Exit();
                        }
                        else
                        {

                            XtraMessageBox.Show(ResourceManager.GetResource("Str_k1000_017"), ResourceManager.GetResource("Str_l5300_004"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    catch(Exception ex)
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("Str_k1000_017"), ResourceManager.GetResource("Str_l5300_004"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }
                }
            }
            else
            {
                XtraMessageBox.Show(ResourceManager.GetResource("Str_k1000_002"), ResourceManager.GetResource("Str_l5300_004"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }

        /// <summary>
        /// Standard designer disposal: releases the components container when disposing, then lets
        /// the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three tab pages (node lock, server, info) plus OK, Cancel, Buy, the
        /// request-product checkbox and an error label across the top. Every caption is empty here
        /// and filled by SetLanguage. The designer hides the test-connection button, makes the
        /// hardware text field read-only and disables the return button, and it wires the click,
        /// selection, check and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLicense));
            this.tabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this.tpNodeLock = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.linkLabNote3 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labNote1 = new DevExpress.XtraEditors.LabelControl();
            this.labNote2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labStep2 = new DevExpress.XtraEditors.LabelControl();
            this.lbMac1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            this.lbMac2 = new DevExpress.XtraEditors.LabelControl();
            this.cbHardware = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labStep1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLicenseCode = new DevExpress.XtraEditors.TextEdit();
            this.lbLicenseCode = new DevExpress.XtraEditors.LabelControl();
            this.tpLicense = new DevExpress.XtraTab.XtraTabPage();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.lbPort = new DevExpress.XtraEditors.LabelControl();
            this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.lbIpAddress = new DevExpress.XtraEditors.LabelControl();
            this.tpLicenseInfo = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labExpirationDateValue = new DevExpress.XtraEditors.LabelControl();
            this.labExpirationDate = new DevExpress.XtraEditors.LabelControl();
            this.labReturnLicense = new DevExpress.XtraEditors.LabelControl();
            this.btnReturnLicense = new DevExpress.XtraEditors.SimpleButton();
            this.labProductVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.labProductNameValue = new DevExpress.XtraEditors.LabelControl();
            this.labLicenseCodeValue = new DevExpress.XtraEditors.LabelControl();
            this.labLicenseTypeVaule = new DevExpress.XtraEditors.LabelControl();
            this.labLicenseType = new DevExpress.XtraEditors.LabelControl();
            this.labProductVersion = new DevExpress.XtraEditors.LabelControl();
            this.labLicenseCode = new DevExpress.XtraEditors.LabelControl();
            this.labProductName = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ckRequstProduct = new DevExpress.XtraEditors.CheckEdit();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.lbLicenseErrorMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).BeginInit();
            this.tabCtrl.SuspendLayout();
            this.tpNodeLock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHardware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).BeginInit();
            this.tpLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
            this.tpLicenseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckRequstProduct.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrl.Location = new System.Drawing.Point(12, 40);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedTabPage = this.tpNodeLock;
            this.tabCtrl.Size = new System.Drawing.Size(480, 321);
            this.tabCtrl.TabIndex = 0;
            this.tabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNodeLock,
            this.tpLicense,
            this.tpLicenseInfo});
            // 
            // tpNodeLock
            // 
            this.tpNodeLock.Controls.Add(this.groupControl4);
            this.tpNodeLock.Controls.Add(this.groupControl3);
            this.tpNodeLock.Controls.Add(this.groupControl2);
            this.tpNodeLock.Name = "tpNodeLock";
            this.tpNodeLock.Size = new System.Drawing.Size(478, 295);
            this.tpNodeLock.Text = "";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.linkLabNote3);
            this.groupControl4.Controls.Add(this.labNote1);
            this.groupControl4.Controls.Add(this.labNote2);
            this.groupControl4.Location = new System.Drawing.Point(4, 212);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(470, 80);
            this.groupControl4.TabIndex = 15;
            this.groupControl4.Text = "";
            // 
            // linkLabNote3
            // 
            this.linkLabNote3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabNote3.Location = new System.Drawing.Point(227, 60);
            this.linkLabNote3.Name = "linkLabNote3";
            this.linkLabNote3.Size = new System.Drawing.Size(51, 14);
            this.linkLabNote3.TabIndex = 14;
            this.linkLabNote3.Text = "";
            this.linkLabNote3.Click += new System.EventHandler(this.linkLabNote3_Click);
            // 
            // labNote1
            // 
            this.labNote1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labNote1.Location = new System.Drawing.Point(5, 26);
            this.labNote1.Name = "labNote1";
            this.labNote1.Size = new System.Drawing.Size(451, 28);
            this.labNote1.TabIndex = 12;
            this.labNote1.Text = "";
            // 
            // labNote2
            // 
            this.labNote2.Location = new System.Drawing.Point(5, 61);
            this.labNote2.Name = "labNote2";
            this.labNote2.Size = new System.Drawing.Size(211, 14);
            this.labNote2.TabIndex = 13;
            this.labNote2.Text = "";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labStep2);
            this.groupControl3.Controls.Add(this.lbMac1);
            this.groupControl3.Controls.Add(this.txtMacAddress);
            this.groupControl3.Controls.Add(this.lbMac2);
            this.groupControl3.Controls.Add(this.cbHardware);
            this.groupControl3.Location = new System.Drawing.Point(4, 90);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(470, 115);
            this.groupControl3.TabIndex = 14;
            this.groupControl3.Text = "";
            // 
            // labStep2
            // 
            this.labStep2.Location = new System.Drawing.Point(5, 26);
            this.labStep2.Name = "labStep2";
            this.labStep2.Size = new System.Drawing.Size(255, 14);
            this.labStep2.TabIndex = 8;
            this.labStep2.Text = "";
            // 
            // lbMac1
            // 
            this.lbMac1.Location = new System.Drawing.Point(16, 53);
            this.lbMac1.Name = "lbMac1";
            this.lbMac1.Size = new System.Drawing.Size(96, 14);
            this.lbMac1.TabIndex = 2;
            this.lbMac1.Text = "";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMacAddress.Location = new System.Drawing.Point(129, 87);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Properties.ReadOnly = true;
            this.txtMacAddress.Size = new System.Drawing.Size(308, 20);
            this.txtMacAddress.TabIndex = 5;
            // 
            // lbMac2
            // 
            this.lbMac2.Location = new System.Drawing.Point(16, 73);
            this.lbMac2.Name = "lbMac2";
            this.lbMac2.Size = new System.Drawing.Size(81, 14);
            this.lbMac2.TabIndex = 3;
            this.lbMac2.Text = "";
            // 
            // cbHardware
            // 
            this.cbHardware.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHardware.Location = new System.Drawing.Point(129, 50);
            this.cbHardware.Name = "cbHardware";
            this.cbHardware.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHardware.Size = new System.Drawing.Size(308, 20);
            this.cbHardware.TabIndex = 4;
            this.cbHardware.SelectedIndexChanged += new System.EventHandler(this.cbHardware_SelectedIndexChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labStep1);
            this.groupControl2.Controls.Add(this.txtLicenseCode);
            this.groupControl2.Controls.Add(this.lbLicenseCode);
            this.groupControl2.Location = new System.Drawing.Point(4, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(471, 79);
            this.groupControl2.TabIndex = 13;
            this.groupControl2.Text = "";
            // 
            // labStep1
            // 
            this.labStep1.Location = new System.Drawing.Point(5, 26);
            this.labStep1.Name = "labStep1";
            this.labStep1.Size = new System.Drawing.Size(170, 14);
            this.labStep1.TabIndex = 7;
            this.labStep1.Text = "";
            // 
            // txtLicenseCode
            // 
            this.txtLicenseCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicenseCode.Location = new System.Drawing.Point(129, 53);
            this.txtLicenseCode.Name = "txtLicenseCode";
            this.txtLicenseCode.Size = new System.Drawing.Size(308, 20);
            this.txtLicenseCode.TabIndex = 1;
            // 
            // lbLicenseCode
            // 
            this.lbLicenseCode.Location = new System.Drawing.Point(16, 56);
            this.lbLicenseCode.Name = "lbLicenseCode";
            this.lbLicenseCode.Size = new System.Drawing.Size(64, 14);
            this.lbLicenseCode.TabIndex = 0;
            this.lbLicenseCode.Text = "";
            // 
            // tpLicense
            // 
            this.tpLicense.Controls.Add(this.btnTestConnection);
            this.tpLicense.Controls.Add(this.txtPort);
            this.tpLicense.Controls.Add(this.lbPort);
            this.tpLicense.Controls.Add(this.txtIpAddress);
            this.tpLicense.Controls.Add(this.lbIpAddress);
            this.tpLicense.Name = "tpLicense";
            this.tpLicense.Size = new System.Drawing.Size(478, 295);
            this.tpLicense.Text = "";
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestConnection.Location = new System.Drawing.Point(337, 94);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(75, 23);
            this.btnTestConnection.TabIndex = 3;
            this.btnTestConnection.Text = "";
            this.btnTestConnection.Visible = false;
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtPort
            // 
            this.txtPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPort.EditValue = "";
            this.txtPort.Location = new System.Drawing.Point(102, 56);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(310, 20);
            this.txtPort.TabIndex = 5;
            // 
            // lbPort
            // 
            this.lbPort.Location = new System.Drawing.Point(24, 59);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(31, 14);
            this.lbPort.TabIndex = 4;
            this.lbPort.Text = "";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIpAddress.EditValue = "";
            this.txtIpAddress.Location = new System.Drawing.Point(102, 17);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(310, 20);
            this.txtIpAddress.TabIndex = 3;
            // 
            // lbIpAddress
            // 
            this.lbIpAddress.Location = new System.Drawing.Point(24, 19);
            this.lbIpAddress.Name = "lbIpAddress";
            this.lbIpAddress.Size = new System.Drawing.Size(58, 14);
            this.lbIpAddress.TabIndex = 2;
            this.lbIpAddress.Text = "";
            // 
            // tpLicenseInfo
            // 
            this.tpLicenseInfo.Controls.Add(this.groupControl1);
            this.tpLicenseInfo.Name = "tpLicenseInfo";
            this.tpLicenseInfo.Size = new System.Drawing.Size(478, 295);
            this.tpLicenseInfo.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labExpirationDateValue);
            this.groupControl1.Controls.Add(this.labExpirationDate);
            this.groupControl1.Controls.Add(this.labReturnLicense);
            this.groupControl1.Controls.Add(this.btnReturnLicense);
            this.groupControl1.Controls.Add(this.labProductVersionValue);
            this.groupControl1.Controls.Add(this.labProductNameValue);
            this.groupControl1.Controls.Add(this.labLicenseCodeValue);
            this.groupControl1.Controls.Add(this.labLicenseTypeVaule);
            this.groupControl1.Controls.Add(this.labLicenseType);
            this.groupControl1.Controls.Add(this.labProductVersion);
            this.groupControl1.Controls.Add(this.labLicenseCode);
            this.groupControl1.Controls.Add(this.labProductName);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(471, 215);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "";
            // 
            // labExpirationDateValue
            // 
            this.labExpirationDateValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labExpirationDateValue.Location = new System.Drawing.Point(150, 120);
            this.labExpirationDateValue.Name = "labExpirationDateValue";
            this.labExpirationDateValue.Size = new System.Drawing.Size(315, 14);
            this.labExpirationDateValue.TabIndex = 12;
            this.labExpirationDateValue.Text = "";
            // 
            // labExpirationDate
            // 
            this.labExpirationDate.Location = new System.Drawing.Point(5, 120);
            this.labExpirationDate.Name = "labExpirationDate";
            this.labExpirationDate.Size = new System.Drawing.Size(82, 14);
            this.labExpirationDate.TabIndex = 11;
            this.labExpirationDate.Text = "";
            // 
            // labReturnLicense
            // 
            this.labReturnLicense.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labReturnLicense.Location = new System.Drawing.Point(7, 167);
            this.labReturnLicense.Name = "labReturnLicense";
            this.labReturnLicense.Size = new System.Drawing.Size(459, 14);
            this.labReturnLicense.TabIndex = 8;
            this.labReturnLicense.Text = "";
            // 
            // btnReturnLicense
            // 
            this.btnReturnLicense.Enabled = false;
            this.btnReturnLicense.Location = new System.Drawing.Point(361, 187);
            this.btnReturnLicense.Name = "btnReturnLicense";
            this.btnReturnLicense.Size = new System.Drawing.Size(105, 23);
            this.btnReturnLicense.TabIndex = 5;
            this.btnReturnLicense.Text = "";
            this.btnReturnLicense.Click += new System.EventHandler(this.btnReturnLicense_Click);
            // 
            // labProductVersionValue
            // 
            this.labProductVersionValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labProductVersionValue.Location = new System.Drawing.Point(150, 100);
            this.labProductVersionValue.Name = "labProductVersionValue";
            this.labProductVersionValue.Size = new System.Drawing.Size(316, 14);
            this.labProductVersionValue.TabIndex = 7;
            this.labProductVersionValue.Text = "";
            // 
            // labProductNameValue
            // 
            this.labProductNameValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labProductNameValue.Location = new System.Drawing.Point(150, 79);
            this.labProductNameValue.Name = "labProductNameValue";
            this.labProductNameValue.Size = new System.Drawing.Size(316, 14);
            this.labProductNameValue.TabIndex = 6;
            this.labProductNameValue.Text = "";
            // 
            // labLicenseCodeValue
            // 
            this.labLicenseCodeValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labLicenseCodeValue.Location = new System.Drawing.Point(150, 58);
            this.labLicenseCodeValue.Name = "labLicenseCodeValue";
            this.labLicenseCodeValue.Size = new System.Drawing.Size(316, 14);
            this.labLicenseCodeValue.TabIndex = 5;
            this.labLicenseCodeValue.Text = "";
            // 
            // labLicenseTypeVaule
            // 
            this.labLicenseTypeVaule.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labLicenseTypeVaule.Location = new System.Drawing.Point(150, 37);
            this.labLicenseTypeVaule.Name = "labLicenseTypeVaule";
            this.labLicenseTypeVaule.Size = new System.Drawing.Size(315, 14);
            this.labLicenseTypeVaule.TabIndex = 4;
            this.labLicenseTypeVaule.Text = "";
            // 
            // labLicenseType
            // 
            this.labLicenseType.Location = new System.Drawing.Point(5, 37);
            this.labLicenseType.Name = "labLicenseType";
            this.labLicenseType.Size = new System.Drawing.Size(72, 14);
            this.labLicenseType.TabIndex = 0;
            this.labLicenseType.Text = "";
            // 
            // labProductVersion
            // 
            this.labProductVersion.Location = new System.Drawing.Point(5, 100);
            this.labProductVersion.Name = "labProductVersion";
            this.labProductVersion.Size = new System.Drawing.Size(52, 14);
            this.labProductVersion.TabIndex = 3;
            this.labProductVersion.Text = "";
            // 
            // labLicenseCode
            // 
            this.labLicenseCode.Location = new System.Drawing.Point(5, 58);
            this.labLicenseCode.Name = "labLicenseCode";
            this.labLicenseCode.Size = new System.Drawing.Size(72, 14);
            this.labLicenseCode.TabIndex = 1;
            this.labLicenseCode.Text = "";
            // 
            // labProductName
            // 
            this.labProductName.Location = new System.Drawing.Point(5, 79);
            this.labProductName.Name = "labProductName";
            this.labProductName.Size = new System.Drawing.Size(38, 14);
            this.labProductName.TabIndex = 2;
            this.labProductName.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(331, 368);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(412, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ckRequstProduct
            // 
            this.ckRequstProduct.Location = new System.Drawing.Point(12, 370);
            this.ckRequstProduct.Name = "ckRequstProduct";
            this.ckRequstProduct.Properties.Caption = "";
            this.ckRequstProduct.Size = new System.Drawing.Size(273, 20);
            this.ckRequstProduct.TabIndex = 3;
            this.ckRequstProduct.CheckedChanged += new System.EventHandler(this.ckRequstProduct_CheckedChanged);
            // 
            // btnBuy
            // 
            this.btnBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBuy.ImageOptions.Image")));
            this.btnBuy.Location = new System.Drawing.Point(274, 368);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(51, 23);
            this.btnBuy.TabIndex = 4;
            this.btnBuy.Text = "";
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // lbLicenseErrorMessage
            // 
            this.lbLicenseErrorMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbLicenseErrorMessage.Appearance.Options.UseFont = true;
            this.lbLicenseErrorMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbLicenseErrorMessage.Location = new System.Drawing.Point(12, 3);
            this.lbLicenseErrorMessage.Name = "lbLicenseErrorMessage";
            this.lbLicenseErrorMessage.Size = new System.Drawing.Size(480, 17);
            this.lbLicenseErrorMessage.TabIndex = 5;
            this.lbLicenseErrorMessage.Text = "";
            // 
            // FrmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(504, 403);
            this.Controls.Add(this.lbLicenseErrorMessage);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.ckRequstProduct);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabCtrl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmLicense.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(515, 436);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(506, 435);
            this.Name = "FrmLicense";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmLicense_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).EndInit();
            this.tabCtrl.ResumeLayout(false);
            this.tpNodeLock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHardware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).EndInit();
            this.tpLicense.ResumeLayout(false);
            this.tpLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
            this.tpLicenseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckRequstProduct.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
