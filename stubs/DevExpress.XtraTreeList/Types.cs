// Stand-in for the smaller types of DevExpress.XtraTreeList (part D): columns, options, selection, hit info,
// event arguments and delegates, and the view info that lays out a row (SHTreeList overrides its image bounds).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	/// <summary>
	/// DragNodesMode has no Single member here. DevExpress's DragNodesMode has Single between None
	/// and Multiple, so single-node dragging cannot be chosen in this stub.
	/// </summary>
	public enum DragNodesMode { None, Multiple }
	public enum DropNodesMode { Default, Advanced }
	/// <summary>
	/// Only MouseUp exists here, so an unset EditorShowMode reads as MouseUp. DevExpress types this
	/// option with its EditorShowMode enumeration, which also has Default, MouseDown and Click and
	/// starts at Default.
	/// </summary>
	public enum TreeListEditorShowMode { MouseUp }
	public enum DefaultNodeCheckBoxStyle { Default, Check }

	public class TreeListOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public TreeListEditorShowMode EditorShowMode { get; set; }
		public bool ImmediateEditor { get; set; }
		public bool ShowEditorOnMouseUp { get; set; }
	}
	public class TreeListOptionsClipboard
	{
		public DefaultBoolean AllowCopy { get; set; }
		public DefaultBoolean CopyColumnHeaders { get; set; }
		public DefaultBoolean CopyNodeHierarchy { get; set; }
	}
	public class TreeListOptionsDragAndDrop
	{
		public DragNodesMode DragNodesMode { get; set; }
		public DropNodesMode DropNodesMode { get; set; }
	}
	public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } }
	public class TreeListOptionsMenu { public bool ShowExpandCollapseItems { get; set; } }
	public class TreeListOptionsNavigation { public bool MoveOnEdit { get; set; } }
	public class TreeListOptionsPrint { public bool PrintPageHeader { get; set; } }
	public class TreeListOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool MultiSelect { get; set; }
	}
	public class TreeListOptionsView
	{
		public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
		public bool ShowCheckBoxes { get; set; }
		public bool ShowColumns { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowIndicator { get; set; }
		public bool ShowVertLines { get; set; } = true;
	}
	public class TreeListAppearanceCollection
	{
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
	}

	// The selected nodes in the order they were selected; every change raises TreeList.SelectionChanged.
	public class TreeListMultiSelection : IEnumerable<TreeListNode>
	{
		readonly List<TreeListNode> list = new List<TreeListNode>();
		readonly TreeList tree;
		internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }
		public int Count => list.Count;
		public TreeListNode this[int index] => list[index];
		public bool Contains(TreeListNode node) => list.Contains(node);
		public void Add(TreeListNode node)
		{
			if (node == null || list.Contains(node)) return;
			if (!tree.OptionsSelection.MultiSelect) list.Clear();
			list.Add(node);
			tree.OnSelectionChanged();
		}
		public void Remove(TreeListNode node) { if (list.Remove(node)) tree.OnSelectionChanged(); }
		public void Clear() { if (list.Count == 0) return; list.Clear(); tree.OnSelectionChanged(); }
		public void Set(IEnumerable<TreeListNode> nodes)
		{
			var n = nodes.Where(x => x != null).Distinct().ToList();
			if (n.SequenceEqual(list)) return;
			list.Clear(); list.AddRange(n);
			tree.OnSelectionChanged();
		}
		internal void RemoveAll(ICollection<TreeListNode> nodes) { if (list.RemoveAll(nodes.Contains) > 0) tree.OnSelectionChanged(); }
		public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	internal enum HitKind { None, Button, Check, Row, Cell }
	/// <summary>
	/// The kind of hit and the column are internal in this stub. DevExpress's TreeListHitInfo
	/// exposes them publicly as HitInfoType and Column.
	/// </summary>
	public class TreeListHitInfo
	{
		public TreeListNode Node { get; internal set; }
		internal HitKind Kind;
		internal TreeListColumn Column;
	}

	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
	}
	public delegate void NodeEventHandler(object sender, NodeEventArgs e);
	public class CheckNodeEventArgs : NodeEventArgs
	{
		public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
		public CheckState PrevState { get; }
		public CheckState State { get; set; }
		public bool CanCheck { get; set; } = true;
	}
	public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
	public class FocusedNodeChangedEventArgs : NodeEventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
	}
	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
	public class CellValueChangedEventArgs : NodeEventArgs
	{
		public CellValueChangedEventArgs(TreeListNode node, object value) : base(node) { Value = value; }
		public object Value { get; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public class BeforeDragNodeEventArgs : NodeEventArgs { public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { } }
	public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
	public class AfterDragNodeEventArgs : NodeEventArgs { public AfterDragNodeEventArgs(TreeListNode node) : base(node) { } }
	public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);
	// Named only by a using alias of the program.
	public class TreeNodeAttachEventArgs : EventArgs { }

	public class CustomDrawNodeCheckBoxEventArgs : EventArgs
	{
		public CustomDrawNodeCheckBoxEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
		public CheckObjectArgs ObjectArgs { get; } = new CheckObjectArgs();
		public class CheckObjectArgs { public ObjectState State { get; set; } }
	}
	public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);
	public class CustomDrawNodeImagesEventArgs : EventArgs
	{
		public CustomDrawNodeImagesEventArgs(TreeListNode node, Graphics graphics, Rectangle bounds) { Node = node; Graphics = graphics; Bounds = bounds; }
		public TreeListNode Node { get; }
		public Graphics Graphics { get; }
		public Rectangle Bounds { get; }
		public bool Handled { get; set; }
	}
	public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);
	/// <summary>
	/// These arguments carry nothing in this stub. In DevExpress, the arguments for drawing a cell
	/// give the node, column, bounds, cell text and a Handled flag.
	/// </summary>
	public class CustomDrawNodeCellEventArgs : EventArgs { }
	public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn
	{
		string caption = ""; int visibleIndex = -1;
		internal TreeList TreeList;
		public string Name { get; set; }
		public string FieldName { get; set; } = "";
		public string Caption { get => caption; set { caption = value; TreeList?.Invalidate(); } }
		public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; TreeList?.LayoutChanged(); } }
		public bool Visible { get => visibleIndex >= 0; set => VisibleIndex = value ? Math.Max(visibleIndex, 0) : -1; }
		public int Width { get; set; } = 75;
		public int MinWidth { get; set; }
		public SortOrder SortOrder { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
	}

	public class TreeListColumnCollection : Collection<TreeListColumn>
	{
		readonly TreeList tree;
		internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
		public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
		public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
		internal int IndexOfField(string fieldName) { for (int i = 0; i < Count; i++) if (this[i].FieldName == fieldName) return i; return -1; }
		protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = tree; tree.LayoutChanged(); }
		protected override void RemoveItem(int index) { this[index].TreeList = null; base.RemoveItem(index); tree.LayoutChanged(); }
	}
}

namespace DevExpress.XtraTreeList.ViewInfo
{
	public class RowInfo
	{
		internal RowInfo(TreeListNode node, Rectangle bounds, int selectImageIndex, int stateImageIndex)
		{ Node = node; Bounds = bounds; SelectImageIndex = selectImageIndex; StateImageIndex = stateImageIndex; }
		public TreeListNode Node { get; }
		public Rectangle Bounds { get; }
		public int SelectImageIndex { get; }
		public int StateImageIndex { get; }
		public Rectangle SelectImageBounds { get; set; }
		public Rectangle StateImageBounds { get; set; }
		internal Rectangle ButtonBounds, CheckBounds, CellsBounds;
	}

	// Lays out one row: indent, expand button, check box, select image, state image, then the cells, each
	// starting where the previous part ends (an emptied image bound leaves no gap).
	public class TreeListViewInfo
	{
		internal const int Indent = 18, CheckWidth = 18;
		public TreeListViewInfo(TreeList treeList) { TreeList = treeList; }
		public TreeList TreeList { get; }
		protected ResourceCache RC { get; } = new ResourceCache();
		public class ResourceCache
		{
			public Size SelectImageSize { get; internal set; }
		}
		internal RowInfo CalcRowInfo(TreeListNode node, Rectangle bounds)
		{
			RC.SelectImageSize = ImageSize(TreeList.SelectImageList);
			var ri = new RowInfo(node, bounds, node == TreeList.FocusedNode ? node.SelectImageIndex : node.ImageIndex, node.StateImageIndex);
			int x = bounds.X + node.Level * Indent;
			ri.ButtonBounds = new Rectangle(x, bounds.Y, Indent, bounds.Height);
			x += Indent;
			if (TreeList.ShowsCheckBoxes) { ri.CheckBounds = new Rectangle(x, bounds.Y, CheckWidth, bounds.Height); x += CheckWidth; }
			CalcSelectImageBounds(ri, Rectangle.FromLTRB(x, bounds.Y, bounds.Right, bounds.Bottom));
			if (!ri.SelectImageBounds.IsEmpty) x = ri.SelectImageBounds.Right + 2;
			CalcStateImageBounds(ri, Rectangle.FromLTRB(x, bounds.Y, bounds.Right, bounds.Bottom));
			if (!ri.StateImageBounds.IsEmpty) x = ri.StateImageBounds.Right + 2;
			ri.CellsBounds = Rectangle.FromLTRB(Math.Min(x, bounds.Right), bounds.Y, bounds.Right, bounds.Bottom);
			return ri;
		}
		protected virtual void CalcSelectImageBounds(RowInfo rInfo, Rectangle indentBounds) => rInfo.SelectImageBounds = Place(RC.SelectImageSize, indentBounds);
		// The tree has no state image list, so a row has no state image.
		protected virtual void CalcStateImageBounds(RowInfo rInfo, Rectangle indentBounds) { }
		static Rectangle Place(Size s, Rectangle r) => s.IsEmpty ? Rectangle.Empty : new Rectangle(r.X, r.Y + (r.Height - s.Height) / 2, s.Width, s.Height);
		internal static Size ImageSize(object images) => images is ImageCollection c ? c.ImageSize : images is ImageList l ? l.ImageSize : Size.Empty;
	}
}

namespace DevExpress.XtraTreeList.Localization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraTreeList.Menu { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceAnchor { } }
