namespace Jalrirel.VIZDesign.Controls
{
    partial class UserView2DControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserView2DControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmProperty = new System.Windows.Forms.ToolStripMenuItem();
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
            this.treeListView.OptionsBehavior.Editable = false;
            this.treeListView.OptionsBehavior.ImmediateEditor = false;
            this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsPrint.PrintPageHeader = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "Preview";
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(488, 696);
            this.treeListView.TabIndex = 2;
            this.treeListView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListView_FocusedNodeChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmDelete,
            this.tmProperty});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZDesign.Properties.Resources._346_Control_공통_삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(98, 22);
            this.tmDelete.Text = "Delete";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmProperty
            // 
            this.tmProperty.Name = "tmProperty";
            this.tmProperty.Size = new System.Drawing.Size(98, 22);
            this.tmProperty.Text = "Property";
            this.tmProperty.Click += new System.EventHandler(this.tmProperty_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources._2D노트_32, "2D노트_32", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "2D노트_32");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_GENERAL_24_1, "IDB_2D_TOOLBAR_GENERAL_24_1", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "IDB_2D_TOOLBAR_GENERAL_24_1");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_VISUALNOTE24, "IDB_2D_TOOLBAR_VISUALNOTE24", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "IDB_2D_TOOLBAR_VISUALNOTE24");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.직선_16, "직선_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 3);
            this.imageCollection1.Images.SetKeyName(3, "직선_16");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.사각형_16, "사각형_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 4);
            this.imageCollection1.Images.SetKeyName(4, "사각형_16");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.원_16, "원_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 5);
            this.imageCollection1.Images.SetKeyName(5, "원_16");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_MEASURE_AXIS24, "IDB_2D_TOOLBAR_MEASURE_AXIS24", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 6);
            this.imageCollection1.Images.SetKeyName(6, "IDB_2D_TOOLBAR_MEASURE_AXIS24");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_GENERAL_24_1, "IDB_2D_TOOLBAR_GENERAL_24_1", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 7);
            this.imageCollection1.Images.SetKeyName(7, "IDB_2D_TOOLBAR_GENERAL_24_1");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_GENERAL_16_4, "IDB_2D_TOOLBAR_GENERAL_16_4", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 8);
            this.imageCollection1.Images.SetKeyName(8, "IDB_2D_TOOLBAR_GENERAL_16_4");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_GENERAL_16_5, "IDB_2D_TOOLBAR_GENERAL_16_5", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 9);
            this.imageCollection1.Images.SetKeyName(9, "IDB_2D_TOOLBAR_GENERAL_16_5");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_GENERAL_16_6, "IDB_2D_TOOLBAR_GENERAL_16_6", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 10);
            this.imageCollection1.Images.SetKeyName(10, "IDB_2D_TOOLBAR_GENERAL_16_6");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.지름측정_24, "지름측정_24", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 11);
            this.imageCollection1.Images.SetKeyName(11, "지름측정_24");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.반지름측정_24, "반지름측정_24", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 12);
            this.imageCollection1.Images.SetKeyName(12, "반지름측정_24");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.원주측정_16, "원주측정_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 13);
            this.imageCollection1.Images.SetKeyName(13, "원주측정_16");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.선길이_24, "선길이_24", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 14);
            this.imageCollection1.Images.SetKeyName(14, "선길이_24");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.연속된선길이_16, "연속된선길이_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 15);
            this.imageCollection1.Images.SetKeyName(15, "연속된선길이_16");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_DISTANCE_16_2, "IDB_2D_TOOLBAR_DISTANCE_16_2", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 16);
            this.imageCollection1.Images.SetKeyName(16, "IDB_2D_TOOLBAR_DISTANCE_16_2");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_DISTANCE_16_1, "IDB_2D_TOOLBAR_DISTANCE_16_1", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 17);
            this.imageCollection1.Images.SetKeyName(17, "IDB_2D_TOOLBAR_DISTANCE_16_1");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_ANGLE_16_1, "IDB_2D_TOOLBAR_ANGLE_16_1", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 18);
            this.imageCollection1.Images.SetKeyName(18, "IDB_2D_TOOLBAR_ANGLE_16_1");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_ANGLE_16_2, "IDB_2D_TOOLBAR_ANGLE_16_2", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 19);
            this.imageCollection1.Images.SetKeyName(19, "IDB_2D_TOOLBAR_ANGLE_16_2");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_AREA_16_1, "IDB_2D_TOOLBAR_AREA_16_1", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 20);
            this.imageCollection1.Images.SetKeyName(20, "IDB_2D_TOOLBAR_AREA_16_1");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources.IDB_2D_TOOLBAR_AREA_16_2, "IDB_2D_TOOLBAR_AREA_16_2", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 21);
            this.imageCollection1.Images.SetKeyName(21, "IDB_2D_TOOLBAR_AREA_16_2");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources._2D점무한선길이_16, "2D점무한선길이_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 22);
            this.imageCollection1.Images.SetKeyName(22, "2D점무한선길이_16");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources._2D점점x방향길이_16, "2D점점x방향길이_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 23);
            this.imageCollection1.Images.SetKeyName(23, "2D점점x방향길이_16");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources._2D점점y방향길이_16, "2D점점y방향길이_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 24);
            this.imageCollection1.Images.SetKeyName(24, "2D점점y방향길이_16");
            this.imageCollection1.Images.SetKeyName(25, "image25");
            this.imageCollection1.Images.SetKeyName(26, "image26");
            this.imageCollection1.Images.SetKeyName(27, "image27");
            this.imageCollection1.Images.SetKeyName(28, "image28");
            this.imageCollection1.Images.SetKeyName(29, "image29");
            this.imageCollection1.InsertImage(global::Jalrirel.VIZDesign.Properties.Resources._321_2D_조작_스냅샷_16, "321_2D_조작_스냅샷_16", typeof(global::Jalrirel.VIZDesign.Properties.Resources), 30);
            this.imageCollection1.Images.SetKeyName(30, "321_2D_조작_스냅샷_16");
            // 
            // UserView2DControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "UserView2DControl";
            this.Size = new System.Drawing.Size(488, 696);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTreeList.TreeList treeListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmProperty;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
