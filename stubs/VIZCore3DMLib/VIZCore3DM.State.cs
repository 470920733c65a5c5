// Stand-in engine, continued: selection, visibility and locked-hidden nodes, colour and transparency, moves and
// turns of nodes (a move shifts the node's box; a turn is only recorded), with the events the program listens to.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace VIZCore3DMLib
{
	public partial class VIZCore3DM
	{
		// ObjectSelectionAction and ObjectVisisbleType values (VIZMConnector)
		private const int ActCancel = 0, ActHideAll = 1, ActHideSel = 2, ActHideUnsel = 3, ActReverse = 4, ActSelectAll = 5, ActShowAll = 6;
		private const int VisHideAll = 0, VisHideNonSel = 1, VisHideSel = 2, VisShowAll = 3, VisShowSel = 4;
		private Node Current => selection.Count > 0 ? At(selection[selection.Count - 1]) : null;
		private IEnumerable<Node> Selected => selection.Select(i => At(i)).Where(n => n != null);

		private void Select(IEnumerable<int> indices, bool add = false)
		{
			if (!add) { foreach (var n in nodes.Values) n.Selected = false; selection.Clear(); }
			foreach (var n in indices.Select(i => At(i)).Where(n => n != null && !n.Selected)) { n.Selected = true; selection.Add(n.Index); }
			Redraw();
		}
		private void Deselect(IEnumerable<int> indices)
		{
			foreach (var n in indices.Select(i => At(i)).Where(n => n != null)) { n.Selected = false; selection.Remove(n.Index); }
			Redraw();
		}
		private void SelectionChanged()
		{
			if (selection.Count > 1) Raise(s => s.OnSelectedObjects());
			else { int i = selection.Count == 1 ? selection[0] : -1; Raise(s => s.OnSelectedObject(i)); }
		}
		public void SetSelected(uint index, ushort select, ushort focusTree)
		{
			if (select == 1) Select(new[] { (int)index }); else Deselect(new[] { (int)index });
			SelectionChanged();
		}
		public void SetSelectedMulti(string indices, ushort select, ushort focusTree, ushort focus)
		{
			if (select == 1) Select(Ints(indices)); else Deselect(Ints(indices));
			Raise(s => s.OnSelectedObjects());
		}
		public void SelectAll() { Select(Parts.Where(n => n.Visible).Select(n => n.Index)); Raise(s => s.OnSelectedObjects()); }
		// Called by the program (as in its tree's own selection change), so it raises no selection event; a click on
		// the background does.
		public void DeselectAll() => Select(new int[0]);
		public int IsSelected(uint index) => At(index)?.Selected == true ? 1 : 0;
		public int GetSelectedObjectCount(ushort children) => children == 1 ? Selected.SelectMany(Subtree).Distinct().Count() : selection.Count;
		public string GetSelectedObjects(ushort children) => Rows(children == 1 ? Selected.SelectMany(Subtree).Distinct() : Selected);
		public string GetSelectedParts() => Rows(Selected.SelectMany(Subtree).Where(n => n.Box != null).Distinct());
		public int IsSelectNodesDifferent() => Selected.Select(n => n.Kind).Distinct().Count() > 1 ? 1 : 0;
		// Picking in the view: the smallest visible part whose drawn box holds the point.
		public void Pick(Point p, Rectangle view, bool add)
		{
			Raise(s => s.OnActiveXFocused());
			var hit = Parts.Where(n => n.Visible && !n.Unloaded && Screen(n, view).Contains(p)).OrderBy(n => Screen(n, view).Width * Screen(n, view).Height).FirstOrDefault();
			if (Picked(hit)) return;
			if (hit == null && !add) { DeselectAll(); Raise(s => s.OnSelectedObject(-1)); return; }
			if (hit != null) { if (add && hit.Selected) Deselect(new[] { hit.Index }); else Select(new[] { hit.Index }, add); }
			SelectionChanged();
		}

		private void Show(IEnumerable<Node> list, bool visible, int type)
		{
			var changed = list.SelectMany(Subtree).Distinct().ToList();
			foreach (var n in changed) n.Visible = visible;
			// A part whose bodies are all hidden is hidden with them.
			if (!visible) foreach (var p in changed.Where(n => n.Kind == KindBody).Select(n => At(n.Parent)).Distinct().Where(p => p != null && Children(p).All(c => !c.Visible)).ToList()) p.Visible = false;
			if (visible) foreach (var n in changed.ToList()) for (var p = At(n.Parent); p != null; p = At(p.Parent)) p.Visible = true;
			Redraw();
			string rows = Rows(changed);
			Raise(s => s.OnShowValueChanged(rows, type));
		}
		public void ShowObject(uint index, ushort show, ushort fit) { if (At(index) != null) Show(new[] { At(index) }, show == 1, show == 1 ? VisShowSel : VisHideSel); }
		public void ShowObjects(string indices, ushort show) => Show(NodesOf(indices), show == 1, show == 1 ? VisShowSel : VisHideSel);
		public void ShowAll() => Show(nodes.Values.Where(n => !n.Locked), true, VisShowAll);
		public void ReverseVisible()
		{
			var parts = Parts.Where(n => !n.Locked).ToList();
			var on = parts.Where(n => !n.Visible).ToList();
			Show(parts.Where(n => n.Visible), false, VisHideSel);
			Show(on, true, VisShowSel);
		}
		public int IsPartVisible(uint index) => At(index)?.Visible == true ? 1 : 0;
		public void SetObjectSelectionAction(ushort action)
		{
			switch (action)
			{
				case ActCancel: DeselectAll(); break;
				case ActHideAll: Show(nodes.Values, false, VisHideAll); break;
				case ActHideSel: Show(Selected, false, VisHideSel); break;
				case ActHideUnsel: Show(Parts.Where(n => !Selected.SelectMany(Subtree).Contains(n)), false, VisHideNonSel); break;
				case ActReverse: Select(Parts.Where(n => n.Visible && !n.Selected).Select(n => n.Index).ToList()); SelectionChanged(); break;
				case ActSelectAll: SelectAll(); break;
				case ActShowAll: ShowAll(); break;
			}
		}
		// Locked hidden nodes stay hidden through ShowAll until shown or unlocked.
		public void SetLockedHidden(string indices, ushort locked) { foreach (var n in NodesOf(indices)) n.Locked = locked == 1; if (locked == 1) Show(NodesOf(indices), false, VisHideSel); }
		public void AddLockedHiddenNodes(string indices) => SetLockedHidden(indices, 1);
		public void ClearLockedHiddenNodes() { foreach (var n in nodes.Values) n.Locked = false; }
		public void RemoveLockedHiddenNodes(string removed, string remain) { foreach (var n in NodesOf(removed)) n.Locked = false; Show(NodesOf(removed), true, VisShowSel); }
		public void ShowLockedHidden(string indices, ushort show) => Show(NodesOf(indices).Where(n => n.Locked), show == 1, show == 1 ? VisShowSel : VisHideSel);
		public void ShowAllLockedHidden(string indices, ushort show) => Show((string.IsNullOrEmpty(indices) ? nodes.Values : NodesOf(indices)).Where(n => n.Locked), show == 1, show == 1 ? VisShowSel : VisHideSel);
		public string GetLockedHiddenList() => string.Join(Col.ToString(), nodes.Values.Where(n => n.Locked).Select(n => n.Index));
		public string GetLockedHiddenListExceptCursor() => GetLockedHiddenList();
		public int GetEnableUnlockedHidden(uint index) => At(index)?.Locked == true ? 0 : 1;

		// Colour is an OLE colour; alpha is the opacity 0..100 (the program's transparency inverted); 0 hides a surface.
		private void Paint(IEnumerable<Node> list, uint? color, float? alpha)
		{
			foreach (var n in list.SelectMany(Subtree).Distinct()) { if (color.HasValue) n.Color = color.Value; if (alpha.HasValue) n.Alpha = alpha.Value; }
			modelChanged = true; Redraw();
		}
		private void Restore(IEnumerable<Node> list, bool color, bool alpha)
		{
			foreach (var n in list.SelectMany(Subtree).Distinct()) { if (color) n.Color = n.BaseColor; if (alpha) n.Alpha = n.BaseAlpha; }
			Redraw();
		}
		private IEnumerable<Node> Visible => Parts.Where(n => n.Visible);
		public void SetSelectedObjectColor(uint color) => Paint(Selected, color, null);
		public void SetSelectedObjectAlpha(ushort alpha) => Paint(Selected, null, alpha);
		public uint GetSelectedObjectColor() => Current == null ? 0 : (Current.Box != null ? Current : Subtree(Current).FirstOrDefault(n => n.Box != null) ?? Current).Color;
		public float GetSelectedObjectAlpha() => Current == null ? 0 : (Current.Box != null ? Current : Subtree(Current).FirstOrDefault(n => n.Box != null) ?? Current).Alpha;
		public void RestoreSelectedObjectColor() => Restore(Selected, true, false);
		public void RestoreSelectedObjectAlpha() => Restore(Selected, false, true);
		public void RestoreAllObjectColor() => Restore(nodes.Values, true, false);
		public void RestoreAllObjectAlpha() => Restore(nodes.Values, false, true);
		public void SetObjectsColor(string indices, uint color) => Paint(NodesOf(indices), color, null);
		public void SetObjectsAlpha(string indices, ushort alpha) => Paint(NodesOf(indices), null, alpha);
		public void SetObjectsColorAndAlpha(string indices, uint color, ushort alpha) => Paint(NodesOf(indices), color, alpha);
		public void RestoreObjectsColor(string indices) => Restore(NodesOf(indices), true, false);
		public void RestoreObjectsAlpha(string indices) => Restore(NodesOf(indices), false, true);
		public void RestoreObjectsColorNAlpha(string indices) => Restore(NodesOf(indices), true, true);
		public void SetVisibleObjectsColor(uint color) => Paint(Visible, color, null);
		public void SetVisibleObjectsAlpha(ushort alpha) => Paint(Visible, null, alpha);
		public void SetVisibleObjectsColorAndAlpha(uint color, ushort alpha) => Paint(Visible, color, alpha);
		private string ColorRows(IEnumerable<Node> list) => string.Join(Row.ToString(), list.Select(n => Join(n.Index, n.Color)));
		public string GetObjectsColor(string indices) => ColorRows(NodesOf(indices));
		public string GetVisiblePartColor(string indices) => ColorRows(NodesOf(indices).SelectMany(Subtree).Where(n => n.Box != null && n.Visible));
		public string GetVisibleAssemColor(string indices) => ColorRows(NodesOf(indices).SelectMany(Subtree).Where(n => n.Box == null && n.Visible));
		public string GetVisibleBodysColor(string indices) => ColorRows(NodesOf(indices).SelectMany(Subtree).Where(n => n.Kind == KindBody && n.Visible));
		public int GetEnableObjectAlpha(uint index) => (int)(At(index)?.Alpha ?? 0);
		// Surface colours: the stand-in has no faces, so a picked surface colours its whole part.
		public void ChangeSelectedSurfaceColor(uint color) => Paint(Selected, color, null);
		public void ChangeSelectedSurfaceColorAlpha(float alpha) => Paint(Selected, null, alpha);
		public uint GetSelectedSurfaceColor() => GetSelectedObjectColor();
		public int GetSelectedSurfaceColorAlpha() => (int)GetSelectedObjectAlpha();
		public void ReleaseSelectedSurfaceColor() => Restore(Selected, true, true);
		public void ReleaseAllSelectedSurfaceColor() => Restore(nodes.Values, true, false);
		public void ReleaseAllSelectedSurfaceAlpha() => Restore(nodes.Values, false, true);

		private void Shift(IEnumerable<Node> list, float[] v, bool turn, bool relative)
		{
			foreach (var n in list.SelectMany(Subtree).Distinct())
				for (int i = 0; i < 3; i++) { var t = turn ? n.Turn : n.Move; t[i] = relative ? t[i] + v[i] : v[i]; }
			modelChanged = true; Redraw();
		}
		public void MoveSelectedObject(float x, float y, float z) => Shift(Selected, new[] { x, y, z }, false, false);
		public void MoveSelectedObjectRelative(float x, float y, float z) => Shift(Selected, new[] { x, y, z }, false, true);
		public void RotateSelectedObject(float x, float y, float z) => Shift(Selected, new[] { x, y, z }, true, false);
		public void RotateSelectedObjectRelative(float x, float y, float z) => Shift(Selected, new[] { x, y, z }, true, true);
		public string GetMovedDistance() => Current == null ? Join(0f, 0f, 0f) : Join(Current.Move.Cast<object>().ToArray());
		public string GetRotatedAngle() => Current == null ? Join(0f, 0f, 0f) : Join(Current.Turn.Cast<object>().ToArray());
		public string GetEnableObjectTransform(uint index) => At(index) == null ? "" : Join(At(index).Move.Concat(At(index).Turn).Cast<object>().ToArray());
		public void ResetSelectedObjectTransform() { Shift(Selected, new float[3], false, false); Shift(Selected, new float[3], true, false); Raise(s => s.OnResetTransform()); }
		public void ResetAllObjectTransform() { Shift(nodes.Values, new float[3], false, false); Shift(nodes.Values, new float[3], true, false); Raise(s => s.OnResetTransform()); }
		public void RestoreObjectsTransform(string indices) { Shift(NodesOf(indices), new float[3], false, false); Shift(NodesOf(indices), new float[3], true, false); }
		private Dictionary<int, float[]> backup;
		public int BackupAllNodesTransform() { backup = nodes.Values.ToDictionary(n => n.Index, n => n.Move.Concat(n.Turn).ToArray()); return 1; }
		public void RestoreAllNodesTransform(short keep)
		{
			if (backup == null) return;
			foreach (var n in nodes.Values) if (backup.TryGetValue(n.Index, out var t)) { Array.Copy(t, n.Move, 3); Array.Copy(t, 3, n.Turn, 0, 3); }
			Redraw();
		}

		// Exploded view; axis is a DisAssemblyAxis value (VIZMConnector): 0 moves each part away from the centre of them all by
		// the distance, 1-6 (+X, -X, +Y, -Y, +Z, -Z) move each part one distance further along the axis than the one before it.
		public void Disassembly(bool animate, int axis, int selectedOnly, float distance)
		{
			var list = (selectedOnly == 1 ? Selected.SelectMany(Subtree) : nodes.Values).Where(n => n.Box != null && n.Visible).Distinct().ToList();
			Func<float[], float[]> centre = b => new[] { (b[0] + b[3]) / 2, (b[1] + b[4]) / 2, (b[2] + b[5]) / 2 };
			var all = centre(BoxOf(list));
			if (axis == 0)
				foreach (var n in list)
				{
					var d = centre(BoxOf(new[] { n })).Select((c, i) => c - all[i]).ToArray(); double len = Math.Sqrt(d.Sum(c => c * c));
					if (len > 1e-6) for (int i = 0; i < 3; i++) n.Move[i] += (float)(d[i] / len * distance);
				}
			else if (axis <= 6)
			{
				int k = (axis - 1) / 2; float sign = axis % 2 == 1 ? 1 : -1;
				var order = list.OrderBy(n => sign * centre(BoxOf(new[] { n }))[k]).ToList();
				for (int i = 0; i < order.Count; i++) order[i].Move[k] += sign * distance * i;
			}
			modelChanged = true; Redraw();
		}

		public void KeyDown(int key, bool ctrl, bool alt, bool shift) => Raise(s => s.OnKeyDown(key, (short)(ctrl ? 1 : 0), (short)(alt ? 1 : 0), (short)(shift ? 1 : 0)));
	}
}
