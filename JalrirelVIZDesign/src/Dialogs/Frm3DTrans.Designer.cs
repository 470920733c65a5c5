namespace Jalrirel.VIZDesign.Dialogs
{
    partial class Frm3DTrans
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl labInputFile;

        private DevExpress.XtraEditors.TextEdit txtInputFile;

        private DevExpress.XtraEditors.SimpleButton btnInputFile;

        private DevExpress.XtraEditors.LabelControl labOutputFile;

        private DevExpress.XtraEditors.TextEdit txtOutputFile;

        private DevExpress.XtraEditors.SimpleButton btnOutputFile;

        private DevExpress.XtraEditors.SimpleButton btnClose;

        private DevExpress.XtraEditors.SimpleButton btnTrans;

        private DevExpress.XtraEditors.LabelControl labOutputFormat;

        private DevExpress.XtraEditors.ComboBoxEdit cbOutputFormat;

        private DevExpress.XtraEditors.GroupControl groupControl1;

        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;

        private DevExpress.XtraTreeList.TreeList treeList1;

        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;



        private DevExpress.XtraEditors.CheckEdit cbSavePath;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm3DTrans));
            this.labInputFile = new DevExpress.XtraEditors.LabelControl();
            this.txtInputFile = new DevExpress.XtraEditors.TextEdit();
            this.btnInputFile = new DevExpress.XtraEditors.SimpleButton();
            this.labOutputFile = new DevExpress.XtraEditors.LabelControl();
            this.txtOutputFile = new DevExpress.XtraEditors.TextEdit();
            this.btnOutputFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnTrans = new DevExpress.XtraEditors.SimpleButton();
            this.labOutputFormat = new DevExpress.XtraEditors.LabelControl();
            this.cbOutputFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cbSavePath = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSavePath.Properties)).BeginInit();
            base.SuspendLayout();
            this.labInputFile.Location = new System.Drawing.Point(13, 13);
            this.labInputFile.Name = "labInputFile";
            this.labInputFile.Size = new System.Drawing.Size(58, 14);
            this.labInputFile.TabIndex = 0;
            this.labInputFile.Text = "입력 파일";
            this.txtInputFile.Location = new System.Drawing.Point(13, 34);
            this.txtInputFile.Name = "txtInputFile";
            this.txtInputFile.Size = new System.Drawing.Size(537, 20);
            this.txtInputFile.TabIndex = 1;
            this.btnInputFile.Location = new System.Drawing.Point(556, 31);
            this.btnInputFile.Name = "btnInputFile";
            this.btnInputFile.Size = new System.Drawing.Size(75, 23);
            this.btnInputFile.TabIndex = 2;
            this.btnInputFile.Text = "찾아보기";
            this.btnInputFile.Click += new System.EventHandler(btnInputFile_Click);
            this.labOutputFile.Location = new System.Drawing.Point(13, 67);
            this.labOutputFile.Name = "labOutputFile";
            this.labOutputFile.Size = new System.Drawing.Size(48, 14);
            this.labOutputFile.TabIndex = 3;
            this.labOutputFile.Text = "출력 파일";
            this.txtOutputFile.Location = new System.Drawing.Point(13, 88);
            this.txtOutputFile.Name = "txtOutputFile";
            this.txtOutputFile.Properties.ReadOnly = true;
            this.txtOutputFile.Size = new System.Drawing.Size(537, 20);
            this.txtOutputFile.TabIndex = 4;
            this.btnOutputFile.Location = new System.Drawing.Point(556, 87);
            this.btnOutputFile.Name = "btnOutputFile";
            this.btnOutputFile.Size = new System.Drawing.Size(75, 23);
            this.btnOutputFile.TabIndex = 5;
            this.btnOutputFile.Text = "찾아보기";
            this.btnOutputFile.Click += new System.EventHandler(btnOutputFile_Click);
            this.btnClose.Location = new System.Drawing.Point(561, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(btnClose_Click);
            this.btnTrans.Location = new System.Drawing.Point(476, 349);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(75, 23);
            this.btnTrans.TabIndex = 7;
            this.btnTrans.Text = "변환 시작";
            this.btnTrans.Click += new System.EventHandler(btnTrans_Click);
            this.labOutputFormat.Location = new System.Drawing.Point(13, 148);
            this.labOutputFormat.Name = "labOutputFormat";
            this.labOutputFormat.Size = new System.Drawing.Size(52, 14);
            this.labOutputFormat.TabIndex = 8;
            this.labOutputFormat.Text = "출력 포멧";
            this.cbOutputFormat.Location = new System.Drawing.Point(112, 146);
            this.cbOutputFormat.Name = "cbOutputFormat";
            this.cbOutputFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbOutputFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOutputFormat.Size = new System.Drawing.Size(100, 20);
            this.cbOutputFormat.TabIndex = 9;
            this.cbOutputFormat.SelectedIndexChanged += new System.EventHandler(cbOutputFormat_SelectedIndexChanged);
            this.groupControl1.Controls.Add(this.propertyGridControl1);
            this.groupControl1.Controls.Add(this.treeList1);
            this.groupControl1.Location = new System.Drawing.Point(13, 190);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(623, 153);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "옵션";
            this.propertyGridControl1.Location = new System.Drawing.Point(234, 24);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.Size = new System.Drawing.Size(384, 124);
            this.propertyGridControl1.TabIndex = 3;
            this.propertyGridControl1.CustomDrawTreeButton += new DevExpress.XtraVerticalGrid.Events.CustomDrawTreeButtonEventHandler(propertyGridControl1_CustomDrawTreeButton);
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumn1 });
            this.treeList1.Location = new System.Drawing.Point(5, 24);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(223, 124);
            this.treeList1.TabIndex = 2;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            this.treeListColumn1.Caption = "Value";
            this.treeListColumn1.FieldName = "Value";
            this.treeListColumn1.MinWidth = 52;
            this.treeListColumn1.Name = "Value";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.cbSavePath.Location = new System.Drawing.Point(38, 114);
            this.cbSavePath.Name = "cbSavePath";
            this.cbSavePath.Properties.Caption = "입력파일 경로에 저장";
            this.cbSavePath.Size = new System.Drawing.Size(433, 19);
            this.cbSavePath.TabIndex = 11;
            this.cbSavePath.CheckedChanged += new System.EventHandler(cbSavePath_CheckedChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.AutoSize = true;
            base.ClientSize = new System.Drawing.Size(648, 385);
            base.Controls.Add(this.cbSavePath);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.cbOutputFormat);
            base.Controls.Add(this.labOutputFormat);
            base.Controls.Add(this.btnTrans);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnOutputFile);
            base.Controls.Add(this.txtOutputFile);
            base.Controls.Add(this.labOutputFile);
            base.Controls.Add(this.btnInputFile);
            base.Controls.Add(this.txtInputFile);
            base.Controls.Add(this.labInputFile);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(659, 418);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(658, 417);
            base.Name = "Frm3DTrans";
            base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VIZX-Design";
            ((System.ComponentModel.ISupportInitialize)(this.txtInputFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSavePath.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
