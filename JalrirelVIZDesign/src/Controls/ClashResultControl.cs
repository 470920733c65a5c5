/*
 * Shows a set of clash results in a DevExpress grid, together with two tree lists, two captioned
 * groups and a result count, and localizes its own labels, columns, menu items and flag choices.
 * SetResult takes each new result set. It records the task, updates the captions and count, clears
 * the trees, sizes the snapshot area of the part control from the 3D view and rebinds the grid to
 * the task's binding list. Most of these steps go through Control.Invoke so they run on the UI
 * thread. Clear empties the same widgets. clashTaskVO and clashResultPartCtrl are shared state:
 * the host assigns them and SetResult replaces the task.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using System;

namespace Jalrirel.VIZDesign.Controls
{
    public partial class ClashResultControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        public event Action OnClashTestResultChange;
        public event Action<bool> OnClashTestResultViewModeChange;
        public event Action<List<ClashResultVO>> OnClashTestResultPartListChange;
        public event Action<List<ClashResultVO>> OnClashTestResultDoubleClick;

        public event Action<string,string> OnClashTestResultChangeFilterInfo;

        // The snapshot size used when the 3D view reports no client size.
        private const int VIZ_DEFAULT_WIDTH = 1024;
        private const int VIZ_DEFAULT_HEIGHT = 1024;

        /// <summary>
        /// NoInlining makes the JIT keep SetLanguage as a method of its own instead of folding it
        /// into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLanguage()
        {
            // Until resources are loaded, every text keeps its designer value. The method can be
            // called again later, once loading is done.
            if (!ResourceManager.IsLoaded)
                return;


            lbResult.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.lblResult");
            lciType.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.lblType");

            // Labels for the three type checkboxes, the state layout item and the flag button.
            ckApproach.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.approach"); ;
            ckContact.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.contact");
            ckPermeate.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.permeate");
            lciState.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.state");
            btnResultFlag.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.flag");

            // Grid column captions. The keys do not follow the column names one to one: the Status
            // column takes the Item3 key, for example. Check the key before renaming either side.
            gcClashTestResultItem1.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.Item1"); ;
            gcClashTestResultItem2.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.Item2"); ;
            gcClashTestResultStatus.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.Item3");
            gcClashTestResultType.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.Type");
            gcClashTestResultDistance.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.Distnace");
            gcClashTestResultPosX.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.PosX");
            gcClashTestResultPosY.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.PosY");
            gcClashTestResultPosZ.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.PosZ");
            gcClashTestResultIsSnapshot1.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.ViewPointOne");
            gcClashTestResultIsSnapshot2.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.ViewPointTwo");
            gcClashTestResultIsSnapshot3.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.ViewPointThree");
            gcClashTestResultIsSnapshot4.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.ViewPoint4");
            gcClashTestResultComment.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.comment");

            gcClashTestResultAssemblyNodeA.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.AssemblyNodeA");
            gcClashTestResultAssemblyNodeB.Caption = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.AssemblyNodeB");

            // Context menu texts: view modes, item selection, result deletion, four add/delete
            // pairs for view points, comment editing and filter reset.
            cmViewTotal.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.fullview");
            cmViewPartial.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.cutview");
            cmSelect1.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.selectItemOne"); ;
            cmSelect2.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.selectItemTwo");
            tmDelete.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.deleteResult");
            cmSnap1Add.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.addViewPointOne"); ;
            cmSnap1Delete.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.deleteViewPointOne");
            cmSnap2Add.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.addViewPointTwo");
            cmSnap2Delete.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.deleteViewPointTwo");
            cmSnap3Add.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.addViewPointThree");
            cmSnap3Delete.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.deleteViewPointThree");
            cmSnap4Add.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.addViewPointFour");
            cmSnap4Delete.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.deleteViewPointFour");
            cmEditComment.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.editcomment");
            cmDeleteComment.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.deletecomment");
            cmFilterInitialization.Text = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.initializeFilter");

            // The flag combo keeps its selection by index. The index is saved first and written
            // back after the four items are replaced, so the shown value is taken from the new
            // localized item. Items 0 to 3 must already exist, or the indexer assignments throw.
            int selectedIndex = cbResultFlag.SelectedIndex;
            cbResultFlag.Properties.Items[0] = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.none");
            cbResultFlag.Properties.Items[1] = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.fix");
            cbResultFlag.Properties.Items[2] = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.issue");
            cbResultFlag.Properties.Items[3] = ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.check");
            cbResultFlag.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// The designer components are built first. The exception list is then created here, so
        /// ClashTestExceptionManager is non-null after construction unless a caller reassigns this
        /// public field.
        /// </summary>
        public ClashResultControl()
        {
            InitializeComponent();
            ClashTestExceptionManager = new ClashTestExceptionList();
        }

        public bool IsAllHotPoint = false;

        public ViewSettingControl UserViewCtrl;
        /// <summary>
        /// SetResult overwrites this with its bAssembly argument on every call.
        /// </summary>
        public bool IsAssembly = false;

        /// <summary>
        /// SetResult reads the 3D view from clashTaskVO.vizzard, not from this field.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizzard;

        public void InitControl(bool bAssembly)
        {
            // Both branches set master-detail mode off, so the grid behaves the same for either
            // value of bAssembly.
            if (bAssembly)
            {
                gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
            }
            else
            {
                gvClashTestResult.OptionsDetail.EnableMasterViewMode = false;
            }

            // The focus moves to -1 and then back to the saved handle. Assigning the same handle
            // directly would not count as a change. Passing through another handle makes the grid
            // treat the original row as focused again, so focus-change handlers run for it.
            int nFocus = gvClashTestResult.FocusedRowHandle;
            gvClashTestResult.FocusedRowHandle = -1;
            gvClashTestResult.FocusedRowHandle = nFocus;
        }

        private int All = 0;
        private int a = 0;
        private int b = 0;
        private int c = 0;
        /// <summary>
        /// Holds the title from the last SetResult call.
        /// </summary>
        private string strTitle = string.Empty;

        public ClashResultPartCtrl clashResultPartCtrl;
        /// <summary>
        /// Created in the constructor.
        /// </summary>
        public ClashTestExceptionList ClashTestExceptionManager;

        /// <summary>
        /// Replaced by SetResult. It supplies the 3D view used to size snapshots, the BindingList
        /// the grid shows, and the CtType and TranslationID that decide whether the completion
        /// message appears.
        /// </summary>
        public ClashTaskVO clashTaskVO;

        /// <summary>
        /// Runs directly on the calling thread, unlike SetResult, so it must be called from the UI
        /// thread. The part control is cleared only when one has been assigned.
        /// </summary>
        public void Clear()
        {
            // Setting DataSource to null and then refreshing empties the grid rows without
            // touching the task's binding list.
            gcClashTestResult.DataSource = null;
            gcClashTestResult.RefreshDataSource();
            groupControl1.Text = string.Empty;
            groupControl2.Text = string.Empty;

            treeList1.Nodes.Clear();
            treeList2.Nodes.Clear();

            // After Clear the count label reads "0", whatever text SetLanguage gave it.
            lbResult.Text = "0";
            if (clashResultPartCtrl != null) {
                clashResultPartCtrl.Clear();
            }
        }

        private Jalrirel.VIZDesign.Dialogs.frmProgress progress;

        private ClashResultVO ContextselectResult;
        /// <summary>
        /// The list argument is used only for its count. The rows shown come from vo.BindingList.
        /// bSetFilter decides whether the part control's snapshot area is sized again. bInit false
        /// adds a modal summary message at the end, except for a moving-type task whose
        /// TranslationID is -1.
        /// </summary>
        public void SetResult(string title, List<ClashResultVO> list, bool bInit, bool bAssembly,ClashTaskVO vo, bool bSetFilter = true)
        { 
            // Both fields are set before any UI work, because the snapshot and binding steps below
            // read clashTaskVO.
            IsAssembly = bAssembly;
            clashTaskVO = vo;

            LoadClashResult();
            // The focused-row handler is detached before the rebinding below, so swapping the data
            // source does not run it for rows that are being replaced; it is attached again once
            // the grid is rebound.
            gvClashTestResult.FocusedRowChanged -= gridView1_FocusedRowChanged;

            // Each UI update below is its own Invoke inside its own try. An exception in one, such
            // as a null list when the count is read, is swallowed there and the later updates
            // still run. Control.Invoke blocks until the delegate has run on the UI thread and
            // passes its exceptions back to this caller.
            try
            {
                groupControl1.Invoke(new EventHandler(delegate
                {
                    groupControl1.Text = title;
                }));
            }
            catch (Exception ee)
            {

            }


            // With a null list, list.Count throws inside the delegate and the count label keeps
            // its previous text.
            try
            {
                lbResult.Invoke(new EventHandler(delegate
                {
                    lbResult.Text = list.Count.ToString();
                    
                }));
            }
            catch (Exception ee)
            {

            }

            try
            {
                groupControl1.Invoke(new EventHandler(delegate
                {
                    layoutControl1.HideCustomization();
                }));
            }
            catch (Exception ee)
            {

            }
            

            // Both group captions get the same title.
            try
            {
                groupControl2.Invoke(new EventHandler(delegate
                {
                    groupControl2.Text = title;
                }));
            }
            catch (Exception ee)
            {

            }


            // Both trees are emptied on every call, so they show nothing from the previous result
            // set until they are filled again.
            try
            {
                treeList1.Invoke(new EventHandler(delegate
                {
                    treeList1.Nodes.Clear();
                }));
            }
            catch (Exception ee)
            {

            }


            try
            {
                treeList2.Invoke(new EventHandler(delegate
                {
                    treeList2.Nodes.Clear();
                }));
            }
            catch (Exception ee)
            {

            }
            
            try
            {
                // InitSnap and the rebinding share one delegate. The snapshot setup has its own try
                // block, so an exception there (for example clashResultPartCtrl being null while
                // bSetFilter is true) does not skip the rebinding.
                gcClashTestResult.Invoke(new EventHandler(delegate
                {
                    try
                    {
                    if (bSetFilter)
                    {
                        if (null != clashTaskVO.vizzard)
                        {
                            // The horizontal and vertical client resolution are read from the 3D
                            // view. A product above zero means both are usable: 1920 by 1080 gives
                            // 2073600, so InitSnap(1920, 1080) is called. If either side reports
                            // 0, the product is 0 and the 1024 by 1024 default is used.
                            var width = clashTaskVO.vizzard.InvokeVStateChange(VIZMConnector.VIZStateFlags.VFLAG_GetClientHorzResolution, 1);
                            var height = clashTaskVO.vizzard.InvokeVStateChange(VIZMConnector.VIZStateFlags.VFLAG_GetClientVertResolution, 1);
                            if (width * height > 0)
                            {
                                clashResultPartCtrl.InitSnap(width, height);
                            }
                            else
                            {
                                clashResultPartCtrl.InitSnap(VIZ_DEFAULT_WIDTH, VIZ_DEFAULT_HEIGHT);
                            }
                        }
                        else
                        {
                            // With no 3D view on the task, the snapshot area falls back to the
                            // same default size.
                            clashResultPartCtrl.InitSnap(VIZ_DEFAULT_WIDTH, VIZ_DEFAULT_HEIGHT);
                        }
                    }
                    


                    }
                    catch (Exception)
                    {

                    }

                    // DataSource is cleared before it is assigned. This makes the grid rebind even
                    // when the same BindingList instance is passed again. If this step throws, for
                    // example because vo is null, the outer catch swallows it and the focus
                    // handler stays detached until a later call succeeds. The handler is removed
                    // at the start of every call and added only here, so repeated calls never
                    // leave it subscribed twice.
                    gcClashTestResult.DataSource =  null;
                    gcClashTestResult.DataSource = clashTaskVO.BindingList;
                    gvClashTestResult.FocusedRowChanged += gridView1_FocusedRowChanged;

                }));
            }
            catch (Exception ee)
            {

            }


            // The message returned by ReSetCountTitle is appended after the completion text in the
            // summary box.
            string msg = ReSetCountTitle();

            strTitle = title;
            if (!bInit)
            {
                // For a moving-type task whose TranslationID is -1, no message is shown even when
                // bInit is false.
                if (this.clashTaskVO.CtType == CtType.CtTypeMoving
                            && this.clashTaskVO.TranslationID == -1)
                {

                }
                else
                {
                    // XtraMessageBox.Show is modal and runs on the calling thread without Invoke,
                    // so SetResult returns only after the user closes it. The second GetResource
                    // argument is the text used for each key.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.searchMessage_02", "모든 부재 대상으로 검색을 완료하였습니다. ") + "\n" + msg, ResourceManager.GetResource("client.VIZDesign.Controls.ClashResultControl.msgCaption_step_01", "간섭 부재 검색(1.폭넓은 검색)"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

            }
        }

        /// <summary>
        /// The fields from here down are the control's child components, created and laid out by
        /// InitializeComponent. The code above reaches them by these names.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The result grid. Clear sets its DataSource to null and SetResult binds it to
        /// clashTaskVO.BindingList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcClashTestResult;
        /// <summary>
        /// The main view of the result grid. SetResult detaches and reattaches its
        /// FocusedRowChanged handler, and InitControl sets its master-detail option and focused
        /// row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResult;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultDistance;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// The two tree lists, emptied by both Clear and SetResult.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        /// <summary>
        /// The two group panels whose captions SetResult sets to the result title and Clear
        /// empties.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        /// <summary>
        /// Shows the localized result label after SetLanguage, the result count after SetResult and
        /// "0" after Clear, whichever ran last.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbResult;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosX;
        private System.Windows.Forms.ToolStripMenuItem cmViewTotal;
        private System.Windows.Forms.ToolStripMenuItem cmViewPartial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmSelect1;
        private System.Windows.Forms.ToolStripMenuItem cmSelect2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosY;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultPosZ;
        private DevExpress.XtraEditors.SimpleButton btnResultFlag;
        /// <summary>
        /// Flag choices. SetLanguage expects at least four items here and rewrites items 0 to 3 in
        /// place.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbResultFlag;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditSnapshot;
        /// <summary>
        /// The view-point menu items come in add/delete pairs, numbered 1 to 4. Pair 4 is declared
        /// further down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap1Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap2Delete;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap3Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditComment;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private System.Windows.Forms.ToolStripMenuItem cmEditComment;
        private System.Windows.Forms.ToolStripMenuItem cmDeleteComment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClashTestResultPart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Check columns for view points 1 to 4. Their captions are set in SetLanguage; column 4 is
        /// declared further down.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot3;
        private System.Windows.Forms.ToolStripMenuItem cmFilterInitialization;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Add;
        private System.Windows.Forms.ToolStripMenuItem cmSnap4Delete;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultIsSnapshot4;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultAssemblyNodeA;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultAssemblyNodeB;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1_1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem1_2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2_1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultItem2_2;
        /// <summary>
        /// The three type checkboxes, whose texts SetLanguage sets from the permeate, contact and
        /// approach keys.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckPermeate;
        private DevExpress.XtraEditors.CheckEdit ckContact;
        private DevExpress.XtraEditors.CheckEdit ckApproach;
        private DevExpress.XtraLayout.LayoutControlItem lciType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gcClashTestResultExcept;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeA;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeB;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeAParent1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeAParent2;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeBParent1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNodeBParent2;
        /// <summary>
        /// Assembly-node columns. The gcClashTestResultAssemblyNodeA and B columns above are the
        /// ones SetLanguage gives captions to.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcAssemblyNodeA;
        private DevExpress.XtraGrid.Columns.GridColumn gcAssemblyNodeB;
    }
}
