/*
 * Shows the 3D model's layers as a checkable, multi-select list, and keeps that list in step with
 * a VIZCore3D viewer and a model tree. Each row's Tag holds a Layer3D. Each layer's NodeList holds
 * model-tree nodes whose Tags hold NodeVO records. Checking or unchecking rows sets IsLockedHidden
 * on those records and sends their Index values to the viewer as locked-hidden or shown. Selecting
 * rows selects the member bodies in both the viewer and the model tree. While the code itself
 * changes checks or selection, it detaches the tree's own handlers so the change does not echo
 * back.
 */
namespace Jalrirel.VIZDesign.Controls
{
	using AxVIZCore3DMLib;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes;
	using Jalrirel.VIZDesign.Dialogs;
	using Jalrirel.VIZDesign.Interface;
	using Jalrirel.VIZDesign.Properties;
	using Jalrirel.VIZDesign.Util;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using VIZMConnector;

	public class Layer3DControl : XtraUserControl, SHResouce
	{
		/// <summary>
		/// The viewer passed to every IVIZZARD call in this control; it is set from outside the
		/// control.
		/// </summary>
		public AxVIZCore3DM vizzard;

		/// <summary>
		/// Supplies the Layers list and the ModelTreeCtrl that ReDraw, the selection handler and
		/// btnAdd_Click use, so it must be set before any of them run.
		/// </summary>
		private LayerManager _mngLayer;

		private IContainer components;

		private TreeList treeListView;

		private TreeListColumn ColSH;

		private RepositoryItemColorEdit repositoryItemColorEdit1;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem tmAllSelect;

		private ToolStripMenuItem tmSeletedShow;

		private ToolStripMenuItem tmSelectedHide;

		private ToolStripMenuItem tmRevert;

		private SimpleButton btnAdd;

		private SimpleButton btnDelete;

		private SimpleButton btnUpdate;

		public LayerManager LayerMng
		{
			get
			{
				return _mngLayer;
			}
			set
			{
				_mngLayer = value;
			}
		}

		/// <summary>
		/// Returns without changes when resources are not loaded, so the texts set in
		/// InitializeComponent stay in place.
		/// </summary>
		public void SetLanguage()
		{
			if (!ResourceManager.IsLoaded)
			{
				return;
			}
			tmAllSelect.Text = ResourceManager.GetResource("모두선택");
			tmSeletedShow.Text = ResourceManager.GetResource("선택항목보이기전체");
			tmSelectedHide.Text = ResourceManager.GetResource("선택항목숨기기");
			tmRevert.Text = ResourceManager.GetResource("모두반전");
			btnAdd.ToolTip = ResourceManager.GetResource("항목추가");
			btnDelete.ToolTip = ResourceManager.GetResource("선택된항목삭제");
		}

		public void Clear()
		{
			treeListView.Nodes.Clear();
		}

		/// <summary>
		/// SelectionChanged is detached so that clearing the rows does not also deselect bodies in
		/// the viewer and model tree.
		/// </summary>
		public void ClearSelection()
		{
			treeListView.SelectionChanged -= new EventHandler(treeListView_SelectionChanged);
			treeListView.Selection.Clear();
			treeListView.SelectionChanged += new EventHandler(treeListView_SelectionChanged);
		}

		/// <summary>
		/// Marks a layer's row as selected without running SelectionChanged; the Contains check
		/// keeps a row from being added to the selection twice.
		/// </summary>
		public void AddSelection(Layer3D lay)
		{
			treeListView.SelectionChanged -= new EventHandler(treeListView_SelectionChanged);
			if (!treeListView.Selection.Contains(lay.TreeNode))
			{
				treeListView.Selection.Add(lay.TreeNode);
			}
			treeListView.SelectionChanged += new EventHandler(treeListView_SelectionChanged);
		}

		/// <summary>
		/// Rebuilds every row from LayerMng.Layers. Both handlers are detached so that setting
		/// Checked here does not hide or show bodies. A row's check comes only from its first
		/// member: a layer whose NodeList[0] is locked-hidden is unchecked even if later members
		/// are visible, and an empty layer is checked.
		/// </summary>
		public void ReDraw()
		{
			treeListView.SelectionChanged -= new EventHandler(treeListView_SelectionChanged);
			treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
			treeListView.Nodes.Clear();
			treeListView.BeginUnboundLoad();
			for (int i = 0; i < LayerMng.Layers.Count; i++)
			{
				Layer3D layer3D = LayerMng.Layers[i];
				TreeListNode treeListNode = treeListView.AppendNode(new object[]
				{
					layer3D.LayerNumber
				}, null, layer3D);
				// Back-reference that AddSelection uses to find a layer's row.
				layer3D.TreeNode = treeListNode;
				treeListNode.Checked = true;
				if (layer3D.NodeList.Count > 0 && GetNodeVO(layer3D.NodeList[0]).IsLockedHidden)
				{
					treeListNode.Checked = false;
				}
			}
			treeListView.EndUnboundLoad();
			treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
			treeListView.SelectionChanged += new EventHandler(treeListView_SelectionChanged);
		}

		/// <summary>
		/// Recomputes each row's tri-state from its members' check boxes; AfterCheckNode is
		/// detached so this does not push visibility to the viewer.
		/// </summary>
		public void RefreshCheckState()
		{
			treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
			for (int i = 0; i < treeListView.Nodes.Count; i++)
			{
				SetCheckState(treeListView.Nodes[i]);
			}
			treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
		}

		/// <summary>
		/// Sets HasLayer to false and LayerIndex to 0 on every member. Members that were
		/// locked-hidden are made visible again in a single viewer call before the layer and its
		/// row are removed.
		/// </summary>
		private void DeleteLayer(TreeListNode LayerNode)
		{
			Layer3D layer = GetLayer(LayerNode);
			List<int> showIDs = new List<int>();
			List<int> remainIDs = new List<int>();
			for (int i = 0; i < layer.NodeList.Count; i++)
			{
				TreeListNode node = layer.NodeList[i];
				NodeVO nodeVO = GetNodeVO(node);
				nodeVO.HasLayer = false;
				nodeVO.LayerIndex = 0;
				if (nodeVO.IsLockedHidden)
				{
					showIDs.Add(nodeVO.Index);
					nodeVO.IsLockedHidden = false;
				}
			}
			layer.NodeList.Clear();
			IVIZZARD.RemoveLockedHiddenNodes(vizzard, showIDs, remainIDs);
			LayerMng.RemoveLayer(layer);
			treeListView.DeleteNode(LayerNode);
		}

		public void SetCheckState(TreeListNode node)
		{
			Layer3D layer = GetLayer(node);
			node.CheckState = GetCheckState(layer);
		}

		/// <summary>
		/// Indeterminate if any member is indeterminate or if checked and unchecked members are
		/// mixed. Example: checked, checked, unchecked gives Indeterminate on the third item.
		/// Checked when every member is checked; an empty list also counts as Checked because 0 ==
		/// 0. Unchecked otherwise.
		/// </summary>
		public CheckState GetCheckState(Layer3D layer)
		{
			int checkedCount = 0;
			int uncheckedCount = 0;
			for (int i = 0; i < layer.NodeList.Count; i++)
			{
				TreeListNode treeListNode = layer.NodeList[i];
				if (treeListNode.CheckState == CheckState.Indeterminate)
				{
					return CheckState.Indeterminate;
				}
				if (treeListNode.Checked)
				{
					checkedCount++;
				}
				else
				{
					uncheckedCount++;
				}
				if (checkedCount > 0 && uncheckedCount > 0)
				{
					return CheckState.Indeterminate;
				}
			}
			if (checkedCount == layer.NodeList.Count)
			{
				return CheckState.Checked;
			}
			return CheckState.Unchecked;
		}

		public Layer3DControl()
		{
			SkinControlEx.instance.GetForm(this);
			InitializeComponent();
		}

		/// <summary>
		/// The as cast yields null when the Tag holds another type; model-tree node Tags hold
		/// NodeVO records.
		/// </summary>
		private NodeVO GetNodeVO(TreeListNode TNode)
		{
			return TNode.Tag as NodeVO;
		}

		/// <summary>
		/// Row Tags hold Layer3D objects, set by ReDraw through AppendNode.
		/// </summary>
		private Layer3D GetLayer(TreeListNode TNode)
		{
			return TNode.Tag as Layer3D;
		}

		/// <summary>
		/// Copies the row's Checked state to IsLockedHidden on every member. It then makes one
		/// viewer call with their Index values: locked-hidden when the row is unchecked, shown when
		/// it is checked.
		/// </summary>
		private void UpdateShow(TreeListNode listNode)
		{
			Layer3D layer = GetLayer(listNode);
			List<int> bodyIDs = new List<int>();
			List<int> remainIDs = new List<int>();
			for (int i = 0; i < layer.NodeList.Count; i++)
			{
				NodeVO nodeVO = GetNodeVO(layer.NodeList[i]);
				bodyIDs.Add(nodeVO.Index);
				if (!listNode.Checked)
				{
					nodeVO.IsLockedHidden = true;
				}
				else
				{
					nodeVO.IsLockedHidden = false;
				}
			}
			if (!listNode.Checked)
			{
				IVIZZARD.AddLockedHiddenNodes(vizzard, bodyIDs);
				return;
			}
			IVIZZARD.RemoveLockedHiddenNodes(vizzard, bodyIDs, remainIDs);
		}

		/// <summary>
		/// The handler detaches itself because it sets Checked on other rows. With more than one
		/// row selected, every selected row takes the clicked row's new state and is updated in the
		/// viewer. Rendering stays off until all updates are done.
		/// </summary>
		private void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
		{
			try
			{
				treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
				IVIZZARD.EnableRender(vizzard, false);
				bool @checked = e.Node.Checked;
				UpdateShow(e.Node);
				if (treeListView.Selection.Count > 1)
				{
					for (int i = 0; i < treeListView.Selection.Count; i++)
					{
						treeListView.Selection[i].Checked = @checked;
						UpdateShow(treeListView.Selection[i]);
					}
				}
				IVIZZARD.EnableRender(vizzard, true);
				treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		/// <summary>
		/// Acts only on unchecked rows: it checks them and gathers their members' indexes for one
		/// show call. Rows that are already checked are left untouched.
		/// </summary>
		private void tmAllSelect_Click(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.EnableRender(vizzard, false);
				treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
				List<int> showIDs = new List<int>();
				List<int> removeID = new List<int>();
				for (int i = 0; i < treeListView.Nodes.Count; i++)
				{
					if (!treeListView.Nodes[i].Checked)
					{
						Layer3D layer = GetLayer(treeListView.Nodes[i]);
						treeListView.Nodes[i].Checked = true;
						for (int j = 0; j < layer.NodeList.Count; j++)
						{
							NodeVO nodeVO = GetNodeVO(layer.NodeList[j]);
							nodeVO.IsLockedHidden = false;
							showIDs.Add(nodeVO.Index);
						}
					}
				}
				IVIZZARD.RemoveLockedHiddenNodes(vizzard, showIDs, removeID);
				treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
				IVIZZARD.EnableRender(vizzard, true);
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		/// <summary>
		/// Same as tmAllSelect_Click, limited to the selected rows.
		/// </summary>
		private void tmSeletedShow_Click(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.EnableRender(vizzard, false);
				treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
				List<int> showIDs = new List<int>();
				List<int> removeID = new List<int>();
				for (int i = 0; i < treeListView.Selection.Count; i++)
				{
					if (!treeListView.Selection[i].Checked)
					{
						Layer3D layer = GetLayer(treeListView.Selection[i]);
						treeListView.Selection[i].Checked = true;
						for (int j = 0; j < layer.NodeList.Count; j++)
						{
							NodeVO nodeVO = GetNodeVO(layer.NodeList[j]);
							nodeVO.IsLockedHidden = false;
							showIDs.Add(nodeVO.Index);
						}
					}
				}
				IVIZZARD.RemoveLockedHiddenNodes(vizzard, showIDs, removeID);
				treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
				IVIZZARD.EnableRender(vizzard, true);
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		/// <summary>
		/// Unchecks the selected rows that are checked and hides all of their members in one call;
		/// unchecked rows add nothing.
		/// </summary>
		private void tmSelectedHide_Click(object sender, EventArgs e)
		{
			try
			{
				IVIZZARD.EnableRender(vizzard, false);
				treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
				List<int> nodeIDs = new List<int>();
				for (int i = 0; i < treeListView.Selection.Count; i++)
				{
					if (treeListView.Selection[i].Checked)
					{
						Layer3D layer = GetLayer(treeListView.Selection[i]);
						treeListView.Selection[i].Checked = false;
						for (int j = 0; j < layer.NodeList.Count; j++)
						{
							NodeVO nodeVO = GetNodeVO(layer.NodeList[j]);
							nodeIDs.Add(nodeVO.Index);
							nodeVO.IsLockedHidden = true;
						}
					}
				}
				IVIZZARD.AddLockedHiddenNodes(vizzard, nodeIDs);
				treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
				IVIZZARD.EnableRender(vizzard, true);
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		/// <summary>
		/// Flips every row. When shown is true, the row was hidden and is now shown.
		/// </summary>
		private void tmRevert_Click(object sender, EventArgs e)
		{
			// Example: row A is checked with two members and row B is unchecked with one member. A
			// becomes unchecked and its two indexes go to hideIDs; B becomes checked and its one
			// index goes to showIDs. Each viewer call is skipped when its list is empty.
			try
			{
				IVIZZARD.EnableRender(vizzard, false);
				treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);
				List<int> showIDs = new List<int>();
				List<int> hideIDs = new List<int>();
				for (int i = 0; i < treeListView.Nodes.Count; i++)
				{
					Layer3D layer = GetLayer(treeListView.Nodes[i]);
					bool shown = !treeListView.Nodes[i].Checked;
					treeListView.Nodes[i].Checked = shown;
					for (int j = 0; j < layer.NodeList.Count; j++)
					{
						NodeVO nodeVO = GetNodeVO(layer.NodeList[j]);
						nodeVO.IsLockedHidden = !shown;
						if (shown)
						{
							showIDs.Add(nodeVO.Index);
						}
						else
						{
							hideIDs.Add(nodeVO.Index);
						}
					}
				}
				if (hideIDs.Count > 0)
				{
					IVIZZARD.AddLockedHiddenNodes(vizzard, hideIDs);
				}
				if (showIDs.Count > 0)
				{
					IVIZZARD.RemoveLockedHiddenNodes(vizzard, showIDs, hideIDs);
				}
				treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
				IVIZZARD.EnableRender(vizzard, true);
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		/// <summary>
		/// A click that hits no row clears the selection, which raises SelectionChanged and
		/// deselects everything in the viewer.
		/// </summary>
		private void treeListView_Click(object sender, EventArgs e)
		{
			try
			{
				if (treeListView.CalcHitInfo(treeListView.PointToClient(Cursor.Position)).Node == null)
				{
					treeListView.Selection.Clear();
				}
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		/// <summary>
		/// Model-tree selection events are suspended while member nodes are added to the model
		/// tree's selection, which is added to and not cleared here. With no rows selected, the
		/// viewer is deselected. With rows selected, the member indexes of every selected row are
		/// gathered and selected in the viewer in one call, with auto-fit taken from the current
		/// view option. The Delete button is enabled only while a row is selected.
		/// </summary>
		private void treeListView_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				if (App.vizzard == null)
				{
					return;
				}
				bool showAutoFit = App.GetCurrent3DVIZDesignView().viewOption.ShowAutoFit;
				IVIZZARD.EnableRender(vizzard, false);
				LayerMng.ModelTreeCtrl.UnenableSelectionEvent();
				if (treeListView.Selection.Count == 0)
				{
					IVIZZARD.DeselectAll(vizzard);
				}
				else if (treeListView.Selection.Count == 1)
				{
					IVIZZARD.DeselectAll(vizzard);
					Layer3D layer = GetLayer(treeListView.Selection[0]);
					List<int> selectIDs = new List<int>();
					for (int i = 0; i < layer.NodeList.Count; i++)
					{
						NodeVO nodeVO = GetNodeVO(layer.NodeList[i]);
						selectIDs.Add(nodeVO.Index);
						LayerMng.ModelTreeCtrl.TreeCtrl.Selection.Add(layer.NodeList[i]);
					}
					IVIZZARD.DeselectAll(vizzard);
					IVIZZARD.SetSelectedMulti(vizzard, selectIDs.ToArray(), true, false, showAutoFit);
				}
				else
				{
					List<int> selectIDs = new List<int>();
					for (int j = 0; j < treeListView.Selection.Count; j++)
					{
						Layer3D layer = GetLayer(treeListView.Selection[j]);
						for (int k = 0; k < layer.NodeList.Count; k++)
						{
							NodeVO nodeVO = GetNodeVO(layer.NodeList[k]);
							selectIDs.Add(nodeVO.Index);
							LayerMng.ModelTreeCtrl.TreeCtrl.Selection.Add(layer.NodeList[k]);
						}
					}
					IVIZZARD.DeselectAll(vizzard);
					IVIZZARD.SetSelectedMulti(vizzard, selectIDs.ToArray(), true, false, showAutoFit);
					base.Cursor = Cursors.Default;
				}
				if (treeListView.Selection.Count == 0)
				{
					btnDelete.Enabled = false;
				}
				else
				{
					btnDelete.Enabled = true;
				}
				LayerMng.ModelTreeCtrl.EnableSelectionEvent();
				IVIZZARD.ResetSelectNodeHandleDisassembleSelectionInfo(vizzard);
				IVIZZARD.EnableRender(vizzard, true);
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		/// <summary>
		/// No menu opens when there are no layers.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			if (treeListView.Nodes.Count == 0)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Keeps only BODY records and skips nodes whose Tag is not a NodeVO.
		/// </summary>
		private List<NodeVO> GetAllBody(List<TreeListNode> nodes)
		{
			List<NodeVO> bodies = new List<NodeVO>();
			foreach (TreeListNode node in nodes)
			{
				NodeVO nodeVO = GetNodeVO(node);
				if (nodeVO != null && nodeVO.NodeType == NodeType.BODY)
				{
					bodies.Add(nodeVO);
				}
			}
			return bodies;
		}

		/// <summary>
		/// A selected BODY node is taken as it is; any other selected node is searched downward for
		/// BODY nodes. A body reached from two selected nodes, such as a parent and its child, is
		/// added once for each.
		/// </summary>
		private List<TreeListNode> GetAllSelectedBodyNode()
		{
			List<TreeListNode> bodyNodes = new List<TreeListNode>();
			foreach (TreeListNode node in LayerMng.ModelTreeCtrl.TreeCtrl.Selection)
			{
				if (GetNodeVO(node) != null)
				{
					GetSelectBody(node, bodyNodes);
				}
			}
			return bodyNodes;
		}

		/// <summary>
		/// Recursion stops at the first BODY on each branch; children without a NodeVO are skipped.
		/// The caller ensures that the node passed in has a NodeVO.
		/// </summary>
		private void GetSelectBody(TreeListNode node, List<TreeListNode> bodyNodes)
		{
			if (GetNodeVO(node).NodeType == NodeType.BODY)
			{
				bodyNodes.Add(node);
				return;
			}
			foreach (TreeListNode childNode in node.Nodes)
			{
				if (GetNodeVO(childNode) != null)
				{
					GetSelectBody(childNode, bodyNodes);
				}
			}
		}

		/// <summary>
		/// Needs at least one body selected in the model tree. The dialog supplies the layer
		/// number. Each selected body is first taken out of every existing layer; taken-out bodies
		/// lose their layer and are unhidden. They are then assigned to the chosen layer, and
		/// ReDraw rebuilds the rows.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				List<TreeListNode> bodyNodes = GetAllSelectedBodyNode();
				if (bodyNodes.Count == 0)
				{
					XtraMessageBox.Show(ResourceManager.GetResource("빌드", "선택된항목이없습니다"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					LayerForm layerForm = new LayerForm(LayerMng);
					if (layerForm.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					int layerNumber = layerForm.GetLayerNum();
					List<TreeListNode> movedNodes = new List<TreeListNode>();
					foreach (Layer3D layer in LayerMng.Layers)
					{
						List<TreeListNode> collection = layer.RemoveList(bodyNodes);
						movedNodes.AddRange(collection);
					}
					List<int> showIDs = new List<int>();
					List<int> remainIDs = new List<int>();
					foreach (TreeListNode movedNode in movedNodes)
					{
						NodeVO nodeVO = GetNodeVO(movedNode);
						nodeVO.HasLayer = false;
						nodeVO.LayerIndex = 0;
						if (nodeVO.IsLockedHidden)
						{
							showIDs.Add(nodeVO.Index);
							nodeVO.IsLockedHidden = false;
						}
					}
					if (showIDs.Count > 0)
					{
						// remainIDs is passed as a new, empty list.
						IVIZZARD.RemoveLockedHiddenNodes(vizzard, showIDs, remainIDs);
					}
					List<int> ids = new List<int>();
					foreach (TreeListNode bodyNode in bodyNodes)
					{
						NodeVO nodeVO = GetNodeVO(bodyNode);
						nodeVO.HasLayer = true;
						nodeVO.LayerIndex = layerNumber;
						// The viewer's layer call receives Id values, while the hide and show
						// calls in this control use Index.
						ids.Add(nodeVO.Id);
						LayerMng.Add(bodyNode, nodeVO);
					}
					IVIZZARD.AddLayer(vizzard, layerNumber, ids.ToArray());
					ReDraw();
				}
			}
			catch (Exception ex)
			{
				App.frmMain.ShowException(ex);
			}
		}

		/// <summary>
		/// Only the first selected row is deleted, even when several are selected.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (treeListView.Selection.Count != 0)
				{
					DeleteLayer(treeListView.Selection[0]);
				}
			}
			catch (Exception exception)
			{
				App.frmMain.ShowException(exception);
			}
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The list sorts its single column in ascending order, shows check boxes and allows
		/// multi-select. The Delete button starts disabled, and the Update button is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.treeListView = new DevExpress.XtraTreeList.TreeList();
			this.ColSH = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tmAllSelect = new System.Windows.Forms.ToolStripMenuItem();
			this.tmSeletedShow = new System.Windows.Forms.ToolStripMenuItem();
			this.tmSelectedHide = new System.Windows.Forms.ToolStripMenuItem();
			this.tmRevert = new System.Windows.Forms.ToolStripMenuItem();
			this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
			base.SuspendLayout();
			this.treeListView.AllowDrop = true;
			this.treeListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.treeListView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
			{
				this.ColSH
			});
			this.treeListView.ContextMenuStrip = this.contextMenuStrip1;
			this.treeListView.OptionsMenu.ShowExpandCollapseItems = false;
			this.treeListView.Location = new System.Drawing.Point(0, 64);
			this.treeListView.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.treeListView.Name = "treeListView";
			this.treeListView.OptionsBehavior.Editable = false;
			this.treeListView.OptionsBehavior.ImmediateEditor = false;
			this.treeListView.OptionsBehavior.ShowEditorOnMouseUp = true;
			this.treeListView.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
			this.treeListView.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
			this.treeListView.OptionsNavigation.MoveOnEdit = false;
			this.treeListView.OptionsPrint.PrintPageHeader = false;
			this.treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListView.OptionsSelection.MultiSelect = true;
			this.treeListView.OptionsView.ShowCheckBoxes = true;
			this.treeListView.OptionsView.ShowColumns = false;
			this.treeListView.OptionsView.ShowIndicator = false;
			this.treeListView.OptionsView.ShowVertLines = false;
			this.treeListView.PreviewFieldName = "AMA_NODE_NM";
			this.treeListView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemColorEdit1
			});
			this.treeListView.Size = new System.Drawing.Size(1520, 1707);
			this.treeListView.TabIndex = 3;
			this.treeListView.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListView_AfterCheckNode);
			this.treeListView.SelectionChanged += new System.EventHandler(this.treeListView_SelectionChanged);
			this.treeListView.Click += new System.EventHandler(this.treeListView_Click);
			this.ColSH.Caption = "Layer List";
			this.ColSH.FieldName = "Layer List";
			this.ColSH.MinWidth = 47;
			this.ColSH.Name = "Layer List";
			this.ColSH.SortOrder = System.Windows.Forms.SortOrder.Ascending;
			this.ColSH.Visible = true;
			this.ColSH.VisibleIndex = 0;
			this.ColSH.Width = 91;
			this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tmAllSelect,
				this.tmSeletedShow,
				this.tmSelectedHide,
				this.tmRevert
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(217, 188);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			this.tmAllSelect.Name = "tmAllSelect";
			this.tmAllSelect.Size = new System.Drawing.Size(216, 46);
			this.tmAllSelect.Text = "모두선택";
			this.tmAllSelect.Click += new System.EventHandler(this.tmAllSelect_Click);
			this.tmSeletedShow.Name = "tmSeletedShow";
			this.tmSeletedShow.Size = new System.Drawing.Size(216, 46);
			this.tmSeletedShow.Text = "숨기기 해제";
			this.tmSeletedShow.Click += new System.EventHandler(this.tmSeletedShow_Click);
			this.tmSelectedHide.Name = "tmSelectedHide";
			this.tmSelectedHide.Size = new System.Drawing.Size(216, 46);
			this.tmSelectedHide.Text = "숨기기";
			this.tmSelectedHide.Click += new System.EventHandler(this.tmSelectedHide_Click);
			this.tmRevert.Name = "tmRevert";
			this.tmRevert.Size = new System.Drawing.Size(216, 46);
			this.tmRevert.Text = "모두 반전";
			this.tmRevert.Click += new System.EventHandler(this.tmRevert_Click);
			this.repositoryItemColorEdit1.AutoHeight = false;
			this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
			this.btnAdd.Image = Resources._345_Control_공통_추가_16;
			this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnAdd.Location = new System.Drawing.Point(7, 8);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(39, 41);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnDelete.Enabled = false;
			this.btnDelete.Image = Resources._346_Control_공통_삭제_16;
			this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete.Location = new System.Drawing.Point(61, 8);
			this.btnDelete.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(39, 41);
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnUpdate.Image = Resources._367_Control_공통_업데이트_16;
			this.btnUpdate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnUpdate.Location = new System.Drawing.Point(114, 8);
			this.btnUpdate.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(39, 41);
			this.btnUpdate.TabIndex = 6;
			this.btnUpdate.Visible = false;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(17f, 36f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.btnUpdate);
			base.Controls.Add(this.btnDelete);
			base.Controls.Add(this.btnAdd);
			base.Controls.Add(this.treeListView);
			base.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			base.Name = "Layer3DControl";
			base.Size = new System.Drawing.Size(1520, 1772);
			((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
