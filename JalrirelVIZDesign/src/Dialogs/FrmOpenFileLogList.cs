/*
 * A dialog that lists the log files reported by the viewer control and shows the chosen log's text
 * in a read-only memo. It can also save that text, headed by product and system details, to a file
 * the user picks. The caller assigns vizzard and then calls SetLogFileList, which fills the list
 * and shows the first log. Clicking an item maps it back to a position in logFileList and loads
 * that file through LogContents. The save button builds the header from fields set in the
 * constructor.
 */
using DevExpress.XtraEditors;
using Jalrirel.License.Core;
using Jalrirel.VIZDesign;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
    public class FrmOpenFileLogList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be assigned before SetLogFileList runs, because that method passes it to
        /// IVIZZARD.GetLogFilePath.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;
        /// <summary>
        /// Full paths, in the same order as the list box items, so a list box position indexes
        /// straight into this list.
        /// </summary>
        private List<string> logFileList;
        private string strProductName;
        private string strProductVersion;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ListBoxControl frmListBoxCtrl;
        private DevExpress.XtraEditors.MemoEdit meOpenFileLogContents;
        private DevExpress.XtraEditors.SimpleButton btnFileSave;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labWarning;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        /// <summary>
        /// Write-only; setting it replaces the whole memo text.
        /// </summary>
        public string LogContents
        {
            set
            {
                this.meOpenFileLogContents.Text = value;
            }
        }

        /// <summary>
        /// The product name and version strings are built once here and read later by
        /// btnFileSave_Click; for example, a 64-bit process gets "Ver. " plus the version plus "
        /// (x64)". Because this reads App.frmMain, the main form must already exist.
        /// </summary>
        public FrmOpenFileLogList()
        {
            strProductName = App.frmMain.Text + " - " + MelvoRaVIZDesign.GetProductName();
            strProductVersion = "Ver. " + App.ApplicationAllVersion + (Environment.Is64BitProcess ? " (x64)" : " (x86)");

            InitializeComponent();
            SetLanguage();
        }

        /// <summary>
        /// Each lookup passes its own default text, used when no localized resource exists. This
        /// must run after InitializeComponent, whose designer texts it replaces.
        /// </summary>
        private void SetLanguage()
        {
            this.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("FrmOpenFileLogList_FrmText", "Log File Manage");
            this.labWarning.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("FrmOpenFileLogList_labWarning_Text", "If you contact the 1:1 inquiry, please attach the sample you opened and the log below when you load the file.");

            this.btnFileSave.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("FrmOpenFileLogList_btnFileSave_Text", "파일 저장");
            this.btnClose.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("FrmOpenFileLogList_btnClose_Text", "닫기");
        }

        /// <summary>
        /// The memo and buttons stay hidden unless at least one log path is returned, and the first
        /// log is loaded at once. Errors are shown through the main form.
        /// </summary>
        public void SetLogFileList()
        {
            try
            {
                this.logFileList = IVIZZARD.GetLogFilePath(vizzard);

                int nCount = logFileList.Count();

                List<string> fileList = new List<string>();
                for(int i = 0; i < nCount; i++)
                {
                    // Only the bare name is displayed; a path ending in "a.log" appears as "a".
                    string strFile = Path.GetFileNameWithoutExtension(logFileList[i]);
                    fileList.Add(strFile);
                }

                if(frmListBoxCtrl.DataSource == null)
                {
                    frmListBoxCtrl.Items.AddRange(fileList.ToArray());
                }

                if(nCount > 0)
                {
                    this.groupControl1.Visible = true;
                    ShowSelectedLogContents(0);
                }
            }
            catch (OutOfMemoryException ex) { App.frmMain.ShowException(ex); }
            catch (Exception ex) { App.frmMain.ShowException(ex); }
        }

        /// <summary>
        /// Wired to the list's Click event. The index is looked up again with FindString, which
        /// returns the first item whose text begins with the selected text.
        /// </summary>
        private void frmListBoxCtrl_MouseDoubleClick(object sender, EventArgs e)
        {
            if (this.frmListBoxCtrl.SelectedItem == null)
                return;

            string strFile = this.frmListBoxCtrl.SelectedItem.ToString();
            int index = frmListBoxCtrl.FindString(strFile);
            ShowSelectedLogContents(index);
        }

        private void ShowSelectedLogContents(int index)
        {
            // FindString returns -1 when nothing matches, and then the memo keeps its current
            // text.
            if(index != -1)
            {
                try
                {
                    string strFilePath = logFileList[index];

                    // A path that no longer exists leaves the previous log on screen.
                    if(File.Exists(strFilePath))
                    {
                        string strContent = File.ReadAllText(strFilePath);
                        this.LogContents = strContent;
                    }
                }
                catch (OutOfMemoryException ex) { App.frmMain.ShowException(ex); }
                catch (Exception ex) { App.frmMain.ShowException(ex); }
            }
        }

        private void btnFileSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The suggested file name is the machine name followed by "_license_file", and the
                // filter comes from Configuration.SaveXmlFileFilter.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = Configuration.SaveXmlFileFilter;
                saveFileDialog.FileName = string.Format("{0}_license_file", System.Environment.MachineName);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = saveFileDialog.FileName;

                    // The file starts with eleven CRLF-separated blocks in this order: product,
                    // version, eight configuration values, and then "Log" followed by the memo
                    // text with each "\n" replaced by "\r\n".
                    string messageDescription = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}\r\n{8}\r\n{9}\r\n{10}",
                        string.Format("Product = {0}", strProductName),
                        string.Format("Version = {0}", strProductVersion),
                        Configuration.DataCore,
                        Configuration.DTK,
                        Configuration.NETFramework,
                        Configuration.OS,
                        Configuration.OSLanguage,
                        Configuration.CPU,
                        Configuration.Memory,
                        Configuration.VGA,
                        string.Format("Log\r\n{0}", this.meOpenFileLogContents.EditValue.ToString().Replace("\n", "\r\n")));

                    LicenseFileWriter licenseFileWriter = new LicenseFileWriter();
                    // The composed text goes through HardwareHelper.GetErrorMessage, and the
                    // result is what LicenseFileWriter writes to the chosen path.
                    licenseFileWriter.WriteLicense(fileName, HardwareHelper.GetErrorMessage(messageDescription));

                    // Success is judged only by whether a file exists at the chosen path after the
                    // write.
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("MsgFileSaveSuccess", "저장되었습니다."), "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("MsgFileSaveERROR__001", "파일을 저장할 수 없습니다."), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. groupControl1 starts hidden, and equal minimum and maximum sizes fix
        /// the window at 902 by 704.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpenFileLogList));
            this.frmListBoxCtrl = new DevExpress.XtraEditors.ListBoxControl();
            this.meOpenFileLogContents = new DevExpress.XtraEditors.MemoEdit();
            this.btnFileSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labWarning = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.frmListBoxCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meOpenFileLogContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frmListBoxCtrl
            // 
            this.frmListBoxCtrl.Location = new System.Drawing.Point(114, 36);
            this.frmListBoxCtrl.Name = "frmListBoxCtrl";
            this.frmListBoxCtrl.Size = new System.Drawing.Size(774, 70);
            this.frmListBoxCtrl.TabIndex = 0;
            this.frmListBoxCtrl.Click += new System.EventHandler(this.frmListBoxCtrl_MouseDoubleClick);
            // 
            // meOpenFileLogContents
            // 
            this.meOpenFileLogContents.Location = new System.Drawing.Point(5, 5);
            this.meOpenFileLogContents.Name = "meOpenFileLogContents";
            this.meOpenFileLogContents.Properties.ReadOnly = true;
            this.meOpenFileLogContents.Size = new System.Drawing.Size(866, 511);
            this.meOpenFileLogContents.TabIndex = 3;
            // 
            // btnFileSave
            // 
            this.btnFileSave.Location = new System.Drawing.Point(715, 522);
            this.btnFileSave.Name = "btnFileSave";
            this.btnFileSave.Size = new System.Drawing.Size(75, 23);
            this.btnFileSave.TabIndex = 7;
            this.btnFileSave.Text = "파일 저장";
            this.btnFileSave.Click += new System.EventHandler(this.btnFileSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnClose);
            this.groupControl1.Controls.Add(this.meOpenFileLogContents);
            this.groupControl1.Controls.Add(this.btnFileSave);
            this.groupControl1.Location = new System.Drawing.Point(13, 114);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(876, 550);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "groupControl1";
            this.groupControl1.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(796, 522);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Jalrirel.VIZDesign.Properties.Resources.Dialogs_Warning_64;
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(96, 96);
            this.pictureEdit1.TabIndex = 11;
            // 
            // labWarning
            // 
            this.labWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.labWarning.Location = new System.Drawing.Point(115, 13);
            this.labWarning.Name = "labWarning";
            this.labWarning.Size = new System.Drawing.Size(521, 14);
            this.labWarning.TabIndex = 12;
            this.labWarning.Text = "If you contact the 1:1 inquiry, please attach the sample you opened and the log below when you load the file.";
            // 
            // FrmOpenFileLogList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(900, 672);
            this.Controls.Add(this.labWarning);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.frmListBoxCtrl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(902, 704);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(902, 704);
            this.Name = "FrmOpenFileLogList";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log File Manage";
            ((System.ComponentModel.ISupportInitialize)(this.frmListBoxCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meOpenFileLogContents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
