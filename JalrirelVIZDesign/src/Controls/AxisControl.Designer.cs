namespace Jalrirel.VIZDesign.Controls
{
    partial class AxisControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxisControl));
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSetRefAxis = new System.Windows.Forms.ToolStripMenuItem();
            this.tmRestoreAxis = new System.Windows.Forms.ToolStripMenuItem();
            this.tmMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tmRename = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListView
            // 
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
            this.treeListView.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.SelectImageList = this.imageCollection1;
            this.treeListView.Size = new System.Drawing.Size(421, 525);
            this.treeListView.TabIndex = 2;
            this.treeListView.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeListView_BeforeCheckNode);
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            this.treeListView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListView_ValidatingEditor);
            this.treeListView.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListView_CustomDrawNodeCell);
            this.treeListView.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeListView_CustomDrawNodeCheckBox);
            this.treeListView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListView_CellValueChanged);
            this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
            this.treeListView.DoubleClick += new System.EventHandler(this.treeListView_DoubleClick);
            this.treeListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListView_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmDelete,
            this.tmSetRefAxis,
            this.tmRestoreAxis,
            this.tmMove,
            this.tmRename});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZDesign.Properties.Resources._346_Control_공통_삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(138, 22);
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // tmSetRefAxis
            // 
            this.tmSetRefAxis.Image = global::Jalrirel.VIZDesign.Properties.Resources._382_Control_축관리_참조축변경_16;
            this.tmSetRefAxis.Name = "tmSetRefAxis";
            this.tmSetRefAxis.Size = new System.Drawing.Size(138, 22);
            this.tmSetRefAxis.Click += new System.EventHandler(this.tmSetRefAxis_Click);
            // 
            // tmRestoreAxis
            // 
            this.tmRestoreAxis.Image = global::Jalrirel.VIZDesign.Properties.Resources._383_Control_축관리_원점복귀_16;
            this.tmRestoreAxis.Name = "tmRestoreAxis";
            this.tmRestoreAxis.Size = new System.Drawing.Size(138, 22);
            this.tmRestoreAxis.Click += new System.EventHandler(this.tmRestoreAxis_Click);
            // 
            // tmMove
            // 
            this.tmMove.Image = global::Jalrirel.VIZDesign.Properties.Resources._138_조작_축관리_수정_16;
            this.tmMove.Name = "tmMove";
            this.tmMove.Size = new System.Drawing.Size(138, 22);
            this.tmMove.Click += new System.EventHandler(this.tmMove_Click);
            // 
            // tmRename
            // 
            this.tmRename.Name = "tmRename";
            this.tmRename.Size = new System.Drawing.Size(138, 22);
            this.tmRename.Click += new System.EventHandler(this.tmRename_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // AxisControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "AxisControl";
            this.Size = new System.Drawing.Size(421, 525);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList treeListView;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmRestoreAxis;
        private System.Windows.Forms.ToolStripMenuItem tmSetRefAxis;
        private System.Windows.Forms.ToolStripMenuItem tmMove;
        private System.Windows.Forms.ToolStripMenuItem tmRename;
    }
}
