// Stand-in engine, continued: reviews (folders, notes, markups, measures, user views, reference axes), their
// comments and styles, review groups of nodes, snapshots, and the review file (.vzr) in the stand-in's own tab-separated
// form. Notes and the point and distance measures wait for a click in the view (or a typed point), as the real engine's
// do; the clicked part stands for the picked point (its box centre). Measures computed from node boxes (bound box, part distance) are
// made without picking; the measures that pick edges, surfaces or circles take no pick here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace VIZCore3DMLib
{
	internal sealed class Review
	{
		public int Id, Parent = -1, Kind, Folder; public string Title = "", Text = "", Style = "", Image = "", Camera = "";
		public bool Show = true, Selected; public float[] Pos = new float[3];
		public List<string[]> Comments = new List<string[]>(); public List<int> Nodes = new List<int>();
	}

	public partial class VIZCore3DM
	{
		// Review_Kind values (VIZMConnector)
		private const int Rk2DNote = 2, Rk3DNote = 3, RkDistance = 20, RkPos = 36, RkXAxis = 44, RkFolder = 7, RkBoundBox = 12, RkGroup = 23, RkPartMin = 32, RkSurfaceNote = 47, RkRoughness = 48, RkTolerancing = 49, RkRefAxis = 50, RkUserView = 51;
		private const int FolderUserView = 3;
		private const string ReviewHeader = "VIZCore3DM stand-in reviews 1";
		private readonly List<Review> reviews = new List<Review>();
		private int nextReview = 1, nextComment = 1;
		private bool reviewChanged;
		private string reviewFile = "";

		private Review Rev(long id) => reviews.FirstOrDefault(r => r.Id == id);
		private IEnumerable<Review> RevTree(Review r) => new[] { r }.Concat(reviews.Where(c => c.Parent == r.Id).ToList().SelectMany(RevTree));
		// OnChangedReviews tells of reviews the engine made (picked notes and measures, computed measures); what the program
		// changes itself (folders, groups, titles, visibility, parents, deletions) it shows itself, so those raise nothing.
		private void Reviewed(bool raise = true) { reviewChanged = true; if (raise) Raise(s => s.OnChangedReviews()); else Redraw(); }
		private int AddReview(int kind, string title, string text = "", float[] pos = null, int parent = -1, int folder = 0, string style = "", bool raise = true)
		{
			if (pos == null) { var b = BoxOf(nodes.Values.Where(n => n.Parent < 0)); pos = new[] { (b[0] + b[3]) / 2, (b[1] + b[4]) / 2, (b[2] + b[5]) / 2 }; }
			var r = new Review { Id = nextReview++, Kind = kind, Title = title ?? "", Text = text ?? "", Pos = pos, Parent = Rev(parent) == null ? -1 : parent, Folder = folder, Style = style };
			reviews.Add(r); Reviewed(raise);
			return r.Id;
		}
		private static bool IsMeasure(int kind) => kind == 5 || kind >= 8 && kind <= 46 && kind != RkGroup;
		private string ReviewRows(IEnumerable<Review> list) => string.Join(Row.ToString(), list.Select(r => Join(r.Id, r.Parent, r.Kind, r.Folder, r.Title, r.Show, r.Selected)));
		public string GetMarkups() => ReviewRows(reviews);
		public string GetUserViews() => ReviewRows(reviews.Where(r => r.Kind == RkUserView || r.Kind == RkFolder && r.Folder == FolderUserView));
		public string ReviewGroupGet() => ReviewRows(reviews.Where(r => r.Kind == RkGroup));
		public uint AddFolder(ushort folder, uint parent, string title) => (uint)AddReview(RkFolder, title, "", null, (int)parent, folder, "", false);
		// A user view keeps the current camera (the program passes no camera of its own) and restores it when selected.
		public int AddUserView(string title, string camera) { int id = AddReview(RkUserView, title, camera, null, -1, FolderUserView); Rev(id).Camera = CameraRow(); return id; }
		public int AddUserViewWithDraw(string title, string description) { int id = AddReview(RkUserView, title, description, null, -1, FolderUserView); Rev(id).Camera = CameraRow(); return id; }
		// The command waiting for a click in the view (null: none); it gets the clicked part (null for the background)
		// and the picked point (the part's box centre), or no part and a point typed by the user.
		private Action<Node, float[]> pickCommand;
		// The last point a command took: typed points may be given relative to it.
		private float[] refPoint;
		private bool Picked(Node n) { if (pickCommand == null) return false; pickCommand(n, n == null ? null : refPoint = Centre3(n)); return true; }
		public void CommandOut() => pickCommand = null;
		public bool IsInMarkupState() => pickCommand != null;
		public void AddGeoMeasureUserRefPositionPoint(float x, float y, float z, bool relative)
		{
			if (pickCommand == null || relative && refPoint == null) return;
			var r = relative ? refPoint : new float[3];
			pickCommand(null, refPoint = new[] { r[0] + x, r[1] + y, r[2] + z });
		}
		public string UserGeoMeasureRefPosition() => refPoint == null ? "" : Join(refPoint[0], refPoint[1], refPoint[2]);
		// A note is placed by one click (a surface note only on a part); the command then ends.
		private void PickNote(int kind, Func<Node, string> title, string text, string style = "") => pickCommand = (n, at) =>
		{
			if (n == null && kind == RkSurfaceNote) return;
			pickCommand = null;
			AddReview(kind, title(n), text, at, -1, 0, style);
		};
		public void Add2DNote(string title, string text) => PickNote(Rk2DNote, n => title, text);
		public void Add3DNote(string title, string text) => PickNote(Rk3DNote, n => title, text);
		// A measure takes its picks, then starts over while the repeat mode is on.
		private void PickMeasure(int kind, int count, Func<float[][], string> value)
		{
			var picks = new List<float[]>();
			pickCommand = (n, at) =>
			{
				if (at == null) return;
				picks.Add(at);
				if (picks.Count < count) return;
				var p = picks.ToArray(); picks.Clear();
				if (Bag<int>("MeasureRepeatMode") == 0) pickCommand = null;
				string v = value(p);
				AddReview(kind, v, v, p[count - 1]);
			};
		}
		private string Length(double v) => v.ToString("F" + Bag<int>("MeasurementFloatingpoint", 2), CultureInfo.InvariantCulture) + " mm";
		private void PickDistance(int kind, Func<float[], float[], double> d) => PickMeasure(kind, 2, p => Length(d(p[0], p[1])));
		public void AddPosLengthRadiusMeasureOption(bool pos, bool length, bool radius, bool diameter)
		{
			if (pos) PickMeasure(RkPos, 1, p => "X " + Length(p[0][0]) + ", Y " + Length(p[0][1]) + ", Z " + Length(p[0][2]));
			else pickCommand = null;
		}
		public void AddGeoDistanceMeasure() => PickDistance(RkDistance, (a, b) => Math.Sqrt(Enumerable.Range(0, 3).Sum(i => Math.Pow(a[i] - b[i], 2))));
		public void AddGeoDistanceXAxisMeasure() => PickDistance(RkXAxis, (a, b) => Math.Abs(a[0] - b[0]));
		public void AddGeoDistanceYAxisMeasure() => PickDistance(RkXAxis + 1, (a, b) => Math.Abs(a[1] - b[1]));
		public void AddGeoDistanceZAxisMeasure() => PickDistance(RkXAxis + 2, (a, b) => Math.Abs(a[2] - b[2]));
		public void AddSurfaceNote(string title, string text) => AddReview(RkSurfaceNote, title, text);
		public int Add2DNoteCustom(string title, float x, float y) => AddReview(Rk2DNote, title, "", new[] { x, y, 0 });
		public int Add3DNoteCustom(string title, float x, float y, float z) => AddReview(Rk3DNote, title, "", new[] { x, y, z });
		public int AddSurfaceNoteCustom(string title, float x, float y, float z, float tx, float ty, float tz) => AddReview(RkSurfaceNote, title, "", new[] { x, y, z });
		// Ext style row: UseExtStyle, position type, round text, font size, radius, text colour, back colour, text rectangle, FrontBack (sent inverted).
		private static string ExtStyle(ushort use, ushort posType, string text, ushort font, float radius, uint textColor, uint backColor, ushort rect, ushort back) => Join(use, posType, text, font, radius, textColor, backColor, rect, back == 0);
		public void AddSurfaceNoteEx(string title, string text, ushort use, ushort posType, string round, ushort font, float radius, uint textColor, uint backColor, ushort rect, ushort back) => PickNote(RkSurfaceNote, n => title, text, ExtStyle(use, posType, round, font, radius, textColor, backColor, rect, back));
		public void AddSurfaceNoteWithPickNodeName(ushort use, ushort posType, string round, ushort font, float radius, uint textColor, uint backColor, ushort rect, ushort back) => PickNote(RkSurfaceNote, n => n.Name, "", ExtStyle(use, posType, round, font, radius, textColor, backColor, rect, back));
		public void SetReviewItemExtStyle(ushort id, ushort use, ushort posType, string round, ushort font, float radius, uint textColor, uint backColor, ushort rect, ushort back) { if (Rev(id) != null) { Rev(id).Style = ExtStyle(use, posType, round, font, radius, textColor, backColor, rect, back); Reviewed(); } }
		public string GetReviewItemExtStyle(ushort id) => Rev(id)?.Style ?? "";
		public void SetSurfaceNoteExtStyle(ushort use, ushort posType, string round, ushort font, float radius, uint textColor, uint backColor, ushort rect, ushort back) => Put("SurfaceNoteExtStyle", ExtStyle(use, posType, round, font, radius, textColor, backColor, rect, back));
		public string GetSurfaceNoteExtStyle() => Bag<string>("SurfaceNoteExtStyle", "");
		public void AddSurfaceRoughness(string title, ushort arrow, ushort type, string allowance, string v1, string v2, ushort misc, string w1, string w2, string lay, string cutoff, string spacing) => AddReview(RkRoughness, title, "", null, -1, 0, Join(arrow, type, allowance, v1, v2, misc, w1, w2, lay, cutoff, spacing));
		public void SetSurfaceRoughness(ushort id, ushort arrow, ushort type, string allowance, string v1, string v2, ushort misc, string w1, string w2, string lay, string cutoff, string spacing) { if (Rev(id) != null) { Rev(id).Style = Join(arrow, type, allowance, v1, v2, misc, w1, w2, lay, cutoff, spacing); Reviewed(); } }
		public string GetSurfaceRoughness(ushort id) => Rev(id)?.Style ?? "";
		private static string Tolerancing(float font, float nx, float ny, float nz, string top, string bottom, ushort rep, string sym, string desc, string r1, string r2, string r3) => string.Join(Row.ToString(), Join(font, nx, ny, nz, top, bottom, rep), sym, desc, r1, r2, r3);
		public void AddSurfaceTolerancing(string title, float font, float nx, float ny, float nz, string top, string bottom, ushort rep, string sym, string desc, string r1, string r2, string r3) => AddReview(RkTolerancing, title, "", null, -1, 0, Tolerancing(font, nx, ny, nz, top, bottom, rep, sym, desc, r1, r2, r3));
		public void SetSurfaceTolerancing(ushort id, float font, float nx, float ny, float nz, string top, string bottom, ushort rep, string sym, string desc, string r1, string r2, string r3) { if (Rev(id) != null) { Rev(id).Style = Tolerancing(font, nx, ny, nz, top, bottom, rep, sym, desc, r1, r2, r3); Reviewed(); } }
		public string GetSurfaceTolerancing(ushort id) => Rev(id)?.Style ?? "";
		public int CreateRefAxis(float xx, float xy, float xz, float yx, float yy, float yz, float px, float py, float pz, string title) => AddReview(RkRefAxis, title, Join(xx, xy, xz, yx, yy, yz), new[] { px, py, pz });
		private float[] Centre3(Node n) { var b = BoxOf(new[] { n }); return new[] { (b[0] + b[3]) / 2, (b[1] + b[4]) / 2, (b[2] + b[5]) / 2 }; }
		// Measures made from the selected nodes' boxes.
		public void AddBoundBoxMeasure(bool byPart, bool local)
		{
			if (selection.Count == 0) return;
			var b = BoxOf(Selected);
			AddReview(RkBoundBox, "BoundBox", Join(b[3] - b[0], b[4] - b[1], b[5] - b[2]), new[] { (b[0] + b[3]) / 2, (b[1] + b[4]) / 2, (b[2] + b[5]) / 2 });
		}
		public void AddGeoPartMinDistanceMeasure()
		{
			var two = Selected.Take(2).ToList();
			if (two.Count < 2) return;
			float[] a = BoxOf(new[] { two[0] }), b = BoxOf(new[] { two[1] });
			double d = Math.Sqrt(Enumerable.Range(0, 3).Sum(i => Math.Pow(Math.Max(0, Math.Max(a[i] - b[i + 3], b[i] - a[i + 3])), 2)));
			AddReview(RkPartMin, two[0].Name + " - " + two[1].Name, Str((float)d));
		}
		public string GetReviewString(int id) => Rev(id)?.Text ?? "";
		public string GetMeasureOriginData(int id) => Rev(id) == null ? "" : Join(Rev(id).Pos.Cast<object>().ToArray());
		public string GetBCAngleInfo(int id) => Rev(id)?.Kind == 11 ? Rev(id).Text : "";
		public string GetMeasureReviewDimensionParams(int id) => Join(Bag<int>("MeasureDisplayUnit"), Bag<int>("MeasurementFloatingpoint", 2), Bag<int>("UseMeasureTextPrefix"), Bag<bool>("HideMeasureUnitString"), Bag<int>("UseMeasureTextDXDYDZ"));
		public bool HasReviewItemCollisionResultView(int id) => false;

		public void DeleteReview(uint id) { if (Rev(id) == null) return; foreach (var r in RevTree(Rev(id)).ToList()) reviews.Remove(r); Reviewed(false); }
		private void DeleteReviews(Func<Review, bool> which) { reviews.RemoveAll(r => which(r)); Reviewed(); }
		public void DeleteAllMarkup() => DeleteReviews(r => r.Kind != RkUserView && r.Kind != RkGroup && r.Kind != RkFolder);
		public void DeleteAllMeasurement() => DeleteReviews(r => IsMeasure(r.Kind));
		public void DeleteAllUserView() => DeleteReviews(r => r.Kind == RkUserView);
		public void DeleteSeletedMarkup() => DeleteReviews(r => r.Selected && r.Kind != RkUserView);
		public void DeleteUserViewSelectedItem() => DeleteReviews(r => r.Selected && r.Kind == RkUserView);
		public void UpdateReview(uint id, string title) { if (Rev(id) != null && Rev(id).Title != title) { Rev(id).Title = title; Reviewed(false); } }
		public void ShowReview(uint id, ushort show) { if (Rev(id) != null) { foreach (var r in RevTree(Rev(id))) r.Show = show == 1; Reviewed(false); } }
		public void SetSeletedReviewItem(uint id) { foreach (var r in reviews) r.Selected = r.Id == id; Redraw(); if (Rev((int)id)?.Kind == RkUserView) SetCamera(Rev((int)id).Camera); }
		public void AddSelectedReviewItem(uint id) { if (Rev(id) != null) Rev(id).Selected = true; }
		public void DeselectReviewItemAll() { foreach (var r in reviews) r.Selected = false; }
		public void MoveReview(int id, int parent) { if (Rev(id) != null && id != parent) { Rev(id).Parent = Rev(parent) == null ? -1 : parent; Reviewed(false); } }
		// Gives the reviews of the first list the ids of the second, pair by pair.
		public void OrderReview(string oldIds, string newIds, uint count)
		{
			var from = Ints(oldIds).ToList(); var to = Ints(newIds).ToList();
			var map = from.Zip(to, (a, b) => new { a, b }).ToDictionary(p => p.a, p => p.b);
			foreach (var r in reviews) { if (map.TryGetValue(r.Id, out var n)) r.Id = n; if (map.TryGetValue(r.Parent, out var p)) r.Parent = p; }
			reviews.Sort((a, b) => a.Id.CompareTo(b.Id)); Reviewed();
		}
		public string GetMarkupComments(uint id) => Rev(id) == null ? "" : string.Join(Row.ToString(), Rev(id).Comments.Select(c => Join(c[0], c[1], c[2])));
		public uint AddMarkupComment(uint id, string text, string author) { if (Rev(id) == null) return 0; int c = nextComment++; Rev(id).Comments.Add(new[] { c.ToString(), text, author }); reviewChanged = true; return (uint)c; }
		public void UpdateMarkupComment(uint id, uint comment, string text, string author) { var c = Rev(id)?.Comments.FirstOrDefault(x => x[0] == comment.ToString()); if (c != null) { c[1] = text; c[2] = author; reviewChanged = true; } }
		public void DeleteMarkupComment(uint id, uint comment) { Rev(id)?.Comments.RemoveAll(x => x[0] == comment.ToString()); reviewChanged = true; }
		public void DeleteMarkupAllComment(uint id) { Rev(id)?.Comments.Clear(); reviewChanged = true; }

		// Review groups: named sets of nodes.
		public int ReviewGroupAdd(string title) { int id = AddReview(RkGroup, title, raise: false); Rev(id).Nodes.AddRange(selection); return id; }
		public void ReviewGroupUpdate(int id) { var r = Rev(id); if (r == null) return; r.Nodes.Clear(); r.Nodes.AddRange(selection); Reviewed(); }
		public void ReviewGroupShow(int id, bool show) { if (Rev(id) != null) { Rev(id).Show = show; Show(Rev(id).Nodes.Select(i => At(i)).Where(n => n != null), show, show ? VisShowSel : VisHideSel); } }
		public void ReviewGroupSelect(int id) { if (Rev(id) != null) { Select(Rev(id).Nodes); SelectionChanged(); } }
		public void ReviewGroupInvert(int id) { if (Rev(id) != null) { Select(Parts.Where(n => n.Visible && !Rev(id).Nodes.Contains(n.Index)).Select(n => n.Index)); SelectionChanged(); } }
		public string GetCurrentSelectGroupPreviewImage(int id, int w, int h, int quality) => Picture(w, h, background, (Rev(id)?.Nodes ?? new List<int>()).Select(i => At(i)).Where(n => n != null).SelectMany(Subtree));

		// Snapshot of a review item: the current drawing written to a file kept with the item.
		public string SetSnapshotImage(ushort id, ushort w, ushort h, ushort quality, ushort fit, ushort forced, uint back, ushort flag, ushort memory)
		{
			var path = Picture(w, h, back);
			if (Rev(id) != null) Rev(id).Image = path;
			return path;
		}
		public string GetSnapshotImage(short id) => Rev(id) != null && File.Exists(Rev(id).Image) ? Rev(id).Image : "";

		private void WriteReviews(string file, IEnumerable<Review> list)
		{
			var lines = new List<string> { ReviewHeader, openedFile };
			foreach (var r in list)
			{
				lines.Add(string.Join("\t", new object[] { "R", r.Id, r.Parent, r.Kind, r.Folder, r.Title, r.Show, r.Text, r.Style, r.Image, string.Join(",", r.Nodes) }.Concat(r.Pos.Cast<object>()).Select(Str)));
				lines.AddRange(r.Comments.Select(c => string.Join("\t", "C", r.Id, c[0], c[1], c[2])));
			}
			File.WriteAllLines(file, lines);
		}
		private List<Review> ReadReviews(string file)
		{
			var list = new List<Review>();
			var lines = File.ReadAllLines(file);
			if (lines.Length < 2 || lines[0] != ReviewHeader) return list;
			foreach (var c in lines.Skip(2).Select(l => l.Split('\t')))
				if (c[0] == "R") list.Add(new Review { Id = int.Parse(c[1]), Parent = int.Parse(c[2]), Kind = int.Parse(c[3]), Folder = int.Parse(c[4]), Title = c[5], Show = c[6] == "1", Text = c[7], Style = c[8], Image = c[9], Nodes = Ints(c[10]).ToList(), Pos = c.Skip(11).Take(3).Select(F).ToArray() });
				else if (c[0] == "C") list.Last(r => r.Id == int.Parse(c[1])).Comments.Add(new[] { c[2], c[3], c[4] });
			return list;
		}
		public void OpenReviewFile(string file)
		{
			if (!File.Exists(file)) return;
			reviews.Clear(); reviews.AddRange(ReadReviews(file)); reviewFile = file;
			nextReview = reviews.Count == 0 ? 1 : reviews.Max(r => r.Id) + 1;
			nextComment = reviews.SelectMany(r => r.Comments).Select(c => int.Parse(c[0]) + 1).DefaultIfEmpty(nextComment).Max();
			Reviewed(); reviewChanged = false;
		}
		// Adds the reviews of another file under new ids.
		public void AddReviewData(string file)
		{
			if (!File.Exists(file)) return;
			var added = ReadReviews(file); var map = added.ToDictionary(r => r.Id, r => nextReview++);
			foreach (var r in added) { r.Id = map[r.Id]; r.Parent = map.TryGetValue(r.Parent, out var p) ? p : -1; reviews.Add(r); }
			Reviewed();
		}
		public void SaveReviewFile() { if (reviewFile.Length == 0) reviewFile = System.IO.Path.ChangeExtension(openedFile.Length > 0 ? openedFile : System.IO.Path.Combine(GetTemporaryPath(), "review"), ".vzr"); SaveAsReviewFile(reviewFile); }
		public void SaveAsReviewFile(string file) { WriteReviews(file, reviews); reviewFile = file; reviewChanged = false; }
		public void ExtractReviewFile(string ids, ushort count, string file) => WriteReviews(file, Ints(ids).Select(i => Rev(i)).Where(r => r != null).SelectMany(RevTree).Distinct());
		public string GetModelFileNameInReviewData(string file) { var l = File.Exists(file) ? File.ReadLines(file).Take(2).ToList() : new List<string>(); return l.Count == 2 && l[0] == ReviewHeader ? l[1] : ""; }
		public int IsReviewDataChanged() => reviewChanged ? 1 : 0;
	}
}
