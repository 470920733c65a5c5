using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Controls
{
	public partial class OptionControl : DevExpress.XtraBars.Ribbon.BackstageViewClientControl, SHResouce
	{
		public string
		AxisMoveDefault;
		public string AxisRotateDefault;
		public System.Collections.Generic.List<Jalrirel.VIZDesign.CADVersion> SelectNodeModeList;
		public System.Collections.Generic.List<Jalrirel.VIZDesign.CADVersion> ReturnLIcenseList;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLanguage()
		{
			if (!ResourceManager.IsLoaded)			{
				return;
			}
			int selectedIndex;
			lcgDisplay.Text=ResourceManager
			.GetResource("OptionDisplay");
			labelControl1.Text=ResourceManager
			.GetResource("OptionModelDisplayCulling");
			ckUseVideoMemory.Text=ResourceManager
			.GetResource("OptionModelGainedReleasedVIdeoMemory");
			btnControlProgressiveRendering.Text=ResourceManager
			.GetResource("OptionStepByStepRendering");
			lcgBackground.Text=ResourceManager
			.GetResource("OptionBackground");
			labelControl6.Text=ResourceManager
			.GetResource("OptionBackgroundType");
			labelControl7.Text=ResourceManager
			.GetResource("OptionBackgroundColor");
			labelControl8.Text=ResourceManager
			.GetResource("OptionBackgroundColor2");
			lcgSelection.Text=ResourceManager
			.GetResource("OptionSelect");
			labelControl2.Text=ResourceManager
			.GetResource("OptionSelectionsKeys");
			ckPreSelection.Text=ResourceManager
			.GetResource("OptionHighlightTheSelectableComponentNode");
			ckRealtimeSelection.Text=ResourceManager
			.GetResource("OptionRealtimeSelection");
			labelControl3.Text=ResourceManager
			.GetResource("OptionSelectedColor");
			labelControl5.Text=ResourceManager
			.GetResource("OptionHighlightColor");
			labelControl15.Text=ResourceManager
			.GetResource("OptionCenterLineColor");
			labelControl11.Text=ResourceManager
			.GetResource("OptionLanguage");
			lcgOptionEct.Text=ResourceManager
			.GetResource("OptionETC");
			labelControl9.Text=ResourceManager
			.GetResource("OptionUndoRedoCount");
			labLicenseReturnType.Text=ResourceManager
			.GetResource("OptionLicenseReturnType");
			lcgLoadOption.Text=ResourceManager
			.GetResource("OptionLoad");
			lcgtLoadOption3D.Text=ResourceManager
			.GetResource("Option3DImport");
			lcgtLoadOption2D.Text=ResourceManager
			.GetResource("Option2DImport");
			ckDWGText2Vector.Text=ResourceManager
			.GetResource("OptionQueryTextToVector");
			selectedIndex=
			imageComboBoxEdit1.SelectedIndex;
			imageComboBoxEdit1.Properties.Items[0].
			Description=ResourceManager
			.GetResource(
			"OptionSelectionDefaultKeyMouseLP");
			imageComboBoxEdit1.Properties.Items[1].
			Description=ResourceManager
			.GetResource(
			"OptionSelectionKeyMouseCTRL");
			imageComboBoxEdit1.Properties.Items[2].
			Description=ResourceManager
			.GetResource(
			"OptionSelectionKeyMouseSHIFT");
			imageComboBoxEdit1.Properties.Items[3].
			Description=ResourceManager
			.GetResource(
			"OptionSelectionKeyMouseALT");
			imageComboBoxEdit1.Properties.Items[4].
			Description=ResourceManager
			.GetResource(
			"OptionSelectionKeyMouseCTRLLP");
			imageComboBoxEdit1.Properties.Items[5].
			Description=ResourceManager
			.GetResource(
			"OptionSelectionKeyMouseSHIFTLP");
			imageComboBoxEdit1.Properties.Items[6].
			Description=ResourceManager
			.GetResource(
			"OptionSelectionKeyMouseALTLP");
			imageComboBoxEdit1.SelectedIndex=selectedIndex;
			this.SelectNodeModeList[
			0].Description=ResourceManager
			.GetResource(
			"OptionCompleteModel");
			this.SelectNodeModeList[
			1].Description=ResourceManager
			.GetResource(
			"OptionDesignParts");
			this.SelectNodeModeList[
			2].Description=ResourceManager
			.GetResource(
			"OptionAssemblyParts");
			this.ReturnLIcenseList[
			0].Description=ResourceManager
			.GetResource(
			"DongleUseHigherLicense");
			this.ReturnLIcenseList[
			1].Description=ResourceManager
			.GetResource(
			"DongleUseHighLicense");
			this.ReturnLIcenseList[
			2].Description=ResourceManager
			.GetResource(
			"DongleUseLowLicense");
			this.ReturnLIcenseList[
			3].Description=ResourceManager
			.GetResource(
			"DongleUseLowerLicense");
			selectedIndex=
			cbSelectNodeMode.SelectedIndex;
			cbSelectNodeMode.Properties.Items[0]=
			this.SelectNodeModeList[0];
			cbSelectNodeMode.Properties.Items[1]=
			this.SelectNodeModeList[1];
			cbSelectNodeMode.Properties.Items[2]=
			this.SelectNodeModeList[2];
			cbSelectNodeMode.SelectedIndex=selectedIndex;
			selectedIndex=
			cbLicenseReturnType.SelectedIndex;
			cbLicenseReturnType.Properties.Items[0]=
			this.ReturnLIcenseList[0];
			cbLicenseReturnType.Properties.Items[1]=
			this.ReturnLIcenseList[1];
			cbLicenseReturnType.Properties.Items[2]=
			this.ReturnLIcenseList[2];
			cbLicenseReturnType.Properties.Items[3]=
			this.ReturnLIcenseList[3];
			cbLicenseReturnType.SelectedIndex=selectedIndex;
			lcgFileAssociation.Text=ResourceManager
			.GetResource("TabViewImportFileFormat");
			if (tlImportOptionFormat.FocusedNode!=
			null)
			{
				RefreshImportOption(tlImportOptionFormat.FocusedNode);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptionControl()
		{
			string text=
			"Visible";
			this.AxisMoveDefault=
			text;
			string text27=
			"Visible";
			this.AxisRotateDefault=
			text27;
			this.m_ImportOption=
			new
			ImportOption();
			this.m_ImportOptionHoops=
			new ImportOptionHoops();
			InitializeComponent();
			this.SelectNodeModeList=
			new System.Collections.Generic.List<Jalrirel.VIZDesign.CADVersion>();
			this.
			SelectNodeModeList.Add(
new Jalrirel.VIZDesign.CADVersion("OptionCompleteModel",
			0));
			this.
			SelectNodeModeList.Add(
new Jalrirel.VIZDesign.CADVersion("OptionDesignParts",
			1));
			this.
			SelectNodeModeList.Add(
new Jalrirel.VIZDesign.CADVersion("OptionAssemblyParts",
			2));
			cbSelectNodeMode.Properties.Items.
			Clear();
			this.cbSelectNodeMode.Properties.Items.Add(this.SelectNodeModeList[0]);
			this.cbSelectNodeMode.Properties.Items.Add(this.SelectNodeModeList[1]);
			this.cbSelectNodeMode.Properties.Items.Add(this.SelectNodeModeList[2]);
			this.ReturnLIcenseList=
			new System.Collections.Generic.List<Jalrirel.VIZDesign.CADVersion>();
			this.
			ReturnLIcenseList.Add(
new Jalrirel.VIZDesign.CADVersion("DongleUseHigherLicense",
			0));
			this.
			ReturnLIcenseList.Add(
new Jalrirel.VIZDesign.CADVersion("DongleUseHighLicense",
			1));
			this.
			ReturnLIcenseList.Add(
new Jalrirel.VIZDesign.CADVersion("DongleUseLowLicense",
			2));
			this.
			ReturnLIcenseList.Add(
new Jalrirel.VIZDesign.CADVersion("DongleUseLowerLicense",
			3));
			cbLicenseReturnType.Properties.Items.
			Clear();
			this.cbLicenseReturnType.Properties.Items.Add(this.ReturnLIcenseList[0]);
			this.cbLicenseReturnType.Properties.Items.Add(this.ReturnLIcenseList[1]);
			this.cbLicenseReturnType.Properties.Items.Add(this.ReturnLIcenseList[2]);
			this.cbLicenseReturnType.Properties.Items.Add(this.ReturnLIcenseList[3]);
			EventHandler obj=
this.cbLanguage_SelectedIndexChanged;
			this.cbLanguage.SelectedIndexChanged-=
			obj;
			string[] languages=ResourceManager.GetLanguageList();
			for (int i=0; 
			i<languages.Length; 
			i++)
			{
				this.cbLanguage.Properties.Items.Add(languages[i]);
			}
			cbLanguage.Text=
				ResourceManager.Language;
			EventHandler obj42=
this.cbLanguage_SelectedIndexChanged;
			this.cbLanguage.SelectedIndexChanged+=
			obj42;
			this.Dock=DockStyle.Fill;
		}
		public int OptionCulling;
		protected bool m_bLoadOptionInit;
		private System.Action languageChanged;
		private DevExpress.Utils.ImageCollection imageGradation;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.ComboBoxEdit cbLanguage;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labLicenseReturnType;
		private DevExpress.XtraEditors.ComboBoxEdit cbLicenseReturnType;
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.ColorPickEdit btnControlGradationColor2;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ColorPickEdit btnControlGradationColor1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup lcgOptionEct;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlGroup lcgBackground;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.SpinEdit txtUndoRedo;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.CheckEdit ckDWGText2Vector;
		private DevExpress.XtraEditors.CheckEdit ckRealtimeSelection;
		private DevExpress.XtraEditors.ColorPickEdit corCenterLine;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.ColorPickEdit btnMouseOverColor;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ColorPickEdit btnSelectColor;
		private DevExpress.XtraEditors.CheckEdit ckPreSelection;
		private DevExpress.XtraEditors.ComboBoxEdit cbSelectNodeMode;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit cbMouseKey;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.CheckEdit ckUseVideoMemory;
		private DevExpress.XtraEditors.ComboBoxEdit cbBaseISO;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.CheckEdit btnControlProgressiveRendering;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit btnControlCulling;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlGroup lcgDisplay;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private DevExpress.XtraLayout.LayoutControlGroup lcgSelection;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraLayout.LayoutControlGroup lcgLoadOption;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup lcgtLoadOption3D;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
		private DevExpress.XtraLayout.LayoutControlGroup lcgtLoadOption2D;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
		private ImportOption m_ImportOption;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
		private DevExpress.XtraLayout.LayoutControlGroup lcgFileAssociation;
		private DevExpress.XtraEditors.CheckEdit ckFileAss_CATIA_V4;
		private DevExpress.XtraEditors.CheckEdit ckFileAss_STL;
		private DevExpress.XtraLayout.LayoutControl lcFileAss_3D;
		private CheckEdit ckFileAss_JT;
		private CheckEdit ckFileAss_UG_NX;
		private CheckEdit ckFileAss_CATIA_V5;
		private DevExpress.XtraLayout.LayoutControlGroup RootFileAss_3DLayout;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
		private CheckEdit ckFileAss_MicroStation;
		private CheckEdit ckFileAss_ReviewBinary;
		private CheckEdit ckFileAss_ReviewText;
		private CheckEdit ckFileAss_ACIS;
		private CheckEdit ckFileAss_3DXML;
		private CheckEdit ckFileAss_Solid_Edge;
		private CheckEdit ckFileAss_Autodesk_Inventor;
		private CheckEdit ckFileAss_Parasolid;
		private CheckEdit ckFileAss_IGES;
		private CheckEdit ckFileAss_STEP;
		private CheckEdit ckFileAss_Pro_Engineer;
		private CheckEdit ckFileAss_Parametric_2D;
		private CheckEdit ckFileAss_Solidworks_2D;
		private CheckEdit ckFileAss_CATIA_V5_2D;
		private CheckEdit ckFileAss_HPGL;
		private CheckEdit ckFileAss_Autodesk;
		private LayoutControlItem lciFileAss_STL;
		private LayoutControlItem lciFileAss_CATIA_V4;
		private LayoutControlItem lciFileAss_CATIA_V5;
		private LayoutControlItem lciFileAss_NG_NX;
		private LayoutControlItem lciFileAss_JT;
		private LayoutControlItem lciFileAss_Pro_Engineer;
		private LayoutControlItem lciFileAss_STEP;
		private LayoutControlItem lciFileAss_IGES;
		private LayoutControlItem lciFileAss_Parasolid;
		private LayoutControlItem lciFileAss_Autodesk_Inventor;
		private LayoutControlItem lciFileAss_Solid_Edge;
		private LayoutControlItem lciFileAss_3DXML;
		private LayoutControlItem lciFileAss_ACIS;
		private LayoutControlItem lciFileAss_ReviewText;
		private LayoutControlItem lciFileAss_ReviewBinary;
		private LayoutControlItem lciFileAss_MicroStation;
		private LayoutControlItem lcgFileAss_Autodesk;
		private LayoutControlItem lciFileAss_HPGL;
		private LayoutControlItem lciFileAss_CATIA_V5_2D;
		private LayoutControlItem lciFileAss_Solidworks_2D;
		private LayoutControlItem lciFileAss_Parametric_2D;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup lcgFileAss_2DGroup;
		private DevExpress.XtraLayout.LayoutControlGroup lcgFileAss_3DGroup;
		private DevExpress.XtraLayout.LayoutControlItem lciFileAss_Layout;
		private DevExpress.XtraLayout.LayoutControl lcFileAss_2D;
		private LayoutControlGroup RootFileAss_2DLayout;
		private LayoutControlItem lciFileAss_2DLayout;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem36;
		private DevExpress.XtraEditors.CheckEdit ckFileAss_Solidworks;
		private LayoutControlItem lciFileAss_Solidworks;
		private DevExpress.XtraTreeList.TreeList tlImportOptionFormat;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_ListCombo;
		private DevExpress.XtraLayout.LayoutControlItem lciImportOptionFormat;
		private DevExpress.XtraVerticalGrid.PropertyGridControl pgc_PropertyImportOption;
		private DevExpress.XtraLayout.LayoutControlItem lciPropertyImportOption;
		private System.ComponentModel.IContainer components;
		private bool m_bImportOption_GraphicalModeEnable;
		private bool m_bImportOption_GraphicalModeOtherEnableEvent;
		private ImportOptionHoops m_ImportOptionHoops;
	}
}
