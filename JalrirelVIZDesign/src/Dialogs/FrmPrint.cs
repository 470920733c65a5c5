/*
 * Print-setup dialog for a 2D drawing control. It lists installed printers, paper sizes,
 * resolution, copies, colour, orientation, scale, print area, banner and watermark, then prints,
 * previews or exports the drawing. The constructor that takes the control fills the lists through
 * SetPrintDefaultSetting. SetPrintData reads the chosen printer's paper sizes into parallel label
 * arrays. SetPageLocation pushes paper and orientation into pgSettings, prtSettings and printDoc.
 * SetScaleData rebuilds the scale list and its value arrays. Print and drawPreview first call
 * SetupPrintDataSetting to copy margins, resolution, copies, colour and orientation onto printDoc.
 * printDoc_PrintPage then renders the control to an image and draws it, using the flag bBtnClick
 * and the counter curPageNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AxVIZCore2DMLib;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Dialogs
{
public partial class FrmPrint : Form
{
	/// <summary>
	/// Windows spooler entry point that makes the named printer the system default; it returns true
	/// on success.
	/// </summary>
	[DllImport("winspool.drv")]
	public static extern Boolean SetDefaultPrinter(String name);

	/// <summary>
	/// Font for pd_PrintPage, which divides by its line height, so it must be set before that
	/// handler runs.
	/// </summary>
	private Font printFont = null;

	private DevExpress.XtraEditors.SimpleButton btnClose;
	private DevExpress.XtraEditors.SimpleButton btnPrint;
	private DevExpress.XtraEditors.SimpleButton btnPreview;
	private System.Windows.Forms.GroupBox gbPrint;

	private DevExpress.XtraEditors.CheckEdit cbFilePrint;
	private DevExpress.XtraEditors.LabelControl lcExplain;
	private DevExpress.XtraEditors.LabelControl lcSubExplain;
	private DevExpress.XtraEditors.LabelControl lcPrintLocation;
	private DevExpress.XtraEditors.LabelControl lcSubPrintLoaction;
	private DevExpress.XtraEditors.LabelControl lcPrintName;
	private DevExpress.XtraEditors.LabelControl lcSubPrintName;
	private DevExpress.XtraEditors.LabelControl lcSubName;
	private DevExpress.XtraEditors.ComboBoxEdit cbPrintList;
	private System.Windows.Forms.GroupBox gbQualitySetting;
	private DevExpress.XtraEditors.LabelControl lcPrintArea;
	private DevExpress.XtraEditors.LabelControl lcSubPrintArea;
	private DevExpress.XtraEditors.LabelControl lcPaperSize;
	private DevExpress.XtraEditors.LabelControl lcSubPaperSize;
	private DevExpress.XtraEditors.SimpleButton btnRegInfo;
	private DevExpress.XtraEditors.LabelControl lcSubDpi;
	private DevExpress.XtraEditors.ComboBoxEdit cbQuality;
	private System.Windows.Forms.GroupBox gbPaperSize;
	private DevExpress.XtraEditors.ComboBoxEdit cbPaperSize;
	private System.Windows.Forms.GroupBox gbCopyPageCnt;
	private DevExpress.XtraEditors.SpinEdit cbCopyNum;
	private System.Windows.Forms.GroupBox gbBanner;
	private DevExpress.XtraEditors.CheckEdit cbBannerShow;
	private DevExpress.XtraEditors.ComboBoxEdit cbBannerLocation;
	private DevExpress.XtraEditors.CheckEdit cbBannerUser;
	private DevExpress.XtraEditors.CheckEdit cbBannerTime;
	private DevExpress.XtraEditors.CheckEdit cbBannerDay;
	private System.Windows.Forms.GroupBox gbWarterMark;
	private DevExpress.XtraEditors.LabelControl lcSubFont;
	private DevExpress.XtraEditors.LabelControl lcSubAngle;
	private DevExpress.XtraEditors.LabelControl lcSubHeight;
	private DevExpress.XtraEditors.TextEdit txtAngle;
	private DevExpress.XtraEditors.TextEdit txtHeight;
	private DevExpress.XtraEditors.TextEdit txtWarterMark;
	private DevExpress.XtraEditors.CheckEdit cbWarterMarkShow;
	private DevExpress.XtraEditors.FontEdit cbFontList;
	private System.Windows.Forms.GroupBox gbPrintScale;
	private DevExpress.XtraEditors.ComboBoxEdit cbScale;
	private DevExpress.XtraEditors.LabelControl lcSubScale;
	private DevExpress.XtraEditors.CheckEdit cbPrintScale;
	private System.Windows.Forms.GroupBox gbPrintArea;
	private DevExpress.XtraEditors.ComboBoxEdit cbPrintTarget;
	private DevExpress.XtraEditors.LabelControl lcSubTarget;
	private System.Windows.Forms.GroupBox gbWinPrintArea;
	private DevExpress.XtraEditors.LabelControl lcSubWinStartArea;
	private DevExpress.XtraEditors.LabelControl lcSubUnits;
	private DevExpress.XtraEditors.TextEdit txtUnits;
	private DevExpress.XtraEditors.LabelControl lcSubInfo;
	private DevExpress.XtraEditors.ComboBoxEdit cbUnitList;
	private DevExpress.XtraEditors.TextEdit txtInputUnit;
	private DevExpress.XtraEditors.SimpleButton btnPrintAreaSelect;
	private DevExpress.XtraEditors.TextEdit txtEndY;
	private DevExpress.XtraEditors.TextEdit txtEndX;
	private DevExpress.XtraEditors.LabelControl lcWinEndY;
	private DevExpress.XtraEditors.LabelControl lcWinEndX;
	private DevExpress.XtraEditors.TextEdit txtStartY;
	private DevExpress.XtraEditors.TextEdit txtStartX;
	private DevExpress.XtraEditors.LabelControl lcWinStartY;
	private DevExpress.XtraEditors.LabelControl lcWinStartX;
	private DevExpress.XtraEditors.LabelControl lcSubWinEndArea;
	private System.Windows.Forms.GroupBox gbPrintInterval;
	private DevExpress.XtraEditors.LabelControl lcSubUnitInfo02;
	private DevExpress.XtraEditors.LabelControl lcSubUnitInfo01;
	private DevExpress.XtraEditors.TextEdit textEdit1;
	private DevExpress.XtraEditors.TextEdit textEdit2;
	private DevExpress.XtraEditors.CheckEdit cbPaperCenter;
	private DevExpress.XtraEditors.LabelControl lcSubIntervalY;
	private DevExpress.XtraEditors.LabelControl lcSubIntervalX;
	private System.Windows.Forms.GroupBox gbColorOption;
	private DevExpress.XtraEditors.CheckEdit cbMonochrome;
	private DevExpress.XtraEditors.CheckEdit cbOrgColor;
	private System.Windows.Forms.GroupBox gbDirection;
	private DevExpress.XtraEditors.PictureEdit pbDirIcon;
	private DevExpress.XtraEditors.CheckEdit cbHorizontal;
	private DevExpress.XtraEditors.CheckEdit cbVertical;
	/// <summary>
	/// Document that both printing and preview run; its PrintPage and QueryPageSettings
	/// subscriptions are added by Print and drawPreview.
	/// </summary>
	private System.Drawing.Printing.PrintDocument printDoc = null;
	/// <summary>
	/// Receives paper and orientation in SetPageLocation and becomes printDoc.DefaultPageSettings
	/// in Print and drawPreview.
	/// </summary>
	private System.Drawing.Printing.PageSettings pgSettings = null;
	/// <summary>
	/// Settings for the printer selected in cbPrintList. btnRegInfo_Click replaces this object with
	/// the one from the system print dialog.
	/// </summary>
	private System.Drawing.Printing.PrinterSettings prtSettings = null;
	/// <summary>
	/// Name of the printer whose data is loaded. cbPrintList_SelectedIndexChanged compares against
	/// it so that selections made by SetPrintData itself do not reload.
	/// </summary>
	private string m_szDefaultPrintName;
	/// <summary>
	/// These four arrays have one entry per paper size of prtSettings, in the same order as the
	/// cbPaperSize items: full size in mm, size less hard margins in mm, and the same two in
	/// inches.
	/// </summary>
	private string[] m_paper_sizes_value;
	private string[] m_paper_sizes_value_area;
	private string[] m_paper_sizes_value_inch;
	private string[] m_paper_sizes_value_area_inch;
	/// <summary>
	/// Scale numerators and units, 34 entries each, parallel to the cbScale items and reallocated
	/// by every SetScaleData call.
	/// </summary>
	private int[] m_iPaperScale;
	private float[] m_dPaperScaleUnits;
	/// <summary>
	/// Index into the paper label arrays that SetPaperSizeAndSubString reads; it must be set before
	/// that method runs.
	/// </summary>
	private int m_iPaperSelectedIndex = 0;
	/// <summary>
	/// Last non-zero scale entry chosen while automatic scaling is off. SetSelectedScaleDataUnits
	/// returns to it when entry 0 is picked.
	/// </summary>
	private int m_iUndoScaleSelectedIndex = 0;

	/// <summary>
	/// True while the preview dialog is open. Print then skips subscribing printDoc_PrintPage,
	/// because drawPreview already did.
	/// </summary>
	private bool m_bPreview = false;
	private Image m_img = null;

	/// <summary>
	/// Text source read line by line in pd_PrintPage.
	/// </summary>
	private System.IO.StreamReader streamToPrint;
	/// <summary>
	/// Drawing control that is measured, rendered and exported. It stays null with the
	/// parameterless constructor, and SetScaleData then returns early.
	/// </summary>
	private AxVIZCore2DM ctrl;


	/// <summary>
	/// The three printing objects are created before InitializeComponent so that SetLanguage can
	/// set the document name. This constructor alone does not fill the printer lists.
	/// </summary>
	public FrmPrint()
	{
		printDoc = new PrintDocument();
		pgSettings = new PageSettings();
		prtSettings= new PrinterSettings();

		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		// SetLanguage must run before SetPrintDefaultSetting. It selects mm in cbUnitList, which
		// SetPaperSizeAndSubString reads, and zeroes the coordinate boxes, which SetScaleData
		// parses.
		SetLanguage();
	}

	public FrmPrint(AxVIZCore2DM ctrl):this()
	{
		// Stored before SetPrintDefaultSetting because SetScaleData does nothing while ctrl is
		// null.
		this.ctrl = ctrl;

		SetPrintDefaultSetting();

		
	}

	/// <summary>
	/// Writes the corners of a chosen window into the coordinate boxes. It then rebuilds the scale
	/// list, whose computed entry for the selection-area target depends on these values.
	/// </summary>
	public void SetDragArea(float minX, float minY, float maxX, float maxY)
	{
		txtStartX.Text = minX.ToString();
		txtStartY.Text = minY.ToString();
		txtEndX.Text = maxX.ToString();
		txtEndY.Text = maxY.ToString();

		SetScaleData();
	}

	/// <summary>
	/// Fills the printer, quality, target and scale lists and loads the chosen printer's data.
	/// After the loop, prtSettings.PrinterName holds the last installed printer until SetPrintData
	/// resets it from cbPrintList.Text.
	/// </summary>
	private void SetPrintDefaultSetting()
	{
		curPageNumber = 1;
		foreach (string lPrinterInstalled in PrinterSettings.InstalledPrinters)
		{
			cbPrintList.Properties.Items.Add(lPrinterInstalled.ToString());
			// Pointing prtSettings at each printer in turn is what lets IsDefaultPrinter test that
			// printer.
			prtSettings.PrinterName = lPrinterInstalled;
			if(prtSettings.IsDefaultPrinter)
			{
				cbPrintList.Text = lPrinterInstalled.ToString();
				m_szDefaultPrintName = cbPrintList.Text;
			}
		}
		// With no printer marked as default, the first listed printer is used. The name is stored
		// before selecting, so the change handler sees a match and skips a second SetPrintData.
		if(string.IsNullOrEmpty(cbPrintList.Text) && cbPrintList.Properties.Items.Count > 0)
		{
			m_szDefaultPrintName = cbPrintList.Properties.Items[0].ToString();
			cbPrintList.SelectedIndex = 0;
		}

		// Index 0 is 300 and index 1 is 600, the same mapping SetupPrintDataSetting uses to build
		// the resolution.
		cbQuality.Properties.Items.Clear();
		cbQuality.Properties.Items.Add(300);
		cbQuality.Properties.Items.Add(600);
		cbQuality.SelectedIndex = 0;

		SetPrintData();

		// Orientation comes from the printer's own defaults, not from the orientation checks.
		bool Lands = prtSettings.DefaultPageSettings.Landscape;
		SetPageLocation(Lands);

		// The order matters: index 0 fills the paper, 1 is the drawing area and 2 is a selected
		// window. Every switch on cbPrintTarget.SelectedIndex in this class relies on it.
		cbPrintTarget.Properties.Items.Clear();
		cbPrintTarget.Properties.Items.Add(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("Str_Print_Area_Paper_Filling"));
		cbPrintTarget.Properties.Items.Add(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("Str_Print_Area_Drawing_Area"));
		cbPrintTarget.Properties.Items.Add(Jalrirel.VIZDesign.Util.ResourceManager.GetResource("Str_Print_Area_Selection_Area"));

		// Fires cbPrintTarget_SelectedIndexChanged, which disables the coordinate inputs and
		// rebuilds the scale list.
		cbPrintTarget.SelectedIndex = 0;

		SetupPrintDataSetting();

		cbScale.Properties.Items.Clear();
		SetScaleData();
		cbScale.SelectedIndex = 0;

		// The arrays are null only if SetScaleData returned early; otherwise entry 0 shows 1 and
		// the computed scale.
		if(m_iPaperScale != null)
		{
			txtInputUnit.Text = m_iPaperScale[cbScale.SelectedIndex].ToString();
			txtUnits.Text = m_dPaperScaleUnits[cbScale.SelectedIndex].ToString();
		}
		
	}

	private void SetLanguage()
	{
		this.Text = ResourceManager.GetResource("Str_PrintForm_Title_Message");
		// Name under which the job appears in the print queue.
		printDoc.DocumentName = "VIZ Design Image";

		this.btnPreview.Text = ResourceManager.GetResource("Str_PrintForm_BtnPrePrintView");
		this.btnPrint.Text = ResourceManager.GetResource("Str_Toolbar_Print");
		this.btnClose.Text = ResourceManager.GetResource("Str_PrintForm_Close");
		this.btnPrintAreaSelect.Text = ResourceManager.GetResource("Str_Print_Area_Sub_Title_Area_Select");
		this.btnRegInfo.Text = ResourceManager.GetResource("Str_PrintForm_BtnRegInfo");
		
		this.gbPrint.Text = ResourceManager.GetResource("Str_PrintForm_GrPrint"); 
		this.lcSubName.Text = ResourceManager.GetResource("Str_Name");
		this.lcSubPrintName.Text = ResourceManager.GetResource("Str_Printer_Name"); 
		this.lcSubPrintLoaction.Text = ResourceManager.GetResource("Str_Printer_Location"); 
		this.lcSubExplain.Text = ResourceManager.GetResource("Str_Explain"); 
		this.cbFilePrint.Text = ResourceManager.GetResource("Str_File_Print"); 
		this.lcSubPaperSize.Text = ResourceManager.GetResource("Str_Printer_Paper_Size");
		this.lcSubPrintArea.Text = ResourceManager.GetResource("Str_Printer_Distribution_Area");
		this.gbQualitySetting.Text = ResourceManager.GetResource("Str_PrintForm_GrQuality");
		this.lcSubDpi.Text = ResourceManager.GetResource("Str_Dpi");
		this.gbPaperSize.Text = ResourceManager.GetResource("Str_Paper_Size");
		this.gbCopyPageCnt.Text = ResourceManager.GetResource("Str_Copy_Page_Count");
		this.gbWarterMark.Text = ResourceManager.GetResource("Str_Water_Mark");
		this.cbWarterMarkShow.Text = ResourceManager.GetResource("Str_Display");
		this.lcSubHeight.Text = ResourceManager.GetResource("Str_PrinterForm_LbWMark_Height");
		this.lcSubAngle.Text = ResourceManager.GetResource("Str_PrinterForm_LbWMark_Angle");
		this.lcSubFont.Text = ResourceManager.GetResource("Str_PrinterForm_LbWMark_Font");
		this.gbPrintScale.Text = ResourceManager.GetResource("Str_PrintForm_Gr_Scale"); 
		this.cbPrintScale.Text = ResourceManager.GetResource("Str_PrintForm_Gr_ScaleAuto"); 
		this.lcSubScale.Text = ResourceManager.GetResource("Str_Scale");

		// Until a scale is chosen, the left box reads 1, as in a 1:N ratio.
		this.txtInputUnit.Text = "1";
		this.cbUnitList.Properties.Items.Add("mm");
		this.cbUnitList.Properties.Items.Add("inch");
		// Fires cbUnitList_SelectedIndexChanged. While the paper arrays are still null, that only
		// sets the unit labels.
		this.cbUnitList.SelectedIndex = 0;
		this.gbPrintArea.Text = ResourceManager.GetResource("Str_PrintForm_GrPrintArea"); 
		this.lcSubTarget.Text = ResourceManager.GetResource("Str_PrintForm_LbTarget");  
		this.gbWinPrintArea.Text = ResourceManager.GetResource("Str_PrintForm_GrWinPrintArea");
		this.lcSubWinStartArea.Text = ResourceManager.GetResource("Str_PrintForm_LbWinStartArea");
		this.lcSubWinEndArea.Text = ResourceManager.GetResource("Str_PrintForm_LbWinEndArea");

		// All four coordinates at zero mean no window is chosen; SetScaleData then gives the
		// selection-area target a scale of 1.
		this.txtStartX.EditValue = 0.0f;
		this.txtEndX.EditValue = 0.0f;
		this.txtStartY.EditValue = 0.0f;
		this.txtEndY.EditValue = 0.0f;

		this.gbPrintInterval.Text = ResourceManager.GetResource("Str_PrintForm_GrWinPaperCenterInterval");
		this.cbPaperCenter.Text = ResourceManager.GetResource("Str_PrintForm_LbWinPaperCenter");
		this.gbBanner.Text = ResourceManager.GetResource("Str_PrintForm_GrBanner");
		this.cbBannerShow.Text = ResourceManager.GetResource("Str_Display");
		this.cbBannerDay.Text = ResourceManager.GetResource("Str_PrintForm_LbBannerDay");
		this.cbBannerTime.Text = ResourceManager.GetResource("Str_PrintForm_LbBannerTime");
		this.cbBannerUser.Text = ResourceManager.GetResource("Str_PrintForm_LbBannerUser");
		this.gbColorOption.Text = ResourceManager.GetResource("Str_PrintForm_GrColorOption");
		this.cbOrgColor.Text = ResourceManager.GetResource("Str_PrintForm_LbOrgColor");
		this.cbMonochrome.Text = ResourceManager.GetResource("Str_PrintForm_LbWhole");
		this.gbDirection.Text = ResourceManager.GetResource("Str_PrintForm_GrDirection");
		this.cbHorizontal.Text = ResourceManager.GetResource("Str_PrintForm_LbHorizontal");
		this.cbVertical.Text = ResourceManager.GetResource("Str_PrintForm_LbVertical");
	}

	/// <summary>
	/// SetPrintData sets cbPrintList.SelectedIndex itself. This comparison stops that from calling
	/// SetPrintData again.
	/// </summary>
	private void cbPrintList_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if(cbPrintList.Text != m_szDefaultPrintName)
		{
			SetPrintData();
		}
	}

	/// <summary>
	/// Loads everything tied to the chosen printer: name, location and comment from WMI, paper
	/// labels in both units, the selected paper, copy limits, colour and orientation.
	/// </summary>
	private void SetPrintData()
	{
		m_szDefaultPrintName = cbPrintList.Text; 
		lcPrintName.Text = m_szDefaultPrintName;
		prtSettings.PrinterName = m_szDefaultPrintName;

		// Backslashes are doubled and single quotes escaped for the WQL string literal. For
		// example, a name `\\srv\P1` becomes `\\\\srv\\P1` in the query.
		string szQueryName = cbPrintList.SelectedItem.ToString().Replace("\\", "\\\\").Replace("'", "\\'");
		ManagementObjectSearcher ms = new ManagementObjectSearcher("select * from Win32_Printer where Name='"+szQueryName+"'");
		// If WMI returns no match, both labels keep their previous text.
		foreach (ManagementObject obj in ms.Get())
		{
				lcPrintLocation.Text = GetPropertyValue(obj.Properties["Location"]);
				lcExplain.Text = GetPropertyValue(obj.Properties["Comment"]);
		}
	

		cbFontList.Text = "Tahoma";

		if(m_paper_sizes_value != null && m_paper_sizes_value.Length != 0) {
			m_paper_sizes_value.Initialize();
			m_paper_sizes_value_area.Initialize();
			m_paper_sizes_value_inch.Initialize();
			m_paper_sizes_value_area_inch.Initialize();
		}
		// Sized to this printer's paper count, so index i in every array matches item i of
		// cbPaperSize.
		m_paper_sizes_value = new string[prtSettings.PaperSizes.Count];
		m_paper_sizes_value_area = new string[prtSettings.PaperSizes.Count];
		m_paper_sizes_value_inch = new string[prtSettings.PaperSizes.Count];
		m_paper_sizes_value_area_inch = new string[prtSettings.PaperSizes.Count];

		int i = 0;
		// Re-selecting by name raises the change handler, which returns because the name now
		// equals m_szDefaultPrintName.
		int iIndex = cbPrintList.Properties.Items.IndexOf(m_szDefaultPrintName);
		cbPrintList.SelectedIndex = iIndex;

		// Hard margins come from printDoc's page settings and, like PaperSize, are in hundredths
		// of an inch.
		float hardMarginX = printDoc.DefaultPageSettings.HardMarginX;
		float hardMarginY = printDoc.DefaultPageSettings.HardMarginY;

		int xPaper =  prtSettings.DefaultPageSettings.PrinterResolution.X;
		int yPaper =  prtSettings.DefaultPageSettings.PrinterResolution.Y;

		cbPaperSize.Properties.Items.Clear();
		foreach(PaperSize getpkind in prtSettings.PaperSizes)
		{
			string PaperKind = getpkind.Kind.ToString();
			
			string GetPName = getpkind.PaperName.ToString();
			// Hundredths of an inch times 0.01 gives inches, and times 25.4 gives millimetres. For
			// example, A4 at 827 by 1169 gives 210.058 and 296.926, rounded to "210.00 X 297.00
			// mm".
			double GetHeight = Math.Round(getpkind.Height * 0.01 * 25.4);
			double GetWidth = Math.Round(getpkind.Width * 0.01 * 25.4);
			
			cbPaperSize.Properties.Items.Add(GetPName);

			// The printable size subtracts the hard margin once from each side length and is not
			// rounded, unlike the full size.
			double GetFillHeight= (getpkind.Height - hardMarginY) * 0.01 * 25.4;
			double GetFillWidth= (getpkind.Width - hardMarginX) * 0.01 * 25.4;

			string strSizeInfo = GetWidth.ToString("0.00") + " X " + GetHeight.ToString("0.00") + " mm";
			string strSizeInfoArea = GetFillWidth.ToString("0.00") + " X " + GetFillHeight.ToString("0.00") + " mm";
			m_paper_sizes_value[i] = strSizeInfo;
			m_paper_sizes_value_area[i] = strSizeInfoArea;

			// The same sizes without the 25.4 factor give the inch labels; for example, A4 becomes
			// "8.27 X 11.69 inch".
			GetHeight = (getpkind.Height) * 0.01;
			GetWidth = (getpkind.Width) * 0.01;
			GetFillHeight= (getpkind.Height - hardMarginY) * 0.01;
			GetFillWidth= (getpkind.Width - hardMarginX) * 0.01;
			strSizeInfo = GetWidth.ToString("0.00") + " X " + GetHeight.ToString("0.00") + " inch";
			strSizeInfoArea = GetFillWidth.ToString("0.00") + " X " + GetFillHeight.ToString("0.00") + " inch";
			
			m_paper_sizes_value_inch[i] = strSizeInfo;
			m_paper_sizes_value_area_inch[i] = strSizeInfoArea;

			i++;
		}
		// Selects the document's default paper by name. If that name is not among this printer's
		// sizes, the first size is selected instead.
		int iIndexPaper = cbPaperSize.Properties.Items.IndexOf(printDoc.DefaultPageSettings.PaperSize.PaperName);
		// With no paper sizes at all, iIndexPaper stays negative.
		if(iIndexPaper < 0 && cbPaperSize.Properties.Items.Count > 0)
			iIndexPaper = 0;

		cbPaperSize.SelectedIndex = iIndexPaper;
		m_iPaperSelectedIndex = iIndexPaper;
		SetPaperSizeAndSubString();

		// The designer caps copies at 1; here the cap becomes the printer's maximum.
		cbCopyNum.Text = prtSettings.Copies.ToString();
		cbCopyNum.Properties.MaxLength = prtSettings.MaximumCopies;
		cbCopyNum.Properties.MaxValue = prtSettings.MaximumCopies;

		// Setting cbOrgColor fires its handler, which also sets cbMonochrome. The next line sets
		// the partner explicitly as well.
		cbOrgColor.Checked = printDoc.DefaultPageSettings.Color;
		cbMonochrome.Checked = !cbOrgColor.Checked;

		// If this changes the check, cbHorizontal_CheckedChanged reapplies paper and orientation
		// and rebuilds the scale list.
		cbHorizontal.Checked = printDoc.DefaultPageSettings.Landscape;
	}

	/// <summary>
	/// Returns an empty string when the property is missing or its value is null, so the labels
	/// never get null text.
	/// </summary>
	private string GetPropertyValue(PropertyData data)
	{
		if (data != null && data.Value != null)
			return data.Value.ToString();
		return "";
	}

	private void cbFilePrint_CheckedChanged(object sender, System.EventArgs e)
	{
		// Print reads the same check to choose exporting through the control instead of the
		// printer.
		prtSettings.PrintToFile = cbFilePrint.Checked;
	}

	/// <summary>
	/// With automatic scale on, the manual controls are disabled. The selection returns to entry 0,
	/// the computed scale, and the remembered manual choice is forgotten.
	/// </summary>
	private void cbPrintScale_CheckedChanged(object sender, System.EventArgs e)
	{
		txtInputUnit.Enabled = !cbPrintScale.Checked;
		cbUnitList.Enabled = !cbPrintScale.Checked;
		txtUnits.Enabled = !cbPrintScale.Checked;
		cbScale.Enabled = !cbPrintScale.Checked;
		if(cbPrintScale.Checked)
		{
			cbScale.SelectedIndex = 0;
			m_iUndoScaleSelectedIndex = 0;
			SetSelectedScaleDataUnits();
		}
	}

	private void cbBannerShow_CheckedChanged(object sender, System.EventArgs e)
	{
		cbBannerDay.Enabled = cbBannerShow.Checked;
		cbBannerTime.Enabled = cbBannerShow.Checked;
		cbBannerUser.Enabled = cbBannerShow.Checked;
		cbBannerLocation.Enabled = cbBannerShow.Checked;
	}

	/// <summary>
	/// When centring is off, the two boxes become editable. SetupPrintDataSetting then writes
	/// textEdit2 to the left margin and textEdit1 to the top margin.
	/// </summary>
	private void cbPaperCenter_CheckedChanged(object sender, System.EventArgs e)
	{
		textEdit1.Enabled = !cbPaperCenter.Checked;
		textEdit2.Enabled = !cbPaperCenter.Checked;
	}

	private void cbOrgColor_CheckedChanged(object sender, System.EventArgs e)
	{
		// This check and cbMonochrome act as a radio pair. Setting the partner fires its handler,
		// which writes back the value this check already has.
		printDoc.DefaultPageSettings.Color = cbOrgColor.Checked;
		prtSettings.DefaultPageSettings.Color = cbOrgColor.Checked;
		cbMonochrome.EditValue = !cbOrgColor.Checked;
	}

	private void cbMonochrome_CheckedChanged(object sender, System.EventArgs e)
	{
		// Only the monochrome state forces colour off. Switching colour back on happens through
		// cbOrgColor's handler when it becomes checked.
		if(cbMonochrome.Checked)
		{
			prtSettings.DefaultPageSettings.Color = false;
			printDoc.DefaultPageSettings.Color = false;
		}
		
		cbOrgColor.EditValue = !cbMonochrome.Checked;
	}

	private void cbVertical_CheckedChanged(object sender, System.EventArgs e)
	{
		// Orientation checks are paired the same way, and each one reapplies the page settings and
		// rebuilds the scale list, whose values depend on which paper side is used.
		cbHorizontal.EditValue = !cbVertical.Checked;
		SetPageLocation(cbHorizontal.Checked);
		SetScaleData();
	}

	private void cbHorizontal_CheckedChanged(object sender, System.EventArgs e)
	{
		cbVertical.EditValue = !cbHorizontal.Checked;
		SetPageLocation(cbHorizontal.Checked);
		SetScaleData();
	}
	
	/// <summary>
	/// Finds the PaperSize whose name equals the combo text and applies it, with the orientation,
	/// to pgSettings, prtSettings and printDoc. If no name matches, only the labels are refreshed.
	/// </summary>
	private void SetPageLocation(bool bLands)
	{
		foreach(PaperSize getpkind in prtSettings.PaperSizes)
		{
			string PaperKind = getpkind.Kind.ToString();
			
			string GetPName = getpkind.PaperName.ToString();
			if(GetPName == cbPaperSize.Text)
			{			
				pgSettings.PaperSize = getpkind;
				pgSettings.Landscape = bLands;
				// Margins count in hundredths of an inch, so 5 is 0.05 inch. Print later
				// overwrites them, because SetupPrintDataSetting writes margins into pgSettings
				// after it becomes the document default.
				pgSettings.Margins.Left = 5;
				pgSettings.Margins.Right= 5;
				pgSettings.Margins.Top= 5;
				pgSettings.Margins.Bottom= 5;

				prtSettings.DefaultPageSettings.PaperSize = getpkind;
				prtSettings.DefaultPageSettings.Landscape = bLands;

				printDoc.DefaultPageSettings.PaperSize = getpkind;
				printDoc.DefaultPageSettings.Landscape = bLands;
				
				break;
			}
		}
		SetPaperSizeAndSubString();
	}

	private void cbPaperSize_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Stored before SetPageLocation, because the label refresh at its end indexes the paper
		// arrays with this value.
		m_iPaperSelectedIndex = cbPaperSize.SelectedIndex;
		SetPageLocation(cbHorizontal.Checked);
		SetScaleData();
	}

	private void cbWarterMarkShow_CheckedChanged(object sender, System.EventArgs e)
	{
		txtWarterMark.Enabled = cbWarterMarkShow.Checked;
		txtHeight.Enabled = cbWarterMarkShow.Checked;
		txtAngle.Enabled = cbWarterMarkShow.Checked;
		cbFontList.Enabled = cbWarterMarkShow.Checked;
	}

	private void txtHeight_EditValueChanged(object sender, System.EventArgs e)
	{
		try
		{
			// Values below 1 and values that cannot be converted become 1. The assignment raises
			// this event again, but 1 then passes the check.
			if(Convert.ToInt32(txtHeight.EditValue) < 1)txtHeight.EditValue = 1;
		}
		catch (Exception)
		{
			txtHeight.EditValue = 1;
		}

	}

	private void btnRegInfo_Click(object sender, System.EventArgs e)
	{
		// Pushes the form's current choices onto printDoc first, so the system dialog opens with
		// them.
		SetupPrintDataSetting();

		PrintDialog PrintDialog1 = new PrintDialog();
		
		PrintDialog1.Document = printDoc;
		PrintDialog1.AllowSelection = true;
		PrintDialog1.AllowSomePages = true;
		
		
		// On OK, the dialog's printer settings are adopted and the quality list is reset to 300.
		// Paper data and orientation are then reloaded for the printer that was picked.
		if (PrintDialog1.ShowDialog() == DialogResult.OK)
		{
			prtSettings = PrintDialog1.PrinterSettings;
			cbPrintList.Text = prtSettings.PrinterName;
			m_szDefaultPrintName = cbPrintList.Text;

			cbQuality.Properties.Items.Clear();
			cbQuality.Properties.Items.Add(300);
			cbQuality.Properties.Items.Add(600);
			cbQuality.SelectedIndex = 0;

			SetPrintData();

			bool Lands = prtSettings.DefaultPageSettings.Landscape;
			SetPageLocation(Lands);
		}
	}

	private void cbUnitList_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		SetPaperSizeAndSubString();
	}

	/// <summary>
	/// Fills the unit labels and the paper and printable-area labels for the unit selected in
	/// cbUnitList (0 is mm, 1 is inch). The paper labels wait until SetPrintData has built the
	/// arrays.
	/// </summary>
	private void SetPaperSizeAndSubString()
	{
		int iUnit = cbUnitList.SelectedIndex;
		switch (iUnit)
		{
			case 0 : //mm
			{
				this.lcSubUnitInfo01.Text = "mm";
				this.lcSubUnitInfo02.Text = "mm";

				if(m_paper_sizes_value != null)
				{
					this.lcPaperSize.Text = m_paper_sizes_value[m_iPaperSelectedIndex];

					// PrintableArea is read from the printer's default page settings, so it
					// follows the paper and orientation that SetPageLocation applied.
					double dPArea_Height = UnitConverter.PixelToMillimeter(prtSettings.DefaultPageSettings.PrintableArea.Height);
					double dPArea_Width = UnitConverter.PixelToMillimeter(prtSettings.DefaultPageSettings.PrintableArea.Width);
					string strSizeInfo = dPArea_Width.ToString("0.00") + " X " + dPArea_Height.ToString("0.00") + " mm";
					this.lcPrintArea.Text = strSizeInfo;
				}
				break;
			}
			case 1 : //inch
			{
				this.lcSubUnitInfo01.Text = "inch";
				this.lcSubUnitInfo02.Text = "inch";

				if(m_paper_sizes_value != null)
				{
					this.lcPaperSize.Text = m_paper_sizes_value_inch[m_iPaperSelectedIndex];
					double dPArea_Height = UnitConverter.PixelToInch(prtSettings.DefaultPageSettings.PrintableArea.Height);
					double dPArea_Width = UnitConverter.PixelToInch(prtSettings.DefaultPageSettings.PrintableArea.Width);
					string strSizeInfo = dPArea_Width.ToString("0.00") + " X " + dPArea_Height.ToString("0.00") + " inch";
					this.lcPrintArea.Text = strSizeInfo;
				}
				break;
			}
		}
	}

	/// <summary>
	/// Computes dScale, the scale that fits the chosen target on the paper. It then rebuilds the 34
	/// scale labels and their value arrays, and refreshes the ratio boxes from the remembered
	/// manual choice.
	/// </summary>
	private void SetScaleData()
	{
		if(ctrl == null)
			return;
		// Element 0 is used as the width and element 1 as the height.
		float[] fScreenSize		= ISH_VIZ2D.GetImageSize(ctrl);
		double UnitScale	= 1.0;
		float fMagnif = ctrl.GetZoomRatio();

		double dPaperWidth	 = UnitConverter.PixelToMillimeter(prtSettings.DefaultPageSettings.PaperSize.Width);
		double dPaperHeight	 = UnitConverter.PixelToMillimeter(prtSettings.DefaultPageSettings.PaperSize.Height); 

		// 서식지 대비 화면의 비율
		float fwRatio = (float)(dPaperWidth/fScreenSize[0]);
		float fyRatio = (float)(dPaperHeight/fScreenSize[1]);
		
		if(cbHorizontal.Checked == true) UnitScale = dPaperHeight;
		else UnitScale = dPaperWidth;
		if(fyRatio < fwRatio) 
		{
			float ftemp =  fScreenSize[0];
			fScreenSize[0] = fScreenSize[1];
			fScreenSize[1] = ftemp;
			if(cbHorizontal.Checked == true) UnitScale = (int)dPaperWidth;
			else UnitScale = (int)dPaperHeight;
		}

		ctrl.GetMeasureScale();

		float dScale = 0;

		float dScreenWidth	= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width; 
		int dScreenHeight	= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height; 

		// Worked case for index 0, portrait: paper converts to 210 by 297 and the image is 1000 by
		// 800. fwRatio is 0.21 and fyRatio is 0.371, so there is no swap and UnitScale is 210.
		// dScale is then 1000 × 2.54 / 210 × zoom, which is about 12.1 at zoom 1.
		switch(cbPrintTarget.SelectedIndex)
		{
			case 0://Paper Filling
				if(cbHorizontal.Checked == true)
				{
					dScale = (((float)fScreenSize[1] * 2.54f / (float)UnitScale) * fMagnif );
				}
				else
				{
					dScale = (((float)fScreenSize[0] * 2.54f / (float)UnitScale) * fMagnif );
				}
				break;
			case 1://Drawing Area
				// The drawing-area case always divides by the paper height truncated to an integer
				// and halves the result; orientation only chooses which image side is used.
				if(cbHorizontal.Checked == true)
				{
					dScale = (((float)fScreenSize[0] * 2.54f / (int)dPaperHeight) * 0.5f );
				}
				else
				{
					dScale = (((float)fScreenSize[1] * 2.54f / (int)dPaperHeight) * 0.5f );
				}
				break;
			case 2://Window Print Area
				// The window case uses the span along one axis. For example, a window from (0,0)
				// to (420,300), in portrait with UnitScale 210, gives 420 × 2.54 / 210 = 5.08.
				if(Convert.ToSingle(txtStartX.Text) <= 0 && Convert.ToSingle(txtEndX.Text) <= 0 && Convert.ToSingle(txtStartY.Text) <= 0  && Convert.ToSingle(txtEndY.Text) <= 0)
				{
					dScale = 1f;
				}
				else
				{
					float dLen1 = (float)System.Math.Abs(Convert.ToSingle(txtEndX.Text) - Convert.ToSingle(txtStartX.Text));
					float dLen2 = (float)System.Math.Abs(Convert.ToSingle(txtStartY.Text) - Convert.ToSingle(txtEndY.Text));
					if(cbHorizontal.Checked == true)
					{
						dScale = (dLen2 * 2.54f / (float)UnitScale );
					}
					else
					{
						dScale = (dLen1 * 2.54f / (float)UnitScale );
					}
				}
				break;
		}

		// The label order must match the array indices below. There are 34 items, and the last one
		// shows dScale as text.
		this.cbScale.Properties.Items.Clear();
		this.cbScale.Properties.Items.Add("1:1 (" + ResourceManager.GetResource("Str_Actual_Size") + ")");
		this.cbScale.Properties.Items.Add("1:2");
		this.cbScale.Properties.Items.Add("1:3");
		this.cbScale.Properties.Items.Add("1:4");
		this.cbScale.Properties.Items.Add("1:8");
		this.cbScale.Properties.Items.Add("1:10");
		this.cbScale.Properties.Items.Add("1:16");
		this.cbScale.Properties.Items.Add("1:20");
		this.cbScale.Properties.Items.Add("1:30");
		this.cbScale.Properties.Items.Add("1:40");
		this.cbScale.Properties.Items.Add("1:50");
		this.cbScale.Properties.Items.Add("1:100");
		this.cbScale.Properties.Items.Add("1:1000 (" + ResourceManager.GetResource("Str_Decimeter") +")");
		this.cbScale.Properties.Items.Add("2cm:1m");
		this.cbScale.Properties.Items.Add("4cm:1m");
		this.cbScale.Properties.Items.Add("8cm:1m");
		this.cbScale.Properties.Items.Add("10cm:1m");
		this.cbScale.Properties.Items.Add("1cm:1cm");
		this.cbScale.Properties.Items.Add("1mm:1mm");
		this.cbScale.Properties.Items.Add("1:1536 (" + ResourceManager.GetResource("Str_Feet") + ")");
		this.cbScale.Properties.Items.Add("1:768 (" + ResourceManager.GetResource("Str_Yard") + ")");
		this.cbScale.Properties.Items.Add("1:384 (" + ResourceManager.GetResource("Str_Fathom") + ")");
		this.cbScale.Properties.Items.Add("1:192 (" + ResourceManager.GetResource("Str_Two_Blade_Soldier") + ")");
		this.cbScale.Properties.Items.Add("1:128 (" + ResourceManager.GetResource("Str_Covit") + ")");
		this.cbScale.Properties.Items.Add("1:96 (" + ResourceManager.GetResource("Str_It") + ")");
		this.cbScale.Properties.Items.Add("1:64 (" + ResourceManager.GetResource("Str_Two_Sword") + ")");
		this.cbScale.Properties.Items.Add("1:48 (" + ResourceManager.GetResource("Str_Three_Sword") + ")");
		this.cbScale.Properties.Items.Add("1:32 (" + ResourceManager.GetResource("Str_Elbow") + ")");
		this.cbScale.Properties.Items.Add("1:24 (" + ResourceManager.GetResource("Str_After_Han") + ")");
		this.cbScale.Properties.Items.Add("1:16 (" + ResourceManager.GetResource("Str_Haengi") + ")");
		this.cbScale.Properties.Items.Add("1:12 (" + ResourceManager.GetResource("Str_Ha_Chunsim") + ")");
		this.cbScale.Properties.Items.Add("1:4 (" + ResourceManager.GetResource("Str_Hahacho_Chunsim") + ")");
		this.cbScale.Properties.Items.Add(ResourceManager.GetResource("Str_Custom")+"1:" + dScale);

		if(m_iPaperScale != null)
		{
			m_iPaperScale.Initialize();
			m_dPaperScaleUnits.Initialize();
		}

		// Entry 0 pairs 1 with dScale. Entries 1 to 12 pair 1 with the ratio's second number, and
		// 13 to 18 hold 2, 4, 8, 10, 100 and 1000 with unit 1. Entries 19 to 33 pair 1 with values
		// from 1536 down to 1.
		m_iPaperScale = new int[34];
		m_dPaperScaleUnits = new float[34];

		m_iPaperScale[ 0] = 1;		m_iPaperScale[19] = 1;		
		m_iPaperScale[ 1] = 1;		m_iPaperScale[20] = 1;		
		m_iPaperScale[ 2] = 1;		m_iPaperScale[21] = 1;		
		m_iPaperScale[ 3] = 1;		m_iPaperScale[22] = 1;
		m_iPaperScale[ 4] = 1;		m_iPaperScale[23] = 1;
		m_iPaperScale[ 5] = 1;		m_iPaperScale[24] = 1;
		m_iPaperScale[ 6] = 1;		m_iPaperScale[25] = 1;
		m_iPaperScale[ 7] = 1;		m_iPaperScale[26] = 1;
		m_iPaperScale[ 8] = 1;		m_iPaperScale[27] = 1;
		m_iPaperScale[ 9] = 1;		m_iPaperScale[28] = 1;
		m_iPaperScale[10] = 1;		m_iPaperScale[29] = 1;
		m_iPaperScale[11] = 1;		m_iPaperScale[30] = 1;
		m_iPaperScale[12] = 1;		m_iPaperScale[31] = 1;
		m_iPaperScale[13] = 2;		m_iPaperScale[32] = 1;
		m_iPaperScale[14] = 4;		m_iPaperScale[33] = 1;		
		m_iPaperScale[15] = 8;
		m_iPaperScale[16] = 10;		
		m_iPaperScale[17] = 100;	
		m_iPaperScale[18] = 1000; 
		
		m_dPaperScaleUnits[0] = dScale; m_dPaperScaleUnits[19] = 1536f;                                        				
		m_dPaperScaleUnits[1] = 1f; m_dPaperScaleUnits[20] = 768;                                                    				
		m_dPaperScaleUnits[2] = 2f; m_dPaperScaleUnits[21] = 384;                                                    				
		m_dPaperScaleUnits[3] = 3f; m_dPaperScaleUnits[22] = 192;                                                     				
		m_dPaperScaleUnits[4] = 4f;  m_dPaperScaleUnits[23] = 128;									
		m_dPaperScaleUnits[5] = 8f;  m_dPaperScaleUnits[24] = 96;	
		m_dPaperScaleUnits[6] = 10f;  m_dPaperScaleUnits[25] = 64;	
		m_dPaperScaleUnits[7] = 16f;  m_dPaperScaleUnits[26] = 48;	
		m_dPaperScaleUnits[8] = 20f;  m_dPaperScaleUnits[27] = 32;	
		m_dPaperScaleUnits[9] = 30f;  m_dPaperScaleUnits[28] = 24;	
		m_dPaperScaleUnits[10] = 40f;  m_dPaperScaleUnits[29] = 16;	
		m_dPaperScaleUnits[11] = 50f;  m_dPaperScaleUnits[30] = 12;	
		m_dPaperScaleUnits[12] = 100f;m_dPaperScaleUnits[31] = 4;	
		m_dPaperScaleUnits[13] = 1f;  m_dPaperScaleUnits[32] = 2;	
		m_dPaperScaleUnits[14] = 1f;  m_dPaperScaleUnits[33] = 1;	
		m_dPaperScaleUnits[15] = 1f;	
		m_dPaperScaleUnits[16] = 1f;	
		m_dPaperScaleUnits[17] = 1f;	
		m_dPaperScaleUnits[18] = 1f;	


		// The boxes show the remembered manual entry, not the current selection, so they reflect
		// that choice after every rebuild. When there is no manual choice, they show entry 0.
		if(m_iPaperScale != null && cbScale.SelectedIndex >= 0)
		{
			txtInputUnit.Text = m_iPaperScale[m_iUndoScaleSelectedIndex].ToString();
			txtUnits.Text = m_dPaperScaleUnits[m_iUndoScaleSelectedIndex].ToString();
		}
	}

	private void cbScale_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		SetSelectedScaleDataUnits();
	}

	/// <summary>
	/// With automatic scale off, entry 0 cannot stay selected: the selection snaps back to the last
	/// manual entry, which re-enters this method through the handler. For example, after choosing
	/// 1:50 (index 11), picking index 0 returns to 11, showing 1 and 50.
	/// </summary>
	private void SetSelectedScaleDataUnits()
	{
		if(cbPrintScale.Checked == false)
		{
			if(cbScale.SelectedIndex != 0)
				m_iUndoScaleSelectedIndex = cbScale.SelectedIndex;
			else
				cbScale.SelectedIndex = m_iUndoScaleSelectedIndex;
		}
		if(m_iPaperScale != null && cbScale.SelectedIndex >= 0)
		{
			txtInputUnit.Text = m_iPaperScale[cbScale.SelectedIndex].ToString();
			txtUnits.Text = m_dPaperScaleUnits[cbScale.SelectedIndex].ToString();
		}
	}

	private void cbPrintTarget_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		bool bUse = false;
		// Only the selected-window target uses the coordinate boxes and the pick button.
		if(cbPrintTarget.SelectedIndex == 2)
		{
			bUse = true;
		}
		this.lcSubWinStartArea.Enabled = bUse;
		this.lcSubWinEndArea.Enabled = bUse;
		this.lcWinStartX.Enabled = bUse;
		this.lcWinStartY.Enabled = bUse;
		this.lcWinEndX.Enabled = bUse;
		this.lcWinEndY.Enabled = bUse;
		this.txtStartX.Enabled = bUse;
		this.txtStartY.Enabled = bUse;
		this.txtEndX.Enabled = bUse;
		this.txtEndY.Enabled = bUse;
		this.btnPrintAreaSelect.Enabled = bUse;

		SetScaleData();
	}

	private void btnClose_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void btnPrint_Click(object sender, System.EventArgs e)
	{		
		Print();
	}

	/// <summary>
	/// Pages still to request. printDoc_PrintPage ends the job when it reaches 0 and otherwise asks
	/// for another page and decrements it. printDoc_BeginPrint reloads it from curPageNumber_bak.
	/// </summary>
	private int curPageNumber;

	/// <summary>
	/// Prints a text stream: lines per page is the margin height divided by the font's line height.
	/// For example, a height of 900 with 15-unit lines gives 60 lines. Another page is requested
	/// while the last read returned a line.
	/// </summary>
	private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev) 
	{
		float linesPerPage = 0;
		float yPos = 0;
		int count = 0;
		float leftMargin = ev.MarginBounds.Left;
		float topMargin = ev.MarginBounds.Top;
		string line = null;

		linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

		//Print each line of the file
		while (count < linesPerPage && ((line = streamToPrint.ReadLine()) != null )) 
		{
			yPos = topMargin + count * printFont.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos, new StringFormat());
			count++;
		}

		//If more lines exist, print another page.
		if (line != null)
			ev.HasMorePages = true;
		else
			ev.HasMorePages = false;
	}

	//Start to print.
	private void Print() 
	{
		// Makes pgSettings the document's page settings first, so the margins, resolution and
		// colour that SetupPrintDataSetting writes to printDoc.DefaultPageSettings apply to it.
		printDoc.DefaultPageSettings = pgSettings;
		SetupPrintDataSetting();
		// File output skips the printer: the control exports to the path chosen in a save dialog,
		// which proposes the open document's name.
		if(cbFilePrint.Checked == true)
		{
			string fileFullPath = string.Empty;
			if (App.Current != null)
			{
				try
				{
					// Any failure while deriving the name leaves the suggestion empty.
					fileFullPath = Path.GetFileNameWithoutExtension(App.Current.OpenFileName);
				}
				catch (Exception)
				{
					fileFullPath = string.Empty;
				}
			}

			#region File Print
			SaveFileDialog sFileDialog = new SaveFileDialog();
			if (!string.IsNullOrEmpty(fileFullPath))
				sFileDialog.FileName = fileFullPath;
			sFileDialog.RestoreDirectory = true;
			sFileDialog.Filter = ResourceManager.GetResource("Str_File_Filter");
			if(sFileDialog.ShowDialog() !=  DialogResult.OK)
			{
				return;
			}
			ctrl.ExportFile(sFileDialog.FileName,0);
			// Cleared so that the next printDoc_PrintPage call draws again.
			bBtnClick = false;
			#endregion
		}
		else
		{
			try
			{
				try
				{
					// When m_bPreview is true, drawPreview has already subscribed
					// printDoc_PrintPage. Any second subscription returns at once, because the
					// first call sets bBtnClick.
					if(!m_bPreview)
					{
						printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
					}
					printDoc.BeginPrint += new PrintEventHandler(printDoc_BeginPrint);
					// Runs the job synchronously, raising BeginPrint, QueryPageSettings and
					// PrintPage before it returns. EndPrint is subscribed afterwards, so it
					// handles later jobs.
					printDoc.Print();
					printDoc.EndPrint += new PrintEventHandler(printDoc_EndPrint);
					// Later jobs start from 2, because BeginPrint copies curPageNumber_bak into
					// curPageNumber.
					curPageNumber = 2;
					curPageNumber_bak = 2;
				}
				finally
				{
					Close();
				}
			}	
			catch (Exception ex)
			{
				// Any printing failure is shown through the main window; the form closes in the
				// finally block either way.
				App.frmMain.ShowException(ex);
			}
		}

		Close();
	}

	private void printDoc_EndPrint(object sender, PrintEventArgs e)
	{
		// In preview, bBtnClick stays set; drawPreview clears it when the dialog closes.
		if (printDoc.PrintController.IsPreview)
			return;
		bBtnClick = false;
	}

	private void printDoc_BeginPrint(object sender, PrintEventArgs e)
	{
		// Each job, printed or previewed, restarts the page count from the stored value.
		curPageNumber = curPageNumber_bak;
	}

	private void btnPreview_Click(object sender, System.EventArgs e)
	{
		drawPreview();
	}

	/// <summary>
	/// Opens the standard preview, maximised, with the form's current settings. Each call
	/// subscribes QueryPageSettings and PrintPage again; the bBtnClick guard keeps a page from
	/// being drawn twice.
	/// </summary>
	private void drawPreview()
	{
		m_bPreview = true;
		SetupPrintDataSetting();
		// Create PrintPreviewDialog
		PrintPreviewDialog PrintPreviewDialog1 = new PrintPreviewDialog();

		// Assigned after SetupPrintDataSetting. While bBtnClick is false,
		// PrintDoc_QueryPageSettings replaces each page's settings with the printer defaults that
		// SetupPrintDataSetting filled.
		printDoc.DefaultPageSettings = pgSettings;

		PrintPreviewDialog1.UseAntiAlias = true;

		printDoc.QueryPageSettings += new QueryPageSettingsEventHandler(PrintDoc_QueryPageSettings);

		printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
		

		// Setup the  PrintPreviewDialog

		PrintPreviewDialog1.Document = printDoc;
		PrintPreviewDialog1.Dock = System.Windows.Forms.DockStyle.Fill;
		PrintPreviewDialog1.Location = new System.Drawing.Point(0, 0);
		PrintPreviewDialog1.Name = "PrintPreviewDialog1";
		PrintPreviewDialog1.TabIndex = 0;
		PrintPreviewDialog1.WindowState = System.Windows.Forms.FormWindowState.Maximized;

		// Modify Print Button
		System.Windows.Forms.ToolStripButton toolStripButton = new System.Windows.Forms.ToolStripButton();
		// Relies on Controls[1] being the dialog's ToolStrip with its print button first. That
		// button is swapped for a hidden one, so the preview itself cannot send the job.
		toolStripButton.ImageIndex = ((ToolStripButton)((System.Windows.Forms.ToolStrip)PrintPreviewDialog1.Controls[1]).Items[0]).ImageIndex;
		((System.Windows.Forms.ToolStrip)PrintPreviewDialog1.Controls[1]).Items.Remove(((ToolStripButton)((System.Windows.Forms.ToolStrip)PrintPreviewDialog1.Controls[1]).Items[0]));
		toolStripButton.Visible = false;
		((System.Windows.Forms.ToolStrip)PrintPreviewDialog1.Controls[1]).Items.Insert(0,toolStripButton);

		System.Windows.Forms.DialogResult result;

		result = PrintPreviewDialog1.ShowDialog(this);

		// Flags are reset only for OK or Cancel; any other result leaves bBtnClick and m_bPreview
		// as they are.
		if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Cancel)
		{
			PrintPreviewDialog1.Close();
			bBtnClick = false;
			m_bPreview = false;
		}
	}

	/// <summary>
	/// Set by printDoc_PrintPage once it has drawn; while it is true, both page handlers return at
	/// once. It is cleared by the file export, by EndPrint outside preview and by closing the
	/// preview.
	/// </summary>
	private bool bBtnClick = false;
	private int curPageNumber_bak;
	/// <summary>
	/// Before each page, unless a page has already been drawn, the page settings become the
	/// printer's default page settings with their margins, resolution, colour and orientation.
	/// </summary>
	private void PrintDoc_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
	{		
		if (bBtnClick)
		{
			return;
		}
		e.PageSettings = printDoc.PrinterSettings.DefaultPageSettings;
		e.PageSettings.Color = printDoc.PrinterSettings.DefaultPageSettings.Color;
	}

	/// <summary>
	/// Draws the drawing once per bBtnClick cycle. It sizes a render from the target, renders the
	/// control through ISH_VIZ2D, scales and centres the image inside the margins, adds the
	/// optional banner and watermark, then sets HasMorePages from curPageNumber.
	/// </summary>
	private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
	{
		if (bBtnClick)
		{
			return;
		}
		bBtnClick = true;

		System.Drawing.Graphics gGraphics	= e.Graphics;
		// From here, drawing coordinates are in inches, so values in hundredths of an inch are
		// divided by 100 below.
		gGraphics.PageUnit = GraphicsUnit.Inch;
		e.PageSettings.Color = printDoc.PrinterSettings.DefaultPageSettings.Color;
		System.Drawing.RectangleF bounds = e.PageSettings.Bounds;
		System.Drawing.Printing.PaperSize paperSize = e.PageSettings.PaperSize;

		RectangleF margins = e.MarginBounds;
		// On a real printer the graphics origin sits at the printable corner, so the margin
		// rectangle is shifted back by the hard margins. Preview draws from the paper corner and
		// needs no shift.
		if (!printDoc.PrintController.IsPreview)
			margins.Offset(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);

		// Because Right minus Width equals Left, this is the page width less twice the left
		// margin. For example, 827 - (20 + 20) = 787.
		float rightMargin = bounds.Width - (margins.Left + (margins.Right - margins.Width));
		float bottomMargin = bounds.Height - (margins.Top + (margins.Bottom - margins.Height));

		if(cbPrintTarget.SelectedIndex == 1)//인쇄 대상이 작업영역인 경우
		{
			rightMargin = bounds.Width - (margins.Left + (margins.Right - margins.Width));
			bottomMargin = bounds.Height - (margins.Top + (margins.Bottom - margins.Height));
		}
		else if(cbPrintTarget.SelectedIndex == 0)
		{
			rightMargin = bounds.Width - (margins.Left + (margins.Right - margins.Width));
			bottomMargin = bounds.Height - (margins.Top + (margins.Bottom - margins.Height));
		}

		float[] fimageSize	= ISH_VIZ2D.GetImageSize(ctrl);
		int iImageHeight		= (int)fimageSize[1];
		int iImageWidth		= (int)fimageSize[0];
		float fRatioWidth	  = 0;
		float fRatioHeight	  = 0;
		//이미지의 높이가 1000보다 작으면
		if(iImageHeight < 1000)
		{
			fRatioWidth = rightMargin / iImageWidth;
			fRatioHeight = bottomMargin / iImageHeight;
		}
		else
		{
			iImageHeight = (int)fimageSize[1] - 1000;
			fRatioWidth = rightMargin / iImageWidth ;
			fRatioHeight = bottomMargin / iImageHeight;
		}

		// In portrait, except when filling the paper, both axes use the smaller ratio so the
		// aspect is kept.
		if(!e.PageSettings.Landscape && cbPrintTarget.SelectedIndex != 0)
		{
			fRatioWidth = Math.Min(fRatioWidth, fRatioHeight);
			fRatioHeight = fRatioWidth;
		}

		// The renderer's type code differs from the combo index: paper filling is 1, drawing area
		// 0 and window 2. The index itself is also passed on.
		int iPrintType = 0;
		switch(cbPrintTarget.SelectedIndex)
		{
			case 0:
				iPrintType = 1;
				break;
			case 1:
				iPrintType = 0;
				break;
			case 2:
				iPrintType = 2;
				break;
		}

		int width = iImageWidth;
		int height = iImageHeight;

		// These arrays must already exist and cbScale must have a selection; SetScaleData supplies
		// both.
		float scaleToImg = m_iPaperScale[cbScale.SelectedIndex];
		float scaleToImgUnit = m_dPaperScaleUnits[cbScale.SelectedIndex];

		if(cbPrintTarget.SelectedIndex == 1)
		{
			fRatioWidth = rightMargin / iImageWidth;
			fRatioHeight = bottomMargin / iImageHeight;
			width = (int)((width * fRatioWidth - (margins.Left + (margins.Right - margins.Width))) * 4f);
			height = (int)((height * fRatioHeight - (margins.Top + (margins.Bottom - margins.Height))) * 4f);

			// The drawing-area scale is the gap between the chosen ratio and entry 0's ratio,
			// times 13.51 (2.54 × 1.33 × 4), made positive. For example, 1:2 against dScale 12
			// gives (0.5 - 0.083) × 13.51, about 5.63.
			scaleToImg = (scaleToImg / scaleToImgUnit - m_iPaperScale[0] / m_dPaperScaleUnits[0]) * 2.54f * 1.33f * 4f;
			if(scaleToImg < 0)
				scaleToImg *= -1.0f;
		}
		else if(cbPrintTarget.SelectedIndex == 0)
		{
			// Filling the paper renders at the control's screen size; its fit to the page happens
			// after rendering.
			float[] fScreenSize = ISH_VIZ2D.GetScreenSize(ctrl);
			width = (int)fScreenSize[0];
			height = (int)fScreenSize[1];
		}
		else if(cbPrintTarget.SelectedIndex == 2)
		{
			width = (int)(width * fRatioWidth - (margins.Left + (margins.Right - margins.Width))) * 2;
			height = (int)(height * fRatioHeight - (margins.Top + (margins.Bottom - margins.Height))) * 2;
		}

		// Parsed with the current culture, the same culture SetDragArea uses to write them.
		float start_x	= float.Parse(txtStartX.Text);
		float start_y	= float.Parse(txtStartY.Text);
		float end_x		= float.Parse(txtEndX.Text);
		float end_y		= float.Parse(txtEndY.Text);

		m_img = null;
		bool bGray = cbMonochrome.Checked;
		m_img = ISH_VIZ2D.RenderToDC(ctrl, width, height, e.PageSettings.PrinterResolution.X, e.PageSettings.PrinterResolution.Y, iPrintType, false, bGray, scaleToImg, scaleToImgUnit, cbPrintTarget.SelectedIndex, start_x, end_x, start_y, end_y);

		if(m_img != null)
		{
			// Paper filling scales the render to the margin width, keeping its aspect. For
			// example, a margin width of 787 and a render width of 1574 give 0.5, so cx is 787, or
			// 7.87 inch. With automatic scale off, the scale pair sets the size instead.
			float cx = width;
			float cy = height;
			float fPaperRatio = margins.Width / width;
			if(cbPrintTarget.SelectedIndex == 0)
			{
				cx = width * fPaperRatio;
				cy = height * fPaperRatio;
				if(!cbPrintScale.Checked)
				{
					cx = width * (scaleToImg / scaleToImgUnit * 25.4f);
					cy = height * (scaleToImg / scaleToImgUnit * 25.4f);
				}
			}
			else
			{
				fRatioWidth = margins.Width / width;
				fRatioHeight = margins.Height / height;
				if(!e.PageSettings.Landscape)
				{
					fRatioWidth = Math.Min(fRatioWidth, fRatioHeight);
					fRatioHeight = fRatioWidth;
				}
				cx = m_img.Width * fRatioWidth;
				cy = m_img.Height * fRatioHeight;
				// Any scale entry other than 0 overrides the fitted size with the chosen ratio.
				if(cbScale.SelectedIndex != 0)
				{
					cx = m_img.Width * (scaleToImg / scaleToImgUnit * 25.4f);
					cy = m_img.Height * (scaleToImg / scaleToImgUnit * 25.4f);
				}
			}

			// Centres the image inside the margins, in inches. For example, X 20, width 787 and cx
			// 600 give 0.2 + (7.87 - 6.0) / 2 = 1.135.
			float rx = margins.X / 100f + (margins.Width / 100f - cx / 100f) / 2f;
			float ry = margins.Y / 100f + (margins.Height / 100f - cy / 100f) / 2f;
			gGraphics.DrawImage(m_img, rx, ry, cx / 100f, cy / 100f);
		}
		
		//banner 출력	
		if(cbBannerShow.Checked)
		{
			fRatioWidth = rightMargin / paperSize.Width;
			fRatioHeight = bottomMargin / paperSize.Height;
			if(!e.PageSettings.Landscape)
			{
				fRatioWidth = Math.Min(fRatioWidth, fRatioHeight);
				fRatioHeight = fRatioWidth;
			}
			
			System.Drawing.Font f;
			string szPrintInfo = "";

			// An 18-point Tahoma font; MeasureString returns inches here because of the page unit.
			int iHeight = 18;

			f = new System.Drawing.Font("Tahoma", (float)iHeight, System.Drawing.FontStyle.Regular);

			//일자 설정
			if(cbBannerDay.Checked)
				szPrintInfo = string.Format("{0} 월 {1} 일 {2} 년 ", System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Year);
			if(cbBannerTime.Checked)
				szPrintInfo += string.Format("{0}시 {1}분 {2}초 ", System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
			
			if(cbBannerUser.Checked)
			{
				string szUserID = System.Environment.UserName;
				szPrintInfo += szUserID;
			}
			
			// Drops the final character, which is the trailing space when the date or time
			// fragment ends the text, so that the measured width is not padded.
			string szMeasureText = szPrintInfo.Length > 0 ? szPrintInfo.Remove(szPrintInfo.Length-1) : szPrintInfo;
			float textWidth = e.Graphics.MeasureString(szMeasureText, f).Width;

			float textHeight = e.Graphics.MeasureString(szMeasureText, f).Height;
			
			// Right-aligns the banner at 97.5% of Left plus Right. For example, margins 20 and 807
			// give 8.06 inch minus the text width. The bottom option uses the margin height as the
			// Y position.
			float printX_Pos = (margins.Right + margins.Left - (margins.Right + margins.Left) * 0.025f) / 100.0f - textWidth;

			float printY_Pos = (margins.Top + margins.Bottom) * 0.018f / 100.0f;
			if(cbBannerLocation.SelectedIndex == 1)
				printY_Pos = (margins.Bottom - margins.Top) / 100.0f;

			// Alpha 90 makes the banner text translucent black.
			e.Graphics.DrawString(szPrintInfo, f, new SolidBrush(System.Drawing.Color.FromArgb(90, System.Drawing.Color.Black)), printX_Pos, printY_Pos, new StringFormat());
		}
		
		if(cbWarterMarkShow.Checked )
		{
			Graphics graph = e.Graphics;

			// 워터마크 문자열
			string WaterMarkText = txtWarterMark.Text;
			int fontHeight = 0;
			// A size that cannot be parsed leaves fontHeight at 0.
			int.TryParse(txtHeight.Text, out fontHeight);
			float angle = float.Parse(txtAngle.Text);

			Font Font = new Font(cbFontList.Text, (float)fontHeight, FontStyle.Bold);
			SizeF MeasureString = graph.MeasureString(WaterMarkText, Font);

			// 원점(0, 0) 을 용지의 중앙으로 이동.
			float middleX = bounds.Width / 200.0f;
			// Half the page size in inches gives the centre, moved down by one text height. The
			// text is then drawn centred on the rotated origin.
			float middleY = bounds.Height / 200.0f + MeasureString.Height;

			graph.TranslateTransform(middleX, middleY);

			// 회전한 각도 넘겨주기.
			graph.RotateTransform(angle);

			PointF print_Point = new PointF(0 - (MeasureString.Width / 2), 0 - (MeasureString.Height / 2));

			// 워터마크 출력
			graph.DrawString(WaterMarkText, Font, new SolidBrush(System.Drawing.Color.FromArgb(80, System.Drawing.Color.Black)), print_Point);
		}

		// When the counter is already 0, the job ends; otherwise another page is requested and the
		// counter drops by one.
		if (curPageNumber == 0)
		{
			e.HasMorePages = false;
			return;
		}
		else
		{
			e.HasMorePages = true;
			curPageNumber--;
		}
	}

	/// <summary>
	/// Shrinks the font by 10% until the text fits the proposed size, for example 20, then 18, then
	/// 16.2. Every replaced font is disposed, including the one passed in when it does not fit.
	/// </summary>
	private System.Drawing.Font FindBestFitFont(System.Drawing.Graphics g, string text, System.Drawing.Font font, System.Drawing.Size proposedSize)
	{
		while (true) 
		{
			System.Drawing.SizeF size = g.MeasureString(text, font);
			if (size.Height <= proposedSize.Height && size.Width <= proposedSize.Width) break;
			System.Drawing.Font oldFont = font;
			font = new System.Drawing.Font(font.Name, (float)(font.Size * 0.9), font.Style);
			oldFont.Dispose();
		}
		return font;
	}

	private void SetupPrintDataSetting()
	{
		// Makes prtSettings the document's printer. The margin, resolution, colour and orientation
		// values below go both to printDoc's defaults and to the printer's defaults, which
		// PrintDoc_QueryPageSettings copies onto each page.
		printDoc.PrinterSettings = prtSettings;
		// Without centring, the two offset boxes set the left and top margins and the right and
		// bottom margins are 0. With centring, every margin is 20 hundredths of an inch.
		if(!cbPaperCenter.Checked)
		{
			printDoc.DefaultPageSettings.Margins.Left = int.Parse(textEdit2.Text);
			printDoc.DefaultPageSettings.Margins.Top = int.Parse(textEdit1.Text);
			printDoc.DefaultPageSettings.Margins.Right = 0;
			printDoc.DefaultPageSettings.Margins.Bottom = 0;
			
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Left = int.Parse(textEdit2.Text);
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Top = int.Parse(textEdit1.Text);
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
		}
		else
		{
			printDoc.DefaultPageSettings.Margins.Left = 20;
			printDoc.DefaultPageSettings.Margins.Top = 20;
			printDoc.DefaultPageSettings.Margins.Right = 20;
			printDoc.DefaultPageSettings.Margins.Bottom = 20;
			
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Left = 20;
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Top = 20;
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Right = 20;
			printDoc.PrinterSettings.DefaultPageSettings.Margins.Bottom = 20;
		}
		
		int iRes = 0;
		// Quality index 0 is 300 and 1 is 600; with no selection the resolution stays 0.
		switch(cbQuality.SelectedIndex)
		{
			case 0:
				iRes = 300;
				break;
			case 1:
				iRes = 600;
				break;
		}

		PrinterResolution reso = new PrinterResolution();
		reso.Kind = PrinterResolutionKind.Custom;
		reso.X = iRes;
		reso.Y = iRes;
		printDoc.PrinterSettings.DefaultPageSettings.PrinterResolution = reso;
		// The spin editor's text is parsed and narrowed to short for PrinterSettings.Copies.
		printDoc.PrinterSettings.Copies = (short)int.Parse(cbCopyNum.Text);
		printDoc.DefaultPageSettings.PrinterResolution.Kind = PrinterResolutionKind.Custom;
		printDoc.PrinterSettings.DefaultPageSettings.Color = cbOrgColor.Checked;
		printDoc.PrinterSettings.DefaultPageSettings.Landscape = cbHorizontal.Checked;

		printDoc.DefaultPageSettings.PrinterResolution = reso;
		printDoc.DefaultPageSettings.Color = cbOrgColor.Checked;
		printDoc.DefaultPageSettings.Landscape = cbHorizontal.Checked;
	}

	private void btnPrintAreaSelect_Click(object sender, System.EventArgs e)
	{
		// Hides the form and hands it, with the control, to ISH_VIZ2D.GetDragPoint. SetDragArea is
		// the public method that writes a picked rectangle back into the coordinate boxes.
		this.Hide();
		ISH_VIZ2D.GetDragPoint(ctrl, this);
	}
}
}
