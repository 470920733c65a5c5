/*
 * Builds the clash-result screen: a grid with a main clash view and a per-part view, a context
 * menu, type filter check boxes and a status combo, plus two tree lists in a second split panel
 * hidden at start.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZDesign.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;

namespace Jalrirel.VIZDesign.Controls
{
	public partial class ClashResultControl : XtraUserControl, SHResouce
	{
		/// <summary>
		/// Every BeginInit or SuspendLayout near the top is paired with EndInit or ResumeLayout at
		/// the end, so a newly added component needs both calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ClashResultControl));
			this.gvClashTestResultPart = new GridView();
			this.gridColumn2 = new GridColumn();
			this.gridColumn4 = new GridColumn();
			this.gridColumn5 = new GridColumn();
			this.gridColumn6 = new GridColumn();
			this.gridColumn7 = new GridColumn();
			this.gridColumn8 = new GridColumn();
			this.gridColumn9 = new GridColumn();
			this.gridColumn10 = new GridColumn();
			this.gridColumn11 = new GridColumn();
			this.repositoryItemPictureEditSnapshot = new RepositoryItemPictureEdit();
			this.gridColumn12 = new GridColumn();
			this.gridColumn13 = new GridColumn();
			this.gridColumn14 = new GridColumn();
			this.repositoryItemMemoEditComment = new RepositoryItemMemoEdit();
			this.gcClashTestResult = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.cmViewTotal = new ToolStripMenuItem();
			this.cmViewPartial = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.cmSelect1 = new ToolStripMenuItem();
			this.cmSelect2 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.tmDelete = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.cmSnap1Add = new ToolStripMenuItem();
			this.cmSnap1Delete = new ToolStripMenuItem();
			this.cmSnap2Add = new ToolStripMenuItem();
			this.cmSnap2Delete = new ToolStripMenuItem();
			this.cmSnap3Add = new ToolStripMenuItem();
			this.cmSnap3Delete = new ToolStripMenuItem();
			this.cmSnap4Add = new ToolStripMenuItem();
			this.cmSnap4Delete = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.cmEditComment = new ToolStripMenuItem();
			this.cmDeleteComment = new ToolStripMenuItem();
			this.cmFilterInitialization = new ToolStripMenuItem();
			this.gvClashTestResult = new GridView();
			this.gcClashTestResultItem1 = new GridColumn();
			this.gcClashTestResultItem1_1 = new GridColumn();
			this.gcClashTestResultItem1_2 = new GridColumn();
			this.gcClashTestResultItem2 = new GridColumn();
			this.gcClashTestResultItem2_1 = new GridColumn();
			this.gcClashTestResultItem2_2 = new GridColumn();
			this.gcClashTestResultStatus = new GridColumn();
			this.gcClashTestResultType = new GridColumn();
			this.gcClashTestResultDistance = new GridColumn();
			this.gcClashTestResultPosX = new GridColumn();
			this.gcClashTestResultPosY = new GridColumn();
			this.gcClashTestResultPosZ = new GridColumn();
			this.gcClashTestResultIsSnapshot1 = new GridColumn();
			this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
			this.gcClashTestResultIsSnapshot2 = new GridColumn();
			this.gcClashTestResultIsSnapshot3 = new GridColumn();
			this.gcClashTestResultIsSnapshot4 = new GridColumn();
			this.gcClashTestResultComment = new GridColumn();
			this.gcClashTestResultAssemblyNodeA = new GridColumn();
			this.gcClashTestResultAssemblyNodeB = new GridColumn();
			this.gcClashTestResultExcept = new GridColumn();
			this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
			this.gcPartNodeA = new GridColumn();
			this.gcPartNodeB = new GridColumn();
			this.gcPartNodeAParent1 = new GridColumn();
			this.gcPartNodeAParent2 = new GridColumn();
			this.gcPartNodeBParent1 = new GridColumn();
			this.gcPartNodeBParent2 = new GridColumn();
			this.gcAssemblyNodeA = new GridColumn();
			this.gcAssemblyNodeB = new GridColumn();
			this.repositoryItemMemoExEdit1 = new RepositoryItemMemoExEdit();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.ckPermeate = new CheckEdit();
			this.ckContact = new CheckEdit();
			this.ckApproach = new CheckEdit();
			this.lbResult = new LabelControl();
			this.btnResultFlag = new SimpleButton();
			this.cbResultFlag = new ComboBoxEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciState = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.groupControl1 = new GroupControl();
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageList = new DevExpress.Utils.ImageCollection(this.components);
			this.groupControl2 = new GroupControl();
			this.treeList2 = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.gvClashTestResultPart.BeginInit();
			this.repositoryItemPictureEditSnapshot.BeginInit();
			this.repositoryItemMemoEditComment.BeginInit();
			this.gcClashTestResult.BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.gvClashTestResult.BeginInit();
			this.repositoryItemCheckEdit1.BeginInit();
			this.repositoryItemTextEdit1.BeginInit();
			this.repositoryItemMemoExEdit1.BeginInit();
			this.splitContainerControl1.BeginInit();
			this.splitContainerControl1.SuspendLayout();
			this.layoutControl1.BeginInit();
			this.layoutControl1.SuspendLayout();
			this.ckPermeate.Properties.BeginInit();
			this.ckContact.Properties.BeginInit();
			this.ckApproach.Properties.BeginInit();
			this.cbResultFlag.Properties.BeginInit();
			this.layoutControlGroup1.BeginInit();
			this.layoutControlItem1.BeginInit();
			this.layoutControlItem3.BeginInit();
			this.emptySpaceItem1.BeginInit();
			this.layoutControlItem4.BeginInit();
			this.lciType.BeginInit();
			this.layoutControlItem8.BeginInit();
			this.layoutControlItem9.BeginInit();
			this.lciState.BeginInit();
			this.splitContainerControl2.BeginInit();
			this.splitContainerControl2.SuspendLayout();
			this.groupControl1.BeginInit();
			this.groupControl1.SuspendLayout();
			this.treeList1.BeginInit();
			this.imageList.BeginInit();
			this.groupControl2.BeginInit();
			this.groupControl2.SuspendLayout();
			this.treeList2.BeginInit();
			this.layoutControlItem5.BeginInit();
			base.SuspendLayout();
			this.gvClashTestResultPart.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn2,
				this.gridColumn4,
				this.gridColumn5,
				this.gridColumn6,
				this.gridColumn7,
				this.gridColumn8,
				this.gridColumn9,
				this.gridColumn10,
				this.gridColumn11,
				this.gridColumn12,
				this.gridColumn13,
				this.gridColumn14
			});
			this.gvClashTestResultPart.GridControl = this.gcClashTestResult;
			this.gvClashTestResultPart.Name = "gvClashTestResultPart";
			this.gvClashTestResultPart.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvClashTestResultPart.OptionsSelection.MultiSelect = true;
			this.gvClashTestResultPart.OptionsView.ColumnAutoWidth = false;
			this.gvClashTestResultPart.OptionsView.ShowAutoFilterRow = true;
			this.gvClashTestResultPart.OptionsView.ShowDetailButtons = false;
			this.gvClashTestResultPart.OptionsView.ShowGroupPanel = false;
			this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn2.Caption = "노드명";
			this.gridColumn2.FieldName = "NodeName";
			this.gridColumn2.Name = "nodeName";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.gridColumn2.Width = 129;
			this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn4.Caption = "차량명";
			this.gridColumn4.FieldName = "AssembNodeName";
			this.gridColumn4.Name = "NickName";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 1;
			this.gridColumn4.Width = 129;
			this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn5.Caption = "상태";
			this.gridColumn5.FieldName = "Status";
			this.gridColumn5.Name = "STATUS";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 2;
			this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn6.Caption = "간섭유형";
			this.gridColumn6.FieldName = "Type";
			this.gridColumn6.Name = "TYPE";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 3;
			this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn7.Caption = "거리 (㎜)";
			this.gridColumn7.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
			this.gridColumn7.FieldName = "Distance";
			this.gridColumn7.Name = "DISTANCE";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 4;
			this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn8.Caption = "X 좌표 (㎜)";
			this.gridColumn8.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
			this.gridColumn8.FieldName = "PosX";
			this.gridColumn8.Name = "POSX";
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 5;
			this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn9.Caption = "Y 좌표 (㎜)";
			this.gridColumn9.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
			this.gridColumn9.FieldName = "PosY";
			this.gridColumn9.Name = "POSY";
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 6;
			this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn10.Caption = "Z 좌표 (㎜)";
			this.gridColumn10.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
			this.gridColumn10.FieldName = "PosZ";
			this.gridColumn10.Name = "POSZ";
			this.gridColumn10.OptionsColumn.AllowEdit = false;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 7;
			this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn11.Caption = "스냅샷 1";
			this.gridColumn11.ColumnEdit = this.repositoryItemPictureEditSnapshot;
			this.gridColumn11.FieldName = "IsSnapshot";
			this.gridColumn11.Name = "ISSNAPSHOT";
			this.gridColumn11.OptionsColumn.AllowEdit = false;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 8;
			this.repositoryItemPictureEditSnapshot.Name = "repositoryItemPictureEditSnapshot";
			this.repositoryItemPictureEditSnapshot.SizeMode = PictureSizeMode.Zoom;
			this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn12.Caption = "스냅샷 2";
			this.gridColumn12.ColumnEdit = this.repositoryItemPictureEditSnapshot;
			this.gridColumn12.FieldName = "SnapShot1";
			this.gridColumn12.Name = "SNAPSHOT1";
			this.gridColumn12.OptionsColumn.AllowEdit = false;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 9;
			this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn13.Caption = "스냅샷 3";
			this.gridColumn13.ColumnEdit = this.repositoryItemPictureEditSnapshot;
			this.gridColumn13.FieldName = "SnapShot2";
			this.gridColumn13.Name = "SNAPSHOT2";
			this.gridColumn13.OptionsColumn.AllowEdit = false;
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 10;
			this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn14.Caption = "코멘트";
			this.gridColumn14.ColumnEdit = this.repositoryItemMemoEditComment;
			this.gridColumn14.FieldName = "Comment";
			this.gridColumn14.Name = "COMMENT";
			this.gridColumn14.OptionsColumn.AllowEdit = false;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 11;
			this.repositoryItemMemoEditComment.Name = "repositoryItemMemoEditComment";
			this.gcClashTestResult.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gcClashTestResult.ContextMenuStrip = this.contextMenuStrip1;
			this.gcClashTestResult.Location = new Point(3, 32);
			this.gcClashTestResult.MainView = this.gvClashTestResult;
			this.gcClashTestResult.Name = "gcClashTestResult";
			this.gcClashTestResult.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemPictureEditSnapshot,
				this.repositoryItemMemoEditComment,
				this.repositoryItemMemoExEdit1,
				this.repositoryItemCheckEdit1,
				this.repositoryItemTextEdit1
			});
			this.gcClashTestResult.Size = new Size(1305, 363);
			this.gcClashTestResult.TabIndex = 0;
			this.gcClashTestResult.ViewCollection.AddRange(new BaseView[]
			{
				this.gvClashTestResult,
				this.gvClashTestResultPart
			});
			this.gcClashTestResult.KeyDown += this.gridControl1_KeyDown;
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.cmViewTotal,
				this.cmViewPartial,
				this.toolStripSeparator3,
				this.cmSelect1,
				this.cmSelect2,
				this.toolStripSeparator2,
				this.tmDelete,
				this.toolStripSeparator1,
				this.cmSnap1Add,
				this.cmSnap1Delete,
				this.cmSnap2Add,
				this.cmSnap2Delete,
				this.cmSnap3Add,
				this.cmSnap3Delete,
				this.cmSnap4Add,
				this.cmSnap4Delete,
				this.toolStripSeparator4,
				this.cmEditComment,
				this.cmDeleteComment,
				this.cmFilterInitialization
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(158, 380);
			this.contextMenuStrip1.Opening += this.contextMenuStrip1_Opening;
			this.cmViewTotal.Image = (Image)componentResourceManager.GetObject("cmViewTotal.Image");
			this.cmViewTotal.Name = "cmViewTotal";
			this.cmViewTotal.Size = new Size(157, 22);
			this.cmViewTotal.Text = "Show All Results";
			this.cmViewTotal.Click += this.cmViewTotal_Click;
			this.cmViewPartial.Name = "cmViewPartial";
			this.cmViewPartial.Size = new Size(157, 22);
			this.cmViewPartial.Text = "Show Partial Results";
			this.cmViewPartial.Click += this.cmViewPartial_Click;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(154, 6);
			this.cmSelect1.Name = "cmSelect1";
			this.cmSelect1.Size = new Size(157, 22);
			this.cmSelect1.Text = "Select in Assembly";
			this.cmSelect1.Click += this.cmSelect1_Click;
			this.cmSelect2.Name = "cmSelect2";
			this.cmSelect2.Size = new Size(157, 22);
			this.cmSelect2.Text = "Select in Component";
			this.cmSelect2.Click += this.cmSelect2_Click;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(154, 6);
			this.tmDelete.Image = (Image)componentResourceManager.GetObject("tmDelete.Image");
			this.tmDelete.Name = "tmDelete";
			this.tmDelete.Size = new Size(157, 22);
			this.tmDelete.Text = "간섭 삭제";
			this.tmDelete.Click += this.tmDelete_Click;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(154, 6);
			this.cmSnap1Add.Image = (Image)componentResourceManager.GetObject("cmSnap1Add.Image");
			this.cmSnap1Add.Name = "cmSnap1Add";
			this.cmSnap1Add.Size = new Size(157, 22);
			this.cmSnap1Add.Text = "스냅샷 1 추가";
			this.cmSnap1Add.Click += this.cmSnap1Add_Click;
			this.cmSnap1Delete.Image = (Image)componentResourceManager.GetObject("cmSnap1Delete.Image");
			this.cmSnap1Delete.Name = "cmSnap1Delete";
			this.cmSnap1Delete.Size = new Size(157, 22);
			this.cmSnap1Delete.Text = "스냅샷 1 삭제";
			this.cmSnap1Delete.Click += this.cmSnap1Delete_Click;
			this.cmSnap2Add.Image = (Image)componentResourceManager.GetObject("cmSnap2Add.Image");
			this.cmSnap2Add.Name = "cmSnap2Add";
			this.cmSnap2Add.Size = new Size(157, 22);
			this.cmSnap2Add.Text = "스냅샷 2 추가";
			this.cmSnap2Add.Click += this.cmSnap2Add_Click;
			this.cmSnap2Delete.Image = (Image)componentResourceManager.GetObject("cmSnap2Delete.Image");
			this.cmSnap2Delete.Name = "cmSnap2Delete";
			this.cmSnap2Delete.Size = new Size(157, 22);
			this.cmSnap2Delete.Text = "스냅샷 2 삭제";
			this.cmSnap2Delete.Click += this.cmSnap2Delete_Click;
			this.cmSnap3Add.Image = (Image)componentResourceManager.GetObject("cmSnap3Add.Image");
			this.cmSnap3Add.Name = "cmSnap3Add";
			this.cmSnap3Add.Size = new Size(157, 22);
			this.cmSnap3Add.Text = "스냅샷 3 추가";
			this.cmSnap3Add.Click += this.cmSnap3Add_Click;
			this.cmSnap3Delete.Image = (Image)componentResourceManager.GetObject("cmSnap3Delete.Image");
			this.cmSnap3Delete.Name = "cmSnap3Delete";
			this.cmSnap3Delete.Size = new Size(157, 22);
			this.cmSnap3Delete.Text = "스냅샷 3 삭제";
			this.cmSnap3Delete.Click += this.cmSnap3Delete_Click;
			this.cmSnap4Add.Image = (Image)componentResourceManager.GetObject("cmSnap4Add.Image");
			this.cmSnap4Add.Name = "cmSnap4Add";
			this.cmSnap4Add.Size = new Size(157, 22);
			this.cmSnap4Add.Text = "스냅샷 4 추가";
			this.cmSnap4Add.Click += this.cmSnap4Add_Click;
			this.cmSnap4Delete.Image = (Image)componentResourceManager.GetObject("cmSnap4Delete.Image");
			this.cmSnap4Delete.Name = "cmSnap4Delete";
			this.cmSnap4Delete.Size = new Size(157, 22);
			this.cmSnap4Delete.Text = "스냅샷 4 삭제";
			this.cmSnap4Delete.Click += this.cmSnap4Delete_Click;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(154, 6);
			this.cmEditComment.Name = "cmEditComment";
			this.cmEditComment.Size = new Size(157, 22);
			this.cmEditComment.Text = "코멘트 추가/변경";
			this.cmEditComment.Click += this.cmEditComment_Click;
			this.cmDeleteComment.Name = "cmDeleteComment";
			this.cmDeleteComment.Size = new Size(157, 22);
			this.cmDeleteComment.Text = "코멘트 전체 삭제";
			this.cmDeleteComment.Click += this.cmDeleteComment_Click;
			this.cmFilterInitialization.Name = "cmFilterInitialization";
			this.cmFilterInitialization.Size = new Size(157, 22);
			this.cmFilterInitialization.Text = "필터 초기화";
			this.cmFilterInitialization.Click += this.cmFilterInitialization_Click;
			this.gvClashTestResult.Columns.AddRange(new GridColumn[]
			{
				this.gcClashTestResultItem1,
				this.gcClashTestResultItem1_1,
				this.gcClashTestResultItem1_2,
				this.gcClashTestResultItem2,
				this.gcClashTestResultItem2_1,
				this.gcClashTestResultItem2_2,
				this.gcClashTestResultStatus,
				this.gcClashTestResultType,
				this.gcClashTestResultDistance,
				this.gcClashTestResultPosX,
				this.gcClashTestResultPosY,
				this.gcClashTestResultPosZ,
				this.gcClashTestResultIsSnapshot1,
				this.gcClashTestResultIsSnapshot2,
				this.gcClashTestResultIsSnapshot3,
				this.gcClashTestResultIsSnapshot4,
				this.gcClashTestResultComment,
				this.gcClashTestResultAssemblyNodeA,
				this.gcClashTestResultAssemblyNodeB,
				this.gcClashTestResultExcept,
				this.gcPartNodeA,
				this.gcPartNodeB,
				this.gcPartNodeAParent1,
				this.gcPartNodeAParent2,
				this.gcPartNodeBParent1,
				this.gcPartNodeBParent2,
				this.gcAssemblyNodeA,
				this.gcAssemblyNodeB
			});
			this.gvClashTestResult.GridControl = this.gcClashTestResult;
			this.gvClashTestResult.GroupPanelText = "Clash Summary";
			this.gvClashTestResult.GroupSummary.AddRange(new GridSummaryItem[]
			{
				new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "{0}")
			});
			this.gvClashTestResult.IndicatorWidth = 80;
			this.gvClashTestResult.Name = "gvClashTestResult";
			this.gvClashTestResult.OptionsBehavior.Editable = false;
			this.gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
			this.gvClashTestResult.OptionsDetail.ShowDetailTabs = false;
			this.gvClashTestResult.OptionsFilter.AllowAutoFilterConditionChange = DefaultBoolean.False;
			this.gvClashTestResult.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvClashTestResult.OptionsSelection.MultiSelect = true;
			this.gvClashTestResult.OptionsView.ColumnAutoWidth = false;
			this.gvClashTestResult.OptionsView.ShowAutoFilterRow = true;
			this.gvClashTestResult.OptionsView.ShowChildrenInGroupPanel = true;
			this.gvClashTestResult.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvClashTestResult.OptionsView.ShowGroupPanel = false;
			this.gvClashTestResult.PreviewFieldName = "IsSnapshot";
			this.gvClashTestResult.RowCellClick += this.gvClashTestResult_RowCellClick;
			this.gvClashTestResult.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
			this.gvClashTestResult.RowStyle += this.gvClashTestResult_RowStyle;
			this.gvClashTestResult.FocusedRowChanged += this.gridView1_FocusedRowChanged;
			this.gvClashTestResult.FilterEditorCreated += this.gvClashTestResult_FilterEditorCreated;
			this.gvClashTestResult.Click += this.gvClashTestResult_Click;
			this.gvClashTestResult.DoubleClick += this.gridView1_DoubleClick;
			this.gcClashTestResultItem1.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultItem1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultItem1.Caption = "노드명";
			this.gcClashTestResultItem1.FieldName = "NodeName";
			this.gcClashTestResultItem1.Name = "nodeName";
			this.gcClashTestResultItem1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gcClashTestResultItem1.Visible = true;
			this.gcClashTestResultItem1.VisibleIndex = 0;
			this.gcClashTestResultItem1.Width = 133;
			this.gcClashTestResultItem1_1.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultItem1_1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultItem1_1.Caption = "첫째 차량";
			this.gcClashTestResultItem1_1.FieldName = "AssembNodeA";
			this.gcClashTestResultItem1_1.Name = "assembNodeNameA";
			this.gcClashTestResultItem1_1.Width = 95;
			this.gcClashTestResultItem1_2.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultItem1_2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultItem1_2.Caption = "첫째 부품";
			this.gcClashTestResultItem1_2.FieldName = "PartNodeA";
			this.gcClashTestResultItem1_2.Name = "partNodeNameA";
			this.gcClashTestResultItem1_2.Width = 95;
			this.gcClashTestResultItem2.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultItem2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultItem2.Caption = "차량명";
			this.gcClashTestResultItem2.FieldName = "AssembNodeName";
			this.gcClashTestResultItem2.Name = "nickName";
			this.gcClashTestResultItem2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gcClashTestResultItem2.Visible = true;
			this.gcClashTestResultItem2.VisibleIndex = 1;
			this.gcClashTestResultItem2.Width = 133;
			this.gcClashTestResultItem2_1.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultItem2_1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultItem2_1.Caption = "둘째 차량";
			this.gcClashTestResultItem2_1.FieldName = "AssembNodeB";
			this.gcClashTestResultItem2_1.Name = "assembNodeNameB";
			this.gcClashTestResultItem2_1.Width = 95;
			this.gcClashTestResultItem2_2.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultItem2_2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultItem2_2.Caption = "둘째 부품";
			this.gcClashTestResultItem2_2.FieldName = "PartNodeB";
			this.gcClashTestResultItem2_2.Name = "partNodeNameB";
			this.gcClashTestResultItem2_2.Width = 95;
			this.gcClashTestResultStatus.AppearanceCell.Options.UseTextOptions = true;
			this.gcClashTestResultStatus.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultStatus.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultStatus.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultStatus.Caption = "상태";
			this.gcClashTestResultStatus.FieldName = "Status";
			this.gcClashTestResultStatus.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
			this.gcClashTestResultStatus.Name = "status";
			this.gcClashTestResultStatus.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultStatus.Visible = true;
			this.gcClashTestResultStatus.VisibleIndex = 2;
			this.gcClashTestResultStatus.Width = 50;
			this.gcClashTestResultType.AppearanceCell.Options.UseTextOptions = true;
			this.gcClashTestResultType.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultType.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultType.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultType.Caption = "간섭유형";
			this.gcClashTestResultType.FieldName = "Type";
			this.gcClashTestResultType.Name = "type";
			this.gcClashTestResultType.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultType.Visible = true;
			this.gcClashTestResultType.VisibleIndex = 3;
			this.gcClashTestResultType.Width = 50;
			this.gcClashTestResultDistance.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultDistance.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultDistance.Caption = "거리 (㎜)";
			this.gcClashTestResultDistance.DisplayFormat.FormatString = "{0:0.000}";
			this.gcClashTestResultDistance.DisplayFormat.FormatType = FormatType.Numeric;
			this.gcClashTestResultDistance.FieldName = "Distance";
			this.gcClashTestResultDistance.Name = "distance";
			this.gcClashTestResultDistance.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultDistance.Visible = true;
			this.gcClashTestResultDistance.VisibleIndex = 4;
			this.gcClashTestResultDistance.Width = 80;
			this.gcClashTestResultPosX.AppearanceCell.Options.UseTextOptions = true;
			this.gcClashTestResultPosX.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.gcClashTestResultPosX.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultPosX.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultPosX.Caption = "X 좌표 (㎜)";
			this.gcClashTestResultPosX.DisplayFormat.FormatString = "{0:0.000}";
			this.gcClashTestResultPosX.DisplayFormat.FormatType = FormatType.Numeric;
			this.gcClashTestResultPosX.FieldName = "PosX";
			this.gcClashTestResultPosX.Name = "posX";
			this.gcClashTestResultPosX.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultPosX.Visible = true;
			this.gcClashTestResultPosX.VisibleIndex = 5;
			this.gcClashTestResultPosX.Width = 80;
			this.gcClashTestResultPosY.AppearanceCell.Options.UseTextOptions = true;
			this.gcClashTestResultPosY.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.gcClashTestResultPosY.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultPosY.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultPosY.Caption = "Y 좌표 (㎜)";
			this.gcClashTestResultPosY.DisplayFormat.FormatString = "{0:0.000}";
			this.gcClashTestResultPosY.DisplayFormat.FormatType = FormatType.Numeric;
			this.gcClashTestResultPosY.FieldName = "PosY";
			this.gcClashTestResultPosY.Name = "posY";
			this.gcClashTestResultPosY.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultPosY.Visible = true;
			this.gcClashTestResultPosY.VisibleIndex = 6;
			this.gcClashTestResultPosY.Width = 80;
			this.gcClashTestResultPosZ.AppearanceCell.Options.UseTextOptions = true;
			this.gcClashTestResultPosZ.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			this.gcClashTestResultPosZ.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultPosZ.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultPosZ.Caption = "Z 좌표 (㎜)";
			this.gcClashTestResultPosZ.DisplayFormat.FormatString = "{0:0.000}";
			this.gcClashTestResultPosZ.DisplayFormat.FormatType = FormatType.Numeric;
			this.gcClashTestResultPosZ.FieldName = "PosZ";
			this.gcClashTestResultPosZ.Name = "posZ";
			this.gcClashTestResultPosZ.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultPosZ.Visible = true;
			this.gcClashTestResultPosZ.VisibleIndex = 7;
			this.gcClashTestResultPosZ.Width = 80;
			this.gcClashTestResultIsSnapshot1.Caption = "스냅샷 1";
			this.gcClashTestResultIsSnapshot1.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gcClashTestResultIsSnapshot1.FieldName = "IsSnapshot1No";
			this.gcClashTestResultIsSnapshot1.Name = "isSnapshot1";
			this.gcClashTestResultIsSnapshot1.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultIsSnapshot1.Visible = true;
			this.gcClashTestResultIsSnapshot1.VisibleIndex = 8;
			this.gcClashTestResultIsSnapshot1.Width = 50;
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "O";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.gcClashTestResultIsSnapshot2.Caption = "스냅샷 2";
			this.gcClashTestResultIsSnapshot2.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gcClashTestResultIsSnapshot2.FieldName = "IsSnapshot2No";
			this.gcClashTestResultIsSnapshot2.Name = "isSnapshot2";
			this.gcClashTestResultIsSnapshot2.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultIsSnapshot2.Visible = true;
			this.gcClashTestResultIsSnapshot2.VisibleIndex = 9;
			this.gcClashTestResultIsSnapshot2.Width = 50;
			this.gcClashTestResultIsSnapshot3.Caption = "스냅샷 3";
			this.gcClashTestResultIsSnapshot3.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gcClashTestResultIsSnapshot3.FieldName = "IsSnapshot3No";
			this.gcClashTestResultIsSnapshot3.Name = "isSnapshot3";
			this.gcClashTestResultIsSnapshot3.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultIsSnapshot3.Visible = true;
			this.gcClashTestResultIsSnapshot3.VisibleIndex = 10;
			this.gcClashTestResultIsSnapshot3.Width = 50;
			this.gcClashTestResultIsSnapshot4.Caption = "스냅샷 4";
			this.gcClashTestResultIsSnapshot4.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gcClashTestResultIsSnapshot4.FieldName = "IsSnapshot4No";
			this.gcClashTestResultIsSnapshot4.Name = "isSnapshot4";
			this.gcClashTestResultIsSnapshot4.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultIsSnapshot4.Visible = true;
			this.gcClashTestResultIsSnapshot4.VisibleIndex = 11;
			this.gcClashTestResultIsSnapshot4.Width = 50;
			this.gcClashTestResultComment.AppearanceHeader.Options.UseTextOptions = true;
			this.gcClashTestResultComment.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gcClashTestResultComment.Caption = "코멘트";
			this.gcClashTestResultComment.ColumnEdit = this.repositoryItemMemoEditComment;
			this.gcClashTestResultComment.FieldName = "Comment";
			this.gcClashTestResultComment.MinWidth = 75;
			this.gcClashTestResultComment.Name = "comment";
			this.gcClashTestResultComment.OptionsColumn.AllowGroup = DefaultBoolean.False;
			this.gcClashTestResultComment.OptionsColumn.FixedWidth = true;
			this.gcClashTestResultComment.OptionsColumn.ReadOnly = true;
			this.gcClashTestResultComment.Visible = true;
			this.gcClashTestResultComment.VisibleIndex = 12;
			this.gcClashTestResultComment.Width = 100;
			this.gcClashTestResultAssemblyNodeA.Caption = "ASSEMBLY NODE A";
			this.gcClashTestResultAssemblyNodeA.FieldName = "AssembNodeA";
			this.gcClashTestResultAssemblyNodeA.Name = "gcClashTestResultAssemblyNodeA";
			this.gcClashTestResultAssemblyNodeB.Caption = "ASSEMBLY NODE B";
			this.gcClashTestResultAssemblyNodeB.FieldName = "AssembNodeB";
			this.gcClashTestResultAssemblyNodeB.Name = "gcClashTestResultAssemblyNodeB";
			this.gcClashTestResultExcept.Caption = "EXCEPT";
			this.gcClashTestResultExcept.ColumnEdit = this.repositoryItemTextEdit1;
			this.gcClashTestResultExcept.FieldName = "Except";
			this.gcClashTestResultExcept.Name = "gcClashTestResultExcept";
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.gcPartNodeA.Caption = "PART NODE ID A";
			this.gcPartNodeA.FieldName = "PartNodeIDA";
			this.gcPartNodeA.Name = "gcPartNodeA";
			this.gcPartNodeB.Caption = "PART NODE ID B";
			this.gcPartNodeB.FieldName = "PartNodeIDB";
			this.gcPartNodeB.Name = "gcPartNodeB";
			this.gcPartNodeAParent1.Caption = "PART NODE ID AP1";
			this.gcPartNodeAParent1.FieldName = "PartNodeIDAP1";
			this.gcPartNodeAParent1.Name = "gcPartNodeAParent1";
			this.gcPartNodeAParent2.Caption = "PART NODE ID AP2";
			this.gcPartNodeAParent2.FieldName = "PartNodeIDAP2";
			this.gcPartNodeAParent2.Name = "gcPartNodeAParent2";
			this.gcPartNodeBParent1.Caption = "PART NODE ID BP1";
			this.gcPartNodeBParent1.FieldName = "PartNodeIDBP1";
			this.gcPartNodeBParent1.Name = "gcPartNodeBParent1";
			this.gcPartNodeBParent2.Caption = "PART NODE ID BP2";
			this.gcPartNodeBParent2.FieldName = "PartNodeIDBP2";
			this.gcPartNodeBParent2.Name = "gcPartNodeBParent2";
			this.gcAssemblyNodeA.Caption = "ASSEMBLY NODE A";
			this.gcAssemblyNodeA.FieldName = "AssembNodeA";
			this.gcAssemblyNodeA.Name = "gcAssemblyNodeA";
			this.gcAssemblyNodeB.Caption = "ASSEMBLY NODE B";
			this.gcAssemblyNodeB.FieldName = "AssembNodeB";
			this.gcAssemblyNodeB.Name = "gcAssemblyNodeB";
			this.repositoryItemMemoExEdit1.AutoHeight = false;
			this.repositoryItemMemoExEdit1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
			this.splitContainerControl1.Collapsed = true;
			this.splitContainerControl1.Dock = DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
			this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
			this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
			this.splitContainerControl1.Size = new Size(1311, 398);
			this.splitContainerControl1.SplitterPosition = 99;
			this.splitContainerControl1.TabIndex = 1;
			this.splitContainerControl1.Text = "splitContainerControl1";
			this.layoutControl1.Controls.Add(this.ckPermeate);
			this.layoutControl1.Controls.Add(this.ckContact);
			this.layoutControl1.Controls.Add(this.ckApproach);
			this.layoutControl1.Controls.Add(this.lbResult);
			this.layoutControl1.Controls.Add(this.gcClashTestResult);
			this.layoutControl1.Controls.Add(this.btnResultFlag);
			this.layoutControl1.Controls.Add(this.cbResultFlag);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(483, 234, 250, 350));
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(1311, 398);
			this.layoutControl1.TabIndex = 4;
			this.layoutControl1.Text = "layoutControl1";
			this.layoutControl1.PopupMenuShowing += this.layoutControl1_PopupMenuShowing;
			this.ckPermeate.EditValue = true;
			this.ckPermeate.Location = new Point(993, 3);
			this.ckPermeate.Name = "ckPermeate";
			this.ckPermeate.Properties.Caption = "관통";
			this.ckPermeate.Size = new Size(82, 19);
			this.ckPermeate.StyleController = this.layoutControl1;
			this.ckPermeate.TabIndex = 9;
			this.ckPermeate.CheckedChanged += this.ckPermeate_CheckedChanged;
			this.ckContact.Location = new Point(923, 3);
			this.ckContact.Name = "ckContact";
			this.ckContact.Properties.Caption = "접촉";
			this.ckContact.Size = new Size(66, 19);
			this.ckContact.StyleController = this.layoutControl1;
			this.ckContact.TabIndex = 8;
			this.ckContact.CheckedChanged += this.ckContact_CheckedChanged;
			this.ckApproach.Location = new Point(855, 3);
			this.ckApproach.Name = "ckApproach";
			this.ckApproach.Properties.Caption = "근접";
			this.ckApproach.Size = new Size(64, 19);
			this.ckApproach.StyleController = this.layoutControl1;
			this.ckApproach.TabIndex = 7;
			this.ckApproach.CheckedChanged += this.ckApproach_CheckedChanged;
			this.lbResult.Location = new Point(3, 3);
			this.lbResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lbResult.Name = "label1";
			this.lbResult.Size = new Size(20, 14);
			this.lbResult.StyleController = this.layoutControl1;
			this.lbResult.TabIndex = 1;
			this.lbResult.Text = "건수";
			this.btnResultFlag.Location = new Point(1219, 3);
			this.btnResultFlag.MaximumSize = new Size(100, 0);
			this.btnResultFlag.Name = "btnResultFlag";
			this.btnResultFlag.Size = new Size(89, 22);
			this.btnResultFlag.StyleController = this.layoutControl1;
			this.btnResultFlag.TabIndex = 3;
			this.btnResultFlag.Text = "결과 확인";
			this.btnResultFlag.Click += this.btnResultFlag_Click;
			this.cbResultFlag.EditValue = "전체";
			this.cbResultFlag.Location = new Point(1114, 3);
			this.cbResultFlag.MaximumSize = new Size(100, 0);
			this.cbResultFlag.Name = "cbResultFlag";
			this.cbResultFlag.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cbResultFlag.Properties.Items.AddRange(new object[]
			{
				"전체",
				"신규",
				"확인",
				"확인중"
			});
			this.cbResultFlag.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cbResultFlag.Size = new Size(100, 20);
			this.cbResultFlag.StyleController = this.layoutControl1;
			this.cbResultFlag.TabIndex = 2;
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem1,
				this.layoutControlItem3,
				this.emptySpaceItem1,
				this.layoutControlItem4,
				this.lciType,
				this.layoutControlItem8,
				this.layoutControlItem9,
				this.lciState
			});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlGroup1.ShowInCustomizationForm = false;
			this.layoutControlGroup1.Size = new Size(1311, 398);
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.Control = this.lbResult;
			this.layoutControlItem1.CustomizationFormText = "lbResult";
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "lbResult";
			this.layoutControlItem1.Size = new Size(24, 29);
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem3.Control = this.btnResultFlag;
			this.layoutControlItem3.CustomizationFormText = "btnResultFlag";
			this.layoutControlItem3.Location = new Point(1216, 0);
			this.layoutControlItem3.MaxSize = new Size(93, 26);
			this.layoutControlItem3.MinSize = new Size(93, 26);
			this.layoutControlItem3.Name = "btnResultFlag";
			this.layoutControlItem3.Size = new Size(93, 29);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new Point(24, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(796, 29);
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			this.layoutControlItem4.Control = this.gcClashTestResult;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new Point(0, 29);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(1309, 367);
			this.layoutControlItem4.TextSize = new Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			this.lciType.Control = this.ckApproach;
			this.lciType.CustomizationFormText = "lciType";
			this.lciType.Location = new Point(820, 0);
			this.lciType.MaxSize = new Size(100, 24);
			this.lciType.MinSize = new Size(100, 24);
			this.lciType.Name = "lciType";
			this.lciType.Size = new Size(100, 29);
			this.lciType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciType.Text = "lciType";
			this.lciType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lciType.TextSize = new Size(32, 14);
			this.lciType.TextToControlDistance = 0;
			this.layoutControlItem8.Control = this.ckContact;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem8.Location = new Point(920, 0);
			this.layoutControlItem8.MaxSize = new Size(70, 29);
			this.layoutControlItem8.MinSize = new Size(70, 29);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new Size(70, 29);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.TextSize = new Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.layoutControlItem9.Control = this.ckPermeate;
			this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
			this.layoutControlItem9.Location = new Point(990, 0);
			this.layoutControlItem9.MaxSize = new Size(86, 29);
			this.layoutControlItem9.MinSize = new Size(86, 29);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new Size(86, 29);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.TextSize = new Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			this.lciState.Control = this.cbResultFlag;
			this.lciState.CustomizationFormText = "상태";
			this.lciState.Location = new Point(1076, 0);
			this.lciState.MaxSize = new Size(140, 24);
			this.lciState.MinSize = new Size(140, 24);
			this.lciState.Name = "lciState";
			this.lciState.Size = new Size(140, 29);
			this.lciState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciState.Text = "lciState";
			this.lciState.TextSize = new Size(32, 14);
			this.splitContainerControl2.Dock = DockStyle.Fill;
			this.splitContainerControl2.Location = new Point(0, 0);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
			this.splitContainerControl2.Panel1.MinSize = 300;
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.Controls.Add(this.groupControl2);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new Size(0, 0);
			this.splitContainerControl2.SplitterPosition = 0;
			this.splitContainerControl2.TabIndex = 2;
			this.splitContainerControl2.Text = "splitContainerControl2";
			this.groupControl1.Controls.Add(this.treeList1);
			this.groupControl1.Dock = DockStyle.Fill;
			this.groupControl1.Location = new Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(0, 0);
			this.groupControl1.TabIndex = 4;
			this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
			{
				this.treeListColumn1
			});
			this.treeList1.Dock = DockStyle.Fill;
			this.treeList1.ImageIndexFieldName = "ImageIndex";
			this.treeList1.KeyFieldName = "ID";
			this.treeList1.Location = new Point(0, 20);
			this.treeList1.Name = "treeList1";
			this.treeList1.OptionsBehavior.Editable = false;
			this.treeList1.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
			this.treeList1.OptionsNavigation.MoveOnEdit = false;
			this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeList1.OptionsSelection.MultiSelect = true;
			this.treeList1.OptionsView.ShowColumns = false;
			this.treeList1.OptionsView.ShowIndicator = false;
			this.treeList1.OptionsView.ShowVertLines = false;
			this.treeList1.ParentFieldName = "ParentID";
			this.treeList1.RootValue = -1;
			this.treeList1.SelectImageList = this.imageList;
			this.treeList1.Size = new Size(0, 0);
			this.treeList1.TabIndex = 3;
			this.treeListColumn1.Caption = "NodeID";
			this.treeListColumn1.FieldName = "NodeID";
			this.treeListColumn1.MinWidth = 34;
			this.treeListColumn1.Name = "NodeID";
			this.treeListColumn1.Visible = true;
			this.treeListColumn1.VisibleIndex = 0;
			this.treeListColumn1.Width = 92;
			this.imageList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("imageList.ImageStream");
			this.imageList.Images.SetKeyName(0, "xml_file.png");
			this.imageList.Images.SetKeyName(1, "excel_file.png");
			this.imageList.Images.SetKeyName(2, "3DSPostScript.png");
			this.imageList.Images.SetKeyName(3, "NWF Files.png");
			this.groupControl2.Controls.Add(this.treeList2);
			this.groupControl2.Dock = DockStyle.Fill;
			this.groupControl2.Location = new Point(0, 0);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new Size(0, 0);
			this.groupControl2.TabIndex = 4;
			this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
			{
				this.treeListColumn2
			});
			this.treeList2.Dock = DockStyle.Fill;
			this.treeList2.ImageIndexFieldName = "ImageIndex";
			this.treeList2.KeyFieldName = "ID";
			this.treeList2.Location = new Point(0, 20);
			this.treeList2.Name = "treeList2";
			this.treeList2.OptionsBehavior.Editable = false;
			this.treeList2.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
			this.treeList2.OptionsNavigation.MoveOnEdit = false;
			this.treeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeList2.OptionsSelection.MultiSelect = true;
			this.treeList2.OptionsView.ShowColumns = false;
			this.treeList2.OptionsView.ShowIndicator = false;
			this.treeList2.OptionsView.ShowVertLines = false;
			this.treeList2.ParentFieldName = "ParentID";
			this.treeList2.RootValue = -1;
			this.treeList2.SelectImageList = this.imageList;
			this.treeList2.Size = new Size(0, 0);
			this.treeList2.TabIndex = 3;
			this.treeListColumn2.Caption = "NodeID";
			this.treeListColumn2.FieldName = "NID";
			this.treeListColumn2.MinWidth = 34;
			this.treeListColumn2.Name = "NID";
			this.treeListColumn2.Visible = true;
			this.treeListColumn2.VisibleIndex = 0;
			this.layoutControlItem5.Control = this.gcClashTestResult;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem5.Location = new Point(0, 26);
			this.layoutControlItem5.Name = "layoutControlItem4";
			this.layoutControlItem5.Size = new Size(969, 255);
			this.layoutControlItem5.TextSize = new Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.splitContainerControl1);
			base.Name = "ClashResultControl";
			base.Size = new Size(1311, 398);
			this.gvClashTestResultPart.EndInit();
			this.repositoryItemPictureEditSnapshot.EndInit();
			this.repositoryItemMemoEditComment.EndInit();
			this.gcClashTestResult.EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.gvClashTestResult.EndInit();
			this.repositoryItemCheckEdit1.EndInit();
			this.repositoryItemTextEdit1.EndInit();
			this.repositoryItemMemoExEdit1.EndInit();
			this.splitContainerControl1.EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			this.layoutControl1.EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.ckPermeate.Properties.EndInit();
			this.ckContact.Properties.EndInit();
			this.ckApproach.Properties.EndInit();
			this.cbResultFlag.Properties.EndInit();
			this.layoutControlGroup1.EndInit();
			this.layoutControlItem1.EndInit();
			this.layoutControlItem3.EndInit();
			this.emptySpaceItem1.EndInit();
			this.layoutControlItem4.EndInit();
			this.lciType.EndInit();
			this.layoutControlItem8.EndInit();
			this.layoutControlItem9.EndInit();
			this.lciState.EndInit();
			this.splitContainerControl2.EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			this.groupControl1.EndInit();
			this.groupControl1.ResumeLayout(false);
			this.treeList1.EndInit();
			this.imageList.EndInit();
			this.groupControl2.EndInit();
			this.groupControl2.ResumeLayout(false);
			this.treeList2.EndInit();
			this.layoutControlItem5.EndInit();
			base.ResumeLayout(false);
		}
	}
}
