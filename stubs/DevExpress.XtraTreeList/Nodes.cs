// Stand-in for DevExpress.XtraTreeList.Nodes (part D): the unbound node model of the tree list. A node keeps
// its cell values by column index, its children, check state, images and tag; changes repaint the tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		internal readonly List<TreeListNode> List = new List<TreeListNode>();
		readonly TreeList tree;
		internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; ParentNode = parent; }
		internal TreeListNode ParentNode { get; }
		public int Count => List.Count;
		public TreeListNode this[int index] => List[index];
		public int IndexOf(TreeListNode node) => List.IndexOf(node);
		public void Remove(TreeListNode node)
		{
			if (node == null || !List.Remove(node)) return;
			node.Owner = null;
			tree.OnNodesRemoved(new[] { node });
		}
		public void Clear()
		{
			if (List.Count == 0) return;
			var old = List.ToArray();
			List.Clear();
			foreach (var n in old) n.Owner = null;
			tree.OnNodesRemoved(old);
		}
		internal void Insert(int index, TreeListNode node) { List.Insert(Math.Max(0, Math.Min(index, List.Count)), node); node.Owner = this; }
		public IEnumerator<TreeListNode> GetEnumerator() => List.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class TreeListNode
	{
		internal object[] Values;
		internal bool expanded;
		bool visible = true;
		int imageIndex = -1, selectImageIndex = -1;
		CheckState checkState;
		internal TreeListNode(TreeList tree, int id, object[] values) { TreeList = tree; Id = id; Values = values; Nodes = new TreeListNodes(tree, this); }
		internal TreeListNodes Owner { get; set; }
		public TreeList TreeList { get; }
		public int Id { get; }
		public TreeListNodes Nodes { get; }
		public TreeListNode ParentNode => Owner?.ParentNode;
		public object Tag { get; set; }
		public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
		public bool HasChildren => Nodes.Count > 0;
		public TreeListNode NextNode
		{
			get { if (Owner == null) return null; int i = Owner.IndexOf(this) + 1; return i < Owner.Count ? Owner[i] : null; }
		}
		public bool Expanded { get => expanded; set => TreeList.SetExpanded(this, value); }
		public bool Visible { get => visible; set { visible = value; TreeList.LayoutChanged(); } }
		// ImageIndex is drawn from SelectImageList while the node is not focused, SelectImageIndex while it is.
		public int ImageIndex { get => imageIndex; set { imageIndex = value; TreeList.Invalidate(); } }
		public int SelectImageIndex { get => selectImageIndex; set { selectImageIndex = value; TreeList.Invalidate(); } }
		/// <summary>
		/// StateImageIndex is always -1 in this stub, while DevExpress lets it be set.
		/// </summary>
		public int StateImageIndex { get; } = -1;
		public CheckState CheckState { get => checkState; set { checkState = value; TreeList.Invalidate(); } }
		public bool Checked { get => checkState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
		public bool Selected
		{
			get => TreeList.Selection.Contains(this);
			set { if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); }
		}
		public void ExpandAll() { Expanded = true; foreach (var n in Nodes.List.ToArray()) n.ExpandAll(); }
		// column: a column index, a TreeListColumn or a field name.
		public object GetValue(object column) { int i = TreeList.ColumnIndex(column); return i >= 0 && i < Values.Length ? Values[i] : null; }
		public void SetValue(object column, object value) => TreeList.SetNodeValue(this, TreeList.ColumnIndex(column), value, false);
		public string GetDisplayText(object column) => Convert.ToString(GetValue(column));
		public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
	}
}

namespace DevExpress.XtraTreeList.Nodes.Operations { internal static class NamespaceAnchor { } }
