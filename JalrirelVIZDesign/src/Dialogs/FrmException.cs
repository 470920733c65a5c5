/*
 * Shows a crash dialog with an error message and stack trace, and lets the user save or send a
 * plain-text report built from product, version and system details. Each constructor builds the
 * product name and version strings, creates the controls, applies localized texts and collapses
 * the form to a short height. The detail panel holds the stack trace, the save and send buttons
 * and the mail link, and stays hidden until the Detail button expands the form. The save and send
 * handlers build the same twelve-line report from the two memo boxes and Configuration values,
 * then pass it through HardwareHelper.GetErrorMessage before writing it to a file or packaging it
 * for a web service call.
 */
namespace Jalrirel.VIZDesign.Dialogs
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Jalrirel.License.Core;
    using Jalrirel.VIZDesign.LicenseService;
    using Jalrirel.VIZDesign.Util;
    using RegistryHelper = Jalrirel.License.Core.RegistryHelper;
    using HardwareHelper = Jalrirel.License.Core.HardwareHelper;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;

    /// <summary>
    /// Callers choose a constructor by what they have: nothing, an exception or a message; the
    /// Message and Stack setters can also fill the boxes afterwards.
    /// </summary>
    public class FrmException : XtraForm
    {
        /// <summary>
        /// Designer container released in Dispose when disposing.
        /// </summary>
        private IContainer components;
        private PictureEdit pictureEdit1;
        private LabelControl labWarning;
        private SimpleButton btnClose;
        private SimpleButton btnDetail;
        private SimpleButton btnSend;
        private SimpleButton btnFileSave;
        private LabelControl labMessage;
        private MemoEdit meWarningStackTrace;
        private MemoEdit meWarningMessage;
        /// <summary>
        /// Tracks whether the detail panel is expanded; it starts false to match the collapsed
        /// height set in each constructor, and btnDetail_Click flips it before choosing a layout.
        /// </summary>
        public bool bShowDetail = false;
        /// <summary>
        /// Product name and version are fixed at construction and go into every saved or sent
        /// report; the version reads as the full application version followed by "(x64)" in a
        /// 64-bit process, "(x86)" otherwise.
        /// </summary>
        private string strProductName;
        private string strProductVersion;
        private GroupControl groupControl1;
        private HyperlinkLabelControl hlabEmail;

        /// <summary>
        /// Write-only; sets the read-only message box, so it can be used only after
        /// InitializeComponent has created that control.
        /// </summary>
        public string Message
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.meWarningMessage.Text = value;
            }
        }

        /// <summary>
        /// Write-only; the text shown here is flattened to one line when a report is built.
        /// </summary>
        public string Stack
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.meWarningStackTrace.Text = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmException()
        {
            this.strProductName = string.Format("{0} {1}", Application.ProductName, MelvoRaVIZDesign.GetProductName());
            this.strProductVersion = string.Format("{0} ({1})", App.ApplicationAllVersion, Environment.Is64BitProcess ? "x64" : "x86");
            // InitializeComponent must run before SetLanguage, which overwrites the designer texts
            // of the controls it creates.
            this.InitializeComponent();
            this.SetLanguage();
            // 145 pixels is the top of the detail group panel, so the form starts collapsed with
            // that panel below the visible edge.
            this.Height = 0x91;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmException(Exception exception)
        {
            this.strProductName = string.Format("{0} {1}", Application.ProductName, MelvoRaVIZDesign.GetProductName());
            this.strProductVersion = string.Format("{0} ({1})", App.ApplicationAllVersion, Environment.Is64BitProcess ? "x64" : "x86");
            this.InitializeComponent();
            this.SetLanguage();
            this.Height = 0x91;
            // exception must not be null; its stack trace fills the detail panel's memo box.
            this.Message = exception.Message;
            this.Stack = exception.StackTrace;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmException(string message)
        {
            this.strProductName = string.Format("{0} {1}", Application.ProductName, MelvoRaVIZDesign.GetProductName());
            this.strProductVersion = string.Format("{0} ({1})", App.ApplicationAllVersion, Environment.Is64BitProcess ? "x64" : "x86");
            this.InitializeComponent();
            this.SetLanguage();
            this.Height = 0x91;
            this.Message = message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetLanguage()
        {
            this.Text = ResourceManager.GetResource("FrmException_Text", "Warning");
            this.labWarning.Text = ResourceManager.GetResource("FrmException_labWarning", "VIZ Design could not continue due to an unexpected or invalid operation.");
            this.labMessage.Text = ResourceManager.GetResource("FrmException_labMessage", "Thank you for helping us improve VIZ Design, please submit the crash report to SelroTo Support at support@helpdesk.example.");
            // The Detail caption is the resource text plus an arrow, >> when collapsed and << when
            // expanded, so the arrow shows which way the next click goes.
            this.btnDetail.Text = string.Format("{0} {1}", ResourceManager.GetResource("Close_Btn", "Detail"), ">>");
            this.btnClose.Text = ResourceManager.GetResource("FrmException_btnClose", "Close");
            this.btnFileSave.Text = ResourceManager.GetResource("FrmException_btnFileSave", "Save As File");
            this.btnSend.Text = ResourceManager.GetResource("FrmException_btnSend", "Send Report");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Both branches keep the caption arrow, panel visibility and height in step; 500
            // pixels equals the form's maximum height, and 145 cuts the form off at the panel's
            // top.
            this.bShowDetail = !this.bShowDetail;
            if (this.bShowDetail)
            {
                this.btnDetail.Text = string.Format("{0} {1}", ResourceManager.GetResource("Close_Btn", "Detail"), "<<");
                this.Height = 0x1f4;
                this.groupControl1.Visible = true;
            }
            else
            {
                this.btnDetail.Text = string.Format("{0} {1}", ResourceManager.GetResource("Close_Btn", "Detail"), ">>");
                this.groupControl1.Visible = false;
                this.Height = 0x91;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception thrown by Close is caught and ignored here.
                base.Close();
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFileSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dialog1 = new SaveFileDialog();
                dialog1.Filter = Configuration.SaveXmlFileFilter;
                dialog1.FileName = string.Format("{0}.txt", Environment.MachineName);
                // Cancelling the dialog returns without writing anything or showing a message.
                if (dialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string text1 = dialog1.FileName;
                // Twelve CRLF-terminated lines: name, version, eight Configuration values, the
                // message, then a blank line and the stack trace with its line breaks replaced by
                // spaces, so "at A\r\nat B" becomes "at A at B"; a null trace becomes an empty
                // string through Convert.ToString.
                string text2 = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n{10}\r\n{11}\r\n", new object[] { string.Format("Product Name: {0}", this.strProductName), string.Format("Product Version: {0}", this.strProductVersion), Configuration.DataCore, Configuration.DTK, Configuration.NETFramework, Configuration.OS, Configuration.OSLanguage, Configuration.CPU, Configuration.Memory, Configuration.VGA, string.Format("Message: {0}", this.meWarningMessage.EditValue), string.Format("\r\n Stack Trace: {0}", Convert.ToString(this.meWarningStackTrace.EditValue).Replace("\r\n", " ")) });
                // The report is written as the output of HardwareHelper.GetErrorMessage, not as
                // the raw text; the send handler applies the same transform.
                new LicenseFileWriter().WriteLicense(text1, HardwareHelper.GetErrorMessage(text2));
                // Success is judged by whether the chosen file exists after the write.
                if (File.Exists(text1))
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("Caption_SaveReport", "Export report successfully."), "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show(ResourceManager.GetResource("Caption_ExportErr", "Export error!"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent unless the user confirms with Yes.
                if (XtraMessageBox.Show(ResourceManager.GetResource("Caption_SendReportInfo", "If you click \"Yes\" VIZ Design will automatically send this issue and your system information to SelroTo's Crash Report Collector. Any personal information will be handled according to SelroTo's strict Privacy Policy. Do you want to send the crash report?"), ResourceManager.GetResource("Caption_CrashReport", "Send Crash Report"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The client id is read from the product's key under the license registry root
                    // and becomes the first packaged item.
                    string text1 = RegistryHelper.GetRegistryValue(LicenseConfiguration.RegistryLicenseRoot + @"\" + MelvoRaVIZDesign.ProductType, "ClientId");
                    BasicHttpBinding binding1 = new BasicHttpBinding(BasicHttpSecurityMode.None);
                    EndpointAddress address1 = null;
                    // A new binding and client are created on each click, aimed at the endpoint
                    // from Configuration.
                    address1 = new EndpointAddress(Configuration.ClientEndPoint);
                    ClientServiceClient client1 = new ClientServiceClient(binding1, address1);
                    // Built the same way as the saved report, so both outputs carry the same
                    // twelve lines.
                    string text2 = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n{10}\r\n{11}\r\n", new object[] { string.Format("Product Name: {0}", this.strProductName), string.Format("Product Version: {0}", this.strProductVersion), Configuration.DataCore, Configuration.DTK, Configuration.NETFramework, Configuration.OS, Configuration.OSLanguage, Configuration.CPU, Configuration.Memory, Configuration.VGA, string.Format("Message: {0}", this.meWarningMessage.EditValue), string.Format("\r\n Stack Trace: {0}", Convert.ToString(this.meWarningStackTrace.EditValue).Replace("\r\n", " ")) });
                    // Four items are packaged in a fixed order: client id, an empty entry, the
                    // transformed report and the encoded machine number.
                    string text3 = CompressionHelper.PackageString(new List<string> { text1, "", HardwareHelper.GetErrorMessage(text2), HardwareHelper.EncodeMachineNumber() });
                    // The service reply is decompressed; an empty result shows the failure
                    // message, anything else the success message.
                    if (CompressionHelper.DecompressString(client1.SetClientSystemInformation(text3)).Equals(""))
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("Caption_SendCrashReportErr", "Sending report failed,please check your network,or try again later"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        XtraMessageBox.Show(ResourceManager.GetResource("Caption_SaveReport", "Send report successfully."), "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, from the registry read through the service call, gets the same
                // failure message as an empty reply.
                XtraMessageBox.Show(ResourceManager.GetResource("Caption_SendCrashReportErr", "Sending report failed,please check your network,or try again later"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void hlabEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the default mail client through the mailto scheme; a failure to start it
                // is ignored.
                Process.Start("mailto:support@helpdesk.example");
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing, while the base form is
            // disposed in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the detail group sits at y 145 inside a 648 by 467 client area and
        /// holds the stack trace, save and send buttons, support label and mail link, all hidden
        /// with it until expanded; texts set here are replaced by SetLanguage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager1 = new ComponentResourceManager(typeof(FrmException));
            this.pictureEdit1 = new PictureEdit();
            this.labWarning = new LabelControl();
            this.btnClose = new SimpleButton();
            this.btnDetail = new SimpleButton();
            this.btnSend = new SimpleButton();
            this.btnFileSave = new SimpleButton();
            this.labMessage = new LabelControl();
            this.meWarningStackTrace = new MemoEdit();
            this.meWarningMessage = new MemoEdit();
            this.groupControl1 = new GroupControl();
            this.hlabEmail = new HyperlinkLabelControl();
            this.pictureEdit1.Properties.BeginInit();
            this.meWarningStackTrace.Properties.BeginInit();
            this.meWarningMessage.Properties.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            base.SuspendLayout();
            this.pictureEdit1.EditValue = Jalrirel.VIZDesign.Properties.Resources.Dialogs_Warning_64;
            this.pictureEdit1.Location = new Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new Size(0x60, 0x60);
            this.pictureEdit1.TabIndex = 0;
            this.labWarning.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labWarning.Location = new Point(0x73, 13);
            this.labWarning.Name = "labWarning";
            this.labWarning.Size = new Size(0x209, 14);
            this.labWarning.TabIndex = 1;
            this.labWarning.Text = "VIZ Design could not continue due to an unexpected or invalid operation.";
            this.btnClose.Location = new Point(560, 0x73);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnDetail.Location = new Point(12, 0x73);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(0x96, 0x16);
            this.btnDetail.TabIndex = 0;
            this.btnDetail.Text = "Detail >>";
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            this.btnSend.Location = new Point(0x1f1, 0x11a);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(120, 0x17);
            this.btnSend.TabIndex = 6;
            this.btnSend.Text = "Send Report";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnFileSave.Location = new Point(0x1a0, 0x11a);
            this.btnFileSave.Name = "btnFileSave";
            this.btnFileSave.Size = new Size(0x4b, 0x17);
            this.btnFileSave.TabIndex = 7;
            this.btnFileSave.Text = "Save As File";
            this.btnFileSave.Click += new EventHandler(this.btnFileSave_Click);
            this.labMessage.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labMessage.Location = new Point(5, 0xd3);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new Size(612, 0x2a);
            this.labMessage.TabIndex = 8;
            this.labMessage.Text = "Thank you for helping us improve VIZ Design, please submit the crash report to SelroTo Support at support@helpdesk.example.";
            this.meWarningStackTrace.Location = new Point(5, 5);
            this.meWarningStackTrace.Name = "meWarningStackTrace";
            this.meWarningStackTrace.Properties.ReadOnly = true;
            this.meWarningStackTrace.Size = new Size(612, 200);
            this.meWarningStackTrace.TabIndex = 3;
            this.meWarningMessage.Location = new Point(0x72, 0x39);
            this.meWarningMessage.Name = "meWarningMessage";
            this.meWarningMessage.Properties.ReadOnly = true;
            this.meWarningMessage.Size = new Size(0x209, 0x33);
            this.meWarningMessage.TabIndex = 2;
            this.groupControl1.Controls.Add(this.hlabEmail);
            this.groupControl1.Controls.Add(this.meWarningStackTrace);
            this.groupControl1.Controls.Add(this.btnFileSave);
            this.groupControl1.Controls.Add(this.labMessage);
            this.groupControl1.Controls.Add(this.btnSend);
            this.groupControl1.Location = new Point(13, 0x91);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new Size(622, 310);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "groupControl1";
            this.groupControl1.Visible = false;
            this.hlabEmail.Location = new Point(5, 0x103);
            this.hlabEmail.Name = "hlabEmail";
            this.hlabEmail.Size = new Size(0x109, 14);
            this.hlabEmail.TabIndex = 9;
            this.hlabEmail.Text = "support@helpdesk.example";
            this.hlabEmail.Click += new EventHandler(this.hlabEmail_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            base.ClientSize = new Size(0x288, 0x1d3);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.btnDetail);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.meWarningMessage);
            base.Controls.Add(this.labWarning);
            base.Controls.Add(this.pictureEdit1);
            base.IconOptions.Icon = (Icon) manager1.GetObject("FrmException.IconOptions.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(650, 500);
            base.MinimizeBox = false;
            base.Name = "FrmException";
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Warning";
            this.pictureEdit1.Properties.EndInit();
            this.meWarningStackTrace.Properties.EndInit();
            this.meWarningMessage.Properties.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
