// Stand-in engine, continued: section planes and section boxes (stored and answered; nothing is clipped, since
// nothing is rendered), node groups, layers, and finding nodes by name and property. The stand-in reads no MISC or
// PMI entities from its files, so those lists are empty.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VIZCore3DMLib
{
	internal sealed class Plane { public string Title = ""; public bool Show = true, Select; public int Clip = 1, Direction; public float[] Centre; public List<string[]> Comments = new List<string[]>(); }
	internal sealed class Section { public int Id, Type; public string Title = ""; public int Clip = 1; public List<Plane> Planes = new List<Plane>(); }
	internal sealed class Group { public int Id, Parent = -1, Type; public string Title = ""; public List<int> Nodes = new List<int>(); }

	public partial class VIZCore3DM
	{
		private readonly List<Section> sections = new List<Section>();
		private readonly List<Group> groups = new List<Group>();
		private int nextSection = 1, nextGroup = 1;

		private Section Sec(int id) => sections.FirstOrDefault(s => s.Id == id);
		// sub -1 (or a plain section) is its first plane.
		private Plane PlaneOf(int id, int sub) { var s = Sec(id); return s == null ? null : sub >= 0 && sub < s.Planes.Count ? s.Planes[sub] : s.Planes.FirstOrDefault(); }
		private float[] ModelBox(bool selected) => BoxOf(selected && selection.Count > 0 ? Selected : nodes.Values.Where(n => n.Parent < 0));
		// Axis 0-2: a plane normal to X, Y or Z through the centre; 3: a box of six planes; 4: an inner box of three planes.
		private int NewSection(int axis, bool selected)
		{
			if (axis > 4) return -1;
			var b = ModelBox(selected); var c = new[] { (b[0] + b[3]) / 2, (b[1] + b[4]) / 2, (b[2] + b[5]) / 2 };
			var s = new Section { Id = nextSection++, Type = axis < 3 ? 0 : axis == 3 ? 1 : 2 };
			if (axis < 3) s.Planes.Add(new Plane { Direction = axis * 2 + 1, Centre = c });
			else for (int d = 0; d < (axis == 3 ? 6 : 3); d++)
				{
					int dir = axis == 3 ? d : d * 2 + 1; var p = (float[])c.Clone();
					if (axis == 3) p[d / 2] = d % 2 == 0 ? b[d / 2] : b[d / 2 + 3];
					s.Planes.Add(new Plane { Direction = dir, Centre = p, Title = "Section" + (d + 1) });
				}
			sections.Add(s); Redraw();
			return s.Id;
		}
		public int CreateMultiSectionList(ushort axis, ushort selected) => NewSection(axis, selected == 1);
		public int CreateMultiSectionListWithPartSelection(ushort axis) => NewSection(axis, true);
		// By count (distance 0) the planes share the model's length evenly; by distance (count 0) one comes every distance.
		// With endBound the model's two ends get a plane too.
		public string CreateMultiSectionLists(ushort count, float distance, ushort endBound, ushort axis)
		{
			if (axis > 2) return "";
			var b = ModelBox(false); var ids = new List<int>(); float len = b[axis + 3] - b[axis], eps = 1e-4f * Math.Max(1, len);
			if (count > 0) distance = len / (endBound == 1 ? Math.Max(1, count - 1) : count + 1);
			if (distance <= 0) return "";
			for (int i = 0; count == 0 || i < count; i++)
			{
				float at = b[axis] + distance * (endBound == 1 ? i : i + 1);
				if (at > b[axis + 3] + eps || endBound != 1 && at > b[axis + 3] - eps) break;
				int id = NewSection(axis, false); Sec(id).Planes[0].Centre[axis] = at; ids.Add(id);
			}
			return string.Join(Col.ToString(), ids);
		}
		public void DeleteMultiSectionList(ushort id) { sections.RemoveAll(s => s.Id == id); Redraw(); }
		public void DeleteMultiSectionListAll() { sections.Clear(); Redraw(); }
		public int GetMultiSectionListCount() => sections.Count;
		public int GetMultiSectionListID(ushort index) => index < sections.Count ? sections[index].Id : -1;
		public int GetMultiSectionListIndex(ushort id) => sections.FindIndex(s => s.Id == id);
		public int GetMultiSectionListType(ushort index) => index < sections.Count ? sections[index].Type : -1;
		public string GetMultiSectionListPlane(ushort id, short sub) { var p = PlaneOf(id, sub); return p == null ? "" : Join(p.Title, p.Show, p.Select, p.Clip); }
		public string GetMultiSectionBoxInfo(ushort id) { var s = Sec(id); return s == null ? "" : Join(s.Id, s.Type, s.Title, s.Clip); }
		public string GetMultiSectionListCenterPosition(ushort id, short sub) { var p = PlaneOf(id, sub); return p == null ? "" : Join(p.Centre.Cast<object>().ToArray()); }
		public void SetMultiSectionListCenterPosition(ushort id, short sub, float x, float y, float z) { var p = PlaneOf(id, sub); if (p != null) p.Centre = new[] { x, y, z }; }
		public int GetMultiSectionListDirection(ushort id, short sub) => PlaneOf(id, sub)?.Direction ?? -1;
		public void ChangeMultiSectionListAxis(ushort id, short sub, ushort axis) { var p = PlaneOf(id, sub); if (p != null) p.Direction = axis > 2 ? 6 : axis * 2 + 1; }
		public void ChangeMultiSectionListClipDirection(ushort id, short sub, ushort dir) { var p = PlaneOf(id, sub); if (p != null) p.Direction = dir; }
		public int ChangeMultiSectionListClipMode(ushort id, short sub, ushort mode)
		{
			var s = Sec(id); if (s == null) return 0;
			foreach (var p in sub < 0 ? s.Planes : new List<Plane> { PlaneOf(id, sub) }) p.Clip = mode;
			if (sub < 0 || s.Type == 0) s.Clip = mode;
			return 1;
		}
		// The place of a plane along an axis as a fraction of the model's length; axis 3 is the plane's own axis.
		private int RateAxis(Plane p, ushort axis) => axis < 3 ? axis : p.Direction < 6 ? p.Direction / 2 : -1;
		public float GetMultiSectionListAxisRatePosition(ushort id, short sub, ushort axis)
		{
			var p = PlaneOf(id, sub); var b = ModelBox(false); int a = p == null ? -1 : RateAxis(p, axis);
			return a < 0 || b[a + 3] <= b[a] ? 0 : (p.Centre[a] - b[a]) / (b[a + 3] - b[a]);
		}
		public void SetMultiSectionListAxisRatePosition(ushort id, short sub, ushort axis, float rate) { var p = PlaneOf(id, sub); var b = ModelBox(false); int a = p == null ? -1 : RateAxis(p, axis); if (a >= 0) p.Centre[a] = b[a] + rate * (b[a + 3] - b[a]); }
		public int ShowMultiSectionList(short id, short sub, ushort show)
		{
			var s = Sec(id); if (s == null && id != -1) return 0;
			foreach (var p in id == -1 ? sections.SelectMany(x => x.Planes) : sub < 0 ? s.Planes : new List<Plane> { PlaneOf(id, sub) }) p.Show = show == 1;
			return 1;
		}
		public void SelectMultiSectionList(ushort id, short sub) { DeselectMultiSectionList(); var p = PlaneOf(id, sub); if (p != null) p.Select = true; }
		public void DeselectMultiSectionList() { foreach (var p in sections.SelectMany(s => s.Planes)) p.Select = false; }
		public void UpdateSectionName(ushort id, short sub, string title)
		{
			var s = Sec(id); if (s == null) return;
			if (sub < 0 && s.Type != 0) s.Title = title; else PlaneOf(id, sub).Title = title;
		}
		// Section comment item: id, date, author, description.
		public int AddMultiSectionListComment(ushort id, short sub, string date, string author, int x, int y, string text)
		{
			var p = PlaneOf(id, sub); if (p == null) return -1;
			int c = p.Comments.Count == 0 ? 0 : p.Comments.Max(k => int.Parse(k[0])) + 1;
			p.Comments.Add(new[] { c.ToString(), date, author, text });
			return c;
		}
		public int GetMultiSectionListCommentCount(ushort id, short sub) => PlaneOf(id, sub)?.Comments.Count ?? 0;
		public string GetMultiSectionListCommentItem(ushort id, short sub, ushort comment) { var c = PlaneOf(id, sub)?.Comments.FirstOrDefault(k => k[0] == comment.ToString()); return c == null ? "" : Join(c.Cast<object>().ToArray()); }
		public void DeleteMultiSectionListComment(ushort id, short sub, ushort comment) => PlaneOf(id, sub)?.Comments.RemoveAll(k => k[0] == comment.ToString());
		public void DeleteMultiSectionListCommentAll(ushort id, short sub) => PlaneOf(id, sub)?.Comments.Clear();

		// Node groups: GroupVO rows id, parent id (-1 root), title.
		private Group Grp(int id) => groups.FirstOrDefault(g => g.Id == id);
		private IEnumerable<Group> GrpTree(Group g) => new[] { g }.Concat(groups.Where(c => c.Parent == g.Id).ToList().SelectMany(GrpTree));
		private string GroupRow(Group g) => Join(g.Id, g.Parent, g.Title);
		public int CreateGroupNode(string title, ushort type, short parent) { var g = new Group { Id = nextGroup++, Title = title, Type = type, Parent = Grp(parent) == null ? -1 : parent }; groups.Add(g); return g.Id; }
		public void DeleteGroupNode(ushort id) { if (Grp(id) != null) foreach (var g in GrpTree(Grp(id)).ToList()) groups.Remove(g); }
		public void DeleteAllGroupNode() => groups.Clear();
		public int RenameGroupNode(ushort id, string title) { if (Grp(id) == null) return 0; Grp(id).Title = title; return 1; }
		public string GetAllGroups() => string.Join(Row.ToString(), groups.Select(GroupRow));
		public string GetGroupNode(ushort id) => Grp(id) == null ? "" : GroupRow(Grp(id));
		public int GetGroupNodeCount() => groups.Count;
		public void AddModelNodeToGroupNode(ushort id) { var g = Grp(id); if (g != null) g.Nodes.AddRange(selection.Except(g.Nodes)); }
		public void DeleteAllModelNodeFromGroupNode(ushort id) => Grp(id)?.Nodes.Clear();
		private IEnumerable<Node> GroupNodes(ushort id) => Grp(id) == null ? new Node[0] : GrpTree(Grp(id)).SelectMany(g => g.Nodes).Distinct().Select(i => At(i)).Where(n => n != null);
		public string GetModelNodeFromGroupNode(ushort id) => Rows(GroupNodes(id));
		public void SelectGroupModelNode(ushort id) { Select(GroupNodes(id).Select(n => n.Index)); SelectionChanged(); }
		public void ShowGroupModelNode(ushort id, ushort show) => Show(GroupNodes(id), show == 1, show == 1 ? VisShowSel : VisHideSel);
		public void HideDeselectModelNodeFromGroupNode(ushort id) { var keep = GroupNodes(id).SelectMany(Subtree).ToList(); Show(Parts.Where(n => !keep.Contains(n)), false, VisHideNonSel); }
		public void MoveGroupNode(ushort id, ushort index) { var g = Grp(id); if (g == null) return; groups.Remove(g); groups.Insert(Math.Min(index, groups.Count), g); }
		public void ChangeParentGroupNode(short parent, ushort id, short index) { var g = Grp(id); if (g == null || GrpTree(g).Any(x => x.Id == parent)) return; g.Parent = Grp(parent) == null ? -1 : parent; MoveGroupNode(id, (ushort)Math.Max((short)0, index)); }
		public void SetGroupNodeSort(ushort typeAsc, ushort nameAsc)
		{
			var sorted = (typeAsc == 1 ? groups.OrderBy(g => g.Type) : groups.OrderByDescending(g => g.Type)).ThenBy(g => nameAsc == 1 ? g.Title : "").ThenByDescending(g => nameAsc == 1 ? "" : g.Title).ToList();
			groups.Clear(); groups.AddRange(sorted);
		}

		public void AddLayer(int layer, string indices) { foreach (var n in NodesOf(indices)) n.Layer = layer; }
		public void DeleteLayerNum(int layer) { foreach (var n in nodes.Values.Where(n => n.Layer == layer)) n.Layer = -1; }
		public string GetAllMISC() => "";
		public string GetPMIData() => "";
		public string GetSelectedMNodes() => "";

		// Find: conditions combine in order (SearchLoginOption First/And/Or = 0/1/2).
		private readonly List<Func<Node, bool>> findTests = new List<Func<Node, bool>>();
		private readonly List<int> findLogic = new List<int>(), findResults = new List<int>(), findUnder = new List<int>();
		private static bool Match(string text, string pattern, ushort ignoreCase, ushort full)
		{
			var cmp = ignoreCase == 1 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			return full == 1 ? string.Equals(text, pattern, cmp) : (text ?? "").IndexOf(pattern ?? "", cmp) >= 0;
		}
		public int AddFindConditionForNodeName(string name, ushort logic, ushort ignoreCase, ushort full, ushort inValues)
		{
			findTests.Add(n => Match(n.Name, name, ignoreCase, full) || inValues == 1 && n.Props.Any(p => Match(p[1], name, ignoreCase, full)));
			findLogic.Add(logic); return findTests.Count;
		}
		public int AddFindConditionForProperty(string key, string value, ushort logic, ushort ignoreCase, ushort full)
		{
			findTests.Add(n => n.Props.Any(p => Match(p[0], key, ignoreCase, 1) && Match(p[1], value, ignoreCase, full)));
			findLogic.Add(logic); return findTests.Count;
		}
		public int GetFindConditionCount() => findTests.Count;
		public void ClearFindCondition() { findTests.Clear(); findLogic.Clear(); }
		public void AddFindSelectedNode(uint index) => findUnder.Add((int)index);
		public void ClearFindSelectedNode() => findUnder.Clear();
		// target 1 searches under the nodes given by AddFindSelectedNode (with their children when recursive).
		public int FindByCondition(ushort target, ushort recursive, ushort assemblyOnly, ushort bodies)
		{
			var pool = target == 1 ? findUnder.Select(i => At(i)).Where(n => n != null).SelectMany(n => recursive == 1 ? Subtree(n) : new[] { n }).Distinct() : nodes.Values.Where(n => n.Index != 0);
			pool = pool.Where(n => (assemblyOnly == 0 || n.Box == null) && (bodies == 1 || n.Kind != KindBody));
			findResults.Clear();
			findResults.AddRange(pool.Where(n =>
			{
				bool hit = false;
				for (int i = 0; i < findTests.Count; i++) hit = i == 0 ? findTests[i](n) : findLogic[i] == 2 ? hit || findTests[i](n) : hit && findTests[i](n);
				return findTests.Count > 0 && hit;
			}).Select(n => n.Index));
			return findResults.Count;
		}
		public int GetFindResultCount() => findResults.Count;
		public string GetFindResultItem(uint i) => i < findResults.Count ? GetObject((uint)findResults[(int)i]) : "";
		public void ClearFindResult() => findResults.Clear();
		public void ShowFindResultItemAll() => Show(findResults.Select(i => At(i)).Where(n => n != null), true, VisShowSel);
	}
}
