namespace Jalrirel.VIZDesign.Controls
{
    partial class ModelTreeControl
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

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelTreeControl));
            this.tlModelTree = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.tmUnExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExpandSelectedAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpandSelected1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpandSelected2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpandSelected3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpandSelected4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpandSelected5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExpandSelectedCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCollapseSelectedAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapseSelected1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapseSelected2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapseSelected3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapseSelected4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapseSelected5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCollapseSelectedCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmShowSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHideSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHideUnSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.tmCreateGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmFly = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMoveCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tmPMIFly = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tmAlpha = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmFileLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.tmFileUnLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.tmRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSelectModelTreeExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tlModelTree)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            this.SuspendLayout();
            // 
            // tlModelTree
            // 
            this.tlModelTree.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Silver;
            this.tlModelTree.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.tlModelTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.tlModelTree.ContextMenuStrip = this.contextMenuStrip1;
            this.tlModelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlModelTree.Location = new System.Drawing.Point(0, 0);
            this.tlModelTree.Name = "tlModelTree";
            this.tlModelTree.OptionsBehavior.Editable = false;
            this.tlModelTree.OptionsLayout.AddNewColumns = false;
            this.tlModelTree.OptionsMenu.ShowExpandCollapseItems = false;
            this.tlModelTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlModelTree.OptionsSelection.MultiSelect = true;
            this.tlModelTree.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlModelTree.OptionsView.ShowColumns = false;
            this.tlModelTree.OptionsView.ShowHorzLines = false;
            this.tlModelTree.OptionsView.ShowIndicator = false;
            this.tlModelTree.OptionsView.ShowVertLines = false;
            this.tlModelTree.SelectImageList = this.imageList;
            this.tlModelTree.Size = new System.Drawing.Size(444, 487);
            this.tlModelTree.TabIndex = 1;
            this.tlModelTree.ToolTipController = this.toolTipController1;
            this.tlModelTree.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.tlModelTree_AfterExpand);
            this.tlModelTree.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.tlModelTree_AfterCollapse);
            this.tlModelTree.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tlModelTree_BeforeCheckNode);
            this.tlModelTree.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlModelTree_AfterCheckNode);
            this.tlModelTree.SelectionChanged += new System.EventHandler(this.tlModelTree_SelectionChanged);
            this.tlModelTree.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.tlModelTree_CustomDrawNodeCheckBox);
            this.tlModelTree.Click += new System.EventHandler(this.tlModelTree_Click);
            this.tlModelTree.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tlModelTree_KeyUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 119;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 119;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "ID";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmPreview,
            this.tmExpand,
            this.tmUnExpand,
            this.tsExpand,
            this.tsCollapse,
            this.toolStripSeparator1,
            this.tmShowSelection,
            this.tmHideSelection,
            this.tmHideUnSelection,
            this.tmCreateGroup,
            this.toolStripSeparator2,
            this.tmFly,
            this.tmMoveCenter,
            this.tmPMIFly,
            this.toolStripSeparator4,
            this.tmAlpha,
            this.toolStripSeparator3,
            this.tmFileLoad,
            this.tmFileUnLoad,
            this.tmRemove,
            this.tmSelectModelTreeExcel,
            this.tmFileExport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(203, 446);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // tmPreview
            // 
            this.tmPreview.Image = global::Jalrirel.VIZDesign.Properties.Resources._412_Control_모델트리_미리보기_16;
            this.tmPreview.Name = "tmPreview";
            this.tmPreview.Size = new System.Drawing.Size(202, 22);
            this.tmPreview.Text = "미리보기";
            this.tmPreview.Click += new System.EventHandler(this.tmPreview_Click);
            // 
            // tmExpand
            // 
            this.tmExpand.Image = global::Jalrirel.VIZDesign.Properties.Resources._413_Control_모델트리_개체트리펼치기_16;
            this.tmExpand.Name = "tmExpand";
            this.tmExpand.Size = new System.Drawing.Size(202, 22);
            this.tmExpand.Text = "개체트리펼치기";
            this.tmExpand.Visible = false;
            this.tmExpand.Click += new System.EventHandler(this.tmExpand_Click);
            // 
            // tmUnExpand
            // 
            this.tmUnExpand.Image = global::Jalrirel.VIZDesign.Properties.Resources._414_Control_모델트리_개체트리접기_16;
            this.tmUnExpand.Name = "tmUnExpand";
            this.tmUnExpand.Size = new System.Drawing.Size(202, 22);
            this.tmUnExpand.Text = "개체트리접기";
            this.tmUnExpand.Visible = false;
            this.tmUnExpand.Click += new System.EventHandler(this.tmUnExpand_Click);
            // 
            // tsExpand
            // 
            this.tsExpand.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsExpandAll,
            this.toolStripSeparator6,
            this.tsExpandSelectedAll,
            this.tsExpandSelected1,
            this.tsExpandSelected2,
            this.tsExpandSelected3,
            this.tsExpandSelected4,
            this.tsExpandSelected5,
            this.tsExpandSelectedCustom});
            this.tsExpand.Image = global::Jalrirel.VIZDesign.Properties.Resources._413_Control_모델트리_개체트리펼치기_16;
            this.tsExpand.Name = "tsExpand";
            this.tsExpand.Size = new System.Drawing.Size(202, 22);
            this.tsExpand.Text = "펼침";
            // 
            // tsExpandAll
            // 
            this.tsExpandAll.Name = "tsExpandAll";
            this.tsExpandAll.Size = new System.Drawing.Size(194, 22);
            this.tsExpandAll.Text = "전체";
            this.tsExpandAll.Click += new System.EventHandler(this.tsExpandAll_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(191, 6);
            // 
            // tsExpandSelectedAll
            // 
            this.tsExpandSelectedAll.Name = "tsExpandSelectedAll";
            this.tsExpandSelectedAll.Size = new System.Drawing.Size(194, 22);
            this.tsExpandSelectedAll.Text = "선택노드 전체";
            this.tsExpandSelectedAll.Click += new System.EventHandler(this.tsExpandSelectedAll_Click);
            // 
            // tsExpandSelected1
            // 
            this.tsExpandSelected1.Name = "tsExpandSelected1";
            this.tsExpandSelected1.Size = new System.Drawing.Size(194, 22);
            this.tsExpandSelected1.Text = "선택노드 1단계";
            this.tsExpandSelected1.Click += new System.EventHandler(this.tsExpandSelected1_Click);
            // 
            // tsExpandSelected2
            // 
            this.tsExpandSelected2.Name = "tsExpandSelected2";
            this.tsExpandSelected2.Size = new System.Drawing.Size(194, 22);
            this.tsExpandSelected2.Text = "선택노드 2단계";
            this.tsExpandSelected2.Click += new System.EventHandler(this.tsExpandSelected2_Click);
            // 
            // tsExpandSelected3
            // 
            this.tsExpandSelected3.Name = "tsExpandSelected3";
            this.tsExpandSelected3.Size = new System.Drawing.Size(194, 22);
            this.tsExpandSelected3.Text = "선택노드 3단계";
            this.tsExpandSelected3.Click += new System.EventHandler(this.tsExpandSelected3_Click);
            // 
            // tsExpandSelected4
            // 
            this.tsExpandSelected4.Name = "tsExpandSelected4";
            this.tsExpandSelected4.Size = new System.Drawing.Size(194, 22);
            this.tsExpandSelected4.Text = "선택노드 4단계";
            this.tsExpandSelected4.Click += new System.EventHandler(this.tsExpandSelected4_Click);
            // 
            // tsExpandSelected5
            // 
            this.tsExpandSelected5.Name = "tsExpandSelected5";
            this.tsExpandSelected5.Size = new System.Drawing.Size(194, 22);
            this.tsExpandSelected5.Text = "선택노드 5단계";
            this.tsExpandSelected5.Click += new System.EventHandler(this.tsExpandSelected5_Click);
            // 
            // tsExpandSelectedCustom
            // 
            this.tsExpandSelectedCustom.Name = "tsExpandSelectedCustom";
            this.tsExpandSelectedCustom.Size = new System.Drawing.Size(194, 22);
            this.tsExpandSelectedCustom.Text = "선택노트 지정단계";
            this.tsExpandSelectedCustom.Visible = false;
            this.tsExpandSelectedCustom.Click += new System.EventHandler(this.tsExpandSelectedCustom_Click);
            // 
            // tsCollapse
            // 
            this.tsCollapse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCollapseAll,
            this.toolStripSeparator7,
            this.tsCollapseSelectedAll,
            this.tsCollapseSelected1,
            this.tsCollapseSelected2,
            this.tsCollapseSelected3,
            this.tsCollapseSelected4,
            this.tsCollapseSelected5,
            this.tsCollapseSelectedCustom});
            this.tsCollapse.Image = global::Jalrirel.VIZDesign.Properties.Resources._414_Control_모델트리_개체트리접기_16;
            this.tsCollapse.Name = "tsCollapse";
            this.tsCollapse.Size = new System.Drawing.Size(202, 22);
            this.tsCollapse.Text = "접음";
            // 
            // tsCollapseAll
            // 
            this.tsCollapseAll.Name = "tsCollapseAll";
            this.tsCollapseAll.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseAll.Text = "전체";
            this.tsCollapseAll.Click += new System.EventHandler(this.tsCollapseAll_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(191, 6);
            // 
            // tsCollapseSelectedAll
            // 
            this.tsCollapseSelectedAll.Name = "tsCollapseSelectedAll";
            this.tsCollapseSelectedAll.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseSelectedAll.Text = "선택노드 전체";
            this.tsCollapseSelectedAll.Click += new System.EventHandler(this.tsCollapseSelectedAll_Click);
            // 
            // tsCollapseSelected1
            // 
            this.tsCollapseSelected1.Name = "tsCollapseSelected1";
            this.tsCollapseSelected1.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseSelected1.Text = "선택노드 1단계";
            this.tsCollapseSelected1.Click += new System.EventHandler(this.tsCollapseSelected1_Click);
            // 
            // tsCollapseSelected2
            // 
            this.tsCollapseSelected2.Name = "tsCollapseSelected2";
            this.tsCollapseSelected2.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseSelected2.Text = "선택노드 2단계";
            this.tsCollapseSelected2.Click += new System.EventHandler(this.tsCollapseSelected2_Click);
            // 
            // tsCollapseSelected3
            // 
            this.tsCollapseSelected3.Name = "tsCollapseSelected3";
            this.tsCollapseSelected3.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseSelected3.Text = "선택노드 3단계";
            this.tsCollapseSelected3.Click += new System.EventHandler(this.tsCollapseSelected3_Click);
            // 
            // tsCollapseSelected4
            // 
            this.tsCollapseSelected4.Name = "tsCollapseSelected4";
            this.tsCollapseSelected4.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseSelected4.Text = "선택노드 4단계";
            this.tsCollapseSelected4.Click += new System.EventHandler(this.tsCollapseSelected4_Click);
            // 
            // tsCollapseSelected5
            // 
            this.tsCollapseSelected5.Name = "tsCollapseSelected5";
            this.tsCollapseSelected5.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseSelected5.Text = "선택노드 5단계";
            this.tsCollapseSelected5.Click += new System.EventHandler(this.tsCollapseSelected5_Click);
            // 
            // tsCollapseSelectedCustom
            // 
            this.tsCollapseSelectedCustom.Name = "tsCollapseSelectedCustom";
            this.tsCollapseSelectedCustom.Size = new System.Drawing.Size(194, 22);
            this.tsCollapseSelectedCustom.Text = "선택노트 지정단계";
            this.tsCollapseSelectedCustom.Visible = false;
            this.tsCollapseSelectedCustom.Click += new System.EventHandler(this.tsCollapseSelectedCustom_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // tmShowSelection
            // 
            this.tmShowSelection.Name = "tmShowSelection";
            this.tmShowSelection.Size = new System.Drawing.Size(202, 22);
            this.tmShowSelection.Text = "선택보이기";
            this.tmShowSelection.Click += new System.EventHandler(this.tmShowSelection_Click);
            // 
            // tmHideSelection
            // 
            this.tmHideSelection.Image = global::Jalrirel.VIZDesign.Properties.Resources._27_보이기숨기기_선택숨기기_16;
            this.tmHideSelection.Name = "tmHideSelection";
            this.tmHideSelection.Size = new System.Drawing.Size(202, 22);
            this.tmHideSelection.Text = "선택숨기기";
            this.tmHideSelection.Click += new System.EventHandler(this.tmHideSelection_Click);
            // 
            // tmHideUnSelection
            // 
            this.tmHideUnSelection.Image = global::Jalrirel.VIZDesign.Properties.Resources._28_보이기숨기기_비선택숨기기_16;
            this.tmHideUnSelection.Name = "tmHideUnSelection";
            this.tmHideUnSelection.Size = new System.Drawing.Size(202, 22);
            this.tmHideUnSelection.Text = "비선택숨기기";
            this.tmHideUnSelection.Click += new System.EventHandler(this.tmHideUnSelection_Click);
            // 
            // tmCreateGroup
            // 
            this.tmCreateGroup.Image = global::Jalrirel.VIZDesign.Properties.Resources._143_조작_그룹_생성_16;
            this.tmCreateGroup.Name = "tmCreateGroup";
            this.tmCreateGroup.Size = new System.Drawing.Size(202, 22);
            this.tmCreateGroup.Text = "그룹생성";
            this.tmCreateGroup.Click += new System.EventHandler(this.tmCreateGroup_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // tmFly
            // 
            this.tmFly.Image = global::Jalrirel.VIZDesign.Properties.Resources._48_보기_기본_개체로비행_16;
            this.tmFly.Name = "tmFly";
            this.tmFly.Size = new System.Drawing.Size(202, 22);
            this.tmFly.Text = "개체로비행";
            this.tmFly.Click += new System.EventHandler(this.tmFly_Click);
            // 
            // tmMoveCenter
            // 
            this.tmMoveCenter.Image = global::Jalrirel.VIZDesign.Properties.Resources._47_보기_기본_개체로중심이동_16;
            this.tmMoveCenter.Name = "tmMoveCenter";
            this.tmMoveCenter.Size = new System.Drawing.Size(202, 22);
            this.tmMoveCenter.Text = "개체로중심이동";
            this.tmMoveCenter.Click += new System.EventHandler(this.tmMoveCenter_Click);
            // 
            // tmPMIFly
            // 
            this.tmPMIFly.Name = "tmPMIFly";
            this.tmPMIFly.Size = new System.Drawing.Size(202, 22);
            this.tmPMIFly.Text = "PMI로 비행";
            this.tmPMIFly.Click += new System.EventHandler(this.tmPMIFly_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(199, 6);
            // 
            // tmAlpha
            // 
            this.tmAlpha.Image = global::Jalrirel.VIZDesign.Properties.Resources._122_조작_개체색상투명_투명도_16;
            this.tmAlpha.Name = "tmAlpha";
            this.tmAlpha.Size = new System.Drawing.Size(202, 22);
            this.tmAlpha.Text = "개체투명도";
            this.tmAlpha.Click += new System.EventHandler(this.tmAlpha_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // tmFileLoad
            // 
            this.tmFileLoad.Image = global::Jalrirel.VIZDesign.Properties.Resources._415_Control_모델트리_파일로드_16;
            this.tmFileLoad.Name = "tmFileLoad";
            this.tmFileLoad.Size = new System.Drawing.Size(202, 22);
            this.tmFileLoad.Text = "파일로드";
            this.tmFileLoad.Click += new System.EventHandler(this.tmFileLoad_Click);
            // 
            // tmFileUnLoad
            // 
            this.tmFileUnLoad.Image = global::Jalrirel.VIZDesign.Properties.Resources._416_Control_모델트리_파일언로드_16;
            this.tmFileUnLoad.Name = "tmFileUnLoad";
            this.tmFileUnLoad.Size = new System.Drawing.Size(202, 22);
            this.tmFileUnLoad.Text = "파일언로드";
            this.tmFileUnLoad.Click += new System.EventHandler(this.tmFileUnLoad_Click);
            // 
            // tmRemove
            // 
            this.tmRemove.Image = global::Jalrirel.VIZDesign.Properties.Resources._417_Control_모델트리_모델삭제_16;
            this.tmRemove.Name = "tmRemove";
            this.tmRemove.Size = new System.Drawing.Size(202, 22);
            this.tmRemove.Text = "모델 삭제";
            this.tmRemove.Click += new System.EventHandler(this.tmRemove_Click);
            // 
            // tmSelectModelTreeExcel
            // 
            this.tmSelectModelTreeExcel.Name = "tmSelectModelTreeExcel";
            this.tmSelectModelTreeExcel.Size = new System.Drawing.Size(202, 22);
            this.tmSelectModelTreeExcel.Text = "모델트리 쓰기";
            this.tmSelectModelTreeExcel.Click += new System.EventHandler(this.tmSelectModelTreeExcel_Click);
            // 
            // tmFileExport
            // 
            this.tmFileExport.Name = "tmFileExport";
            this.tmFileExport.Size = new System.Drawing.Size(202, 22);
            this.tmFileExport.Text = "다른이름으로 저장";
            this.tmFileExport.Click += new System.EventHandler(this.tmFileExport_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageList.ImageStream")));
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 1000;
            this.toolTipController1.ReshowDelay = 1000;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // ModelTreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlModelTree);
            this.Name = "ModelTreeControl";
            this.Size = new System.Drawing.Size(444, 487);
            ((System.ComponentModel.ISupportInitialize)(this.tlModelTree)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tlModelTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmFileLoad;
        private System.Windows.Forms.ToolStripMenuItem tmFileUnLoad;
        private System.Windows.Forms.ToolStripMenuItem tmFly;
        private System.Windows.Forms.ToolStripMenuItem tmMoveCenter;
        private System.Windows.Forms.ToolStripMenuItem tmExpand;
        private System.Windows.Forms.ToolStripMenuItem tmUnExpand;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmShowSelection;
        private System.Windows.Forms.ToolStripMenuItem tmHideSelection;
        private System.Windows.Forms.ToolStripMenuItem tmHideUnSelection;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tmRemove;
        private System.Windows.Forms.ToolStripMenuItem tmPreview;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tmAlpha;
        private System.Windows.Forms.ToolStripMenuItem tmCreateGroup;
        private System.Windows.Forms.ToolStripMenuItem tmSelectModelTreeExcel;
        private System.Windows.Forms.ToolStripMenuItem tsExpand;
        private System.Windows.Forms.ToolStripMenuItem tsExpandAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsExpandSelectedAll;
        private System.Windows.Forms.ToolStripMenuItem tsExpandSelected1;
        private System.Windows.Forms.ToolStripMenuItem tsExpandSelected2;
        private System.Windows.Forms.ToolStripMenuItem tsExpandSelected3;
        private System.Windows.Forms.ToolStripMenuItem tsExpandSelected4;
        private System.Windows.Forms.ToolStripMenuItem tsExpandSelected5;
        private System.Windows.Forms.ToolStripMenuItem tsExpandSelectedCustom;
        private System.Windows.Forms.ToolStripMenuItem tsCollapse;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseSelectedAll;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseSelected1;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseSelected2;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseSelected3;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseSelected4;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseSelected5;
        private System.Windows.Forms.ToolStripMenuItem tsCollapseSelectedCustom;
        private System.Windows.Forms.ToolStripMenuItem tmFileExport;
        private System.Windows.Forms.ToolStripMenuItem tmPMIFly;
    }
}
