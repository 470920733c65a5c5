// Stand-in engine, continued: what it draws (it renders no shapes): a plain background and each visible part's box
// projected by the camera (VIZCore3DM.Camera.cs) as a rectangle, selected ones outlined in red. The images the program
// asks for are this drawing written to real image files in the engine's temporary folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace VIZCore3DMLib
{
	public partial class VIZCore3DM
	{
		private Size viewSize = new Size(800, 600), memBuffer;
		private uint background = 0xFFFFFF;
		private int imageCount;

		private RectangleF Projected(Node n)
		{
			var b = BoxOf(new[] { n });
			var pts = new[] { 0, 1, 2, 3, 4, 5, 6, 7 }.Select(i => Project(b[(i & 1) * 3], b[1 + (i >> 1 & 1) * 3], b[2 + (i >> 2) * 3])).ToArray();
			float l = pts.Min(p => p.X), t = pts.Min(p => p.Y);
			return new RectangleF(l, t, pts.Max(p => p.X) - l, pts.Max(p => p.Y) - t);
		}
		private Rectangle Screen(Node n, Rectangle view) => Screen(Projected(n), Shown(Extent()), view);
		private RectangleF Extent()
		{
			var list = Parts.Where(n => n.Visible && !n.Unloaded).Select(Projected).ToList();
			return list.Count == 0 ? new RectangleF(0, 0, 1, 1) : list.Aggregate(RectangleF.Union);
		}
		private static Rectangle Screen(RectangleF r, RectangleF all, Rectangle view)
		{
			float s = Math.Min((view.Width - 20) / Math.Max(all.Width, 1e-6f), (view.Height - 20) / Math.Max(all.Height, 1e-6f));
			float ox = view.X + (view.Width - all.Width * s) / 2 - all.X * s, oy = view.Y + (view.Height - all.Height * s) / 2 - all.Y * s;
			return new Rectangle((int)(ox + r.X * s), (int)(oy + r.Y * s), Math.Max(1, (int)(r.Width * s)), Math.Max(1, (int)(r.Height * s)));
		}
		public void Draw(Graphics g, Rectangle view) { viewSize = view.Size; Draw(g, view, Parts, background); }
		// The view as the camera shows it, or (for a picture of some nodes) those nodes fitted to the image.
		private void Draw(Graphics g, Rectangle view, IEnumerable<Node> parts, uint back, bool asShown = true)
		{
			g.Clear(ColorTranslator.FromOle((int)back));
			var list = parts.Where(n => n.Visible && !n.Unloaded).ToList();
			if (list.Count == 0) return;
			var all = list.Select(Projected).Aggregate(RectangleF.Union);
			if (asShown) all = Shown(all);
			foreach (var n in list.Where(n => n.Alpha > 0).OrderBy(n => n.Selected))
			{
				var r = Screen(Projected(n), all, view);
				var c = ColorTranslator.FromOle((int)n.Color);
				using (var brush = new SolidBrush(Color.FromArgb((int)(255 * Math.Min(100, n.Alpha) / 100 * 0.6), c)))
					g.FillRectangle(brush, r);
				g.DrawRectangle(n.Selected ? Pens.Red : Pens.DimGray, r);
			}
		}
		// Writes an image of the given parts (all when null) and returns its path.
		private string Picture(int w, int h, uint back, IEnumerable<Node> parts = null, string path = null)
		{
			w = w > 0 ? w : viewSize.Width; h = h > 0 ? h : viewSize.Height;
			path = path ?? System.IO.Path.Combine(GetTemporaryPath(), "image" + ++imageCount + ".png");
			using (var bmp = new Bitmap(w, h))
			{
				using (var g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, w, h), parts ?? Parts, back, parts == null);
				string ext = System.IO.Path.GetExtension(path).ToLowerInvariant();
				using (var file = File.Create(path)) bmp.Save(file, ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg : ext == ".bmp" ? ImageFormat.Bmp : ImageFormat.Png);
			}
			return path;
		}
		public void SetBackgroundColor(uint top, uint bottom) { background = top; Redraw(); }
		public string GetCurrentScreenToFile(ushort w, ushort h, ushort quality, ushort fitInBound, ushort fitForced, uint back, ushort viewSized) => viewSized == 1 ? Picture(0, 0, back) : Picture(w, h, back);
		public string GetCurrentScreenToFileByMemBuffer() => Picture(memBuffer.Width, memBuffer.Height, background);
		// A 2D drawing of the model (or of a section of it) is the drawing of the visible parts, written to the output file.
		public void Export2DByProjection(short viewPos, string customViewPos, bool removeHidden, bool coord, string viewName, float scale, float rotate, bool createViewName, bool faceColor, bool carLine, short carLineCoord, short carLineShape, float carLineDistance, float carLineText, float carLineRound, bool zeroPoint, short zeroKind, float viewDistance, float textSize, string output, bool showHidden, bool sectionPlane, int planeId, bool allPlanes, bool sectionColor, uint color)
		{
			if (!string.IsNullOrEmpty(output)) Picture(0, 0, background, null, output);
		}
		public object GetCurrentScreenByMemBuffer() { var bmp = new Bitmap(viewSize.Width, viewSize.Height); using (var g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(Point.Empty, viewSize), Parts, background); return bmp; }
		public string GetMiniMapImage(int w, int h, int quality) => Picture(w, h, background);
		public string GetCurrentSelectNodesPreviewImage(int index, int w, int h, int quality) => Picture(w, h, background, At(index) == null ? new Node[0] : Subtree(At(index)));
		public string GetAnimationScreenToFile(ushort w, ushort h, float time) => Picture(w, h, background);
		public string GetBoxSelectionWithImageCapture() => Picture(0, 0, background);
		public ushort GetThumbnailPreview(string file, string output)
		{
			var engine = new VIZCore3DM();
			if (engine.Open(file, 0, 0) != 1) return 0;
			try { engine.Picture(256, 256, background, null, output); return 1; } catch (Exception e) when (e is IOException || e is ArgumentException || e is System.Runtime.InteropServices.ExternalException) { return 0; }
		}
	}
}
