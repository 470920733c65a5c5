// Stand-in engine, continued: the model tree. Opens ASCII and binary STL (each solid a part) and VRML (each Shape's
// IndexedFaceSet a part), its own plain text form (what SaveFile/ExportFile write), and any other kind it reads as one
// file node holding one part with a unit placeholder box, since it reads no geometry from other formats; a file of an
// unknown kind fails to open. Each part read holds one solid body, a tree node only (the part keeps the geometry).
// A node's number is both its id and its index (index 0 is the root), so both stay stable while nodes come and go.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace VIZCore3DMLib
{
	internal sealed class Node
	{
		public int Index, Parent = -1, Kind = VIZCore3DM.KindNode; public string Name = "", File = "";
		public bool IsFile, Visible = true, Locked, Unloaded, Selected;
		public uint Color = 0xC0C0C0, BaseColor = 0xC0C0C0; public float Alpha = 100, BaseAlpha = 100;
		public float[] Box, Move = new float[3], Turn = new float[3];
		public double Area, Volume; public float Gravity = 7.85f; public int Triangles, Layer = -1;
		public List<string[]> Props = new List<string[]>();
		public Node Copy() { var n = (Node)MemberwiseClone(); n.Move = (float[])Move.Clone(); n.Turn = (float[])Turn.Clone(); n.Props = Props.Select(p => (string[])p.Clone()).ToList(); return n; }
	}

	public partial class VIZCore3DM
	{
		internal const int KindNode = 1, KindPart = 2, KindBody = 3; // NodeType
		private const string ModelHeader = "VIZCore3DM stand-in model 1";
		// The kinds the engine reads: its own .viz, the 3D kinds of the program's open filters and the images of its image
		// filter (the program opens a section's exported drawing in a 3D view).
		private static readonly string[] Kinds = ".viz .vz3d .vzc3d .vzm .vzmx .xsp .man .vrml .wrl .stl .3dxml .3dm .cgr .catpart .sat .pmi .prt .jt .jta .pcf .pst .ipt .em3d .sldprt .scg .surplus .pdm .muv .m3d .jpg .bmp .png .tif .gif".Split(' ');
		private readonly SortedDictionary<int, Node> nodes = new SortedDictionary<int, Node>();
		private readonly List<int> selection = new List<int>();
		private string openedFile = "", logFile = "", tempPath;
		private bool modelChanged;

		private Node At(long index) => index >= 0 && index <= int.MaxValue && nodes.TryGetValue((int)index, out var n) ? n : null;
		private IEnumerable<Node> Children(Node n) => nodes.Values.Where(c => c.Parent == n.Index);
		private IEnumerable<Node> Subtree(Node n) => new[] { n }.Concat(Children(n).SelectMany(Subtree));
		private IEnumerable<Node> Parts => nodes.Values.Where(n => n.Box != null);
		private static IEnumerable<int> Ints(string list) => (list ?? "").Split(Col, ',').Where(s => s.Trim().Length > 0).Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture));
		private IEnumerable<Node> NodesOf(string list) => Ints(list).Select(i => At(i)).Where(n => n != null);

		private float[] BoxOf(IEnumerable<Node> list)
		{
			float[] b = null;
			foreach (var n in list.SelectMany(Subtree).Where(x => x.Box != null && !x.Unloaded))
			{
				var m = n.Move;
				if (b == null) b = new[] { float.MaxValue, float.MaxValue, float.MaxValue, float.MinValue, float.MinValue, float.MinValue };
				for (int i = 0; i < 3; i++) { b[i] = Math.Min(b[i], n.Box[i] + m[i]); b[i + 3] = Math.Max(b[i + 3], n.Box[i + 3] + m[i]); }
			}
			return b ?? new float[6];
		}
		private string Path(Node n) => n.Parent < 0 ? n.Name : Path(At(n.Parent)) + "\\" + n.Name;
		private Node FileOf(Node n) => n == null || n.IsFile || n.Parent < 0 ? n : FileOf(At(n.Parent));

		// NodeVO row: Id, ParentIndex, NodeName, NodeType, BodyType (Solid), ChildCount, Index (column 6, read by the program
		// itself), IsShow, IsFileNode, IsUnloadedNode, IsLockedHidden, HasLayer, LayerIndex, NodePath.
		internal string NodeRow(Node n) => Join(n.Index, n.Parent, n.Name, n.Kind, 0, Children(n).Count(), n.Index, n.Visible, n.IsFile, n.Unloaded, n.Locked, n.Layer >= 0, n.Layer, Path(n));
		private string Rows(IEnumerable<Node> list) => string.Join(Row.ToString(), list.Select(NodeRow));

		private Node Add(Node n, int parent)
		{
			n.Index = nodes.Count == 0 ? 0 : nodes.Keys.Max() + 1; n.Parent = parent; nodes[n.Index] = n; return n;
		}
		private void Progress(int rate) => Raise(s => s.OnRateOfProgress(rate, 0));

		// Reads a file under the root; returns the new top node(s) or null when the file cannot be read.
		private List<Node> Load(string file)
		{
			if (!System.IO.File.Exists(file)) { Log("File not found: " + file); return null; }
			string ext = System.IO.Path.GetExtension(file).ToLowerInvariant();
			var head = System.IO.File.ReadLines(file).FirstOrDefault() ?? "";
			if (head != ModelHeader && !Kinds.Contains(ext)) { Log("Unknown file kind: " + file); return null; }
			if (nodes.Count == 0) Add(new Node { Name = "Model" }, -1);
			Progress(0);
			var added = new List<Node>();
			if (head == ModelHeader) added.AddRange(ReadModel(file));
			else
			{
				var top = Add(new Node { Name = System.IO.Path.GetFileName(file), File = file, IsFile = true }, 0);
				added.Add(top);
				var parts = ext == ".stl" ? ReadStl(file) : ext == ".wrl" || ext == ".vrml" ? ReadVrml(file) : null;
				if (parts == null || parts.Count == 0)
				{
					if (parts != null) Log("No shape read from " + file);
					parts = new List<Node> { new Node { Name = System.IO.Path.GetFileNameWithoutExtension(file), Box = new float[] { 0, 0, 0, 1, 1, 1 }, Area = 6, Volume = 1, Triangles = 12 } };
				}
				foreach (var p in parts) { p.Kind = KindPart; p.File = file; Add(p, top.Index); Add(new Node { Name = "Body", Kind = KindBody, File = file }, p.Index); }
			}
			Progress(100);
			modelChanged = true; Redraw();
			return added;
		}
		private void Log(string line) { if (logFile.Length > 0) try { System.IO.File.AppendAllText(logFile, line + Environment.NewLine); } catch (IOException) { } }

		private static List<Node> ReadStl(string file)
		{
			var bytes = System.IO.File.ReadAllBytes(file);
			var parts = new List<Node>();
			if (bytes.Length >= 84 && BitConverter.ToUInt32(bytes, 80) * 50L + 84 == bytes.Length)
			{
				var p = new Node { Name = System.IO.Path.GetFileNameWithoutExtension(file) };
				for (int t = 0, o = 96; t < BitConverter.ToUInt32(bytes, 80); t++, o += 50)
					Triangle(p, Enumerable.Range(0, 9).Select(i => BitConverter.ToSingle(bytes, o + 4 * i)).ToArray());
				parts.Add(p);
				return parts;
			}
			Node cur = null; var v = new List<float>();
			foreach (var raw in System.IO.File.ReadLines(file))
			{
				var w = raw.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (w.Length == 0) continue;
				if (w[0] == "solid") parts.Add(cur = new Node { Name = w.Length > 1 ? string.Join(" ", w.Skip(1)) : "Solid" + (parts.Count + 1) });
				else if (w[0] == "vertex" && cur != null) { v.AddRange(w.Skip(1).Take(3).Select(F)); if (v.Count == 9) { Triangle(cur, v.ToArray()); v.Clear(); } }
			}
			return parts.Where(p => p.Box != null).ToList();
		}
		// Adds a triangle (9 floats) to a part's box, area and signed volume.
		private static void Triangle(Node p, float[] t)
		{
			p.Box = p.Box ?? new[] { t[0], t[1], t[2], t[0], t[1], t[2] };
			for (int i = 0; i < 9; i++) { p.Box[i % 3] = Math.Min(p.Box[i % 3], t[i]); p.Box[i % 3 + 3] = Math.Max(p.Box[i % 3 + 3], t[i]); }
			double ax = t[3] - t[0], ay = t[4] - t[1], az = t[5] - t[2], bx = t[6] - t[0], by = t[7] - t[1], bz = t[8] - t[2];
			double cx = ay * bz - az * by, cy = az * bx - ax * bz, cz = ax * by - ay * bx;
			p.Area += Math.Sqrt(cx * cx + cy * cy + cz * cz) / 2;
			p.Volume += (t[0] * (t[4] * t[8] - t[5] * t[7]) - t[1] * (t[3] * t[8] - t[5] * t[6]) + t[2] * (t[3] * t[7] - t[4] * t[6])) / 6;
			p.Triangles++;
		}
		private static List<Node> ReadVrml(string file)
		{
			string text = Regex.Replace(System.IO.File.ReadAllText(file), "#[^\n]*", "");
			var parts = new List<Node>();
			foreach (Match shape in Regex.Matches(text, @"(?:DEF\s+(\S+)\s+)?Shape\s*\{"))
			{
				int end = Block(text, shape.Index + shape.Length - 1);
				string body = text.Substring(shape.Index, end - shape.Index);
				var pts = Regex.Match(body, @"point\s*\[([^\]]*)\]");
				if (!pts.Success) continue;
				var c = Regex.Split(pts.Groups[1].Value.Trim(), @"[\s,]+").Where(s => s.Length > 0).Select(F).ToArray();
				string name = shape.Groups[1].Success ? shape.Groups[1].Value : Regex.Match(text.Substring(0, shape.Index), @"DEF\s+(\S+)\s+Transform[^{]*\{[^{]*$").Groups[1].Value;
				var p = new Node { Name = name.Length > 0 ? name : "Shape" + (parts.Count + 1) };
				var idx = Regex.Match(body, @"coordIndex\s*\[([^\]]*)\]");
				var face = new List<int>();
				if (idx.Success)
					foreach (var s in Regex.Split(idx.Groups[1].Value.Trim(), @"[\s,]+").Where(s => s.Length > 0).Select(int.Parse).Append(-1))
					{
						if (s >= 0) { face.Add(s); continue; }
						for (int k = 2; k < face.Count; k++) Triangle(p, new[] { face[0], face[k - 1], face[k] }.SelectMany(i => c.Skip(3 * i).Take(3)).ToArray());
						face.Clear();
					}
				if (p.Box == null && c.Length >= 3)
				{
					p.Box = new[] { c[0], c[1], c[2], c[0], c[1], c[2] };
					for (int i = 0; i + 2 < c.Length; i++) { p.Box[i % 3] = Math.Min(p.Box[i % 3], c[i]); p.Box[i % 3 + 3] = Math.Max(p.Box[i % 3 + 3], c[i]); }
				}
				parts.Add(p);
			}
			return parts;
		}
		private static int Block(string text, int open)
		{
			int depth = 0;
			for (int i = open; i < text.Length; i++) { if (text[i] == '{') depth++; else if (text[i] == '}' && --depth == 0) return i + 1; }
			return text.Length;
		}

		// The stand-in's own form: one line per node (parent as a position in the file, -1 for a top node), then properties.
		private void WriteModel(string file, IEnumerable<Node> tops, bool visibleOnly = false)
		{
			var list = tops.SelectMany(Subtree).Distinct().Where(n => n.Visible || !visibleOnly).ToList();
			var sb = new StringBuilder(ModelHeader + "\n");
			foreach (var n in list)
				sb.Append(Join(new object[] { "N", list.FindIndex(x => x.Index == n.Parent), n.Name, n.Kind, n.IsFile, n.Visible, n.Color, n.Alpha, n.Gravity, n.Area, n.Volume, n.Triangles, n.Box != null }
					.Concat(BoxOf(new[] { n }).Cast<object>()).ToArray())).Append('\n');
			foreach (var n in list) foreach (var p in n.Props) sb.Append(Join("P", list.IndexOf(n), p[0], p[1])).Append('\n');
			System.IO.File.WriteAllText(file, sb.ToString());
		}
		private List<Node> ReadModel(string file)
		{
			var list = new List<Node>(); var tops = new List<Node>();
			foreach (var line in System.IO.File.ReadLines(file).Skip(1))
			{
				var c = line.Split(Col);
				if (c[0] == "N")
				{
					int parent = int.Parse(c[1]);
					var n = new Node { Name = c[2], Kind = int.Parse(c[3]), IsFile = c[4] == "1", Visible = c[5] == "1", Color = uint.Parse(c[6]), Alpha = F(c[7]), Gravity = F(c[8]), Area = double.Parse(c[9], CultureInfo.InvariantCulture), Volume = double.Parse(c[10], CultureInfo.InvariantCulture), Triangles = int.Parse(c[11]), File = file };
					n.BaseColor = n.Color; n.BaseAlpha = n.Alpha;
					if (c[12] == "1") n.Box = c.Skip(13).Take(6).Select(F).ToArray();
					list.Add(Add(n, parent < 0 ? 0 : list[parent].Index));
					if (parent < 0) tops.Add(n);
				}
				else if (c[0] == "P") list[int.Parse(c[1])].Props.Add(new[] { c[2], c[3] });
			}
			return tops;
		}

		public int Open(string file, ushort mode, ushort cache)
		{
			Close();
			var added = Load(file);
			if (added == null) return 0;
			openedFile = file; modelChanged = false;
			return 1;
		}
		public int OpenHttpUrlVIZ(string name, string url)
		{
			string local = System.IO.Path.Combine(GetTemporaryPath(), System.IO.Path.GetFileName(name));
			try { using (var w = new System.Net.WebClient()) w.DownloadFile(url, local); } catch (Exception e) { Log(url + ": " + e.Message); return 0; }
			return Open(local, 0, 0);
		}
		public int ImportFile(string file, ushort mode, ushort cache) => ImportFiles(file, 1, mode, cache);
		public int ImportFiles(string files, ushort count, ushort mode, ushort cache)
		{
			var added = files.Split(Col).Where(f => f.Length > 0).Select(Load).ToList();
			if (added.Any(a => a == null)) return 0;
			if (openedFile.Length == 0) openedFile = files.Split(Col)[0];
			Raise(s => s.OnChangedNodeIndex(added.Count, "", "", "", ""));
			return 1;
		}
		public void Close()
		{
			nodes.Clear(); selection.Clear(); openedFile = ""; modelChanged = false;
			Redraw();
		}
		public void SaveFile(string file, ushort type) { WriteModel(file, Children(At(0) ?? new Node { Index = -2 })); modelChanged = false; }
		public int ExportFile(string file, string indices, ushort type, ushort mode)
		{
			var list = string.IsNullOrEmpty(indices) ? nodes.Values.Where(n => n.Parent == 0) : NodesOf(indices);
			try { WriteModel(file, list, mode == 1); return 1; } catch (Exception e) { Log(e.Message); return 0; }
		}
		public string GetFilePath() => openedFile;
		public string GetTemporaryPath()
		{
			if (tempPath == null) Directory.CreateDirectory(tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "VIZ-DEV"));
			return tempPath + System.IO.Path.DirectorySeparatorChar;
		}
		public void SetLogFilePath(string file) => logFile = file ?? "";
		public string GetLogFilePath() => logFile;
		public int GetModelDataChanged() => modelChanged ? 1 : 0;
		public string GetModelBoundBox() => Join(BoxOf(nodes.Values.Where(n => n.Parent < 0)).Cast<object>().ToArray());
		public int GetTriangleCount() => Parts.Where(n => !n.Unloaded).Sum(n => n.Triangles);
		public int HasAuthority(string file) => 0;
		public ushort GetAuthorityFileCount() => 0;
		public int RegisterRuntimeKey(string module, string key) => string.IsNullOrEmpty(key) ? 0 : 1;
		public int SetLicenseFile(string file) => 0;
		public int SetLicenseString(string licence) => 0;

		// Tree queries
		public string GetAllObjects(int start, ushort useBody) => Rows(At(start) == null ? new Node[0] : Subtree(At(start)).Where(n => useBody == 1 || n.Kind != KindBody));
		public string GetAllParts() => Rows(Parts);
		public string GetObject(uint index) => At(index) == null ? "" : NodeRow(At(index));
		public string GetRootKey() => GetObject(0);
		public string GetRootKeys() => Rows(nodes.Values.Where(n => n.Parent <= 0));
		public string GetChildObjects(uint index) => At(index) == null ? "" : Rows(Children(At(index)));
		public string GetObjectStructure(uint index) => At(index) == null ? "" : Rows(Subtree(At(index)));
		public string GetVisibleParts() => Rows(Parts.Where(n => n.Visible && !n.Unloaded));
		public string GetVisibleBodys() => Rows(nodes.Values.Where(n => n.Kind == KindBody && n.Box != null && n.Visible));
		public string GetBodyDeleteID(bool conv) => "";
		public string GetBodyChangeColorID(bool conv) => "";
		public string GetBodyMoveID(bool conv) => "";
		public string GetHidedObjectsStr() => Rows(nodes.Values.Where(n => !n.Visible));
		public int GetNodeIndex(uint id) => At(id)?.Index ?? -1;
		public int GetNodeId(uint index) => At(index)?.Index ?? -1;
		public int GetEnableIndex(uint index) => At(index) != null && !At(index).Unloaded ? 1 : 0;
		public int GetBodyIndex(uint index) => At(index) == null ? -1 : Subtree(At(index)).FirstOrDefault(n => n.Kind == KindBody)?.Index ?? -1;
		public int GetNewNodeIndexAfterRebuildData(uint index) => At(index)?.Index ?? -1;
		public string GetNodePath(uint index) => At(index) == null ? "" : Path(At(index));
		public int GetNodeIdByNodePath(string path) => nodes.Values.FirstOrDefault(n => Path(n) == path)?.Index ?? -1;
		public void RenameNode(uint index, string name) { if (At(index) != null) { At(index).Name = name; modelChanged = true; } }
		// The engine's own Rename (its menu in the view): it asks its host for the new name of the node picked last.
		internal void StartRename() { if (Current != null) Raise(s => s.OnChangingRenameNode((uint)Current.Index)); }
		public void LoadNode(uint index, ushort cache, ushort show) => LoadMultiNodes(index.ToString(), show, 0);
		public void LoadMultiNodes(string indices, ushort show, ushort progress)
		{
			var list = NodesOf(indices).ToList();
			foreach (var n in list.SelectMany(Subtree)) { n.Unloaded = false; if (show == 1) n.Visible = true; }
			Raise(s => s.OnChangedNodeIndex(0, "", "", string.Join(Col.ToString(), list.Select(n => n.Index)), "")); Redraw();
		}
		public void SetUncheckToUnload(ushort unload) { }
		public void RemoveSelectedNodes()
		{
			var gone = selection.Select(i => At(i)).Where(n => n != null && n.Index != 0).SelectMany(Subtree).Distinct().ToList();
			if (gone.Count == 0) return;
			foreach (var n in gone) nodes.Remove(n.Index);
			selection.Clear(); modelChanged = true;
			foreach (var f in gone.Where(n => n.IsFile)) Raise(s => s.OnRemovedNode(f.Index, f.File));
			Raise(s => s.OnChangedNodeIndex(0, "", string.Join(Col.ToString(), gone.Select(n => n.Index)), "", ""));
			Raise(s => s.OnSelectedObject(-1)); Redraw();
		}
		public void DuplicateNodes(bool selectCopy)
		{
			var copies = new List<Node>();
			foreach (var top in selection.Select(i => At(i)).Where(n => n != null && n.Parent > 0).ToList())
			{
				var map = new Dictionary<int, int>();
				foreach (var n in Subtree(top).ToList()) { var c = Add(n.Copy(), n == top ? top.Parent : map[n.Parent]); c.Selected = false; map[n.Index] = c.Index; copies.Add(c); }
			}
			if (copies.Count == 0) return;
			modelChanged = true;
			if (selectCopy) Select(copies.Where(c => c.Parent == 0 || !copies.Any(p => p.Index == c.Parent)).Select(c => c.Index));
			Raise(s => s.OnChangedNodeIndex(0, string.Join(Col.ToString(), copies.Select(n => n.Index)), "", "", "")); Redraw();
		}

		// Properties: col 0 name, 1 path, 2 area, 3 volume, 4-6 min, 7-9 max, 10-12 mass centre, 13-15 size, 16-18 centre, 19 gravity.
		public string GetSelectedObjectProperty(int index)
		{
			var list = index >= 0 ? new[] { At(index) }.Where(n => n != null).ToList() : selection.Select(i => At(i)).Where(n => n != null).ToList();
			if (list.Count == 0) return "";
			var parts = list.SelectMany(Subtree).Where(n => n.Box != null).Distinct().ToList();
			var b = BoxOf(list);
			double volume = parts.Sum(p => Math.Abs(p.Volume)), mass = parts.Sum(p => Math.Abs(p.Volume) * p.Gravity);
			var c = new[] { (b[0] + b[3]) / 2, (b[1] + b[4]) / 2, (b[2] + b[5]) / 2 };
			var mc = mass > 0 ? Enumerable.Range(0, 3).Select(i => (float)(parts.Sum(p => Math.Abs(p.Volume) * p.Gravity * ((p.Box[i] + p.Box[i + 3]) / 2 + p.Move[i])) / mass)).ToArray() : c;
			return Join(new object[] { list.Count == 1 ? list[0].Name : list.Count + " objects", list.Count == 1 && list[0].Parent >= 0 ? Path(At(list[0].Parent)) : "", parts.Sum(p => p.Area), volume }
				.Concat(b.Cast<object>()).Concat(mc.Cast<object>()).Concat(new object[] { b[3] - b[0], b[4] - b[1], b[5] - b[2] }).Concat(c.Cast<object>())
				.Concat(new object[] { parts.Count > 0 ? parts.Average(p => p.Gravity) : 0f }).ToArray());
		}
		public void SetDensity(int index, float gravity) { foreach (var n in At(index) == null ? new Node[0] : Subtree(At(index))) n.Gravity = gravity; }
		private IEnumerable<Node> Targets(uint index, ushort recursive) => At(index) == null ? new Node[0] : recursive == 1 ? Subtree(At(index)) : new[] { At(index) };
		public string GetPropertyData(int index) => At(index) == null ? "" : string.Join(Row.ToString(), At(index).Props.Select(p => Join(p[0], p[1])));
		public string GetPropertyKeys() => string.Join(Col.ToString(), nodes.Values.SelectMany(n => n.Props.Select(p => p[0])).Distinct());
		public string GetPropertyStr(uint index, string key) => At(index)?.Props.FirstOrDefault(p => p[0] == key)?[1] ?? "";
		public int HasProperty(uint index, string key) => At(index)?.Props.Any(p => p[0] == key) == true ? 1 : 0;
		public void UpdatePropertyValue(uint index, string key, string value, ushort recursive, ushort target)
		{
			foreach (var n in Targets(index, recursive)) { var p = n.Props.FirstOrDefault(x => x[0] == key); if (p != null) p[1] = value; else n.Props.Add(new[] { key, value }); }
			modelChanged = true;
		}
		public void ChangePropertyKey(uint index, string oldKey, string key, ushort recursive, ushort target)
		{
			foreach (var p in Targets(index, recursive).SelectMany(n => n.Props).Where(x => x[0] == oldKey)) p[0] = key;
			modelChanged = true;
		}
		public void RemovePropertyKey(uint index, string key, ushort recursive, ushort target)
		{
			foreach (var n in Targets(index, recursive)) n.Props.RemoveAll(p => p[0] == key);
			modelChanged = true;
		}
		public void RebuildPropertyTree() { }

		public string GetZoneInnerObjects(float x0, float y0, float z0, float x1, float y1, float z1, ushort cross)
		{
			return string.Join(Col.ToString(), Parts.Where(n => n.Visible).Where(n =>
			{
				var b = BoxOf(new[] { n });
				return cross == 1 ? b[0] <= x1 && b[3] >= x0 && b[1] <= y1 && b[4] >= y0 && b[2] <= z1 && b[5] >= z0
					: b[0] >= x0 && b[3] <= x1 && b[1] >= y0 && b[4] <= y1 && b[2] >= z0 && b[5] <= z1;
			}).Select(n => n.Index));
		}
		private string Centre(IEnumerable<Node> list) { var b = BoxOf(list); return Join((b[0] + b[3]) / 2, (b[1] + b[4]) / 2, (b[2] + b[5]) / 2); }
		public string GetPointOnModelNearByCOG(string indices) => Centre(NodesOf(indices));
		public string GetPointOnSelectedModelNearByCOG() => Centre(selection.Select(i => At(i)).Where(n => n != null));
	}
}
