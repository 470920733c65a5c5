// Stand-in for the native 2D engine, continued: the view (centre, zoom, fit, box zoom, wheel), the mouse modes
// (measuring, box zoom, print area, drag area), and the plain rendering of the drawing and its reviews that
// the control paints and that the images, clipboard copies and prints are made from.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VIZCore2DMLib
{
	public partial class VIZCore2DMClass
	{
		PointF center; float zoom = 1;
		RectangleF? dragArea;
		Point? down, panFrom; Point now;
		readonly List<Entity> matches = new List<Entity>(); int match;
		Dictionary<Entity, int> compareResult; List<Entity> compareNew;

		RectangleF Extents => drawing?.Extents ?? new RectangleF(0, 0, 297, 210);
		Size ViewSize => new Size(Math.Max(1, host.ClientSize.Width), Math.Max(1, host.ClientSize.Height));
		float Fit(Size s, RectangleF w) => Math.Min(s.Width / w.Width, s.Height / w.Height);
		float Ppu => Fit(ViewSize, Extents) * 0.95f * zoom;
		RectangleF ViewWorld { get { var s = ViewSize; float p = Ppu; return new RectangleF(center.X - s.Width / 2f / p, center.Y - s.Height / 2f / p, s.Width / p, s.Height / p); } }
		PointF ToWorld(Point p) => new PointF(center.X + (p.X - ViewSize.Width / 2f) / Ppu, center.Y - (p.Y - ViewSize.Height / 2f) / Ppu);

		public void Render() => host.Invalidate();
		public void FitAll() { var e = Extents; center = new PointF(e.X + e.Width / 2, e.Y + e.Height / 2); zoom = 1; host.Invalidate(); }
		public void BoxZoom() => mode = 1;
		// fRatio is the step as a fraction (the program passes its percent / 100).
		public void Zoom(bool bZoomIn, float fRatio) { if (fRatio > 0) ZoomAt(bZoomIn ? 1 + fRatio : 1 / (1 + fRatio), null); }
		public void ZoomByKey(bool bZoomIn) => ZoomAt(bZoomIn ? 1.25f : 0.8f, null);
		public void SetZoomRatio(float fRatio) { if (fRatio > 0) { zoom = fRatio; host.Invalidate(); } }
		public float GetZoomRatio() => zoom;
		public void SetWheelZoomDir(bool bForwardZoomIn) => wheelForwardIn = bForwardZoomIn;
		public void SetUseZoomMousePos(bool bUse) => zoomAtMouse = bUse;
		public void MonoView() { mono = !mono; host.Invalidate(); }
		public void MiniView() { mini = !mini; host.Invalidate(); }
		public void GetDragPoint() { printArea = true; host.Focus(); }
		public void SetPrintPenWidth(float[] fPenWidths) => penWidths = (fPenWidths ?? new float[0]).ToArray();
		public string GetPrintPenWidth() => string.Join(Col, penWidths);

		void ZoomAt(float factor, Point? at)
		{
			var p = at ?? new Point(ViewSize.Width / 2, ViewSize.Height / 2);
			var w = ToWorld(p);
			zoom *= factor;
			center = new PointF(w.X - (p.X - ViewSize.Width / 2f) / Ppu, w.Y + (p.Y - ViewSize.Height / 2f) / Ppu);
			host.Invalidate();
		}

		#region Mouse and keys (called by the host control)
		internal void MouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) down = now = e.Location; else panFrom = e.Location; }
		internal void MouseMove(MouseEventArgs e)
		{
			if (panFrom is Point p) { center = new PointF(center.X - (e.X - p.X) / Ppu, center.Y + (e.Y - p.Y) / Ppu); panFrom = e.Location; host.Invalidate(); }
			else if (down != null) { now = e.Location; host.Invalidate(); }
		}
		internal void MouseUp(MouseEventArgs e)
		{
			if (panFrom != null) { panFrom = null; return; }
			if (!(down is Point a)) return;
			down = null;
			Finish(ToWorld(a), ToWorld(e.Location), Math.Abs(a.X - e.X) + Math.Abs(a.Y - e.Y) < 4);
			host.Invalidate();
		}
		internal void MouseWheel(MouseEventArgs e) { if (e.Delta != 0) ZoomAt((e.Delta > 0) == wheelForwardIn ? 1.2f : 1 / 1.2f, zoomAtMouse ? e.Location : (Point?)null); }
		internal void KeyDown(Keys key)
		{
			if (key != Keys.Escape) return;
			mode = 0; printArea = false; down = null; dragArea = null;
			EndCompare();
			host.Invalidate();
		}

		void Finish(PointF a, PointF b, bool click)
		{
			var box = RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
			if (printArea)
			{
				printArea = false;
				Fire(s => s.OnDragPrintArea(string.Join(Col, box.Left, box.Top, box.Right, box.Bottom)));
				return;
			}
			if (mode == 1 || mode == 36)
			{
				if (!click) { center = new PointF(box.X + box.Width / 2, box.Y + box.Height / 2); zoom = Fit(ViewSize, box) / (Fit(ViewSize, Extents) * 0.95f); }
				if (!repeat) mode = 0;
				return;
			}
			string kind = mode >= 0 && mode < ModeKinds.Length ? ModeKinds[mode] : null;
			if (kind == null) { dragArea = click ? (RectangleF?)null : box; return; }
			bool area = kind == "POLYGON_AREA" || kind == "BOX" || kind == "CLOUD";
			var pts = area ? new[] { new PointF(box.Left, box.Top), new PointF(box.Right, box.Top), new PointF(box.Right, box.Bottom), new PointF(box.Left, box.Bottom) } : click ? new[] { a } : new[] { a, b };
			Add("MK_" + kind, pts, null, "");
			if (!repeat) mode = 0;
		}
		#endregion

		#region Rendering
		internal void Paint(Graphics g, Size size)
		{
			DrawScene(g, size, center, Ppu, mono, 0);
			if (down is Point a && a != now)
				using (var pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash }) g.DrawRectangle(pen, Math.Min(a.X, now.X), Math.Min(a.Y, now.Y), Math.Abs(a.X - now.X), Math.Abs(a.Y - now.Y));
			if (!mini || drawing == null) return;
			var inset = new Rectangle(size.Width * 3 / 4 - 4, size.Height * 3 / 4 - 4, size.Width / 4, size.Height / 4);
			var st = g.Save();
			g.SetClip(inset); g.TranslateTransform(inset.X, inset.Y);
			var ext = Extents; float p = Fit(inset.Size, ext) * 0.95f;
			var c = new PointF(ext.X + ext.Width / 2, ext.Y + ext.Height / 2);
			DrawScene(g, inset.Size, c, p, true, 0);
			var v = ViewWorld;
			g.DrawRectangle(Pens.Red, (v.X - c.X) * p + inset.Width / 2f, inset.Height / 2f - (v.Bottom - c.Y) * p, v.Width * p, v.Height * p);
			g.Restore(st);
			g.DrawRectangle(Pens.Gray, inset);
		}

		// Draws the drawing and its visible reviews into (0,0,size), with the world point c at the middle and ppu pixels
		// per drawing unit. penPxPerMm > 0 applies the print pen widths (mm per colour index).
		void DrawScene(Graphics g, Size size, PointF c, float ppu, bool monochrome, float penPxPerMm)
		{
			g.FillRectangle(Brushes.White, 0, 0, size.Width, size.Height);
			if (drawing == null) return;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			PointF Map(PointF p) => new PointF((p.X - c.X) * ppu + size.Width / 2f, size.Height / 2f - (p.Y - c.Y) * ppu);
			float textMul = (float)opt["textmul"];
			void One(Entity e, int aci)
			{
				var col = monochrome ? Color.Black : Drawing.Aci(aci);
				float w = penPxPerMm > 0 && penWidths.Length > 0 ? Math.Max(1, penWidths[aci % penWidths.Length] * penPxPerMm) : 1;
				using (var pen = new Pen(col, w)) using (var br = new SolidBrush(col)) Drawing.Draw(g, e, Map, ppu, pen, br, textMul);
			}
			foreach (var e in drawing.Entities.Where(drawing.Shown))
				One(e, compareResult != null && compareResult.TryGetValue(e, out int k) ? compareColors[k] : drawing.ColorOf(e));
			foreach (var e in compareNew ?? new List<Entity>()) One(e, compareColors[0]);
			if (matches.Count > 0) { var m = Map(matches[match].Pts[0]); g.DrawRectangle(Pens.Red, m.X - 6, m.Y - 6, 12, 12); }
			foreach (var r in reviews.Where(r => r.Visible && !IsSnapshot(r))) DrawReview(g, r, Map, monochrome);
			if (dragArea is RectangleF d)
				using (var pen = new Pen(Color.DodgerBlue) { DashStyle = DashStyle.Dash })
				{ var p0 = Map(new PointF(d.Left, d.Bottom)); g.DrawRectangle(pen, p0.X, p0.Y, d.Width * ppu, d.Height * ppu); }
		}

		void DrawReview(Graphics g, Review r, Func<PointF, PointF> map, bool monochrome)
		{
			Color Ole(string k) => monochrome ? (k == "cb" ? Color.White : Color.Black) : ColorTranslator.FromOle((int)(uint)r.Opt[k]);
			var pts = r.Pts.Select(map).ToArray();
			PointF a = pts[0], b = pts[pts.Length - 1];
			using (var pen = new Pen(Ole("cl"), (float)r.Opt["lw"] + (r.Selected ? 2 : 0)))
			using (var lead = new Pen(Ole("cl"), (float)r.Opt["dlw"]) { DashStyle = DashStyle.Dot })
			{
				float rad = (float)Dist(a, b);
				switch (r.Kind.Substring(3))
				{
					case "CIRCLE": case "CIRCLE_AREA": case "CIRCLE_DIAMETER": case "CIRCLE_RADIUS": g.DrawEllipse(pen, a.X - rad, a.Y - rad, 2 * rad, 2 * rad); g.DrawLine(lead, a, b); break;
					case "TRIANGLE": g.DrawPolygon(pen, new[] { a, b, new PointF(a.X, b.Y) }); break;
					case "ARROW_LINES": pen.CustomEndCap = new AdjustableArrowCap(4, 6); g.DrawLine(pen, a, b); break;
					case "VISUAL_NOTE": break;
					default:
						if (pts.Length > 2) { if (r.Kind == "MK_CLOUD") pen.DashStyle = DashStyle.DashDot; g.DrawPolygon(pen, pts); }
						else if (pts.Length == 2) g.DrawLine(pen, a, b);
						else { g.DrawLine(pen, a.X - 5, a.Y, a.X + 5, a.Y); g.DrawLine(pen, a.X, a.Y - 5, a.X, a.Y + 5); }
						break;
				}
			}
			if (IsMarkup(r) || r.Title.Length == 0) return;
			float size = r.Opt["fixed"] != 0 ? 12 : Math.Max(6, Math.Min(48, 12 * zoom));
			string text = IsNote(r) && r.Description.Length > 0 ? r.Title + "\n" + r.Description : r.Title;
			using (var font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
			using (var fore = new SolidBrush(Ole("ct"))) using (var back = new SolidBrush(Ole("cb")))
			{
				var box = new RectangleF(b, g.MeasureString(text, font));
				if (r.Opt["bg"] != 0 || IsNote(r)) g.FillRectangle(back, box);
				if (IsNote(r)) g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
				g.DrawString(text, font, fore, b);
			}
		}

		Bitmap Image(int width, int height, RectangleF world, bool monochrome, float penPxPerMm)
		{
			var bmp = new Bitmap(Math.Max(1, Math.Min(width, 10000)), Math.Max(1, Math.Min(height, 10000)));
			using (var g = Graphics.FromImage(bmp))
				DrawScene(g, bmp.Size, new PointF(world.X + world.Width / 2, world.Y + world.Height / 2), Fit(bmp.Size, world), monochrome, penPxPerMm);
			return bmp;
		}
		Bitmap ExtentsImage(int longSide)
		{
			var e = Extents; float s = longSide / Math.Max(e.Width, e.Height);
			var w = RectangleF.Inflate(e, e.Width * 0.02f, e.Height * 0.02f);
			return Image((int)Math.Ceiling(w.Width * s), (int)Math.Ceiling(w.Height * s), w, mono, 0);
		}
		static ImageFormat FormatOf(string file)
		{
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".png": return ImageFormat.Png; case ".jpg": case ".jpeg": return ImageFormat.Jpeg; case ".bmp": return ImageFormat.Bmp;
				case ".gif": return ImageFormat.Gif; case ".tif": case ".tiff": return ImageFormat.Tiff; default: return null;
			}
		}
		#endregion

		#region Images, clipboard and print
		public void ExportFile(string strFile, short nType)
		{
			if (drawing == null) throw new InvalidOperationException("No drawing is open.");
			if (string.Equals(Path.GetExtension(strFile), ".dxf", StringComparison.OrdinalIgnoreCase)) { drawing.WriteDxf(strFile); return; }
			var format = FormatOf(strFile) ?? throw new NotSupportedException("The 2D engine stand-in exports DXF and images only: " + strFile);
			using (var bmp = ExtentsImage(2000)) bmp.Save(strFile, format);
		}
		public void SaveJPG(string strFile, int nQuality)
		{
			var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
			using (var ps = new EncoderParameters(1))
			using (var bmp = Image(ViewSize.Width, ViewSize.Height, ViewWorld, mono, 0))
			{
				ps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(0, Math.Min(100, nQuality)));
				bmp.Save(strFile, codec, ps);
			}
		}
		// Area types as the print dialog passes them: 0 the whole drawing, 1 the current view, 2 the area fMinX..fMaxY.
		public object RenderToDC(short xSize, short ySize, short logX, short logY, short iPrintAreaType, bool bPrintPreviewMode, bool bPrintMonocrom, float fScaleX, float fScaleY, short nIndex, float fMinX, float fMaxX, float fMinY, float fMaxY)
		{
			var world = iPrintAreaType == 1 ? ViewWorld : iPrintAreaType == 2 && fMaxX > fMinX && fMaxY > fMinY ? RectangleF.FromLTRB(fMinX, fMinY, fMaxX, fMaxY) : Extents;
			return Image(Math.Abs((int)xSize), Math.Abs((int)ySize), world, bPrintMonocrom || mono, Math.Max(1, (int)logX) / 25.4f);
		}
		Bitmap AreaImage()
		{
			var a = dragArea ?? throw new InvalidOperationException("No area is selected.");
			return Image((int)Math.Ceiling(a.Width * Ppu), (int)Math.Ceiling(a.Height * Ppu), a, mono, 0);
		}
		void CopyArea(ColorMatrix matrix)
		{
			using (var src = AreaImage())
			{
				var dst = new Bitmap(src.Width, src.Height);
				using (var g = Graphics.FromImage(dst)) using (var ia = new ImageAttributes())
				{
					if (matrix != null) ia.SetColorMatrix(matrix);
					g.DrawImage(src, new Rectangle(0, 0, src.Width, src.Height), 0, 0, src.Width, src.Height, GraphicsUnit.Pixel, ia);
				}
				Clipboard.SetImage(dst);
			}
		}
		public void SetDragArea2Clipboard() => CopyArea(null);
		public void SetDragArea2ClipboardInv() => CopyArea(new ColorMatrix(new[] { new float[] { -1, 0, 0, 0, 0 }, new float[] { 0, -1, 0, 0, 0 }, new float[] { 0, 0, -1, 0, 0 }, new float[] { 0, 0, 0, 1, 0 }, new float[] { 1, 1, 1, 0, 1 } }));
		public void SetDragArea2ClipboardGrey() => CopyArea(new ColorMatrix(new[] { new[] { .3f, .3f, .3f, 0, 0 }, new[] { .59f, .59f, .59f, 0, 0 }, new[] { .11f, .11f, .11f, 0, 0 }, new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 } }));
		public void Print()
		{
			if (drawing == null) throw new InvalidOperationException("No drawing is open.");
			using (var doc = new PrintDocument { DocumentName = Path.GetFileName(file) })
			{
				doc.PrintPage += (s, e) =>
				{
					var m = e.MarginBounds; var ext = Extents;
					e.Graphics.TranslateTransform(m.X, m.Y);
					DrawScene(e.Graphics, m.Size, new PointF(ext.X + ext.Width / 2, ext.Y + ext.Height / 2), Fit(m.Size, ext), mono, 100 / 25.4f);
				};
				doc.Print();
			}
		}
		#endregion
	}
}
