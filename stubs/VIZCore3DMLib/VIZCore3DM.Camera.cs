// Stand-in engine, continued: the camera the drawing and picking use (a view direction set by the standard views and
// turned by the rotate commands, a zoom, and the box the view is fitted to), the camera a user view keeps, and the
// navigation mode (the scene mode the program reads back).
using System;
using System.Linq;

namespace VIZCore3DMLib
{
	public partial class VIZCore3DM
	{
		// CameraModes values (VIZMConnector): each standard view's screen right and screen up directions.
		private static readonly float[][] Views =
		{
			new float[] { 0, -1, 0, 0, 0, 1 }, new float[] { 0, 1, 0, 0, 0, 1 },                                   // ELEVATION_LEFT, _RIGHT
			new float[] { -0.7071f, 0.7071f, 0, 0.4082f, 0.4082f, 0.8165f }, new float[] { 0.7071f, -0.7071f, 0, -0.4082f, -0.4082f, 0.8165f }, // ISOMINUS, ISOPLUS
			new float[] { 1, 0, 0, 0, -1, 0 }, new float[] { 1, 0, 0, 0, 1, 0 },                                   // PLANT_BOTTOM, PLANT_TOP
			new float[] { -1, 0, 0, 0, 0, 1 }, new float[] { 1, 0, 0, 0, 0, 1 },                                   // SECTION_BACK, SECTION_FRONT
		};
		private float[] camera = (float[])Views[3].Clone();
		private float zoom = 1;
		private float[] fitBox;
		// Scene modes (MainForm.SetViewModeStatus).
		private const int SceneRotate = 0, ScenePan = 1, SceneOrbit = 2, SceneWalk = 4, SceneFlight = 5;
		private int scene = SceneRotate;

		private float[] Right => camera.Take(3).ToArray();
		private float[] Up => camera.Skip(3).ToArray();
		private System.Drawing.PointF Project(float x, float y, float z) => new System.Drawing.PointF(camera[0] * x + camera[1] * y + camera[2] * z, -(camera[3] * x + camera[4] * y + camera[5] * z));
		private void Camera(float[] view, float newZoom, float[] box) { camera = (float[])view.Clone(); zoom = newZoom; fitBox = box; Redraw(); }
		// The area of the drawing the view shows: the fitted box (or all that is drawn), made smaller by the zoom.
		private System.Drawing.RectangleF Shown(System.Drawing.RectangleF all)
		{
			if (fitBox != null) { var p = Enumerable.Range(0, 8).Select(i => Project(fitBox[(i & 1) * 3], fitBox[1 + (i >> 1 & 1) * 3], fitBox[2 + (i >> 2) * 3])).ToArray(); all = System.Drawing.RectangleF.FromLTRB(p.Min(q => q.X), p.Min(q => q.Y), p.Max(q => q.X), p.Max(q => q.Y)); }
			float w = all.Width / zoom, h = all.Height / zoom;
			return new System.Drawing.RectangleF(all.X + (all.Width - w) / 2, all.Y + (all.Height - h) / 2, w, h);
		}
		private static float[] Turn(float[] v, float[] axis, double degrees)
		{
			double a = degrees * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a), d = axis[0] * v[0] + axis[1] * v[1] + axis[2] * v[2];
			float[] x = { axis[1] * v[2] - axis[2] * v[1], axis[2] * v[0] - axis[0] * v[2], axis[0] * v[1] - axis[1] * v[0] };
			return Enumerable.Range(0, 3).Select(i => (float)(v[i] * c + x[i] * s + axis[i] * d * (1 - c))).ToArray();
		}
		private void Turn(float[][] axes, float[] degrees)
		{
			float[] r = Right, u = Up;
			for (int i = 0; i < 3; i++) if (degrees[i] != 0) { r = Turn(r, axes[i], degrees[i]); u = Turn(u, axes[i], degrees[i]); }
			Camera(r.Concat(u).ToArray(), zoom, fitBox);
		}

		public void SetCameraMode(ushort mode) { if (mode < Views.Length) Camera(Views[mode], 1, null); }
		public void ViewInitPosition() => Camera(Views[3], 1, null);
		public void FitScreen() => Camera(camera, 1, null);
		public void FitAll() => FitScreen();
		// Zoom modes: 0 in, 2 out by the ratio (a fraction); 1 (zoom to a dragged box) waits for a drag in the view.
		public void Zoom(ushort mode, float ratio) { if (mode != 1) Camera(camera, mode == 0 ? zoom * (1 + ratio) : zoom / (1 + ratio), fitBox); }
		// Mode 1 fits the selection to the view; mode 0 centres it, keeping the scale.
		public void FocusObject(ushort mode, ushort animate)
		{
			if (selection.Count == 0) return;
			var b = BoxOf(Selected);
			if (mode == 0) { var m = BoxOf(nodes.Values.Where(n => n.Parent < 0)); b = Enumerable.Range(0, 6).Select(i => (b[i % 3] + b[i % 3 + 3]) / 2 + (i < 3 ? -1 : 1) * (m[i % 3 + 3] - m[i % 3]) / 2).ToArray(); }
			Camera(camera, 1, b);
		}
		// Degrees about the screen's right, up and viewing directions, or about the model's X, Y and Z.
		public void SetRotateCamera(float x, float y, float z)
		{
			float[] r = Right, u = Up, f = { r[1] * u[2] - r[2] * u[1], r[2] * u[0] - r[0] * u[2], r[0] * u[1] - r[1] * u[0] };
			Turn(new[] { r, u, f }, new[] { x, y, z });
		}
		public void SetRotateCameraByWorldCoordAxis(float x, float y, float z) => Turn(new[] { new float[] { 1, 0, 0 }, new float[] { 0, 1, 0 }, new float[] { 0, 0, 1 } }, new[] { x, y, z });
		private string CameraRow() => Join(camera.Cast<object>().Concat(new object[] { zoom }).ToArray());
		private void SetCamera(string row)
		{
			var c = (row ?? "").Split(Col);
			if (c.Length == 7) Camera(c.Take(6).Select(F).ToArray(), F(c[6]), null);
		}

		public void Rotate() => scene = SceneRotate;
		public void Pan() => scene = ScenePan;
		public void Orbit() => scene = SceneOrbit;
		public void WalkingNavigation() => scene = SceneWalk;
		public void FlightNavigation() => scene = SceneFlight;
		public int GetSceneMode() => scene;
	}
}
