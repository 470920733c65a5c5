namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmImageViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImageViewer));
            this.peSnapShot = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.peSnapShot.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // peSnapShot
            // 
            this.peSnapShot.Cursor = System.Windows.Forms.Cursors.Default;
            this.peSnapShot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peSnapShot.Location = new System.Drawing.Point(0, 0);
            this.peSnapShot.Name = "peSnapShot";
            this.peSnapShot.Properties.ShowMenu = false;
            this.peSnapShot.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peSnapShot.Size = new System.Drawing.Size(670, 415);
            this.peSnapShot.TabIndex = 1;
            this.peSnapShot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ImageViewer_KeyUp);
            this.peSnapShot.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peSnapShot_MouseDoubleClick);
            // 
            // FrmImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(670, 415);
            this.Controls.Add(this.peSnapShot);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImageViewer";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ImageViewer_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.peSnapShot.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit peSnapShot;
    }
}
