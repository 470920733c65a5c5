// Stand-in engine, continued: settings whose getter is not the plain mirror of its setter (other names, other
// layouts), and the undo history; the rest of the settings are in VIZCore3DM.Settings.cs.
using System.Collections.Generic;
using System.Linq;

namespace VIZCore3DMLib
{
	public partial class VIZCore3DM
	{
		public void SetGeoPickSnapData(bool point, bool mid, bool near, bool centre, bool quadrant, bool surface, bool axis, bool edge, bool circle, bool cross, bool projection, bool rectangle, bool apply)
			=> Put("GeoPickSnapData", new[] { point, mid, near, centre, quadrant, surface, axis, edge, circle, cross, projection, rectangle }.Select(b => b ? "O" : "X").ToArray());
		public string GetGeoPickSnapData() => Bag<string>("GeoPickSnapData", "");
		public void SetShaderLight(float px, float py, float pz, float dx, float dy, float dz, uint ambient, uint diffuse, uint specular, float shininess, float gamma) => Put("ShaderLight", px, py, pz, dx, dy, dz, ambient, diffuse, specular, shininess, gamma);
		public string GetSahderLight() => Bag<string>("ShaderLight", "");
		public void SetInterSectionLineParam(ushort use, float r, float g, float b, float a) => Put("InterSectionLineParam", r, g, b, a);
		public string GetInterSectionLineParam() => Bag<string>("InterSectionLineParam", "");
		public void SetLoadOptionHeaing(bool heal) => Put("LoadOptionHealing", heal);
		public bool GetLoadOptionHealing() => Bag<bool>("LoadOptionHealing");
		public void SetHoleCenterMeasureRadiusRange(float min, float max) { Put("HoleRadiusMin", min); Put("HoleRadiusMax", max); }
		public float GetHoleCenterMeasureRadiusMin() => Bag<float>("HoleRadiusMin");
		public float GetHoleCenterMeasureRadiusMax() => Bag<float>("HoleRadiusMax");
		public void SetReviewItemPosAxisShow(bool x, bool y, bool z) { Put("PosXAxisShow", x); Put("PosYAxisShow", y); Put("PosZAxisShow", z); }
		public bool GetReviewItemPosXAxisShow() => Bag("PosXAxisShow", true);
		public bool GetReviewItemPosYAxisShow() => Bag("PosYAxisShow", true);
		public bool GetReviewItemPosZAxisShow() => Bag("PosZAxisShow", true);
		public void SetUndercutDisplayColor(int kind, uint color) => Put("UndercutDisplayColor|" + kind, color);
		public uint GetUndercurDisplayColor(int kind) => Bag<uint>("UndercutDisplayColor|" + kind);
		public void SetUndercutSideTolAngle(float angle) => Put("UndercutSideTolAngle", angle);
		public float GetUndercurSideTolAngle() => Bag<float>("UndercutSideTolAngle");
		public void MISLFillISPlane(bool fill, bool all) => Put("FillISPlane", fill);
		public bool MISLIsFillISPlane() => Bag<bool>("FillISPlane");
		// Undo history: the nodes' edit state (visibility, colour, transparency, move, turn) before each change that
		// Redraw sees; opening, importing or removing nodes starts the history over.
		private readonly Stack<Dictionary<int, string>> undo = new Stack<Dictionary<int, string>>(), redo = new Stack<Dictionary<int, string>>();
		private Dictionary<int, string> editState;
		private Dictionary<int, string> EditState() => nodes.Values.ToDictionary(n => n.Index, n => Join(new object[] { n.Visible, n.Color, n.Alpha }.Concat(n.Move.Cast<object>()).Concat(n.Turn.Cast<object>()).ToArray()));
		private void Track()
		{
			var now = EditState();
			if (editState == null || !editState.Keys.SequenceEqual(now.Keys)) { undo.Clear(); redo.Clear(); }
			else if (now.Any(e => editState[e.Key] != e.Value)) { undo.Push(editState); redo.Clear(); Raise(s => s.OnChangedUndoRedoState()); }
			editState = now;
		}
		private void Step(Stack<Dictionary<int, string>> from, Stack<Dictionary<int, string>> to)
		{
			if (from.Count == 0) return;
			to.Push(EditState());
			var state = from.Pop(); var shown = new List<Node>(); var hidden = new List<Node>();
			foreach (var n in nodes.Values.Where(x => state.ContainsKey(x.Index)))
			{
				var c = state[n.Index].Split(Col); bool visible = c[0] == "1";
				if (visible != n.Visible) (visible ? shown : hidden).Add(n);
				n.Visible = visible; n.Color = uint.Parse(c[1]); n.Alpha = F(c[2]);
				for (int i = 0; i < 3; i++) { n.Move[i] = F(c[3 + i]); n.Turn[i] = F(c[6 + i]); }
			}
			editState = EditState(); modelChanged = true; Changed?.Invoke();
			if (shown.Count > 0) Raise(s => s.OnShowValueChanged(Rows(shown), VisShowSel));
			if (hidden.Count > 0) Raise(s => s.OnShowValueChanged(Rows(hidden), VisHideSel));
			Raise(s => s.OnChangedUndoRedoState());
		}
		public void Undo() => Step(undo, redo);
		public void Redo() => Step(redo, undo);
		public int CanUndo() => undo.Count > 0 ? 1 : 0;
		public int CanRedo() => redo.Count > 0 ? 1 : 0;
		// No MISC or PMI entities are read, and no holes or drawings are recognised.
		public int AddGeoHoleCenterInSamePlaneByPartSelecttionIm(string file, bool a, bool b) => 0;
		public int AddGeoHoleCenterInSamePlaneBySurfaceSelecttionIm(string file, bool a, bool b) => 0;
		public bool Drawing2DAutomation_Milpin_Type1(string file) => false;
		public bool SetPMIVisible(string id, bool show) => false;
		public bool SetParentMISC(uint id, uint parent) => false;
		public bool SetSelectMISC(uint id) => false;
		public bool SetSelectMISCMult(string ids) => false;
		public bool SetShowMISC(uint id, bool show) => false;
		public bool SetShowMISCMulti(string ids, bool show) => false;
		// Path of the moving group: a list of points.
		private readonly List<float[]> path = new List<float[]>();
		public int AddMovingGroupPathItem(float x, float y, float z) { path.Add(new[] { x, y, z }); return path.Count - 1; }
		public int GetMovingGroupPathItemCount() => path.Count;
		public void UpdateMovingGroupPathItem(ushort i, float x, float y, float z) { if (i < path.Count) path[i] = new[] { x, y, z }; }
		public void DeleteMovingGroupPathItem(ushort i) { if (i < path.Count) path.RemoveAt(i); }
		public void DeleteMovingGroupPathItemAll() => path.Clear();
		public void SetMovingGroupPathItemOrder(ushort from, ushort to) { if (from < path.Count && to < path.Count) { var p = path[from]; path.RemoveAt(from); path.Insert(to, p); } }
	}
}
