// Stand-in for the 2D engine's drawing reader, writer and renderer: the LAYER table and the plain entities
// (LINE, LWPOLYLINE, POLYLINE, CIRCLE, ARC, POINT, TEXT, MTEXT) of an ASCII DXF, drawn with GDI+. Any other
// file is an empty drawing with layer "0".
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace VIZCore2DMLib
{
	internal class Layer { public string Name; public int Color = 7; public bool Visible = true; }

	internal class Entity
	{
		public string Type, Layer = "0", Text = "";
		public int Color = 256;
		public float Size, Start, End;
		public bool Closed;
		public List<PointF> Pts = new List<PointF>();
		public string Key => Type + "|" + string.Join(";", Pts.Select(p => F(p.X) + "," + F(p.Y))) + "|" + F(Size);
		internal static string F(float v) => v.ToString("R", CultureInfo.InvariantCulture);
	}

	internal class Drawing
	{
		public readonly List<Layer> Layers = new List<Layer>();
		public readonly List<Entity> Entities = new List<Entity>();
		public bool Is3D;
		static readonly string[] Kinds = { "LINE", "LWPOLYLINE", "POLYLINE", "CIRCLE", "ARC", "POINT", "TEXT", "MTEXT" };

		public static Drawing Read(string file)
		{
			if (!File.Exists(file)) throw new FileNotFoundException("The drawing does not exist.", file);
			var d = new Drawing();
			if (string.Equals(Path.GetExtension(file), ".dxf", StringComparison.OrdinalIgnoreCase) && !IsBinaryDxf(file)) d.ReadDxf(File.ReadAllLines(file));
			foreach (var name in d.Entities.Select(e => e.Layer).Distinct().ToList())
				if (d.Layer(name) == null) d.Layers.Add(new Layer { Name = name });
			if (d.Layers.Count == 0) d.Layers.Add(new Layer { Name = "0" });
			return d;
		}

		static bool IsBinaryDxf(string file)
		{
			var head = new byte[18];
			using (var s = File.OpenRead(file)) s.Read(head, 0, head.Length);
			return Encoding.ASCII.GetString(head) == "AutoCAD Binary DXF";
		}

		public Layer Layer(string name) => Layers.FirstOrDefault(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase));

		void ReadDxf(string[] lines)
		{
			string section = null, table = null, expect = null;
			Layer lay = null; Entity cur = null, poly = null; bool vertex = false;
			for (int i = 0; i + 1 < lines.Length; i += 2)
			{
				if (!int.TryParse(lines[i].Trim(), out int code)) continue;
				string v = lines[i + 1].Trim();
				float f = float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float x) ? x : 0;
				if (code == 0)
				{
					lay = null; cur = null; vertex = false;
					if (v == "SECTION" || v == "TABLE") expect = v;
					else if (v == "ENDSEC") section = null;
					else if (v == "ENDTAB") table = null;
					else if (section == "TABLES" && table == "LAYER" && v == "LAYER") Layers.Add(lay = new Layer());
					else if (section == "ENTITIES" && v == "VERTEX" && poly != null) { cur = poly; vertex = true; }
					else if (section == "ENTITIES" && v == "SEQEND") poly = null;
					else if (section == "ENTITIES" && Kinds.Contains(v)) { Entities.Add(cur = new Entity { Type = v }); if (v == "POLYLINE") poly = cur; }
					continue;
				}
				if (code == 2 && expect != null) { if (expect == "SECTION") section = v; else table = v; expect = null; continue; }
				if (lay != null)
				{
					if (code == 2) lay.Name = v;
					else if (code == 62) { lay.Color = Math.Abs((int)f); lay.Visible &= f >= 0; }
					else if (code == 70) lay.Visible &= ((int)f & 1) == 0;
					continue;
				}
				if (cur == null) continue;
				if (cur.Type == "POLYLINE" && !vertex && (code == 10 || code == 20)) continue;
				if (vertex) { if (code == 10) cur.Pts.Add(new PointF(f, 0)); else if (code == 20 && cur.Pts.Count > 0) cur.Pts[cur.Pts.Count - 1] = new PointF(cur.Pts[cur.Pts.Count - 1].X, f); continue; }
				// Group code 42 (bulge) is not read, so polyline segments that DXF defines as arcs
				// are drawn as straight lines.
				switch (code)
				{
					case 8: cur.Layer = v; break;
					case 62: cur.Color = (int)f; break;
					// Only the \P paragraph code becomes a line break; other MTEXT formatting
					// codes stay in the text as literal characters.
					case 1: case 3: cur.Text += v.Replace("\\P", "\n"); break;
					case 40: cur.Size = f; break;
					case 50: cur.Start = f; break;
					case 51: cur.End = f; break;
					case 70: cur.Closed = ((int)f & 1) != 0; break;
					case 10: case 11: cur.Pts.Add(new PointF(f, 0)); break;
					case 20: case 21: if (cur.Pts.Count > 0) cur.Pts[cur.Pts.Count - 1] = new PointF(cur.Pts[cur.Pts.Count - 1].X, f); break;
					// Z values only set Is3D and are not stored, so 3D geometry lands flat on the
					// XY plane.
					case 30: case 31: if (f != 0) Is3D = true; break;
				}
			}
			Entities.RemoveAll(e => e.Pts.Count == 0);
		}

		public void WriteDxf(string file)
		{
			var sb = new StringBuilder();
			void P(int code, object v) => sb.Append(code).Append("\r\n").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("\r\n");
			P(0, "SECTION"); P(2, "TABLES"); P(0, "TABLE"); P(2, "LAYER"); P(70, Layers.Count);
			foreach (var l in Layers) { P(0, "LAYER"); P(2, l.Name); P(70, 0); P(62, l.Visible ? l.Color : -l.Color); P(6, "CONTINUOUS"); }
			P(0, "ENDTAB"); P(0, "ENDSEC"); P(0, "SECTION"); P(2, "ENTITIES");
			foreach (var e in Entities)
			{
				bool poly = e.Type.EndsWith("POLYLINE");
				// A POLYLINE is written as an LWPOLYLINE, which DXF defines with 2D vertices, and
				// the output has only TABLES and ENTITIES sections.
				P(0, poly ? "LWPOLYLINE" : e.Type); P(8, e.Layer);
				if (e.Color != 256) P(62, e.Color);
				if (poly) { P(90, e.Pts.Count); P(70, e.Closed ? 1 : 0); }
				for (int i = 0; i < e.Pts.Count && (poly || i < 2); i++) { P(poly ? 10 : 10 + i, e.Pts[i].X); P(poly ? 20 : 20 + i, e.Pts[i].Y); }
				if (e.Type != "LINE" && !poly && e.Type != "POINT") P(40, e.Size);
				if (e.Type == "ARC") { P(50, e.Start); P(51, e.End); }
				if (e.Type.EndsWith("TEXT")) P(1, e.Text.Replace("\n", "\\P"));
			}
			P(0, "ENDSEC"); P(0, "EOF");
			File.WriteAllText(file, sb.ToString());
		}

		public RectangleF Extents
		{
			get
			{
				float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
				foreach (var e in Entities)
				{
					float r = e.Type == "CIRCLE" || e.Type == "ARC" ? e.Size : 0;
					foreach (var p in e.Pts) { x0 = Math.Min(x0, p.X - r); y0 = Math.Min(y0, p.Y - r); x1 = Math.Max(x1, p.X + r); y1 = Math.Max(y1, p.Y + r); }
				}
				return x0 > x1 ? new RectangleF(0, 0, 297, 210) : RectangleF.FromLTRB(x0, y0, Math.Max(x1, x0 + 1e-3f), Math.Max(y1, y0 + 1e-3f));
			}
		}

		public static Color Aci(int c)
		{
			// Only colour indices 1 to 9 get their own colours; other indices of the AutoCAD
			// colour palette come out black.
			switch (c)
			{
				case 1: return Color.Red; case 2: return Color.Goldenrod; case 3: return Color.Green; case 4: return Color.DarkCyan;
				case 5: return Color.Blue; case 6: return Color.Magenta; case 8: return Color.DimGray; case 9: return Color.DarkGray;
				default: return Color.Black;
			}
		}

		public int ColorOf(Entity e) => e.Color > 0 && e.Color < 256 ? e.Color : Layer(e.Layer)?.Color ?? 7;

		public bool Shown(Entity e) => Layer(e.Layer)?.Visible ?? true;

		// Draws one entity through the view's mapping; pen and text sizes are given in pixels.
		public static void Draw(Graphics g, Entity e, Func<PointF, PointF> map, float ppu, Pen pen, Brush brush, float textMul)
		{
			var pts = e.Pts.Select(map).ToArray();
			switch (e.Type)
			{
				case "LINE": if (pts.Length > 1) g.DrawLine(pen, pts[0], pts[1]); break;
				case "LWPOLYLINE": case "POLYLINE": if (pts.Length > 1) { if (e.Closed) g.DrawPolygon(pen, pts); else g.DrawLines(pen, pts); } break;
				case "POINT": g.FillRectangle(brush, pts[0].X - 1, pts[0].Y - 1, 3, 3); break;
				case "CIRCLE": case "ARC":
					float r = Math.Max(e.Size * ppu, 0.5f);
					var box = new RectangleF(pts[0].X - r, pts[0].Y - r, 2 * r, 2 * r);
					if (e.Type == "CIRCLE") g.DrawEllipse(pen, box);
					else g.DrawArc(pen, box, -e.Start, -(((e.End - e.Start) % 360 + 360) % 360));
					break;
				default:
					float h = (e.Size > 0 ? e.Size : 2.5f) * ppu * textMul;
					if (h < 2 || h > 2000) break;
					using (var font = new Font(FontFamily.GenericSansSerif, h, GraphicsUnit.Pixel))
						g.DrawString(e.Text, font, brush, pts[0].X, pts[0].Y - (e.Type == "TEXT" ? h * 1.2f : 0));
					break;
			}
		}
	}
}
