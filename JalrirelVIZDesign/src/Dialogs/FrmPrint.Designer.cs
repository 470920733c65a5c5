using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Dialogs
{
public partial class FrmPrint : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components = null;
	
    protected override void Dispose( bool disposing )
    {
        if( disposing && components != null )
            components.Dispose();
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrint));
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.gbPrint = new System.Windows.Forms.GroupBox();
        this.lcPrintArea = new DevExpress.XtraEditors.LabelControl();
        this.lcSubPrintArea = new DevExpress.XtraEditors.LabelControl();
        this.lcPaperSize = new DevExpress.XtraEditors.LabelControl();
        this.lcSubPaperSize = new DevExpress.XtraEditors.LabelControl();
        this.btnRegInfo = new DevExpress.XtraEditors.SimpleButton();
        this.cbFilePrint = new DevExpress.XtraEditors.CheckEdit();
        this.lcExplain = new DevExpress.XtraEditors.LabelControl();
        this.lcSubExplain = new DevExpress.XtraEditors.LabelControl();
        this.lcPrintLocation = new DevExpress.XtraEditors.LabelControl();
        this.lcSubPrintLoaction = new DevExpress.XtraEditors.LabelControl();
        this.lcPrintName = new DevExpress.XtraEditors.LabelControl();
        this.lcSubPrintName = new DevExpress.XtraEditors.LabelControl();
        this.lcSubName = new DevExpress.XtraEditors.LabelControl();
        this.cbPrintList = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbQualitySetting = new System.Windows.Forms.GroupBox();
        this.lcSubDpi = new DevExpress.XtraEditors.LabelControl();
        this.cbQuality = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbPaperSize = new System.Windows.Forms.GroupBox();
        this.cbPaperSize = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbCopyPageCnt = new System.Windows.Forms.GroupBox();
        this.cbCopyNum = new DevExpress.XtraEditors.SpinEdit();
        this.gbBanner = new System.Windows.Forms.GroupBox();
        this.cbBannerLocation = new DevExpress.XtraEditors.ComboBoxEdit();
        this.cbBannerUser = new DevExpress.XtraEditors.CheckEdit();
        this.cbBannerTime = new DevExpress.XtraEditors.CheckEdit();
        this.cbBannerDay = new DevExpress.XtraEditors.CheckEdit();
        this.cbBannerShow = new DevExpress.XtraEditors.CheckEdit();
        this.gbWarterMark = new System.Windows.Forms.GroupBox();
        this.lcSubFont = new DevExpress.XtraEditors.LabelControl();
        this.lcSubAngle = new DevExpress.XtraEditors.LabelControl();
        this.lcSubHeight = new DevExpress.XtraEditors.LabelControl();
        this.txtAngle = new DevExpress.XtraEditors.TextEdit();
        this.txtHeight = new DevExpress.XtraEditors.TextEdit();
        this.txtWarterMark = new DevExpress.XtraEditors.TextEdit();
        this.cbWarterMarkShow = new DevExpress.XtraEditors.CheckEdit();
        this.cbFontList = new DevExpress.XtraEditors.FontEdit();
        this.gbPrintScale = new System.Windows.Forms.GroupBox();
        this.lcSubUnits = new DevExpress.XtraEditors.LabelControl();
        this.txtUnits = new DevExpress.XtraEditors.TextEdit();
        this.lcSubInfo = new DevExpress.XtraEditors.LabelControl();
        this.cbUnitList = new DevExpress.XtraEditors.ComboBoxEdit();
        this.txtInputUnit = new DevExpress.XtraEditors.TextEdit();
        this.cbScale = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lcSubScale = new DevExpress.XtraEditors.LabelControl();
        this.cbPrintScale = new DevExpress.XtraEditors.CheckEdit();
        this.gbPrintArea = new System.Windows.Forms.GroupBox();
        this.gbWinPrintArea = new System.Windows.Forms.GroupBox();
        this.btnPrintAreaSelect = new DevExpress.XtraEditors.SimpleButton();
        this.txtEndY = new DevExpress.XtraEditors.TextEdit();
        this.txtEndX = new DevExpress.XtraEditors.TextEdit();
        this.lcWinEndY = new DevExpress.XtraEditors.LabelControl();
        this.lcWinEndX = new DevExpress.XtraEditors.LabelControl();
        this.txtStartY = new DevExpress.XtraEditors.TextEdit();
        this.txtStartX = new DevExpress.XtraEditors.TextEdit();
        this.lcWinStartY = new DevExpress.XtraEditors.LabelControl();
        this.lcWinStartX = new DevExpress.XtraEditors.LabelControl();
        this.lcSubWinEndArea = new DevExpress.XtraEditors.LabelControl();
        this.lcSubWinStartArea = new DevExpress.XtraEditors.LabelControl();
        this.cbPrintTarget = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lcSubTarget = new DevExpress.XtraEditors.LabelControl();
        this.gbPrintInterval = new System.Windows.Forms.GroupBox();
        this.lcSubUnitInfo02 = new DevExpress.XtraEditors.LabelControl();
        this.lcSubUnitInfo01 = new DevExpress.XtraEditors.LabelControl();
        this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
        this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
        this.cbPaperCenter = new DevExpress.XtraEditors.CheckEdit();
        this.lcSubIntervalY = new DevExpress.XtraEditors.LabelControl();
        this.lcSubIntervalX = new DevExpress.XtraEditors.LabelControl();
        this.gbColorOption = new System.Windows.Forms.GroupBox();
        this.cbMonochrome = new DevExpress.XtraEditors.CheckEdit();
        this.cbOrgColor = new DevExpress.XtraEditors.CheckEdit();
        this.gbDirection = new System.Windows.Forms.GroupBox();
        this.pbDirIcon = new DevExpress.XtraEditors.PictureEdit();
        this.cbHorizontal = new DevExpress.XtraEditors.CheckEdit();
        this.cbVertical = new DevExpress.XtraEditors.CheckEdit();
        this.gbPrint.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbFilePrint.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrintList.Properties)).BeginInit();
        this.gbQualitySetting.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbQuality.Properties)).BeginInit();
        this.gbPaperSize.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbPaperSize.Properties)).BeginInit();
        this.gbCopyPageCnt.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbCopyNum.Properties)).BeginInit();
        this.gbBanner.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerLocation.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerDay.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerShow.Properties)).BeginInit();
        this.gbWarterMark.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtAngle.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWarterMark.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbWarterMarkShow.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbFontList.Properties)).BeginInit();
        this.gbPrintScale.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtUnits.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUnitList.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtInputUnit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbScale.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrintScale.Properties)).BeginInit();
        this.gbPrintArea.SuspendLayout();
        this.gbWinPrintArea.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndY.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndX.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartY.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartX.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrintTarget.Properties)).BeginInit();
        this.gbPrintInterval.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPaperCenter.Properties)).BeginInit();
        this.gbColorOption.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbMonochrome.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbOrgColor.Properties)).BeginInit();
        this.gbDirection.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbDirIcon.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbHorizontal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbVertical.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnClose
        // 
        this.btnClose.Location = new System.Drawing.Point(712, 415);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(80, 30);
        this.btnClose.TabIndex = 6;
        this.btnClose.Text = "닫기";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnPrint
        // 
        this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
        this.btnPrint.Location = new System.Drawing.Point(615, 415);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(80, 30);
        this.btnPrint.TabIndex = 7;
        this.btnPrint.Text = "인쇄";
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // btnPreview
        // 
        this.btnPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.ImageOptions.Image")));
        this.btnPreview.Location = new System.Drawing.Point(13, 415);
        this.btnPreview.Name = "btnPreview";
        this.btnPreview.Size = new System.Drawing.Size(120, 30);
        this.btnPreview.TabIndex = 8;
        this.btnPreview.Text = "인쇄 미리보기";
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // gbPrint
        // 
        this.gbPrint.Controls.Add(this.lcPrintArea);
        this.gbPrint.Controls.Add(this.lcSubPrintArea);
        this.gbPrint.Controls.Add(this.lcPaperSize);
        this.gbPrint.Controls.Add(this.lcSubPaperSize);
        this.gbPrint.Controls.Add(this.btnRegInfo);
        this.gbPrint.Controls.Add(this.cbFilePrint);
        this.gbPrint.Controls.Add(this.lcExplain);
        this.gbPrint.Controls.Add(this.lcSubExplain);
        this.gbPrint.Controls.Add(this.lcPrintLocation);
        this.gbPrint.Controls.Add(this.lcSubPrintLoaction);
        this.gbPrint.Controls.Add(this.lcPrintName);
        this.gbPrint.Controls.Add(this.lcSubPrintName);
        this.gbPrint.Controls.Add(this.lcSubName);
        this.gbPrint.Controls.Add(this.cbPrintList);
        this.gbPrint.Location = new System.Drawing.Point(13, 13);
        this.gbPrint.Name = "gbPrint";
        this.gbPrint.Size = new System.Drawing.Size(499, 145);
        this.gbPrint.TabIndex = 9;
        this.gbPrint.TabStop = false;
        this.gbPrint.Text = "프린터";
        // 
        // lcPrintArea
        // 
        this.lcPrintArea.Location = new System.Drawing.Point(364, 115);
        this.lcPrintArea.Name = "lcPrintArea";
        this.lcPrintArea.Size = new System.Drawing.Size(112, 14);
        this.lcPrintArea.TabIndex = 16;
        this.lcPrintArea.Text = "examine";
        // 
        // lcSubPrintArea
        // 
        this.lcSubPrintArea.Location = new System.Drawing.Point(364, 95);
        this.lcSubPrintArea.Name = "lcSubPrintArea";
        this.lcSubPrintArea.Size = new System.Drawing.Size(48, 14);
        this.lcSubPrintArea.TabIndex = 15;
        this.lcSubPrintArea.Text = "인쇄 범위";
        // 
        // lcPaperSize
        // 
        this.lcPaperSize.Location = new System.Drawing.Point(364, 75);
        this.lcPaperSize.Name = "lcPaperSize";
        this.lcPaperSize.Size = new System.Drawing.Size(112, 14);
        this.lcPaperSize.TabIndex = 14;
        this.lcPaperSize.Text = "examine";
        // 
        // lcSubPaperSize
        // 
        this.lcSubPaperSize.Location = new System.Drawing.Point(364, 55);
        this.lcSubPaperSize.Name = "lcSubPaperSize";
        this.lcSubPaperSize.Size = new System.Drawing.Size(48, 14);
        this.lcSubPaperSize.TabIndex = 13;
        this.lcSubPaperSize.Text = "용지 크기";
        // 
        // btnRegInfo
        // 
        this.btnRegInfo.Location = new System.Drawing.Point(364, 19);
        this.btnRegInfo.Name = "btnRegInfo";
        this.btnRegInfo.Size = new System.Drawing.Size(124, 23);
        this.btnRegInfo.TabIndex = 12;
        this.btnRegInfo.Text = "프린터 등록 정보...";
        this.btnRegInfo.Click += new System.EventHandler(this.btnRegInfo_Click);
        // 
        // cbFilePrint
        // 
        this.cbFilePrint.Enabled = false;
        this.cbFilePrint.Location = new System.Drawing.Point(15, 115);
        this.cbFilePrint.Name = "cbFilePrint";
        this.cbFilePrint.Properties.Caption = "파일로 인쇄";
        this.cbFilePrint.Size = new System.Drawing.Size(152, 19);
        this.cbFilePrint.TabIndex = 11;
        this.cbFilePrint.CheckedChanged += new System.EventHandler(this.cbFilePrint_CheckedChanged);
        // 
        // lcExplain
        // 
        this.lcExplain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lcExplain.Location = new System.Drawing.Point(89, 95);
        this.lcExplain.Name = "lcExplain";
        this.lcExplain.Size = new System.Drawing.Size(265, 14);
        this.lcExplain.TabIndex = 7;
        this.lcExplain.Text = "examine";
        // 
        // lcSubExplain
        // 
        this.lcSubExplain.Location = new System.Drawing.Point(15, 95);
        this.lcSubExplain.Name = "lcSubExplain";
        this.lcSubExplain.Size = new System.Drawing.Size(24, 14);
        this.lcSubExplain.TabIndex = 6;
        this.lcSubExplain.Text = "설명:";
        // 
        // lcPrintLocation
        // 
        this.lcPrintLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lcPrintLocation.Location = new System.Drawing.Point(89, 75);
        this.lcPrintLocation.Name = "lcPrintLocation";
        this.lcPrintLocation.Size = new System.Drawing.Size(265, 14);
        this.lcPrintLocation.TabIndex = 5;
        this.lcPrintLocation.Text = "examine";
        // 
        // lcSubPrintLoaction
        // 
        this.lcSubPrintLoaction.Location = new System.Drawing.Point(15, 75);
        this.lcSubPrintLoaction.Name = "lcSubPrintLoaction";
        this.lcSubPrintLoaction.Size = new System.Drawing.Size(24, 14);
        this.lcSubPrintLoaction.TabIndex = 4;
        this.lcSubPrintLoaction.Text = "위치:";
        // 
        // lcPrintName
        // 
        this.lcPrintName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lcPrintName.Location = new System.Drawing.Point(89, 55);
        this.lcPrintName.Name = "lcPrintName";
        this.lcPrintName.Size = new System.Drawing.Size(265, 14);
        this.lcPrintName.TabIndex = 3;
        this.lcPrintName.Text = "examine";
        // 
        // lcSubPrintName
        // 
        this.lcSubPrintName.Location = new System.Drawing.Point(15, 55);
        this.lcSubPrintName.Name = "lcSubPrintName";
        this.lcSubPrintName.Size = new System.Drawing.Size(34, 14);
        this.lcSubPrintName.TabIndex = 2;
        this.lcSubPrintName.Text = "프린터:";
        // 
        // lcSubName
        // 
        this.lcSubName.Location = new System.Drawing.Point(15, 23);
        this.lcSubName.Name = "lcSubName";
        this.lcSubName.Size = new System.Drawing.Size(24, 14);
        this.lcSubName.TabIndex = 1;
        this.lcSubName.Text = "이름:";
        // 
        // cbPrintList
        // 
        this.cbPrintList.Enabled = false;
        this.cbPrintList.Location = new System.Drawing.Point(89, 20);
        this.cbPrintList.Name = "cbPrintList";
        this.cbPrintList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPrintList.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbPrintList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPrintList.Size = new System.Drawing.Size(265, 20);
        this.cbPrintList.TabIndex = 0;
        this.cbPrintList.SelectedIndexChanged += new System.EventHandler(this.cbPrintList_SelectedIndexChanged);
        // 
        // gbQualitySetting
        // 
        this.gbQualitySetting.Controls.Add(this.lcSubDpi);
        this.gbQualitySetting.Controls.Add(this.cbQuality);
        this.gbQualitySetting.Location = new System.Drawing.Point(518, 254);
        this.gbQualitySetting.Name = "gbQualitySetting";
        this.gbQualitySetting.Size = new System.Drawing.Size(274, 80);
        this.gbQualitySetting.TabIndex = 10;
        this.gbQualitySetting.TabStop = false;
        this.gbQualitySetting.Text = "인쇄 품질";
        // 
        // lcSubDpi
        // 
        this.lcSubDpi.Location = new System.Drawing.Point(23, 22);
        this.lcSubDpi.Name = "lcSubDpi";
        this.lcSubDpi.Size = new System.Drawing.Size(19, 14);
        this.lcSubDpi.TabIndex = 18;
        this.lcSubDpi.Text = "해상도:";
        // 
        // cbQuality
        // 
        this.cbQuality.EditValue = "";
        this.cbQuality.Location = new System.Drawing.Point(83, 20);
        this.cbQuality.Name = "cbQuality";
        this.cbQuality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbQuality.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbQuality.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbQuality.Size = new System.Drawing.Size(174, 20);
        this.cbQuality.TabIndex = 17;
        // 
        // gbPaperSize
        // 
        this.gbPaperSize.Controls.Add(this.cbPaperSize);
        this.gbPaperSize.Location = new System.Drawing.Point(13, 162);
        this.gbPaperSize.Name = "gbPaperSize";
        this.gbPaperSize.Size = new System.Drawing.Size(354, 49);
        this.gbPaperSize.TabIndex = 11;
        this.gbPaperSize.TabStop = false;
        this.gbPaperSize.Text = "용지 방향";
        // 
        // cbPaperSize
        // 
        this.cbPaperSize.EditValue = "";
        this.cbPaperSize.Location = new System.Drawing.Point(15, 20);
        this.cbPaperSize.Name = "cbPaperSize";
        this.cbPaperSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPaperSize.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbPaperSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPaperSize.Size = new System.Drawing.Size(324, 20);
        this.cbPaperSize.TabIndex = 17;
        this.cbPaperSize.SelectedIndexChanged += new System.EventHandler(this.cbPaperSize_SelectedIndexChanged);
        // 
        // gbCopyPageCnt
        // 
        this.gbCopyPageCnt.Controls.Add(this.cbCopyNum);
        this.gbCopyPageCnt.Location = new System.Drawing.Point(372, 162);
        this.gbCopyPageCnt.Name = "gbCopyPageCnt";
        this.gbCopyPageCnt.Size = new System.Drawing.Size(140, 49);
        this.gbCopyPageCnt.TabIndex = 12;
        this.gbCopyPageCnt.TabStop = false;
        this.gbCopyPageCnt.Text = "인쇄 매수";
        // 
        // cbCopyNum
        // 
        this.cbCopyNum.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.cbCopyNum.Location = new System.Drawing.Point(38, 20);
        this.cbCopyNum.Name = "cbCopyNum";
        this.cbCopyNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbCopyNum.Properties.MaxValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.cbCopyNum.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.cbCopyNum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbCopyNum.Size = new System.Drawing.Size(64, 20);
        this.cbCopyNum.TabIndex = 4;
        // 
        // gbBanner
        // 
        this.gbBanner.Controls.Add(this.cbBannerLocation);
        this.gbBanner.Controls.Add(this.cbBannerUser);
        this.gbBanner.Controls.Add(this.cbBannerTime);
        this.gbBanner.Controls.Add(this.cbBannerDay);
        this.gbBanner.Controls.Add(this.cbBannerShow);
        this.gbBanner.Location = new System.Drawing.Point(518, 162);
        this.gbBanner.Name = "gbBanner";
        this.gbBanner.Size = new System.Drawing.Size(274, 86);
        this.gbBanner.TabIndex = 13;
        this.gbBanner.TabStop = false;
        this.gbBanner.Text = "배너";
        // 
        // cbBannerLocation
        // 
        this.cbBannerLocation.EditValue = "상단";
        this.cbBannerLocation.Enabled = false;
        this.cbBannerLocation.Location = new System.Drawing.Point(197, 52);
        this.cbBannerLocation.Name = "cbBannerLocation";
        this.cbBannerLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbBannerLocation.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbBannerLocation.Properties.DropDownRows = 2;
        this.cbBannerLocation.Properties.Items.AddRange(new object[] {
        "상단",
        "하단"});
        this.cbBannerLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbBannerLocation.Size = new System.Drawing.Size(60, 20);
        this.cbBannerLocation.TabIndex = 18;
        // 
        // cbBannerUser
        // 
        this.cbBannerUser.EditValue = true;
        this.cbBannerUser.Enabled = false;
        this.cbBannerUser.Location = new System.Drawing.Point(125, 53);
        this.cbBannerUser.Name = "cbBannerUser";
        this.cbBannerUser.Properties.Caption = "사용자";
        this.cbBannerUser.Size = new System.Drawing.Size(75, 19);
        this.cbBannerUser.TabIndex = 20;
        // 
        // cbBannerTime
        // 
        this.cbBannerTime.EditValue = true;
        this.cbBannerTime.Enabled = false;
        this.cbBannerTime.Location = new System.Drawing.Point(72, 53);
        this.cbBannerTime.Name = "cbBannerTime";
        this.cbBannerTime.Properties.Caption = "시간";
        this.cbBannerTime.Size = new System.Drawing.Size(75, 19);
        this.cbBannerTime.TabIndex = 19;
        // 
        // cbBannerDay
        // 
        this.cbBannerDay.EditValue = true;
        this.cbBannerDay.Enabled = false;
        this.cbBannerDay.Location = new System.Drawing.Point(19, 53);
        this.cbBannerDay.Name = "cbBannerDay";
        this.cbBannerDay.Properties.Caption = "일자";
        this.cbBannerDay.Size = new System.Drawing.Size(75, 19);
        this.cbBannerDay.TabIndex = 18;
        // 
        // cbBannerShow
        // 
        this.cbBannerShow.Location = new System.Drawing.Point(14, 22);
        this.cbBannerShow.Name = "cbBannerShow";
        this.cbBannerShow.Properties.Caption = "인쇄물의 날짜 및 시간 인쇄";
        this.cbBannerShow.Size = new System.Drawing.Size(130, 19);
        this.cbBannerShow.TabIndex = 17;
        this.cbBannerShow.CheckedChanged += new System.EventHandler(this.cbBannerShow_CheckedChanged);
        // 
        // gbWarterMark
        // 
        this.gbWarterMark.Controls.Add(this.lcSubFont);
        this.gbWarterMark.Controls.Add(this.lcSubAngle);
        this.gbWarterMark.Controls.Add(this.lcSubHeight);
        this.gbWarterMark.Controls.Add(this.txtAngle);
        this.gbWarterMark.Controls.Add(this.txtHeight);
        this.gbWarterMark.Controls.Add(this.txtWarterMark);
        this.gbWarterMark.Controls.Add(this.cbWarterMarkShow);
        this.gbWarterMark.Controls.Add(this.cbFontList);
        this.gbWarterMark.Location = new System.Drawing.Point(518, 13);
        this.gbWarterMark.Name = "gbWarterMark";
        this.gbWarterMark.Size = new System.Drawing.Size(274, 145);
        this.gbWarterMark.TabIndex = 14;
        this.gbWarterMark.TabStop = false;
        this.gbWarterMark.Text = "인쇄물에 출력 될 워터 마크";
        // 
        // lcSubFont
        // 
        this.lcSubFont.Location = new System.Drawing.Point(23, 115);
        this.lcSubFont.Name = "lcSubFont";
        this.lcSubFont.Size = new System.Drawing.Size(20, 14);
        this.lcSubFont.TabIndex = 17;
        this.lcSubFont.Text = "글꼴";
        // 
        // lcSubAngle
        // 
        this.lcSubAngle.Location = new System.Drawing.Point(157, 84);
        this.lcSubAngle.Name = "lcSubAngle";
        this.lcSubAngle.Size = new System.Drawing.Size(20, 14);
        this.lcSubAngle.TabIndex = 24;
        this.lcSubAngle.Text = "각도";
        // 
        // lcSubHeight
        // 
        this.lcSubHeight.Location = new System.Drawing.Point(23, 84);
        this.lcSubHeight.Name = "lcSubHeight";
        this.lcSubHeight.Size = new System.Drawing.Size(44, 14);
        this.lcSubHeight.TabIndex = 17;
        this.lcSubHeight.Text = "글자 크기";
        // 
        // txtAngle
        // 
        this.txtAngle.EditValue = "0";
        this.txtAngle.Enabled = false;
        this.txtAngle.Location = new System.Drawing.Point(197, 81);
        this.txtAngle.Name = "txtAngle";
        this.txtAngle.Properties.Mask.EditMask = "d";
        this.txtAngle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtAngle.Size = new System.Drawing.Size(60, 20);
        this.txtAngle.TabIndex = 23;
        // 
        // txtHeight
        // 
        this.txtHeight.EditValue = "20";
        this.txtHeight.Enabled = false;
        this.txtHeight.Location = new System.Drawing.Point(83, 81);
        this.txtHeight.Name = "txtHeight";
        this.txtHeight.Properties.Mask.EditMask = "d";
        this.txtHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtHeight.Size = new System.Drawing.Size(60, 20);
        this.txtHeight.TabIndex = 22;
        this.txtHeight.EditValueChanged += new System.EventHandler(this.txtHeight_EditValueChanged);
        // 
        // txtWarterMark
        // 
        this.txtWarterMark.EditValue = "Water Mark";
        this.txtWarterMark.Enabled = false;
        this.txtWarterMark.Location = new System.Drawing.Point(17, 51);
        this.txtWarterMark.Name = "txtWarterMark";
        this.txtWarterMark.Size = new System.Drawing.Size(240, 20);
        this.txtWarterMark.TabIndex = 20;
        // 
        // cbWarterMarkShow
        // 
        this.cbWarterMarkShow.Location = new System.Drawing.Point(17, 21);
        this.cbWarterMarkShow.Name = "cbWarterMarkShow";
        this.cbWarterMarkShow.Properties.Caption = "인쇄물에 출력 될 워터 마크 출력";
        this.cbWarterMarkShow.Size = new System.Drawing.Size(176, 19);
        this.cbWarterMarkShow.TabIndex = 21;
        this.cbWarterMarkShow.CheckedChanged += new System.EventHandler(this.cbWarterMarkShow_CheckedChanged);
        // 
        // cbFontList
        // 
        this.cbFontList.EditValue = "Tahoma";
        this.cbFontList.Enabled = false;
        this.cbFontList.Location = new System.Drawing.Point(62, 112);
        this.cbFontList.Name = "cbFontList";
        this.cbFontList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbFontList.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbFontList.Properties.DropDownRows = 7;
        this.cbFontList.Size = new System.Drawing.Size(195, 20);
        this.cbFontList.TabIndex = 20;
        // 
        // gbPrintScale
        // 
        this.gbPrintScale.Controls.Add(this.lcSubUnits);
        this.gbPrintScale.Controls.Add(this.txtUnits);
        this.gbPrintScale.Controls.Add(this.lcSubInfo);
        this.gbPrintScale.Controls.Add(this.cbUnitList);
        this.gbPrintScale.Controls.Add(this.txtInputUnit);
        this.gbPrintScale.Controls.Add(this.cbScale);
        this.gbPrintScale.Controls.Add(this.lcSubScale);
        this.gbPrintScale.Controls.Add(this.cbPrintScale);
        this.gbPrintScale.Location = new System.Drawing.Point(13, 217);
        this.gbPrintScale.Name = "gbPrintScale";
        this.gbPrintScale.Size = new System.Drawing.Size(280, 77);
        this.gbPrintScale.TabIndex = 15;
        this.gbPrintScale.TabStop = false;
        this.gbPrintScale.Text = "축척";
        // 
        // lcSubUnits
        // 
        this.lcSubUnits.Location = new System.Drawing.Point(243, 51);
        this.lcSubUnits.Name = "lcSubUnits";
        this.lcSubUnits.Size = new System.Drawing.Size(26, 14);
        this.lcSubUnits.TabIndex = 34;
        this.lcSubUnits.Text = "inch";
        // 
        // txtUnits
        // 
        this.txtUnits.Enabled = false;
        this.txtUnits.Location = new System.Drawing.Point(164, 48);
        this.txtUnits.Name = "txtUnits";
        this.txtUnits.Properties.ReadOnly = true;
        this.txtUnits.Size = new System.Drawing.Size(76, 20);
        this.txtUnits.TabIndex = 33;
        // 
        // lcSubInfo
        // 
        this.lcSubInfo.Location = new System.Drawing.Point(149, 51);
        this.lcSubInfo.Name = "lcSubInfo";
        this.lcSubInfo.Size = new System.Drawing.Size(9, 14);
        this.lcSubInfo.TabIndex = 32;
        this.lcSubInfo.Text = "=";
        // 
        // cbUnitList
        // 
        this.cbUnitList.EditValue = "";
        this.cbUnitList.Enabled = false;
        this.cbUnitList.Location = new System.Drawing.Point(89, 48);
        this.cbUnitList.Name = "cbUnitList";
        this.cbUnitList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbUnitList.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbUnitList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbUnitList.Size = new System.Drawing.Size(56, 20);
        this.cbUnitList.TabIndex = 31;
        this.cbUnitList.SelectedIndexChanged += new System.EventHandler(this.cbUnitList_SelectedIndexChanged);
        // 
        // txtInputUnit
        // 
        this.txtInputUnit.Enabled = false;
        this.txtInputUnit.Location = new System.Drawing.Point(15, 48);
        this.txtInputUnit.Name = "txtInputUnit";
        this.txtInputUnit.Properties.ReadOnly = true;
        this.txtInputUnit.Size = new System.Drawing.Size(70, 20);
        this.txtInputUnit.TabIndex = 30;
        // 
        // cbScale
        // 
        this.cbScale.EditValue = "";
        this.cbScale.Enabled = false;
        this.cbScale.Location = new System.Drawing.Point(164, 19);
        this.cbScale.Name = "cbScale";
        this.cbScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbScale.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbScale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbScale.Size = new System.Drawing.Size(108, 20);
        this.cbScale.TabIndex = 18;
        this.cbScale.SelectedIndexChanged += new System.EventHandler(this.cbScale_SelectedIndexChanged);
        // 
        // lcSubScale
        // 
        this.lcSubScale.Location = new System.Drawing.Point(131, 22);
        this.lcSubScale.Name = "lcSubScale";
        this.lcSubScale.Size = new System.Drawing.Size(20, 14);
        this.lcSubScale.TabIndex = 17;
        this.lcSubScale.Text = "축척";
        // 
        // cbPrintScale
        // 
        this.cbPrintScale.EditValue = true;
        this.cbPrintScale.Location = new System.Drawing.Point(15, 20);
        this.cbPrintScale.Name = "cbPrintScale";
        this.cbPrintScale.Properties.Caption = "용지 크기에 비례하여 자동으로 축척 결정";
        this.cbPrintScale.Size = new System.Drawing.Size(152, 19);
        this.cbPrintScale.TabIndex = 17;
        this.cbPrintScale.CheckedChanged += new System.EventHandler(this.cbPrintScale_CheckedChanged);
        // 
        // gbPrintArea
        // 
        this.gbPrintArea.Controls.Add(this.gbWinPrintArea);
        this.gbPrintArea.Controls.Add(this.cbPrintTarget);
        this.gbPrintArea.Controls.Add(this.lcSubTarget);
        this.gbPrintArea.Location = new System.Drawing.Point(299, 217);
        this.gbPrintArea.Name = "gbPrintArea";
        this.gbPrintArea.Size = new System.Drawing.Size(213, 192);
        this.gbPrintArea.TabIndex = 16;
        this.gbPrintArea.TabStop = false;
        this.gbPrintArea.Text = "인쇄 범위";
        // 
        // gbWinPrintArea
        // 
        this.gbWinPrintArea.Controls.Add(this.btnPrintAreaSelect);
        this.gbWinPrintArea.Controls.Add(this.txtEndY);
        this.gbWinPrintArea.Controls.Add(this.txtEndX);
        this.gbWinPrintArea.Controls.Add(this.lcWinEndY);
        this.gbWinPrintArea.Controls.Add(this.lcWinEndX);
        this.gbWinPrintArea.Controls.Add(this.txtStartY);
        this.gbWinPrintArea.Controls.Add(this.txtStartX);
        this.gbWinPrintArea.Controls.Add(this.lcWinStartY);
        this.gbWinPrintArea.Controls.Add(this.lcWinStartX);
        this.gbWinPrintArea.Controls.Add(this.lcSubWinEndArea);
        this.gbWinPrintArea.Controls.Add(this.lcSubWinStartArea);
        this.gbWinPrintArea.Location = new System.Drawing.Point(5, 45);
        this.gbWinPrintArea.Name = "gbWinPrintArea";
        this.gbWinPrintArea.Size = new System.Drawing.Size(201, 141);
        this.gbWinPrintArea.TabIndex = 20;
        this.gbWinPrintArea.TabStop = false;
        this.gbWinPrintArea.Text = "출력 범위";
        // 
        // btnPrintAreaSelect
        // 
        this.btnPrintAreaSelect.Location = new System.Drawing.Point(20, 105);
        this.btnPrintAreaSelect.Name = "btnPrintAreaSelect";
        this.btnPrintAreaSelect.Size = new System.Drawing.Size(163, 23);
        this.btnPrintAreaSelect.TabIndex = 17;
        this.btnPrintAreaSelect.Text = "화면 인쇄 범위 지정";
        this.btnPrintAreaSelect.Click += new System.EventHandler(this.btnPrintAreaSelect_Click);
        // 
        // txtEndY
        // 
        this.txtEndY.Enabled = false;
        this.txtEndY.Location = new System.Drawing.Point(127, 75);
        this.txtEndY.Name = "txtEndY";
        this.txtEndY.Size = new System.Drawing.Size(65, 20);
        this.txtEndY.TabIndex = 29;
        // 
        // txtEndX
        // 
        this.txtEndX.Enabled = false;
        this.txtEndX.Location = new System.Drawing.Point(38, 75);
        this.txtEndX.Name = "txtEndX";
        this.txtEndX.Size = new System.Drawing.Size(65, 20);
        this.txtEndX.TabIndex = 26;
        // 
        // lcWinEndY
        // 
        this.lcWinEndY.Location = new System.Drawing.Point(109, 78);
        this.lcWinEndY.Name = "lcWinEndY";
        this.lcWinEndY.Size = new System.Drawing.Size(12, 14);
        this.lcWinEndY.TabIndex = 28;
        this.lcWinEndY.Text = "Y:";
        // 
        // lcWinEndX
        // 
        this.lcWinEndX.Location = new System.Drawing.Point(21, 78);
        this.lcWinEndX.Name = "lcWinEndX";
        this.lcWinEndX.Size = new System.Drawing.Size(11, 14);
        this.lcWinEndX.TabIndex = 27;
        this.lcWinEndX.Text = "X:";
        // 
        // txtStartY
        // 
        this.txtStartY.Enabled = false;
        this.txtStartY.Location = new System.Drawing.Point(127, 35);
        this.txtStartY.Name = "txtStartY";
        this.txtStartY.Size = new System.Drawing.Size(65, 20);
        this.txtStartY.TabIndex = 25;
        // 
        // txtStartX
        // 
        this.txtStartX.Enabled = false;
        this.txtStartX.Location = new System.Drawing.Point(38, 35);
        this.txtStartX.Name = "txtStartX";
        this.txtStartX.Size = new System.Drawing.Size(65, 20);
        this.txtStartX.TabIndex = 20;
        // 
        // lcWinStartY
        // 
        this.lcWinStartY.Location = new System.Drawing.Point(109, 38);
        this.lcWinStartY.Name = "lcWinStartY";
        this.lcWinStartY.Size = new System.Drawing.Size(12, 14);
        this.lcWinStartY.TabIndex = 24;
        this.lcWinStartY.Text = "Y:";
        // 
        // lcWinStartX
        // 
        this.lcWinStartX.Location = new System.Drawing.Point(21, 38);
        this.lcWinStartX.Name = "lcWinStartX";
        this.lcWinStartX.Size = new System.Drawing.Size(11, 14);
        this.lcWinStartX.TabIndex = 23;
        this.lcWinStartX.Text = "X:";
        // 
        // lcSubWinEndArea
        // 
        this.lcSubWinEndArea.Location = new System.Drawing.Point(11, 58);
        this.lcSubWinEndArea.Name = "lcSubWinEndArea";
        this.lcSubWinEndArea.Size = new System.Drawing.Size(24, 14);
        this.lcSubWinEndArea.TabIndex = 22;
        this.lcSubWinEndArea.Text = "끝점";
        // 
        // lcSubWinStartArea
        // 
        this.lcSubWinStartArea.Location = new System.Drawing.Point(11, 18);
        this.lcSubWinStartArea.Name = "lcSubWinStartArea";
        this.lcSubWinStartArea.Size = new System.Drawing.Size(24, 14);
        this.lcSubWinStartArea.TabIndex = 21;
        this.lcSubWinStartArea.Text = "시작점";
        // 
        // cbPrintTarget
        // 
        this.cbPrintTarget.EditValue = "";
        this.cbPrintTarget.Location = new System.Drawing.Point(103, 19);
        this.cbPrintTarget.Name = "cbPrintTarget";
        this.cbPrintTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPrintTarget.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cbPrintTarget.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPrintTarget.Size = new System.Drawing.Size(94, 20);
        this.cbPrintTarget.TabIndex = 19;
        this.cbPrintTarget.SelectedIndexChanged += new System.EventHandler(this.cbPrintTarget_SelectedIndexChanged);
        // 
        // lcSubTarget
        // 
        this.lcSubTarget.Location = new System.Drawing.Point(18, 22);
        this.lcSubTarget.Name = "lcSubTarget";
        this.lcSubTarget.Size = new System.Drawing.Size(48, 14);
        this.lcSubTarget.TabIndex = 19;
        this.lcSubTarget.Text = "대상 영역";
        // 
        // gbPrintInterval
        // 
        this.gbPrintInterval.Controls.Add(this.lcSubUnitInfo02);
        this.gbPrintInterval.Controls.Add(this.lcSubUnitInfo01);
        this.gbPrintInterval.Controls.Add(this.textEdit1);
        this.gbPrintInterval.Controls.Add(this.textEdit2);
        this.gbPrintInterval.Controls.Add(this.cbPaperCenter);
        this.gbPrintInterval.Controls.Add(this.lcSubIntervalY);
        this.gbPrintInterval.Controls.Add(this.lcSubIntervalX);
        this.gbPrintInterval.Location = new System.Drawing.Point(12, 300);
        this.gbPrintInterval.Name = "gbPrintInterval";
        this.gbPrintInterval.Size = new System.Drawing.Size(281, 109);
        this.gbPrintInterval.TabIndex = 17;
        this.gbPrintInterval.TabStop = false;
        this.gbPrintInterval.Text = "용지 중앙에서 떨어진 거리";
        // 
        // lcSubUnitInfo02
        // 
        this.lcSubUnitInfo02.Location = new System.Drawing.Point(165, 74);
        this.lcSubUnitInfo02.Name = "lcSubUnitInfo02";
        this.lcSubUnitInfo02.Size = new System.Drawing.Size(20, 14);
        this.lcSubUnitInfo02.TabIndex = 36;
        this.lcSubUnitInfo02.Text = "mm";
        // 
        // lcSubUnitInfo01
        // 
        this.lcSubUnitInfo01.Location = new System.Drawing.Point(165, 48);
        this.lcSubUnitInfo01.Name = "lcSubUnitInfo01";
        this.lcSubUnitInfo01.Size = new System.Drawing.Size(20, 14);
        this.lcSubUnitInfo01.TabIndex = 35;
        this.lcSubUnitInfo01.Text = "mm";
        // 
        // textEdit1
        // 
        this.textEdit1.EditValue = "0";
        this.textEdit1.Enabled = false;
        this.textEdit1.Location = new System.Drawing.Point(32, 71);
        this.textEdit1.Name = "textEdit1";
        this.textEdit1.Properties.Mask.EditMask = "d";
        this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.textEdit1.Size = new System.Drawing.Size(127, 20);
        this.textEdit1.TabIndex = 33;
        // 
        // textEdit2
        // 
        this.textEdit2.EditValue = "0";
        this.textEdit2.Enabled = false;
        this.textEdit2.Location = new System.Drawing.Point(32, 45);
        this.textEdit2.Name = "textEdit2";
        this.textEdit2.Properties.Mask.EditMask = "d";
        this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.textEdit2.Size = new System.Drawing.Size(127, 20);
        this.textEdit2.TabIndex = 30;
        // 
        // cbPaperCenter
        // 
        this.cbPaperCenter.EditValue = true;
        this.cbPaperCenter.Location = new System.Drawing.Point(16, 20);
        this.cbPaperCenter.Name = "cbPaperCenter";
        this.cbPaperCenter.Properties.Caption = "용지의 알맞은 출력물의 중앙에 인쇄";
        this.cbPaperCenter.Size = new System.Drawing.Size(152, 19);
        this.cbPaperCenter.TabIndex = 35;
        this.cbPaperCenter.CheckedChanged += new System.EventHandler(this.cbPaperCenter_CheckedChanged);
        // 
        // lcSubIntervalY
        // 
        this.lcSubIntervalY.Location = new System.Drawing.Point(14, 74);
        this.lcSubIntervalY.Name = "lcSubIntervalY";
        this.lcSubIntervalY.Size = new System.Drawing.Size(12, 14);
        this.lcSubIntervalY.TabIndex = 32;
        this.lcSubIntervalY.Text = "Y:";
        // 
        // lcSubIntervalX
        // 
        this.lcSubIntervalX.Location = new System.Drawing.Point(15, 48);
        this.lcSubIntervalX.Name = "lcSubIntervalX";
        this.lcSubIntervalX.Size = new System.Drawing.Size(11, 14);
        this.lcSubIntervalX.TabIndex = 31;
        this.lcSubIntervalX.Text = "X:";
        // 
        // gbColorOption
        // 
        this.gbColorOption.Controls.Add(this.cbMonochrome);
        this.gbColorOption.Controls.Add(this.cbOrgColor);
        this.gbColorOption.Location = new System.Drawing.Point(518, 340);
        this.gbColorOption.Name = "gbColorOption";
        this.gbColorOption.Size = new System.Drawing.Size(135, 69);
        this.gbColorOption.TabIndex = 18;
        this.gbColorOption.TabStop = false;
        this.gbColorOption.Text = "출력색 옵션";
        // 
        // cbMonochrome
        // 
        this.cbMonochrome.EditValue = true;
        this.cbMonochrome.Location = new System.Drawing.Point(14, 44);
        this.cbMonochrome.Name = "cbMonochrome";
        this.cbMonochrome.Properties.Caption = "전체 흑백 인쇄";
        this.cbMonochrome.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
        this.cbMonochrome.Size = new System.Drawing.Size(112, 19);
        this.cbMonochrome.TabIndex = 20;
        this.cbMonochrome.CheckedChanged += new System.EventHandler(this.cbMonochrome_CheckedChanged);
        // 
        // cbOrgColor
        // 
        this.cbOrgColor.Location = new System.Drawing.Point(14, 20);
        this.cbOrgColor.Name = "cbOrgColor";
        this.cbOrgColor.Properties.Caption = "원래 색상을 유지";
        this.cbOrgColor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
        this.cbOrgColor.Size = new System.Drawing.Size(112, 19);
        this.cbOrgColor.TabIndex = 19;
        this.cbOrgColor.CheckedChanged += new System.EventHandler(this.cbOrgColor_CheckedChanged);
        // 
        // gbDirection
        // 
        this.gbDirection.Controls.Add(this.pbDirIcon);
        this.gbDirection.Controls.Add(this.cbHorizontal);
        this.gbDirection.Controls.Add(this.cbVertical);
        this.gbDirection.Location = new System.Drawing.Point(657, 340);
        this.gbDirection.Name = "gbDirection";
        this.gbDirection.Size = new System.Drawing.Size(135, 69);
        this.gbDirection.TabIndex = 19;
        this.gbDirection.TabStop = false;
        this.gbDirection.Text = "출력 방향";
        // 
        // pbDirIcon
        // 
        this.pbDirIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbDirIcon.Cursor = System.Windows.Forms.Cursors.Default;
        this.pbDirIcon.EditValue = ((object)(resources.GetObject("pbDirIcon.EditValue")));
        this.pbDirIcon.Enabled = false;
        this.pbDirIcon.Location = new System.Drawing.Point(78, 22);
        this.pbDirIcon.Name = "pbDirIcon";
        this.pbDirIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.pbDirIcon.Properties.Appearance.Options.UseBackColor = true;
        this.pbDirIcon.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        this.pbDirIcon.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
        this.pbDirIcon.Size = new System.Drawing.Size(40, 40);
        this.pbDirIcon.TabIndex = 19;
        // 
        // cbHorizontal
        // 
        this.cbHorizontal.Location = new System.Drawing.Point(13, 44);
        this.cbHorizontal.Name = "cbHorizontal";
        this.cbHorizontal.Properties.Caption = "가로";
        this.cbHorizontal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
        this.cbHorizontal.Size = new System.Drawing.Size(112, 19);
        this.cbHorizontal.TabIndex = 18;
        this.cbHorizontal.CheckedChanged += new System.EventHandler(this.cbHorizontal_CheckedChanged);
        // 
        // cbVertical
        // 
        this.cbVertical.EditValue = true;
        this.cbVertical.Location = new System.Drawing.Point(13, 20);
        this.cbVertical.Name = "cbVertical";
        this.cbVertical.Properties.Caption = "세로";
        this.cbVertical.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
        this.cbVertical.Size = new System.Drawing.Size(112, 19);
        this.cbVertical.TabIndex = 17;
        this.cbVertical.CheckedChanged += new System.EventHandler(this.cbVertical_CheckedChanged);
        // 
        // FrmPrint
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.ClientSize = new System.Drawing.Size(812, 451);
        this.Controls.Add(this.gbDirection);
        this.Controls.Add(this.gbColorOption);
        this.Controls.Add(this.gbPrintInterval);
        this.Controls.Add(this.gbPrintArea);
        this.Controls.Add(this.gbPrintScale);
        this.Controls.Add(this.gbWarterMark);
        this.Controls.Add(this.gbBanner);
        this.Controls.Add(this.gbCopyPageCnt);
        this.Controls.Add(this.gbPaperSize);
        this.Controls.Add(this.gbQualitySetting);
        this.Controls.Add(this.gbPrint);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.btnClose);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(829, 491);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(828, 490);
        this.Name = "FrmPrint";
        this.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "인쇄";
        this.WindowState = System.Windows.Forms.FormWindowState.Normal;
        this.gbPrint.ResumeLayout(false);
        this.gbPrint.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbFilePrint.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrintList.Properties)).EndInit();
        this.gbQualitySetting.ResumeLayout(false);
        this.gbQualitySetting.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbQuality.Properties)).EndInit();
        this.gbPaperSize.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbPaperSize.Properties)).EndInit();
        this.gbCopyPageCnt.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbCopyNum.Properties)).EndInit();
        this.gbBanner.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerLocation.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerDay.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBannerShow.Properties)).EndInit();
        this.gbWarterMark.ResumeLayout(false);
        this.gbWarterMark.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtAngle.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtWarterMark.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbWarterMarkShow.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbFontList.Properties)).EndInit();
        this.gbPrintScale.ResumeLayout(false);
        this.gbPrintScale.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtUnits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbUnitList.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtInputUnit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbScale.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrintScale.Properties)).EndInit();
        this.gbPrintArea.ResumeLayout(false);
        this.gbPrintArea.PerformLayout();
        this.gbWinPrintArea.ResumeLayout(false);
        this.gbWinPrintArea.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndY.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndX.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartY.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtStartX.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrintTarget.Properties)).EndInit();
        this.gbPrintInterval.ResumeLayout(false);
        this.gbPrintInterval.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPaperCenter.Properties)).EndInit();
        this.gbColorOption.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbMonochrome.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbOrgColor.Properties)).EndInit();
        this.gbDirection.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pbDirIcon.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbHorizontal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbVertical.Properties)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
  }
}
