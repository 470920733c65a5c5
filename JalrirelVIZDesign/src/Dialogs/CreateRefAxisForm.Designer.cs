namespace Jalrirel.VIZDesign.Dialogs
{
	partial class CreateRefAxisForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateRefAxisForm));
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labBasePoint = new DevExpress.XtraEditors.LabelControl();
			this.labDirectionX = new DevExpress.XtraEditors.LabelControl();
			this.labDirectionY = new DevExpress.XtraEditors.LabelControl();
			this.spPosX = new DevExpress.XtraEditors.SpinEdit();
			this.spPosY = new DevExpress.XtraEditors.SpinEdit();
			this.spPosZ = new DevExpress.XtraEditors.SpinEdit();
			this.spvXAxisX = new DevExpress.XtraEditors.SpinEdit();
			this.spvXAxisY = new DevExpress.XtraEditors.SpinEdit();
			this.spvXAxisZ = new DevExpress.XtraEditors.SpinEdit();
			this.spvYAxisX = new DevExpress.XtraEditors.SpinEdit();
			this.spvYAxisY = new DevExpress.XtraEditors.SpinEdit();
			this.spvYAxisZ = new DevExpress.XtraEditors.SpinEdit();
			this.txtRefAxisName = new DevExpress.XtraEditors.TextEdit();
			this.labAxisName = new DevExpress.XtraEditors.LabelControl();
			this.btnOsnapCreated = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.spPosX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spPosY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spPosZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spvXAxisX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spvXAxisY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spvXAxisZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spvYAxisX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spvYAxisY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spvYAxisZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefAxisName.Properties)).BeginInit();
			this.SuspendLayout();
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(243, 161);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point(324, 161);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			// labBasePoint
			//
			this.labBasePoint.Location = new System.Drawing.Point(12, 52);
			this.labBasePoint.Name = "labBasePoint";
			this.labBasePoint.Size = new System.Drawing.Size(30, 14);
			this.labBasePoint.TabIndex = 2;
			this.labBasePoint.Text = "坐标系原点位置";
			//
			// labDirectionX
			//
			this.labDirectionX.Location = new System.Drawing.Point(13, 86);
			this.labDirectionX.Name = "labDirectionX";
			this.labDirectionX.Size = new System.Drawing.Size(27, 14);
			this.labDirectionX.TabIndex = 3;
			this.labDirectionX.Text = "X方向矢量";
			//
			// labDirectionY
			//
			this.labDirectionY.Location = new System.Drawing.Point(13, 120);
			this.labDirectionY.Name = "labDirectionY";
			this.labDirectionY.Size = new System.Drawing.Size(28, 14);
			this.labDirectionY.TabIndex = 4;
			this.labDirectionY.Text = "Y方向矢量";
			//
			// spPosX
			//
			this.spPosX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spPosX.Location = new System.Drawing.Point(66, 49);
			this.spPosX.Name = "spPosX";
			this.spPosX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spPosX.Size = new System.Drawing.Size(100, 20);
			this.spPosX.TabIndex = 5;
			//
			// spPosY
			//
			this.spPosY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spPosY.Location = new System.Drawing.Point(181, 49);
			this.spPosY.Name = "spPosY";
			this.spPosY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spPosY.Size = new System.Drawing.Size(100, 20);
			this.spPosY.TabIndex = 6;
			//
			// spPosZ
			//
			this.spPosZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spPosZ.Location = new System.Drawing.Point(299, 49);
			this.spPosZ.Name = "spPosZ";
			this.spPosZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spPosZ.Size = new System.Drawing.Size(100, 20);
			this.spPosZ.TabIndex = 7;
			//
			// spvXAxisX
			//
			this.spvXAxisX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spvXAxisX.Location = new System.Drawing.Point(66, 83);
			this.spvXAxisX.Name = "spvXAxisX";
			this.spvXAxisX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spvXAxisX.Size = new System.Drawing.Size(100, 20);
			this.spvXAxisX.TabIndex = 8;
			//
			// spvXAxisY
			//
			this.spvXAxisY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spvXAxisY.Location = new System.Drawing.Point(181, 83);
			this.spvXAxisY.Name = "spvXAxisY";
			this.spvXAxisY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spvXAxisY.Size = new System.Drawing.Size(100, 20);
			this.spvXAxisY.TabIndex = 9;
			//
			// spvXAxisZ
			//
			this.spvXAxisZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spvXAxisZ.Location = new System.Drawing.Point(299, 83);
			this.spvXAxisZ.Name = "spvXAxisZ";
			this.spvXAxisZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spvXAxisZ.Size = new System.Drawing.Size(100, 20);
			this.spvXAxisZ.TabIndex = 10;
			//
			// spvYAxisX
			//
			this.spvYAxisX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spvYAxisX.Location = new System.Drawing.Point(66, 117);
			this.spvYAxisX.Name = "spvYAxisX";
			this.spvYAxisX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spvYAxisX.Size = new System.Drawing.Size(100, 20);
			this.spvYAxisX.TabIndex = 11;
			//
			// spvYAxisY
			//
			this.spvYAxisY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spvYAxisY.Location = new System.Drawing.Point(181, 117);
			this.spvYAxisY.Name = "spvYAxisY";
			this.spvYAxisY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spvYAxisY.Size = new System.Drawing.Size(100, 20);
			this.spvYAxisY.TabIndex = 12;
			//
			// spvYAxisZ
			//
			this.spvYAxisZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spvYAxisZ.Location = new System.Drawing.Point(299, 117);
			this.spvYAxisZ.Name = "spvYAxisZ";
			this.spvYAxisZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spvYAxisZ.Size = new System.Drawing.Size(100, 20);
			this.spvYAxisZ.TabIndex = 13;
			//
			// txtRefAxisName
			//
			this.txtRefAxisName.Location = new System.Drawing.Point(66, 12);
			this.txtRefAxisName.Name = "txtRefAxisName";
			this.txtRefAxisName.Size = new System.Drawing.Size(152, 20);
			this.txtRefAxisName.TabIndex = 14;
			//
			// labAxisName
			//
			this.labAxisName.Location = new System.Drawing.Point(12, 15);
			this.labAxisName.Name = "labAxisName";
			this.labAxisName.Size = new System.Drawing.Size(20, 14);
			this.labAxisName.TabIndex = 15;
			this.labAxisName.Text = "坐标系名称:";
			//
			// btnOsnapCreated
			//
			this.btnOsnapCreated.Location = new System.Drawing.Point(91, 161);
			this.btnOsnapCreated.Name = "btnOsnapCreated";
			this.btnOsnapCreated.Size = new System.Drawing.Size(146, 23);
			this.btnOsnapCreated.TabIndex = 16;
			this.btnOsnapCreated.Text = "使用自动捕捉生成";
			this.btnOsnapCreated.Click += new System.EventHandler(this.btnOsnapCreated_Click);
			//
			// CreateRefAxisForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(411, 202);
			this.Controls.Add(this.btnOsnapCreated);
			this.Controls.Add(this.labAxisName);
			this.Controls.Add(this.txtRefAxisName);
			this.Controls.Add(this.spvYAxisZ);
			this.Controls.Add(this.spvYAxisY);
			this.Controls.Add(this.spvYAxisX);
			this.Controls.Add(this.spvXAxisZ);
			this.Controls.Add(this.spvXAxisY);
			this.Controls.Add(this.spvXAxisX);
			this.Controls.Add(this.spPosZ);
			this.Controls.Add(this.spPosY);
			this.Controls.Add(this.spPosX);
			this.Controls.Add(this.labDirectionY);
			this.Controls.Add(this.labDirectionX);
			this.Controls.Add(this.labBasePoint);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(422, 235);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(421, 234);
			this.Name = "CreateRefAxisForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "新建参考坐标系";
			((System.ComponentModel.ISupportInitialize)(this.spPosX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spPosY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spPosZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spvXAxisX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spvXAxisY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spvXAxisZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spvYAxisX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spvYAxisY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spvYAxisZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRefAxisName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.LabelControl labBasePoint;
		private DevExpress.XtraEditors.LabelControl labDirectionX;
		private DevExpress.XtraEditors.LabelControl labDirectionY;
		private DevExpress.XtraEditors.SpinEdit spPosX;
		private DevExpress.XtraEditors.SpinEdit spPosY;
		private DevExpress.XtraEditors.SpinEdit spPosZ;
		private DevExpress.XtraEditors.SpinEdit spvXAxisX;
		private DevExpress.XtraEditors.SpinEdit spvXAxisY;
		private DevExpress.XtraEditors.SpinEdit spvXAxisZ;
		private DevExpress.XtraEditors.SpinEdit spvYAxisX;
		private DevExpress.XtraEditors.SpinEdit spvYAxisY;
		private DevExpress.XtraEditors.SpinEdit spvYAxisZ;
		private DevExpress.XtraEditors.TextEdit txtRefAxisName;
		private DevExpress.XtraEditors.LabelControl labAxisName;
		private DevExpress.XtraEditors.SimpleButton btnOsnapCreated;
	}
}
