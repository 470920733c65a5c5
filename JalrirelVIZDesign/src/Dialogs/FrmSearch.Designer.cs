namespace Jalrirel.VIZDesign.Dialogs
{
    partial class FrmSearch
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearch));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSearchCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcSearchType1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcCharacteristic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcSearchType3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcSearchType2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rcSearchType0 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcResult = new DevExpress.XtraEditors.GroupControl();
            this.totalSearchedItemNoEdit = new System.Windows.Forms.Label();
            this.currentItemName = new System.Windows.Forms.Label();
            this.gcOption = new DevExpress.XtraEditors.GroupControl();
            this.ckAllNode = new DevExpress.XtraEditors.CheckEdit();
            this.labRange = new DevExpress.XtraEditors.LabelControl();
            this.ckSelectedNode = new DevExpress.XtraEditors.CheckEdit();
            this.ckIsCapital = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).BeginInit();
            this.gcResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).BeginInit();
            this.gcOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "image0");
            this.imageCollection1.Images.SetKeyName(1, "image1");
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(5, 38);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rcSearchType1,
            this.rcSearchType2,
            this.rcSearchType3,
            this.rcSearchType0});
            this.gridControl1.Size = new System.Drawing.Size(517, 210);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSearchCondition,
            this.gcType,
            this.gcCharacteristic,
            this.gcCondition,
            this.gcValue});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // gcSearchCondition
            // 
            this.gcSearchCondition.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSearchCondition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSearchCondition.Caption = "검색조건";
            this.gcSearchCondition.FieldName = "SearchLoginOption";
            this.gcSearchCondition.Name = "gcSearchCondition";
            this.gcSearchCondition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSearchCondition.Visible = true;
            this.gcSearchCondition.VisibleIndex = 0;
            // 
            // gcType
            // 
            this.gcType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.Caption = "검색 항목";
            this.gcType.ColumnEdit = this.rcSearchType1;
            this.gcType.FieldName = "SearchType1";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 1;
            // 
            // rcSearchType1
            // 
            this.rcSearchType1.AutoHeight = false;
            this.rcSearchType1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType1.Name = "rcSearchType1";
            this.rcSearchType1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rcSearchType1.EditValueChanged += new System.EventHandler(this.rcSearchType1_EditValueChanged);
            // 
            // gcCharacteristic
            // 
            this.gcCharacteristic.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCharacteristic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCharacteristic.Caption = "속성";
            this.gcCharacteristic.FieldName = "SearchType2";
            this.gcCharacteristic.Name = "gcCharacteristic";
            this.gcCharacteristic.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCharacteristic.Visible = true;
            this.gcCharacteristic.VisibleIndex = 2;
            // 
            // gcCondition
            // 
            this.gcCondition.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCondition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCondition.Caption = "조건";
            this.gcCondition.ColumnEdit = this.rcSearchType3;
            this.gcCondition.FieldName = "SearchType3";
            this.gcCondition.Name = "gcCondition";
            this.gcCondition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCondition.Visible = true;
            this.gcCondition.VisibleIndex = 3;
            // 
            // rcSearchType3
            // 
            this.rcSearchType3.AutoHeight = false;
            this.rcSearchType3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType3.Name = "rcSearchType3";
            this.rcSearchType3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcValue
            // 
            this.gcValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue.Caption = "값";
            this.gcValue.FieldName = "Value";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcValue.Visible = true;
            this.gcValue.VisibleIndex = 4;
            // 
            // rcSearchType2
            // 
            this.rcSearchType2.AutoHeight = false;
            this.rcSearchType2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType2.Name = "rcSearchType2";
            this.rcSearchType2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rcSearchType0
            // 
            this.rcSearchType0.AutoHeight = false;
            this.rcSearchType0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType0.Name = "rcSearchType0";
            this.rcSearchType0.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(366, 440);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 4;
            this.btnPrevious.Text = "이전";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(447, 440);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "다음";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(285, 440);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.TabIndex = 6;
            this.btnAll.Text = "모두표시";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(366, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "추가(&A)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(447, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(447, 256);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcResult
            // 
            this.gcResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcResult.Controls.Add(this.totalSearchedItemNoEdit);
            this.gcResult.Controls.Add(this.currentItemName);
            this.gcResult.Location = new System.Drawing.Point(2, 354);
            this.gcResult.Name = "gcResult";
            this.gcResult.Size = new System.Drawing.Size(520, 58);
            this.gcResult.TabIndex = 16;
            this.gcResult.Text = "검색 결과";
            // 
            // totalSearchedItemNoEdit
            // 
            this.totalSearchedItemNoEdit.AutoSize = true;
            this.totalSearchedItemNoEdit.Location = new System.Drawing.Point(13, 38);
            this.totalSearchedItemNoEdit.Name = "totalSearchedItemNoEdit";
            this.totalSearchedItemNoEdit.Size = new System.Drawing.Size(63, 14);
            this.totalSearchedItemNoEdit.TabIndex = 11;
            this.totalSearchedItemNoEdit.Text = "검색시도 항목";
            // 
            // currentItemName
            // 
            this.currentItemName.AutoSize = true;
            this.currentItemName.Location = new System.Drawing.Point(227, 38);
            this.currentItemName.Name = "currentItemName";
            this.currentItemName.Size = new System.Drawing.Size(73, 14);
            this.currentItemName.TabIndex = 12;
            this.currentItemName.Text = "현재 요소";
            // 
            // gcOption
            // 
            this.gcOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcOption.Controls.Add(this.ckAllNode);
            this.gcOption.Controls.Add(this.labRange);
            this.gcOption.Controls.Add(this.ckSelectedNode);
            this.gcOption.Controls.Add(this.ckIsCapital);
            this.gcOption.Location = new System.Drawing.Point(2, 285);
            this.gcOption.Name = "gcOption";
            this.gcOption.Size = new System.Drawing.Size(520, 63);
            this.gcOption.TabIndex = 17;
            this.gcOption.Text = "기타";
            // 
            // ckAllNode
            // 
            this.ckAllNode.EditValue = true;
            this.ckAllNode.Location = new System.Drawing.Point(165, 36);
            this.ckAllNode.Name = "ckAllNode";
            this.ckAllNode.Properties.Caption = "전체";
            this.ckAllNode.Size = new System.Drawing.Size(76, 19);
            this.ckAllNode.TabIndex = 15;
            this.ckAllNode.CheckedChanged += new System.EventHandler(this.ckAllNode_CheckedChanged);
            // 
            // labRange
            // 
            this.labRange.Location = new System.Drawing.Point(124, 38);
            this.labRange.Name = "labRange";
            this.labRange.Size = new System.Drawing.Size(20, 14);
            this.labRange.TabIndex = 14;
            this.labRange.Text = "검색 범위";
            // 
            // ckSelectedNode
            // 
            this.ckSelectedNode.Location = new System.Drawing.Point(247, 36);
            this.ckSelectedNode.Name = "ckSelectedNode";
            this.ckSelectedNode.Properties.Caption = "선택한 객체 이하";
            this.ckSelectedNode.Size = new System.Drawing.Size(163, 19);
            this.ckSelectedNode.TabIndex = 13;
            this.ckSelectedNode.CheckedChanged += new System.EventHandler(this.ckSelectedNode_CheckedChanged);
            // 
            // ckIsCapital
            // 
            this.ckIsCapital.Location = new System.Drawing.Point(10, 36);
            this.ckIsCapital.Name = "ckIsCapital";
            this.ckIsCapital.Properties.Caption = "대,소문자 구분";
            this.ckIsCapital.Size = new System.Drawing.Size(119, 19);
            this.ckIsCapital.TabIndex = 8;
            // 
            // FrmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(527, 468);
            this.Controls.Add(this.gcOption);
            this.Controls.Add(this.gcResult);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(538, 501);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(537, 500);
            this.Name = "FrmSearch";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "속성검색";
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).EndInit();
            this.gcResult.ResumeLayout(false);
            this.gcResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).EndInit();
            this.gcOption.ResumeLayout(false);
            this.gcOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcCharacteristic;
        private DevExpress.XtraGrid.Columns.GridColumn gcCondition;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType3;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gcSearchCondition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType0;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.GroupControl gcResult;
        private System.Windows.Forms.Label totalSearchedItemNoEdit;
        private System.Windows.Forms.Label currentItemName;
        private DevExpress.XtraEditors.GroupControl gcOption;
        private DevExpress.XtraEditors.CheckEdit ckAllNode;
        private DevExpress.XtraEditors.LabelControl labRange;
        private DevExpress.XtraEditors.CheckEdit ckSelectedNode;
        private DevExpress.XtraEditors.CheckEdit ckIsCapital;
    }
}
