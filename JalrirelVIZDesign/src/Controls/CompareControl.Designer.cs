namespace Jalrirel.VIZDesign.Controls
{
	partial class CompareControl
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
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.spTol = new DevExpress.XtraEditors.SpinEdit();
			this.ckOrg2Color = new DevExpress.XtraEditors.CheckEdit();
			this.ckOrgColor = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnColor4 = new DevExpress.XtraEditors.ColorPickEdit();
			this.groupWire = new DevExpress.XtraEditors.GroupControl();
			this.ckWireFrame3 = new DevExpress.XtraEditors.CheckButton();
			this.ckWireFrame2 = new DevExpress.XtraEditors.CheckButton();
			this.ckWireFrame1 = new DevExpress.XtraEditors.CheckButton();
			this.groupSolid = new DevExpress.XtraEditors.GroupControl();
			this.ckSolid = new DevExpress.XtraEditors.CheckButton();
			this.rgSolidType = new DevExpress.XtraEditors.RadioGroup();
			this.ckTrans = new DevExpress.XtraEditors.CheckEdit();
			this.btnColor3 = new DevExpress.XtraEditors.ColorPickEdit();
			this.btnColor2 = new DevExpress.XtraEditors.ColorPickEdit();
			this.btnColor1 = new DevExpress.XtraEditors.ColorPickEdit();
			this.btnCompare = new DevExpress.XtraEditors.SimpleButton();
			this.btnCompareClose = new DevExpress.XtraEditors.SimpleButton();
			this.btnCompareSearchFile = new DevExpress.XtraEditors.SimpleButton();
			this.txtCompareLoadFile = new DevExpress.XtraEditors.TextEdit();
			this.labInputFile = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spTol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckOrg2Color.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckOrgColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupWire)).BeginInit();
			this.groupWire.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupSolid)).BeginInit();
			this.groupSolid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgSolidType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckTrans.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompareLoadFile.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.spTol);
			this.groupControl1.Controls.Add(this.ckOrg2Color);
			this.groupControl1.Controls.Add(this.ckOrgColor);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.btnColor4);
			this.groupControl1.Controls.Add(this.groupWire);
			this.groupControl1.Controls.Add(this.groupSolid);
			this.groupControl1.Controls.Add(this.btnColor3);
			this.groupControl1.Controls.Add(this.btnColor2);
			this.groupControl1.Controls.Add(this.btnColor1);
			this.groupControl1.Controls.Add(this.btnCompare);
			this.groupControl1.Controls.Add(this.btnCompareClose);
			this.groupControl1.Controls.Add(this.btnCompareSearchFile);
			this.groupControl1.Controls.Add(this.txtCompareLoadFile);
			this.groupControl1.Controls.Add(this.labInputFile);
			this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
			new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, null, -1)});
			this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(343, 414);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(10, 382);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(20, 14);
			this.labelControl5.TabIndex = 47;
			this.labelControl5.Text = "";
			// 
			// spTol
			// 
			this.spTol.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spTol.Location = new System.Drawing.Point(78, 381);
			this.spTol.Name = "spTol";
			this.spTol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spTol.Size = new System.Drawing.Size(61, 20);
			this.spTol.TabIndex = 46;
			// 
			// ckOrg2Color
			// 
			this.ckOrg2Color.Location = new System.Drawing.Point(156, 121);
			this.ckOrg2Color.Name = "ckOrg2Color";
			this.ckOrg2Color.Properties.Caption = "";
			this.ckOrg2Color.Size = new System.Drawing.Size(117, 20);
			this.ckOrg2Color.TabIndex = 45;
			this.ckOrg2Color.Visible = false;
			// 
			// ckOrgColor
			// 
			this.ckOrgColor.Location = new System.Drawing.Point(10, 121);
			this.ckOrgColor.Name = "ckOrgColor";
			this.ckOrgColor.Properties.Caption = "";
			this.ckOrgColor.Size = new System.Drawing.Size(99, 20);
			this.ckOrgColor.TabIndex = 44;
			this.ckOrgColor.Visible = false;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(282, 75);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(20, 14);
			this.labelControl4.TabIndex = 43;
			this.labelControl4.Text = "";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(189, 75);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(20, 14);
			this.labelControl3.TabIndex = 42;
			this.labelControl3.Text = "";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(106, 75);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(30, 14);
			this.labelControl2.TabIndex = 41;
			this.labelControl2.Text = "";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(25, 75);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(20, 14);
			this.labelControl1.TabIndex = 40;
			this.labelControl1.Text = "";
			// 
			// btnColor4
			// 
			this.btnColor4.EditValue = System.Drawing.Color.Empty;
			this.btnColor4.Location = new System.Drawing.Point(265, 95);
			this.btnColor4.Name = "btnColor4";
			this.btnColor4.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.btnColor4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.btnColor4.Size = new System.Drawing.Size(69, 20);
			this.btnColor4.TabIndex = 39;
			// 
			// groupWire
			// 
			this.groupWire.Controls.Add(this.ckWireFrame3);
			this.groupWire.Controls.Add(this.ckWireFrame2);
			this.groupWire.Controls.Add(this.ckWireFrame1);
			this.groupWire.Location = new System.Drawing.Point(189, 146);
			this.groupWire.Name = "groupWire";
			this.groupWire.Size = new System.Drawing.Size(145, 215);
			this.groupWire.TabIndex = 38;
			this.groupWire.Text = "";
			// 
			// ckWireFrame3
			// 
			this.ckWireFrame3.Location = new System.Drawing.Point(35, 150);
			this.ckWireFrame3.Name = "ckWireFrame3";
			this.ckWireFrame3.Size = new System.Drawing.Size(82, 57);
			this.ckWireFrame3.TabIndex = 39;
			this.ckWireFrame3.Text = "";
			this.ckWireFrame3.CheckedChanged += new System.EventHandler(this.ckWireFrame3_CheckedChanged);
			// 
			// ckWireFrame2
			// 
			this.ckWireFrame2.Location = new System.Drawing.Point(35, 87);
			this.ckWireFrame2.Name = "ckWireFrame2";
			this.ckWireFrame2.Size = new System.Drawing.Size(82, 57);
			this.ckWireFrame2.TabIndex = 38;
			this.ckWireFrame2.Text = "";
			this.ckWireFrame2.CheckedChanged += new System.EventHandler(this.ckWireFrame2_CheckedChanged);
			// 
			// ckWireFrame1
			// 
			this.ckWireFrame1.Location = new System.Drawing.Point(35, 24);
			this.ckWireFrame1.Name = "ckWireFrame1";
			this.ckWireFrame1.Size = new System.Drawing.Size(82, 57);
			this.ckWireFrame1.TabIndex = 37;
			this.ckWireFrame1.Text = "";
			this.ckWireFrame1.CheckedChanged += new System.EventHandler(this.ckWireFrame1_CheckedChanged);
			// 
			// groupSolid
			// 
			this.groupSolid.Controls.Add(this.ckSolid);
			this.groupSolid.Controls.Add(this.rgSolidType);
			this.groupSolid.Controls.Add(this.ckTrans);
			this.groupSolid.Location = new System.Drawing.Point(5, 146);
			this.groupSolid.Name = "groupSolid";
			this.groupSolid.Size = new System.Drawing.Size(174, 215);
			this.groupSolid.TabIndex = 37;
			this.groupSolid.Text = "";
			// 
			// ckSolid
			// 
			this.ckSolid.Checked = true;
			this.ckSolid.Location = new System.Drawing.Point(5, 24);
			this.ckSolid.Name = "ckSolid";
			this.ckSolid.Size = new System.Drawing.Size(129, 57);
			this.ckSolid.TabIndex = 36;
			this.ckSolid.Text = "";
			this.ckSolid.CheckedChanged += new System.EventHandler(this.ckSolid_CheckedChanged);
			// 
			// rgSolidType
			// 
			this.rgSolidType.Location = new System.Drawing.Point(5, 87);
			this.rgSolidType.Name = "rgSolidType";
			this.rgSolidType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
			this.rgSolidType.Size = new System.Drawing.Size(129, 96);
			this.rgSolidType.TabIndex = 34;
			// 
			// ckTrans
			// 
			this.ckTrans.Location = new System.Drawing.Point(5, 190);
			this.ckTrans.Name = "ckTrans";
			this.ckTrans.Properties.Caption = "";
			this.ckTrans.Size = new System.Drawing.Size(109, 20);
			this.ckTrans.TabIndex = 35;
			// 
			// btnColor3
			// 
			this.btnColor3.EditValue = System.Drawing.Color.Empty;
			this.btnColor3.Location = new System.Drawing.Point(177, 95);
			this.btnColor3.Name = "btnColor3";
			this.btnColor3.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.btnColor3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.btnColor3.Size = new System.Drawing.Size(69, 20);
			this.btnColor3.TabIndex = 33;
			this.btnColor3.EditValueChanged += new System.EventHandler(this.btnCompareAddColor_EditValueChanged);
			// 
			// btnColor2
			// 
			this.btnColor2.EditValue = System.Drawing.Color.Empty;
			this.btnColor2.Location = new System.Drawing.Point(91, 95);
			this.btnColor2.Name = "btnColor2";
			this.btnColor2.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.btnColor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.btnColor2.Size = new System.Drawing.Size(69, 20);
			this.btnColor2.TabIndex = 32;
			this.btnColor2.EditValueChanged += new System.EventHandler(this.btnCompareDeleteColor_EditValueChanged);
			// 
			// btnColor1
			// 
			this.btnColor1.EditValue = System.Drawing.Color.Empty;
			this.btnColor1.Location = new System.Drawing.Point(5, 95);
			this.btnColor1.Name = "btnColor1";
			this.btnColor1.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.btnColor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.btnColor1.Size = new System.Drawing.Size(69, 20);
			this.btnColor1.TabIndex = 31;
			this.btnColor1.EditValueChanged += new System.EventHandler(this.btnCompareCommonColor_EditValueChanged);
			// 
			// btnCompare
			// 
			this.btnCompare.Location = new System.Drawing.Point(161, 378);
			this.btnCompare.Name = "btnCompare";
			this.btnCompare.Size = new System.Drawing.Size(92, 23);
			this.btnCompare.TabIndex = 30;
			this.btnCompare.Text = "";
			this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
			// 
			// btnCompareClose
			// 
			this.btnCompareClose.Location = new System.Drawing.Point(259, 378);
			this.btnCompareClose.Name = "btnCompareClose";
			this.btnCompareClose.Size = new System.Drawing.Size(75, 23);
			this.btnCompareClose.TabIndex = 29;
			this.btnCompareClose.Text = "";
			this.btnCompareClose.Click += new System.EventHandler(this.btnCompareClose_Click);
			// 
			// btnCompareSearchFile
			// 
			this.btnCompareSearchFile.Location = new System.Drawing.Point(259, 41);
			this.btnCompareSearchFile.Name = "btnCompareSearchFile";
			this.btnCompareSearchFile.Size = new System.Drawing.Size(75, 23);
			this.btnCompareSearchFile.TabIndex = 3;
			this.btnCompareSearchFile.Text = "";
			this.btnCompareSearchFile.Click += new System.EventHandler(this.btnCompareSearchFile_Click);
			// 
			// txtCompareLoadFile
			// 
			this.txtCompareLoadFile.Location = new System.Drawing.Point(5, 44);
			this.txtCompareLoadFile.Name = "txtCompareLoadFile";
			this.txtCompareLoadFile.Size = new System.Drawing.Size(241, 20);
			this.txtCompareLoadFile.TabIndex = 2;
			// 
			// labInputFile
			// 
			this.labInputFile.Location = new System.Drawing.Point(5, 24);
			this.labInputFile.Name = "labInputFile";
			this.labInputFile.Size = new System.Drawing.Size(48, 14);
			this.labInputFile.TabIndex = 1;
			this.labInputFile.Text = "";
			// 
			// CompareControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.groupControl1);
			this.Name = "CompareControl";
			this.Size = new System.Drawing.Size(343, 414);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spTol.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckOrg2Color.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckOrgColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupWire)).EndInit();
			this.groupWire.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupSolid)).EndInit();
			this.groupSolid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rgSolidType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckTrans.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColor1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompareLoadFile.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labInputFile;
		private DevExpress.XtraEditors.TextEdit txtCompareLoadFile;
		private DevExpress.XtraEditors.SimpleButton btnCompareSearchFile;
		private DevExpress.XtraEditors.SimpleButton btnCompare;
		private DevExpress.XtraEditors.SimpleButton btnCompareClose;
		private DevExpress.XtraEditors.ColorPickEdit btnColor3;
		private DevExpress.XtraEditors.ColorPickEdit btnColor2;
		private DevExpress.XtraEditors.ColorPickEdit btnColor1;
		private DevExpress.XtraEditors.RadioGroup rgSolidType;
		private DevExpress.XtraEditors.GroupControl groupWire;
		private DevExpress.XtraEditors.CheckButton ckWireFrame3;
		private DevExpress.XtraEditors.CheckButton ckWireFrame2;
		private DevExpress.XtraEditors.CheckButton ckWireFrame1;
		private DevExpress.XtraEditors.GroupControl groupSolid;
		private DevExpress.XtraEditors.CheckButton ckSolid;
		private DevExpress.XtraEditors.CheckEdit ckTrans;
		private DevExpress.XtraEditors.ColorPickEdit btnColor4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.CheckEdit ckOrg2Color;
		private DevExpress.XtraEditors.CheckEdit ckOrgColor;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.SpinEdit spTol;
	}
}
