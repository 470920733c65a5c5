namespace Jalrirel.VIZDesign.Controls
{
    partial class ReviewGroupControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewGroupControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHide2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListView
            // 
            this.treeListView.AllowDrop = true;
            this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.Location = new System.Drawing.Point(0, 0);
            this.treeListView.Name = "treeListView";
            this.treeListView.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(250, 512);
            this.treeListView.TabIndex = 2;
            this.treeListView.ToolTipController = this.toolTipController1;
            this.treeListView.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListView_BeforeDragNode);
            this.treeListView.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterExpand);
            this.treeListView.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCollapse);
            this.treeListView.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.treeListView_AfterDragNode);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
            this.treeListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListView_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmPreview,
            this.tmAddFolder,
            this.tmAddGroup,
            this.tmAllDelete,
            this.tmUpdate,
            this.tmShow,
            this.tmHide,
            this.tmHide2,
            this.tmDelete,
            this.tmReName});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 224);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmPreview
            // 
            this.tmPreview.Image = global::Jalrirel.VIZDesign.Properties.Resources._412_Control_모델트리_미리보기_16;
            this.tmPreview.Name = "tmPreview";
            this.tmPreview.Size = new System.Drawing.Size(178, 22);
            this.tmPreview.Click += new System.EventHandler(this.tmPreview_Click);
            // 
            // tmAddFolder
            // 
            this.tmAddFolder.Image = global::Jalrirel.VIZDesign.Properties.Resources._364_Control_공통_폴더생성_16;
            this.tmAddFolder.Name = "tmAddFolder";
            this.tmAddFolder.Size = new System.Drawing.Size(178, 22);
            this.tmAddFolder.Click += new System.EventHandler(this.tmAddFolder_Click);
            // 
            // tmAddGroup
            // 
            this.tmAddGroup.Image = global::Jalrirel.VIZDesign.Properties.Resources._365_Control_공통_선택개체그룹생성_16;
            this.tmAddGroup.Name = "tmAddGroup";
            this.tmAddGroup.Size = new System.Drawing.Size(178, 22);
            this.tmAddGroup.Click += new System.EventHandler(this.tmAddGroup_Click);
            // 
            // tmAllDelete
            // 
            this.tmAllDelete.Image = global::Jalrirel.VIZDesign.Properties.Resources._347_Control_공통_전체삭제_16;
            this.tmAllDelete.Name = "tmAllDelete";
            this.tmAllDelete.Size = new System.Drawing.Size(178, 22);
            this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
            // 
            // tmUpdate
            // 
            this.tmUpdate.Image = global::Jalrirel.VIZDesign.Properties.Resources._362_Control_공통_새로고침_16;
            this.tmUpdate.Name = "tmUpdate";
            this.tmUpdate.Size = new System.Drawing.Size(178, 22);
            this.tmUpdate.Click += new System.EventHandler(this.tmUpdate_Click);
            // 
            // tmShow
            // 
            this.tmShow.Image = global::Jalrirel.VIZDesign.Properties.Resources._368_Control_공통_보이기_16;
            this.tmShow.Name = "tmShow";
            this.tmShow.Size = new System.Drawing.Size(178, 22);
            this.tmShow.Click += new System.EventHandler(this.tmShow_Click);
            // 
            // tmHide
            // 
            this.tmHide.Image = global::Jalrirel.VIZDesign.Properties.Resources._369_Control_공통_숨기기_16;
            this.tmHide.Name = "tmHide";
            this.tmHide.Size = new System.Drawing.Size(178, 22);
            this.tmHide.Click += new System.EventHandler(this.tmHide_Click);
            // 
            // tmHide2
            // 
            this.tmHide2.Name = "tmHide2";
            this.tmHide2.Size = new System.Drawing.Size(178, 22);
            this.tmHide2.Click += new System.EventHandler(this.tmHide2_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZDesign.Properties.Resources._346_Control_공통_삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(178, 22);
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmReName
            // 
            this.tmReName.Image = global::Jalrirel.VIZDesign.Properties.Resources._370_Control_공통_이름바꾸기_16;
            this.tmReName.Name = "tmReName";
            this.tmReName.Size = new System.Drawing.Size(178, 22);
            this.tmReName.Click += new System.EventHandler(this.tmReName_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 1000;
            this.toolTipController1.ReshowDelay = 1000;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // ReviewGroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "ReviewGroupControl";
            this.Size = new System.Drawing.Size(250, 512);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmAddFolder;
        private System.Windows.Forms.ToolStripMenuItem tmAddGroup;
        private System.Windows.Forms.ToolStripMenuItem tmAllDelete;
        private System.Windows.Forms.ToolStripMenuItem tmUpdate;
        private System.Windows.Forms.ToolStripMenuItem tmReName;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ToolStripMenuItem tmShow;
        private System.Windows.Forms.ToolStripMenuItem tmHide;
        private System.Windows.Forms.ToolStripMenuItem tmHide2;
        private System.Windows.Forms.ToolStripMenuItem tmPreview;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
