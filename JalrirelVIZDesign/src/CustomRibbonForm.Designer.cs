namespace Jalrirel.VIZDesign
{
    partial class CustomRibbonForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomRibbonForm));
            this.tlCustom = new SHTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuRename = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCreatePage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCreateGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCreateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuEditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuShrtcut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuBigIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSmallIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSmallIconNoText = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tlCommnad = new SHTreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cbCommand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckGroupText = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.cbCustom = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCustom)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCommnad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckGroupText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlCustom
            // 
            this.tlCustom.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tlCustom.ContextMenuStrip = this.contextMenuStrip1;
            this.tlCustom.OptionsMenu.ShowExpandCollapseItems = false;
            this.tlCustom.Location = new System.Drawing.Point(454, 39);
            this.tlCustom.Name = "tlCustom";
            this.tlCustom.OptionsBehavior.Editable = false;
            this.tlCustom.OptionsLayout.AddNewColumns = false;
            this.tlCustom.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlCustom.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlCustom.OptionsView.ShowColumns = false;
            this.tlCustom.OptionsView.ShowHorzLines = false;
            this.tlCustom.OptionsView.ShowIndicator = false;
            this.tlCustom.OptionsView.ShowVertLines = false;
            this.tlCustom.SelectImageList = this.imageList;
            this.tlCustom.Size = new System.Drawing.Size(390, 563);
            this.tlCustom.TabIndex = 0;
            this.tlCustom.ToolTipController = this.toolTipController1;
            this.tlCustom.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tlCustom_BeforeCheckNode);
            this.tlCustom.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlCustom_AfterCheckNode);
            this.tlCustom.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlCustom_FocusedNodeChanged);
            this.tlCustom.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.CustomDrawNodeImages);
            this.tlCustom.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.tlCustom_CustomDrawNodeCheckBox);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 52;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuRename,
            this.ToolStripCreatePage,
            this.ToolStripCreateGroup,
            this.ToolStripCreateMenu,
            this.toolStripMenuEditMenu,
            this.toolStripMenuShrtcut,
            this.toolStripMenuBigIcon,
            this.toolStripMenuSmallIcon,
            this.toolStripMenuSmallIconNoText});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.Size = new System.Drawing.Size(233, 202);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuRename
            // 
            this.toolStripMenuRename.Name = "toolStripMenuRename";
            this.toolStripMenuRename.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuRename.Text = "Rename";
            this.toolStripMenuRename.Click += new System.EventHandler(this.toolStripMenuRename_Click);
            // 
            // ToolStripCreatePage
            // 
            this.ToolStripCreatePage.Name = "ToolStripCreatePage";
            this.ToolStripCreatePage.Size = new System.Drawing.Size(232, 22);
            this.ToolStripCreatePage.Text = "Create Page";
            this.ToolStripCreatePage.Click += new System.EventHandler(this.ToolStripCreatePage_Click);
            // 
            // ToolStripCreateGroup
            // 
            this.ToolStripCreateGroup.Name = "ToolStripCreateGroup";
            this.ToolStripCreateGroup.Size = new System.Drawing.Size(232, 22);
            this.ToolStripCreateGroup.Text = "Create Group";
            this.ToolStripCreateGroup.Click += new System.EventHandler(this.ToolStripCreateGroup_Click);
            // 
            // ToolStripCreateMenu
            // 
            this.ToolStripCreateMenu.Name = "ToolStripCreateMenu";
            this.ToolStripCreateMenu.Size = new System.Drawing.Size(232, 22);
            this.ToolStripCreateMenu.Text = "Create Button";
            this.ToolStripCreateMenu.Click += new System.EventHandler(this.ToolStripCreateButton_Click);
            // 
            // toolStripMenuEditMenu
            // 
            this.toolStripMenuEditMenu.Name = "toolStripMenuEditMenu";
            this.toolStripMenuEditMenu.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuEditMenu.Text = "Edit Button";
            this.toolStripMenuEditMenu.Click += new System.EventHandler(this.toolStripMenuEditMenu_Click);
            // 
            // toolStripMenuShrtcut
            // 
            this.toolStripMenuShrtcut.Name = "toolStripMenuShrtcut";
            this.toolStripMenuShrtcut.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuShrtcut.Text = "Shortcut";
            this.toolStripMenuShrtcut.Click += new System.EventHandler(this.toolStripMenuShrtcut_Click);
            // 
            // toolStripMenuBigIcon
            // 
            this.toolStripMenuBigIcon.Name = "toolStripMenuBigIcon";
            this.toolStripMenuBigIcon.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuBigIcon.Text = "Large Icon";
            this.toolStripMenuBigIcon.Click += new System.EventHandler(this.toolStripMenuBigIcon_Click);
            // 
            // toolStripMenuSmallIcon
            // 
            this.toolStripMenuSmallIcon.Name = "toolStripMenuSmallIcon";
            this.toolStripMenuSmallIcon.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuSmallIcon.Text = "Small Icon";
            this.toolStripMenuSmallIcon.Click += new System.EventHandler(this.toolStripMenuSmallIcon_Click);
            // 
            // toolStripMenuSmallIconNoText
            // 
            this.toolStripMenuSmallIconNoText.Name = "toolStripMenuSmallIconNoText";
            this.toolStripMenuSmallIconNoText.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuSmallIconNoText.Text = "Small Icon Without Text";
            this.toolStripMenuSmallIconNoText.Click += new System.EventHandler(this.toolStripMenuSmallIconNoText_Click);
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
            // 
            // tlCommnad
            // 
            this.tlCommnad.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.tlCommnad.Location = new System.Drawing.Point(12, 39);
            this.tlCommnad.Name = "tlCommnad";
            this.tlCommnad.OptionsMenu.ShowExpandCollapseItems = false;
            this.tlCommnad.OptionsBehavior.Editable = false;
            this.tlCommnad.OptionsLayout.AddNewColumns = false;
            this.tlCommnad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlCommnad.OptionsView.ShowColumns = false;
            this.tlCommnad.OptionsView.ShowHorzLines = false;
            this.tlCommnad.OptionsView.ShowIndicator = false;
            this.tlCommnad.OptionsView.ShowVertLines = false;
            this.tlCommnad.SelectImageList = this.imageList;
            this.tlCommnad.Size = new System.Drawing.Size(390, 563);
            this.tlCommnad.TabIndex = 1;
            this.tlCommnad.ToolTipController = this.toolTipController1;
            this.tlCommnad.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlCommnad_FocusedNodeChanged);
            this.tlCommnad.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.CustomDrawNodeImages);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn1";
            this.treeListColumn2.FieldName = "Name";
            this.treeListColumn2.MinWidth = 52;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // cbCommand
            // 
            this.cbCommand.EditValue = "Ribbon";
            this.cbCommand.Location = new System.Drawing.Point(12, 13);
            this.cbCommand.Name = "cbCommand";
            this.cbCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCommand.Properties.Items.AddRange(new object[] {
            "Ribbon",
            "All",
            "Menu",
            "Custom"});
            this.cbCommand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCommand.Size = new System.Drawing.Size(390, 20);
            this.cbCommand.TabIndex = 2;
            this.cbCommand.SelectedIndexChanged += new System.EventHandler(this.cbCommnad_SelectedIndexChanged);
            // 
            // ckGroupText
            // 
            this.ckGroupText.Location = new System.Drawing.Point(466, 622);
            this.ckGroupText.Name = "ckGroupText";
            this.ckGroupText.Properties.Caption = "Show Group Captions";
            this.ckGroupText.Size = new System.Drawing.Size(153, 20);
            this.ckGroupText.TabIndex = 3;
            this.ckGroupText.CheckedChanged += new System.EventHandler(this.ckGroupText_CheckedChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.ImageOptions.Image = global::Jalrirel.VIZDesign.Properties.Resources._355_Control_공통_취소_32;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(808, 613);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(32, 32);
            this.simpleButton1.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = global::Jalrirel.VIZDesign.Properties.Resources._349_Control_공통_파일내보내기_32;
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(12, 615);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(32, 32);
            this.btnSave.TabIndex = 5;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ImageOptions.Image = global::Jalrirel.VIZDesign.Properties.Resources._348_Control_공통_파일가져오기_32;
            this.btnLoad.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLoad.Location = new System.Drawing.Point(50, 613);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(32, 32);
            this.btnLoad.TabIndex = 6;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUp
            // 
            this.btnUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.ImageOptions.Image")));
            this.btnUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUp.Location = new System.Drawing.Point(409, 197);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(35, 35);
            this.btnUp.TabIndex = 7;
            this.btnUp.Visible = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.ImageOptions.Image")));
            this.btnDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDown.Location = new System.Drawing.Point(409, 238);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(35, 35);
            this.btnDown.TabIndex = 8;
            this.btnDown.Visible = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.ImageOptions.Image")));
            this.btnLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLeft.Location = new System.Drawing.Point(409, 279);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(35, 35);
            this.btnLeft.TabIndex = 9;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.ImageOptions.Image")));
            this.btnRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRight.Location = new System.Drawing.Point(409, 320);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(35, 35);
            this.btnRight.TabIndex = 10;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // cbCustom
            // 
            this.cbCustom.EditValue = "All Tabs";
            this.cbCustom.Location = new System.Drawing.Point(454, 13);
            this.cbCustom.Name = "cbCustom";
            this.cbCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCustom.Properties.Items.AddRange(new object[] {
            "All Tabs"});
            this.cbCustom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCustom.Size = new System.Drawing.Size(390, 20);
            this.cbCustom.TabIndex = 11;
            this.cbCustom.SelectedIndexChanged += new System.EventHandler(this.cbCustom_SelectedIndexChanged);
            // 
            // CustomRibbonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(852, 652);
            this.Controls.Add(this.cbCustom);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.ckGroupText);
            this.Controls.Add(this.cbCommand);
            this.Controls.Add(this.tlCommnad);
            this.Controls.Add(this.tlCustom);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomRibbonForm.IconOptions.Icon")));
            this.Name = "CustomRibbonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ribbon Customizing";
            ((System.ComponentModel.ISupportInitialize)(this.tlCustom)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCommnad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckGroupText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustom.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SHTreeList tlCustom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Utils.ImageCollection imageList;
        private SHTreeList tlCommnad;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.ComboBoxEdit cbCommand;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCreatePage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCreateGroup;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCreateMenu;
        private DevExpress.XtraEditors.CheckEdit ckGroupText;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuEditMenu;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.ComboBoxEdit cbCustom;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuShrtcut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuBigIcon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSmallIcon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSmallIconNoText;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRename;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
