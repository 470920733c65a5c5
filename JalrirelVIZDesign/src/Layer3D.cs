/*
 * Groups body nodes of the model tree by layer index. LayerManager.Add skips non-body nodes and
 * records each body node by id. When a node's record has a layer, Add appends it to the Layer3D
 * for that index, creating the layer on first use. Layer3D.RemoveList takes nodes back out of a
 * layer.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VIZMConnector;


namespace Jalrirel.VIZDesign
{
	public class Layer3D
	{
		public int LayerNumber { get; set; }
		public List<TreeListNode> NodeList { get; set; }
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public Layer3D()
		{
			NodeList = new List<TreeListNode>();
		}

		/// <summary>
		/// Constructor.
		/// 매개변수로 Layer Index 입력 받음
		/// </summary>
		public Layer3D(int LayerIndex)
			: this()
		{
			LayerNumber = LayerIndex;
		}

		public TreeListNode TreeNode { get; set; }

		/// <summary>
		/// input list가 해당 layer에 속하는지 확인 후 속할 시 리스트로 만들어 리턴함
		/// </summary>
		public List<TreeListNode> RemoveList(List<TreeListNode> list)
		{
			// Nodes not in this layer are ignored. Each one found is moved from NodeList into the
			// returned list, and the input list itself is left unchanged.
			List<TreeListNode> outNodeList = new List<TreeListNode>();
			foreach (TreeListNode node in list)
			{
				if (NodeList.Contains(node))
				{
					outNodeList.Add(node);
					NodeList.Remove(node);
				}
			}

			return outNodeList;
		}
	}

	public class LayerManager
	{
		public Dictionary<int, Layer3D> dicLayer;
		public Dictionary<int, TreeListNode> DicAllBodyNode;

		/// <summary>
		/// initialize variables.
		/// </summary>
		public void Clear()
		{
			Layers = new List<Layer3D>();
			dicLayer = new Dictionary<int, Layer3D>();
			DicAllBodyNode = new Dictionary<int, TreeListNode>();
		}

		public List<Layer3D> Layers { get; set; }

		public ModelTreeControl ModelTreeCtrl { get; set; }

		public Layer3DControl LayerCtrl { get; set; }

		/// <summary>
		/// 리스트에서 레이어 제거
		/// </summary>
		public void RemoveLayer(Layer3D layer)
		{
			// The layer is looked up by LayerNumber, and Layers is only changed when that key
			// exists.
			if (dicLayer.ContainsKey(layer.LayerNumber))
			{
				dicLayer.Remove(layer.LayerNumber);
				Layers.Remove(layer);
			}
		}

		/// <summary>
		/// 레이어를 추가할 경우 
		/// </summary>
		public void Add(TreeListNode node, NodeVO vo)
		{
			if (vo.NodeType != NodeType.BODY)
				return;

			// The first node seen for a body id is kept, and later nodes with the same id are not
			// stored.
			if (!DicAllBodyNode.ContainsKey(vo.Id))
				DicAllBodyNode.Add(vo.Id, node);

			if (vo.HasLayer == false)
				return;

			// A new index creates its Layer3D and adds it to both dicLayer and Layers, so the two
			// stay in step. In either case vo.Layer then points at the shared layer.
			if (dicLayer.ContainsKey(vo.LayerIndex)){
				dicLayer[vo.LayerIndex].NodeList.Add(node);
			}
			else{
				Layer3D layer = new Layer3D(vo.LayerIndex);
				layer.NodeList.Add(node);
				dicLayer.Add(vo.LayerIndex, layer);
				Layers.Add(layer);
			}
			vo.Layer = dicLayer[vo.LayerIndex];
		}

		/// <summary>
		/// constructor
		/// </summary>
		public LayerManager()
		{
			Clear();
		}

		/// <summary>
		/// constructor
		/// </summary>
		public LayerManager(ModelTreeControl ModelTreeControl, Layer3DControl LayerControl)
			: this()
		{
			ModelTreeCtrl = ModelTreeControl;
			LayerCtrl = LayerControl;
		}
	}
}
