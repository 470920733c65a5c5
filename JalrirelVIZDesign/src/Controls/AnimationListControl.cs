/*
 * Shows the key-frame animations held by the vizcore ActiveX control as a flat DevExpress
 * TreeList, reading and changing them through IVIZZARD calls that all take vizcore, so SetActiveX
 * must come before SetAnimationList or any menu action. Each root node carries an AnimationVO in
 * its Tag with the animation's ID and title, and handlers cast the Tag back to reach the ID.
 * Clicks, context-menu openings, adds and deletes update the tree's selection and report the
 * chosen ID through OnSelectedAnimation, with -1 meaning nothing is selected. Import and export
 * are left to the subscribers of their events, while titles edited in a cell are written back to
 * vizcore.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VIZMConnector;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;

namespace Jalrirel.VIZDesign.Controls
{
    public class AnimationListControl : DevExpress.XtraEditors.XtraUserControl, SHResouce
    {
        /// <summary>
        /// Raised with the ID of a clicked, right-clicked or newly created animation, or with -1
        /// when the selection is cleared or no node is left focused after a delete.
        /// </summary>
        public event Action<int> OnSelectedAnimation;
        public event Action OnImportAnimation;
        /// <summary>
        /// Receives the selected IDs joined by IVIZZARD.DataSplitter, followed by the number of
        /// selected nodes.
        /// </summary>
        public event Action<string, int> OnExportAnimation;

        /// <summary>
        /// The node last hit by a click or a context-menu opening, or the node just created; after
        /// a delete it is reset to whatever node then has focus.
        /// </summary>
        public DevExpress.XtraTreeList.Nodes.TreeListNode tnSelect;
        /// <summary>
        /// Null until SetActiveX is called.
        /// </summary>
        public AxVIZCore3DMLib.AxVIZCore3DM vizcore;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList tlAnimation;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmAddAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAllAnimation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmImportAnimation;
        private System.Windows.Forms.ToolStripMenuItem tmExportAnimation;
        private DevExpress.Data.Linq.LinqServerModeSource linqServerModeSource1;

        /// <summary>
        /// Overwrites the captions set in InitializeComponent with strings looked up through
        /// ResourceManager; the separator needs no text.
        /// </summary>
        public void SetLanguage()
        {
            tmAddAnimation.Text                                 = ResourceManager.GetResource(STR.tmAddAnimation                               );
            tmDeleteAnimation.Text                              = ResourceManager.GetResource(STR.tmDeleteAnimation                            );
            tmDeleteAllAnimation.Text                           = ResourceManager.GetResource(STR.tmDeleteAllAnimation                         );
            tmImportAnimation.Text                              = ResourceManager.GetResource(STR.tmImportAnimation                            );
            tmExportAnimation.Text                              = ResourceManager.GetResource(STR.tmExportAnimation                            );
        }        

        public AnimationListControl()
        {
            // This must run first, because Init_TreeList uses tlAnimation, which is created here.
            InitializeComponent();
            Init_TreeList();
        }

        /// <summary>
        /// Adds the single column that holds each node's title, which AppendNode fills from the
        /// first value it is given; the header itself is hidden because ShowColumns is false.
        /// </summary>
        private void Init_TreeList()
        {
            tlAnimation.BeginUpdate();            
            tlAnimation.Columns.Add();
            tlAnimation.Columns[0].Caption = STR.tlAnimation;
            tlAnimation.Columns[0].VisibleIndex = 0;
            tlAnimation.EndUpdate();
        }

        public void Clear()
        {
            tlAnimation.Nodes.Clear();
        }

        private DevExpress.XtraTreeList.Nodes.TreeListNode NewNode(DevExpress.XtraTreeList.Nodes.TreeListNode ParentNode, AnimationVO item)
        {
            // Storing item as the Tag is what lets ContainsAnimation, the delete handlers, the
            // export handler and the rename handler recover the animation ID.
            TreeListNode nd = tlAnimation.AppendNode(new object[] { item.Title }, ParentNode, item);
            nd.ImageIndex = 0;
            nd.SelectImageIndex = 0;
            return nd;
        }

        public void SetActiveX(AxVIZCore3DMLib.AxVIZCore3DM ctrl)
        {
            vizcore = ctrl;
        }

        /// <summary>
        /// Rebuilds the list from vizcore: reads the count, then for each index reads the ID, then
        /// fetches the title by that ID rather than by the index, appending root nodes in index
        /// order.
        /// </summary>
        public void SetAnimationList()
        {
            Clear();
            int     cntAni      =   IVIZZARD.GetAniKeyAnimationNumber(vizcore);
            for (int i 			=   0; i < cntAni; i++)
            {
                int     aniID   =   IVIZZARD.GetAniKeyAnimationID(vizcore, i);
                AnimationVO aniVO   =   new AnimationVO();

                aniVO.ID        =   aniID;
                aniVO.Title     =   IVIZZARD.GetAniKeyAnimationTitle(vizcore, aniVO.ID);
                NewNode(null, aniVO);
            }
        }

        /// <summary>
        /// Checks root nodes only, and expects every node to have been built by NewNode so that its
        /// Tag holds an AnimationVO.
        /// </summary>
        public bool ContainsAnimation(int nAnimationID)
        {
            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                if ((tlAnimation.Nodes[i].Tag as AnimationVO).ID == nAnimationID)
                {
                    return true;
                }
            }
            return false;
        }

        private void tlAnimation_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Edits are switched on only after the first click, because the designer starts
                // the tree as non-editable; this is what lets a clicked title be renamed.
                tlAnimation.OptionsBehavior.Editable = true;
                Point p   = tlAnimation.PointToClient(Control.MousePosition);
                TreeListHitInfo hi = tlAnimation.CalcHitInfo(p);                
                tnSelect  = hi.Node;
                // A click on empty space drops the focus and the selection and reports -1.
                if (tnSelect == null)
                {
                    tlAnimation.Selection.Clear();
                    tlAnimation.FocusedNode = null;
                    if (OnSelectedAnimation != null)
                        OnSelectedAnimation(-1);
                    Cursor = Cursors.Default;                    
                    return;
                }

                AnimationVO aniVO   =   tnSelect.Tag as AnimationVO;
                if (aniVO == null)
                    return;

                // The animation is selected in vizcore only when OnSelectedAnimation has a
                // subscriber.
                if (OnSelectedAnimation != null)
                {
                    IVIZZARD.SelectAniKeyAnimation(vizcore, aniVO.ID);
                    OnSelectedAnimation(aniVO.ID);                    
                }

                Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Names the new animation after the highest-numbered default title. For example, with the
        /// prefix "Animation" and nodes "Animation03" and "Animation7", both match, 7 is the
        /// highest, and the new title is "Animation08". Titles that do not fit prefix plus digits,
        /// such as renamed ones, are ignored.
        /// </summary>
        public void InitAniamtion()
        {
            int New_max_idx = 0;

            string strAnimation = ResourceManager.GetResource(STR.Animation, "Animation");
            foreach (TreeListNode node in tlAnimation.Nodes)
            {
                string strRegax = @"^" + strAnimation + @"\d+$" + @"";
                string str_animation = node.GetDisplayText(0);
                if (Regex.IsMatch(str_animation, strRegax))
                {
                    // Stripping the prefix leaves only the digits that the pattern matched.
                    int ani_idx = Convert.ToInt32(str_animation.Replace(strAnimation, ""));
                    if (New_max_idx < ani_idx)
                    {
                        New_max_idx = ani_idx;
                    }
                }
            }

            AnimationVO avo = new AnimationVO();
          
            // D2 pads to at least two digits, so 9 becomes "09" and 100 stays "100".
            avo.Title = strAnimation + Convert.ToInt32(New_max_idx + 1).ToString("D2");
            // The ID comes back from vizcore, and the new node then becomes the only selected node
            // and the focused one.
            avo.ID = IVIZZARD.CreateNewAniKayAnimation(vizcore, avo.Title);
            tnSelect = NewNode(null, avo);
            tlAnimation.Selection.Clear();
            tnSelect.Selected = true;
            tlAnimation.FocusedNode = tnSelect;

            if (OnSelectedAnimation != null)
                OnSelectedAnimation(avo.ID);
        }

        private void tmAddAnimation_Click(object sender, EventArgs e)
        {
            try
            {
                InitAniamtion();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tmDeleteAnimation_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is copied first because removing nodes inside the loop would
                // change tlAnimation.Selection while it is being read.
                List<TreeListNode> lstNodes = new List<TreeListNode>();
                for (int i = 0; i < tlAnimation.Selection.Count; i++)
                {
                    lstNodes.Add(tlAnimation.Selection[i]);
                }

                for (int i = lstNodes.Count - 1; i >= 0; i--)
                {
                    DeleteAnimation(lstNodes[i]);
                }

                tlAnimation.Selection.Clear();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Deletes the animation in vizcore before removing its node, then points tnSelect at the
        /// node that now has focus and reports -1 only if no node has focus.
        /// </summary>
        private void DeleteAnimation(TreeListNode tn)
        {
            AnimationVO aniVO = tn.Tag as AnimationVO;
            IVIZZARD.DeleteAniKeyAnimation(vizcore, aniVO.ID);
            tlAnimation.Nodes.Remove(tn);
            this.tnSelect = this.tlAnimation.FocusedNode;

            if (this.tnSelect == null && OnSelectedAnimation != null)
                OnSelectedAnimation(-1);
        }

        private void tmDeleteAllAnimation_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears vizcore and the tree together so that the two stay in step.
                IVIZZARD.DeleteAllAniKeyAnimation(vizcore);
                tlAnimation.Nodes.Clear();
                if (OnSelectedAnimation != null)
                    OnSelectedAnimation(-1);
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tlAnimation_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void tlAnimation_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Picks which menu items to show from what lies under the mouse. Empty space shows Add,
        /// and also Delete All when nodes exist, and drops the focus and the selection. A node
        /// shows Add, Delete, Delete All and Export. Import is never hidden here.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Point p   = tlAnimation.PointToClient(Control.MousePosition);
            TreeListHitInfo hi = tlAnimation.CalcHitInfo(p);
            tnSelect = hi.Node;
            tmAddAnimation.Visible       = false;
            tmDeleteAnimation.Visible    = false;
            tmDeleteAllAnimation.Visible = false;
            tmExportAnimation.Visible = false;
            if (hi.Node == null)
            {
                tmAddAnimation.Visible = true;
                tmDeleteAnimation.Visible = false;
                if (tlAnimation.Nodes.Count > 0)
                {
                    tmDeleteAllAnimation.Visible = true;
                }
                else
                {
                    tmDeleteAllAnimation.Visible = false;
                }
                tlAnimation.FocusedNode = null;
                tlAnimation.Selection.Clear();
            }
            else
            {
                tmAddAnimation.Visible = true;
                tmDeleteAnimation.Visible = true;
                tmDeleteAllAnimation.Visible = true;
                tmExportAnimation.Visible = true;
            }            

            // Right-clicking a node outside the selection makes it the only selected node and
            // selects it the same way a left click does. Right-clicking inside a multi-selection
            // keeps that selection, so Delete and Export act on every selected node.
            if (hi.Node != null && !tlAnimation.Selection.Contains(hi.Node))
            {
                tlAnimation.Selection.Clear();
                hi.Node.Selected = true;
                tlAnimation.FocusedNode = hi.Node;
                AnimationVO aniVO = hi.Node.Tag as AnimationVO;
                if (OnSelectedAnimation != null)
                {
                    IVIZZARD.SelectAniKeyAnimation(vizcore, aniVO.ID);
                    OnSelectedAnimation(aniVO.ID);
                }
            }

            
        }

        private void tmImportAnimation_Click(object sender, EventArgs e)
        {
            try
            {
                if (OnImportAnimation != null)
                    OnImportAnimation();
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        /// <summary>
        /// Joins the selected IDs in selection order. For example, IDs 4 and 9 give "4", then the
        /// splitter, then "9", and cnt is 2.
        /// </summary>
        private void tmExportAnimation_Click(object sender, EventArgs e)
        {
            try
            {
                int cnt = tlAnimation.Selection.Count;
                string szIDs = string.Empty;
                for (int i = 0; i < tlAnimation.Selection.Count; i++)
                {
                    int id = (tlAnimation.Selection[i].Tag as AnimationVO).ID;
                    if (i == 0)
                        szIDs += id.ToString();
                    else
                        szIDs += IVIZZARD.DataSplitter.ToString() + id.ToString();
                }

                if (OnExportAnimation != null)
                {
                    OnExportAnimation(szIDs, cnt);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tlAnimation_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            try
            {
                // Copies the typed title into the node's AnimationVO and into vizcore, so the tree
                // and the control keep the same name.
                TreeListNode curNode = e.Node;
                if (curNode == null)
                    return;
                AnimationVO aniVO = curNode.Tag as AnimationVO;
                aniVO.Title = e.Value.ToString();
                IVIZZARD.SetAniKeyAnimationTitle(vizcore, aniVO.ID, e.Value.ToString());
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        private void tlAnimation_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Works like the menu's Delete, but rendering in vizcore is switched off around
                // the deletes, and the selection is not cleared afterwards.
                if (e.KeyCode == Keys.Delete)
                {
                    IVIZZARD.EnableRender(vizcore, false);
                    List<TreeListNode> lstNodes = new List<TreeListNode>();                    
                    for (int i = 0; i < tlAnimation.Selection.Count; i++)
                    {
                        lstNodes.Add(tlAnimation.Selection[i]);
                    }

                    for (int i = lstNodes.Count - 1; i >= 0; i--)
                    {
                        DeleteAnimation(lstNodes[i]);
                    }
                    IVIZZARD.EnableRender(vizcore, true);
                }
            }
            catch (Exception ex)
            {
                App.frmMain.ShowException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the context menu and the image collection, since
            // both were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls and their event handlers. The tree allows multiple selection and
        /// starts out non-editable, and its context menu is contextMenuStrip1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimationListControl));
            this.tlAnimation = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmAddAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAllAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmImportAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.tmExportAnimation = new System.Windows.Forms.ToolStripMenuItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.linqServerModeSource1 = new DevExpress.Data.Linq.LinqServerModeSource();
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimation)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linqServerModeSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlAnimation
            // 
            this.tlAnimation.Appearance.FocusedCell.BackColor = System.Drawing.Color.SkyBlue;
            this.tlAnimation.Appearance.FocusedCell.Options.UseBackColor = true;
            this.tlAnimation.ContextMenuStrip = this.contextMenuStrip1;
            this.tlAnimation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlAnimation.Location = new System.Drawing.Point(0, 0);
            this.tlAnimation.Name = "tlAnimation";
            this.tlAnimation.OptionsBehavior.Editable = false;
            this.tlAnimation.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            this.tlAnimation.OptionsMenu.ShowExpandCollapseItems = false;
            this.tlAnimation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlAnimation.OptionsSelection.MultiSelect = true;
            this.tlAnimation.OptionsView.ShowColumns = false;
            this.tlAnimation.OptionsView.ShowIndicator = false;
            this.tlAnimation.SelectImageList = this.imageCollection1;
            this.tlAnimation.Size = new System.Drawing.Size(384, 569);
            this.tlAnimation.TabIndex = 0;
            this.tlAnimation.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlAnimation_FocusedNodeChanged);
            this.tlAnimation.SelectionChanged += new System.EventHandler(this.tlAnimation_SelectionChanged);
            this.tlAnimation.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlAnimation_CellValueChanged);
            this.tlAnimation.Click += new System.EventHandler(this.tlAnimation_Click);
            this.tlAnimation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tlAnimation_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddAnimation,
            this.tmDeleteAnimation,
            this.tmDeleteAllAnimation,
            this.toolStripSeparator1,
            this.tmImportAnimation,
            this.tmExportAnimation});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 120);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmAddAnimation
            // 
            this.tmAddAnimation.Image = ((System.Drawing.Image)(resources.GetObject("tmAddAnimation.Image")));
            this.tmAddAnimation.Name = "tmAddAnimation";
            this.tmAddAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmAddAnimation.Text = "Add Animation";
            this.tmAddAnimation.Click += new System.EventHandler(this.tmAddAnimation_Click);
            // 
            // tmDeleteAnimation
            // 
            this.tmDeleteAnimation.Image = ((System.Drawing.Image)(resources.GetObject("tmDeleteAnimation.Image")));
            this.tmDeleteAnimation.Name = "tmDeleteAnimation";
            this.tmDeleteAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmDeleteAnimation.Text = "Delete";
            this.tmDeleteAnimation.Click += new System.EventHandler(this.tmDeleteAnimation_Click);
            // 
            // tmDeleteAllAnimation
            // 
            this.tmDeleteAllAnimation.Image = ((System.Drawing.Image)(resources.GetObject("tmDeleteAllAnimation.Image")));
            this.tmDeleteAllAnimation.Name = "tmDeleteAllAnimation";
            this.tmDeleteAllAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmDeleteAllAnimation.Text = "Delete All";
            this.tmDeleteAllAnimation.Click += new System.EventHandler(this.tmDeleteAllAnimation_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
            // 
            // tmImportAnimation
            // 
            this.tmImportAnimation.Image = ((System.Drawing.Image)(resources.GetObject("tmImportAnimation.Image")));
            this.tmImportAnimation.Name = "tmImportAnimation";
            this.tmImportAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmImportAnimation.Text = "Import";
            this.tmImportAnimation.Click += new System.EventHandler(this.tmImportAnimation_Click);
            // 
            // tmExportAnimation
            // 
            this.tmExportAnimation.Name = "tmExportAnimation";
            this.tmExportAnimation.Size = new System.Drawing.Size(182, 22);
            this.tmExportAnimation.Text = "Export";
            this.tmExportAnimation.Click += new System.EventHandler(this.tmExportAnimation_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "animation.png");
            // 
            // AnimationListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlAnimation);
            this.Name = "AnimationListControl";
            this.Size = new System.Drawing.Size(384, 569);
            ((System.ComponentModel.ISupportInitialize)(this.tlAnimation)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linqServerModeSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
