/*
 * Small fixed-size dialog for entering one caption. Caption reads and writes the text box
 * directly. The image button closes the dialog with DialogResult.OK through its DialogResult
 * property, with no click handler.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// SHRiibonNameForm의 요약 설명입니다.
    /// </summary>
    public class SHRiibonNameForm : XtraForm
    {
        private IContainer components;
        private SimpleButton simpleButton1;
        private TextEdit textEdit1;
        private SeparatorControl separatorControl4;

        /// <summary>
        /// Caption keeps no separate state, so setting it before the dialog is shown fills in the
        /// box.
        /// </summary>
        public string Caption { get { return this.textEdit1.Text; } set { this.textEdit1.Text = value; } }

        public SHRiibonNameForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SHRiibonNameForm));
            this.simpleButton1 = new SimpleButton();
            this.textEdit1 = new TextEdit();
            this.separatorControl4 = new SeparatorControl();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.separatorControl4)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = DialogResult.OK;
            this.simpleButton1.ImageOptions.Image = Properties.Resources._353_Control_공통_적용_32;
            this.simpleButton1.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(242, 51);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(32, 32);
            this.simpleButton1.TabIndex = 1;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(12, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(262, 20);
            this.textEdit1.TabIndex = 0;
            // 
            // separatorControl4
            // 
            this.separatorControl4.Location = new System.Drawing.Point(12, 34);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Size = new System.Drawing.Size(262, 19);
            this.separatorControl4.TabIndex = 39;
            // 
            // SHRiibonNameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(292, 88);
            this.Controls.Add(this.separatorControl4);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.simpleButton1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SHRiibonNameForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(295, 121);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(294, 120);
            this.Name = "SHRiibonNameForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.separatorControl4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
