/*
 * Builds an About dialog that shows product, version and runtime details and can export them to a
 * file. The constructor lays out the controls, applies localized captions, then fills each label
 * from App, Configuration and the process bitness. The export handler reads those label texts back
 * rather than the original sources, so the saved content matches what is on screen. Errors during
 * export or close go to the main form's exception display.
 */
using Jalrirel.License.Core;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
  public class FrmAbout : XtraForm
  {
    private System.ComponentModel.IContainer components;
    private PictureEdit pictureEdit1;
    private GroupControl groupControl1;
    private LabelControl labProductName;
    private LabelControl labProductVersion;
    private LabelControl labCopyright;
    private HyperlinkLabelControl hlabHomepage;
    private LabelControl labDataCore;
    private LabelControl labDTK;
    private GroupControl groupControl2;
    private LabelControl labOS;
    private LabelControl labOSLanguage;
    private LabelControl labCPU;
    private LabelControl labMemory;
    private LabelControl labVGA;
    private LabelControl labNETFramework;
    private SimpleButton btnFileSave;
    private SimpleButton btnClose;

    public FrmAbout()
    {
      InitializeComponent();
      // Must follow InitializeComponent, because it writes captions onto the group boxes and
      // buttons that the designer code creates.
      SetLanguage();

      this.labProductName.Text = string.Format("{0} {1}", (object) Application.ProductName, (object) MelvoRaVIZDesign.GetProductName());
      // Adds the bitness of the running process, e.g. "(64 Bit process)" when
      // Environment.Is64BitProcess is true.
      this.labProductVersion.Text = string.Format("{0} ({1} process)", (object) App.ApplicationAllVersion
        , (object) (Environment.Is64BitProcess ? "64 Bit" : "32 Bit"));
      this.labCopyright.Text = "Copyright C Northwind Co., Ltd and Contoso Co., Ltd. 1999-2016";

      // These label texts are read back by btnFileSave_Click, so changing what is shown here also
      // changes the exported content.
      this.labDataCore.Text = Configuration.DataCore;
      this.labDTK.Text = Configuration.DTK;
      this.labNETFramework.Text = Configuration.NETFramework;
      this.labOS.Text = Configuration.OS;
      this.labOSLanguage.Text = Configuration.OSLanguage;
      this.labCPU.Text = Configuration.CPU;
      this.labMemory.Text = Configuration.Memory;
      this.labVGA.Text = Configuration.VGA;
    }

    private void SetLanguage()
    {
      this.groupControl1.Text = Util.ResourceManager.GetResource("FrmAbout_groupControl1_");
      this.groupControl2.Text = Util.ResourceManager.GetResource("FrmAbout_groupControl2_");
      this.btnFileSave.Text = Util.ResourceManager.GetResource("FrmAbout_btnFileSave_");
      this.btnClose.Text = Util.ResourceManager.GetResource("FrmAbout_btnClose_");
    }

    private void hlabHomepage_Click(object sender, EventArgs e)
    {
      try
      {
        // Any exception from launching the link is caught and dropped, so the dialog stays open
        // with no message.
        Process.Start("http://www.northwind.example");
      }
      catch (Exception ex)
      {
      }
    }

    private void btnFileSave_Click(object sender, EventArgs e)
    {
      try
      {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.Filter = Configuration.SaveXmlFileFilter;
        // Proposes a default name from the machine name, e.g. machine PC01 gives
        // "VIZD_PC01_SystemInformation.xml".
        saveFileDialog.FileName = string.Format("VIZD_{0}_SystemInformation.xml", (object) Environment.MachineName);

        // Cancelling the dialog returns before anything is written.
        if (saveFileDialog.ShowDialog() != DialogResult.OK)
          return;
        
        string filePath = saveFileDialog.FileName;
        // Lines are joined with CRLF, with a blank line after the version line; each later value
        // is prefixed by a short tag.
        string strAdditionalInformation = string.Format("{0}\r\n{1}\r\n\r\nD{2}\r\nDTK{3}\r\n .NET{4}\r\nOS{5}\r\nOS-Langugage{6}\r\nCPU{7}\r\nMemory{8}\r\nVGA{9}"
          , (object) string.Format("Product Name: {0}", (object) this.labProductName.Text)
          , (object) string.Format("Product Version: {0}", (object) this.labProductVersion.Text)
          , (object)  this.labDataCore.Text, (object) this.labDTK.Text, (object) this.labNETFramework.Text, (object) this.labOS.Text, (object) this.labOSLanguage.Text, (object) this.labCPU.Text, (object) this.labMemory.Text, (object) this.labVGA.Text);
        
        LicenseFileWriter licenseFileWriter = new LicenseFileWriter();
        // HardwareHelper wraps the text into system information, which LicenseFileWriter then
        // writes to the chosen path.
        licenseFileWriter.WriteLicense(filePath, HardwareHelper.GetSystemInformation(strAdditionalInformation));

        // Success is judged only by whether the file exists after the write.
        if (File.Exists(filePath))
          XtraMessageBox.Show(Util.ResourceManager.GetResource("FrmAbout_FileSaveSuccess_", "The file has been saved."), "VIZDesign"
            , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        else
          XtraMessageBox.Show(Util.ResourceManager.GetResource("FrmAbout_FileSaveFail_", "Failed to save the file."), "VIZDesign"
            , MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        // Errors from the save dialog or the write are shown through the main form.
        App.frmMain.ShowException(ex);
      }
    }

    /// <summary>
    /// Wired to btnClose in InitializeComponent.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      try
      {
        this.Close();
      }
      catch (Exception ex)
      {
        App.frmMain.ShowException(ex);
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Releases the designer container only on an explicit Dispose, not on finalization.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Visual Studio 디자이너에서 사용하는 메서드입니다.
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.labNETFramework = new DevExpress.XtraEditors.LabelControl();
      this.labDTK = new DevExpress.XtraEditors.LabelControl();
      this.labDataCore = new DevExpress.XtraEditors.LabelControl();
      this.labProductName = new DevExpress.XtraEditors.LabelControl();
      this.labProductVersion = new DevExpress.XtraEditors.LabelControl();
      this.labCopyright = new DevExpress.XtraEditors.LabelControl();
      this.hlabHomepage = new DevExpress.XtraEditors.HyperlinkLabelControl();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.labVGA = new DevExpress.XtraEditors.LabelControl();
      this.labMemory = new DevExpress.XtraEditors.LabelControl();
      this.labCPU = new DevExpress.XtraEditors.LabelControl();
      this.labOSLanguage = new DevExpress.XtraEditors.LabelControl();
      this.labOS = new DevExpress.XtraEditors.LabelControl();
      this.btnFileSave = new DevExpress.XtraEditors.SimpleButton();
      this.btnClose = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      this.SuspendLayout();
      // 
      // pictureEdit1
      // 
      this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
      this.pictureEdit1.Location = new System.Drawing.Point(13, 13);
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
      this.pictureEdit1.Size = new System.Drawing.Size(204, 36);
      this.pictureEdit1.TabIndex = 0;
      // 
      // groupControl1
      // 
      this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl1.Controls.Add(this.labNETFramework);
      this.groupControl1.Controls.Add(this.labDTK);
      this.groupControl1.Controls.Add(this.labDataCore);
      this.groupControl1.Location = new System.Drawing.Point(13, 127);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(402, 92);
      this.groupControl1.TabIndex = 1;
      this.groupControl1.Text = "DataCore";
      // 
      // labNETFramework
      // 
      this.labNETFramework.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labNETFramework.Location = new System.Drawing.Point(6, 69);
      this.labNETFramework.Name = "labNETFramework";
      this.labNETFramework.Size = new System.Drawing.Size(391, 14);
      this.labNETFramework.TabIndex = 2;
      this.labNETFramework.Text = "NETFramework";
      // 
      // labDTK
      // 
      this.labDTK.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labDTK.Location = new System.Drawing.Point(6, 48);
      this.labDTK.Name = "labDTK";
      this.labDTK.Size = new System.Drawing.Size(391, 14);
      this.labDTK.TabIndex = 1;
      this.labDTK.Text = "DTK";
      // 
      // labDataCore
      // 
      this.labDataCore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labDataCore.Location = new System.Drawing.Point(6, 27);
      this.labDataCore.Name = "labDataCore";
      this.labDataCore.Size = new System.Drawing.Size(391, 14);
      this.labDataCore.TabIndex = 0;
      this.labDataCore.Text = "DataCore";
      // 
      // labProductName
      // 
      this.labProductName.Appearance.Options.UseTextOptions = true;
      this.labProductName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labProductName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labProductName.Location = new System.Drawing.Point(223, 13);
      this.labProductName.Name = "labProductName";
      this.labProductName.Size = new System.Drawing.Size(187, 14);
      this.labProductName.TabIndex = 2;
      this.labProductName.Text = "ProductName";
      // 
      // labProductVersion
      // 
      this.labProductVersion.Appearance.Options.UseTextOptions = true;
      this.labProductVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labProductVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labProductVersion.Location = new System.Drawing.Point(223, 33);
      this.labProductVersion.Name = "labProductVersion";
      this.labProductVersion.Size = new System.Drawing.Size(187, 14);
      this.labProductVersion.TabIndex = 3;
      this.labProductVersion.Text = "ProductVersion";
      // 
      // labCopyright
      // 
      this.labCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labCopyright.Location = new System.Drawing.Point(13, 73);
      this.labCopyright.Name = "labCopyright";
      this.labCopyright.Size = new System.Drawing.Size(397, 14);
      this.labCopyright.TabIndex = 4;
      this.labCopyright.Text = "Copyright C Northwind Co., Ltd and Contoso Co., Ltd. 1999-2016";
      // 
      // hlabHomepage
      // 
      this.hlabHomepage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.hlabHomepage.Location = new System.Drawing.Point(13, 94);
      this.hlabHomepage.Name = "hlabHomepage";
      this.hlabHomepage.Size = new System.Drawing.Size(397, 14);
      this.hlabHomepage.TabIndex = 5;
      this.hlabHomepage.Text = "http://www.northwind.example";
      this.hlabHomepage.Click += new System.EventHandler(this.hlabHomepage_Click);
      // 
      // groupControl2
      // 
      this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl2.Controls.Add(this.labVGA);
      this.groupControl2.Controls.Add(this.labMemory);
      this.groupControl2.Controls.Add(this.labCPU);
      this.groupControl2.Controls.Add(this.labOSLanguage);
      this.groupControl2.Controls.Add(this.labOS);
      this.groupControl2.Location = new System.Drawing.Point(13, 225);
      this.groupControl2.Name = "groupControl2";
      this.groupControl2.Size = new System.Drawing.Size(402, 160);
      this.groupControl2.TabIndex = 6;
      this.groupControl2.Text = "System Information";
      // 
      // labVGA
      // 
      this.labVGA.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labVGA.Location = new System.Drawing.Point(6, 109);
      this.labVGA.Name = "labVGA";
      this.labVGA.Size = new System.Drawing.Size(391, 14);
      this.labVGA.TabIndex = 4;
      this.labVGA.Text = "VGA";
      // 
      // labMemory
      // 
      this.labMemory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labMemory.Location = new System.Drawing.Point(6, 89);
      this.labMemory.Name = "labMemory";
      this.labMemory.Size = new System.Drawing.Size(391, 14);
      this.labMemory.TabIndex = 3;
      this.labMemory.Text = "Memory";
      // 
      // labCPU
      // 
      this.labCPU.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labCPU.Location = new System.Drawing.Point(6, 69);
      this.labCPU.Name = "labCPU";
      this.labCPU.Size = new System.Drawing.Size(391, 14);
      this.labCPU.TabIndex = 2;
      this.labCPU.Text = "CPU";
      // 
      // labOSLanguage
      // 
      this.labOSLanguage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labOSLanguage.Location = new System.Drawing.Point(6, 48);
      this.labOSLanguage.Name = "labOSLanguage";
      this.labOSLanguage.Size = new System.Drawing.Size(391, 14);
      this.labOSLanguage.TabIndex = 1;
      this.labOSLanguage.Text = "OSLanguage";
      // 
      // labOS
      // 
      this.labOS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labOS.Location = new System.Drawing.Point(6, 27);
      this.labOS.Name = "labOS";
      this.labOS.Size = new System.Drawing.Size(391, 14);
      this.labOS.TabIndex = 0;
      this.labOS.Text = "OS";
      // 
      // btnFileSave
      // 
      this.btnFileSave.Location = new System.Drawing.Point(259, 391);
      this.btnFileSave.Name = "btnFileSave";
      this.btnFileSave.Size = new System.Drawing.Size(75, 23);
      this.btnFileSave.TabIndex = 7;
      this.btnFileSave.Text = "내보내기";
      this.btnFileSave.Click += new System.EventHandler(this.btnFileSave_Click);
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(340, 391);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 8;
      this.btnClose.Text = "닫기";
      this.btnClose.Click += new System.EventHandler(this.simpleButton1_Click);
      // 
      // FrmAbout
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(427, 417);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnFileSave);
      this.Controls.Add(this.groupControl2);
      this.Controls.Add(this.hlabHomepage);
      this.Controls.Add(this.labCopyright);
      this.Controls.Add(this.labProductVersion);
      this.Controls.Add(this.labProductName);
      this.Controls.Add(this.groupControl1);
      this.Controls.Add(this.pictureEdit1);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAbout.IconOptions.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(430, 450);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(429, 449);
      this.Name = "FrmAbout";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "VIZDesign";
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
