/*
 * Runs an offline, node-locked license activation in four steps. On load, a combo box is filled
 * with network interfaces from HardwareHelper, and if the product's registry key records a
 * file-based license, the code and file path are filled in again. Picking an interface shows its
 * MAC address, and Generate writes a machine-information file built from that MAC to a path the
 * user chooses. OK certifies the chosen file through a new LicenseClient kept on MelvoRaVIZDesign,
 * then updates that class's shared license state and the registry. It then closes both this dialog
 * and its owner, which must be a FrmLicense.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.License.Core;

namespace Jalrirel.VIZDesign.Dialogs
{
    /// <summary>
    /// License Offline Form
    /// </summary>
    public partial class FrmLicenseOffline : XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first, because SetLanguage writes to the controls it
        /// creates; the designer texts are then replaced by localized ones.
        /// </summary>
        public FrmLicenseOffline()
        {
            InitializeComponent();

            SetLanguage();
        }

        /// <summary>
        /// Each caption is looked up by the key "FrmLicenseOffline." plus the control name, so a
        /// renamed control also needs a matching resource key.
        /// </summary>
        private void SetLanguage()
        {
            // Title
            this.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.Caption");

            // GroupControl
            groupControl1.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.groupControl1");
            groupControl2.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.groupControl2");
            groupControl3.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.groupControl3");
            groupControl4.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.groupControl4");

            // Label
            lbMac1.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.lbMac1");
            lbMac2.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.lbMac2");
            labStep1.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.labStep1");
            labStep2.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.labStep2");
            labStep3.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.labStep3");
            labStep4.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.labStep4");

            // Button
            btnGenerate.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.btnGenerate");
            btnBuy.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.btnBuy");
            btnOK.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.btnOK");
            btnCancel.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.btnCancel");
            lbLicenseCode.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.lbLicenseCode");
            lbLicenseFile.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.lbLicenseFile");
            btnFile.Text = Util.ResourceManager.GetResource("FrmLicenseOffline.btnFile");
        }

        #region Dictionary CategoryAndGuid
        /// <summary>
        /// Maps each interface name shown in cbHardware to its MAC address; it is filled in the
        /// Load handler, and the selection handler reads it.
        /// </summary>
        Dictionary<string, string> NIC;
        #endregion

        #region Form Event

        private void FrmLicenseOffline_Load(object sender, EventArgs e)
        {
            // 전체 장치 목록을 Combobox에 Display
            NIC = HardwareHelper.GetNetworkInterfacesTable();
            // Items are cleared before being re-added, so loading the form again does not
            // duplicate entries.
            this.cbHardware.Properties.Items.Clear();
            foreach (KeyValuePair<string, string> kvp in NIC)
                this.cbHardware.Properties.Items.Add(kvp.Key);
            // Builds the product's key as root, backslash, ProductType; btnOK_Click builds the
            // same path, so the values written there are the ones read back here.
            string strRegistryRoot = LicenseConfiguration.RegistryLicenseRoot + "\\" + MelvoRaVIZDesign.ProductType;

            RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot);
            string strCertifiedLicenseType = RegistryHelper.GetRegistryValue(strRegistryRoot, "CertifiedLicenseType");
            // With no stored value the type stays NONE; a value that is present is parsed with
            // Convert.ToInt32, which throws on non-numeric text.
            CertifiedLicenseTypes certifiedLicenseType = CertifiedLicenseTypes.NONE;
            if (!string.IsNullOrEmpty(strCertifiedLicenseType))
            {
                // The value is the integer that btnOK_Click wrote by casting the enum to int, so
                // casting back gives the same member.
                certifiedLicenseType = (CertifiedLicenseTypes)(Convert.ToInt32(strCertifiedLicenseType));
            }
            // Saved entries are restored only when the last successful certification was file
            // based.
            if (certifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_FILE)
            {
                string strLicenseCode = RegistryHelper.GetRegistryValue(strRegistryRoot, "LicenseCode");
                string strLicenseFile = RegistryHelper.GetRegistryValue(strRegistryRoot, "LicenseFile");

                this.txtLicenseCode.Text = strLicenseCode;
                // The license code is restored as stored, but the file path only if that file
                // still exists on disk.
                if (!string.IsNullOrEmpty(strLicenseFile) && File.Exists(strLicenseFile))
                {
                    this.txtFile.Text = strLicenseFile;
                }
            }

            btnBuy.Visible = true;
        }

        #endregion

        #region Event CheckBox
        private void cbHardware_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedText can be empty after a list pick, so EditValue, which holds the chosen
            // item, is used instead.
            string strCategory = this.cbHardware.SelectedText;
            if (string.IsNullOrEmpty(strCategory))
                strCategory = (string)this.cbHardware.EditValue;

            // An unknown name leaves the MAC box showing whatever it held before.
            if (NIC.ContainsKey(strCategory))
            {
                this.txtMacAddress.Text = NIC[strCategory];
            }
        }
        #endregion

        #region Event Button
        // License File Create Button
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileD = new SaveFileDialog();
            saveFileD.Filter = Configuration.SaveXmlFileFilter;
            // Suggests a default name that includes the machine name, so files from several
            // machines can be told apart.
            saveFileD.FileName = "3DFastView_" + Environment.MachineName + "_license";
            // Cancelling returns before any MAC lookup or file writing.
            if (saveFileD.ShowDialog() != DialogResult.OK)
                return;

            string strMacAddress = string.Empty;
            if (string.IsNullOrEmpty(this.txtMacAddress.Text))
            {
                // With no interface chosen, the first entry of a freshly read table is used; if
                // the table is empty, the MAC stays an empty string.
                foreach (KeyValuePair<string, string> kvp in HardwareHelper.GetNetworkInterfacesTable())
                {
                    strMacAddress = kvp.Value;
                    break;
                }
            }
            else
            {
                strMacAddress = this.txtMacAddress.Text;
            }


            string fileName = saveFileD.FileName;

            LicenseFileWriter licenceFileWriter = new LicenseFileWriter();

            // The file content combines product type, full application version, machine name,
            // encoded machine number and the chosen MAC.
            licenceFileWriter.WriteLicense(fileName, HardwareHelper.GetMachineInfomation(MelvoRaVIZDesign.ProductType, App.ApplicationAllVersion,
                Environment.MachineName, HardwareHelper.EncodeMachineNumber(), strMacAddress));

            // If license file is successfully generated.
            if (File.Exists(fileName))
            {
                // Success is judged only by the file existing after the write.
                XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("Configuration.SaveFileMsg", "Success"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // If not successful.
            XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("Configuration.SaveErrorMsg", "Configuration.SaveErrorMsgCaption"),
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // License File Load Button
        private void btnFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = Util.ResourceManager.GetResource("Load License File");
            dlg.Filter = LicenseConfiguration.FileFilter;

            // Only the path is kept here; the file is checked when OK is pressed.
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            this.txtFile.Text = dlg.FileName;
        }
        // Buy Link
        private void btnBuy_Click(object sender, EventArgs e)
        {
            // Any exception from starting the browser is discarded, so a failure leaves the dialog
            // open with no message.
            try
            {
                System.Diagnostics.Process.Start("http://license.example/3DFastview_Buy.aspx");
            }
            catch (Exception)
            {

            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both the code and the file are required; the error text reuses the step-4
            // instruction.
            if (string.IsNullOrEmpty(this.txtLicenseCode.Text) || string.IsNullOrEmpty(this.txtFile.Text))
            {
                XtraMessageBox.Show(Util.ResourceManager.GetResource("FrmLicenseOffline.labStep4"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each attempt replaces the shared client with a new one in node-locked mode.
            MelvoRaVIZDesign.licenseClient = new LicenseClient(LicenseClientModes.NODELOCKED_LICENSE);
            LicenseVO certifiedLicense = new LicenseVO();

            // Only the file, product type and version are passed; the typed license code is not
            // checked here, only stored after success.
            CertificationResultCodes certificationResultCodes = MelvoRaVIZDesign.licenseClient.CertifyLicenseV3(this.txtFile.Text, MelvoRaVIZDesign.ProductType, App.ApplicationAllVersion, out certifiedLicense);

            // On any result other than success, the type is reset to NONE and the message is
            // localized: language type 0 gives Korean, any other value gives English.
            if (certificationResultCodes != CertificationResultCodes.AUTHENTICATION_SUCCESS)
            {
                MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NONE;

                XtraMessageBox.Show(MelvoRaVIZDesign.licenseClient.GetCertificationResultMessage(certificationResultCodes,
                    (Configuration.GetLanguageType() == 0) ? LanguageCodes.Korean : LanguageCodes.English), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The shared flags are set before the owner clears its license info; the cast needs
            // this form to be shown with a FrmLicense owner.
            MelvoRaVIZDesign.IsCertifyLicense = true;
            MelvoRaVIZDesign.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_FILE;
            ((FrmLicense)this.Owner).ClearLicenseInfo();

            string strRegistryRoot = LicenseConfiguration.RegistryLicenseRoot + "\\" + MelvoRaVIZDesign.ProductType;

            RegistryHelper.InitRegistryConfiguration(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot);
            // Company, user and serial are blanked, so values from an earlier online license are
            // not left alongside the file-based one.
            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot, "CompanyName", "");
            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot, "UserName", "");
            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot, "LicenseCode", this.txtLicenseCode.Text);
            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot, "SerialDigit", "");
            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot, "LicenseFile", this.txtFile.Text);
            // Stored as the enum's integer text, which the Load handler parses back.
            RegistryHelper.SetRegistryValue(LicenseConfiguration.RegistryLicenseRoot, strRegistryRoot, "CertifiedLicenseType", Convert.ToString((int)MelvoRaVIZDesign.CertifiedLicenseType));

            // This dialog closes first, then the owner is closed with OK, so whoever showed
            // FrmLicense also sees success.
            this.DialogResult = DialogResult.OK;
            this.Close();

            // 라이선스 창 부모창(FrmLicense) 닫기
            ((FrmLicense)this.Owner).DialogResult = DialogResult.OK;
            ((FrmLicense)this.Owner).Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the registry and the shared license state untouched.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region designer generated code



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// txtMacAddress and txtFile are set read-only in the designer, so their text comes only
        /// from the selection handler, the Load handler and the file button.
        /// </summary>
        private SimpleButton btnFile;
        private TextEdit txtFile;
        private LabelControl lbLicenseFile;
        private LabelControl lbMac1;
        private LabelControl lbMac2;
        private ComboBoxEdit cbHardware;
        private TextEdit txtMacAddress;
        private SimpleButton btnGenerate;
        private TextEdit txtLicenseCode;
        private LabelControl lbLicenseCode;
        private SimpleButton btnBuy;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private LabelControl labStep1;
        private LabelControl labStep2;
        private LabelControl labStep3;
        private LabelControl labStep4;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl groupControl4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, then lets the
            // base form release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLicenseOffline));
            this.labStep1 = new DevExpress.XtraEditors.LabelControl();
            this.lbMac1 = new DevExpress.XtraEditors.LabelControl();
            this.lbMac2 = new DevExpress.XtraEditors.LabelControl();
            this.cbHardware = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            this.labStep2 = new DevExpress.XtraEditors.LabelControl();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.labStep3 = new DevExpress.XtraEditors.LabelControl();
            this.labStep4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLicenseCode = new DevExpress.XtraEditors.TextEdit();
            this.lbLicenseCode = new DevExpress.XtraEditors.LabelControl();
            this.btnFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtFile = new DevExpress.XtraEditors.TextEdit();
            this.lbLicenseFile = new DevExpress.XtraEditors.LabelControl();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.cbHardware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labStep1
            // 
            this.labStep1.Location = new System.Drawing.Point(6, 26);
            this.labStep1.Name = "labStep1";
            this.labStep1.Size = new System.Drawing.Size(381, 14);
            this.labStep1.TabIndex = 11;
            this.labStep1.Text = "[Step 1] Check network device information of target machine";
            // 
            // lbMac1
            // 
            this.lbMac1.Location = new System.Drawing.Point(19, 57);
            this.lbMac1.Name = "lbMac1";
            this.lbMac1.Size = new System.Drawing.Size(96, 14);
            this.lbMac1.TabIndex = 6;
            this.lbMac1.Text = "Network Device :";
            // 
            // lbMac2
            // 
            this.lbMac2.Location = new System.Drawing.Point(19, 77);
            this.lbMac2.Name = "lbMac2";
            this.lbMac2.Size = new System.Drawing.Size(81, 14);
            this.lbMac2.TabIndex = 7;
            this.lbMac2.Text = "MAC Address :";
            // 
            // cbHardware
            // 
            this.cbHardware.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.cbHardware.Location = new System.Drawing.Point(136, 54);
            this.cbHardware.Name = "cbHardware";
            this.cbHardware.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHardware.Size = new System.Drawing.Size(436, 20);
            this.cbHardware.TabIndex = 8;
            this.cbHardware.TabStop = false;
            this.cbHardware.SelectedIndexChanged += new System.EventHandler(this.cbHardware_SelectedIndexChanged);
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMacAddress.Location = new System.Drawing.Point(136, 88);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Properties.ReadOnly = true;
            this.txtMacAddress.Size = new System.Drawing.Size(436, 20);
            this.txtMacAddress.TabIndex = 9;
            this.txtMacAddress.TabStop = false;
            // 
            // labStep2
            // 
            this.labStep2.Location = new System.Drawing.Point(6, 41);
            this.labStep2.Name = "labStep2";
            this.labStep2.Size = new System.Drawing.Size(433, 14);
            this.labStep2.TabIndex = 10;
            this.labStep2.Text = "[Step 2] Generate license file based on network device information of target mach" +
    "ine";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnGenerate.Location = new System.Drawing.Point(479, 38);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(92, 23);
            this.btnGenerate.TabIndex = 9;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // labStep3
            // 
            this.labStep3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labStep3.Location = new System.Drawing.Point(5, 36);
            this.labStep3.Name = "labStep3";
            this.labStep3.Size = new System.Drawing.Size(592, 28);
            this.labStep3.TabIndex = 1;
            this.labStep3.Text = "[Step 3] Purchase licence of 3DFastView through GalriRia and obtain license code" +
    "";
            // 
            // labStep4
            // 
            this.labStep4.Location = new System.Drawing.Point(5, 29);
            this.labStep4.Name = "labStep4";
            this.labStep4.Size = new System.Drawing.Size(476, 14);
            this.labStep4.TabIndex = 14;
            this.labStep4.Text = "[Step 4] Load license file generated in Step 2 among downloaded ones";
            // 
            // txtLicenseCode
            // 
            this.txtLicenseCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtLicenseCode.Location = new System.Drawing.Point(121, 65);
            this.txtLicenseCode.Name = "txtLicenseCode";
            this.txtLicenseCode.Size = new System.Drawing.Size(308, 20);
            this.txtLicenseCode.TabIndex = 13;
            this.txtLicenseCode.TabStop = false;
            // 
            // lbLicenseCode
            // 
            this.lbLicenseCode.Location = new System.Drawing.Point(8, 68);
            this.lbLicenseCode.Name = "lbLicenseCode";
            this.lbLicenseCode.Size = new System.Drawing.Size(72, 14);
            this.lbLicenseCode.TabIndex = 12;
            this.lbLicenseCode.Text = "License Code:";
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFile.Location = new System.Drawing.Point(478, 99);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(92, 23);
            this.btnFile.TabIndex = 8;
            this.btnFile.TabStop = false;
            this.btnFile.Text = "Load File";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(121, 100);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(308, 20);
            this.txtFile.TabIndex = 10;
            this.txtFile.TabStop = false;
            // 
            // lbLicenseFile
            // 
            this.lbLicenseFile.Location = new System.Drawing.Point(8, 103);
            this.lbLicenseFile.Name = "lbLicenseFile";
            this.lbLicenseFile.Size = new System.Drawing.Size(75, 14);
            this.lbLicenseFile.TabIndex = 9;
            this.lbLicenseFile.Text = "License File  :";
            // 
            // btnBuy
            // 
            this.btnBuy.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnBuy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBuy.ImageOptions.Image")));
            this.btnBuy.Location = new System.Drawing.Point(407, 442);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(51, 23);
            this.btnBuy.TabIndex = 7;
            this.btnBuy.TabStop = false;
            this.btnBuy.Text = "Buy";
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(545, 442);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(464, 442);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labStep1);
            this.groupControl1.Controls.Add(this.lbMac1);
            this.groupControl1.Controls.Add(this.txtMacAddress);
            this.groupControl1.Controls.Add(this.lbMac2);
            this.groupControl1.Controls.Add(this.cbHardware);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(607, 117);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Supplier";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labStep2);
            this.groupControl2.Controls.Add(this.btnGenerate);
            this.groupControl2.Location = new System.Drawing.Point(12, 135);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(608, 75);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "License File";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labStep3);
            this.groupControl3.Location = new System.Drawing.Point(12, 216);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(607, 81);
            this.groupControl3.TabIndex = 8;
            this.groupControl3.Text = "Purchase";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labStep4);
            this.groupControl4.Controls.Add(this.txtLicenseCode);
            this.groupControl4.Controls.Add(this.lbLicenseFile);
            this.groupControl4.Controls.Add(this.lbLicenseCode);
            this.groupControl4.Controls.Add(this.txtFile);
            this.groupControl4.Controls.Add(this.btnFile);
            this.groupControl4.Location = new System.Drawing.Point(12, 303);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(607, 133);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "License File Load";
            // 
            // FrmLicenseOffline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(632, 477);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmLicenseOffline.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(643, 510);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(634, 509);
            this.Name = "FrmLicenseOffline";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "License Offline";
            this.Load += new System.EventHandler(this.FrmLicenseOffline_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbHardware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
