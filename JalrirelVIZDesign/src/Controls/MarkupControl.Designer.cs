namespace Jalrirel.VIZDesign.Controls
{
    partial class MarkupControl
    {
        public void SetLanguage()
        {
            if (!Jalrirel.VIZDesign.Util.ResourceManager.IsLoaded) return;

            tmAddFolder.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("ADD_FOLDER");
            tmSort.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("SORT");
            tmAllDelete.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("ALL_DELETE");
            tmAddComment.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("ADD_COMMENTS");
            tmViewComment.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("VIEW_COMMENTS");
            tmReName.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("RENAME");
            tmDelete.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("DELETE");
            tmShow.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("SHOW");
            tmHide.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("HIDE");
            tmAllShow.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("ALL_SHOW");
            tmAllHide.Text = Jalrirel.VIZDesign.Util.ResourceManager.GetResource("ALL_HIDE");
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkupControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSort = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAddComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmViewComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllHide = new System.Windows.Forms.ToolStripMenuItem();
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
            this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.Location = new System.Drawing.Point(0, 0);
            this.treeListView.Name = "treeListView";
            this.treeListView.OptionsBehavior.ImmediateEditor = false;
            this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListView.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsPrint.PrintPageHeader = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.ShowCheckBoxes = true;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "FileName";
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
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tmAddFolder, this.tmSort, this.tmAllDelete, this.tmAddComment, this.tmViewComment, this.tmReName, this.tmDelete, this.tmShow, this.tmHide, this.tmAllShow, this.tmAllHide});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 246);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAddFolder
            // 
            this.tmAddFolder.Image = global::Jalrirel.VIZDesign.Properties.Resources._364_Control_공통_폴더생성_16;
            this.tmAddFolder.Name = "tmAddFolder";
            this.tmAddFolder.Size = new System.Drawing.Size(138, 22);
            this.tmAddFolder.Text = "Add Folder";
            this.tmAddFolder.Click += new System.EventHandler(this.tmAddFolder_Click);
            // 
            // tmSort
            // 
            this.tmSort.Image = global::Jalrirel.VIZDesign.Properties.Resources._366_Control_공통_정렬_16;
            this.tmSort.Name = "tmSort";
            this.tmSort.Size = new System.Drawing.Size(138, 22);
            this.tmSort.Text = "Sort";
            this.tmSort.Click += new System.EventHandler(this.tmSort_Click);
            // 
            // tmAllDelete
            // 
            this.tmAllDelete.Image = global::Jalrirel.VIZDesign.Properties.Resources._347_Control_공통_전체삭제_16;
            this.tmAllDelete.Name = "tmAllDelete";
            this.tmAllDelete.Size = new System.Drawing.Size(138, 22);
            this.tmAllDelete.Text = "All Delete";
            this.tmAllDelete.Click += new System.EventHandler(this.tmAllDelete_Click);
            // 
            // tmAddComment
            // 
            this.tmAddComment.Image = global::Jalrirel.VIZDesign.Properties.Resources._371_Control_공통_주석추가_16;
            this.tmAddComment.Name = "tmAddComment";
            this.tmAddComment.Size = new System.Drawing.Size(138, 22);
            this.tmAddComment.Text = "Add Comment";
            this.tmAddComment.Click += new System.EventHandler(this.tmAddComment_Click);
            // 
            // tmViewComment
            // 
            this.tmViewComment.Image = global::Jalrirel.VIZDesign.Properties.Resources._372_Control_공통_주석보기_16;
            this.tmViewComment.Name = "tmViewComment";
            this.tmViewComment.Size = new System.Drawing.Size(138, 22);
            this.tmViewComment.Text = "View Comment";
            this.tmViewComment.Click += new System.EventHandler(this.tmViewComment_Click);
            // 
            // tmReName
            // 
            this.tmReName.Image = global::Jalrirel.VIZDesign.Properties.Resources._370_Control_공통_이름바꾸기_16;
            this.tmReName.Name = "tmReName";
            this.tmReName.Size = new System.Drawing.Size(138, 22);
            this.tmReName.Text = "Rename";
            this.tmReName.Click += new System.EventHandler(this.tmReName_Click);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZDesign.Properties.Resources._346_Control_공통_삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(138, 22);
            this.tmDelete.Text = "Delete";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmShow
            // 
            this.tmShow.Image = global::Jalrirel.VIZDesign.Properties.Resources._368_Control_공통_보이기_16;
            this.tmShow.Name = "tmShow";
            this.tmShow.Size = new System.Drawing.Size(138, 22);
            this.tmShow.Text = "Show";
            this.tmShow.Click += new System.EventHandler(this.tmShow_Click);
            // 
            // tmHide
            // 
            this.tmHide.Image = global::Jalrirel.VIZDesign.Properties.Resources._369_Control_공통_숨기기_16;
            this.tmHide.Name = "tmHide";
            this.tmHide.Size = new System.Drawing.Size(138, 22);
            this.tmHide.Text = "Hide";
            this.tmHide.Click += new System.EventHandler(this.tmHide_Click);
            // 
            // tmAllShow
            // 
            this.tmAllShow.Image = global::Jalrirel.VIZDesign.Properties.Resources._373_Control_공통_모두보이기_16;
            this.tmAllShow.Name = "tmAllShow";
            this.tmAllShow.Size = new System.Drawing.Size(138, 22);
            this.tmAllShow.Text = "All Show";
            this.tmAllShow.Click += new System.EventHandler(this.tmAllShow_Click);
            // 
            // tmAllHide
            // 
            this.tmAllHide.Image = global::Jalrirel.VIZDesign.Properties.Resources._374_Control_공통_모두숨기기_16;
            this.tmAllHide.Name = "tmAllHide";
            this.tmAllHide.Size = new System.Drawing.Size(138, 22);
            this.tmAllHide.Text = "All Hide";
            this.tmAllHide.Click += new System.EventHandler(this.tmAllHide_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "view_Surface_point.png");
            this.imageCollection1.Images.SetKeyName(1, "view_Surface_distance.png");
            this.imageCollection1.Images.SetKeyName(2, "view_Surface_angle.png");
            this.imageCollection1.Images.SetKeyName(3, "view_Surface_note.png");
            this.imageCollection1.Images.SetKeyName(4, "view_Surface_2DNote.png");
            this.imageCollection1.Images.SetKeyName(5, "view_Surface_3DNote.png");
            this.imageCollection1.Images.SetKeyName(6, "view_Surface_folding-close.png");
            this.imageCollection1.Images.SetKeyName(7, "view_Surface_folding.png");
            this.imageCollection1.Images.SetKeyName(8, "Surface_distance_value.png");
            this.imageCollection1.Images.SetKeyName(9, "Surface_R_value.png");
            this.imageCollection1.Images.SetKeyName(10, "Surface_R_value.png");
            this.imageCollection1.Images.SetKeyName(11, "distance_XYZ.png");
            this.imageCollection1.Images.SetKeyName(12, "distance_X.png");
            this.imageCollection1.Images.SetKeyName(13, "distance_Y.png");
            this.imageCollection1.Images.SetKeyName(14, "distance_Z.png");
            this.imageCollection1.Images.SetKeyName(15, "distance_between_parts.png");
            this.imageCollection1.Images.SetKeyName(16, "distance_between_surfaces.png");
            this.imageCollection1.Images.SetKeyName(17, "area_surfaces.png");
            this.imageCollection1.Images.SetKeyName(18, "Surface_distance_value.png");
            this.imageCollection1.Images.SetKeyName(19, "distance_X_Y_between_point.png");
            this.imageCollection1.Images.SetKeyName(20, "F_Bound.png");
            // 
            // MarkupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "MarkupControl";
            this.Size = new System.Drawing.Size(324, 513);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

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
    }
}
