namespace Jalrirel.VIZDesign.Dialogs
{
    partial class Frm3DTransHoops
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm3DTransHoops));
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
            this.SuspendLayout();
            // 
            // labInputFile
            // 
            this.labInputFile.Location = new System.Drawing.Point(13, 13);
            this.labInputFile.Name = "labInputFile";
            this.labInputFile.Size = new System.Drawing.Size(58, 14);
            this.labInputFile.TabIndex = 0;
            this.labInputFile.Text = "Input File";
            // 
            // txtInputFile
            // 
            this.txtInputFile.Location = new System.Drawing.Point(13, 34);
            this.txtInputFile.Name = "txtInputFile";
            this.txtInputFile.Size = new System.Drawing.Size(537, 20);
            this.txtInputFile.TabIndex = 1;
            // 
            // btnInputFile
            // 
            this.btnInputFile.Location = new System.Drawing.Point(556, 31);
            this.btnInputFile.Name = "btnInputFile";
            this.btnInputFile.Size = new System.Drawing.Size(75, 23);
            this.btnInputFile.TabIndex = 2;
            this.btnInputFile.Text = "Browse";
            this.btnInputFile.Click += new System.EventHandler(this.btnInputFile_Click);
            // 
            // labOutputFile
            // 
            this.labOutputFile.Location = new System.Drawing.Point(13, 67);
            this.labOutputFile.Name = "labOutputFile";
            this.labOutputFile.Size = new System.Drawing.Size(48, 14);
            this.labOutputFile.TabIndex = 3;
            this.labOutputFile.Text = "Output Path";
            // 
            // txtOutputFile
            // 
            this.txtOutputFile.Location = new System.Drawing.Point(13, 88);
            this.txtOutputFile.Name = "txtOutputFile";
            this.txtOutputFile.Properties.ReadOnly = true;
            this.txtOutputFile.Size = new System.Drawing.Size(537, 20);
            this.txtOutputFile.TabIndex = 4;
            // 
            // btnOutputFile
            // 
            this.btnOutputFile.Location = new System.Drawing.Point(556, 87);
            this.btnOutputFile.Name = "btnOutputFile";
            this.btnOutputFile.Size = new System.Drawing.Size(75, 23);
            this.btnOutputFile.TabIndex = 5;
            this.btnOutputFile.Text = "Browse";
            this.btnOutputFile.Click += new System.EventHandler(this.btnOutputFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(561, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTrans
            // 
            this.btnTrans.Location = new System.Drawing.Point(476, 349);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(75, 23);
            this.btnTrans.TabIndex = 7;
            this.btnTrans.Text = "Convert";
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // labOutputFormat
            // 
            this.labOutputFormat.Location = new System.Drawing.Point(13, 148);
            this.labOutputFormat.Name = "labOutputFormat";
            this.labOutputFormat.Size = new System.Drawing.Size(52, 14);
            this.labOutputFormat.TabIndex = 8;
            this.labOutputFormat.Text = "Format";
            // 
            // cbOutputFormat
            // 
            this.cbOutputFormat.Location = new System.Drawing.Point(112, 146);
            this.cbOutputFormat.Name = "cbOutputFormat";
            this.cbOutputFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOutputFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOutputFormat.Size = new System.Drawing.Size(100, 20);
            this.cbOutputFormat.TabIndex = 9;
            this.cbOutputFormat.SelectedIndexChanged += new System.EventHandler(this.cbOutputFormat_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.propertyGridControl1);
            this.groupControl1.Controls.Add(this.treeList1);
            this.groupControl1.Location = new System.Drawing.Point(13, 190);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(623, 153);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Export Options";
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Location = new System.Drawing.Point(234, 24);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.Size = new System.Drawing.Size(384, 124);
            this.propertyGridControl1.TabIndex = 3;
            this.propertyGridControl1.CustomDrawTreeButton += new DevExpress.XtraVerticalGrid.Events.CustomDrawTreeButtonEventHandler(this.propertyGridControl1_CustomDrawTreeButton);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Location = new System.Drawing.Point(5, 24);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(223, 124);
            this.treeList1.TabIndex = 2;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Name";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 52;
            this.treeListColumn1.Name = "Name";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // cbSavePath
            // 
            this.cbSavePath.Location = new System.Drawing.Point(38, 114);
            this.cbSavePath.Name = "cbSavePath";
            this.cbSavePath.Properties.Caption = "Save to the folder of the input file";
            this.cbSavePath.Size = new System.Drawing.Size(433, 20);
            this.cbSavePath.TabIndex = 11;
            this.cbSavePath.CheckedChanged += new System.EventHandler(this.cbSavePath_CheckedChanged);
            // 
            // Frm3DTransHoops
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(648, 385);
            this.Controls.Add(this.cbSavePath);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.cbOutputFormat);
            this.Controls.Add(this.labOutputFormat);
            this.Controls.Add(this.btnTrans);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOutputFile);
            this.Controls.Add(this.txtOutputFile);
            this.Controls.Add(this.labOutputFile);
            this.Controls.Add(this.btnInputFile);
            this.Controls.Add(this.txtInputFile);
            this.Controls.Add(this.labInputFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(659, 418);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 417);
            this.Name = "Frm3DTransHoops";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CAD Translator";
            ((System.ComponentModel.ISupportInitialize)(this.txtInputFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOutputFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSavePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
    }
}
