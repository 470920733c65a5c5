/*
 * Lets the user customize a DevExpress ribbon through two trees: tlCommnad on the left lists the
 * available pages, groups and commands, and tlCustom on the right mirrors the live ribbon (or its
 * quick toolbar), with checkboxes that drive visibility. Both trees are built from the entity
 * objects held by the SHRIbbonMenuManager, and each node's Tag keeps the entity it stands for. The
 * context menu and the arrow buttons act on those entities through the manager's add and delete
 * calls and then patch the custom tree in place instead of rebuilding it. Selections in the two
 * trees are cached in shared fields that decide which arrows are enabled and what they act on.
 * Layouts can be written to and read from XML files.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace Jalrirel.VIZDesign
{
    public partial class CustomRibbonForm : XtraForm, SHResouce
    {
        /// <summary>
        /// The live ribbon being edited, taken from rm.ribbon; it stays null when only the
        /// parameterless constructor runs.
        /// </summary>
        RibbonControl r;
        /// <summary>
        /// Source of the page, group and menu entity lists and of every add, delete, style and
        /// layout operation used by this form.
        /// </summary>
        SHRIbbonMenuManager rm;

        /// <summary>
        /// Builds only the controls and localized texts; r and rm are still null, so the trees are
        /// not filled until the manager constructor runs.
        /// </summary>
        public CustomRibbonForm()
        {   
            InitializeComponent();
            SetLanguage();
        }

        /// <summary>
        /// Replaces the designer captions with localized strings from ResourceManager and rebuilds
        /// the command-source combo so its four entries keep the order that RefreshCommandTree maps
        /// by index.
        /// </summary>
        public void SetLanguage()
        {
              
            this.Text = ResourceManager.GetResource("RibbonCustomizing");
            toolStripMenuRename.Text = ResourceManager.GetResource("Rename");
            ToolStripCreatePage.Text = ResourceManager.GetResource("CreatePage");
            ToolStripCreateGroup.Text = ResourceManager.GetResource("CreateGroup");
            ToolStripCreateMenu.Text = ResourceManager.GetResource("CreateButton");
            toolStripMenuEditMenu.Text = ResourceManager.GetResource("EditButton");
            toolStripMenuShrtcut.Text = ResourceManager.GetResource("RibboniskeyTIp");
            toolStripMenuBigIcon.Text = ResourceManager.GetResource("Changefa.nolargeicon");
            toolStripMenuSmallIcon.Text = ResourceManager.GetResource("ChangeSmallIcon");
            toolStripMenuSmallIconNoText.Text = ResourceManager.GetResource("Change_SmallNoTextIcon");

            // Index 0 stays the Ribbon view (SetAllTab), then All, Menu and Custom, matching the
            // branches in RefreshCommandTree.
            this.cbCommand.Properties.Items.Clear();
            this.cbCommand.Properties.Items.Add("Ribbon");
            this.cbCommand.Properties.Items.Add(ResourceManager.GetResource("All_H"));
            this.cbCommand.Properties.Items.Add(ResourceManager.GetResource("Menu"));
            this.cbCommand.Properties.Items.Add(ResourceManager.GetResource("Custom_1"));
            this.cbCommand.SelectedIndex = 0;
 
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so controls and texts exist before the
        /// ribbon state is read and the trees are filled.
        /// </summary>
        public CustomRibbonForm(SHRIbbonMenuManager rm):this()
        {
            this.r = rm.ribbon;
            this.rm = rm;
            // The checkbox is ticked for any DrawGroupCaptions value other than False. Changing
            // Checked raises ckGroupText_CheckedChanged, which writes Default or False back to the
            // ribbon; r is already assigned at this point.
            if (r.DrawGroupCaptions == DefaultBoolean.False)
                ckGroupText.Checked = false;
            else
                ckGroupText.Checked = true;

            // With no arguments every arrow button is disabled until a selection enables some of
            // them.
            SetArrow();

            RefreshTree();
        }

        /// <summary>
        /// Rebuilds both trees from scratch, first the command source on the left and then the
        /// customized view on the right.
        /// </summary>
        void RefreshTree()
        {
            RefreshCommandTree();
            RefreshCutomTree();
        }

        /// <summary>
        /// Picks the left tree's content from the combo index: 0 shows the page hierarchy, 1 every
        /// usable menu, 2 usable menus not linked to a tab, 3 only custom menus. Any other index,
        /// such as -1, leaves the tree as it is.
        /// </summary>
        void RefreshCommandTree()
        {
            if(cbCommand.SelectedIndex == 0)
            {
                SetAllTab();
            }
            else if(cbCommand.SelectedIndex == 1)
            {
                SetAllCommand(true);
            }
            else if(cbCommand.SelectedIndex == 2)
            {
                SetAllCommandNotRiibon();
            }
            else if(cbCommand.SelectedIndex == 3)
            {
                SetAllCommand(false);
            }
        }

        /// <summary>
        /// Index 0 shows the ribbon's pages, groups and links; index 1 shows the quick toolbar
        /// links. Other indexes leave the tree untouched.
        /// </summary>
        void RefreshCutomTree()
        {
            if (cbCustom.SelectedIndex == 0)
            {
                SetCustomAllTab();
            }
            else if (cbCustom.SelectedIndex == 1)
            {
                SetCustomToolbar();
            }
        }
 
        #region Command SetTree
        /// <summary>
        /// Fills the command tree with a three-level page, group, menu hierarchy from rm.Pages.
        /// BeginUpdate and EndUpdate batch the repaint while every node is cleared and appended.
        /// </summary>
        void SetAllTab()
        {
             
            tlCommnad.BeginUpdate();
            tlCommnad.Nodes.Clear();
            foreach (SHRIbbonPageEntity page in rm.Pages)
            {
                ISHRibbonEntity et = page;
                
                // Pages that are unusable or whose CanInVisible is false are left out; groups
                // below are filtered only by CanUse.
                if( et.CanUse == false || et.CanInVisible ==false )
                { 
                    continue;
                }

                TreeListNode TabNode = AddNode(null, et, et);
                // Page and group nodes get image index -1 so no image is drawn for them; only menu
                // nodes carry glyphs.
                TabNode.SelectImageIndex = -1;

                foreach (SHRIbbonPageGroupEntity shGroup in page.PageGroup)
                {
                    ISHRibbonEntity shGrp = shGroup;

                    if (shGrp.CanUse == false)
                        continue;

                    TreeListNode GroupNode = AddNode(TabNode, shGrp, shGrp);
                    GroupNode.SelectImageIndex = -1;

                    foreach (ShRibbonRefMenuEntity shRefMenu in shGroup.Menus)
                    {
                        // A group entry wraps the real menu entity; an entry whose wrapped menu is
                        // null or unusable is skipped.
                        ISHRibbonEntity shMenu = shRefMenu.SHRibbonMenu;
                        if (shMenu == null || shMenu.CanUse == false)
                            continue;
                        
                        TreeListNode MenuNode = AddNode(GroupNode, shRefMenu, shRefMenu);
                        // Menu nodes whose item has no glyph get -1; the rest keep their index and
                        // have the glyph painted by CustomDrawNodeImages.
                        if (shRefMenu.SHRibbonMenu.item.Glyph == null)
                            MenuNode.SelectImageIndex = -1;
                    }
                }
            }

            tlCommnad.ExpandToLevel(0);
            tlCommnad.EndUpdate();
        }

        /// <summary>
        /// Lists, as flat root nodes, every usable menu whose linkedTab flag is false. The cast
        /// assumes each entry in rm.Menus is an SHRibbonMenuEntity.
        /// </summary>
        void SetAllCommandNotRiibon()
        {
            tlCommnad.BeginUpdate();
            tlCommnad.Nodes.Clear();
            foreach (ISHRibbonEntity shMenu in rm.Menus)
            {
                if (shMenu.CanUse == false)
                    continue;

                SHRibbonMenuEntity shRMenu = (SHRibbonMenuEntity)shMenu;
                if (shRMenu.linkedTab)
                    continue;

                TreeListNode MenuNode = AddNode(null, shMenu, shMenu);
                if (shRMenu.item.Glyph == null)
                    MenuNode.SelectImageIndex = -1;

            }

            tlCommnad.ExpandToLevel(0);
            tlCommnad.EndUpdate();
        }

        /// <summary>
        /// Lists usable menus as flat root nodes; with IsAll false only entities whose IsCustom is
        /// true are kept. For example, with three usable menus of which one is custom, true lists
        /// three nodes and false lists one.
        /// </summary>
        void SetAllCommand(bool IsAll)
        {
            tlCommnad.BeginUpdate();
            tlCommnad.Nodes.Clear();
            foreach(ISHRibbonEntity shMenu in rm.Menus)
            {
                if (shMenu.CanUse == false)
                    continue;
                if(IsAll == false)
                {
                    if (shMenu.IsCustom == false)
                        continue;
                }
                SHRibbonMenuEntity shRMenu = (SHRibbonMenuEntity)shMenu;

                TreeListNode MenuNode = AddNode(null, shMenu, shMenu);
                if (shRMenu.item.Glyph == null)
                    MenuNode.SelectImageIndex = -1;

            }

            tlCommnad.ExpandToLevel(0);
            tlCommnad.EndUpdate();
        }

        /// <summary>
        /// Appends one node to tlCommnad whose single column shows the entity's Text, and stores
        /// obj in Tag so later handlers can recover the entity. Every caller passes the same object
        /// for both parameters.
        /// </summary>
        TreeListNode AddNode(TreeListNode parentNode, ISHRibbonEntity Name, Object obj)
        {
            TreeListNode AddNode = tlCommnad.AppendNode(new object[] { Name.Text }, parentNode);
            AddNode.Tag = obj;
            return AddNode;
        }
        #endregion

        #region Custom Tree Set, draw
        /// <summary>
        /// Builds the right tree from the live RibbonControl rather than from the manager's lists,
        /// so it reflects the current order and links. Every page and group Tag is cast to
        /// ISHRibbonEntity, so each must carry one.
        /// </summary>
        void SetCustomAllTab()
        {
            tlCustom.Nodes.Clear();
            foreach (RibbonPage page in r.Pages)
            {
                ISHRibbonEntity et = (ISHRibbonEntity)page.Tag;
                if (et.CanUse == false || et.CanInVisible == false)
                    continue;


                // Page and group checkboxes start from UserVisible; menu checkboxes start from the
                // link's own Visible flag.
                TreeListNode TabNode = CustomAddNode(null, et, et, et.UserVisible);
                TabNode.SelectImageIndex = -1;

                foreach (RibbonPageGroup group in page.Groups)
                {
                    ISHRibbonEntity shGrp = (ISHRibbonEntity)group.Tag;
                    if (shGrp.CanUse == false || shGrp.CanInVisible == false)
                        continue;

                    TreeListNode GroupNode = CustomAddNode(TabNode, shGrp, shGrp, shGrp.UserVisible);
                    GroupNode.SelectImageIndex = -1;

                    foreach (BarItemLink Link in group.ItemLinks)
                    {
                        SHRibbonMenuEntity shMenu = rm.GetSHRibbonMenu(Link.Item);
                        if (shMenu == null || shMenu.CanUse == false)
                            continue;

                        // A fresh wrapper pairs the menu entity with this exact link, so the same
                        // item placed in two groups yields two independent nodes whose visibility
                        // is toggled per link.
                        ShRibbonRefMenuEntity shRefMenu = new ShRibbonRefMenuEntity(shMenu, Link);

                        TreeListNode MenuNode = CustomAddNode(GroupNode, shRefMenu, shRefMenu, Link.Visible);
                        if (Link.Item.Glyph == null)
                            MenuNode.SelectImageIndex = -1;
                    }
                }
            }
            tlCustom.ExpandToLevel(0);
        }

        /// <summary>
        /// Lists quick toolbar links as root nodes, always checked. The node text comes from the
        /// menu entity, while Tag holds an SHRibonQuickMenuEntity that also records the link and
        /// its BeginGroup separator flag.
        /// </summary>
        void SetCustomToolbar()
        {
            tlCustom.Nodes.Clear();
            foreach (BarItemLink Link in r.QuickToolbarItemLinks)
            {
                SHRibbonMenuEntity shMenu = rm.GetSHRibbonMenu(Link.Item);
                if (shMenu.CanUse == false)
                    continue;

                SHRibonQuickMenuEntity shQuick = new SHRibonQuickMenuEntity(shMenu, Link, Link.BeginGroup) ;

                TreeListNode MenuNode = CustomAddNode(null, shMenu, shQuick, true);
                if (shMenu.item.Glyph == null)
                    MenuNode.SelectImageIndex = -1;
            }
            tlCustom.ExpandToLevel(0);

        }

        /// <summary>
        /// Same as AddNode but for tlCustom, also setting the initial checkbox state before Tag is
        /// stored.
        /// </summary>
        TreeListNode CustomAddNode(TreeListNode parentNode, ISHRibbonEntity Name, Object obj, bool Checked)
        {
            TreeListNode AddNode = tlCustom.AppendNode(new object[] { Name.Text }, parentNode);
            AddNode.Checked = Checked;
            AddNode.Tag = obj;
            return AddNode;
        }

        /// <summary>
        /// Shared by both trees. For the three menu-like Tag types it paints the item's glyph into
        /// the image bounds when one exists; for any other Tag, such as pages and groups, Handled
        /// is set so no default image is drawn. A menu-like node without a glyph falls through with
        /// Handled left false.
        /// </summary>
        private void CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            if (e.Node.Tag is SHRibbonMenuEntity)
            {
                SHRibbonMenuEntity shMenu = (SHRibbonMenuEntity)e.Node.Tag;
                if (shMenu.item.Glyph != null)
                {
                    e.Graphics.DrawImage(shMenu.item.Glyph, e.Bounds);
                    return;
                }
            }
            else if (e.Node.Tag is ShRibbonRefMenuEntity)
            {
                ShRibbonRefMenuEntity shRefMenu = (ShRibbonRefMenuEntity)e.Node.Tag;
                if (shRefMenu.SHRibbonMenu.item.Glyph != null)
                {
                    e.Graphics.DrawImage(shRefMenu.SHRibbonMenu.item.Glyph, e.Bounds);
                    return;
                }
            }
            else if (e.Node.Tag is SHRibonQuickMenuEntity)
            {
                SHRibonQuickMenuEntity shQuick = (SHRibonQuickMenuEntity)e.Node.Tag;
                if (shQuick.SHRibbonMenu.item.Glyph != null)
                {
                    e.Graphics.DrawImage(shQuick.SHRibbonMenu.item.Glyph, e.Bounds);
                    return;
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion



        #region Custom Tree Event
        /// <summary>
        /// Refuses to uncheck nodes whose entity cannot be hidden (CanInVisible false), so locked
        /// pages, groups and links always stay checked; checking is still allowed.
        /// </summary>
        private void tlCustom_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            ISHRibbonEntity et = (ISHRibbonEntity)e.Node.Tag;
            if (et.CanInVisible == false )
            {
                if (e.State == CheckState.Unchecked)
                {
                    e.CanCheck = false;
                }
            }
        }

        /// <summary>
        /// Draws the checkbox of a locked node in the disabled state so the user sees that it
        /// cannot be cleared.
        /// </summary>
        private void tlCustom_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            ISHRibbonEntity et = (ISHRibbonEntity)e.Node.Tag;
            if (et.CanInVisible == false)
            {
                e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
            }
        }

        /// <summary>
        /// Propagates a user's check change: first down through the node's subtree, which also sets
        /// ribbon visibility, then recomputes the node and its descendants from their children,
        /// then walks up to fix every ancestor. The handler is detached for the duration so that
        /// any AfterCheckNode raised by these programmatic changes does not re-enter it.
        /// </summary>
        private void tlCustom_AfterCheckNode(object sender, NodeEventArgs e)
        {
            tlCustom.AfterCheckNode -= new NodeEventHandler(tlCustom_AfterCheckNode);
            tlCustom.BeginUpdate();
            CheckAll(e.Node, e.Node.Checked);
            if (e.Node.CheckState == CheckState.Checked)
            {
                CheckAll(e.Node, true);
            }
            else
            {
                CheckAll(e.Node, false);
            }
            SetTripleState(e.Node);
            SetUpTripleState(e.Node);
            tlCustom.EndUpdate();
            tlCustom.AfterCheckNode += new NodeEventHandler(tlCustom_AfterCheckNode);
        }

        /// <summary>
        /// Recursively sets the node and all descendants to bCheck and mirrors the result onto the
        /// ribbon: pages and groups get Visible and UserVisible, link wrappers get UserVisible and
        /// their link's Visible. Locked nodes are forced to checked, but the recursion still passes
        /// the original bCheck, so the children of a locked page are cleared when bCheck is false
        /// unless they are locked themselves.
        /// </summary>
        void CheckAll(TreeListNode node, bool bCheck)
        {
            if (IsLockShowNode(node))
            {
                node.Checked = true;
            }
            else
            {
                node.Checked = bCheck;
            }
            if (node.Tag is SHRIbbonPageEntity)
            {
                SHRIbbonPageEntity et = (SHRIbbonPageEntity)node.Tag;
                et.Page.Visible = node.Checked;
                et.UserVisible = node.Checked;
            }
            else if (node.Tag is SHRIbbonPageGroupEntity)
            {
                SHRIbbonPageGroupEntity et = (SHRIbbonPageGroupEntity)node.Tag;
                et.Group.Visible = node.Checked;
                et.UserVisible = node.Checked;
            }
            else if (node.Tag is ShRibbonRefMenuEntity)
            {
                ShRibbonRefMenuEntity et = (ShRibbonRefMenuEntity)node.Tag;
                et.UserVisible = node.Checked;
                et.link.Visible = node.Checked;
            }

            // Quick toolbar tags match none of the branches above, so for them only the checkbox
            // changes.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                CheckAll(node.Nodes[i], bCheck);
            }

        }

        /// <summary>
        /// Recomputes tri-state check marks for every root node of the given tree, and below them
        /// through the node overload.
        /// </summary>
        private void SetTripleState(TreeList tl)
        {
            for (int i = 0; i < tl.Nodes.Count; i++)
            {
                SetTripleState(tl.Nodes[i]);
            }
        }

        /// <summary>
        /// True for nodes whose entity has CanInVisible false; tags that are not ISHRibbonEntity
        /// count as unlocked.
        /// </summary>
        bool IsLockShowNode(TreeListNode tn )
        {
            ISHRibbonEntity et = tn.Tag as ISHRibbonEntity;
            if (et == null)
                return false;

            return (et.CanInVisible == false);

        }

        /// <summary>
        /// Recomputes a node's state bottom-up from its children and returns it. A locked node is
        /// forced to Checked without visiting its children; a leaf keeps its current state. For
        /// example, children Checked, Checked, Unchecked give Indeterminate; three Checked give
        /// Checked.
        /// </summary>
        CheckState SetTripleState(TreeListNode tn)    
        {
            if (IsLockShowNode(tn))
            {
                tn.CheckState = CheckState.Checked;
                return tn.CheckState;
            }

            if (tn.HasChildren == false )
            {
                return tn.CheckState;
            }

            int iCheck = 0;
            int iUnCheck = 0;
            int iIndeter = 0;
            int iCount   = tn.Nodes.Count;
            for( int i = 0; i < tn.Nodes.Count; i++)
            {
                TreeListNode tnSub = tn.Nodes[i];

                // The recursive call updates the child first, so the counts use the children's
                // recomputed states.
                CheckState tnSubCheckState =  SetTripleState(tnSub);

                if(tnSubCheckState == CheckState.Checked)
                {
                    iCheck++;
                }
                else if(tnSubCheckState == CheckState.Unchecked)
                {
                    iUnCheck++;
                }
                else
                {
                    iIndeter++;
                }
            }

            // Only a unanimous result gives Checked or Unchecked; any mix, or any indeterminate
            // child, gives Indeterminate.
            if(iCheck == iCount)
            {
                tn.CheckState = CheckState.Checked;
            }
            else if(iUnCheck == iCount)
            {
                tn.CheckState=  CheckState.Unchecked;
            }
            else
            {
                tn.CheckState = CheckState.Indeterminate;
            }

            return tn.CheckState;
        }

        /// <summary>
        /// Walks from a node up to the root, setting each parent from its children's current states
        /// without descending again. Locked siblings are forced to Checked and counted as checked.
        /// </summary>
        void SetUpTripleState(TreeListNode tn)
        {
            if (tn.ParentNode == null)
                return;

            TreeListNode tnPranet = tn.ParentNode;

            int iCheck = 0;
            int iUnCheck = 0;
            int iIndeter = 0;
            int iCount = tnPranet.Nodes.Count;
            for (int i = 0; i < tnPranet.Nodes.Count; i++)
            {
                if (IsLockShowNode(tnPranet.Nodes[i]))
                {
                    tnPranet.Nodes[i].CheckState = CheckState.Checked;
                    iCheck++;
                    continue;
                }


                    CheckState tnSubCheckState = tnPranet.Nodes[i].CheckState;
                if (tnSubCheckState == CheckState.Checked)
                {
                    iCheck++;
                }
                else if (tnSubCheckState == CheckState.Unchecked)
                {
                    iUnCheck++;
                }
                else
                {
                    iIndeter++;
                }
            }

            if (iCheck == iCount)
            {
                tnPranet.CheckState = CheckState.Checked;
            }
            else if (iUnCheck == iCount)
            {
                tnPranet.CheckState = CheckState.Unchecked;
            }
            else
            {
                tnPranet.CheckState = CheckState.Indeterminate;
            }

            // Ribbon visibility of a parent page or group changes only when its result is fully
            // Checked or Unchecked; an indeterminate parent keeps its previous Visible and
            // UserVisible.
            if (tnPranet.Tag is SHRIbbonPageEntity)
            {
                SHRIbbonPageEntity et = (SHRIbbonPageEntity)tnPranet.Tag;
                if (tnPranet.CheckState != CheckState.Indeterminate)
                {
                    et.Page.Visible = tnPranet.Checked;
                    et.UserVisible = tnPranet.Checked;
                }
            }
            else if (tnPranet.Tag is SHRIbbonPageGroupEntity)
            {
                SHRIbbonPageGroupEntity et = (SHRIbbonPageGroupEntity)tnPranet.Tag;
                if (tnPranet.CheckState != CheckState.Indeterminate)
                {
                    et.Group.Visible = tnPranet.Checked;
                    et.UserVisible = tnPranet.Checked;
                }
            }

            // Recurses so the grandparent is recomputed from the parent state just set, up to a
            // root node with no parent.
            SetUpTripleState(tnPranet);
        }

        #endregion


        #region Command Tree Event
        /// <summary>
        /// Switching the command-source combo rebuilds only the left tree.
        /// </summary>
        private void cbCommnad_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCommandTree();
        }
        #endregion

        #region Tab Creator
        /// <summary>
        /// Asks for a caption prefilled with New_Tab; cancelling or an empty caption does nothing.
        /// Otherwise the manager appends a custom page (position -1) and a root node is added for
        /// it, keyed by the entity stored in the new page's Tag.
        /// </summary>
        private void ToolStripCreatePage_Click(object sender, EventArgs e)
        {

            SHRiibonNameForm ShnameForm = new SHRiibonNameForm();
            ShnameForm.Text = ResourceManager.GetResource("CreatePage");
            ShnameForm.Caption = "New_Tab";
            if (ShnameForm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (String.IsNullOrEmpty(ShnameForm.Caption))
                return;

            RibbonPage newPage = rm.AddCustomPage(ShnameForm.Caption, -1);
            TreeListNode newptn = CustomAddNode(null, (ISHRibbonEntity)newPage.Tag, newPage.Tag, true);
            newptn.SelectImageIndex = -1;
        }
        #endregion

        #region Group Creator
        /// <summary>
        /// Works only when the right-clicked node holds a page entity. The new group is added to
        /// that page in the ribbon and its node under SelectNode, the node captured when the
        /// context menu opened.
        /// </summary>
        private void ToolStripCreateGroup_Click(object sender, EventArgs e)
        {
            SHRIbbonPageEntity shPage = CustomSelectNode as SHRIbbonPageEntity;
            
            if (shPage == null)
                return;

            SHRiibonNameForm ShnameForm = new SHRiibonNameForm();
            ShnameForm.Text = ResourceManager.GetResource("CreateGroup");
            ShnameForm.Caption = "New_Group";
            if (ShnameForm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (String.IsNullOrEmpty(ShnameForm.Caption))
                return;

            RibbonPageGroup newGroup = rm.AddCustomPageGroup(shPage.Page, ShnameForm.Caption);
            TreeListNode newptn = CustomAddNode(SelectNode, (ISHRibbonEntity)newGroup.Tag, newGroup.Tag, true);
            newptn.SelectImageIndex = -1;
        }
        #endregion

        #region Button Creator
        /// <summary>
        /// Works only when the right-clicked node is a group. After the dialog returns OK with a
        /// caption, the manager creates the button and the command, arguments and working directory
        /// are copied onto its menu entity.
        /// </summary>
        private void ToolStripCreateButton_Click(object sender, EventArgs e)
        {
            SHRIbbonPageGroupEntity shGroup = CustomSelectNode as SHRIbbonPageGroupEntity;
            
            if (shGroup == null)
                return;

            CustomMenuForm CMF = new CustomMenuForm();

            CMF.Text = ResourceManager.GetResource("CreateButton");
            CMF.Caption = "New_Button";
            if (CMF.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (String.IsNullOrEmpty(CMF.Caption))
                return;

            BarButtonItem newit = rm.AddCustomButton(shGroup.Group, CMF.Caption);
            SHRibbonMenuEntity newin = ((DevExpress.XtraBars.BarItem)newit).Tag as SHRibbonMenuEntity;
            newin.Command = CMF.Command;
            newin.Arguments = CMF.Arguments;
            newin.WorkingDirectory = CMF.WorkDirectory;

            // When the command is an existing file, its shell-associated icon becomes both the
            // small and large image; any failure is swallowed and the button keeps no image.
            if(File.Exists(newin.Command))
            {
                try
                {
                    ((DevExpress.XtraBars.BarItem)newit).ImageOptions.Image = System.Drawing.Icon.ExtractAssociatedIcon(newin.Command).ToBitmap();
                    ((DevExpress.XtraBars.BarItem)newit).ImageOptions.LargeImage = System.Drawing.Icon.ExtractAssociatedIcon(newin.Command).ToBitmap();
                }
                catch(Exception)
                {

                }

            }

            // The link at the last position of the group's ItemLinks is taken as the new button's
            // link and wrapped so the node refers to that placement.
            BarItemLink newlink = shGroup.Group.ItemLinks.GetRecentLink(shGroup.Group.ItemLinks.Count-1);
            ShRibbonRefMenuEntity newRefMenu = new ShRibbonRefMenuEntity(newin, newlink);

            TreeListNode newptn = CustomAddNode(SelectNode, newRefMenu, newRefMenu, true);
            if (((BarItem)newit).ImageOptions.Image == null)
                newptn.SelectImageIndex = -1;

        }
        #endregion

        #region Button Edit

        /// <summary>
        /// Opens the button editor prefilled from the menu under the right-clicked node. The cast
        /// requires an ShRibbonRefMenuEntity; the menu shows this item only for custom link nodes.
        /// </summary>
        private void toolStripMenuEditMenu_Click(object sender, EventArgs e)
        {
            SHRibbonMenuEntity shMenu = ((ShRibbonRefMenuEntity)CustomSelectNode).SHRibbonMenu;
            CustomMenuForm CMF = new CustomMenuForm();

            CMF.Text = ResourceManager.GetResource("EditButton");
            CMF.Caption = shMenu.item.Caption;
            CMF.Command = shMenu.Command;
            CMF.Arguments = shMenu.Arguments;
            CMF.WorkDirectory  = shMenu.WorkingDirectory;
            if (CMF.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            if (String.IsNullOrEmpty(CMF.Caption))
                return;

            shMenu.item.Caption = CMF.Caption;
            // The node text is re-read from the entity after the caption change so the tree shows
            // the new caption.
            SelectNode.SetValue(0, CustomSelectNode.Text);
            shMenu.Command = CMF.Command;
            shMenu.Arguments = CMF.Arguments;
            shMenu.WorkingDirectory = CMF.WorkDirectory;

            // The icon is replaced only when the command path exists; otherwise the previous image
            // is kept, and the node's image index is then set to match whether an image is
            // present.
            if (File.Exists(shMenu.Command))
            {
                try
                {
                    ((DevExpress.XtraBars.BarItem)shMenu.item).ImageOptions.Image = System.Drawing.Icon.ExtractAssociatedIcon(shMenu.Command).ToBitmap();
                    ((DevExpress.XtraBars.BarItem)shMenu.item).ImageOptions.LargeImage = System.Drawing.Icon.ExtractAssociatedIcon(shMenu.Command).ToBitmap();
                }
                catch (Exception)
                {

                }
            }

            if(((BarItem)shMenu.item).ImageOptions.Image == null)
            {
                SelectNode.SelectImageIndex = -1;
            }
            else
            {
                SelectNode.SelectImageIndex = 0;
            }
        }
        #endregion

        #region Style

        /// <summary>
        /// On a link node the style goes to that link's menu entity; on a group node it goes to
        /// every usable menu found in the group's links. The Small Icon and No Text handlers below
        /// follow the same pattern with a different style.
        /// </summary>
        private void toolStripMenuBigIcon_Click(object sender, EventArgs e)
        {

            
            ShRibbonRefMenuEntity shRefMenu = CustomSelectNode as ShRibbonRefMenuEntity;
            if(shRefMenu != null)
            {
                shRefMenu.SHRibbonMenu.SetRibbonStyle(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large);
            }

            SHRIbbonPageGroupEntity shGroup = CustomSelectNode as SHRIbbonPageGroupEntity;
            if (shGroup != null)
            {
                SetGroupMenuRibbonStyle(shGroup, DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large);
            }
        }

        private void toolStripMenuSmallIcon_Click(object sender, EventArgs e)
        {
            ShRibbonRefMenuEntity shRefMenu = CustomSelectNode as ShRibbonRefMenuEntity;
            if (shRefMenu != null)
            {
                shRefMenu.SHRibbonMenu.SetRibbonStyle(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText);
            }

            SHRIbbonPageGroupEntity shGroup = CustomSelectNode as SHRIbbonPageGroupEntity;
            if (shGroup != null)
            {
                SetGroupMenuRibbonStyle(shGroup, DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText);
            }

        }

        private void toolStripMenuSmallIconNoText_Click(object sender, EventArgs e)
        {
            ShRibbonRefMenuEntity shRefMenu = CustomSelectNode as ShRibbonRefMenuEntity;
            if (shRefMenu != null)
            {
                shRefMenu.SHRibbonMenu.SetRibbonStyle(DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            }

            SHRIbbonPageGroupEntity shGroup = CustomSelectNode as SHRIbbonPageGroupEntity;
            if (shGroup != null)
            {
                SetGroupMenuRibbonStyle(shGroup, DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            }
        }

        /// <summary>
        /// Looks up the menu entity for each link's item and skips links with no entity or an
        /// unusable one.
        /// </summary>
        void SetGroupMenuRibbonStyle(SHRIbbonPageGroupEntity shGroup, RibbonItemStyles ribbonSylte)
        {
            foreach (BarItemLink Link in shGroup.Group.ItemLinks)
            {
                SHRibbonMenuEntity shMenu = rm.GetSHRibbonMenu(Link.Item);
                if (shMenu == null || shMenu.CanUse==false)
                    continue;
                shMenu.SetRibbonStyle(ribbonSylte);
            }

        }

        #endregion


        /// <summary>
        /// Opens the shortcut editor modally for the menu behind the right-clicked link node; the
        /// cast requires that node to be an ShRibbonRefMenuEntity.
        /// </summary>
        void toolStripMenuShrtcut_Click(object sender, EventArgs e)
        {
            
            SHRibbonMenuEntity shMenu = ((ShRibbonRefMenuEntity)(CustomSelectNode)).SHRibbonMenu;

            CustomShortcutForm csForm = new CustomShortcutForm(rm, shMenu);
            csForm.ShowDialog(this);
        }


        #region ETC Event
        /// <summary>
        /// Shown only for custom nodes. The dialog starts from OrgText, and the new caption is
        /// written to the ribbon page, the group or the menu item depending on the entity type,
        /// then copied back into the node.
        /// </summary>
        private void toolStripMenuRename_Click(object sender, EventArgs e)
        {
            SHRiibonNameForm ShnameForm = new SHRiibonNameForm();
            ShnameForm.Text = ResourceManager.GetResource("Rename");
            ShnameForm.Caption = CustomSelectNode.OrgText;
            if (ShnameForm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (String.IsNullOrEmpty(ShnameForm.Caption))
                return;

            if(CustomSelectNode is SHRIbbonPageEntity)
            {
                ((SHRIbbonPageEntity)CustomSelectNode).Page.Text = ShnameForm.Caption;
            }
            else if(CustomSelectNode is SHRIbbonPageGroupEntity)
            {
                ((SHRIbbonPageGroupEntity)CustomSelectNode).Group.Text = ShnameForm.Caption;
            }
            else if(CustomSelectNode is ShRibbonRefMenuEntity)
            {
                ((ShRibbonRefMenuEntity)CustomSelectNode).SHRibbonMenu.item.Caption = ShnameForm.Caption;

            }

            SelectNode.SetValue(0, CustomSelectNode.Text); 
        }


        /// <summary>
        /// Entity and node under the cursor when the context menu last opened; every context menu
        /// handler reads these instead of the focused node.
        /// </summary>
        ISHRibbonEntity CustomSelectNode;
        TreeListNode SelectNode;
        /// <summary>
        /// Hit-tests the cursor on tlCustom and shows only the items that fit that node: Create
        /// Page always; Create Group on pages; the three style items on groups and links; Create
        /// Button on custom groups; Shortcut on links; Edit Button on custom links; Rename on any
        /// custom node. When the click hits no node, the previous CustomSelectNode is kept and the
        /// items are chosen from it.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            TreeListHitInfo hi = tlCustom.CalcHitInfo(tlCustom.PointToClient(Cursor.Position));
            ToolStripCreatePage.Visible = true;

            ToolStripCreateGroup.Visible = false;
            ToolStripCreateMenu.Visible = false;
            toolStripMenuEditMenu.Visible = false;
            toolStripMenuShrtcut.Visible = false;


            toolStripMenuBigIcon.Visible = false;
            toolStripMenuSmallIcon.Visible = false;
            toolStripMenuSmallIconNoText.Visible = false;
            toolStripMenuRename.Visible = false;
 

            if (hi.Node != null)
            {
                SelectNode = hi.Node;
                CustomSelectNode = hi.Node.Tag as ISHRibbonEntity;
                if (CustomSelectNode.IsCustom)
                {
                    toolStripMenuRename.Visible = true;
                }
            }
               

            if (CustomSelectNode != null)
            {
                if(CustomSelectNode is SHRIbbonPageEntity)
                {
                    ToolStripCreateGroup.Visible = true;
                }

                if(CustomSelectNode is SHRIbbonPageGroupEntity)
                {
                    toolStripMenuBigIcon.Visible = true;
                    toolStripMenuSmallIcon.Visible = true;
                    toolStripMenuSmallIconNoText.Visible = true;
                }
                if(CustomSelectNode is SHRIbbonPageGroupEntity && CustomSelectNode.IsCustom)
                {
                    ToolStripCreateMenu.Visible = true;
                }

                if(CustomSelectNode is ShRibbonRefMenuEntity)
                {
                    ShRibbonRefMenuEntity shRefMenu = CustomSelectNode as ShRibbonRefMenuEntity;

                    toolStripMenuShrtcut.Visible = true;
                    toolStripMenuBigIcon.Visible = true;
                    toolStripMenuSmallIcon.Visible = true;
                    toolStripMenuSmallIconNoText.Visible = true;

                    if (shRefMenu.IsCustom)
                    {
                        toolStripMenuEditMenu.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checked restores the ribbon's default caption drawing; unchecked sets DrawGroupCaptions
        /// to False, which hides group captions.
        /// </summary>
        private void ckGroupText_CheckedChanged(object sender, EventArgs e)
        {
            if (ckGroupText.Checked == true)
                r.DrawGroupCaptions = DefaultBoolean.Default;
            else
                r.DrawGroupCaptions = DefaultBoolean.False; 
 
        }

        /// <summary>
        /// Saves the manager's user layout to an XML file chosen by the user; cancelling writes
        /// nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "XML file (*.xml)|*.xml";
            if (saveFile.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                return;

            rm.SaveUserLayout(saveFile.FileName);
        }

        /// <summary>
        /// Loads a layout from a chosen XML file and then rebuilds only the custom tree, since the
        /// command tree is not rebuilt here.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "XML file (*.xml)|*.xml";
            if (openFile.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                return;

            rm.LoadUserLayout(openFile.FileName);

            RefreshCutomTree();

        }


        /// <summary>
        /// Caches the first selected node and entity of each tree in the shared fields that btnLeft
        /// and btnRight act on, then enables the arrows. Up and Down are never enabled here; Left
        /// is enabled for any custom entity on the right.
        /// </summary>
        void SetSelectSetArrow()
        {
            command = null;
            custom = null;
            commandNode = null;
            customNode = null;

            if (tlCommnad.Selection.Count > 0)
            {
                commandNode = tlCommnad.Selection[0];
                command = commandNode.Tag as ISHRibbonEntity;
            }

            
            if (tlCustom.Selection.Count > 0)
            {
                customNode = tlCustom.Selection[0];
                custom = customNode.Tag as ISHRibbonEntity;
            }


            // With nothing usable selected on the right, every arrow is disabled.
            if (custom == null )
            {
                SetArrow();
                return;
            }


            bool bLeaft = false;
            bool bRight = false;

            //custom tree에 선택된 경우
            if (custom.IsCustom)
            {
                bLeaft = true;
            }

            // Right is enabled only for a valid pairing: a command page with any custom selection,
            // a command group onto a custom page, or a command menu onto a custom group. For
            // example, a menu on the left and a built-in group on the right leave Right disabled.
            if (command == null && custom.IsCustom)
            {
                bRight = false;
            }
            else if (command is SHRIbbonPageEntity)
            {
                bRight = true;
            }
            else if(command is SHRIbbonPageGroupEntity)
            {
                if(custom is SHRIbbonPageEntity)
                    bRight = true;
                else
                    bRight = false;
            }
            else if(command is ShRibbonRefMenuEntity || command is SHRibbonMenuEntity)
            {
                if (custom is SHRIbbonPageGroupEntity && custom.IsCustom)
                    bRight = true;
                else
                    bRight = false;
            }
            else
            {
                bRight = false;
            }


            SetArrow(false, false, bLeaft, bRight);
        }

        /// <summary>
        /// Sets the four arrow buttons' Enabled flags; called with no arguments it disables all of
        /// them.
        /// </summary>
        void SetArrow(bool Up = false, bool Down = false, bool Left = false, bool right = false)
        {
            btnUp.Enabled = Up;
            btnDown.Enabled = Down;
            btnLeft.Enabled = Left;
            btnRight.Enabled = right;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Deletes the selected custom page, group or link through the manager and removes its
        /// node. Built-in entries are ignored. For a link, the owning group entity is taken from
        /// the parent node's Tag.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {

            if (!custom.IsCustom)
                return;


            if(custom is SHRIbbonPageEntity)
            {
                SHRIbbonPageEntity shPage = (SHRIbbonPageEntity)custom;
                rm.DeleteCustomSh(shPage);
                tlCustom.Nodes.Remove(customNode);
            }
            else if(custom is SHRIbbonPageGroupEntity)
            {
                SHRIbbonPageGroupEntity shGroup = (SHRIbbonPageGroupEntity)custom;
                rm.DeleteCustomSh(shGroup);
                customNode.ParentNode.Nodes.Remove(customNode);
            }
            else if(custom is ShRibbonRefMenuEntity)
            {
                ShRibbonRefMenuEntity shRefMenu = (ShRibbonRefMenuEntity)custom;
                SHRIbbonPageGroupEntity shGroup = customNode.ParentNode.Tag as SHRIbbonPageGroupEntity;

                rm.DeleteCustomSh(shGroup, shRefMenu);
                customNode.ParentNode.Nodes.Remove(customNode);

            }
        }

        /// <summary>
        /// Copies the left selection into the ribbon according to its type: a page becomes a new
        /// page, a group is added under the selected custom page, and a link or plain menu is
        /// linked into the selected custom group. The ShRibbonRefMenuEntity branch is tested first,
        /// so an object matching both menu tests takes that path.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {

            if (command is SHRIbbonPageEntity)
            {
                if (custom is SHRIbbonPageEntity)
                {
                    SHRIbbonPageEntity comanShpage = command as SHRIbbonPageEntity;

                    SetAdd(comanShpage, null);
                }
            }
            else if (command is SHRIbbonPageGroupEntity)
            {
                if (custom is SHRIbbonPageEntity)
                {

                    SHRIbbonPageEntity cutomshPage = custom as SHRIbbonPageEntity;
                    SHRIbbonPageGroupEntity comanShGroup = command as SHRIbbonPageGroupEntity;
                    
                    SetAdd(comanShGroup, cutomshPage, customNode);

                }
            }
            else if(command is ShRibbonRefMenuEntity)
            {
                if (custom is SHRIbbonPageGroupEntity)
                {
                    SHRIbbonPageGroupEntity cutomShGroup = custom as SHRIbbonPageGroupEntity;
                    ShRibbonRefMenuEntity comanRefMenu = command as ShRibbonRefMenuEntity;
                    SetAdd(comanRefMenu, cutomShGroup, customNode);
                }
            }
            else if(command is SHRibbonMenuEntity)
            {
                if (custom is SHRIbbonPageGroupEntity)
                {
                    SHRIbbonPageGroupEntity cutomShGroup = custom as SHRIbbonPageGroupEntity;
                    SHRibbonMenuEntity comanMenu = command as SHRibbonMenuEntity;
                    SetAdd(comanMenu, cutomShGroup, customNode);
                }
            }

        }

        /// <summary>
        /// Clones a command page as a new custom page and recurses into its groups. With a target
        /// page, its current index is passed, because the post-increment applies after the argument
        /// is read: a target at index 2 passes 2. btnRight passes null, which appends with -1.
        /// </summary>
        void SetAdd(SHRIbbonPageEntity commandshPage, SHRIbbonPageEntity CutomShPage)
        {
            RibbonPage r;
            if (CutomShPage != null )
            {
                int shpageIndex = rm.ribbon.Pages.IndexOf(CutomShPage.Page);
                r = rm.AddCustomPage(commandshPage.Text, shpageIndex++);
            }
            else
            {
                r = rm.AddCustomPage(commandshPage.Text, -1);
            }
            SHRIbbonPageEntity newshPage = r.Tag as SHRIbbonPageEntity;

            TreeListNode newptn = CustomAddNode(null, (ISHRibbonEntity)newshPage, newshPage, true);
            newptn.SelectImageIndex = -1;

            // The new page, and likewise each new group below, is marked usable so later filters
            // on CanUse keep it.
            newshPage.SetUse(true);

            foreach (SHRIbbonPageGroupEntity shGroup in commandshPage.PageGroup)
            {
                SetAdd(shGroup, newshPage, newptn);
            }
        }

        /// <summary>
        /// Creates a custom group with the same text on the target page, adds its node under the
        /// given page node, and copies each usable link; an unusable source group is skipped
        /// entirely.
        /// </summary>
        void SetAdd(SHRIbbonPageGroupEntity commandShgroup, SHRIbbonPageEntity CutomShPage,  TreeListNode CurtomPageNode)
        {
            if (commandShgroup.CanUse == false)
                return;

            RibbonPageGroup g = rm.AddCustomPageGroup(CutomShPage.Page, commandShgroup.Text);
            SHRIbbonPageGroupEntity shGroup = g.Tag as SHRIbbonPageGroupEntity;
            TreeListNode ptn = CustomAddNode(CurtomPageNode, (ISHRibbonEntity)shGroup, shGroup, true);
            ptn.SelectImageIndex = -1;
            shGroup.SetUse(true);

            foreach (ShRibbonRefMenuEntity shRefMenu in commandShgroup.Menus)
            {
                SetAdd(shRefMenu, shGroup, ptn);
            }
        }

        /// <summary>
        /// Adds a new link to the source menu's existing bar item, so the same item appears in both
        /// groups, and wraps that link for the new node. Node image index 0 marks an item with an
        /// image and -1 one without.
        /// </summary>
        void SetAdd(ShRibbonRefMenuEntity commandRefMenu, SHRIbbonPageGroupEntity CutomShGroup, TreeListNode CurtomGroupNode)
        {
            if (commandRefMenu.CanUse == false)
                return;

            BarItemLink link = CutomShGroup.Group.ItemLinks.Add(commandRefMenu.SHRibbonMenu.item);
            ShRibbonRefMenuEntity shRefMenu = new ShRibbonRefMenuEntity(commandRefMenu.SHRibbonMenu, link);

            TreeListNode ptn = CustomAddNode(CurtomGroupNode, (ISHRibbonEntity)shRefMenu, shRefMenu, true);
            if (shRefMenu.SHRibbonMenu.item.ImageOptions.Image == null)
                ptn.SelectImageIndex = -1;
            else
                ptn.SelectImageIndex = 0;
        }

        /// <summary>
        /// Same as the wrapper overload but starts from a plain menu entity listed in the flat
        /// command views.
        /// </summary>
        void SetAdd(SHRibbonMenuEntity commandMenu, SHRIbbonPageGroupEntity CutomShGroup, TreeListNode CurtomGroupNode)
        {
            if (commandMenu.CanUse == false)
                return;

            BarItemLink link = CutomShGroup.Group.ItemLinks.Add(commandMenu.item);
            ShRibbonRefMenuEntity shRefMenu = new ShRibbonRefMenuEntity(commandMenu, link);

            TreeListNode ptn = CustomAddNode(CurtomGroupNode, (ISHRibbonEntity)shRefMenu, shRefMenu, true);
            if (shRefMenu.SHRibbonMenu.item.ImageOptions.Image == null)
                ptn.SelectImageIndex = -1;
            else
                ptn.SelectImageIndex = 0;

        }


        /// <summary>
        /// Selecting a page node on the right also switches the ribbon to that page so the user
        /// sees it, then recomputes the arrows from both trees' selections.
        /// </summary>
        private void tlCustom_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {

            if (tlCustom.Selection.Count > 0)
            {
                TreeListNode tn = tlCustom.Selection[0];
                SHRIbbonPageEntity selectPage = tn.Tag as SHRIbbonPageEntity;
                if (selectPage != null)
                    rm.ribbon.SelectedPage = selectPage.Page;

            }
            SetSelectSetArrow();
        }

        /// <summary>
        /// Left-tree focus changes only affect which arrows are enabled.
        /// </summary>
        private void tlCommnad_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            SetSelectSetArrow();
        }

        private void cbCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCutomTree();
        }
        #endregion

        #region Tooltip
        /// <summary>
        /// Selections cached by SetSelectSetArrow; btnLeft and btnRight act on these rather than
        /// re-reading the trees.
        /// </summary>
        ISHRibbonEntity command;
        ISHRibbonEntity custom;
        TreeListNode commandNode;
        TreeListNode customNode;
        /// <summary>
        /// Supplies tooltips for menu nodes in either tree. An info already provided by another
        /// handler is left alone. Using the menu Id as the object key lets the controller tell
        /// items apart, so moving between menus shows a new tooltip. The text is Text plus " | "
        /// and Description when the description is not empty, with the large image attached when
        /// one exists.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            TreeListNode node = null;
            if (e.Info != null) return;

            if (e.SelectedControl == tlCommnad)
            {
                TreeListHitInfo hi = tlCommnad.CalcHitInfo(tlCommnad.PointToClient(Cursor.Position));
                if (hi.Node != null)
                    node = hi.Node;
            }
            else if (e.SelectedControl == tlCustom)
            {
                TreeListHitInfo hi = tlCustom.CalcHitInfo(tlCustom.PointToClient(Cursor.Position));
                if (hi.Node != null)
                    node = hi.Node;
            }

            if (node == null)
                return;


            SHRibbonMenuEntity shMenu = null;
            if (node.Tag is SHRibbonMenuEntity)
            {
                shMenu = (SHRibbonMenuEntity)node.Tag;
            }
            else if (node.Tag is ShRibbonRefMenuEntity)
            {
                shMenu = ((ShRibbonRefMenuEntity)node.Tag).SHRibbonMenu;
            }
           
            if (shMenu == null)
                return;

            
            ToolTipControlInfo info = new ToolTipControlInfo((Object)shMenu.Id, shMenu.Text);
            if (String.IsNullOrEmpty(shMenu.item.Description) == false)
                info.Text = info.Text + " | " + shMenu.item.Description;

            if (shMenu.item.ImageOptions.LargeImage != null)
                info.ToolTipImage = shMenu.item.ImageOptions.LargeImage;
            
                e.Info = info;

        }
        #endregion


    } 
}
