/*
 * Persists the user's ribbon, panel, clash, section, export and navigation settings, clears
 * temporary files, and drives the quick-search panel of the main form. SaveUserMenu writes each
 * setting as a string key/value pair through UserConf, commits them with one Save call, then
 * exports the material text file and the docking layout. InitHome fills the screen-size combo and
 * wires the direct-search editor, whose Click and Enter handlers both end in DirectSearchModel.
 * DirectSearchModel and the fast-search button call FastSearchPanelFocus, which shows, floats and
 * centres the fast-search dock panel, or focuses it when docked.
 */
namespace Jalrirel.VIZDesign
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Security.Cryptography;
	using System.Security.Permissions;
	using System.Timers;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.Utils.Frames;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraBars.Docking2010.Customization;
	using DevExpress.XtraBars.Localization;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraBars.Ribbon.Gallery;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.StyleFormatConditions;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Layout;
	using DevExpress.XtraLayout;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes;
	using DevExpress.XtraVerticalGrid;
	using DevExpress.XtraVerticalGrid.Rows;

	using Jalrirel.License;
	using Jalrirel.VIZDesign.Data;
	using Jalrirel.VIZDesign.Interface;
	using Jalrirel.VIZDesign.Util;

	using VIZMConnector;


	public partial class MainForm : RibbonForm, IViewState, IMessageFilter, Util.SHResouce
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveUserMenu()
		{
			// Nothing is written when user-menu loading is turned off, so the stored values stay
			// as they were last saved.
			if (Configuration.IsLoadUserMenu == false)
			{
				return;
			}
			// The three clash check states are read from the current 3D view, so they are written
			// only when a file is open in a 3D view; otherwise the stored values are left
			// unchanged.
			if (Jalrirel.VIZDesign.App.Current != null && this.IsOpenFile && Jalrirel.VIZDesign.App.IsCurrent3DView())
			{
				UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_APPROACH_CHECK.ToString(), Convert.ToInt32(Jalrirel.VIZDesign.App.GetCurrent3DVIZDesignView().ClashResult.GetApproachCheckState()).ToString());
				UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_CONTACT_CHECK.ToString(), Convert.ToInt32(Jalrirel.VIZDesign.App.GetCurrent3DVIZDesignView().ClashResult.GetContackCheckState()).ToString());
				UserConf.Set(USERCONFIGURATION_KEYS.CLASHRESULT_PERMEATE_CHECK.ToString(), Convert.ToInt32(Jalrirel.VIZDesign.App.GetCurrent3DVIZDesignView().ClashResult.GetPermeateCheckState()).ToString());
			}

			UserConf.Set(USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_MOVE_DEFAULT.ToString(),App.option.AxisMoveDefault.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_ROTATE_DEFAULT.ToString(),App.option.AxisRotateDefault.ToString());
			
			// Booleans are stored in two forms: Checked.ToString() gives "True" or "False", while
			// Convert.ToInt32(Checked).ToString() gives "1" or "0". Any code that reads these keys
			// back must parse the matching form for each key.
			UserConf.Set(USERCONFIGURATION_KEYS.HOME_SHOW_PANELMODETREE.ToString(), btnPanelModelTree.Checked.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.HOME_SHOW_EXPLORE.ToString(), btnExplore.Checked.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.HOME_SHOW_PANELPROPERTY.ToString(), btnPanelProperty.Checked.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.HOME_SHOW_PANELMARKUP.ToString(), btnPanelMarkup.Checked.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENAXIS.ToString(), Convert.ToInt32(btnScreenAxis.Checked).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.HOME_SHOW_SCREENVIEWCONTROL.ToString(), Convert.ToInt32(btnScreenViewControl.Checked).ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.VIEW_SHOW_PANELVIEW.ToString(), btnPanelView.Checked.ToString());

			// EditValue must hold a Color, or the cast throws; the stored value is the string form
			// of what GetOleColor returns.
			UserConf.Set(USERCONFIGURATION_KEYS.CONTROL_SET_COLOR.ToString(), Jalrirel.VIZDesign.Interface.IVIZZARD.GetOleColor((Color)btnControlColor.EditValue).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPAUTOSTARTING.ToString(), btnMarkupAutoStarting.Checked.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_ADDREVIEW.ToString(), Convert.ToInt32(btnMeasureAdd.Checked).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.MEASURE_SET_REPEAT.ToString(), Convert.ToInt32(RepeatMeasure).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.SECTION_SHOW_PANELSECTION.ToString(), btnPanelSection.Checked.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTIONLINE.ToString(), Convert.ToInt32(btnSectionShowSectionLine.Checked).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTION.ToString(), Convert.ToInt32(btnSectionShowSection.Checked).ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINEMODE.ToString(), Convert.ToInt32(btnSectionLineMode.Checked).ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINECOLOR.ToString(), IVIZZARD.GetOleColor((Color)btnSectionLineColor.EditValue).ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.SECTION_SET_FILLPLANE.ToString(), Convert.ToInt32(btnSectionFiilsPlane.Checked).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.SECTION_SET_FILLPLANECOLORMODE.ToString(), Convert.ToInt32(btnSectionFillPlaneColorMode.Checked).ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.CLASH_SET_CLRASHVIEWTYPE.ToString(), ClashViewType.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.CLASH_SET_ASSEMBLY.ToString(), ckAssembly.Checked.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.CLASHR_ONLYVISIBLE.ToString(), ClashOnlyVisible.ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.DISASSEMBLYSELECTED.ToString(), Convert.ToInt32(DisassemblySelected).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.DISASSEMBLYDISTANCE.ToString(), DisassemblyDistance.ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.USERVIEW_AUTOPLAYINTERVAL.ToString(), Configuration.UserViewAutoPlayInterval.ToString());
			
			UserConf.Set(USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString(), Configuration.ShowPerformanceCounter.ToString());

			UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_SET_BACKCOLOR.ToString(), Configuration.ClashTestResultExportBackColor.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE1.ToString(), Convert.ToInt32(Configuration.ClashTestResultExportImage1).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE2.ToString(), Convert.ToInt32(Configuration.ClashTestResultExportImage2).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE3.ToString(), Convert.ToInt32(Configuration.ClashTestResultExportImage3).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE4.ToString(), Convert.ToInt32(Configuration.ClashTestResultExportImage4).ToString());

			// These editors must hold a non-null EditValue, because ToString is called on it
			// directly.
			UserConf.Set(USERCONFIGURATION_KEYS.Export_Width.ToString(), this.txtExportWidth.EditValue.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.Export_Height.ToString(), this.txtExportHeight.EditValue.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.Export_NoBGCOLOR.ToString(), Convert.ToInt32(btnExportNoBackgroundColor.Checked).ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.ANIMATION_EXPORT_SIZE.ToString(), this.btnAnimationSaveSize.EditValue.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.ANIMATION_EXPORT_WIDTH.ToString(), this.txtAnimationtWidth.EditValue.ToString());
			UserConf.Set(USERCONFIGURATION_KEYS.ANIMATION_EXPORT_HEIGHT.ToString(), this.txtAnimationHeight.EditValue.ToString());
			// The navigation mode is stored as its integer value, for example "2" for an enum
			// member whose value is 2, not as its name.
			UserConf.Set(USERCONFIGURATION_KEYS.NAVIGATION_MODE.ToString(), ((int)NavigationMode).ToString());

			// Every Set call above only stages a value; this single Save commits them all, so it
			// must follow the last Set.
			UserConf.Save();

			// Deleting the previous file first means ExportText never starts with an old file
			// already at that path.
			if (File.Exists(Configuration.MaterialTextLocation))
			{
				File.Delete(Configuration.MaterialTextLocation);
			}

			MaterialConfig.ExportText(Configuration.MaterialTextLocation);

			// The dock manager is initialised before its layout is written to the docking XML.
			dockManager.ForceInitialize();
			dockManager.SaveLayoutToXml(Configuration.DevDockingXML);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void SetApplicationCaption()
		{
			Text = ribbonControl.ApplicationCaption = App.GetProgramTitle();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ClearTemporaryPath()
		{
			// Only files directly inside the temp folder are deleted; subfolders and their
			// contents are left in place.
			string dir = App.TempPath;

			if (!Directory.Exists(dir))
			{
				return;
			}

			foreach (var f in Directory.GetFiles(dir))
			{
				// A file that cannot be deleted, for example one still held open, is skipped, so
				// one failure does not stop the rest of the sweep.
				try
				{
					File.Delete(f);
				}
				catch (Exception)
				{
				}
			}

			// The second sweep clears a subfolder under the temp path; a missing subfolder is
			// skipped.
			dir = dir + StringTable.Get(55934);
			// The subfolder path is built by plain concatenation, so the string-table entry must
			// supply any path separator.
			foreach (var f in Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0])
			{
				try
				{
					File.Delete(f);
				}
				catch (Exception)
				{
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void SaveOptionControl()
		{
			// When no option object has been created there is nothing to save, and the call does
			// nothing.
			if (App.option != null)
			{
				App.option.DirectSave();
			}
		}

		#region 홈

		[MethodImpl(MethodImplOptions.NoInlining)]
		void InitHome()
		{
			// Ten screen-size entries are built, each with 0 as its second argument; the first
			// entry becomes the default selection.
			ScreenSizeList = new List<CADVersion>();

			ScreenSizeList.Add(new CADVersion(StringTable.Get(55958), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13822), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13756), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13840), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13862), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13886), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13910), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13936), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13960), 0));
			ScreenSizeList.Add(new CADVersion(StringTable.Get(13986), 0));

			repositoryItemComboBox13.Items.AddRange(ScreenSizeList);

			btnScreenSize.EditValue = ScreenSizeList[0];

			// These handlers are attached with +=, so InitHome should run once; each further call
			// would add another subscription and run the search again per key press or click.
			repDirectSearch.KeyDown += new KeyEventHandler(DirectSearch_KeyDown);
			repDirectSearch.Buttons[0].Click += new EventHandler(DirectSearch_Click);


			m_udas = new List<UDAThread>();
			m_bAddFile = false;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		void FastSearchPanelFocus()
		{
			// Fast search works only against a 3D view; in any other view the panel is left
			// untouched.
			if (Jalrirel.VIZDesign.App.IsCurrent3DView() == false)
			{
				return;
			}

			// A panel that is not auto-hidden, not visible and not tabbed is shown and made
			// floating; a panel already in one of those states keeps its place.
			if (dockPanelFastSearch.Visibility != DevExpress.XtraBars.Docking.DockVisibility.AutoHide &&
				dockPanelFastSearch.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible && dockPanelFastSearch.IsTab == false)
			{
				dockPanelFastSearch.Visibility = DockVisibility.Visible;
				dockPanelFastSearch.DockTo(DockingStyle.Float);
			}

			// A floating panel is sized by the search control and centred on the main form. For
			// example, with bounds Left 100, Right 1100, Top 50, Bottom 850 and a 400x300 float
			// size, left is 600-200=400 and top is 450-150=300.
			if (dockPanelFastSearch.Dock == DockingStyle.Float)
			{

				dockPanelFastSearch.FloatSize = Jalrirel.VIZDesign.App.GetCurrent3DVIZDesignView().fastSearchCtrl.GetPanelSize(true);

				Rectangle parentRect = this.Bounds;
				int left = (parentRect.Left + parentRect.Right) / 2 - dockPanelFastSearch.FloatSize.Width / 2;
				int top = (parentRect.Top + parentRect.Bottom) / 2 - dockPanelFastSearch.FloatSize.Height / 2;
				dockPanelFastSearch.FloatLocation = new Point(left, top);
				// KeyPreview lets the floating form see Escape before its child controls do. The
				// KeyDown handler is attached on every call that reaches this branch.
				dockPanelFastSearch.FloatForm.KeyPreview = true;
				dockPanelFastSearch.FloatForm.KeyDown += new KeyEventHandler(FloatForm_KeyDown);
			}
			else
			{
				// A docked or auto-hidden panel only receives focus; its size and position are not
				// changed.
				dockPanelFastSearch.Focus();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnFastSearch_ItemClick(object sender, ItemClickEventArgs e)
		{
			FastSearchPanelFocus();
			LogHelper.InsertFunctionLog(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void FloatForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape hides the panel only while it floats; a docked panel ignores the key.
			if (e.KeyCode == Keys.Escape)
			{
				if (this.dockPanelFastSearch.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
				{
					this.dockPanelFastSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void DirectSearch_Click(object sender, EventArgs e)
		{
			// The value is read from whichever editor is active in the ribbon manager, which must
			// be a ButtonEdit. The string cast runs here, before DirectSearchModel's try block, so
			// an editor value that is not a string throws in this handler.
			var repositoryItemButtonEdit = ribbonControl.Manager.ActiveEditor as DevExpress.XtraEditors.ButtonEdit;
			var text = repositoryItemButtonEdit.EditValue;

			DirectSearchModel((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void DirectSearch_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter starts a search; every other key is passed on unhandled, which keeps
			// normal typing in the editor.
			if (e.KeyCode == Keys.Enter)
			{
				var repositoryItemButtonEdit = ribbonControl.Manager.ActiveEditor as DevExpress.XtraEditors.ButtonEdit;
				var text = repositoryItemButtonEdit.EditValue;

				DirectSearchModel((string)text);
			}
		}
	

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DirectSearchModel(string Name)
		{
			try
			{
				// Null, empty and whitespace-only names, such as "   ", return without opening the
				// panel or writing a log entry.
				if (string.IsNullOrWhiteSpace(Name))
				{
					return;
				}

				if (Jalrirel.VIZDesign.App.IsCurrent3DView() == false)
				{
					return;
				}

				// The panel is shown or focused before the search runs, so the results appear in a
				// visible panel.
				FastSearchPanelFocus();
				Jalrirel.VIZDesign.App.GetCurrent3DVIZDesignView().fastSearchCtrl.DirectSearch(Name);

				// The log entry uses the captions of the Home page, the search group and the
				// fast-search button, so a direct search is logged in the same way as a click on
				// that button.
				LogHelper.InsertFunctionLog(rPageHome.Text, rpgSearch.Text, btnFastSearch.Caption);

			}
			catch (Exception ex)
			{
				// Any exception from the panel, the search or the logging is shown to the user
				// instead of passing up to the caller.
				ShowException(ex);
			}
		}

		#endregion 홈
	}

}
