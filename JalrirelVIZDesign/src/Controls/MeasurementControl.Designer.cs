namespace Jalrirel.VIZDesign.Controls
{
    partial class MeasurementControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList treeListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmReName;
        private System.Windows.Forms.ToolStripMenuItem tmAddFolder;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ToolStripMenuItem tmSort;
        private System.Windows.Forms.ToolStripMenuItem tmAllDelete;
        private System.Windows.Forms.ToolStripMenuItem tmAddComment;
        private System.Windows.Forms.ToolStripMenuItem tmViewComment;
        private System.Windows.Forms.ToolStripMenuItem tmShow;
        private System.Windows.Forms.ToolStripMenuItem tmHide;
        private System.Windows.Forms.ToolStripMenuItem tmAllShow;
        private System.Windows.Forms.ToolStripMenuItem tmAllHide;
        private System.Windows.Forms.ToolStripMenuItem tmHoleEditor;
        private System.Windows.Forms.ToolStripMenuItem tmOption;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasurementControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSort = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmViewComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.tmOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHoleEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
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
            this.treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsPrint.PrintPageHeader = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "";
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(324, 513);
            this.treeListView.TabIndex = 1;
            this.treeListView.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListView_BeforeDragNode);
            this.treeListView.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterExpand);
            this.treeListView.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCollapse);
            this.treeListView.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.treeListView_AfterDragNode);
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
            this.treeListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListView_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddFolder,
            this.tmSort,
            this.tmAllDelete,
            this.tmAddComment,
            this.tmViewComment,
            this.tmReName,
            this.tmOption,
            this.tmDelete,
            this.tmShow,
            this.tmHide,
            this.tmAllShow,
            this.tmAllHide,
            this.tmHoleEditor});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 290);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAddFolder
            // 
            this.tmAddFolder.Image = Jalrirel.VIZDesign.Properties.Resources._364_Control_공통_폴더생성_16;
            this.tmAddFolder.Name = "tmAddFolder";
            this.tmAddFolder.Size = new System.Drawing.Size(150, 22);
            this.tmAddFolder.Text = "";
            this.tmAddFolder.Click += new System.EventHandler(this.tmAddFolder_Click);
            // 
            // tmSort
            // 
            this.tmSort.Image = Jalrirel.VIZDesign.Properties.Resources._366_Control_공통_정렬_16;
            this.tmSort.Name = "tmSort";
            this.tmSort.Size = new System.Drawing.Size(150, 22);
            this.tmSort.Text = "";
            this.tmSort.Click += new System.EventHandler(this.tmSort_Click);
            // 
            // tmAllDelete
            // 
            this.tmAllDelete.Image = Jalrirel.VIZDesign.Properties.Resources._347_Control_공통_전체삭제_16;
            this.tmAllDelete.Name = "tmAllDelete";
            this.tmAllDelete.Size = new System.Drawing.Size(150, 22);
            this.tmAllDelete.Text = "";
            this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
            // 
            // tmAddComment
            // 
            this.tmAddComment.Image = Jalrirel.VIZDesign.Properties.Resources._371_Control_공통_주석추가_16;
            this.tmAddComment.Name = "tmAddComment";
            this.tmAddComment.Size = new System.Drawing.Size(150, 22);
            this.tmAddComment.Text = "";
            this.tmAddComment.Click += new System.EventHandler(this.tmAddComment_Click);
            // 
            // tmViewComment
            // 
            this.tmViewComment.Image = Jalrirel.VIZDesign.Properties.Resources._372_Control_공통_주석보기_16;
            this.tmViewComment.Name = "tmViewComment";
            this.tmViewComment.Size = new System.Drawing.Size(150, 22);
            this.tmViewComment.Text = "";
            this.tmViewComment.Click += new System.EventHandler(this.tmViewComment_Click);
            // 
            // tmReName
            // 
            this.tmReName.Image = Jalrirel.VIZDesign.Properties.Resources._370_Control_공통_이름바꾸기_16;
            this.tmReName.Name = "tmReName";
            this.tmReName.Size = new System.Drawing.Size(150, 22);
            this.tmReName.Text = "";
            this.tmReName.Click += new System.EventHandler(this.tmReName_Click);
            // 
            // tmOption
            // 
            this.tmOption.Image = Jalrirel.VIZDesign.Properties.Resources._216_측정_측정옵션_측정설정_16;
            this.tmOption.Name = "tmOption";
            this.tmOption.Size = new System.Drawing.Size(150, 22);
            this.tmOption.Text = "";
            this.tmOption.Click += new System.EventHandler(this.tmOption_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = Jalrirel.VIZDesign.Properties.Resources._346_Control_공통_삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(150, 22);
            this.tmDelete.Text = "";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmShow
            // 
            this.tmShow.Image = Jalrirel.VIZDesign.Properties.Resources._368_Control_공통_보이기_16;
            this.tmShow.Name = "tmShow";
            this.tmShow.Size = new System.Drawing.Size(150, 22);
            this.tmShow.Text = "";
            this.tmShow.Click += new System.EventHandler(this.tmShow_Click);
            // 
            // tmHide
            // 
            this.tmHide.Image = Jalrirel.VIZDesign.Properties.Resources._369_Control_공통_숨기기_16;
            this.tmHide.Name = "tmHide";
            this.tmHide.Size = new System.Drawing.Size(150, 22);
            this.tmHide.Text = "";
            this.tmHide.Click += new System.EventHandler(this.tmHide_Click);
            // 
            // tmAllShow
            // 
            this.tmAllShow.Image = Jalrirel.VIZDesign.Properties.Resources._373_Control_공통_모두보이기_16;
            this.tmAllShow.Name = "tmAllShow";
            this.tmAllShow.Size = new System.Drawing.Size(150, 22);
            this.tmAllShow.Text = "";
            this.tmAllShow.Click += new System.EventHandler(this.tmAllShow_Click);
            // 
            // tmAllHide
            // 
            this.tmAllHide.Image = Jalrirel.VIZDesign.Properties.Resources._374_Control_공통_모두숨기기_16;
            this.tmAllHide.Name = "tmAllHide";
            this.tmAllHide.Size = new System.Drawing.Size(150, 22);
            this.tmAllHide.Text = "";
            this.tmAllHide.Click += new System.EventHandler(this.tmAllHide_Click);
            // 
            // tmHoleEditor
            // 
            this.tmHoleEditor.Image = Jalrirel.VIZDesign.Properties.Resources._403_control_측정_홀좌표편집기_16;
            this.tmHoleEditor.Name = "tmHoleEditor";
            this.tmHoleEditor.Size = new System.Drawing.Size(150, 22);
            this.tmHoleEditor.Text = "";
            this.tmHoleEditor.Click += new System.EventHandler(this.tmHoleEditor_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "");
            this.imageCollection1.Images.SetKeyName(1, "");
            this.imageCollection1.Images.SetKeyName(2, "");
            this.imageCollection1.Images.SetKeyName(3, "");
            this.imageCollection1.Images.SetKeyName(4, "");
            this.imageCollection1.Images.SetKeyName(5, "");
            this.imageCollection1.Images.SetKeyName(6, "");
            this.imageCollection1.Images.SetKeyName(7, "");
            this.imageCollection1.Images.SetKeyName(8, "");
            this.imageCollection1.Images.SetKeyName(9, "");
            this.imageCollection1.Images.SetKeyName(10, "");
            this.imageCollection1.Images.SetKeyName(11, "");
            this.imageCollection1.Images.SetKeyName(12, "");
            this.imageCollection1.Images.SetKeyName(13, "");
            this.imageCollection1.Images.SetKeyName(14, "");
            this.imageCollection1.Images.SetKeyName(15, "");
            this.imageCollection1.Images.SetKeyName(16, "");
            this.imageCollection1.Images.SetKeyName(17, "");
            this.imageCollection1.Images.SetKeyName(18, "");
            this.imageCollection1.Images.SetKeyName(19, "");
            this.imageCollection1.Images.SetKeyName(20, "");
            this.imageCollection1.Images.SetKeyName(21, "");
            this.imageCollection1.Images.SetKeyName(22, "");
            this.imageCollection1.Images.SetKeyName(23, "");
            this.imageCollection1.Images.SetKeyName(24, "");
            // 
            // MeasurementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "MeasurementControl";
            this.Size = new System.Drawing.Size(324, 513);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
