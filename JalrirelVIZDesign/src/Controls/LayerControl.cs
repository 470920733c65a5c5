/*
 * Lists the layers of a 2D viewer in a checkbox tree and keeps each layer's visibility in step
 * with its checkbox. ReDraw rebuilds the tree from ISH_VIZ2D.GetLayers and stores each LayerVO in
 * its node's Tag, which GetLayer reads back. Ticking a node calls ShowLayer and then Render. The
 * context-menu commands work on the selected or all top-level nodes with the AfterCheckNode
 * handler detached, so Render runs once per command. vizzard must be assigned before ReDraw or any
 * handler runs.
 */
using System;
using VIZMConnector;
using Jalrirel.VIZDesign.Util;
using System.ComponentModel;
using AxVIZCore2DMLib;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Interface;
using DevExpress.XtraTreeList;

namespace Jalrirel.VIZDesign.Controls {
    public class LayerControl : DevExpress.XtraEditors.XtraUserControl, SHResouce {
        /// <summary>
        /// Owned and assigned by the hosting code. If it is null, ReDraw throws to its caller,
        /// while the event handlers catch the error and pass it to the main form.
        /// </summary>
        public AxVIZCore2DM vizzard;
        #region Component
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList treeListView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmAllSelect;
        private System.Windows.Forms.ToolStripMenuItem tmSeletedShow;
        private System.Windows.Forms.ToolStripMenuItem tmSelectedHide;
        private System.Windows.Forms.ToolStripMenuItem tmRevert;
        #endregion

        public LayerControl() {
            InitializeComponent();
        }

        #region Language
        public void SetLanguage() {
            // Without loaded resources the designer's English captions stay in place.
            if(!ResourceManager.IsLoaded)
                return;
            tmAllSelect.Text = ResourceManager.GetResource("Main_ContextMenu_1");
            tmSeletedShow.Text = ResourceManager.GetResource("Main_ContextMenu_2");
            tmSelectedHide.Text = ResourceManager.GetResource("Main_ContextMenu_3");
            tmRevert.Text = ResourceManager.GetResource("Main_ContextMenu_4");
        }
        #endregion
        #region Event

        /// <summary>
        /// Each layer becomes a top-level node (null parent) with its title and colour in the two
        /// columns and its Visible flag as the checkbox state. The rebuild does not preserve the
        /// previous selection.
        /// </summary>
        public void ReDraw() {
            treeListView.Nodes.Clear();
            // BeginUnboundLoad batches the appends until EndUnboundLoad. If GetLayers throws,
            // EndUnboundLoad is not reached.
            treeListView.BeginUnboundLoad();

            var layers = ISH_VIZ2D.GetLayers(vizzard);
            for(int i = 0; i < layers.Count; i++) {
                var layer = layers[i];
                treeListView.AppendNode(new object[] { layer.Title, layer.Color }, null, layer).Checked = layer.Visible;
            }
            treeListView.EndUnboundLoad();
        }
        /// <summary>
        /// The cast holds only for nodes created by ReDraw, whose Tag is a LayerVO.
        /// </summary>
        private LayerVO GetLayer(TreeListNode node) {
            return (LayerVO)node.Tag;
        }

        /// <summary>
        /// Runs for checkbox changes while the handler is attached. The viewer is updated first,
        /// then the LayerVO, and Render redraws the change.
        /// </summary>
        private void treeListView_AfterCheckNode(object sender, NodeEventArgs e) {
            try {
                var layer = GetLayer(e.Node);
                vizzard.ShowLayer(layer.Index, e.Node.Checked);
                layer.Visible = e.Node.Checked;
                vizzard.Render();
            } catch(Exception ex) {
                App.frmMain.ShowException(ex);
            }
        }
        private void tmAllSelect_Click(object sender, EventArgs e) {
            try {
                // Changes only the selection, not the checkboxes, so no layer's visibility changes
                // here.
                treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                for(int i = 0; i < treeListView.Nodes.Count; i++) {
                    if(!treeListView.Nodes[i].Selected) {
                        treeListView.Nodes[i].Selected = true;
                    }
                }
                treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                vizzard.Render();
            } catch(Exception ex) {
                App.frmMain.ShowException(ex);
            }
        }
        private void tmSeletedShow_Click(object sender, EventArgs e) {
            try {
                // Detaching the handler stops each programmatic Checked change from calling
                // ShowLayer and Render again. The loop calls ShowLayer itself, and a single Render
                // follows.
                treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                for(int i = 0; i < treeListView.Selection.Count; i++) {
                    var node = treeListView.Selection[i];
                    var layer = GetLayer(node);
                    // Only unchecked nodes change. For example, with three nodes selected and two
                    // already ticked, ShowLayer is called once.
                    if(!node.Checked) {
                        layer.Visible = true;
                        node.Checked = true;
                        vizzard.ShowLayer(layer.Index, node.Checked);
                    }
                }
                treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                vizzard.Render();
            } catch(Exception ex) {
                App.frmMain.ShowException(ex);
            }
        }
        private void tmSelectedHide_Click(object sender, EventArgs e) {
            try {
                treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                for(int i = 0; i < treeListView.Selection.Count; i++) {
                    var node = treeListView.Selection[i];
                    var layer = GetLayer(node);
                    // Mirrors the show command: only ticked nodes are cleared, and each one gets a
                    // ShowLayer(false) call.
                    if(node.Checked) {
                        layer.Visible = false;
                        node.Checked = false;
                        vizzard.ShowLayer(layer.Index, node.Checked);
                    }
                }
                treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                vizzard.Render();
            } catch(Exception ex) {
                App.frmMain.ShowException(ex);
            }
        }
        /// <summary>
        /// Flips every top-level node, whether or not it is selected. Layer A visible and layer B
        /// hidden become A hidden and B visible.
        /// </summary>
        private void tmRevert_Click(object sender, EventArgs e) {
            try {
                treeListView.AfterCheckNode -= new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                for(int i = 0; i < treeListView.Nodes.Count; i++) {
                    var node = treeListView.Nodes[i];
                    var layer = GetLayer(node);
                    node.Checked = !node.Checked;
                    layer.Visible = node.Checked;
                    vizzard.ShowLayer(layer.Index, node.Checked);
                }
                treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
                vizzard.Render();
            } catch(Exception ex) {
                App.frmMain.ShowException(ex);
            }
        }

        private void LayerControl_Click(object sender, EventArgs e) {
            try {
                // The cursor position is converted to tree coordinates, and a click that lands on
                // no node clears the multi-selection.
                var hit = treeListView.CalcHitInfo(treeListView.PointToClient(MousePosition));
                if(hit.Node == null) {
                    treeListView.Selection.Clear();
                }
            } catch(Exception ex) {
                App.frmMain.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent never creates components, so the null check stops Dispose from
        /// throwing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows checkboxes, allows multi-select, makes cells read-only and hides the column
        /// headers. The title column sorts ascending, and the colour column uses the colour editor.
        /// The four menu items are wired to their handlers, with captions later replaced by
        /// SetLanguage.
        /// </summary>
        private void InitializeComponent() {
            this.treeListView = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tmAllSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSeletedShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSelectedHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmRevert = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListView
            // 
            this.treeListView.AllowDrop = true;
            this.treeListView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
            this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.treeListView.Location = new System.Drawing.Point(0, 0);
            this.treeListView.Name = "treeListView";
            this.treeListView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.treeListView.OptionsBehavior.Editable = false;
            this.treeListView.OptionsBehavior.ImmediateEditor = false;
            this.treeListView.OptionsNavigation.MoveOnEdit = false;
            this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeListView.OptionsPrint.PrintPageHeader = false;
            this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListView.OptionsSelection.MultiSelect = true;
            this.treeListView.OptionsView.ShowCheckBoxes = true;
            this.treeListView.OptionsView.ShowColumns = false;
            this.treeListView.OptionsView.ShowIndicator = false;
            this.treeListView.OptionsView.ShowVertLines = false;
            this.treeListView.PreviewFieldName = "PreviewField";
            this.treeListView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
            this.treeListView.Size = new System.Drawing.Size(488, 609);
            this.treeListView.TabIndex = 2;
            this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 32;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 91;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.ColumnEdit = this.repositoryItemColorEdit1;
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAllSelect,
            this.tmSeletedShow,
            this.tmSelectedHide,
            this.tmRevert});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 92);
            // 
            // tmAllSelect
            // 
            this.tmAllSelect.Name = "tmAllSelect";
            this.tmAllSelect.Size = new System.Drawing.Size(122, 22);
            this.tmAllSelect.Text = "Select All";
            this.tmAllSelect.Click += new System.EventHandler(this.tmAllSelect_Click);
            // 
            // tmSeletedShow
            // 
            this.tmSeletedShow.Name = "tmSeletedShow";
            this.tmSeletedShow.Size = new System.Drawing.Size(122, 22);
            this.tmSeletedShow.Text = "Show Selected";
            this.tmSeletedShow.Click += new System.EventHandler(this.tmSeletedShow_Click);
            // 
            // tmSelectedHide
            // 
            this.tmSelectedHide.Name = "tmSelectedHide";
            this.tmSelectedHide.Size = new System.Drawing.Size(122, 22);
            this.tmSelectedHide.Text = "Hide Selected";
            this.tmSelectedHide.Click += new System.EventHandler(this.tmSelectedHide_Click);
            // 
            // tmRevert
            // 
            this.tmRevert.Name = "tmRevert";
            this.tmRevert.Size = new System.Drawing.Size(122, 22);
            this.tmRevert.Text = "Invert";
            this.tmRevert.Click += new System.EventHandler(this.tmRevert_Click);
            // 
            // LayerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListView);
            this.Name = "LayerControl";
            this.Size = new System.Drawing.Size(488, 609);
            this.Click += new System.EventHandler(this.LayerControl_Click);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
