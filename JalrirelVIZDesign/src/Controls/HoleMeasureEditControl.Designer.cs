namespace Jalrirel.VIZDesign.Controls
{
    partial class HoleMeasureEditControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbTitleOption = new System.Windows.Forms.CheckBox();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.gcHoleList = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gvHoleList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHoleNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEtc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHoleList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbTitleOption);
            this.layoutControl1.Controls.Add(this.btnImport);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.gcHoleList);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(728, 496);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbTitleOption
            // 
            this.cbTitleOption.Location = new System.Drawing.Point(252, 462);
            this.cbTitleOption.Name = "cbTitleOption";
            this.cbTitleOption.Size = new System.Drawing.Size(230, 20);
            this.cbTitleOption.TabIndex = 7;
            this.cbTitleOption.Text = "Without Title";
            this.cbTitleOption.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(132, 462);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(116, 22);
            this.btnImport.StyleController = this.layoutControl1;
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 462);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(116, 22);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // gcHoleList
            // 
            this.gcHoleList.ContextMenuStrip = this.contextMenuStrip1;
            this.gcHoleList.Location = new System.Drawing.Point(12, 12);
            this.gcHoleList.MainView = this.gvHoleList;
            this.gcHoleList.Name = "gcHoleList";
            this.gcHoleList.Size = new System.Drawing.Size(704, 446);
            this.gcHoleList.TabIndex = 4;
            this.gcHoleList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoleList});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmDelete
            // 
            this.tmDelete.Image = global::Jalrirel.VIZDesign.Properties.Resources.Delete;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(98, 22);
            this.tmDelete.Text = "Delete";
            this.tmDelete.Click += new System.EventHandler(this.tmDelete_Click);
            // 
            // gvHoleList
            // 
            this.gvHoleList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHoleNo,
            this.gcDiameter,
            this.gcX,
            this.gcY,
            this.gcZ,
            this.gcEtc});
            this.gvHoleList.GridControl = this.gcHoleList;
            this.gvHoleList.Name = "gvHoleList";
            this.gvHoleList.OptionsSelection.MultiSelect = true;
            this.gvHoleList.OptionsView.ShowAutoFilterRow = true;
            this.gvHoleList.OptionsView.ShowGroupPanel = false;
            // 
            // gcHoleNo
            // 
            this.gcHoleNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHoleNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHoleNo.Caption = "Hole No.";
            this.gcHoleNo.FieldName = "HoleNo";
            this.gcHoleNo.Name = "gcHoleNo";
            this.gcHoleNo.OptionsColumn.AllowEdit = false;
            this.gcHoleNo.OptionsColumn.FixedWidth = true;
            this.gcHoleNo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcHoleNo.Visible = true;
            this.gcHoleNo.VisibleIndex = 0;
            this.gcHoleNo.Width = 100;
            // 
            // gcDiameter
            // 
            this.gcDiameter.AppearanceCell.Options.UseTextOptions = true;
            this.gcDiameter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcDiameter.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDiameter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDiameter.Caption = "Diameter";
            this.gcDiameter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDiameter.FieldName = "Diameter";
            this.gcDiameter.Name = "gcDiameter";
            this.gcDiameter.OptionsColumn.AllowEdit = false;
            this.gcDiameter.OptionsColumn.FixedWidth = true;
            this.gcDiameter.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcDiameter.Visible = true;
            this.gcDiameter.VisibleIndex = 1;
            this.gcDiameter.Width = 115;
            // 
            // gcX
            // 
            this.gcX.AppearanceCell.Options.UseTextOptions = true;
            this.gcX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcX.Caption = "X";
            this.gcX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcX.FieldName = "gcX";
            this.gcX.Name = "gcX";
            this.gcX.OptionsColumn.AllowEdit = false;
            this.gcX.OptionsColumn.FixedWidth = true;
            this.gcX.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcX.Visible = true;
            this.gcX.VisibleIndex = 2;
            this.gcX.Width = 100;
            // 
            // gcY
            // 
            this.gcY.AppearanceCell.Options.UseTextOptions = true;
            this.gcY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcY.AppearanceHeader.Options.UseTextOptions = true;
            this.gcY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcY.Caption = "Y";
            this.gcY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcY.FieldName = "gcY";
            this.gcY.Name = "gcY";
            this.gcY.OptionsColumn.AllowEdit = false;
            this.gcY.OptionsColumn.FixedWidth = true;
            this.gcY.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcY.Visible = true;
            this.gcY.VisibleIndex = 3;
            this.gcY.Width = 100;
            // 
            // gcZ
            // 
            this.gcZ.AppearanceCell.Options.UseTextOptions = true;
            this.gcZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcZ.AppearanceHeader.Options.UseTextOptions = true;
            this.gcZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcZ.Caption = "Z";
            this.gcZ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcZ.FieldName = "gcZ";
            this.gcZ.Name = "gcZ";
            this.gcZ.OptionsColumn.AllowEdit = false;
            this.gcZ.OptionsColumn.FixedWidth = true;
            this.gcZ.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcZ.Visible = true;
            this.gcZ.VisibleIndex = 4;
            this.gcZ.Width = 100;
            // 
            // gcEtc
            // 
            this.gcEtc.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEtc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEtc.Caption = "Etc";
            this.gcEtc.FieldName = "Etc";
            this.gcEtc.Name = "gcEtc";
            this.gcEtc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcEtc.Visible = true;
            this.gcEtc.VisibleIndex = 5;
            this.gcEtc.Width = 171;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(728, 496);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcHoleList;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(708, 450);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnExport;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 450);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(474, 450);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(234, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnImport;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(120, 450);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbTitleOption;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(240, 450);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(234, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // HoleMeasureEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HoleMeasureEditControl";
            this.Size = new System.Drawing.Size(728, 496);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHoleList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvHoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gcHoleList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoleList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gcX;
        private DevExpress.XtraGrid.Columns.GridColumn gcY;
        private DevExpress.XtraGrid.Columns.GridColumn gcZ;
        private DevExpress.XtraGrid.Columns.GridColumn gcDiameter;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcHoleNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcEtc;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.CheckBox cbTitleOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
