namespace Jalrirel.VIZDesign.Dialogs
{
	partial class SelectProductForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductForm));
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.ckNotRequstProduct = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckNotRequstProduct.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.ImageOptions.Image = global::Jalrirel.VIZDesign.Properties.Resources._353_Control_공통_적용_32;
			this.btnOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnOK.Location = new System.Drawing.Point(202, 167);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(36, 36);
			this.btnOK.TabIndex = 0;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// radioGroup1
			// 
			this.radioGroup1.Location = new System.Drawing.Point(4, 2);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Size = new System.Drawing.Size(234, 168);
			this.radioGroup1.TabIndex = 1;
			// 
			// ckNotRequstProduct
			// 
			this.ckNotRequstProduct.Location = new System.Drawing.Point(4, 176);
			this.ckNotRequstProduct.Name = "ckNotRequstProduct";
			this.ckNotRequstProduct.Properties.Caption = "Do not ask again";
			this.ckNotRequstProduct.Size = new System.Drawing.Size(142, 19);
			this.ckNotRequstProduct.TabIndex = 2;
			this.ckNotRequstProduct.CheckedChanged += new System.EventHandler(this.ckNotRequstProduct_CheckedChanged);
			// 
			// SelectProductForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(238, 205);
			this.Controls.Add(this.ckNotRequstProduct);
			this.Controls.Add(this.radioGroup1);
			this.Controls.Add(this.btnOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(249, 238);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(248, 237);
			this.Name = "SelectProductForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Product";
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckNotRequstProduct.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.CheckEdit ckNotRequstProduct;
	}
}
