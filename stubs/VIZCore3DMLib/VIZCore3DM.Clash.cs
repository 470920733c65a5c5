// Stand-in engine, continued: clash tests (a test compares the parts' boxes, group A against group B, against itself
// (self types) or, without group B, against every other part: overlap deeper than the contact tolerance
// is a penetration, a gap within it a contact, a gap within the range tolerance a clearance), their results, images and
// files, and key-frame animations (stored; playing one jumps to its end, since nothing is rendered over time).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace VIZCore3DMLib
{
	internal sealed class ClashTask
	{
		public string Title = "", Machine = "", User = "", Time = ""; public int Type, Bottom, Translation = -1;
		public bool Range, Penet, VisibleOnly, Tested; public bool[] CheckAsm = new bool[2]; public float RangeTol, ContactTol;
		public List<int>[] Groups = { new List<int>(), new List<int>() }; public List<float[]> Translations = new List<float[]>();
		public List<ClashResult> Results = new List<ClashResult>();
	}
	internal sealed class ClashResult { public int Id, Type, Flag; public float Distance; public float[] Point; public Node A, B; public string[] Comments = { "", "" }, Images = new string[8]; }
	internal sealed class Anim { public int Id; public string Title = ""; public float Length = 10; public List<AniKey> Keys = new List<AniKey>(); }
	internal sealed class AniKey { public int Id; public float Time; public bool Camera, Model; public string Marker; }

	public partial class VIZCore3DM
	{
		private const int CtSelf = 4, CtSelfGroup = 5, ImagePart = 1;
		private const string ClashHeader = "VIZCore3DM stand-in clash tests 1", AnimHeader = "VIZCore3DM stand-in animations 1";
		private readonly List<ClashTask> tasks = new List<ClashTask>();
		private List<ClashTask> imported = new List<ClashTask>();

		private ClashTask Task(int i) => i >= 0 && i < tasks.Count ? tasks[i] : null;
		private ClashResult Result(int task, long id) => Task(task)?.Results.FirstOrDefault(r => r.Id == id);
		public int AddClashTestTask() { tasks.Add(new ClashTask { Title = "ClashTest" + (tasks.Count + 1) }); return tasks.Count - 1; }
		public int GetClashTestTaskCount() => tasks.Count;
		public void DeleteClashTestTask(ushort task) { if (Task(task) != null) tasks.RemoveAt(task); }
		public void ClearClashTeskTask() => tasks.Clear();
		public void ClearClashSessionIO() => imported.Clear();
		public void SetClashTestTaskName(ushort task, string name) { if (Task(task) != null) Task(task).Title = name; }
		public string GetClashTestTaskName(ushort task) => Task(task)?.Title ?? "";
		public void SetClashTestTaskAuthor(ushort task, string machine, string user) { if (Task(task) != null) { Task(task).Machine = machine; Task(task).User = user; } }
		public void SetClashTestTaskBottomLevel(ushort task, ushort level) { if (Task(task) != null) Task(task).Bottom = level; }
		public void SetClashTestRangeTolerance(ushort task, float tol) { if (Task(task) != null) Task(task).RangeTol = tol; }
		public void SetClashTestContractTolerance(ushort task, float tol) { if (Task(task) != null) Task(task).ContactTol = tol; }
		public void SetClashTestType(ushort task, ushort type, ushort range, int a, ushort penet, int b, int c, int d, ushort visibleOnly)
		{
			var t = Task(task); if (t == null) return;
			t.Type = type; t.Range = range == 1; t.Penet = penet == 1; t.VisibleOnly = visibleOnly == 1;
		}
		public void SetClashTestCheckAsm(ushort task, ushort group, ushort check) { if (Task(task) != null && group < 2) Task(task).CheckAsm[group] = check == 1; }
		public int GetClashTestCheckAsm(ushort task, ushort group) => Task(task) != null && group < 2 && Task(task).CheckAsm[group] ? 1 : 0;
		// ClashTaskVO row.
		public string GetClashTestTaskOption(ushort task)
		{
			var t = Task(task); if (t == null) return "";
			return Join(task, t.Title, t.Type, t.Range, t.Penet, t.VisibleOnly, t.RangeTol, t.ContactTol, t.Bottom, t.CheckAsm[0], t.Translation, t.Tested, t.Time, t.Machine, t.User);
		}
		public void AddClashTestGroupObject(ushort task, ushort group, uint index) { if (Task(task) != null && group < 2 && At(index) != null) Task(task).Groups[group].Add((int)index); }
		public void ClearClashTestGroup(ushort task, ushort group) { if (Task(task) != null && group < 2) Task(task).Groups[group].Clear(); }
		public string GetClashTestGroupObjects(ushort task, ushort group) => Task(task) == null || group > 1 ? "" : Rows(Task(task).Groups[group].Select(i => At(i)).Where(n => n != null));
		private string GroupFromTree(ushort task, int group)
		{
			if (Task(task) == null) return "";
			Task(task).Groups[group].Clear(); Task(task).Groups[group].AddRange(selection);
			return GetClashTestGroupObjects(task, (ushort)group);
		}
		public string SetClashTestGroupAFromModelTree(ushort task, ushort a, ushort b, ushort c) => GroupFromTree(task, 0);
		public string SetClashTestGroupBFromModelTree(ushort task, ushort a, ushort b, ushort c) => GroupFromTree(task, 1);
		public void AddClashTestTranslation(ushort task, float x, float y, float z, short kind) => Task(task)?.Translations.Add(new[] { x, y, z });
		public void ClearClashTestTranslation(ushort task) => Task(task)?.Translations.Clear();
		public void SetClashTestTargetTranslationIndex(ushort task, ushort translation) { if (Task(task) != null) Task(task).Translation = translation; }
		public string GetClashTestTranslationData(ushort task) => Task(task) == null ? "" : string.Join(Row.ToString(), Task(task).Translations.Select(t => Join(t.Cast<object>().ToArray())));
		public int GetClashTestTranslationResultItemCount(ushort task, ushort translation) => 0;
		public string GetClashTestTranslationResultItem(ushort task, ushort translation, uint result) => "";

		public void StartClashTestTask(ushort task)
		{
			var t = Task(task); if (t == null) return;
			Func<IEnumerable<int>, List<Node>> parts = l => l.Select(i => At(i)).Where(n => n != null).SelectMany(Subtree).Where(n => n.Box != null && !n.Unloaded && (!t.VisibleOnly || n.Visible)).Distinct().ToList();
			var all = parts(new[] { 0 });
			var a = t.Groups[0].Count > 0 ? parts(t.Groups[0]) : all;
			bool self = t.Type == CtSelf || t.Type == CtSelfGroup || t.Groups[1].Count == 0 && t.Groups[0].Count == 0;
			// Without group B the parts of group A are tested against every other part, each pair once.
			var b = self ? a : t.Groups[1].Count > 0 ? parts(t.Groups[1]) : all;
			var pairs = new HashSet<(Node, Node)>();
			t.Results.Clear();
			for (int i = 0; i < a.Count; i++)
				foreach (var y in b.Skip(self ? i + 1 : 0))
				{
					var x = a[i]; if (x == y || !pairs.Add((x, y)) || pairs.Contains((y, x))) continue;
					float[] p = BoxOf(new[] { x }), q = BoxOf(new[] { y });
					var lo = Enumerable.Range(0, 3).Select(k => Math.Max(p[k], q[k])).ToArray();
					var hi = Enumerable.Range(0, 3).Select(k => Math.Min(p[k + 3], q[k + 3])).ToArray();
					float gap = (float)Math.Sqrt(Enumerable.Range(0, 3).Sum(k => Math.Pow(Math.Max(0, lo[k] - hi[k]), 2)));
					float depth = Enumerable.Range(0, 3).Min(k => hi[k] - lo[k]);
					int type = depth > t.ContactTol ? 2 : gap <= t.ContactTol ? 1 : t.Range && gap <= t.RangeTol ? 0 : -1;
					if (type < 0) continue;
					if (type == 2 && !t.Penet) type = 1;
					t.Results.Add(new ClashResult { Id = t.Results.Count, Type = type, Distance = type == 2 ? -depth : gap, Point = Enumerable.Range(0, 3).Select(k => (lo[k] + hi[k]) / 2).ToArray(), A = x, B = y });
				}
			t.Tested = true; t.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			// The task runs in the background: its end is reported after this call returns, from the caller's message loop.
			var loop = System.Threading.SynchronizationContext.Current;
			if (loop == null) Raise(s => s.OnFinishedClashTestTask(task));
			else loop.Post(_ => Raise(s => s.OnFinishedClashTestTask(task)), null);
		}
		public int GetClashTestResultItemCount(ushort task) => Task(task)?.Results.Count ?? 0;
		// ClashResultVO row.
		private string ResultRow(int task, ClashResult r) => Join(new object[] { task, -1, r.Id, r.Type, r.Flag, r.Distance, r.Point[0], r.Point[1], r.Point[2], 0,
			r.A.Index, r.A.Index, r.A.Name, r.B.Index, r.B.Index, r.B.Name, At(r.A.Parent)?.Name ?? "", At(r.B.Parent)?.Name ?? "", false, r.Comments[0], r.Comments[1] }.Concat(r.Images.Select(i => i ?? "")).ToArray());
		public string GetClashTestResultItem(ushort task, uint i) => Task(task) != null && i < Task(task).Results.Count ? ResultRow(task, Task(task).Results[(int)i]) : "";
		public void DeleteClashTestTaskResult(ushort task) { if (Task(task) != null) { Task(task).Results.Clear(); Task(task).Tested = false; } }
		// The results after a deleted one move down a number, so the ids stay 0..n-1 (the program renumbers its rows alike).
		public void DeleteClashTestResultItem(ushort task, uint id, short translation)
		{
			var t = Task(task); if (t == null || t.Results.RemoveAll(r => r.Id == id) == 0) return;
			foreach (var r in t.Results) if (r.Id > id) r.Id--;
		}
		public void DeleteClashTestSubResultItem(ushort task, short sub, uint id) => DeleteClashTestResultItem(task, id, sub);
		public void SetClashTestResultItemFlag(ushort task, short translation, uint id, ushort flag) { if (Result(task, id) != null) Result(task, id).Flag = flag; }
		public int GetClashTestResultItemFlag(ushort task, short translation, uint id) => Result(task, id)?.Flag ?? 0;
		public void SetClashTestResultComment(ushort task, short sub, uint id, short kind, string text) { if (Result(task, id) != null && kind >= 1 && kind <= 2) Result(task, id).Comments[kind - 1] = text ?? ""; }
		public void ClearClashTestResultComment(ushort task, short sub, uint id, short kind) => SetClashTestResultComment(task, sub, id, kind, "");
		public string GetClashTestResultComment(ushort task, short sub, uint id) => Result(task, id) == null ? "" : Join(Result(task, id).Comments.Cast<object>().ToArray());
		public void ShowClashTestResultItem(ushort task, short translation, uint id, ushort zoom, ushort assembly, int mode) { var r = Result(task, id); if (r != null) Select(new[] { r.A.Index, r.B.Index }); }
		// Images: slots 1-4 part images, 5-8 assembly images (CLASHRESULT_IMAGETYPE ASSEMBLY 0, PART 1).
		private static int Slot(ushort index, ushort type) => (type == ImagePart ? 0 : 4) + Math.Min((int)index, 3);
		private string ResultImage(ushort task, uint id, ushort type, int w, int h, uint back)
		{
			var r = Result(task, id); if (r == null) return "";
			var pair = type == ImagePart ? new[] { r.A, r.B } : new[] { At(r.A.Parent) ?? r.A, At(r.B.Parent) ?? r.B };
			return Picture(w, h, back, pair.SelectMany(Subtree));
		}
		public string GetClashTestCurrentResultItemImage(ushort task, short translation, uint id, ushort index, ushort type, ushort w, ushort h, ushort quality, ushort fit, ushort forced, uint back, ushort viewSized) => viewSized == 1 ? ResultImage(task, id, type, 0, 0, back) : ResultImage(task, id, type, w, h, back);
		public string GetClashTestCurrentResultItemImageBuffer(ushort task, short translation, uint id, ushort index, ushort type, ushort quality) => ResultImage(task, id, type, 0, 0, background);
		public void SetClashTestResultItemImage(ushort task, short translation, uint id, ushort index, ushort type, string path) { if (Result(task, id) != null) Result(task, id).Images[Slot(index, type)] = path; }
		public void DeleteClashTestResultItemImage(ushort task, short translation, uint id, ushort index, ushort type) => SetClashTestResultItemImage(task, translation, id, index, type, "");
		private string ImportedImage(int task, long id, ushort index, ushort type) => task < imported.Count ? imported[task].Results.FirstOrDefault(r => r.Id == id)?.Images[Slot(index, type)] ?? "" : "";
		public string ExtractClashTestResultImage(string file, ushort task, short translation, uint id, ushort index, ushort type) => ImportedImage(task, id, index, type);
		public string GetImportClashTestImagePath(uint task, uint id, uint index, ushort type, short translation) => ImportedImage((int)task, id, (ushort)index, type);

		// Clash file: the task's option row with its groups, then its result rows.
		private void WriteTasks(string file, IEnumerable<int> which)
		{
			var lines = new List<string> { ClashHeader };
			foreach (int i in which.Where(i => Task(i) != null))
			{
				lines.Add(string.Join("\t", "T", GetClashTestTaskOption((ushort)i), string.Join(",", tasks[i].Groups[0]), string.Join(",", tasks[i].Groups[1])));
				lines.AddRange(tasks[i].Results.Select(r => "R\t" + ResultRow(i, r)));
			}
			File.WriteAllLines(file, lines);
		}
		private List<ClashTask> ReadTasks(string file)
		{
			var list = new List<ClashTask>();
			if (!File.Exists(file) || File.ReadLines(file).FirstOrDefault() != ClashHeader) return null;
			foreach (var l in File.ReadLines(file).Skip(1).Select(x => x.Split('\t')))
			{
				var c = l[1].Split(Col);
				if (l[0] == "T")
					list.Add(new ClashTask { Title = c[1], Type = int.Parse(c[2]), Range = c[3] == "1", Penet = c[4] == "1", VisibleOnly = c[5] == "1", RangeTol = F(c[6]), ContactTol = F(c[7]), Bottom = int.Parse(c[8]), CheckAsm = new[] { c[9] == "1", false }, Translation = int.Parse(c[10]), Tested = c[11] == "1", Time = c[12], Machine = c[13], User = c[14], Groups = new[] { Ints(l[2]).ToList(), Ints(l[3]).ToList() } });
				else if (l[0] == "R" && list.Count > 0)
					list.Last().Results.Add(new ClashResult { Id = int.Parse(c[2]), Type = int.Parse(c[3]), Flag = int.Parse(c[4]), Distance = F(c[5]), Point = new[] { F(c[6]), F(c[7]), F(c[8]) }, A = At(int.Parse(c[11])) ?? new Node { Index = int.Parse(c[11]), Name = c[12] }, B = At(int.Parse(c[14])) ?? new Node { Index = int.Parse(c[14]), Name = c[15] }, Comments = new[] { c[19], c[20] }, Images = c.Skip(21).Concat(Enumerable.Repeat("", 8)).Take(8).ToArray() });
			}
			return list;
		}
		public void ExportClashTestTask(string file) => WriteTasks(file, Enumerable.Range(0, tasks.Count));
		public int ExportClashTests(string file, uint count, string ids) { try { WriteTasks(file, Ints(ids)); return 1; } catch (IOException) { return 0; } }
		public int ImportClashTestTask(string file, ushort dcs) { var l = ReadTasks(file); if (l == null) return 0; tasks.AddRange(l); imported = l; return 1; }
		public int ImportClashTests(string file, string imagePath) => ImportClashTestTask(file, 0);
		public int GetClashTestImportCount() => imported.Count;

		// Animations
		private readonly List<Anim> anims = new List<Anim>();
		private Anim anim; private int nextAnim = 1, nextKey = 1; private float aniTime;
		private Anim Ani(int id) => anims.FirstOrDefault(a => a.Id == id);
		public int CreateNewAniKayAnimation(string title) { anims.Add(anim = new Anim { Id = nextAnim++, Title = title }); return anim.Id; }
		public int GetAniKeyAnimationNumber() => anims.Count;
		public int GetAniKeyAnimationID(ushort index) => index < anims.Count ? anims[index].Id : -1;
		public int GetAniKeyAnimationIndex(ushort id) => anims.FindIndex(a => a.Id == id);
		public string GetAniKeyAnimationTitle(ushort id) => Ani(id)?.Title ?? "";
		public void SetAniKeyAnimationTitle(ushort id, string title) { if (Ani(id) != null) Ani(id).Title = title; }
		public void DeleteAniKeyAnimation(ushort id) { anims.RemoveAll(a => a.Id == id); if (anim?.Id == id) anim = anims.FirstOrDefault(); }
		public void DeleteAllAniKeyAnimation() { anims.Clear(); anim = null; }
		public void SelectAniKeyAnimation(ushort id) { anim = Ani(id) ?? anim; aniTime = 0; }
		public void SetCurrentAniKeyAnimationByID(ushort id) => SelectAniKeyAnimation(id);
		public float GetAniKeyAnimationTimeLength() => anim?.Length ?? 0;
		public void SetAniKeyAnimationTimeLength(float length) { if (anim != null) anim.Length = length; }
		public string GetAnimationInfo(ushort id) => Ani(id) == null ? "" : Join(id, Ani(id).Title, Ani(id).Length, Ani(id).Keys.Count);
		private int AddKey(AniKey k) { if (anim == null) CreateNewAniKayAnimation("Animation" + nextAnim); k.Id = nextKey++; anim.Keys.Add(k); anim.Length = Math.Max(anim.Length, k.Time); return k.Id; }
		public int CreateAniKey(float time, ushort camera, ushort model) => AddKey(new AniKey { Time = time, Camera = camera == 1, Model = model == 1 });
		public int CreateMakerAniKey(float time, string title) => AddKey(new AniKey { Time = time, Marker = title });
		public int CreateAniKeyByUserViewReviewItem(ushort review, float time, bool camera, bool model) => Rev(review) == null ? -1 : AddKey(new AniKey { Time = time, Camera = camera, Model = model });
		public int CopyAniKey(float time, ushort key) { var k = anim?.Keys.FirstOrDefault(x => x.Id == key); return k == null ? -1 : AddKey(new AniKey { Time = time, Camera = k.Camera, Model = k.Model, Marker = k.Marker }); }
		public void DeleteAniKey(ushort key) => anim?.Keys.RemoveAll(k => k.Id == key);
		public void DeleteAllAniKey() => anim?.Keys.Clear();
		public void MoveAniKey(ushort key, float time) { var k = anim?.Keys.FirstOrDefault(x => x.Id == key); if (k != null) k.Time = time; }
		public int GetAniKeyNum() => anim?.Keys.Count ?? 0;
		public void GetAniKeyData(ushort key) { var k = anim?.Keys.FirstOrDefault(x => x.Id == key); if (k != null) aniTime = k.Time; }
		private string KeyRows(Func<AniKey, bool> which, bool title) => anim == null ? "" : string.Join(Row.ToString(), anim.Keys.Where(which).OrderBy(k => k.Time).Select(k => title ? Join(k.Id, k.Time, k.Marker) : Join(k.Id, k.Time)));
		public string GetAnimationModelDataString() => KeyRows(k => k.Model, false);
		public string GetAnimationCameraDataString() => KeyRows(k => k.Camera, false);
		public string GetAnimationMarkerDataString() => KeyRows(k => k.Marker != null, true);
		public float GetAniKeyAnimationCurrentTime() => aniTime;
		public void SetCurrentAniKeyAnimation(float time) => aniTime = time;
		public void StartAniKeyAnimation(ushort fromCurrent, float start) { if (anim == null) return; aniTime = anim.Length; Raise(s => s.OnChangedAnimationPos(aniTime)); }
		public float PauseAniKeyAnimation() => aniTime;
		public int SaveAnimation(string file, ushort w, ushort h) { Log("Saving an animation as video is not possible in this engine: " + file); return 0; }
		private void WriteAnims(string file, IEnumerable<Anim> list) => File.WriteAllLines(file, new[] { AnimHeader }.Concat(list.SelectMany(a => new[] { string.Join("\t", "A", a.Id, a.Title, Str(a.Length)) }
			.Concat(a.Keys.Select(k => string.Join("\t", "K", k.Id, Str(k.Time), Str(k.Camera), Str(k.Model), k.Marker ?? "\u0001"))))));
		public void ReadAndAddAniKeyAnimationFromFile(string file)
		{
			if (!File.Exists(file) || File.ReadLines(file).FirstOrDefault() != AnimHeader) return;
			foreach (var c in File.ReadLines(file).Skip(1).Select(l => l.Split('\t')))
				if (c[0] == "A") anims.Add(anim = new Anim { Id = nextAnim++, Title = c[2], Length = F(c[3]) });
				else if (c[0] == "K" && anim != null) anim.Keys.Add(new AniKey { Id = nextKey++, Time = F(c[2]), Camera = c[3] == "1", Model = c[4] == "1", Marker = c[5] == "\u0001" ? null : c[5] });
		}
		public void ReadAniKeyAnimationFromFile(string file) { DeleteAllAniKeyAnimation(); ReadAndAddAniKeyAnimationFromFile(file); }
		public void WriteAniKeyAnimationFile(string file) => WriteAnims(file, anims);
		public void WriteAniKeyAnimationSelection(string file, string ids, ushort count) => WriteAnims(file, Ints(ids).Select(Ani).Where(a => a != null));
	}
}
