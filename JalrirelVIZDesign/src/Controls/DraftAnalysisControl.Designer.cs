namespace Jalrirel.VIZDesign.Controls
{
    partial class DraftAnalysisControl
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ckLayer7 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLayer6 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLayer5 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLayer4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLayer3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLayer2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLayer1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtLayer7Angle = new DevExpress.XtraEditors.TextEdit();
            this.txtLayer6Angle = new DevExpress.XtraEditors.TextEdit();
            this.txtLayer5Angle = new DevExpress.XtraEditors.TextEdit();
            this.txtLayer4Angle = new DevExpress.XtraEditors.TextEdit();
            this.txtLayer3Angle = new DevExpress.XtraEditors.TextEdit();
            this.txtLayer2Angle = new DevExpress.XtraEditors.TextEdit();
            this.btnLayer7Color = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnLayer6Color = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnLayer5Color = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnLayer4Color = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnDraftAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.btnDraftAnalysisClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtLayer1Angle = new DevExpress.XtraEditors.TextEdit();
            this.btnLayer3Color = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnLayer2Color = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnLayer1Color = new DevExpress.XtraEditors.ColorPickEdit();
            this.ckDraftAnalysisPlane = new DevExpress.XtraEditors.CheckEdit();
            this.btnDraftAnalysisAxis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer7Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer6Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer5Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer4Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer3Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer2Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer7Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer6Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer5Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer4Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer1Angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer3Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer2Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer1Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDraftAnalysisPlane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDraftAnalysisAxis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ckLayer7);
            this.groupControl1.Controls.Add(this.ckLayer6);
            this.groupControl1.Controls.Add(this.ckLayer5);
            this.groupControl1.Controls.Add(this.ckLayer4);
            this.groupControl1.Controls.Add(this.ckLayer3);
            this.groupControl1.Controls.Add(this.ckLayer2);
            this.groupControl1.Controls.Add(this.ckLayer1);
            this.groupControl1.Controls.Add(this.txtLayer7Angle);
            this.groupControl1.Controls.Add(this.txtLayer6Angle);
            this.groupControl1.Controls.Add(this.txtLayer5Angle);
            this.groupControl1.Controls.Add(this.txtLayer4Angle);
            this.groupControl1.Controls.Add(this.txtLayer3Angle);
            this.groupControl1.Controls.Add(this.txtLayer2Angle);
            this.groupControl1.Controls.Add(this.btnLayer7Color);
            this.groupControl1.Controls.Add(this.btnLayer6Color);
            this.groupControl1.Controls.Add(this.btnLayer5Color);
            this.groupControl1.Controls.Add(this.btnLayer4Color);
            this.groupControl1.Controls.Add(this.btnDraftAnalysis);
            this.groupControl1.Controls.Add(this.btnDraftAnalysisClose);
            this.groupControl1.Controls.Add(this.txtLayer1Angle);
            this.groupControl1.Controls.Add(this.btnLayer3Color);
            this.groupControl1.Controls.Add(this.btnLayer2Color);
            this.groupControl1.Controls.Add(this.btnLayer1Color);
            this.groupControl1.Controls.Add(this.ckDraftAnalysisPlane);
            this.groupControl1.Controls.Add(this.btnDraftAnalysisAxis);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "";
            this.groupControl1.Size = new System.Drawing.Size(200, 302);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "";
            // 
            // ckLayer7
            // 
            this.ckLayer7.EditValue = true;
            this.ckLayer7.Location = new System.Drawing.Point(6, 234);
            this.ckLayer7.Name = "";
            this.ckLayer7.Properties.Caption = "";
            this.ckLayer7.Size = new System.Drawing.Size(22, 20);
            this.ckLayer7.TabIndex = 52;
            this.ckLayer7.CheckedChanged += new System.EventHandler(this.ckLayer7_CheckedChanged);
            // 
            // ckLayer6
            // 
            this.ckLayer6.EditValue = true;
            this.ckLayer6.Location = new System.Drawing.Point(6, 206);
            this.ckLayer6.Name = "";
            this.ckLayer6.Properties.Caption = "";
            this.ckLayer6.Size = new System.Drawing.Size(22, 20);
            this.ckLayer6.TabIndex = 51;
            this.ckLayer6.CheckedChanged += new System.EventHandler(this.ckLayer6_CheckedChanged);
            // 
            // ckLayer5
            // 
            this.ckLayer5.EditValue = true;
            this.ckLayer5.Location = new System.Drawing.Point(6, 182);
            this.ckLayer5.Name = "";
            this.ckLayer5.Properties.Caption = "";
            this.ckLayer5.Size = new System.Drawing.Size(22, 20);
            this.ckLayer5.TabIndex = 50;
            this.ckLayer5.CheckedChanged += new System.EventHandler(this.ckLayer5_CheckedChanged);
            // 
            // ckLayer4
            // 
            this.ckLayer4.EditValue = true;
            this.ckLayer4.Location = new System.Drawing.Point(6, 156);
            this.ckLayer4.Name = "";
            this.ckLayer4.Properties.Caption = "";
            this.ckLayer4.Size = new System.Drawing.Size(22, 20);
            this.ckLayer4.TabIndex = 49;
            this.ckLayer4.CheckedChanged += new System.EventHandler(this.ckLayer4_CheckedChanged);
            // 
            // ckLayer3
            // 
            this.ckLayer3.EditValue = true;
            this.ckLayer3.Location = new System.Drawing.Point(6, 130);
            this.ckLayer3.Name = "";
            this.ckLayer3.Properties.Caption = "";
            this.ckLayer3.Size = new System.Drawing.Size(22, 20);
            this.ckLayer3.TabIndex = 48;
            this.ckLayer3.CheckedChanged += new System.EventHandler(this.ckLayer3_CheckedChanged);
            // 
            // ckLayer2
            // 
            this.ckLayer2.EditValue = true;
            this.ckLayer2.Location = new System.Drawing.Point(6, 103);
            this.ckLayer2.Name = "";
            this.ckLayer2.Properties.Caption = "";
            this.ckLayer2.Size = new System.Drawing.Size(22, 20);
            this.ckLayer2.TabIndex = 47;
            this.ckLayer2.CheckedChanged += new System.EventHandler(this.ckLayer2_CheckedChanged);
            // 
            // ckLayer1
            // 
            this.ckLayer1.EditValue = true;
            this.ckLayer1.Location = new System.Drawing.Point(6, 78);
            this.ckLayer1.Name = "";
            this.ckLayer1.Properties.Caption = "";
            this.ckLayer1.Size = new System.Drawing.Size(22, 20);
            this.ckLayer1.TabIndex = 46;
            this.ckLayer1.CheckedChanged += new System.EventHandler(this.ckLayer1_CheckedChanged);
            // 
            // txtLayer7Angle
            // 
            this.txtLayer7Angle.EditValue = "";
            this.txtLayer7Angle.Location = new System.Drawing.Point(34, 233);
            this.txtLayer7Angle.Name = "";
            this.txtLayer7Angle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLayer7Angle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLayer7Angle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLayer7Angle.Properties.Mask.EditMask = "";
            this.txtLayer7Angle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLayer7Angle.Size = new System.Drawing.Size(55, 20);
            this.txtLayer7Angle.TabIndex = 45;
            this.txtLayer7Angle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLayer7Angle_EditValueChanging);
            // 
            // txtLayer6Angle
            // 
            this.txtLayer6Angle.EditValue = "";
            this.txtLayer6Angle.Location = new System.Drawing.Point(34, 207);
            this.txtLayer6Angle.Name = "";
            this.txtLayer6Angle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLayer6Angle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLayer6Angle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLayer6Angle.Properties.Mask.EditMask = "";
            this.txtLayer6Angle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLayer6Angle.Size = new System.Drawing.Size(55, 20);
            this.txtLayer6Angle.TabIndex = 44;
            this.txtLayer6Angle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLayer6Angle_EditValueChanging);
            // 
            // txtLayer5Angle
            // 
            this.txtLayer5Angle.EditValue = "";
            this.txtLayer5Angle.Location = new System.Drawing.Point(34, 181);
            this.txtLayer5Angle.Name = "";
            this.txtLayer5Angle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLayer5Angle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLayer5Angle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLayer5Angle.Properties.Mask.EditMask = "";
            this.txtLayer5Angle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLayer5Angle.Size = new System.Drawing.Size(55, 20);
            this.txtLayer5Angle.TabIndex = 43;
            this.txtLayer5Angle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLayer5Angle_EditValueChanging);
            // 
            // txtLayer4Angle
            // 
            this.txtLayer4Angle.EditValue = "";
            this.txtLayer4Angle.Location = new System.Drawing.Point(34, 155);
            this.txtLayer4Angle.Name = "";
            this.txtLayer4Angle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLayer4Angle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLayer4Angle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLayer4Angle.Properties.Mask.EditMask = "";
            this.txtLayer4Angle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLayer4Angle.Size = new System.Drawing.Size(55, 20);
            this.txtLayer4Angle.TabIndex = 42;
            this.txtLayer4Angle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLayer4Angle_EditValueChanging);
            // 
            // txtLayer3Angle
            // 
            this.txtLayer3Angle.EditValue = "";
            this.txtLayer3Angle.Location = new System.Drawing.Point(34, 129);
            this.txtLayer3Angle.Name = "";
            this.txtLayer3Angle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLayer3Angle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLayer3Angle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLayer3Angle.Properties.Mask.EditMask = "";
            this.txtLayer3Angle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLayer3Angle.Size = new System.Drawing.Size(55, 20);
            this.txtLayer3Angle.TabIndex = 41;
            this.txtLayer3Angle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLayer3Angle_EditValueChanging);
            // 
            // txtLayer2Angle
            // 
            this.txtLayer2Angle.EditValue = "";
            this.txtLayer2Angle.Location = new System.Drawing.Point(34, 103);
            this.txtLayer2Angle.Name = "";
            this.txtLayer2Angle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLayer2Angle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLayer2Angle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLayer2Angle.Properties.Mask.EditMask = "";
            this.txtLayer2Angle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLayer2Angle.Size = new System.Drawing.Size(55, 20);
            this.txtLayer2Angle.TabIndex = 40;
            this.txtLayer2Angle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLayer2Angle_EditValueChanging);
            // 
            // btnLayer7Color
            // 
            this.btnLayer7Color.EditValue = System.Drawing.Color.Empty;
            this.btnLayer7Color.Location = new System.Drawing.Point(95, 233);
            this.btnLayer7Color.Name = "";
            this.btnLayer7Color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnLayer7Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnLayer7Color.Size = new System.Drawing.Size(90, 20);
            this.btnLayer7Color.TabIndex = 39;
            // 
            // btnLayer6Color
            // 
            this.btnLayer6Color.EditValue = System.Drawing.Color.Empty;
            this.btnLayer6Color.Location = new System.Drawing.Point(95, 207);
            this.btnLayer6Color.Name = "";
            this.btnLayer6Color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnLayer6Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnLayer6Color.Size = new System.Drawing.Size(90, 20);
            this.btnLayer6Color.TabIndex = 38;
            // 
            // btnLayer5Color
            // 
            this.btnLayer5Color.EditValue = System.Drawing.Color.Empty;
            this.btnLayer5Color.Location = new System.Drawing.Point(95, 181);
            this.btnLayer5Color.Name = "";
            this.btnLayer5Color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnLayer5Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnLayer5Color.Size = new System.Drawing.Size(90, 20);
            this.btnLayer5Color.TabIndex = 37;
            // 
            // btnLayer4Color
            // 
            this.btnLayer4Color.EditValue = System.Drawing.Color.Empty;
            this.btnLayer4Color.Location = new System.Drawing.Point(95, 155);
            this.btnLayer4Color.Name = "";
            this.btnLayer4Color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnLayer4Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnLayer4Color.Size = new System.Drawing.Size(90, 20);
            this.btnLayer4Color.TabIndex = 36;
            // 
            // btnDraftAnalysis
            // 
            this.btnDraftAnalysis.Location = new System.Drawing.Point(6, 268);
            this.btnDraftAnalysis.Name = "";
            this.btnDraftAnalysis.Size = new System.Drawing.Size(92, 22);
            this.btnDraftAnalysis.TabIndex = 35;
            this.btnDraftAnalysis.Text = "";
            this.btnDraftAnalysis.Click += new System.EventHandler(this.btnDraftAnalysis_Click);
            // 
            // btnDraftAnalysisClose
            // 
            this.btnDraftAnalysisClose.Location = new System.Drawing.Point(115, 268);
            this.btnDraftAnalysisClose.Name = "";
            this.btnDraftAnalysisClose.Size = new System.Drawing.Size(70, 22);
            this.btnDraftAnalysisClose.TabIndex = 34;
            this.btnDraftAnalysisClose.Text = "";
            this.btnDraftAnalysisClose.Click += new System.EventHandler(this.btnDraftAnalysisClose_Click);
            // 
            // txtLayer1Angle
            // 
            this.txtLayer1Angle.EditValue = "";
            this.txtLayer1Angle.Location = new System.Drawing.Point(34, 77);
            this.txtLayer1Angle.Name = "";
            this.txtLayer1Angle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtLayer1Angle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLayer1Angle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLayer1Angle.Properties.Mask.EditMask = "";
            this.txtLayer1Angle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLayer1Angle.Size = new System.Drawing.Size(55, 20);
            this.txtLayer1Angle.TabIndex = 33;
            this.txtLayer1Angle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtLayer1Angle_EditValueChanging);
            // 
            // btnLayer3Color
            // 
            this.btnLayer3Color.EditValue = System.Drawing.Color.Empty;
            this.btnLayer3Color.Location = new System.Drawing.Point(95, 129);
            this.btnLayer3Color.Name = "";
            this.btnLayer3Color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnLayer3Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnLayer3Color.Size = new System.Drawing.Size(90, 20);
            this.btnLayer3Color.TabIndex = 30;
            // 
            // btnLayer2Color
            // 
            this.btnLayer2Color.EditValue = System.Drawing.Color.Empty;
            this.btnLayer2Color.Location = new System.Drawing.Point(95, 103);
            this.btnLayer2Color.Name = "";
            this.btnLayer2Color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnLayer2Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnLayer2Color.Size = new System.Drawing.Size(90, 20);
            this.btnLayer2Color.TabIndex = 28;
            // 
            // btnLayer1Color
            // 
            this.btnLayer1Color.EditValue = System.Drawing.Color.Empty;
            this.btnLayer1Color.Location = new System.Drawing.Point(95, 77);
            this.btnLayer1Color.Name = "";
            this.btnLayer1Color.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.btnLayer1Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnLayer1Color.Size = new System.Drawing.Size(90, 20);
            this.btnLayer1Color.TabIndex = 26;
            // 
            // ckDraftAnalysisPlane
            // 
            this.ckDraftAnalysisPlane.EditValue = true;
            this.ckDraftAnalysisPlane.Location = new System.Drawing.Point(6, 55);
            this.ckDraftAnalysisPlane.Name = "";
            this.ckDraftAnalysisPlane.Properties.Caption = "";
            this.ckDraftAnalysisPlane.Size = new System.Drawing.Size(108, 20);
            this.ckDraftAnalysisPlane.TabIndex = 25;
            this.ckDraftAnalysisPlane.CheckedChanged += new System.EventHandler(this.ckDraftAnalysisPlane_CheckedChanged);
            // 
            // btnDraftAnalysisAxis
            // 
            this.btnDraftAnalysisAxis.EditValue = "";
            this.btnDraftAnalysisAxis.Location = new System.Drawing.Point(103, 31);
            this.btnDraftAnalysisAxis.Name = "";
            this.btnDraftAnalysisAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnDraftAnalysisAxis.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.btnDraftAnalysisAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDraftAnalysisAxis.Size = new System.Drawing.Size(82, 20);
            this.btnDraftAnalysisAxis.TabIndex = 24;
            this.btnDraftAnalysisAxis.SelectedIndexChanged += new System.EventHandler(this.btnDraftAnalysisAxis_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 32);
            this.labelControl3.Name = "";
            this.labelControl3.Size = new System.Drawing.Size(30, 14);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "";
            // 
            // DraftAnalysisControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "";
            this.Size = new System.Drawing.Size(200, 302);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLayer1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer7Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer6Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer5Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer4Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer3Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer2Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer7Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer6Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer5Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer4Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayer1Angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer3Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer2Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayer1Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDraftAnalysisPlane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDraftAnalysisAxis.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnDraftAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnDraftAnalysisClose;
        private DevExpress.XtraEditors.TextEdit txtLayer1Angle;
        private DevExpress.XtraEditors.ColorPickEdit btnLayer3Color;
        private DevExpress.XtraEditors.ColorPickEdit btnLayer2Color;
        private DevExpress.XtraEditors.ColorPickEdit btnLayer1Color;
        private DevExpress.XtraEditors.CheckEdit ckDraftAnalysisPlane;
        private DevExpress.XtraEditors.ComboBoxEdit btnDraftAnalysisAxis;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtLayer7Angle;
        private DevExpress.XtraEditors.TextEdit txtLayer6Angle;
        private DevExpress.XtraEditors.TextEdit txtLayer5Angle;
        private DevExpress.XtraEditors.TextEdit txtLayer4Angle;
        private DevExpress.XtraEditors.TextEdit txtLayer3Angle;
        private DevExpress.XtraEditors.TextEdit txtLayer2Angle;
        private DevExpress.XtraEditors.ColorPickEdit btnLayer7Color;
        private DevExpress.XtraEditors.ColorPickEdit btnLayer6Color;
        private DevExpress.XtraEditors.ColorPickEdit btnLayer5Color;
        private DevExpress.XtraEditors.ColorPickEdit btnLayer4Color;
        private DevExpress.XtraEditors.CheckEdit ckLayer7;
        private DevExpress.XtraEditors.CheckEdit ckLayer6;
        private DevExpress.XtraEditors.CheckEdit ckLayer5;
        private DevExpress.XtraEditors.CheckEdit ckLayer4;
        private DevExpress.XtraEditors.CheckEdit ckLayer3;
        private DevExpress.XtraEditors.CheckEdit ckLayer2;
        private DevExpress.XtraEditors.CheckEdit ckLayer1;
    }
}
