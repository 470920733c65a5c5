/*
 * Holds the per-window state of the application's main ribbon window, which is a DevExpress
 * RibbonForm that also implements IViewState, IMessageFilter and SHResouce. The state has three
 * kinds of field. There are references to ribbon pages, groups, bar items, repository editors,
 * popup menus, dock panels, backstage items and timers. There are fields that remember which
 * member of an enum each drop-down tool currently uses. There are default option values for
 * markup, measurement, clash display, navigation and rendering. Every field initializer runs when
 * a MainForm object is constructed, before the base RibbonForm constructor, so these defaults are
 * in place before any constructor body executes. The static flags near the top and middle are
 * shared by every MainForm in the process. Under .NET Framework code access security, the
 * class-level SecurityPermission demand requires callers to hold permission to control the
 * application domain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Diagnostics;
using Jalrirel.VIZDesign.Controls;
using System.Resources;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Util;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using Aspose.Cells;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

namespace Jalrirel.VIZDesign
{
    [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region Conrol Variables
        /// <summary>
        /// Both button references start null and hold the bar item objects themselves rather than
        /// copies, so an == comparison against a control field tests identity. Code that reads
        /// either one must allow for null until something assigns it.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem CurrentReviewing = null;
        DevExpress.XtraBars.BarButtonItem CurrentDropDownbutton = null;
        /// <summary>
        /// Read once, in local time, when the form object is constructed, because field
        /// initializers run during construction. It is never refreshed by itself, so any
        /// elapsed-time test against it measures from construction until code stores a newer
        /// DateTime.
        /// </summary>
        DateTime lastdt = DateTime.Now;

        //ProjectdArea
        public static bool bClashPoint = false;        
        /// <summary>
        /// Static, like bClashPoint just above, so one value is shared by every MainForm instance
        /// and can be reached as MainForm.ClashViewType from any class without a form reference. It
        /// starts at 0 once per process, not once per window, and a second form would read and
        /// overwrite the same value.
        /// </summary>
        public static int ClashViewType = 0;
        /// <summary>
        /// Remembers one ProjectdArea member and starts at YZ. Because it is an instance field with
        /// an initializer, each new form starts again at YZ regardless of what an earlier window
        /// chose. popupMenuProjectionArea declares items named for YZ, ZX, XY and Normal.
        /// </summary>
        ProjectdArea _ProjectdAreaButtonType = ProjectdArea.YZ;
        //DisAssemblyAxis
        VIZMConnector.DisAssemblyAxis _DisAssemblyButtonType = VIZMConnector.DisAssemblyAxis.XYZ;

        #endregion Conrol Variables

        #region 2D

        /// <summary>
        /// This field and the other 2D ...ButtonType fields below each keep one member of their own
        /// 2D enum. They start at DragArea2Clipboard, _2DRefAxisCoord, _2DDiameter,
        /// _2DStraightLineLength, _2D3PointAngle, _2DPolygonArea and _2DVisualNote. Each keeps its
        /// value until code assigns another member of the same enum.
        /// </summary>
        _2DClipboardImage __2DClipboardImageButtonType = _2DClipboardImage.DragArea2Clipboard;
        /// <summary>
        /// Starts at _2DRefAxisCoord. popupMenu2DGroupRef and the btn2DRefAxis... buttons are
        /// declared in the controls region.
        /// </summary>
        _2DRefMeasure __2DRefMeasureButtonType = _2DRefMeasure._2DRefAxisCoord;

        /// <summary>
        /// The name is spelled __2DCirlceMeasureButtonType, which differs from the _2DCircleMeasure
        /// type name, and every reference must use this exact spelling. Its starting member is
        /// _2DDiameter.
        /// </summary>
        _2DCircleMeasure __2DCirlceMeasureButtonType = _2DCircleMeasure._2DDiameter;
        /// <summary>
        /// Starts at _2DStraightLineLength, one of the _2DLengthMeasure members.
        /// </summary>
        _2DLengthMeasure __2DLengthMeasureButtonType = _2DLengthMeasure._2DStraightLineLength;
        /// <summary>
        /// Starts at _2D3PointAngle, one of the _2DAngleMeasure members.
        /// </summary>
        _2DAngleMeasure __2DAngleMeasureButtonType = _2DAngleMeasure._2D3PointAngle;
        /// <summary>
        /// Starts at _2DPolygonArea, one of the _2DAreaMeasure members.
        /// </summary>
        _2DAreaMeasure __2DAreaMeasureButtonType = _2DAreaMeasure._2DPolygonArea;

        /// <summary>
        /// Starts at _2DVisualNote, one of the _2DNote members.
        /// </summary>
        _2DNote __2DNoteButtonType = _2DNote._2DVisualNote;

        #endregion 2D

        #region Compare 2D
        /// <summary>
        /// The six Compare 2D values are integer palette indexes, not Color values, so the colour
        /// each one stands for depends on whatever palette reads the index. The defaults are 3, 20,
        /// 17, 2, 1 and 14, and no two of them are equal, so no two comparison categories share an
        /// index until code changes one.
        /// </summary>
        int _Compare2D_NewColorIndex = 3;
        /// <summary>
        /// Index for deleted entries. It is 20 by default, the largest of the six.
        /// </summary>
        int _Compare2D_DeletedColorIndex = 20;
        /// <summary>
        /// Index for unchanged entries. It is 17 by default.
        /// </summary>
        int _Compare2D_UnChangedColorIndex = 17;
        /// <summary>
        /// Index for text-only changes. It is 2 by default.
        /// </summary>
        int _Compare2D_TextChangedColorIndex = 2;
        /// <summary>
        /// Index for colour-only changes. It is 1 by default, the smallest of the six.
        /// </summary>
        int _Compare2D_ColorChangedColorIndex = 1;
        /// <summary>
        /// Index for entries whose text and colour both changed. It is 14 by default, which keeps
        /// it distinct from the separate text-change (2) and colour-change (1) indexes.
        /// </summary>
        int _Compare2D_TextColorChangedColorIndex = 14;
        #endregion Compare 2D

        #region File_Processing
        /// <summary>
        /// Declared without an initializer, so it is null until assigned. Calling Add, ContainsKey
        /// or the indexer before then throws NullReferenceException. Once it is created with the
        /// default constructor, keys compare with ordinal, case-sensitive equality, so two paths
        /// that differ only in letter case become separate entries. Add with an existing key throws
        /// ArgumentException, while assigning through the indexer replaces the value.
        /// </summary>
        Dictionary<string, string> OpenedFiles;
        #endregion File_Processing

        #region Explore
        /// <summary>
        /// Null until code assigns an ExploreControl, so anything that touches it before then must
        /// check for null.
        /// </summary>
        ExploreControl ExploreCtrl;
        #endregion Explore

        /// <summary>
        /// Starts as an empty string rather than null, so string members such as Length or EndsWith
        /// can be called on it before any file has been named.
        /// </summary>
        string OpenFileName = "";
        /// <summary>
        /// Public, so other classes can read and set it directly. It starts at 0 for every new
        /// form.
        /// </summary>
        public int OpenFileFilterIndex = 0;

        /// <summary>
        /// The three counters have no initializers, so each stays null until assigned.
        /// PerformanceCounter implements IDisposable, so each counter, once created, holds system
        /// resources until it is disposed.
        /// </summary>
        PerformanceCounter cpuCounter;
        PerformanceCounter processCounter;
        PerformanceCounter ramCounter;
        /// <summary>
        /// Captured at construction from AppDomain.CurrentDomain. It gives the form a direct handle
        /// on its own application domain, whose events, such as UnhandledException and
        /// AssemblyResolve, can be subscribed through this field.
        /// </summary>
        AppDomain currentDomain = AppDomain.CurrentDomain;

        #region Controls
        /// <summary>
        /// Starts null. An IContainer disposes every component added to it when the container
        /// itself is disposed, so components placed in it share its lifetime.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// None of the control fields from here to the end of the region has an initializer, so
        /// each one is null until something assigns it. Reading a property or subscribing to an
        /// event on one before assignment throws NullReferenceException.
        /// </summary>
        DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        DevExpress.XtraBars.BarButtonItem btnSave;
        DevExpress.XtraBars.BarButtonItem btnSaveAs;
        DevExpress.XtraBars.BarStaticItem siStatus;
        DevExpress.XtraBars.BarStaticItem siInfo;
        /// <summary>
        /// Ribbon pages hold RibbonPageGroup objects, and groups hold links to bar items. The same
        /// BarButtonItem or BarCheckItem can therefore appear in several groups or popup menus
        /// while remaining one object with one state.
        /// </summary>
        DevExpress.XtraBars.Ribbon.RibbonPage rPageHome;
        /// <summary>
        /// An ApplicationMenu is the drop-down menu shown from the ribbon's application button. Its
        /// items are links to the same bar item objects used elsewhere on the ribbon.
        /// </summary>
        DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        DevExpress.Utils.ImageCollection ribbonImageCollection;
        DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        /// <summary>
        /// The DockManager owns the form's dock panels. Each DockPanel field below is paired with a
        /// ControlContainer that holds the panel's hosted controls, and hiding or floating a panel
        /// moves its container with it.
        /// </summary>
        DevExpress.XtraBars.Docking.DockManager dockManager;
        DevExpress.XtraBars.Docking.DockPanel dockPanelReview;
        DevExpress.XtraBars.Docking.ControlContainer controlContainerMarkup;
        DevExpress.XtraBars.Docking.DockPanel dockPanelView;
        DevExpress.XtraBars.Docking.ControlContainer controlContainerView;
        DevExpress.XtraBars.Docking.DockPanel dockPanelProperty;
        DevExpress.XtraBars.Docking.ControlContainer controlContainerProperty;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageView;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageControl;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageSection;
        DevExpress.XtraBars.Ribbon.RibbonPage rPagePro;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgImport;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSelection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSearch;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgScreen;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewDefault;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewNavigation;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewUser;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControlColor;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControlRotate;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSectionOption;
        /// <summary>
        /// A BarButtonItem only raises ItemClick. The BarCheckItem fields keep a Checked state that
        /// flips on each click and raises CheckedChanged. Tool-mode toggles therefore need
        /// BarCheckItem, while one-shot commands use BarButtonItem.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem btnPrint;
        DevExpress.XtraBars.BarButtonItem btnExit;
        DevExpress.XtraBars.BarButtonItem btnImportFile;
        DevExpress.XtraBars.BarButtonItem btnReviewOpenFile;
        DevExpress.XtraBars.BarButtonItem btnReviewSaveAs;
        DevExpress.XtraBars.BarButtonItem btnObjectSelectAll;
        DevExpress.XtraBars.BarButtonItem btnObjectCancelSelection;
        DevExpress.XtraBars.BarButtonItem btnObjectReverseSelection;
        DevExpress.XtraBars.BarButtonItem btnObjectHideSelection;
        DevExpress.XtraBars.BarButtonItem btnObjectHideNoneSelection;
        DevExpress.XtraBars.BarButtonItem btnObjectShowAll;
        DevExpress.XtraBars.BarButtonItem btnObjectHideAll;
        /// <summary>
        /// The btnPanel... check items are BarCheckItem objects, so each keeps its own Checked
        /// value. That value does not change by itself when a dock panel is closed by other means,
        /// and code that shows or hides a panel has to keep the two in step.
        /// </summary>
        DevExpress.XtraBars.BarCheckItem btnPanelModelTree;
        DevExpress.XtraBars.BarCheckItem btnPanelMarkup;
        DevExpress.XtraBars.BarCheckItem btnPanelView;
        DevExpress.XtraBars.BarCheckItem btnPanelProperty;
        DevExpress.XtraBars.BarCheckItem btnScreenAxis;
        DevExpress.XtraBars.BarButtonItem btnViewInitPos;
        DevExpress.XtraBars.BarButtonItem btnViewFitScreen;
        DevExpress.XtraBars.BarButtonItem btnViewFocusObject;
        DevExpress.XtraBars.BarButtonItem btnViewFocusObjectwithFitScreen;
        DevExpress.XtraBars.BarCheckItem btnViewPan;
        DevExpress.XtraBars.BarCheckItem btnViewRotate;
        DevExpress.XtraBars.BarCheckItem btnViewOrbit;
        DevExpress.XtraBars.BarButtonItem btnViewZoomZone;
        DevExpress.XtraBars.BarButtonItem btnViewCreate;
        DevExpress.XtraBars.BarButtonItem btnViewRemoveAll;
        DevExpress.XtraBars.BarCheckItem btnControlProjection;
        /// <summary>
        /// RepositoryItem fields describe editor settings rather than visible controls. A
        /// BarEditItem shows an in-place editor built from the repository item assigned to its Edit
        /// property, and one repository item can serve several BarEditItem objects at once.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCulling;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemSectionFillPlaneColor;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit2;
        /// <summary>
        /// A BarEditItem keeps its current value in EditValue, typed as object. Reading a colour or
        /// number from it therefore needs a cast or conversion, and EditValue can be null before a
        /// value is set.
        /// </summary>
        DevExpress.XtraBars.BarEditItem btnControlColor;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemObjectColor;
        /// <summary>
        /// A RepositoryItemTrackBar limits the value through its Minimum and Maximum properties, so
        /// the alpha edited here stays within whatever range that repository item is given.
        /// </summary>
        DevExpress.XtraBars.BarEditItem btnControlAlpha;
        DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemObjectAlpha;
        DevExpress.XtraBars.BarButtonItem btnControlResetSelectedObjectColorAlpha;
        DevExpress.XtraBars.BarButtonItem btnControlResetColorAlpha;
        DevExpress.XtraBars.BarCheckItem btnControlHandle;
        DevExpress.XtraBars.BarButtonItem btnControlRotate;
        DevExpress.XtraBars.BarButtonItem btnControlMove;
        DevExpress.XtraBars.BarButtonItem btnControlResetSelectedObjectMoveRotate;
        DevExpress.XtraBars.BarButtonItem btnControlResetMoveRotate;
        /// <summary>
        /// A RepositoryItemSpinEdit treats MinValue and MaxValue both equal to 0 as having no range
        /// limit. Giving either a non-zero value clamps what the user can enter.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        DevExpress.XtraBars.BarButtonItem btnDeleteAllMeasure;
        DevExpress.XtraBars.BarCheckItem btnMeasureAdd;
        DevExpress.XtraBars.BarButtonItem btnControl2DNote;
        DevExpress.XtraBars.BarButtonItem btnControl3DNote;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit5;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit6;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit7;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        DevExpress.XtraBars.BarButtonItem btnControlMarkupDeleteAllMarkup;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit8;
        DevExpress.XtraBars.Docking.DockPanel dockPanelComments;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit9;
        DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        /// <summary>
        /// Both clash spin editors follow the RepositoryItemSpinEdit range rule: with MinValue and
        /// MaxValue both 0 there is no limit, so a tolerance is bounded only when those properties
        /// are set.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryCrashToleranceRange;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryCrashCalibrationTolerance;
        DevExpress.XtraBars.BarButtonItem btnClashStart;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit10;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit11;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpCrash;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClashReport;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClashFile;
        /// <summary>
        /// A RepositoryItemCheckedComboBoxEdit lets several list items be ticked at once, and its
        /// edit value holds the ticked values combined by the editor's separator character rather
        /// than a single choice.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit13;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit14;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit12;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox8;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit15;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit16;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit17;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemClashResultItemOriginalColor;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        DevExpress.XtraBars.BarButtonItem btnOpen;
        /// <summary>
        /// A RepositoryItemTextEdit accepts free text, so a value taken from an editor built on it
        /// is a string and must be parsed before numeric use.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        DevExpress.XtraBars.BarButtonItem btnFastSearch;
        DevExpress.XtraBars.BarCheckItem btnPanelSection;
        DevExpress.XtraBars.BarCheckItem btnScreenViewControl;
        DevExpress.XtraBars.BarCheckItem btnClashResult;
        DevExpress.XtraBars.BarButtonItem btnSectionAddBase;
        DevExpress.XtraBars.BarButtonItem btnSectionAddBox;
        DevExpress.XtraBars.BarButtonItem btnSectionArrangeX;
        DevExpress.XtraBars.BarButtonItem btnSectionArrangeY;
        DevExpress.XtraBars.BarButtonItem btnSectionArrangeZ;
        DevExpress.XtraBars.BarButtonItem btnSectionHorizontality;
        DevExpress.XtraBars.BarButtonItem btnSectionVerticality;
        DevExpress.XtraBars.BarButtonItem btnSectionCross;
        DevExpress.XtraBars.BarButtonItem btnSectionArrange1;
        DevExpress.XtraBars.BarButtonItem btnSectionArrange2;
        DevExpress.XtraBars.BarButtonItem btnSectionArrange3;
        DevExpress.XtraBars.BarButtonItem btnSectionArrange4;
        DevExpress.XtraBars.BarButtonItem btnSectionArrange6;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNewSection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgArraySection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgArrayUserSection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSectionClipping;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup tpgDeleteSection;
        DevExpress.XtraBars.BarButtonItem btnCopyImageToClipboard;
        DevExpress.XtraBars.BarButtonItem btnUndo;
        DevExpress.XtraBars.BarButtonItem btnRedo;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        /// <summary>
        /// A RepositoryItemRangeTrackBar edits a pair of values, a TrackBarRange with Minimum and
        /// Maximum, rather than a single number.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar repositoryItemRangeTrackBar1;
        DevExpress.XtraBars.BarEditItem btnSectionLocationtxt;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpSectionLocationtxt;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemSectionShowSection;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemSectionShowSectionLine;
        DevExpress.XtraBars.BarButtonItem btnSectionDeleteSection;
        DevExpress.XtraBars.BarButtonItem btnSectionDeleteAllSection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgArrangeLocation;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        DevExpress.XtraBars.BarCheckItem btnSectionClipiingOneway;
        DevExpress.XtraBars.BarCheckItem btnSectionClipiingFullduplex;
        DevExpress.XtraBars.Docking.DockPanel dockPanelSection;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        DevExpress.XtraBars.BarEditItem btnSectionLocation;
        /// <summary>
        /// A RepositoryItemZoomTrackBar is a track bar drawn with zoom-style plus and minus
        /// buttons. Its value is an integer within the repository item's Minimum and Maximum.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar rpSectionLocation;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgArrangeSection;
        DevExpress.XtraBars.BarEditItem btnSectionVectorZ;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemClashChangeResultItemColor;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemClashShowSurroundMode;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox9;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOutputImageSave;
        DevExpress.XtraBars.BarButtonItem btnSectionAllShow;
        DevExpress.XtraBars.BarButtonItem btnSectionAllHide;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSectionView;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemClashOnlyVisible;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        DevExpress.XtraBars.BarButtonItem btnSectionClipiingSwitch;
        DevExpress.XtraBars.BarButtonItem btnExitClashTestMode;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgShow;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit18;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemViewAnimation;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemShowBoundingBox;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemClashResultItemTransparency;
        /// <summary>
        /// A RepositoryItemRadioGroup shows a fixed list of exclusive choices. Its value is the
        /// Value of the selected item, or null when nothing is selected.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemClrashViewType;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemClashHideSurround;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemLockAxis;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAutoFit;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemSectionLineMode;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemClashShowHotPoint;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemHideMeasureBackground;
        DevExpress.XtraBars.BarButtonItem barSelectionBox;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemPlasticMode;
        DevExpress.XtraBars.BarButtonItem btnSaveImage;
        DevExpress.XtraBars.BarEditItem btnSectionLineColor;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemSectionLineColor;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        DevExpress.XtraBars.BarButtonItem btnViewRoateXMinus;
        DevExpress.XtraBars.BarButtonItem btnViewRoateXPlus;
        DevExpress.XtraBars.BarButtonItem btnViewRoateZPlus;
        DevExpress.XtraBars.BarButtonItem btnViewRoateZMinus;
        DevExpress.XtraBars.BarButtonItem btnViewRoateYPlus;
        DevExpress.XtraBars.BarButtonItem btnViewRoateYMinus;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar repositoryItemRangeTrackBar2;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemHideNoteBackground;
        /// <summary>
        /// A BarStaticItem only shows text. It raises no edit events, so anything it displays
        /// changes only when code sets its Caption.
        /// </summary>
        DevExpress.XtraBars.BarStaticItem barStaticItemPerformance;
        /// <summary>
        /// A BackstageViewControl replaces the classic application menu. BackstageViewButtonItem
        /// entries such as bvItemOpen act on click, while BackstageViewTabItem entries such as
        /// bvTabRecent and bvOption show a BackstageViewClientControl as their page content.
        /// </summary>
        DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemOpen;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemImportFile;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemSave;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemSaveAs;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemPrint;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemExit;
        DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        DevExpress.XtraBars.Ribbon.BackstageViewTabItem bvTabRecent;
        /// <summary>
        /// RecentItemControl is a DevExpress control for listing recently used items inside a
        /// backstage tab.
        /// </summary>
        RecentItemControl recentItemControl1;
        DevExpress.XtraBars.BarEditItem btnSectionMove;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSectionMove;
        DevExpress.XtraBars.Docking.DockPanel dockPanelHidden;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemInertiaRotateMode;
        /// <summary>
        /// The three System.Windows.Forms.Timer fields raise Tick on the UI thread through the
        /// message loop. A long Tick handler therefore blocks the window, and ticks from the same
        /// timer never overlap.
        /// </summary>
        System.Windows.Forms.Timer timerIntersection;
        System.Windows.Forms.Timer timerLoadFile;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditCacheFile;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        /// <summary>
        /// A RepositoryItemToggleSwitch edits a two-state value drawn as an on/off switch.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        System.Windows.Forms.Timer timer1;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryClashToleranceRange;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryClashCalibrationTolerance;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAvatarCollision;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAvatarGravity;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox10;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAvatar;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAvatarFlip;
        /// <summary>
        /// A RepositoryItemCalcEdit is a numeric editor with a drop-down calculator, and its value
        /// is a decimal.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        /// <summary>
        /// This editor type lives in DevExpress.Office.UI rather than XtraEditors.Repository and
        /// offers an Office-style colour palette.
        /// </summary>
        DevExpress.Office.UI.RepositoryItemOfficeColorPickEdit repositoryItemOfficeColorPickEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        /// <summary>
        /// barEditItem1, barEditItem2 and barEditItem3 keep their generic names. Each is an
        /// ordinary BarEditItem whose editor depends on the repository item assigned to it.
        /// </summary>
        DevExpress.XtraBars.BarEditItem barEditItem1;
        DevExpress.XtraBars.BarEditItem barEditItem2;
        DevExpress.XtraBars.BarEditItem barEditItem3;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit19;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit20;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemMarkupAutoStarting;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemMarineFrameFrontPos;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemShipGridAsPositionMeasureCoord;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox11;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditAssembly;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelectTree;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit10;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit11;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemShowCollisionBox;
        /// <summary>
        /// A BarStaticItem, so whatever model information appears here is whatever code last
        /// assigned to its Caption.
        /// </summary>
        DevExpress.XtraBars.BarStaticItem txtModelInfo;
        DevExpress.XtraBars.Docking.DockPanel dockPanelGroup;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer5;
        DevExpress.XtraBars.Docking.DockPanel dockPanelAnimation;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer6;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageAnimation;
        DevExpress.XtraBars.BarButtonItem btnAnimationSetTime;
        DevExpress.XtraBars.BarCheckItem btnAnimationTimeline;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnimation;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnimationPlay;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnimationEtc;
        DevExpress.XtraBars.BarButtonItem btnAnimationPlay;
        DevExpress.XtraBars.BarCheckItem btnAnimationPause;
        DevExpress.XtraBars.BarButtonItem btnAnimationStop;
        DevExpress.XtraBars.BarCheckItem btnAnimationRepeat;
        DevExpress.XtraBars.BarCheckItem btnAnimationCameraPlay;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox12;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryClashExceptLevel;
        DevExpress.XtraBars.BarButtonItem btnControlMarkupSurface;
        DevExpress.XtraBars.BarEditItem btnScreenSize;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox13;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit12;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemClashResultRangeType;
        DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryClashResultType;
        DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryClashResultSuroundType;
        /// <summary>
        /// A RepositoryItemPopupContainerEdit opens an arbitrary PopupContainerControl as its
        /// drop-down instead of a list.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        DevExpress.XtraBars.BarEditItem txtExportWidth;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemExportWidth;
        DevExpress.XtraBars.BarEditItem txtExportHeight;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemtxtExportHeight;
        DevExpress.XtraBars.BarCheckItem ckAssembly;
        DevExpress.XtraBars.BarCheckItem btnClashOnlyVisible;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit23;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit24;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemZoomRate;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemZoomRate2;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemClashResultSuroundType;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemClashResultType;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox14;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItembtnClrashViewType;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemClashViewRate;
        DevExpress.XtraBars.BarButtonItem barShowModelPath;
        DevExpress.XtraBars.BarButtonItem barShowFilterEditor;
        /// <summary>
        /// A PopupMenu is shown on demand, for example with ShowPopup at a screen point, and lists
        /// links to existing bar items rather than separate copies.
        /// </summary>
        DevExpress.XtraBars.PopupMenu pmClashTest;
        DevExpress.XtraBars.BarButtonItem btnGeoDistanceMeasure;
        DevExpress.XtraBars.Docking.DockPanel dockPanelFastSearch;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer7;
        DevExpress.XtraBars.BarCheckItem barChangeScale;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemSelectNodeMode;
        DevExpress.XtraBars.BarButtonItem btnSaveAVI;
        DevExpress.XtraBars.BarEditItem btnAnimationSaveSize;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox15;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox16;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox17;
        DevExpress.XtraBars.BarEditItem txtAnimationtWidth;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit13;
        DevExpress.XtraBars.BarEditItem txtAnimationHeight;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit14;
        DevExpress.XtraBars.BarCheckItem btnRepeatMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeoDistanceXAxisMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeoDistanceYAxisMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeoDistanceZAxisMeasure;
        DevExpress.XtraBars.Docking.DockPanel dockPanelAnimationList;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer8;
        DevExpress.XtraBars.BarCheckItem barAnimationList;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnimationList;
        DevExpress.XtraBars.BarCheckItem barAnimationUseEffect;
        DevExpress.XtraBars.BarEditItem barAniamtionAxis;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox18;
        DevExpress.XtraBars.BarEditItem barAnimationEffectTimeLength;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit15;
        DevExpress.XtraBars.BarEditItem barAnimationEffectMoveLength;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit16;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnimationEffect;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit25;
        DevExpress.XtraBars.BarButtonItem btnGeoParallelPlaneDistanceMeasure;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox19;
        DevExpress.XtraBars.Docking.DockPanel dockPanelClashResultPart;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer9;
        DevExpress.XtraBars.BarButtonItem btnOnePointFixedLinkedDistanceMeasure;
        DevExpress.XtraBars.BarButtonItem btnLinkedDistanceMeasure;
        DevExpress.XtraBars.BarButtonItem btnLinkedAreaMeasure;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox20;
        DevExpress.XtraBars.BarButtonItem btnGeoDistanceCustomAxisMeasure;
        DevExpress.XtraBars.BarButtonItem barAddAnimation;
        DevExpress.XtraBars.BarButtonItem barOpenAnimation;
        DevExpress.XtraBars.BarButtonItem barSaveAnimation;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox21;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit21;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit22;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit17;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNote;
        DevExpress.XtraBars.Docking.DockPanel dockPanelMove;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer10;
        DevExpress.XtraBars.Docking.DockPanel dockPanelRotate;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer11;
        DevExpress.XtraBars.BarButtonItem btnRotatePlus;
        DevExpress.XtraBars.BarButtonItem btnRotateMinus;
        DevExpress.XtraBars.BarEditItem btnRotateAxis;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox23;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox22;
        DevExpress.XtraBars.BarStaticItem barStaticItem19;
        DevExpress.XtraBars.Docking.DockPanel dockPanelModelTree;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer12;
        DevExpress.XtraBars.BarCheckItem btnExplore;
        DevExpress.XtraBars.BarCheckItem ckSelfGroup;
        DevExpress.XtraBars.BarButtonItem btnClashOption;
        DevExpress.XtraBars.Docking.DockPanel dockPanelClashTestResult;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        DevExpress.XtraBars.BarButtonItem btnViewOption;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewOption;
        DevExpress.XtraBars.BarButtonItem btnNoteOption;
        DevExpress.XtraBars.BarButtonItem btnMeasureOption;
        DevExpress.XtraBars.BarCheckItem btnMarkupAutoStarting;
        DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        DevExpress.XtraBars.Ribbon.BackstageViewTabItem bvOption;
        OptionControl optionControl1;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewStyle;
        DevExpress.XtraBars.BarCheckItem ckTransparency;
        DevExpress.XtraBars.BarButtonItem btnSymmetry;
        DevExpress.XtraBars.BarCheckItem btnPlasticMode;
        DevExpress.XtraBars.BarButtonItem btnCoordMesasure;
        DevExpress.XtraBars.BarButtonItem btnHoleCoord;
        DevExpress.XtraBars.BarButtonItem btn3PointRadius;
        DevExpress.XtraBars.BarButtonItem btnThickness;
        DevExpress.XtraBars.BarButtonItem btnHoleDepth;
        DevExpress.XtraBars.BarButtonItem btnMaxDistance;
        DevExpress.XtraBars.BarButtonItem btnMinVerticalDistance;
        DevExpress.XtraBars.BarCheckItem btnSectionShowSection;
        DevExpress.XtraBars.BarCheckItem btnSectionShowSectionLine;
        DevExpress.XtraBars.BarCheckItem btnSectionLineMode;
        DevExpress.XtraBars.BarCheckItem btnExploe;
        DevExpress.XtraBars.Docking.DockPanel dockPanelExplore;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageNote;
        DevExpress.XtraBars.BarButtonItem btnViewExpand;
        DevExpress.XtraBars.BarButtonItem btnViewReduction;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewZoomScale;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewDirection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewAxisRotate;
        DevExpress.XtraBars.BarButtonItem btnViewCameraAft;
        DevExpress.XtraBars.BarButtonItem btnViewCameraPort;
        DevExpress.XtraBars.BarButtonItem btnViewCameraTop;
        DevExpress.XtraBars.BarButtonItem btnViewCameraFwd;
        DevExpress.XtraBars.BarButtonItem btnViewCameraStb;
        DevExpress.XtraBars.BarButtonItem btnViewCameraBtm;
        DevExpress.XtraBars.BarButtonItem btnViewCameraPlusISO;
        DevExpress.XtraBars.BarButtonItem btnViewCameraMinusISO;
        DevExpress.XtraBars.BarButtonItem btnViewCameraNormal;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNoteRemove;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNoteView;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMeasureRemove;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMeasureView;
        DevExpress.XtraBars.BarButtonItem btnNoteSeletedRemove;
        DevExpress.XtraBars.BarButtonItem btnNoteAllShow;
        DevExpress.XtraBars.BarButtonItem btnNoteAllHide;
        DevExpress.XtraBars.BarButtonItem btnMeasureSeletedRemove;
        DevExpress.XtraBars.BarButtonItem btnMeasureAllShow;
        DevExpress.XtraBars.BarButtonItem btnMeasureAllHide;
        DevExpress.XtraBars.BarButtonItem btnClashExporCSV;
        DevExpress.XtraBars.BarButtonItem btnClashExporExcel;
        DevExpress.XtraBars.BarButtonItem btnClashExporHTML;
        DevExpress.XtraBars.BarButtonItem btnClashExporUserView;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClashExport;
        DevExpress.XtraBars.BarButtonItem btnNew;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bvItemNew;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControlRefAxis;
        DevExpress.XtraBars.BarButtonItem btnShowRefAxis;
        DevExpress.XtraBars.BarButtonItem btnHiddenRefAxis;
        DevExpress.XtraBars.BarSubItem btnControlRendering;
        DevExpress.XtraBars.BarButtonItem btnControlRenderingWire;
        DevExpress.XtraBars.BarButtonItem btnControlRenderingFlat;
        DevExpress.XtraBars.BarButtonItem btnControlRenderingSmooth;
        DevExpress.XtraBars.BarButtonItem btnControlRenderingEdge;
        DevExpress.XtraBars.BarButtonItem btnControlRenderingHiddenLine;
        DevExpress.XtraBars.BarButtonItem btnAbsRefAxis;
        DevExpress.XtraBars.BarButtonItem btnOriginRefAxis;
        DevExpress.XtraBars.BarButtonItem btn3PointsRefAxis;
        DevExpress.XtraBars.BarButtonItem btn2PointsRefAxis;
        DevExpress.XtraBars.BarButtonItem btnNormalRefAxis;
        DevExpress.XtraBars.BarCheckItem btnExportNoBackgroundColor;
        DevExpress.XtraBars.BarButtonItem btnControlRenderingEdgeOnly;
        DevExpress.XtraBars.BarCheckItem checkfilterSurface;
        DevExpress.XtraBars.Ribbon.RibbonPage rPage2D;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rgp2DControl;
        DevExpress.XtraBars.BarButtonItem btnMonoView;
        DevExpress.XtraBars.BarButtonItem btnMiniView;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rgp2DMeasure;
        DevExpress.XtraBars.BarButtonItem btn2DCoord;
        DevExpress.XtraBars.BarButtonItem btn2DRefAxisCoord;
        DevExpress.XtraBars.BarButtonItem btn2DRefAxisXDirectionLength;
        DevExpress.XtraBars.BarButtonItem btn2DRefAxisYDirectionLength;
        DevExpress.XtraBars.BarButtonItem btn2DDiameter;
        DevExpress.XtraBars.BarButtonItem btn2DRadius;
        DevExpress.XtraBars.BarButtonItem btn2DCircumferenceLength;
        DevExpress.XtraBars.BarButtonItem btn2DStraightLineLength;
        DevExpress.XtraBars.BarButtonItem btn2DConnectedLineLength2;
        DevExpress.XtraBars.BarButtonItem btn2DPointPointLength;
        DevExpress.XtraBars.BarButtonItem btn2DPointPointXDirectionLength;
        DevExpress.XtraBars.BarButtonItem btn2DPointPointYDirectionLength;
        DevExpress.XtraBars.BarButtonItem btn2DLineLineLength;
        DevExpress.XtraBars.BarButtonItem btn2DPointInfiniteLineLength;
        DevExpress.XtraBars.BarButtonItem btn2D3PointAngel;
        DevExpress.XtraBars.BarButtonItem btn2D2LIneAngle;
        DevExpress.XtraBars.BarButtonItem btn2DPolygonArea;
        DevExpress.XtraBars.BarButtonItem btn2DCircleArea;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg2DCompare;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg2DExport;
        DevExpress.XtraBars.BarButtonItem btn2DSnapshot;
        DevExpress.XtraBars.BarButtonItem btn2DPartLIst;
        DevExpress.XtraBars.BarButtonItem btn2DRefAxis;
        DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnAppMenuLicense;
        DevExpress.XtraBars.BarButtonItem btnMovePivot;
        DevExpress.XtraBars.BarButtonItem btnGeoGradientXAxisAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnGeoGradientYAxisAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnGeoGradientZAxisAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnBoundBoxMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSingleMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDistanceMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnDetailAngelMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeo2SurfaceAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeoSurfaceXYPlaneAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeoSurfaceYZPlaneAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeoSurfaceZXPlaneAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeo2EdgeAngleMeasure;
        DevExpress.XtraBars.BarCheckItem btnHallLevel;
        DevExpress.XtraBars.BarButtonItem btnGradientAngle;
        /// <summary>
        /// Each popupMenu... field, like this one, groups links to several measurement buttons
        /// under one drop-down. A click on an entry raises the ItemClick event of the linked bar
        /// item itself.
        /// </summary>
        DevExpress.XtraBars.PopupMenu popupMenuGeoGradientAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnAngelLineMeasure;
        DevExpress.XtraBars.PopupMenu popupMenuLineAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnMiniumDistance;
        DevExpress.XtraBars.PopupMenu popupMenuMinDistaceMeasure;
        DevExpress.XtraBars.BarButtonItem btnRefAxis;
        DevExpress.XtraBars.PopupMenu popupMenuRefAxis;
        DevExpress.XtraBars.BarButtonItem btn2DCompare;
        DevExpress.XtraBars.BarButtonItem btn2DGroupNote;
        DevExpress.XtraBars.PopupMenu popupMenu2DGroupNote;
        DevExpress.XtraBars.BarButtonItem btn2DVisualNote;
        DevExpress.XtraBars.BarButtonItem btn2DDrawLine;
        DevExpress.XtraBars.BarButtonItem btn2DDrawRect;
        DevExpress.XtraBars.BarButtonItem btn2DCircle;
        DevExpress.XtraBars.BarButtonItem btn2DGroupRef;
        DevExpress.XtraBars.PopupMenu popupMenu2DGroupRef;
        DevExpress.XtraBars.BarButtonItem btn2DGroupCircle;
        DevExpress.XtraBars.PopupMenu popupMenu2DGroupCircle;
        DevExpress.XtraBars.BarButtonItem btn2DGroupLIneLength;
        DevExpress.XtraBars.PopupMenu popupMenu2DGroupLIneLength;
        DevExpress.XtraBars.BarButtonItem btn2DGroupAngel;
        DevExpress.XtraBars.PopupMenu popupMenu2DGroupAngel;
        DevExpress.XtraBars.BarButtonItem btn2DGroupArea;
        DevExpress.XtraBars.PopupMenu popupMenu2DGroupArea;
        DevExpress.XtraBars.BarButtonItem btnDragArea2Clipboard;
        DevExpress.XtraBars.BarButtonItem btnDragText2Clipboard;
        DevExpress.XtraBars.BarButtonItem btnDragArea2ClipboardInv;
        DevExpress.XtraBars.BarButtonItem btnDragArea2ClipboardGrey;
        DevExpress.XtraBars.BarButtonItem btn2DGroupImage;
        DevExpress.XtraBars.PopupMenu popupMenu2DImage;
        DevExpress.XtraBars.BarButtonItem btnViewMode;
        DevExpress.XtraBars.PopupMenu popupMenuMaxDistaceMeasure;
        DevExpress.XtraBars.BarButtonItem btnEdgeCrossPoint;
        /// <summary>
        /// A DocumentManager hosts documents inside its view. With a TabbedView, each document is
        /// shown as a tab, and closing a tab closes that document.
        /// </summary>
        DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        DevExpress.XtraBars.BarButtonItem btnCurvedSurfaceAreaMeasure;
        DevExpress.XtraBars.BarButtonItem btnPartMassCenterMeasure;
        DevExpress.XtraBars.BarButtonItem btnRefAxisMove;
        DevExpress.XtraBars.BarButtonItem btn2EdgeRefAxis;
        DevExpress.XtraBars.BarButtonItem btnPinAngle;
        DevExpress.XtraBars.BarButtonItem btnAxisDistance;
        DevExpress.XtraBars.PopupMenu popupMenuDistaceMeasure;
        DevExpress.XtraBars.BarButtonItem btnPinDistanceMeasure;
        DevExpress.XtraBars.BarButtonItem btnMinVerticalLineDistance;
        DevExpress.XtraBars.Docking.DockPanel dockPanelRefAxisMove;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer13;
        DevExpress.XtraBars.Docking.DockPanel dockPanelRefAxisRotate;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        DevExpress.XtraBars.BarButtonItem btnRefAxisMoving;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg3DTrans;
        DevExpress.XtraBars.BarButtonItem btn3DTrans;
        DevExpress.XtraBars.Docking.DockPanel dockPanelLayer3D;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer14;
        DevExpress.XtraBars.BarCheckItem btnPanelLayer;
        DevExpress.XtraBars.BarButtonItem btn2DFitAll;
        DevExpress.XtraBars.BarButtonItem btn2DZoomin;
        DevExpress.XtraBars.BarButtonItem btn2DZoomOut;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg2DBase;
        DevExpress.XtraBars.BarButtonItem btnAddGeo2EdgeAngleXYMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeo2EdgeAngleYZMeasure;
        DevExpress.XtraBars.BarButtonItem btnAddGeo2EdgeAngleXZMeasure;
        DevExpress.XtraBars.BarCheckItem btnSectionFiilsPlane;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOsnap;
        DevExpress.XtraBars.BarCheckItem btnSelectVertex;
        DevExpress.XtraBars.BarCheckItem btnSelectEdge;
        DevExpress.XtraBars.BarCheckItem btnSelectCircleRadius;
        DevExpress.XtraBars.BarCheckItem btnSelectCircleVertex;
        DevExpress.XtraBars.BarButtonItem btnControlSubfaceHidden;
        DevExpress.XtraBars.BarButtonItem btnControlSubfaceColorSelect;
        DevExpress.XtraBars.BarButtonItem btnControlSubfaceReset;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControlSurface;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageNavigation;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNavigationView;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNavigation;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNavigationModel;
        DevExpress.XtraBars.BarCheckItem btnViewWalk;
        DevExpress.XtraBars.BarCheckItem btnViewFlight;
        DevExpress.XtraBars.BarCheckItem btnLockZAxis;
        DevExpress.XtraBars.BarEditItem btnViewLinearVelocity;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit18;
        DevExpress.XtraBars.BarEditItem btnViewAngularVeolocty;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit19;
        DevExpress.XtraBars.BarCheckItem btnMoveModelBox;
        /// <summary>
        /// SplashScreenManager shows splash and wait forms on a separate thread, so they stay
        /// responsive while the UI thread is busy.
        /// </summary>
        DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageFree3D;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageFree2D;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFreeProject;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFreeView;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFreeViewDirection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFreeProject2D;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFreeBase2D;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFreeControl2D;
        DevExpress.XtraBars.BarButtonItem btn2DViewZoomZone;
        DevExpress.XtraBars.BarEditItem btnSectionFiilPlaneColor;
        DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit3;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTools;
        DevExpress.XtraBars.BarButtonItem btn2DProjection;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSectionTools;
        DevExpress.XtraBars.BarButtonItem btnSection2DProjection;
        DevExpress.XtraBars.BarCheckItem btnSelectMidPoint;
        DevExpress.XtraBars.BarCheckItem btnSelectLineCurveNearPoint;
        DevExpress.XtraBars.BarCheckItem btnSelectCircleQuadrantPoint;
        DevExpress.XtraBars.BarCheckItem btnSelectOnSurfacePoint;
        DevExpress.XtraBars.BarCheckItem btnSelectAxisCenter;
        DevExpress.XtraBars.BarButtonItem btnAddGroup;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGroup;
        DevExpress.XtraBars.BarButtonItem btnDisassembly;
        DevExpress.XtraBars.BarButtonItem btnProjectionArea;
        DevExpress.XtraBars.BarEditItem btnDisassemblyDistance;
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit20;
        DevExpress.XtraBars.BarCheckItem btnDisassemblySelected;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDisassembly;
        DevExpress.XtraBars.PopupMenu popupMenuProjectionArea;
        DevExpress.XtraBars.BarButtonItem btnProjectionAreaYZ;
        DevExpress.XtraBars.BarButtonItem btnProjectionAreaZX;
        DevExpress.XtraBars.BarButtonItem btnProjectionAreaXY;
        DevExpress.XtraBars.PopupMenu popupMenuDisassembly;
        DevExpress.XtraBars.BarButtonItem btnDisassembly_X_Plus;
        DevExpress.XtraBars.BarButtonItem btnDisassembly_X_Minus;
        DevExpress.XtraBars.BarButtonItem btnDisassembly_Y_Plus;
        DevExpress.XtraBars.BarButtonItem btnDisassembly_Y_Minus;
        DevExpress.XtraBars.BarButtonItem btnDisassembly_Z_Plus;
        DevExpress.XtraBars.BarButtonItem btnDisassembly_Z_Minus;
        DevExpress.XtraBars.BarButtonItem btnDisassembly_XYZ;
        DevExpress.XtraBars.BarButtonItem btnProjectionAreaNormal;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnimationControl;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageAnalysis;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnalysis;
        DevExpress.XtraBars.BarButtonItem btnUndercut;
        DevExpress.XtraBars.BarButtonItem btnDraftAnalysis;
        DevExpress.XtraBars.BarButtonItem btn3DCompare;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg3DCompare;
        DevExpress.XtraBars.BarCheckItem btnDisassembleByAxis;
        DevExpress.XtraBars.BarCheckItem btnDisassembleBySphere;
        DevExpress.XtraBars.BarButtonItem btnAlignView;
        DevExpress.XtraBars.BarButtonItem btnSelectionWithImageCapture;
        /// <summary>
        /// SkinRibbonGalleryBarItem lists the available DevExpress skins. Picking one changes the
        /// application-wide look and feel managed through DevExpress.LookAndFeel.
        /// </summary>
        DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        DevExpress.XtraBars.Ribbon.RibbonPage rPageSelect;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSelectfilter;
        DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        DevExpress.XtraBars.BarCheckItem checkfilterPoint;
        DevExpress.XtraBars.BarCheckItem checkfilterLine;
        DevExpress.XtraBars.BarCheckItem checkfilterEdge;
        DevExpress.XtraBars.BarCheckItem checkfilterSolid;
        DevExpress.XtraBars.BarCheckItem checkfilterAxis;
        DevExpress.XtraBars.BarCheckItem checkSnapEndPoint;
        DevExpress.XtraBars.BarCheckItem checkSnapVerticalPoint;
        DevExpress.XtraBars.BarCheckItem checkSnapSquareCenterPoint;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCrossPoint;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHoleMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPropertyMeasure;
        DevExpress.XtraBars.BarButtonItem btnlengthMeasure;
        DevExpress.XtraBars.BarButtonItem btnNormalAngleMesaure;
        DevExpress.XtraBars.BarButtonItem btnRadiusMeasure;
        DevExpress.XtraBars.BarButtonItem btnDiameterMeasure;
        DevExpress.XtraBars.BarButtonItem btnSlotHoleMeasure;
        DevExpress.XtraBars.BarButtonItem btnAngelPlaneMeasure;
        DevExpress.XtraBars.PopupMenu popupMenuSurfaceAngleMeasure;
        DevExpress.XtraBars.BarButtonItem btnMassMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHome3DTrans;
        DevExpress.XtraBars.BarCheckItem ckRenderingShadow;
        DevExpress.XtraBars.BarCheckItem ckRenderingPlaneReflection;
        DevExpress.XtraBars.BarCheckItem ckRenderingLight;
        DevExpress.XtraBars.BarButtonItem btnMoveByAxis;
        DevExpress.XtraBars.BarCheckItem ckRenderingSSAO;
        DevExpress.XtraBars.BarCheckItem ckRenderingPhongShading;
        DevExpress.XtraBars.BarCheckItem checkSnapCrossPoint;
        DevExpress.XtraBars.BarButtonItem btnSnapAbsolutePoint;
        DevExpress.XtraBars.BarButtonItem btnSnapRefPoint;
        DevExpress.XtraBars.BarButtonItem btnSectionAddInnerBox;
        DevExpress.XtraBars.BarButtonItem btnUserCustom;
        DevExpress.XtraBars.BarEditItem btnLanguage;
        /// <summary>
        /// A RepositoryItemImageComboBox shows each item with an image from its image list, and its
        /// value is the Value of the selected item.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        DevExpress.XtraBars.BarButtonItem btnCreateEdgeBy2SurfacePick;
        DevExpress.XtraBars.BarButtonItem CreateVertexByEdgeDivision;
        DevExpress.XtraBars.PopupMenu popupMenuMirrorMove;
        DevExpress.XtraBars.BarButtonItem btnMirrorMoveXAxis;
        DevExpress.XtraBars.BarButtonItem btnMirrorMoveYAxis;
        DevExpress.XtraBars.BarButtonItem btnMirrorMoveZAxis;
        DevExpress.XtraBars.BarButtonItem btnControlRenderingDashLine;
        DevExpress.XtraBars.BarButtonItem btnMaxVerticalDistance;
        DevExpress.XtraBars.BarButtonItem btnMirrorMoveSurface;
        DevExpress.XtraBars.BarButtonItem btn3LineByAxis;
        DevExpress.XtraBars.BarButtonItem btnOffsetPoint;
        DevExpress.XtraBars.BarButtonItem btnBoundBoxMeasureBySurface;
        DevExpress.XtraBars.BarButtonItem btnBCAngle;
        DevExpress.XtraBars.BarButtonItem btnCenterLine;
        DevExpress.XtraBars.BarButtonItem btnSaveCoord;
        DevExpress.XtraBars.BarButtonItem btnColorPick;
        DevExpress.XtraBars.BarEditItem corPickColor;
        DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        DevExpress.XtraBars.BarButtonItem btnSetColor;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControlUtil;
        DevExpress.XtraBars.BarEditItem btnDirectSearch;
        /// <summary>
        /// A RepositoryItemButtonEdit is a text box with attached buttons. A button press raises
        /// ButtonClick, separately from changes to the text.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repDirectSearch;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rgp2DTextSearch;
        DevExpress.XtraBars.BarButtonItem btn2DSearchPrevious;
        DevExpress.XtraBars.BarButtonItem btn2DSearchNext;
        DevExpress.XtraBars.BarButtonItem btn2DSearchCancel;
        DevExpress.XtraBars.BarEditItem btn2DTextSearch;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep2DTextSearch;
        DevExpress.XtraBars.BarButtonItem btnUserViewDraw;
        DevExpress.XtraBars.BarButtonItem btnAddUserviewDraw;
        DevExpress.XtraBars.BarButtonItem btnExitUserViewDraw;
        DevExpress.XtraBars.PopupMenu popupMenuUserDraw;
        DevExpress.XtraBars.BarButtonItem btnUserViewDrawDeleteSelect;
        DevExpress.XtraBars.BarButtonItem btnUserDrawAddText;
        DevExpress.XtraBars.BarButtonItem btnUserDrawAddLine;
        DevExpress.XtraBars.BarButtonItem btnUserDrawAddArrow;
        DevExpress.XtraBars.BarButtonItem btnUserDrawAddCircle;
        DevExpress.XtraBars.BarButtonItem btnUserDrawAddRect;
        DevExpress.XtraBars.BarButtonItem btnUserDrawAddFreeCurve;
        DevExpress.XtraBars.BarButtonItem btnUserDrawAddCloud;
        DevExpress.XtraBars.BarButtonItem btnViewCameraEdge;
        DevExpress.XtraBars.BarButtonItem btnSelectionPrint;
        DevExpress.XtraBars.BarButtonItem btnSection;
        DevExpress.XtraBars.BarButtonItem btnRenderOption;
        DevExpress.XtraBars.BarButtonItem btnCurvedSurfaceVolumeMeasure;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNoteDraw;
        DevExpress.XtraBars.BarButtonItem btnMove2Point;
        DevExpress.XtraBars.BarButtonItem btnMoveface;
        DevExpress.XtraBars.BarButtonItem btnObjectSnapEnableDisable;
        DevExpress.XtraBars.BarButtonItem btnRepeatSectionAdd;
        DevExpress.XtraBars.BarButtonItem btn2DMeasureOption;
        DevExpress.XtraBars.BarButtonItem btnGDTNote;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSufaceSymbol;
        DevExpress.XtraBars.BarButtonItem btn3DTransMulti;
        DevExpress.XtraBars.BarButtonItem btnRoughness;
        DevExpress.XtraBars.BarButtonItem btnPartSectionAddBase;
        DevExpress.XtraBars.BarButtonItem btnPartSectionAddBox;
        DevExpress.XtraBars.BarButtonItem btnCylinderMiniumDistance;
        DevExpress.XtraBars.BarButtonItem btnAxisCylinderMiniumDistance;
        DevExpress.XtraBars.BarCheckItem btnControlProgressiveRendering;
        /// <summary>
        /// Its editor is built from a combo box repository item, so its value is whatever object
        /// the selected combo item holds.
        /// </summary>
        DevExpress.XtraBars.BarEditItem btnControlCulling;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox24;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControlPerformance;
        DevExpress.XtraBars.BarButtonItem btnCylinderDistance;
        DevExpress.XtraBars.BarButtonItem btnOpenFile;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg2DAutomation;
        DevExpress.XtraBars.BarButtonItem btn2DAutomation;
        DevExpress.XtraBars.BarCheckItem btnXrayMode;
        DevExpress.XtraBars.BarButtonItem btnMergeBody;
        DevExpress.XtraBars.BarButtonItem btnPoint01;
        DevExpress.XtraBars.BarButtonItem btnPoint02;
        DevExpress.XtraBars.BarButtonItem btnPoint03;
        DevExpress.XtraBars.BarButtonItem btnNormal01;
        DevExpress.XtraBars.BarButtonItem btnNormal02;
        DevExpress.XtraBars.BarButtonItem btnControlCopy;
        DevExpress.XtraBars.BarButtonItem btnControlMergeBody;
        DevExpress.XtraBars.BarButtonItem btnMoveVertexPosition;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControlBody;
        DevExpress.XtraBars.BarCheckItem btnSectionFillPlaneColorMode;
        DevExpress.XtraBars.BarCheckItem ckRenderingSilhouetteEdge;
        DevExpress.XtraBars.BarButtonItem btnHelp;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHelp;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLicense;
        DevExpress.XtraBars.BarButtonItem btnLicense;
        DevExpress.XtraBars.BarButtonItem btnSetRefAxis;
        DevExpress.XtraBars.BarCheckItem ckRenderingShadowMapping;
        DevExpress.XtraBars.BarCheckItem ckRenderingFXAA;
        DevExpress.XtraBars.BarButtonItem btnAbout;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem2;
        DevExpress.XtraBars.BarButtonItem btnUserViewDrawOption;
        #endregion Controls

        #region ReferenceAxis
        /// <summary>
        /// No initializer, so the field starts at the ReferenceAxis value whose underlying number
        /// is 0. That is the first member when the enum assigns no explicit values.
        /// </summary>
        ReferenceAxis _ReferenceAxisButtonType;
        #endregion ReferenceAxis

        #region MirroMoveAxis
        /// <summary>
        /// Like _ReferenceAxisButtonType, this has no initializer, so it starts at the
        /// MirroMoveAxis value with underlying number 0.
        /// </summary>
        MirroMoveAxis _MirroMoveAxisButtonType;
        #endregion MirroMoveAxis

        #region LicenseTimer.Tick
        /// <summary>
        /// A Windows Forms Timer created with new starts disabled, with a default Interval of 100
        /// milliseconds. It raises no Tick until Enabled is set or Start is called, and its ticks
        /// run on the UI thread.
        /// </summary>
        System.Windows.Forms.Timer LicenseTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Both counters start at 0 for each new form. As ints in C#'s default unchecked context,
        /// they would wrap to negative values past int.MaxValue rather than throw.
        /// </summary>
        int nIdleTicks = 0;
        int nTime = 0;
        /// <summary>
        /// Starts false. These two flags are private to each form, unlike the static fields, so one
        /// window's values do not affect another window.
        /// </summary>
        bool IsShowDisconnectedAlertDlg = false;
        bool IsMainClosing = false;
        #endregion LicenseTimer.Tick

        #region Open Review Process
        /// <summary>
        /// Public and created empty, so it is never null at construction. List&lt;string&gt;
        /// accepts duplicates and keeps entries in the order they are added.
        /// </summary>
        public List<string> TempfolderList = new List<string>();
        #endregion Open Review Process

        #region External Program Process
        /// <summary>
        /// Both start cleared, false and 0, so nothing is treated as already checked when the form
        /// is built.
        /// </summary>
        bool IsMulitiProcess = false;
        int nProcessCheckCount = 0;
        #endregion External Program Process

        #region 화면비율
        /// <summary>
        /// Public and created empty for each form. It shares the element type CADVersion with
        /// RotateAxisList below, but it is a separate list instance.
        /// </summary>
        public List<CADVersion> ScreenSizeList = new List<CADVersion>();
        #endregion 화면비율

        #region UDAThread
        /// <summary>
        /// Constructed during field initialization, which in C# runs before the RibbonForm base
        /// constructor. UDAThread's constructor therefore runs on the thread that creates the form,
        /// and an exception thrown there stops MainForm from being created.
        /// </summary>
        public UDAThread m_uda = new UDAThread();
        /// <summary>
        /// A separate empty list. The initializers do not add m_uda to it, so the single field and
        /// the list start independent of each other.
        /// </summary>
        public List<UDAThread> m_udas = new List<UDAThread>();
        #endregion UDAThread

        /// <summary>
        /// No initializer, so the field starts false. It is public, so other classes can set it.
        /// </summary>
        public bool m_bAddFile;

        #region PMI 개체 선택
        /// <summary>
        /// Static, so one flag serves every MainForm and any class can read or change it through
        /// the type name. It starts false once per process.
        /// </summary>
        public static bool IsMarkupSurfaceModelSelection = false;
        #endregion

        #region CheckVerification
        /// <summary>
        /// Starts at MARKUP_TRECT_LABEL_TYPE, one of the VIZMConnector.Review_Kind members, and
        /// keeps it until code assigns another.
        /// </summary>
        VIZMConnector.Review_Kind MarkupNoteType = VIZMConnector.Review_Kind.MARKUP_TRECT_LABEL_TYPE;
        #endregion CheckVerification


        /// <summary>
        /// All three fields are static and shared by every MainForm. CanSymbal and
        /// SymballlAutoIncrease start false, and SymballText starts as an empty string rather than
        /// null.
        /// </summary>
        public static bool CanSymbal = false;
        public static string SymballText = "";
        public static bool SymballlAutoIncrease = false;

        #region AxisDistance
        /// <summary>
        /// Starts at XAxisDistance. This field and the three measurement fields after it each keep
        /// one member of their own enum until code picks another.
        /// </summary>
        AxisDistance _AxisDistanceButtonType = AxisDistance.XAxisDistance;
        #endregion AxisDistance

        /// <summary>
        /// Starts at GradientXAxisAngle. The controls region declares
        /// btnGeoGradientXAxisAngleMeasure, btnGeoGradientYAxisAngleMeasure and
        /// btnGeoGradientZAxisAngleMeasure.
        /// </summary>
        GradientAngle _GradientAngleButtonType = GradientAngle.GradientXAxisAngle;

        #region AngleLineMeasure
        /// <summary>
        /// Starts at _2EdgeXYAngle, one of the AngleLineMeasure members.
        /// </summary>
        AngleLineMeasure _AngleLineMeasureButtonType = AngleLineMeasure._2EdgeXYAngle;
        #endregion AngleLineMeasure

        #region AngleSurfaceMeasure
        /// <summary>
        /// Starts at SurfaceXYPlaneAngle, one of the AngleSurfaceMeasure members.
        /// </summary>
        AngleSurfaceMeasure _AngleSurfaceMeasureButtonType = AngleSurfaceMeasure.SurfaceXYPlaneAngle;
        #endregion AngleSurfaceMeasure


        /// <summary>
        /// Starts null. A BarItemLink is one placement of a bar item inside a page group, toolbar
        /// or menu, so an item shown in two places has two links, and this field refers to one
        /// particular placement.
        /// </summary>
        DevExpress.XtraBars.BarItemLink UserCustomLink = null;


        /// <summary>
        /// All three section-move flags start false, so no edit or spin direction is active when
        /// the form is built.
        /// </summary>
        bool CanSectionMoveEdit = false;
        bool SectionMoveSpinLeft = false;
        bool SectionMoveSpinRight = false;

        #region NavigationMode
        /// <summary>
        /// Starts in VIZMConnector.NavigationModes.Orbit.
        /// </summary>
        VIZMConnector.NavigationModes _NavigationMode = VIZMConnector.NavigationModes.Orbit;
        #endregion NavigationMode

        #region ViewAnimation
        /// <summary>
        /// Starts true, while the auto-fit, inertia-rotate and note-background flags that follow
        /// start false.
        /// </summary>
        bool _ViewAnimation = true;
        #endregion ViewAnimation

        #region ZoomAutoFit
        bool _ShowAutoFit = false;
        #endregion ZoomAutoFit

        #region InertiaRotate
        bool _InertiaRotate = false;
        #endregion InertiaRotate

        #region ZoomRatio
        /// <summary>
        /// Public int starting at 100, so other classes can read or set it without going through
        /// the form's controls.
        /// </summary>
        public int _ZoomRatio = 100;
        #endregion ZoomRatio

        #region HideNoteBackground
        bool _HideNoteBackground = false;
        #endregion HideNoteBackground

        #region MarkupBackgroundColor
        /// <summary>
        /// System.Drawing.Color is a struct, so assigning any of the markup colour fields to
        /// another variable copies the value. Changing that copy leaves the default stored here
        /// unchanged.
        /// </summary>
        Color _MarkupBackgroundColor = System.Drawing.Color.White;
        #endregion MarkupBackgroundColor

        #region MarkupFontColor
        Color _MarkupFontColor = System.Drawing.Color.Blue;
        #endregion MarkupFontColor

        #region MarkupFontSize
        /// <summary>
        /// Integer font size, 15 by default, the same default as _MeasureFontSize.
        /// </summary>
        int _MarkupFontSize = 15;
        #endregion MarkupFontSize

        #region MarkupBackBoxSmooth
        /// <summary>
        /// Integer, 4 by default.
        /// </summary>
        int _MarkupBackBoxSmooth = 4;
        #endregion MarkupBackBoxSmooth

        #region MarkupLineColor
        /// <summary>
        /// The markup line and arrow colours default to Blue and Red. The note line and note arrow
        /// fields further down repeat the same two defaults, but each field changes independently.
        /// </summary>
        Color _MarkupLineColor = Color.Blue;
        #endregion MarkupLineColor

        #region MarkupArrowColor
        Color _MarkupArrowColor = Color.Red;
        #endregion MarkupArrowColor

        #region MarkupLineWidth
        /// <summary>
        /// Single is the C# float type, so the widths and arrow sizes are 32-bit floating-point
        /// values: 2.0 and 15.0 here.
        /// </summary>
        Single _MarkupLineWidth = 2.0F;
        #endregion MarkupLineWidth

        #region MarkupArrowSize
        Single _MarkupArrowSize = 15.0F;
        #endregion MarkupArrowSize

        #region MarkupNoteLineColor
        /// <summary>
        /// Defaults to Blue. It is separate from _MarkupLineColor even though both start the same.
        /// </summary>
        Color _MarkupNoteLineColor = Color.Blue;
        #endregion MarkupNoteLineColor

        #region MarkupNoteArrowColor
        Color _MarkupNoteArrowColor = Color.Red;
        #endregion MarkupNoteArrowColor

        #region MarkupNoteLineWidth
        /// <summary>
        /// 2.0 and 15.0, matching the plain markup line width and arrow size but held in separate
        /// fields.
        /// </summary>
        Single _MarkupNoteLineWidth = 2.0F;
        #endregion MarkupNoteLineWidth

        #region MarkupNoteArrowSize
        Single _MarkupNoteArrowSize = 15.0F;
        #endregion MarkupNoteArrowSize

        #region MarkupSymbalFontColor
        /// <summary>
        /// The symbol defaults are a White font on a Chocolate background, with font size 20 and
        /// symbol size 30.
        /// </summary>
        Color _MarkupSymbalFontColor = Color.White;
        #endregion MarkupSymbalFontColor

        #region MarkupSymbalBackgroundColor
        Color _MarkupSymbalBackgroundColor = Color.Chocolate;
        #endregion MarkupSymbalBackgroundColor

        #region MarkupSymbalFontSize
        int _MarkupSymbalFontSize = 20;
        #endregion MarkupSymbalFontSize

        #region MarkupSymbalSymbalSize
        /// <summary>
        /// Integer, 30 by default, which is larger than the symbol font size of 20.
        /// </summary>
        int _MarkupSymbalSymbalSize = 30;
        #endregion MarkupSymbalSymbalSize



        #region MeasurePrefix
        /// <summary>
        /// Starts true, while the DxDyDz, repeat and hide-background measurement flags below start
        /// false.
        /// </summary>
        bool _Prefix = true;
        #endregion MeasurePrefix

        #region MeasureDxDyDz
        bool _DxDyDz = false;
        #endregion MeasureDxDyDz

        #region MeasureRepeat
        /// <summary>
        /// Starts false. btnRepeatMeasure in the controls region is a BarCheckItem with its own
        /// Checked state, separate from this bool.
        /// </summary>
        bool _RepeatMeasureOption = false;
        #endregion MeasureRepeat

        #region MeasureHideMeasureBackground
        bool _HideMeasureBackground = false;
        #endregion MeasureHideMeasureBackground

        #region MeasureUnit
        /// <summary>
        /// _MeasureFloat is an integer that starts at 2. The unit next to it starts at
        /// VIZMConnector.Length_UNIT.MM.
        /// </summary>
        int _MeasureFloat = 2;
        VIZMConnector.Length_UNIT _MeasureUnit = VIZMConnector.Length_UNIT.MM;
        #endregion MeasureUnit

        #region MeasureFontColor
        /// <summary>
        /// Measurement labels default to a White font on a Gray background, with font size 15.
        /// </summary>
        Color _MeasureFontColor = Color.White;
        #endregion MeasureFontColor

        #region MeasureBackgroundColor
        Color _MeasureBackgroundColor = Color.Gray;
        #endregion MeasureBackgroundColor

        #region MeasureFontSize
        int _MeasureFontSize = 15;
        #endregion MeasureFontSize

        #region ClashRangeType
        /// <summary>
        /// Public, so other classes can read or set it. It starts at 0.
        /// </summary>
        public int _ClashResultRangeType = 0;
        #endregion ClashRangeType

        #region ClashResultItemOriginalColor
        /// <summary>
        /// Public, and starts true.
        /// </summary>
        public bool _ClashResultItemOriginalColor = true;
        #endregion ClashResultItemOriginalColor

        #region ClashSideSetMonotoneColor
        /// <summary>
        /// Defaults to Red, which is the same starting value as _ClashResultItemColor1 although the
        /// two are separate fields.
        /// </summary>
        Color _ClashSideSetMonotoneColor = Color.Red;
        #endregion ClashSideSetMonotoneColor

        #region ClashResultSuroundType
        /// <summary>
        /// An int that starts at 0.
        /// </summary>
        int _ClashResultSuroundType = 0;
        #endregion ClashResultSuroundType

        #region ClashAutoView
        bool _ClashAutoView = false;
        #endregion ClashAutoView

        #region ClashResultColorMode
        /// <summary>
        /// Starts false. The two clash item colours below default to Red and Blue.
        /// </summary>
        bool _ClashResultColorMode = false;
        #endregion ClashResultColorMode

        #region ClashResultItemColor1
        Color _ClashResultItemColor1 = Color.Red;
        #endregion ClashResultItemColor1

        #region ClashResultItemColor2
        Color _ClashResultItemColor2 = Color.Blue; 
        #endregion ClashResultItemColor2

        #region ClashResultType
        /// <summary>
        /// An int that starts at 13.
        /// </summary>
        int _ClashResultType = 13;
        #endregion ClashResultType

        #region RenderModeShaderOption
        /// <summary>
        /// A new RenderModeShaderOptionSave is built for each form during field initialization, so
        /// two windows never share one instance through this field.
        /// </summary>
        RenderModeShaderOptionSave _RenderModeShaderOptionSave = new RenderModeShaderOptionSave();
        #endregion RenderModeShaderOption


        /// <summary>
        /// A float starting at 0.
        /// </summary>
        float _ViewRotateDegree = 0;

        #region AssemblyClash
        /// <summary>
        /// All three assembly clash check states start false.
        /// </summary>
        bool _ApproachCheckState = false;
        bool _ContackCheckState = false;
        bool _PermeateCheckState = false;
        #endregion AssemblyClash



        private bool yi;

        /// <summary>
        /// Private and created empty. It has the same element type as ScreenSizeList but is a
        /// separate list instance.
        /// </summary>
        private List<CADVersion> RotateAxisList = new List<CADVersion>();

        /// <summary>
        /// An int rather than an enum, starting at 1.
        /// </summary>
        int _Culling = 1;
        #region ProgressiveRenderOption
        /// <summary>
        /// Created for each form during field initialization. The field name is spelled
        /// m_ProgressvieOptionSave, and references must use that exact spelling.
        /// </summary>
        ProgressiveRenderOptionSave m_ProgressvieOptionSave = new ProgressiveRenderOptionSave();
        /// <summary>
        /// Starts true, so this setting is on for a new window until code clears it.
        /// </summary>
        bool _ProgressiveRender = true; //점진적 렌더링
        #endregion ProgressiveRenderOption

        #region UServiewDrawType
        /// <summary>
        /// Starts at UserviewDrawType.Arrow. The controls region declares a btnUserDrawAdd...
        /// button for each of the draw shapes.
        /// </summary>
        UserviewDrawType _UserviewDrawTypeButtonType = UserviewDrawType.Arrow;
        #endregion UServiewDrawType
    }
}
