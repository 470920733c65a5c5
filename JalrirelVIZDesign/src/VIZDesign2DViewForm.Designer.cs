namespace Jalrirel.VIZDesign
{
    partial class VIZDesign2DViewForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(552, 401);
            this.panelControl1.TabIndex = 1;
            // 
            // VIZDesign2DViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 401);
            this.Controls.Add(this.panelControl1);
            this.Name = "VIZDesign2DViewForm";
            this.ShowIcon = false;
            this.Text = "VIZDesign2DView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VIZDesign2DViewForm_FormClosing);
            this.Activated += new System.EventHandler(this.VIZDesign2DViewForm_Activated);
            this.Deactivate += new System.EventHandler(this.VIZDesign2DViewForm_Deactivate);
            this.Resize += new System.EventHandler(this.VIZDesign2DViewForm_Resize);
            this.Load += new System.EventHandler(this.VIZDesign2DViewForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
