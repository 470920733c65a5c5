/*
 * Builds the option page's control tree: a fixed splitter with display, selection and load
 * settings on the left, and general, background and file-association checkboxes on the right.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalrirel.VIZDesign.Util;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Jalrirel.VIZDesign.Controls
{
	public partial class OptionControl : BackstageViewClientControl, SHResouce
	{
		/// <summary>
		/// All property setup sits between BeginInit/SuspendLayout and the matching
		/// EndInit/ResumeLayout, so layout is computed once at the end rather than after each
		/// change.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(OptionControl));
			this.imageGradation = new global::DevExpress.Utils.ImageCollection(this.components);
			this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
			this.splitContainer1 = new global::DevExpress.XtraEditors.SplitContainerControl();
			this.layoutControl4 = new global::DevExpress.XtraLayout.LayoutControl();
			this.pgc_PropertyImportOption = new global::DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.tlImportOptionFormat = new global::DevExpress.XtraTreeList.TreeList();
			this.treeListColumn1 = new global::DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.ckDWGText2Vector = new global::DevExpress.XtraEditors.CheckEdit();
			this.corCenterLine = new global::DevExpress.XtraEditors.ColorPickEdit();
			this.separatorControl1 = new global::DevExpress.XtraEditors.SeparatorControl();
			this.labelControl15 = new global::DevExpress.XtraEditors.LabelControl();
			this.ckRealtimeSelection = new global::DevExpress.XtraEditors.CheckEdit();
			this.btnControlProgressiveRendering = new global::DevExpress.XtraEditors.CheckEdit();
			this.btnMouseOverColor = new global::DevExpress.XtraEditors.ColorPickEdit();
			this.labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
			this.ckUseVideoMemory = new global::DevExpress.XtraEditors.CheckEdit();
			this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
			this.cbMouseKey = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.txtUndoRedo = new global::DevExpress.XtraEditors.SpinEdit();
			this.btnSelectColor = new global::DevExpress.XtraEditors.ColorPickEdit();
			this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
			this.cbSelectNodeMode = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
			this.cbBaseISO = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.ckPreSelection = new global::DevExpress.XtraEditors.CheckEdit();
			this.labelControl13 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
			this.btnControlCulling = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlGroup3 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.lcgDisplay = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem18 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem12 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem14 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem13 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem24 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem15 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem16 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem33 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lcgSelection = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem17 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem26 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem27 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem29 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem30 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem31 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem17 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem18 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem21 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem32 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem19 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem33 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem20 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem35 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem22 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lcgLoadOption = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroup1 = new global::DevExpress.XtraLayout.TabbedControlGroup();
			this.lcgtLoadOption3D = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem36 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem37 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem23 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem38 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem26 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lciImportOptionFormat = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem24 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lciPropertyImportOption = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lcgtLoadOption2D = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem50 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem28 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem31 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem29 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControl2 = new global::DevExpress.XtraLayout.LayoutControl();
			this.lcFileAss_2D = new global::DevExpress.XtraLayout.LayoutControl();
			this.ckFileAss_Autodesk = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_HPGL = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_CATIA_V5_2D = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_Solidworks_2D = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_Parametric_2D = new global::DevExpress.XtraEditors.CheckEdit();
			this.RootFileAss_2DLayout = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem36 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lciFileAss_Parametric_2D = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_Solidworks_2D = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_CATIA_V5_2D = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_HPGL = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lcgFileAss_Autodesk = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lcFileAss_3D = new global::DevExpress.XtraLayout.LayoutControl();
			this.ckFileAss_Solidworks = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_MicroStation = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_ReviewBinary = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_ReviewText = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_ACIS = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_3DXML = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_Solid_Edge = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_Autodesk_Inventor = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_Parasolid = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_IGES = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_STEP = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_Pro_Engineer = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_JT = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_UG_NX = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_CATIA_V5 = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_CATIA_V4 = new global::DevExpress.XtraEditors.CheckEdit();
			this.ckFileAss_STL = new global::DevExpress.XtraEditors.CheckEdit();
			this.RootFileAss_3DLayout = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem11 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lciFileAss_MicroStation = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_ReviewBinary = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_ReviewText = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_ACIS = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_3DXML = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_Autodesk_Inventor = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_Solid_Edge = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_Parasolid = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_IGES = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_STEP = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_Pro_Engineer = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_JT = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_NG_NX = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_CATIA_V5 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_CATIA_V4 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_STL = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lciFileAss_Solidworks = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.btnControlGradationColor2 = new global::DevExpress.XtraEditors.ColorPickEdit();
			this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
			this.imageComboBoxEdit1 = new global::DevExpress.XtraEditors.ImageComboBoxEdit();
			this.btnControlGradationColor1 = new global::DevExpress.XtraEditors.ColorPickEdit();
			this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
			this.comboBoxEdit4 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
			this.cbLanguage = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
			this.labLicenseReturnType = new global::DevExpress.XtraEditors.LabelControl();
			this.cbLicenseReturnType = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.lcgOptionEct = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem3 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem4 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lcgBackground = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem8 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem11 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem13 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem10 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem9 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem30 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.lcgFileAssociation = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroup2 = new global::DevExpress.XtraLayout.TabbedControlGroup();
			this.lcgFileAss_3DGroup = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.lciFileAss_Layout = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.lcgFileAss_2DGroup = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.lciFileAss_2DLayout = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem35 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem7 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			((global::System.ComponentModel.ISupportInitialize)this.imageGradation).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl4).BeginInit();
			this.layoutControl4.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pgc_PropertyImportOption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.tlImportOptionFormat).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckDWGText2Vector.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.corCenterLine.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.separatorControl1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckRealtimeSelection.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlProgressiveRendering.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnMouseOverColor.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckUseVideoMemory.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbMouseKey.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtUndoRedo.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnSelectColor.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbSelectNodeMode.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbBaseISO.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckPreSelection.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlCulling.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup3).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgDisplay).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem18).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem19).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem20).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem21).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem22).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem23).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem12).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem14).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem13).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem24).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem25).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem15).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem16).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem33).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgSelection).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem17).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem26).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem27).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem28).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem29).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem30).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem31).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem17).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem18).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem21).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem32).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem19).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem33).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem34).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem20).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem35).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem22).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgLoadOption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.tabbedControlGroup1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgtLoadOption3D).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem36).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem37).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem23).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem38).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem26).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciImportOptionFormat).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem24).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciPropertyImportOption).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgtLoadOption2D).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem50).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem28).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem31).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem29).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl2).BeginInit();
			this.layoutControl2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.lcFileAss_2D).BeginInit();
			this.lcFileAss_2D.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Autodesk.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_HPGL.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_CATIA_V5_2D.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Solidworks_2D.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Parametric_2D.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.RootFileAss_2DLayout).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem36).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Parametric_2D).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Solidworks_2D).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_CATIA_V5_2D).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_HPGL).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAss_Autodesk).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcFileAss_3D).BeginInit();
			this.lcFileAss_3D.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Solidworks.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_MicroStation.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_ReviewBinary.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_ReviewText.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_ACIS.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_3DXML.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Solid_Edge.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Autodesk_Inventor.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Parasolid.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_IGES.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_STEP.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Pro_Engineer.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_JT.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_UG_NX.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_CATIA_V5.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_CATIA_V4.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_STL.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.RootFileAss_3DLayout).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem11).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_MicroStation).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_ReviewBinary).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_ReviewText).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_ACIS).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_3DXML).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Autodesk_Inventor).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Solid_Edge).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Parasolid).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_IGES).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_STEP).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Pro_Engineer).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_JT).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_NG_NX).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_CATIA_V5).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_CATIA_V4).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_STL).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Solidworks).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlGradationColor2.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.imageComboBoxEdit1.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlGradationColor1.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.comboBoxEdit4.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbLanguage.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbLicenseReturnType.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgOptionEct).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem4).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem5).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem5).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem4).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem6).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem8).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem7).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem9).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgBackground).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem10).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem12).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem14).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem8).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem11).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem13).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem10).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem9).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem30).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAssociation).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.tabbedControlGroup2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAss_3DGroup).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Layout).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAss_2DGroup).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_2DLayout).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem35).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem6).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem7).BeginInit();
			base.SuspendLayout();
			this.imageGradation.ImageSize = new global::System.Drawing.Size(32, 32);
			this.imageGradation.ImageStream = (global::DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("");
			this.imageGradation.Images.SetKeyName(0, "");
			this.imageGradation.Images.SetKeyName(1, "");
			this.imageGradation.Images.SetKeyName(2, "");
			this.imageGradation.Images.SetKeyName(3, "");
			this.imageGradation.Images.SetKeyName(4, "");
			this.imageGradation.Images.SetKeyName(5, "");
			this.imageGradation.Images.SetKeyName(6, "");
			this.layoutControl1.Controls.Add(this.splitContainer1);
			this.layoutControl1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControl1.Margin = new global::System.Windows.Forms.Padding(2);
			this.layoutControl1.Name = "";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new global::System.Drawing.Size(1050, 874);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "";
			this.splitContainer1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new global::System.Drawing.Point(4, 4);
			this.splitContainer1.Name = "";
			this.splitContainer1.Panel1.Controls.Add(this.layoutControl4);
			this.splitContainer1.Panel1.Padding = new global::System.Windows.Forms.Padding(12, 0, 12, 0);
			this.splitContainer1.Panel2.Controls.Add(this.layoutControl2);
			this.splitContainer1.Panel2.Controls.Add(this.labelControl4);
			this.splitContainer1.ShowCaption = true;
			this.splitContainer1.Size = new global::System.Drawing.Size(1042, 866);
			this.splitContainer1.SplitterPosition = 520;
			this.splitContainer1.TabIndex = 5;
			this.layoutControl4.Controls.Add(this.pgc_PropertyImportOption);
			this.layoutControl4.Controls.Add(this.tlImportOptionFormat);
			this.layoutControl4.Controls.Add(this.ckDWGText2Vector);
			this.layoutControl4.Controls.Add(this.corCenterLine);
			this.layoutControl4.Controls.Add(this.separatorControl1);
			this.layoutControl4.Controls.Add(this.labelControl15);
			this.layoutControl4.Controls.Add(this.ckRealtimeSelection);
			this.layoutControl4.Controls.Add(this.btnControlProgressiveRendering);
			this.layoutControl4.Controls.Add(this.btnMouseOverColor);
			this.layoutControl4.Controls.Add(this.labelControl12);
			this.layoutControl4.Controls.Add(this.ckUseVideoMemory);
			this.layoutControl4.Controls.Add(this.labelControl5);
			this.layoutControl4.Controls.Add(this.cbMouseKey);
			this.layoutControl4.Controls.Add(this.txtUndoRedo);
			this.layoutControl4.Controls.Add(this.btnSelectColor);
			this.layoutControl4.Controls.Add(this.labelControl3);
			this.layoutControl4.Controls.Add(this.labelControl10);
			this.layoutControl4.Controls.Add(this.labelControl14);
			this.layoutControl4.Controls.Add(this.cbSelectNodeMode);
			this.layoutControl4.Controls.Add(this.labelControl2);
			this.layoutControl4.Controls.Add(this.cbBaseISO);
			this.layoutControl4.Controls.Add(this.ckPreSelection);
			this.layoutControl4.Controls.Add(this.labelControl13);
			this.layoutControl4.Controls.Add(this.labelControl1);
			this.layoutControl4.Controls.Add(this.btnControlCulling);
			this.layoutControl4.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControl4.Margin = new global::System.Windows.Forms.Padding(2);
			this.layoutControl4.Name = "";
			this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle?(new global::System.Drawing.Rectangle(915, 574, 450, 400));
			this.layoutControl4.Root = this.layoutControlGroup3;
			this.layoutControl4.Size = new global::System.Drawing.Size(523, 825);
			this.layoutControl4.TabIndex = 0;
			this.layoutControl4.Text = "";
			this.pgc_PropertyImportOption.Location = new global::System.Drawing.Point(163, 391);
			this.pgc_PropertyImportOption.Name = "";
			this.pgc_PropertyImportOption.Size = new global::System.Drawing.Size(334, 138);
			this.pgc_PropertyImportOption.TabIndex = 46;
			this.tlImportOptionFormat.Appearance.HideSelectionRow.BackColor = global::System.Drawing.Color.Silver;
			this.tlImportOptionFormat.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.tlImportOptionFormat.Columns.AddRange(new global::DevExpress.XtraTreeList.Columns.TreeListColumn[]
			{
				this.treeListColumn1
			});
			this.tlImportOptionFormat.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.tlImportOptionFormat.Location = new global::System.Drawing.Point(21, 391);
			this.tlImportOptionFormat.Name = "";
			this.tlImportOptionFormat.OptionsBehavior.Editable = false;
			this.tlImportOptionFormat.OptionsClipboard.AllowCopy = global::DevExpress.Utils.DefaultBoolean.True;
			this.tlImportOptionFormat.OptionsClipboard.CopyNodeHierarchy = global::DevExpress.Utils.DefaultBoolean.True;
			this.tlImportOptionFormat.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.tlImportOptionFormat.OptionsView.ShowColumns = false;
			this.tlImportOptionFormat.OptionsView.ShowIndicator = false;
			this.tlImportOptionFormat.Size = new global::System.Drawing.Size(138, 138);
			this.tlImportOptionFormat.TabIndex = 45;
			this.treeListColumn1.Caption = "";
			this.treeListColumn1.FieldName = "";
			this.treeListColumn1.MinWidth = 52;
			this.treeListColumn1.Name = "";
			this.treeListColumn1.Visible = true;
			this.treeListColumn1.VisibleIndex = 0;
			this.ckDWGText2Vector.Location = new global::System.Drawing.Point(21, 367);
			this.ckDWGText2Vector.Name = "";
			this.ckDWGText2Vector.Properties.Caption = "";
			this.ckDWGText2Vector.Size = new global::System.Drawing.Size(476, 20);
			this.ckDWGText2Vector.StyleController = this.layoutControl4;
			this.ckDWGText2Vector.TabIndex = 1;
			this.corCenterLine.EditValue = global::System.Drawing.Color.White;
			this.corCenterLine.Location = new global::System.Drawing.Point(385, 261);
			this.corCenterLine.Name = "";
			this.corCenterLine.Properties.AutomaticColor = global::System.Drawing.Color.Black;
			this.corCenterLine.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.corCenterLine.Size = new global::System.Drawing.Size(113, 20);
			this.corCenterLine.StyleController = this.layoutControl4;
			this.corCenterLine.TabIndex = 39;
			this.separatorControl1.Location = new global::System.Drawing.Point(20, 212);
			this.separatorControl1.Margin = new global::System.Windows.Forms.Padding(0);
			this.separatorControl1.Name = "";
			this.separatorControl1.Padding = new global::System.Windows.Forms.Padding(6);
			this.separatorControl1.Size = new global::System.Drawing.Size(478, 21);
			this.separatorControl1.TabIndex = 41;
			this.labelControl15.Location = new global::System.Drawing.Point(249, 261);
			this.labelControl15.Name = "";
			this.labelControl15.Size = new global::System.Drawing.Size(97, 20);
			this.labelControl15.StyleController = this.layoutControl4;
			this.labelControl15.TabIndex = 38;
			this.labelControl15.Text = "";
			this.ckRealtimeSelection.Location = new global::System.Drawing.Point(239, 188);
			this.ckRealtimeSelection.Name = "";
			this.ckRealtimeSelection.Properties.Caption = "";
			this.ckRealtimeSelection.Size = new global::System.Drawing.Size(259, 20);
			this.ckRealtimeSelection.StyleController = this.layoutControl4;
			this.ckRealtimeSelection.TabIndex = 40;
			this.btnControlProgressiveRendering.Location = new global::System.Drawing.Point(248, 80);
			this.btnControlProgressiveRendering.Name = "";
			this.btnControlProgressiveRendering.Properties.Caption = "";
			this.btnControlProgressiveRendering.Size = new global::System.Drawing.Size(250, 20);
			this.btnControlProgressiveRendering.StyleController = this.layoutControl4;
			this.btnControlProgressiveRendering.TabIndex = 2;
			this.btnControlProgressiveRendering.Visible = false;
			this.btnMouseOverColor.EditValue = global::System.Drawing.Color.Blue;
			this.btnMouseOverColor.Location = new global::System.Drawing.Point(385, 237);
			this.btnMouseOverColor.Name = "";
			this.btnMouseOverColor.Properties.AutomaticColor = global::System.Drawing.Color.Black;
			this.btnMouseOverColor.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.btnMouseOverColor.Size = new global::System.Drawing.Size(113, 20);
			this.btnMouseOverColor.StyleController = this.layoutControl4;
			this.btnMouseOverColor.TabIndex = 6;
			this.labelControl12.Location = new global::System.Drawing.Point(247, 367);
			this.labelControl12.Name = "";
			this.labelControl12.Size = new global::System.Drawing.Size(16, 14);
			this.labelControl12.StyleController = this.layoutControl4;
			this.labelControl12.TabIndex = 10;
			this.labelControl12.Text = "";
			this.ckUseVideoMemory.Location = new global::System.Drawing.Point(248, 56);
			this.ckUseVideoMemory.Name = "";
			this.ckUseVideoMemory.Properties.Caption = "";
			this.ckUseVideoMemory.Size = new global::System.Drawing.Size(250, 20);
			this.ckUseVideoMemory.StyleController = this.layoutControl4;
			this.ckUseVideoMemory.TabIndex = 5;
			this.labelControl5.Location = new global::System.Drawing.Point(249, 237);
			this.labelControl5.Name = "";
			this.labelControl5.Size = new global::System.Drawing.Size(97, 20);
			this.labelControl5.StyleController = this.layoutControl4;
			this.labelControl5.TabIndex = 8;
			this.labelControl5.Text = "";
			this.cbMouseKey.EditValue = "";
			this.cbMouseKey.Location = new global::System.Drawing.Point(126, 106);
			this.cbMouseKey.Name = "";
			this.cbMouseKey.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbMouseKey.Properties.Items.AddRange(new object[]
			{
				"",
				"",
				"",
				""
			});
			this.cbMouseKey.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbMouseKey.Size = new global::System.Drawing.Size(107, 20);
			this.cbMouseKey.StyleController = this.layoutControl4;
			this.cbMouseKey.TabIndex = 7;
			this.txtUndoRedo.EditValue = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.txtUndoRedo.Location = new global::System.Drawing.Point(163, 367);
			this.txtUndoRedo.Name = "";
			this.txtUndoRedo.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtUndoRedo.Properties.IsFloatValue = false;
			this.txtUndoRedo.Properties.Mask.EditMask = "";
			this.txtUndoRedo.Size = new global::System.Drawing.Size(80, 20);
			this.txtUndoRedo.StyleController = this.layoutControl4;
			this.txtUndoRedo.TabIndex = 8;
			this.btnSelectColor.EditValue = global::System.Drawing.Color.Empty;
			this.btnSelectColor.Location = new global::System.Drawing.Point(127, 261);
			this.btnSelectColor.Name = "";
			this.btnSelectColor.Properties.AutomaticColor = global::System.Drawing.Color.Black;
			this.btnSelectColor.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.btnSelectColor.Size = new global::System.Drawing.Size(108, 20);
			this.btnSelectColor.StyleController = this.layoutControl4;
			this.btnSelectColor.TabIndex = 5;
			this.labelControl3.Location = new global::System.Drawing.Point(20, 261);
			this.labelControl3.Name = "";
			this.labelControl3.Size = new global::System.Drawing.Size(87, 20);
			this.labelControl3.StyleController = this.layoutControl4;
			this.labelControl3.TabIndex = 7;
			this.labelControl3.Text = "";
			this.labelControl10.Location = new global::System.Drawing.Point(21, 367);
			this.labelControl10.Name = "";
			this.labelControl10.Size = new global::System.Drawing.Size(119, 14);
			this.labelControl10.StyleController = this.layoutControl4;
			this.labelControl10.TabIndex = 9;
			this.labelControl10.Text = "";
			this.labelControl14.Location = new global::System.Drawing.Point(20, 106);
			this.labelControl14.Name = "";
			this.labelControl14.Size = new global::System.Drawing.Size(88, 21);
			this.labelControl14.StyleController = this.layoutControl4;
			this.labelControl14.TabIndex = 6;
			this.labelControl14.Text = "";
			this.cbSelectNodeMode.Location = new global::System.Drawing.Point(127, 237);
			this.cbSelectNodeMode.Name = "";
			this.cbSelectNodeMode.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbSelectNodeMode.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbSelectNodeMode.Size = new global::System.Drawing.Size(108, 20);
			this.cbSelectNodeMode.StyleController = this.layoutControl4;
			this.cbSelectNodeMode.TabIndex = 3;
			this.labelControl2.Location = new global::System.Drawing.Point(20, 237);
			this.labelControl2.Name = "";
			this.labelControl2.Size = new global::System.Drawing.Size(87, 20);
			this.labelControl2.StyleController = this.layoutControl4;
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "";
			this.cbBaseISO.EditValue = "";
			this.cbBaseISO.Location = new global::System.Drawing.Point(126, 81);
			this.cbBaseISO.Name = "";
			this.cbBaseISO.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbBaseISO.Properties.Items.AddRange(new object[]
			{
				"",
				"",
				"",
				""
			});
			this.cbBaseISO.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbBaseISO.Size = new global::System.Drawing.Size(107, 20);
			this.cbBaseISO.StyleController = this.layoutControl4;
			this.cbBaseISO.TabIndex = 4;
			this.ckPreSelection.EditValue = true;
			this.ckPreSelection.Location = new global::System.Drawing.Point(20, 188);
			this.ckPreSelection.Name = "";
			this.ckPreSelection.Properties.Caption = "";
			this.ckPreSelection.Size = new global::System.Drawing.Size(215, 20);
			this.ckPreSelection.StyleController = this.layoutControl4;
			this.ckPreSelection.TabIndex = 4;
			this.labelControl13.Location = new global::System.Drawing.Point(20, 81);
			this.labelControl13.Name = "";
			this.labelControl13.Size = new global::System.Drawing.Size(88, 21);
			this.labelControl13.StyleController = this.layoutControl4;
			this.labelControl13.TabIndex = 3;
			this.labelControl13.Text = "";
			this.labelControl1.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.TopLeft;
			this.labelControl1.Appearance.Options.UseImageAlign = true;
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
			this.labelControl1.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new global::System.Drawing.Point(20, 56);
			this.labelControl1.Name = "";
			this.labelControl1.Size = new global::System.Drawing.Size(88, 21);
			this.labelControl1.StyleController = this.layoutControl4;
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "";
			this.btnControlCulling.EditValue = "";
			this.btnControlCulling.Location = new global::System.Drawing.Point(126, 56);
			this.btnControlCulling.Name = "";
			this.btnControlCulling.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.btnControlCulling.Properties.Items.AddRange(new object[]
			{
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			});
			this.btnControlCulling.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.btnControlCulling.Size = new global::System.Drawing.Size(107, 20);
			this.btnControlCulling.StyleController = this.layoutControl4;
			this.btnControlCulling.TabIndex = 0;
			this.layoutControlGroup3.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.lcgDisplay,
				this.lcgSelection,
				this.lcgLoadOption,
				this.emptySpaceItem29
			});
			this.layoutControlGroup3.Name = "";
			this.layoutControlGroup3.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 10, 20, 5);
			this.layoutControlGroup3.Size = new global::System.Drawing.Size(523, 825);
			this.layoutControlGroup3.TextVisible = false;
			this.lcgDisplay.CustomizationFormText = "";
			this.lcgDisplay.ExpandButtonVisible = true;
			this.lcgDisplay.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem18,
				this.layoutControlItem19,
				this.layoutControlItem20,
				this.layoutControlItem21,
				this.layoutControlItem22,
				this.layoutControlItem23,
				this.emptySpaceItem12,
				this.emptySpaceItem14,
				this.emptySpaceItem13,
				this.layoutControlItem24,
				this.layoutControlItem25,
				this.emptySpaceItem15,
				this.emptySpaceItem16,
				this.emptySpaceItem33
			});
			this.lcgDisplay.Location = new global::System.Drawing.Point(0, 0);
			this.lcgDisplay.Name = "";
			this.lcgDisplay.Padding = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.lcgDisplay.Size = new global::System.Drawing.Size(508, 132);
			this.lcgDisplay.Text = "";
			this.layoutControlItem18.Control = this.labelControl1;
			this.layoutControlItem18.ImageOptions.Alignment = global::System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItem18.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem18.MinSize = new global::System.Drawing.Size(62, 18);
			this.layoutControlItem18.Name = "";
			this.layoutControlItem18.Size = new global::System.Drawing.Size(92, 25);
			this.layoutControlItem18.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem18.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem18.TextVisible = false;
			this.layoutControlItem19.Control = this.btnControlCulling;
			this.layoutControlItem19.Location = new global::System.Drawing.Point(106, 0);
			this.layoutControlItem19.MinSize = new global::System.Drawing.Size(54, 24);
			this.layoutControlItem19.Name = "";
			this.layoutControlItem19.Size = new global::System.Drawing.Size(111, 25);
			this.layoutControlItem19.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem19.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem19.TextVisible = false;
			this.layoutControlItem20.Control = this.labelControl13;
			this.layoutControlItem20.Location = new global::System.Drawing.Point(0, 25);
			this.layoutControlItem20.MinSize = new global::System.Drawing.Size(24, 18);
			this.layoutControlItem20.Name = "";
			this.layoutControlItem20.Size = new global::System.Drawing.Size(92, 25);
			this.layoutControlItem20.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem20.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem20.TextVisible = false;
			this.layoutControlItem21.Control = this.cbBaseISO;
			this.layoutControlItem21.Location = new global::System.Drawing.Point(106, 25);
			this.layoutControlItem21.MinSize = new global::System.Drawing.Size(54, 24);
			this.layoutControlItem21.Name = "";
			this.layoutControlItem21.Size = new global::System.Drawing.Size(111, 25);
			this.layoutControlItem21.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem21.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem21.TextVisible = false;
			this.layoutControlItem22.Control = this.labelControl14;
			this.layoutControlItem22.Location = new global::System.Drawing.Point(0, 50);
			this.layoutControlItem22.MinSize = new global::System.Drawing.Size(63, 18);
			this.layoutControlItem22.Name = "";
			this.layoutControlItem22.Size = new global::System.Drawing.Size(92, 25);
			this.layoutControlItem22.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem22.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem22.TextVisible = false;
			this.layoutControlItem23.Control = this.cbMouseKey;
			this.layoutControlItem23.Location = new global::System.Drawing.Point(106, 50);
			this.layoutControlItem23.MinSize = new global::System.Drawing.Size(54, 24);
			this.layoutControlItem23.Name = "";
			this.layoutControlItem23.Size = new global::System.Drawing.Size(111, 25);
			this.layoutControlItem23.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem23.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem23.TextVisible = false;
			this.emptySpaceItem12.AllowHotTrack = false;
			this.emptySpaceItem12.Location = new global::System.Drawing.Point(92, 0);
			this.emptySpaceItem12.MinSize = new global::System.Drawing.Size(10, 24);
			this.emptySpaceItem12.Name = "";
			this.emptySpaceItem12.Size = new global::System.Drawing.Size(14, 25);
			this.emptySpaceItem12.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem12.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem14.AllowHotTrack = false;
			this.emptySpaceItem14.Location = new global::System.Drawing.Point(92, 25);
			this.emptySpaceItem14.MinSize = new global::System.Drawing.Size(10, 24);
			this.emptySpaceItem14.Name = "";
			this.emptySpaceItem14.Size = new global::System.Drawing.Size(14, 25);
			this.emptySpaceItem14.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem14.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem13.AllowHotTrack = false;
			this.emptySpaceItem13.Location = new global::System.Drawing.Point(92, 50);
			this.emptySpaceItem13.MinSize = new global::System.Drawing.Size(10, 24);
			this.emptySpaceItem13.Name = "";
			this.emptySpaceItem13.Size = new global::System.Drawing.Size(14, 25);
			this.emptySpaceItem13.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem13.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem24.Control = this.ckUseVideoMemory;
			this.layoutControlItem24.Location = new global::System.Drawing.Point(228, 0);
			this.layoutControlItem24.MinSize = new global::System.Drawing.Size(104, 23);
			this.layoutControlItem24.Name = "";
			this.layoutControlItem24.Size = new global::System.Drawing.Size(254, 24);
			this.layoutControlItem24.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem24.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem24.TextVisible = false;
			this.layoutControlItem25.Control = this.btnControlProgressiveRendering;
			this.layoutControlItem25.Location = new global::System.Drawing.Point(228, 24);
			this.layoutControlItem25.MinSize = new global::System.Drawing.Size(146, 23);
			this.layoutControlItem25.Name = "";
			this.layoutControlItem25.Size = new global::System.Drawing.Size(254, 25);
			this.layoutControlItem25.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem25.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem25.TextVisible = false;
			this.layoutControlItem25.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.emptySpaceItem15.AllowHotTrack = false;
			this.emptySpaceItem15.Location = new global::System.Drawing.Point(228, 49);
			this.emptySpaceItem15.Name = "";
			this.emptySpaceItem15.Size = new global::System.Drawing.Size(254, 26);
			this.emptySpaceItem15.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem16.AllowHotTrack = false;
			this.emptySpaceItem16.Location = new global::System.Drawing.Point(0, 75);
			this.emptySpaceItem16.MaxSize = new global::System.Drawing.Size(482, 10);
			this.emptySpaceItem16.MinSize = new global::System.Drawing.Size(482, 10);
			this.emptySpaceItem16.Name = "";
			this.emptySpaceItem16.Size = new global::System.Drawing.Size(482, 10);
			this.emptySpaceItem16.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem16.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem33.AllowHotTrack = false;
			this.emptySpaceItem33.Location = new global::System.Drawing.Point(217, 0);
			this.emptySpaceItem33.Name = "";
			this.emptySpaceItem33.Size = new global::System.Drawing.Size(11, 75);
			this.emptySpaceItem33.TextSize = new global::System.Drawing.Size(0, 0);
			this.lcgSelection.CustomizationFormText = "";
			this.lcgSelection.ExpandButtonVisible = true;
			this.lcgSelection.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem17,
				this.layoutControlItem26,
				this.layoutControlItem27,
				this.layoutControlItem28,
				this.layoutControlItem29,
				this.layoutControlItem30,
				this.layoutControlItem31,
				this.emptySpaceItem17,
				this.emptySpaceItem18,
				this.emptySpaceItem21,
				this.layoutControlItem32,
				this.emptySpaceItem19,
				this.layoutControlItem33,
				this.layoutControlItem34,
				this.emptySpaceItem20,
				this.layoutControlItem35,
				this.emptySpaceItem22
			});
			this.lcgSelection.Location = new global::System.Drawing.Point(0, 132);
			this.lcgSelection.Name = "";
			this.lcgSelection.Padding = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.lcgSelection.Size = new global::System.Drawing.Size(508, 154);
			this.lcgSelection.Text = "";
			this.layoutControlItem17.Control = this.ckPreSelection;
			this.layoutControlItem17.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem17.Name = "";
			this.layoutControlItem17.Size = new global::System.Drawing.Size(219, 24);
			this.layoutControlItem17.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem17.TextVisible = false;
			this.layoutControlItem26.Control = this.ckRealtimeSelection;
			this.layoutControlItem26.Location = new global::System.Drawing.Point(219, 0);
			this.layoutControlItem26.Name = "";
			this.layoutControlItem26.Size = new global::System.Drawing.Size(263, 24);
			this.layoutControlItem26.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem26.TextVisible = false;
			this.layoutControlItem27.Control = this.separatorControl1;
			this.layoutControlItem27.Location = new global::System.Drawing.Point(0, 24);
			this.layoutControlItem27.MaxSize = new global::System.Drawing.Size(482, 25);
			this.layoutControlItem27.MinSize = new global::System.Drawing.Size(482, 25);
			this.layoutControlItem27.Name = "";
			this.layoutControlItem27.Size = new global::System.Drawing.Size(482, 25);
			this.layoutControlItem27.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem27.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem27.TextVisible = false;
			this.layoutControlItem28.Control = this.labelControl2;
			this.layoutControlItem28.Location = new global::System.Drawing.Point(0, 49);
			this.layoutControlItem28.MaxSize = new global::System.Drawing.Size(91, 24);
			this.layoutControlItem28.MinSize = new global::System.Drawing.Size(91, 24);
			this.layoutControlItem28.Name = "";
			this.layoutControlItem28.Size = new global::System.Drawing.Size(91, 24);
			this.layoutControlItem28.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem28.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem28.TextVisible = false;
			this.layoutControlItem29.Control = this.cbSelectNodeMode;
			this.layoutControlItem29.Location = new global::System.Drawing.Point(107, 49);
			this.layoutControlItem29.Name = "";
			this.layoutControlItem29.Size = new global::System.Drawing.Size(112, 24);
			this.layoutControlItem29.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem29.TextVisible = false;
			this.layoutControlItem30.Control = this.labelControl3;
			this.layoutControlItem30.Location = new global::System.Drawing.Point(0, 73);
			this.layoutControlItem30.MaxSize = new global::System.Drawing.Size(91, 24);
			this.layoutControlItem30.MinSize = new global::System.Drawing.Size(91, 24);
			this.layoutControlItem30.Name = "";
			this.layoutControlItem30.Size = new global::System.Drawing.Size(91, 24);
			this.layoutControlItem30.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem30.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem30.TextVisible = false;
			this.layoutControlItem31.Control = this.btnSelectColor;
			this.layoutControlItem31.Location = new global::System.Drawing.Point(107, 73);
			this.layoutControlItem31.Name = "";
			this.layoutControlItem31.Size = new global::System.Drawing.Size(112, 24);
			this.layoutControlItem31.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem31.TextVisible = false;
			this.emptySpaceItem17.AllowHotTrack = false;
			this.emptySpaceItem17.Location = new global::System.Drawing.Point(91, 49);
			this.emptySpaceItem17.Name = "";
			this.emptySpaceItem17.Size = new global::System.Drawing.Size(16, 24);
			this.emptySpaceItem17.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem18.AllowHotTrack = false;
			this.emptySpaceItem18.Location = new global::System.Drawing.Point(91, 73);
			this.emptySpaceItem18.Name = "";
			this.emptySpaceItem18.Size = new global::System.Drawing.Size(16, 24);
			this.emptySpaceItem18.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem21.AllowHotTrack = false;
			this.emptySpaceItem21.Location = new global::System.Drawing.Point(0, 97);
			this.emptySpaceItem21.MaxSize = new global::System.Drawing.Size(482, 10);
			this.emptySpaceItem21.MinSize = new global::System.Drawing.Size(482, 10);
			this.emptySpaceItem21.Name = "";
			this.emptySpaceItem21.Size = new global::System.Drawing.Size(482, 10);
			this.emptySpaceItem21.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem21.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem32.Control = this.labelControl5;
			this.layoutControlItem32.Location = new global::System.Drawing.Point(229, 49);
			this.layoutControlItem32.MaxSize = new global::System.Drawing.Size(101, 24);
			this.layoutControlItem32.MinSize = new global::System.Drawing.Size(101, 24);
			this.layoutControlItem32.Name = "";
			this.layoutControlItem32.Size = new global::System.Drawing.Size(101, 24);
			this.layoutControlItem32.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem32.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem32.TextVisible = false;
			this.emptySpaceItem19.AllowHotTrack = false;
			this.emptySpaceItem19.Location = new global::System.Drawing.Point(330, 49);
			this.emptySpaceItem19.Name = "";
			this.emptySpaceItem19.Size = new global::System.Drawing.Size(35, 24);
			this.emptySpaceItem19.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem33.Control = this.btnMouseOverColor;
			this.layoutControlItem33.Location = new global::System.Drawing.Point(365, 49);
			this.layoutControlItem33.Name = "";
			this.layoutControlItem33.Size = new global::System.Drawing.Size(117, 24);
			this.layoutControlItem33.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem33.TextVisible = false;
			this.layoutControlItem34.Control = this.labelControl15;
			this.layoutControlItem34.Location = new global::System.Drawing.Point(229, 73);
			this.layoutControlItem34.MaxSize = new global::System.Drawing.Size(101, 24);
			this.layoutControlItem34.MinSize = new global::System.Drawing.Size(101, 24);
			this.layoutControlItem34.Name = "";
			this.layoutControlItem34.Size = new global::System.Drawing.Size(101, 24);
			this.layoutControlItem34.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem34.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem34.TextVisible = false;
			this.emptySpaceItem20.AllowHotTrack = false;
			this.emptySpaceItem20.Location = new global::System.Drawing.Point(330, 73);
			this.emptySpaceItem20.Name = "";
			this.emptySpaceItem20.Size = new global::System.Drawing.Size(35, 24);
			this.emptySpaceItem20.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem35.Control = this.corCenterLine;
			this.layoutControlItem35.Location = new global::System.Drawing.Point(365, 73);
			this.layoutControlItem35.Name = "";
			this.layoutControlItem35.Size = new global::System.Drawing.Size(117, 24);
			this.layoutControlItem35.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem35.TextVisible = false;
			this.emptySpaceItem22.AllowHotTrack = false;
			this.emptySpaceItem22.Location = new global::System.Drawing.Point(219, 49);
			this.emptySpaceItem22.Name = "";
			this.emptySpaceItem22.Size = new global::System.Drawing.Size(10, 48);
			this.emptySpaceItem22.TextSize = new global::System.Drawing.Size(0, 0);
			this.lcgLoadOption.CustomizationFormText = "";
			this.lcgLoadOption.ExpandButtonVisible = true;
			this.lcgLoadOption.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.tabbedControlGroup1,
				this.emptySpaceItem31
			});
			this.lcgLoadOption.Location = new global::System.Drawing.Point(0, 286);
			this.lcgLoadOption.Name = "";
			this.lcgLoadOption.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.lcgLoadOption.Size = new global::System.Drawing.Size(508, 444);
			this.lcgLoadOption.Text = "";
			this.tabbedControlGroup1.Location = new global::System.Drawing.Point(0, 0);
			this.tabbedControlGroup1.Name = "";
			this.tabbedControlGroup1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
			this.tabbedControlGroup1.SelectedTabPage = this.lcgtLoadOption3D;
			this.tabbedControlGroup1.Size = new global::System.Drawing.Size(498, 256);
			this.tabbedControlGroup1.TabPages.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.lcgtLoadOption3D,
				this.lcgtLoadOption2D
			});
			this.lcgtLoadOption3D.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem36,
				this.layoutControlItem37,
				this.emptySpaceItem23,
				this.layoutControlItem38,
				this.emptySpaceItem26,
				this.lciImportOptionFormat,
				this.emptySpaceItem24,
				this.lciPropertyImportOption
			});
			this.lcgtLoadOption3D.Location = new global::System.Drawing.Point(0, 0);
			this.lcgtLoadOption3D.Name = "";
			this.lcgtLoadOption3D.Padding = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.lcgtLoadOption3D.Size = new global::System.Drawing.Size(480, 214);
			this.lcgtLoadOption3D.Text = "";
			this.layoutControlItem36.Control = this.labelControl10;
			this.layoutControlItem36.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem36.Name = "";
			this.layoutControlItem36.Size = new global::System.Drawing.Size(123, 24);
			this.layoutControlItem36.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem36.TextVisible = false;
			this.layoutControlItem37.Control = this.txtUndoRedo;
			this.layoutControlItem37.Location = new global::System.Drawing.Point(142, 0);
			this.layoutControlItem37.Name = "";
			this.layoutControlItem37.Size = new global::System.Drawing.Size(84, 24);
			this.layoutControlItem37.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem37.TextVisible = false;
			this.emptySpaceItem23.AllowHotTrack = false;
			this.emptySpaceItem23.Location = new global::System.Drawing.Point(246, 0);
			this.emptySpaceItem23.Name = "";
			this.emptySpaceItem23.Size = new global::System.Drawing.Size(234, 24);
			this.emptySpaceItem23.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem38.Control = this.labelControl12;
			this.layoutControlItem38.Location = new global::System.Drawing.Point(226, 0);
			this.layoutControlItem38.Name = "";
			this.layoutControlItem38.Size = new global::System.Drawing.Size(20, 24);
			this.layoutControlItem38.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem38.TextVisible = false;
			this.emptySpaceItem26.AllowHotTrack = false;
			this.emptySpaceItem26.Location = new global::System.Drawing.Point(123, 0);
			this.emptySpaceItem26.Name = "";
			this.emptySpaceItem26.Size = new global::System.Drawing.Size(19, 24);
			this.emptySpaceItem26.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciImportOptionFormat.Control = this.tlImportOptionFormat;
			this.lciImportOptionFormat.Location = new global::System.Drawing.Point(0, 24);
			this.lciImportOptionFormat.Name = "";
			this.lciImportOptionFormat.Size = new global::System.Drawing.Size(142, 142);
			this.lciImportOptionFormat.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciImportOptionFormat.TextVisible = false;
			this.emptySpaceItem24.AllowHotTrack = false;
			this.emptySpaceItem24.Location = new global::System.Drawing.Point(0, 166);
			this.emptySpaceItem24.MaxSize = new global::System.Drawing.Size(464, 48);
			this.emptySpaceItem24.MinSize = new global::System.Drawing.Size(464, 48);
			this.emptySpaceItem24.Name = "";
			this.emptySpaceItem24.Size = new global::System.Drawing.Size(480, 48);
			this.emptySpaceItem24.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem24.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciPropertyImportOption.Control = this.pgc_PropertyImportOption;
			this.lciPropertyImportOption.Location = new global::System.Drawing.Point(142, 24);
			this.lciPropertyImportOption.MaxSize = new global::System.Drawing.Size(0, 142);
			this.lciPropertyImportOption.MinSize = new global::System.Drawing.Size(104, 142);
			this.lciPropertyImportOption.Name = "";
			this.lciPropertyImportOption.Size = new global::System.Drawing.Size(338, 142);
			this.lciPropertyImportOption.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciPropertyImportOption.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciPropertyImportOption.TextVisible = false;
			this.lcgtLoadOption2D.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem50,
				this.emptySpaceItem28
			});
			this.lcgtLoadOption2D.Location = new global::System.Drawing.Point(0, 0);
			this.lcgtLoadOption2D.Name = "";
			this.lcgtLoadOption2D.Padding = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.lcgtLoadOption2D.Size = new global::System.Drawing.Size(480, 214);
			this.lcgtLoadOption2D.Text = "";
			this.layoutControlItem50.Control = this.ckDWGText2Vector;
			this.layoutControlItem50.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem50.Name = "";
			this.layoutControlItem50.Size = new global::System.Drawing.Size(480, 24);
			this.layoutControlItem50.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem50.TextVisible = false;
			this.emptySpaceItem28.AllowHotTrack = false;
			this.emptySpaceItem28.Location = new global::System.Drawing.Point(0, 24);
			this.emptySpaceItem28.Name = "";
			this.emptySpaceItem28.Size = new global::System.Drawing.Size(480, 190);
			this.emptySpaceItem28.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem31.AllowHotTrack = false;
			this.emptySpaceItem31.Location = new global::System.Drawing.Point(0, 256);
			this.emptySpaceItem31.MinSize = new global::System.Drawing.Size(104, 24);
			this.emptySpaceItem31.Name = "";
			this.emptySpaceItem31.Size = new global::System.Drawing.Size(498, 157);
			this.emptySpaceItem31.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem31.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem29.AllowHotTrack = false;
			this.emptySpaceItem29.Location = new global::System.Drawing.Point(0, 730);
			this.emptySpaceItem29.MinSize = new global::System.Drawing.Size(104, 24);
			this.emptySpaceItem29.Name = "";
			this.emptySpaceItem29.Size = new global::System.Drawing.Size(508, 70);
			this.emptySpaceItem29.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem29.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControl2.Controls.Add(this.lcFileAss_2D);
			this.layoutControl2.Controls.Add(this.lcFileAss_3D);
			this.layoutControl2.Controls.Add(this.btnControlGradationColor2);
			this.layoutControl2.Controls.Add(this.labelControl8);
			this.layoutControl2.Controls.Add(this.imageComboBoxEdit1);
			this.layoutControl2.Controls.Add(this.btnControlGradationColor1);
			this.layoutControl2.Controls.Add(this.labelControl7);
			this.layoutControl2.Controls.Add(this.comboBoxEdit4);
			this.layoutControl2.Controls.Add(this.labelControl6);
			this.layoutControl2.Controls.Add(this.labelControl11);
			this.layoutControl2.Controls.Add(this.cbLanguage);
			this.layoutControl2.Controls.Add(this.labelControl9);
			this.layoutControl2.Controls.Add(this.labLicenseReturnType);
			this.layoutControl2.Controls.Add(this.cbLicenseReturnType);
			this.layoutControl2.Location = new global::System.Drawing.Point(10, 10);
			this.layoutControl2.Margin = new global::System.Windows.Forms.Padding(2);
			this.layoutControl2.Name = "";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle?(new global::System.Drawing.Rectangle(1430, 584, 450, 400));
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new global::System.Drawing.Size(500, 820);
			this.layoutControl2.TabIndex = 4;
			this.layoutControl2.Text = "";
			this.lcFileAss_2D.Controls.Add(this.ckFileAss_Autodesk);
			this.lcFileAss_2D.Controls.Add(this.ckFileAss_HPGL);
			this.lcFileAss_2D.Controls.Add(this.ckFileAss_CATIA_V5_2D);
			this.lcFileAss_2D.Controls.Add(this.ckFileAss_Solidworks_2D);
			this.lcFileAss_2D.Controls.Add(this.ckFileAss_Parametric_2D);
			this.lcFileAss_2D.Location = new global::System.Drawing.Point(31, 324);
			this.lcFileAss_2D.Margin = new global::System.Windows.Forms.Padding(2);
			this.lcFileAss_2D.Name = "";
			this.lcFileAss_2D.Root = this.RootFileAss_2DLayout;
			this.lcFileAss_2D.Size = new global::System.Drawing.Size(438, 173);
			this.lcFileAss_2D.TabIndex = 27;
			this.lcFileAss_2D.Text = "";
			this.ckFileAss_Autodesk.Location = new global::System.Drawing.Point(4, 4);
			this.ckFileAss_Autodesk.Name = "";
			this.ckFileAss_Autodesk.Properties.Caption = "";
			this.ckFileAss_Autodesk.Size = new global::System.Drawing.Size(430, 20);
			this.ckFileAss_Autodesk.StyleController = this.lcFileAss_2D;
			this.ckFileAss_Autodesk.TabIndex = 37;
			this.ckFileAss_HPGL.Location = new global::System.Drawing.Point(4, 28);
			this.ckFileAss_HPGL.Name = "";
			this.ckFileAss_HPGL.Properties.Caption = "";
			this.ckFileAss_HPGL.Size = new global::System.Drawing.Size(430, 20);
			this.ckFileAss_HPGL.StyleController = this.lcFileAss_2D;
			this.ckFileAss_HPGL.TabIndex = 38;
			this.ckFileAss_CATIA_V5_2D.Location = new global::System.Drawing.Point(4, 52);
			this.ckFileAss_CATIA_V5_2D.Name = "";
			this.ckFileAss_CATIA_V5_2D.Properties.Caption = "";
			this.ckFileAss_CATIA_V5_2D.Size = new global::System.Drawing.Size(430, 20);
			this.ckFileAss_CATIA_V5_2D.StyleController = this.lcFileAss_2D;
			this.ckFileAss_CATIA_V5_2D.TabIndex = 39;
			this.ckFileAss_Solidworks_2D.Location = new global::System.Drawing.Point(4, 76);
			this.ckFileAss_Solidworks_2D.Name = "";
			this.ckFileAss_Solidworks_2D.Properties.Caption = "";
			this.ckFileAss_Solidworks_2D.Size = new global::System.Drawing.Size(430, 20);
			this.ckFileAss_Solidworks_2D.StyleController = this.lcFileAss_2D;
			this.ckFileAss_Solidworks_2D.TabIndex = 40;
			this.ckFileAss_Parametric_2D.Location = new global::System.Drawing.Point(4, 100);
			this.ckFileAss_Parametric_2D.Name = "";
			this.ckFileAss_Parametric_2D.Properties.Caption = "";
			this.ckFileAss_Parametric_2D.Size = new global::System.Drawing.Size(430, 20);
			this.ckFileAss_Parametric_2D.StyleController = this.lcFileAss_2D;
			this.ckFileAss_Parametric_2D.TabIndex = 41;
			this.RootFileAss_2DLayout.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.RootFileAss_2DLayout.GroupBordersVisible = false;
			this.RootFileAss_2DLayout.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.emptySpaceItem36,
				this.lciFileAss_Parametric_2D,
				this.lciFileAss_Solidworks_2D,
				this.lciFileAss_CATIA_V5_2D,
				this.lciFileAss_HPGL,
				this.lcgFileAss_Autodesk
			});
			this.RootFileAss_2DLayout.Name = "";
			this.RootFileAss_2DLayout.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.RootFileAss_2DLayout.Size = new global::System.Drawing.Size(438, 173);
			this.RootFileAss_2DLayout.TextVisible = false;
			this.emptySpaceItem36.AllowHotTrack = false;
			this.emptySpaceItem36.Location = new global::System.Drawing.Point(0, 120);
			this.emptySpaceItem36.Name = "";
			this.emptySpaceItem36.Size = new global::System.Drawing.Size(434, 49);
			this.emptySpaceItem36.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Parametric_2D.Control = this.ckFileAss_Parametric_2D;
			this.lciFileAss_Parametric_2D.Location = new global::System.Drawing.Point(0, 96);
			this.lciFileAss_Parametric_2D.Name = "";
			this.lciFileAss_Parametric_2D.Size = new global::System.Drawing.Size(434, 24);
			this.lciFileAss_Parametric_2D.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Parametric_2D.TextVisible = false;
			this.lciFileAss_Solidworks_2D.Control = this.ckFileAss_Solidworks_2D;
			this.lciFileAss_Solidworks_2D.Location = new global::System.Drawing.Point(0, 72);
			this.lciFileAss_Solidworks_2D.Name = "";
			this.lciFileAss_Solidworks_2D.Size = new global::System.Drawing.Size(434, 24);
			this.lciFileAss_Solidworks_2D.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Solidworks_2D.TextVisible = false;
			this.lciFileAss_CATIA_V5_2D.Control = this.ckFileAss_CATIA_V5_2D;
			this.lciFileAss_CATIA_V5_2D.Location = new global::System.Drawing.Point(0, 48);
			this.lciFileAss_CATIA_V5_2D.Name = "";
			this.lciFileAss_CATIA_V5_2D.Size = new global::System.Drawing.Size(434, 24);
			this.lciFileAss_CATIA_V5_2D.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_CATIA_V5_2D.TextVisible = false;
			this.lciFileAss_HPGL.Control = this.ckFileAss_HPGL;
			this.lciFileAss_HPGL.Location = new global::System.Drawing.Point(0, 24);
			this.lciFileAss_HPGL.Name = "";
			this.lciFileAss_HPGL.Size = new global::System.Drawing.Size(434, 24);
			this.lciFileAss_HPGL.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_HPGL.TextVisible = false;
			this.lcgFileAss_Autodesk.Control = this.ckFileAss_Autodesk;
			this.lcgFileAss_Autodesk.Location = new global::System.Drawing.Point(0, 0);
			this.lcgFileAss_Autodesk.Name = "";
			this.lcgFileAss_Autodesk.Size = new global::System.Drawing.Size(434, 24);
			this.lcgFileAss_Autodesk.TextSize = new global::System.Drawing.Size(0, 0);
			this.lcgFileAss_Autodesk.TextVisible = false;
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_Solidworks);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_MicroStation);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_ReviewBinary);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_ReviewText);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_ACIS);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_3DXML);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_Solid_Edge);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_Autodesk_Inventor);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_Parasolid);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_IGES);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_STEP);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_Pro_Engineer);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_JT);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_UG_NX);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_CATIA_V5);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_CATIA_V4);
			this.lcFileAss_3D.Controls.Add(this.ckFileAss_STL);
			this.lcFileAss_3D.Location = new global::System.Drawing.Point(31, 324);
			this.lcFileAss_3D.Margin = new global::System.Windows.Forms.Padding(2);
			this.lcFileAss_3D.MaximumSize = new global::System.Drawing.Size(445, 300);
			this.lcFileAss_3D.Name = "";
			this.lcFileAss_3D.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle?(new global::System.Drawing.Rectangle(1271, 333, 450, 400));
			this.lcFileAss_3D.Root = this.RootFileAss_3DLayout;
			this.lcFileAss_3D.Size = new global::System.Drawing.Size(438, 173);
			this.lcFileAss_3D.TabIndex = 26;
			this.lcFileAss_3D.Text = "";
			this.ckFileAss_Solidworks.Location = new global::System.Drawing.Point(4, 220);
			this.ckFileAss_Solidworks.Name = "";
			this.ckFileAss_Solidworks.Properties.Caption = "";
			this.ckFileAss_Solidworks.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_Solidworks.StyleController = this.lcFileAss_3D;
			this.ckFileAss_Solidworks.TabIndex = 37;
			this.ckFileAss_MicroStation.Location = new global::System.Drawing.Point(4, 388);
			this.ckFileAss_MicroStation.Name = "";
			this.ckFileAss_MicroStation.Properties.Caption = "";
			this.ckFileAss_MicroStation.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_MicroStation.StyleController = this.lcFileAss_3D;
			this.ckFileAss_MicroStation.TabIndex = 36;
			this.ckFileAss_ReviewBinary.Location = new global::System.Drawing.Point(4, 364);
			this.ckFileAss_ReviewBinary.Name = "";
			this.ckFileAss_ReviewBinary.Properties.Caption = "";
			this.ckFileAss_ReviewBinary.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_ReviewBinary.StyleController = this.lcFileAss_3D;
			this.ckFileAss_ReviewBinary.TabIndex = 35;
			this.ckFileAss_ReviewText.Location = new global::System.Drawing.Point(4, 340);
			this.ckFileAss_ReviewText.Name = "";
			this.ckFileAss_ReviewText.Properties.Caption = "";
			this.ckFileAss_ReviewText.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_ReviewText.StyleController = this.lcFileAss_3D;
			this.ckFileAss_ReviewText.TabIndex = 34;
			this.ckFileAss_ACIS.Location = new global::System.Drawing.Point(4, 316);
			this.ckFileAss_ACIS.Name = "";
			this.ckFileAss_ACIS.Properties.Caption = "";
			this.ckFileAss_ACIS.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_ACIS.StyleController = this.lcFileAss_3D;
			this.ckFileAss_ACIS.TabIndex = 33;
			this.ckFileAss_3DXML.Location = new global::System.Drawing.Point(4, 292);
			this.ckFileAss_3DXML.Name = "";
			this.ckFileAss_3DXML.Properties.Caption = "";
			this.ckFileAss_3DXML.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_3DXML.StyleController = this.lcFileAss_3D;
			this.ckFileAss_3DXML.TabIndex = 32;
			this.ckFileAss_Solid_Edge.Location = new global::System.Drawing.Point(4, 268);
			this.ckFileAss_Solid_Edge.Name = "";
			this.ckFileAss_Solid_Edge.Properties.Caption = "";
			this.ckFileAss_Solid_Edge.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_Solid_Edge.StyleController = this.lcFileAss_3D;
			this.ckFileAss_Solid_Edge.TabIndex = 31;
			this.ckFileAss_Autodesk_Inventor.Location = new global::System.Drawing.Point(4, 244);
			this.ckFileAss_Autodesk_Inventor.Name = "";
			this.ckFileAss_Autodesk_Inventor.Properties.Caption = "";
			this.ckFileAss_Autodesk_Inventor.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_Autodesk_Inventor.StyleController = this.lcFileAss_3D;
			this.ckFileAss_Autodesk_Inventor.TabIndex = 30;
			this.ckFileAss_Parasolid.Location = new global::System.Drawing.Point(4, 196);
			this.ckFileAss_Parasolid.Name = "";
			this.ckFileAss_Parasolid.Properties.Caption = "";
			this.ckFileAss_Parasolid.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_Parasolid.StyleController = this.lcFileAss_3D;
			this.ckFileAss_Parasolid.TabIndex = 29;
			this.ckFileAss_IGES.Location = new global::System.Drawing.Point(4, 172);
			this.ckFileAss_IGES.Name = "";
			this.ckFileAss_IGES.Properties.Caption = "";
			this.ckFileAss_IGES.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_IGES.StyleController = this.lcFileAss_3D;
			this.ckFileAss_IGES.TabIndex = 28;
			this.ckFileAss_STEP.Location = new global::System.Drawing.Point(4, 148);
			this.ckFileAss_STEP.Name = "";
			this.ckFileAss_STEP.Properties.Caption = "";
			this.ckFileAss_STEP.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_STEP.StyleController = this.lcFileAss_3D;
			this.ckFileAss_STEP.TabIndex = 27;
			this.ckFileAss_Pro_Engineer.Location = new global::System.Drawing.Point(4, 124);
			this.ckFileAss_Pro_Engineer.Name = "";
			this.ckFileAss_Pro_Engineer.Properties.Caption = "";
			this.ckFileAss_Pro_Engineer.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_Pro_Engineer.StyleController = this.lcFileAss_3D;
			this.ckFileAss_Pro_Engineer.TabIndex = 26;
			this.ckFileAss_JT.Location = new global::System.Drawing.Point(4, 100);
			this.ckFileAss_JT.Name = "";
			this.ckFileAss_JT.Properties.Caption = "";
			this.ckFileAss_JT.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_JT.StyleController = this.lcFileAss_3D;
			this.ckFileAss_JT.TabIndex = 25;
			this.ckFileAss_UG_NX.Location = new global::System.Drawing.Point(4, 76);
			this.ckFileAss_UG_NX.Name = "";
			this.ckFileAss_UG_NX.Properties.Caption = "";
			this.ckFileAss_UG_NX.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_UG_NX.StyleController = this.lcFileAss_3D;
			this.ckFileAss_UG_NX.TabIndex = 24;
			this.ckFileAss_CATIA_V5.Location = new global::System.Drawing.Point(4, 52);
			this.ckFileAss_CATIA_V5.Name = "";
			this.ckFileAss_CATIA_V5.Properties.Caption = "";
			this.ckFileAss_CATIA_V5.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_CATIA_V5.StyleController = this.lcFileAss_3D;
			this.ckFileAss_CATIA_V5.TabIndex = 23;
			this.ckFileAss_CATIA_V4.Location = new global::System.Drawing.Point(4, 28);
			this.ckFileAss_CATIA_V4.Name = "";
			this.ckFileAss_CATIA_V4.Properties.Caption = "";
			this.ckFileAss_CATIA_V4.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_CATIA_V4.StyleController = this.lcFileAss_3D;
			this.ckFileAss_CATIA_V4.TabIndex = 22;
			this.ckFileAss_STL.Location = new global::System.Drawing.Point(4, 4);
			this.ckFileAss_STL.Name = "";
			this.ckFileAss_STL.Properties.Caption = "";
			this.ckFileAss_STL.Size = new global::System.Drawing.Size(413, 20);
			this.ckFileAss_STL.StyleController = this.lcFileAss_3D;
			this.ckFileAss_STL.TabIndex = 21;
			this.RootFileAss_3DLayout.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.RootFileAss_3DLayout.GroupBordersVisible = false;
			this.RootFileAss_3DLayout.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.emptySpaceItem11,
				this.lciFileAss_MicroStation,
				this.lciFileAss_ReviewBinary,
				this.lciFileAss_ReviewText,
				this.lciFileAss_ACIS,
				this.lciFileAss_3DXML,
				this.lciFileAss_Autodesk_Inventor,
				this.lciFileAss_Solid_Edge,
				this.lciFileAss_Parasolid,
				this.lciFileAss_IGES,
				this.lciFileAss_STEP,
				this.lciFileAss_Pro_Engineer,
				this.lciFileAss_JT,
				this.lciFileAss_NG_NX,
				this.lciFileAss_CATIA_V5,
				this.lciFileAss_CATIA_V4,
				this.lciFileAss_STL,
				this.lciFileAss_Solidworks
			});
			this.RootFileAss_3DLayout.Name = "";
			this.RootFileAss_3DLayout.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.RootFileAss_3DLayout.Size = new global::System.Drawing.Size(421, 422);
			this.RootFileAss_3DLayout.TextVisible = false;
			this.emptySpaceItem11.AllowHotTrack = false;
			this.emptySpaceItem11.Location = new global::System.Drawing.Point(0, 408);
			this.emptySpaceItem11.Name = "";
			this.emptySpaceItem11.Size = new global::System.Drawing.Size(417, 10);
			this.emptySpaceItem11.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_MicroStation.Control = this.ckFileAss_MicroStation;
			this.lciFileAss_MicroStation.Location = new global::System.Drawing.Point(0, 384);
			this.lciFileAss_MicroStation.Name = "";
			this.lciFileAss_MicroStation.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_MicroStation.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_MicroStation.TextVisible = false;
			this.lciFileAss_ReviewBinary.Control = this.ckFileAss_ReviewBinary;
			this.lciFileAss_ReviewBinary.Location = new global::System.Drawing.Point(0, 360);
			this.lciFileAss_ReviewBinary.Name = "";
			this.lciFileAss_ReviewBinary.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_ReviewBinary.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_ReviewBinary.TextVisible = false;
			this.lciFileAss_ReviewText.Control = this.ckFileAss_ReviewText;
			this.lciFileAss_ReviewText.Location = new global::System.Drawing.Point(0, 336);
			this.lciFileAss_ReviewText.Name = "";
			this.lciFileAss_ReviewText.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_ReviewText.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_ReviewText.TextVisible = false;
			this.lciFileAss_ACIS.Control = this.ckFileAss_ACIS;
			this.lciFileAss_ACIS.Location = new global::System.Drawing.Point(0, 312);
			this.lciFileAss_ACIS.Name = "";
			this.lciFileAss_ACIS.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_ACIS.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_ACIS.TextVisible = false;
			this.lciFileAss_3DXML.Control = this.ckFileAss_3DXML;
			this.lciFileAss_3DXML.Location = new global::System.Drawing.Point(0, 288);
			this.lciFileAss_3DXML.Name = "";
			this.lciFileAss_3DXML.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_3DXML.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_3DXML.TextVisible = false;
			this.lciFileAss_Autodesk_Inventor.Control = this.ckFileAss_Autodesk_Inventor;
			this.lciFileAss_Autodesk_Inventor.Location = new global::System.Drawing.Point(0, 240);
			this.lciFileAss_Autodesk_Inventor.Name = "";
			this.lciFileAss_Autodesk_Inventor.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_Autodesk_Inventor.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Autodesk_Inventor.TextVisible = false;
			this.lciFileAss_Solid_Edge.Control = this.ckFileAss_Solid_Edge;
			this.lciFileAss_Solid_Edge.Location = new global::System.Drawing.Point(0, 264);
			this.lciFileAss_Solid_Edge.Name = "";
			this.lciFileAss_Solid_Edge.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_Solid_Edge.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Solid_Edge.TextVisible = false;
			this.lciFileAss_Parasolid.Control = this.ckFileAss_Parasolid;
			this.lciFileAss_Parasolid.Location = new global::System.Drawing.Point(0, 192);
			this.lciFileAss_Parasolid.Name = "";
			this.lciFileAss_Parasolid.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_Parasolid.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Parasolid.TextVisible = false;
			this.lciFileAss_IGES.Control = this.ckFileAss_IGES;
			this.lciFileAss_IGES.Location = new global::System.Drawing.Point(0, 168);
			this.lciFileAss_IGES.Name = "";
			this.lciFileAss_IGES.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_IGES.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_IGES.TextVisible = false;
			this.lciFileAss_STEP.Control = this.ckFileAss_STEP;
			this.lciFileAss_STEP.Location = new global::System.Drawing.Point(0, 144);
			this.lciFileAss_STEP.Name = "";
			this.lciFileAss_STEP.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_STEP.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_STEP.TextVisible = false;
			this.lciFileAss_Pro_Engineer.Control = this.ckFileAss_Pro_Engineer;
			this.lciFileAss_Pro_Engineer.Location = new global::System.Drawing.Point(0, 120);
			this.lciFileAss_Pro_Engineer.Name = "";
			this.lciFileAss_Pro_Engineer.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_Pro_Engineer.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Pro_Engineer.TextVisible = false;
			this.lciFileAss_JT.Control = this.ckFileAss_JT;
			this.lciFileAss_JT.Location = new global::System.Drawing.Point(0, 96);
			this.lciFileAss_JT.Name = "";
			this.lciFileAss_JT.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_JT.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_JT.TextVisible = false;
			this.lciFileAss_NG_NX.Control = this.ckFileAss_UG_NX;
			this.lciFileAss_NG_NX.Location = new global::System.Drawing.Point(0, 72);
			this.lciFileAss_NG_NX.Name = "";
			this.lciFileAss_NG_NX.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_NG_NX.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_NG_NX.TextVisible = false;
			this.lciFileAss_CATIA_V5.Control = this.ckFileAss_CATIA_V5;
			this.lciFileAss_CATIA_V5.Location = new global::System.Drawing.Point(0, 48);
			this.lciFileAss_CATIA_V5.Name = "";
			this.lciFileAss_CATIA_V5.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_CATIA_V5.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_CATIA_V5.TextVisible = false;
			this.lciFileAss_CATIA_V4.Control = this.ckFileAss_CATIA_V4;
			this.lciFileAss_CATIA_V4.Location = new global::System.Drawing.Point(0, 24);
			this.lciFileAss_CATIA_V4.Name = "";
			this.lciFileAss_CATIA_V4.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_CATIA_V4.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_CATIA_V4.TextVisible = false;
			this.lciFileAss_STL.Control = this.ckFileAss_STL;
			this.lciFileAss_STL.Location = new global::System.Drawing.Point(0, 0);
			this.lciFileAss_STL.Name = "";
			this.lciFileAss_STL.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_STL.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_STL.TextVisible = false;
			this.lciFileAss_Solidworks.Control = this.ckFileAss_Solidworks;
			this.lciFileAss_Solidworks.Location = new global::System.Drawing.Point(0, 216);
			this.lciFileAss_Solidworks.Name = "";
			this.lciFileAss_Solidworks.Size = new global::System.Drawing.Size(417, 24);
			this.lciFileAss_Solidworks.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Solidworks.TextVisible = false;
			this.btnControlGradationColor2.EditValue = global::System.Drawing.Color.Empty;
			this.btnControlGradationColor2.Location = new global::System.Drawing.Point(162, 213);
			this.btnControlGradationColor2.Name = "";
			this.btnControlGradationColor2.Properties.AutomaticColor = global::System.Drawing.Color.Black;
			this.btnControlGradationColor2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.btnControlGradationColor2.Size = new global::System.Drawing.Size(125, 20);
			this.btnControlGradationColor2.StyleController = this.layoutControl2;
			this.btnControlGradationColor2.TabIndex = 10;
			this.labelControl8.Location = new global::System.Drawing.Point(25, 213);
			this.labelControl8.Name = "";
			this.labelControl8.Size = new global::System.Drawing.Size(37, 14);
			this.labelControl8.StyleController = this.layoutControl2;
			this.labelControl8.TabIndex = 11;
			this.labelControl8.Text = "";
			this.imageComboBoxEdit1.EditValue = 2;
			this.imageComboBoxEdit1.Location = new global::System.Drawing.Point(162, 165);
			this.imageComboBoxEdit1.Name = "";
			this.imageComboBoxEdit1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.imageComboBoxEdit1.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
				new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
				new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
				new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
				new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
				new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
				new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6)
			});
			this.imageComboBoxEdit1.Properties.LargeImages = "";
			this.imageComboBoxEdit1.Properties.SmallImages = "";
			this.imageComboBoxEdit1.Size = new global::System.Drawing.Size(125, 20);
			this.imageComboBoxEdit1.StyleController = this.layoutControl2;
			this.imageComboBoxEdit1.TabIndex = 12;
			this.btnControlGradationColor1.EditValue = global::System.Drawing.Color.Empty;
			this.btnControlGradationColor1.Location = new global::System.Drawing.Point(162, 189);
			this.btnControlGradationColor1.Name = "";
			this.btnControlGradationColor1.Properties.AutomaticColor = global::System.Drawing.Color.Black;
			this.btnControlGradationColor1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.btnControlGradationColor1.Size = new global::System.Drawing.Size(125, 20);
			this.btnControlGradationColor1.StyleController = this.layoutControl2;
			this.btnControlGradationColor1.TabIndex = 8;
			this.labelControl7.Location = new global::System.Drawing.Point(25, 189);
			this.labelControl7.Name = "";
			this.labelControl7.Size = new global::System.Drawing.Size(37, 14);
			this.labelControl7.StyleController = this.layoutControl2;
			this.labelControl7.TabIndex = 9;
			this.labelControl7.Text = "";
			this.comboBoxEdit4.Location = new global::System.Drawing.Point(162, 94);
			this.comboBoxEdit4.Name = "";
			this.comboBoxEdit4.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.comboBoxEdit4.Size = new global::System.Drawing.Size(125, 20);
			this.comboBoxEdit4.StyleController = this.layoutControl2;
			this.comboBoxEdit4.TabIndex = 14;
			this.comboBoxEdit4.Visible = false;
			this.labelControl6.Location = new global::System.Drawing.Point(25, 165);
			this.labelControl6.Name = "";
			this.labelControl6.Size = new global::System.Drawing.Size(50, 14);
			this.labelControl6.StyleController = this.layoutControl2;
			this.labelControl6.TabIndex = 3;
			this.labelControl6.Text = "";
			this.labelControl11.Location = new global::System.Drawing.Point(25, 94);
			this.labelControl11.Name = "";
			this.labelControl11.Size = new global::System.Drawing.Size(60, 14);
			this.labelControl11.StyleController = this.layoutControl2;
			this.labelControl11.TabIndex = 15;
			this.labelControl11.Text = "";
			this.labelControl11.Visible = false;
			this.cbLanguage.Location = new global::System.Drawing.Point(162, 70);
			this.cbLanguage.Name = "";
			this.cbLanguage.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbLanguage.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbLanguage.Size = new global::System.Drawing.Size(125, 20);
			this.cbLanguage.StyleController = this.layoutControl2;
			this.cbLanguage.TabIndex = 16;
			this.labelControl9.Location = new global::System.Drawing.Point(25, 70);
			this.labelControl9.Name = "";
			this.labelControl9.Size = new global::System.Drawing.Size(20, 14);
			this.labelControl9.StyleController = this.layoutControl2;
			this.labelControl9.TabIndex = 17;
			this.labelControl9.Text = "";
			this.labLicenseReturnType.Location = new global::System.Drawing.Point(25, 46);
			this.labLicenseReturnType.Name = "";
			this.labLicenseReturnType.Size = new global::System.Drawing.Size(60, 14);
			this.labLicenseReturnType.StyleController = this.layoutControl2;
			this.labLicenseReturnType.TabIndex = 18;
			this.labLicenseReturnType.Text = "";
			this.cbLicenseReturnType.Location = new global::System.Drawing.Point(162, 46);
			this.cbLicenseReturnType.Name = "";
			this.cbLicenseReturnType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbLicenseReturnType.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbLicenseReturnType.Size = new global::System.Drawing.Size(125, 20);
			this.cbLicenseReturnType.StyleController = this.layoutControl2;
			this.cbLicenseReturnType.TabIndex = 19;
			this.layoutControlGroup2.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.lcgOptionEct,
				this.lcgBackground,
				this.lcgFileAssociation,
				this.emptySpaceItem35
			});
			this.layoutControlGroup2.Name = "";
			this.layoutControlGroup2.Size = new global::System.Drawing.Size(500, 820);
			this.layoutControlGroup2.TextVisible = false;
			this.lcgOptionEct.CustomizationFormText = "";
			this.lcgOptionEct.ExpandButtonVisible = true;
			this.lcgOptionEct.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem4,
				this.layoutControlItem5,
				this.emptySpaceItem5,
				this.emptySpaceItem3,
				this.emptySpaceItem4,
				this.emptySpaceItem1,
				this.layoutControlItem6,
				this.layoutControlItem8,
				this.layoutControlItem7,
				this.layoutControlItem9
			});
			this.lcgOptionEct.Location = new global::System.Drawing.Point(0, 0);
			this.lcgOptionEct.Name = "";
			this.lcgOptionEct.Padding = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.lcgOptionEct.Size = new global::System.Drawing.Size(480, 119);
			this.lcgOptionEct.Text = "";
			this.layoutControlItem4.Control = this.cbLicenseReturnType;
			this.layoutControlItem4.Location = new global::System.Drawing.Point(137, 0);
			this.layoutControlItem4.Name = "";
			this.layoutControlItem4.Size = new global::System.Drawing.Size(129, 24);
			this.layoutControlItem4.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			this.layoutControlItem5.Control = this.labLicenseReturnType;
			this.layoutControlItem5.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem5.Name = "";
			this.layoutControlItem5.Size = new global::System.Drawing.Size(64, 24);
			this.layoutControlItem5.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new global::System.Drawing.Point(64, 0);
			this.emptySpaceItem5.Name = "";
			this.emptySpaceItem5.Size = new global::System.Drawing.Size(73, 24);
			this.emptySpaceItem5.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new global::System.Drawing.Point(24, 24);
			this.emptySpaceItem3.Name = "";
			this.emptySpaceItem3.Size = new global::System.Drawing.Size(113, 24);
			this.emptySpaceItem3.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new global::System.Drawing.Point(64, 48);
			this.emptySpaceItem4.Name = "";
			this.emptySpaceItem4.Size = new global::System.Drawing.Size(73, 24);
			this.emptySpaceItem4.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new global::System.Drawing.Point(266, 0);
			this.emptySpaceItem1.MinSize = new global::System.Drawing.Size(104, 24);
			this.emptySpaceItem1.Name = "";
			this.emptySpaceItem1.Size = new global::System.Drawing.Size(188, 72);
			this.emptySpaceItem1.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem6.Control = this.labelControl9;
			this.layoutControlItem6.Location = new global::System.Drawing.Point(0, 24);
			this.layoutControlItem6.Name = "";
			this.layoutControlItem6.Size = new global::System.Drawing.Size(24, 24);
			this.layoutControlItem6.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			this.layoutControlItem8.Control = this.labelControl11;
			this.layoutControlItem8.Location = new global::System.Drawing.Point(0, 48);
			this.layoutControlItem8.Name = "";
			this.layoutControlItem8.Size = new global::System.Drawing.Size(64, 24);
			this.layoutControlItem8.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.layoutControlItem8.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlItem7.Control = this.cbLanguage;
			this.layoutControlItem7.Location = new global::System.Drawing.Point(137, 24);
			this.layoutControlItem7.Name = "";
			this.layoutControlItem7.Size = new global::System.Drawing.Size(129, 24);
			this.layoutControlItem7.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			this.layoutControlItem9.Control = this.comboBoxEdit4;
			this.layoutControlItem9.Location = new global::System.Drawing.Point(137, 48);
			this.layoutControlItem9.Name = "";
			this.layoutControlItem9.Size = new global::System.Drawing.Size(129, 24);
			this.layoutControlItem9.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			this.layoutControlItem9.Visibility = global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.lcgBackground.CustomizationFormText = "";
			this.lcgBackground.ExpandButtonVisible = true;
			this.lcgBackground.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem2,
				this.layoutControlItem10,
				this.layoutControlItem12,
				this.layoutControlItem14,
				this.emptySpaceItem8,
				this.layoutControlItem11,
				this.emptySpaceItem2,
				this.layoutControlItem13,
				this.emptySpaceItem10,
				this.emptySpaceItem9,
				this.emptySpaceItem30
			});
			this.lcgBackground.Location = new global::System.Drawing.Point(0, 119);
			this.lcgBackground.Name = "";
			this.lcgBackground.Padding = new global::DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.lcgBackground.Size = new global::System.Drawing.Size(480, 129);
			this.lcgBackground.Text = "";
			this.layoutControlItem2.Control = this.labelControl6;
			this.layoutControlItem2.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "";
			this.layoutControlItem2.Size = new global::System.Drawing.Size(54, 24);
			this.layoutControlItem2.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem10.Control = this.imageComboBoxEdit1;
			this.layoutControlItem10.Location = new global::System.Drawing.Point(137, 0);
			this.layoutControlItem10.Name = "";
			this.layoutControlItem10.Size = new global::System.Drawing.Size(129, 24);
			this.layoutControlItem10.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			this.layoutControlItem12.Control = this.btnControlGradationColor1;
			this.layoutControlItem12.Location = new global::System.Drawing.Point(137, 24);
			this.layoutControlItem12.Name = "";
			this.layoutControlItem12.Size = new global::System.Drawing.Size(129, 24);
			this.layoutControlItem12.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			this.layoutControlItem14.Control = this.btnControlGradationColor2;
			this.layoutControlItem14.Location = new global::System.Drawing.Point(137, 48);
			this.layoutControlItem14.Name = "";
			this.layoutControlItem14.Size = new global::System.Drawing.Size(129, 24);
			this.layoutControlItem14.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			this.emptySpaceItem8.AllowHotTrack = false;
			this.emptySpaceItem8.Location = new global::System.Drawing.Point(54, 0);
			this.emptySpaceItem8.Name = "";
			this.emptySpaceItem8.Size = new global::System.Drawing.Size(83, 24);
			this.emptySpaceItem8.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem11.Control = this.labelControl7;
			this.layoutControlItem11.Location = new global::System.Drawing.Point(0, 24);
			this.layoutControlItem11.Name = "";
			this.layoutControlItem11.Size = new global::System.Drawing.Size(41, 24);
			this.layoutControlItem11.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new global::System.Drawing.Point(266, 0);
			this.emptySpaceItem2.Name = "";
			this.emptySpaceItem2.Size = new global::System.Drawing.Size(188, 72);
			this.emptySpaceItem2.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem13.Control = this.labelControl8;
			this.layoutControlItem13.Location = new global::System.Drawing.Point(0, 48);
			this.layoutControlItem13.Name = "";
			this.layoutControlItem13.Size = new global::System.Drawing.Size(41, 24);
			this.layoutControlItem13.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			this.emptySpaceItem10.AllowHotTrack = false;
			this.emptySpaceItem10.Location = new global::System.Drawing.Point(41, 24);
			this.emptySpaceItem10.Name = "";
			this.emptySpaceItem10.Size = new global::System.Drawing.Size(96, 24);
			this.emptySpaceItem10.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem9.AllowHotTrack = false;
			this.emptySpaceItem9.Location = new global::System.Drawing.Point(41, 48);
			this.emptySpaceItem9.Name = "";
			this.emptySpaceItem9.Size = new global::System.Drawing.Size(96, 24);
			this.emptySpaceItem9.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem30.AllowHotTrack = false;
			this.emptySpaceItem30.Location = new global::System.Drawing.Point(0, 72);
			this.emptySpaceItem30.Name = "";
			this.emptySpaceItem30.Size = new global::System.Drawing.Size(454, 10);
			this.emptySpaceItem30.TextSize = new global::System.Drawing.Size(0, 0);
			this.lcgFileAssociation.CustomizationFormText = "";
			this.lcgFileAssociation.ExpandButtonVisible = true;
			this.lcgFileAssociation.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.tabbedControlGroup2
			});
			this.lcgFileAssociation.Location = new global::System.Drawing.Point(0, 248);
			this.lcgFileAssociation.Name = "";
			this.lcgFileAssociation.Padding = new global::DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.lcgFileAssociation.Size = new global::System.Drawing.Size(480, 260);
			this.lcgFileAssociation.Text = "";
			this.tabbedControlGroup2.Location = new global::System.Drawing.Point(0, 0);
			this.tabbedControlGroup2.Name = "";
			this.tabbedControlGroup2.SelectedTabPage = this.lcgFileAss_3DGroup;
			this.tabbedControlGroup2.Size = new global::System.Drawing.Size(466, 225);
			this.tabbedControlGroup2.TabPages.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.lcgFileAss_3DGroup,
				this.lcgFileAss_2DGroup
			});
			this.lcgFileAss_3DGroup.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.lciFileAss_Layout
			});
			this.lcgFileAss_3DGroup.Location = new global::System.Drawing.Point(0, 0);
			this.lcgFileAss_3DGroup.Name = "";
			this.lcgFileAss_3DGroup.Size = new global::System.Drawing.Size(442, 177);
			this.lcgFileAss_3DGroup.Text = "";
			this.lciFileAss_Layout.Control = this.lcFileAss_3D;
			this.lciFileAss_Layout.Location = new global::System.Drawing.Point(0, 0);
			this.lciFileAss_Layout.MaxSize = new global::System.Drawing.Size(0, 200);
			this.lciFileAss_Layout.MinSize = new global::System.Drawing.Size(1, 1);
			this.lciFileAss_Layout.Name = "";
			this.lciFileAss_Layout.Size = new global::System.Drawing.Size(442, 177);
			this.lciFileAss_Layout.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciFileAss_Layout.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_Layout.TextVisible = false;
			this.lcgFileAss_2DGroup.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.lciFileAss_2DLayout
			});
			this.lcgFileAss_2DGroup.Location = new global::System.Drawing.Point(0, 0);
			this.lcgFileAss_2DGroup.Name = "";
			this.lcgFileAss_2DGroup.Size = new global::System.Drawing.Size(442, 177);
			this.lcgFileAss_2DGroup.Text = "";
			this.lciFileAss_2DLayout.Control = this.lcFileAss_2D;
			this.lciFileAss_2DLayout.Location = new global::System.Drawing.Point(0, 0);
			this.lciFileAss_2DLayout.Name = "";
			this.lciFileAss_2DLayout.Size = new global::System.Drawing.Size(442, 177);
			this.lciFileAss_2DLayout.TextSize = new global::System.Drawing.Size(0, 0);
			this.lciFileAss_2DLayout.TextVisible = false;
			this.emptySpaceItem35.AllowHotTrack = false;
			this.emptySpaceItem35.Location = new global::System.Drawing.Point(0, 508);
			this.emptySpaceItem35.Name = "";
			this.emptySpaceItem35.Size = new global::System.Drawing.Size(480, 292);
			this.emptySpaceItem35.TextSize = new global::System.Drawing.Size(0, 0);
			this.labelControl4.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl4.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.labelControl4.LineOrientation = global::DevExpress.XtraEditors.LabelLineOrientation.Vertical;
			this.labelControl4.LineVisible = true;
			this.labelControl4.Location = new global::System.Drawing.Point(0, 0);
			this.labelControl4.Name = "";
			this.labelControl4.Size = new global::System.Drawing.Size(5, 841);
			this.labelControl4.TabIndex = 3;
			this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem1
			});
			this.layoutControlGroup1.Name = "";
			this.layoutControlGroup1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup1.Size = new global::System.Drawing.Size(1050, 874);
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.Control = this.splitContainer1;
			this.layoutControlItem1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "";
			this.layoutControlItem1.Size = new global::System.Drawing.Size(1046, 870);
			this.layoutControlItem1.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.Location = new global::System.Drawing.Point(82, 24);
			this.emptySpaceItem6.Name = "";
			this.emptySpaceItem6.Size = new global::System.Drawing.Size(86, 24);
			this.emptySpaceItem6.TextSize = new global::System.Drawing.Size(0, 0);
			this.emptySpaceItem7.AllowHotTrack = false;
			this.emptySpaceItem7.Location = new global::System.Drawing.Point(456, 0);
			this.emptySpaceItem7.Name = "";
			this.emptySpaceItem7.Size = new global::System.Drawing.Size(10, 48);
			this.emptySpaceItem7.TextSize = new global::System.Drawing.Size(0, 0);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.layoutControl1);
			base.Name = "";
			base.Size = new global::System.Drawing.Size(1051, 909);
			((global::System.ComponentModel.ISupportInitialize)this.imageGradation).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl4).EndInit();
			this.layoutControl4.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.pgc_PropertyImportOption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.tlImportOptionFormat).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckDWGText2Vector.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.corCenterLine.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.separatorControl1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckRealtimeSelection.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlProgressiveRendering.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnMouseOverColor.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckUseVideoMemory.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbMouseKey.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtUndoRedo.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnSelectColor.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbSelectNodeMode.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbBaseISO.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckPreSelection.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlCulling.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup3).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgDisplay).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem18).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem19).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem20).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem21).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem22).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem23).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem12).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem14).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem13).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem24).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem25).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem15).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem16).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem33).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgSelection).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem17).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem26).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem27).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem28).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem29).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem30).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem31).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem17).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem18).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem21).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem32).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem19).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem33).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem34).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem20).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem35).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem22).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgLoadOption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.tabbedControlGroup1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgtLoadOption3D).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem36).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem37).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem23).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem38).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem26).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciImportOptionFormat).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem24).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciPropertyImportOption).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgtLoadOption2D).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem50).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem28).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem31).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem29).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl2).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.lcFileAss_2D).EndInit();
			this.lcFileAss_2D.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Autodesk.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_HPGL.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_CATIA_V5_2D.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Solidworks_2D.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Parametric_2D.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.RootFileAss_2DLayout).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem36).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Parametric_2D).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Solidworks_2D).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_CATIA_V5_2D).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_HPGL).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAss_Autodesk).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcFileAss_3D).EndInit();
			this.lcFileAss_3D.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Solidworks.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_MicroStation.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_ReviewBinary.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_ReviewText.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_ACIS.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_3DXML.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Solid_Edge.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Autodesk_Inventor.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Parasolid.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_IGES.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_STEP.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_Pro_Engineer.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_JT.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_UG_NX.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_CATIA_V5.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_CATIA_V4.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.ckFileAss_STL.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.RootFileAss_3DLayout).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem11).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_MicroStation).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_ReviewBinary).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_ReviewText).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_ACIS).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_3DXML).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Autodesk_Inventor).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Solid_Edge).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Parasolid).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_IGES).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_STEP).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Pro_Engineer).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_JT).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_NG_NX).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_CATIA_V5).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_CATIA_V4).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_STL).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Solidworks).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlGradationColor2.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.imageComboBoxEdit1.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnControlGradationColor1.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.comboBoxEdit4.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbLanguage.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbLicenseReturnType.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgOptionEct).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem4).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem5).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem5).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem4).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem6).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem8).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem7).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem9).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgBackground).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem10).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem12).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem14).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem8).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem11).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem13).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem10).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem9).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem30).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAssociation).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.tabbedControlGroup2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAss_3DGroup).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_Layout).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcgFileAss_2DGroup).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lciFileAss_2DLayout).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem35).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem6).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.emptySpaceItem7).EndInit();
			base.ResumeLayout(false);
		}
	}
}
