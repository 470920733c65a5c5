// Stand-in for the native 2D engine (the VIZCore2DM control behind AxVIZCore2DMLib.AxVIZCore2DM): keeps the
// open drawing (file, layers with visibility), the 2D reviews (measures, markups, visual notes, snapshots) with
// their options, and the view (centre, zoom); answers in the row formats ISH_VIZ2D and VIZMConnector parse
// (LayerVO, Review2DVO; kinds are VIZMConnector.CAD2D_MEASURE_KIND values); raises OnProgressShow/State/Hide around Open and OnUpdateReview when reviews change.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VIZCore2DMLib
{
	internal class Review
	{
		public int Idx; public string Kind, Title = "", Description = "";
		public bool Visible = true, Selected, TextOnly;
		public List<PointF> Pts = new List<PointF>();
		public PointF ViewCenter; public float ViewZoom = 1;
		public Dictionary<string, double> Opt = new Dictionary<string, double>();
	}

	public partial class VIZCore2DMClass : _DVIZCore2DM
	{
		public static readonly Guid Clsid = new Guid("e23821a3-298e-4c8f-893b-58b6f2749706");
		const string Row = "↕", Col = "§";
		// CAD2D_MOUSEMODE value -> the kind a drag in that mode adds (null: no review).
		static readonly string[] ModeKinds = { null, null, null, null, "REFERENCE", "REFERENCE", "POINT", "CIRCLE_DIAMETER", "CIRCLE_RADIUS", "POINT_FROM_REF", "XLENGTH_FROM_REF", "YLENGTH_FROM_REF", "POINT2POINT_LENGTH", "LINE2LINE_LENGTH", "3POINT_ANGLE", "2LINE_ANGLE", "POLYGON_AREA", "CIRCLE_AREA", "VISUAL_NOTE", "SNAPSHOT", "POINT2POINT_XAXIS_LENGTH", "POINT2POINT_YAXIS_LENGTH", "ENTITYCENTER_LINE_LENGTH", null, null, "POS_FROM_REF", "LINE_LENGTH", "LINE_REP_LENGTH", "ARC_LENGTH", "LINE", "BOX", "CIRCLE", "CLOUD", "LINES", "ARROW_LINES", "TRIANGLE", null };
		static readonly string[] Markups = { "MK_LINE", "MK_BOX", "MK_CIRCLE", "MK_CLOUD", "MK_LINES", "MK_ARROW_LINES", "MK_TRIANGLE" };
		static readonly string[] UnitNames = { "", " mm", " cm", " m", " in", " ft" };
		static readonly double[] UnitFactors = { 1, 1, 0.1, 0.001, 1 / 25.4, 1 / 304.8 };

		readonly Control host;
		readonly List<_DVIZCore2DMEvents> sinks = new List<_DVIZCore2DMEvents>();
		Drawing drawing;
		string file, reviewFile, compareFilter = "";
		readonly List<Review> reviews = new List<Review>();
		int nextIdx, mode;
		bool changed, repeat, text2Vector, mono, mini, wheelForwardIn = true, zoomAtMouse = true, printArea;
		float refAngle;
		float[] penWidths = new float[0];
		readonly int[] compareColors = { 3, 1, 8, 5, 6, 4 }; // new, deleted, unchanged, text changed, colour changed, text colour changed
		readonly Dictionary<string, double> opt = new Dictionary<string, double>
		{
			["dec"] = 2, ["scale"] = 1, ["unit"] = 1, ["lw"] = 1, ["dlw"] = 1, ["mlw"] = 1, ["fixed"] = 0, ["textmul"] = 1,
			["ct"] = 0x000000, ["cl"] = 0x0000FF, ["cb"] = 0xFFFFFF, ["bg"] = 1, ["mct"] = 0xFF0000, ["mcl"] = 0xFF0000, ["mcb"] = 0xFFFFFF, ["mbg"] = 0,
		};

		internal VIZCore2DMClass(Control host) { this.host = host; }
		internal void Advise(_DVIZCore2DMEvents sink) => sinks.Add(sink);
		internal void Unadvise(_DVIZCore2DMEvents sink) => sinks.Remove(sink);
		void Fire(Action<_DVIZCore2DMEvents> raise) { foreach (var s in sinks.ToArray()) raise(s); }

		public void AboutBox() => MessageBox.Show(host, "VIZCore2DM (stand-in 2D engine)");
		public bool RegisterRuntimeKey(string strKey, string strCode) => true;
		public int SetLicenseFile(string strFile) => 0;
		public void SetLanguage(string strLanguageType, string strFilePath) { }

		#region File
		public void Open(string strFile)
		{
			Fire(s => s.OnProgressShow());
			try
			{
				Fire(s => s.OnProgressState(10, 0));
				var d = Drawing.Read(strFile);
				Fire(s => s.OnProgressState(10, 100));
				EndCompare();
				bool hadReviews = reviews.Count > 0;
				drawing = d; file = strFile; reviewFile = null; reviews.Clear(); matches.Clear(); dragArea = null; mode = 0; changed = false;
				FitAll();
				if (hadReviews) Fire(s => s.OnUpdateReview());
			}
			finally { Fire(s => s.OnProgressHide()); }
		}
		public ushort Is3DDWG(string strFile) => (ushort)(Drawing.Read(strFile).Is3D ? 2 : 1);
		public void SetDWGText2Vector(bool bText2Vector) => text2Vector = bText2Vector;
		public bool GetDWGText2Vector() => text2Vector;
		public string GetLayers() => drawing == null ? "" : string.Join(Row, drawing.Layers.Select((l, i) => string.Join(Col, i, l.Name, ColorTranslator.ToOle(Drawing.Aci(l.Color)), l.Visible ? 1 : 0)));
		public void ShowLayer(short nIndex, bool bShow) { if (drawing != null && nIndex >= 0 && nIndex < drawing.Layers.Count) drawing.Layers[nIndex].Visible = bShow; host.Invalidate(); }
		public string GetImageSize() { var r = Extents; return r.Width + Col + r.Height; }
		public string GetScreenSize() => Math.Max(1, host.ClientSize.Width) + Col + Math.Max(1, host.ClientSize.Height);
		#endregion

		#region Reviews
		public string GetReviews() => string.Join(Row, reviews.Select(r => string.Join(Col, r.Idx, (int)(VIZMConnector.CAD2D_MEASURE_KIND)Enum.Parse(typeof(VIZMConnector.CAD2D_MEASURE_KIND), r.Kind), r.Title, r.Description, r.Visible ? 1 : 0, r.Selected ? 1 : 0)));
		Review Find(short idx) => reviews.FirstOrDefault(r => r.Idx == idx) ?? throw new ArgumentException("No 2D review with index " + idx);
		static bool IsMarkup(Review r) => Markups.Contains(r.Kind);
		static bool IsNote(Review r) => r.Kind == "MK_VISUAL_NOTE";
		static bool IsSnapshot(Review r) => r.Kind == "MK_SNAPSHOT";
		static bool IsMeasure(Review r) => !IsNote(r) && !IsSnapshot(r);
		void Changed(bool callback) { changed = true; host.Invalidate(); if (callback) Fire(s => s.OnUpdateReview()); }

		Review Add(string kind, IEnumerable<PointF> pts, string title, string description)
		{
			var r = new Review { Idx = nextIdx++, Kind = kind, Description = description ?? "", ViewCenter = center, ViewZoom = zoom };
			r.Pts.AddRange(pts);
			bool m = IsMarkup(r);
			foreach (var k in new[] { "dec", "scale", "unit", "dlw", "fixed" }) r.Opt[k] = opt[k];
			r.Opt["lw"] = opt[m ? "mlw" : "lw"];
			foreach (var k in new[] { "ct", "cl", "cb", "bg" }) r.Opt[k] = opt[(m ? "m" : "") + k];
			r.Title = title ?? Measure(r) ?? kind.Substring(3) + " " + r.Idx;
			reviews.Add(r);
			Changed(true);
			return r;
		}

		public void AddVisualNote(string strTitle, string strDescription) => Add("MK_VISUAL_NOTE", new[] { center }, strTitle, strDescription).TextOnly = true;
		public void AddSnapShot(string strTitle, string strDescription) => Add("MK_SNAPSHOT", new[] { center }, strTitle, strDescription);
		public bool IsVisualNodeOnlyText(short nIndex) => Find(nIndex).TextOnly;
		public void UpdateReviewTitle(short nIndex, string strTitle) { Find(nIndex).Title = strTitle ?? ""; Changed(false); }
		public void UpdateReviewDescription(short nIndex, string strDescription) { Find(nIndex).Description = strDescription ?? ""; Changed(false); }
		public void ShowReview(short nIndex, bool bShow, bool bNeedCallback) { Find(nIndex).Visible = bShow; Changed(bNeedCallback); }
		public void DeleteReview(short nIndex, bool bNeedCallback) { reviews.Remove(Find(nIndex)); Changed(bNeedCallback); }
		void ShowAll(Func<Review, bool> which, bool show, bool callback) { foreach (var r in reviews.Where(which)) r.Visible = show; Changed(callback); }
		void DeleteAll(Predicate<Review> which, bool callback) { reviews.RemoveAll(which); Changed(callback); }
		public void ShowAllReview(bool bShow, bool bNeedCallback) => ShowAll(r => true, bShow, bNeedCallback);
		public void ShowAllMeasure(bool bShow, bool bNeedCallback) => ShowAll(IsMeasure, bShow, bNeedCallback);
		public void ShowAllVisualNote(bool bShow, bool bNeedCallback) => ShowAll(IsNote, bShow, bNeedCallback);
		public void ShowAllSnapshot(bool bShow, bool bNeedCallback) => ShowAll(IsSnapshot, bShow, bNeedCallback);
		public void DeleteAllReview(bool bNeedCallback) => DeleteAll(r => true, bNeedCallback);
		public void DeleteAllMeasure(bool bNeedCallback) => DeleteAll(IsMeasure, bNeedCallback);
		public void DeleteAllVisualNote(bool bNeedCallback) => DeleteAll(IsNote, bNeedCallback);
		public void DeleteAllSnapshot(bool bNeedCallback) => DeleteAll(IsSnapshot, bNeedCallback);
		public bool IsMeasureChanged() => changed;

		public void SelectReview(short nIndex)
		{
			var sel = Find(nIndex);
			foreach (var r in reviews) r.Selected = r == sel;
			if (IsSnapshot(sel)) { center = sel.ViewCenter; zoom = sel.ViewZoom; }
			host.Invalidate();
		}
		public void MoveToMeasurePos(short nIndex)
		{
			var r = Find(nIndex);
			center = new PointF(r.Pts.Average(p => p.X), r.Pts.Average(p => p.Y));
			host.Invalidate();
		}

		public void SaveReview(string strFile)
		{
			if (string.IsNullOrEmpty(strFile)) strFile = reviewFile ?? Path.ChangeExtension(file ?? throw new InvalidOperationException("No drawing is open."), ".vzr");
			File.WriteAllLines(strFile, new[] { "VZ2DREVIEW" }.Concat(reviews.Select(r => string.Join(Col, r.Kind, Uri.EscapeDataString(r.Title), Uri.EscapeDataString(r.Description), r.Visible ? 1 : 0, r.TextOnly ? 1 : 0,
				string.Join(";", r.Pts.Select(p => Entity.F(p.X) + "," + Entity.F(p.Y))), Entity.F(r.ViewCenter.X), Entity.F(r.ViewCenter.Y), Entity.F(r.ViewZoom),
				string.Join(";", r.Opt.Select(o => o.Key + "=" + o.Value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)))))));
			reviewFile = strFile; changed = false;
		}
		public void LoadReview(string strFile, bool bAppend)
		{
			var lines = File.ReadAllLines(strFile);
			if (lines.Length == 0 || lines[0] != "VZ2DREVIEW") throw new InvalidDataException("Not a 2D review file: " + strFile);
			if (!bAppend) reviews.Clear();
			float F(string s) => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
			foreach (var c in lines.Skip(1).Select(l => l.Split(Col[0])).Where(c => c.Length >= 10))
			{
				var r = new Review { Idx = nextIdx++, Kind = c[0], Title = Uri.UnescapeDataString(c[1]), Description = Uri.UnescapeDataString(c[2]), Visible = c[3] == "1", TextOnly = c[4] == "1",
					ViewCenter = new PointF(F(c[6]), F(c[7])), ViewZoom = F(c[8]) };
				r.Pts.AddRange(c[5].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(',')).Select(p => new PointF(F(p[0]), F(p[1]))));
				foreach (var o in c[9].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(o => o.Split('='))) r.Opt[o[0]] = double.Parse(o[1], System.Globalization.CultureInfo.InvariantCulture);
				reviews.Add(r);
			}
			reviewFile = strFile; changed = false; host.Invalidate();
			Fire(s => s.OnUpdateReview());
		}
		#endregion

		#region Measure
		public void Start2DMeasurement(short nMode) { mode = nMode; printArea = false; host.Focus(); }
		public void SetMeasureRepeatMode(bool bRepeat) => repeat = bRepeat;
		public bool GetMeasureRepeatMode() => repeat;
		public void SetReferenceAngle(float fAngle) { refAngle = fAngle; Retitle(reviews); }
		public void SetTextHeightMulFactor(double dFactor) { opt["textmul"] = dFactor; host.Invalidate(); }
		public double GetTextHeightMulFactor() => opt["textmul"];

		// The shown value of a measure from its points and options, or null for notes, snapshots and markups.
		string Measure(Review r)
		{
			if (!IsMeasure(r) || IsMarkup(r) || r.Pts.Count == 0) return null;
			int unit = (int)r.Opt["unit"], dec = Math.Max(0, Math.Min(8, (int)r.Opt["dec"]));
			double f = (unit >= 0 && unit < UnitFactors.Length ? UnitFactors[unit] : 1) * r.Opt["scale"];
			string u = unit >= 0 && unit < UnitNames.Length ? UnitNames[unit] : "";
			string N(double v) => (v * f).ToString("F" + dec);
			string A(double v) => (v * f * f).ToString("F" + dec) + u + (u == "" ? "" : "²");
			PointF a = r.Pts[0], b = r.Pts[r.Pts.Count - 1], rf = Reference(r);
			double dx = b.X - a.X, dy = b.Y - a.Y, len = Math.Sqrt(dx * dx + dy * dy);
			switch (r.Kind.Substring(3))
			{
				case "REFERENCE": return $"REF ({N(a.X)}, {N(a.Y)}){u}";
				case "POINT": return $"P ({N(a.X)}, {N(a.Y)}){u}";
				case "POINT_FROM_REF": case "POS_FROM_REF": return $"P ({N(b.X - rf.X)}, {N(b.Y - rf.Y)}){u}";
				case "XLENGTH_FROM_REF": return "X " + N(Math.Abs(b.X - rf.X)) + u;
				case "YLENGTH_FROM_REF": return "Y " + N(Math.Abs(b.Y - rf.Y)) + u;
				case "POINT2POINT_XAXIS_LENGTH": return "X " + N(Math.Abs(dx)) + u;
				case "POINT2POINT_YAXIS_LENGTH": return "Y " + N(Math.Abs(dy)) + u;
				case "CIRCLE_DIAMETER": return "Ø " + N(2 * len) + u;
				case "CIRCLE_RADIUS": return "R " + N(len) + u;
				case "CIRCLE_AREA": return "A " + A(Math.PI * len * len);
				case "POLYGON_AREA": return "A " + A(Math.Abs(r.Pts.Select((p, i) => { var q = r.Pts[(i + 1) % r.Pts.Count]; return (double)p.X * q.Y - (double)q.X * p.Y; }).Sum()) / 2);
				case "3POINT_ANGLE": case "2LINE_ANGLE": return "∠ " + (((Math.Atan2(dy, dx) * 180 / Math.PI - refAngle) % 360 + 360) % 360).ToString("F" + dec) + "°";
				case "ARC_LENGTH":
					var arc = drawing?.Entities.Where(e => (e.Type == "ARC" || e.Type == "CIRCLE") && drawing.Shown(e)).OrderBy(e => Math.Abs(Dist(e.Pts[0], a) - e.Size)).FirstOrDefault();
					if (arc == null) return "L " + N(len) + u;
					double sweep = arc.Type == "CIRCLE" ? 360 : ((arc.End - arc.Start) % 360 + 360) % 360;
					return "L " + N(arc.Size * sweep * Math.PI / 180) + u;
				default: return "L " + N(len) + u;
			}
		}
		PointF Reference(Review before) => reviews.TakeWhile(r => r != before).LastOrDefault(r => r.Kind == "MK_REFERENCE")?.Pts[0] ?? PointF.Empty;
		static double Dist(PointF a, PointF b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
		void Retitle(IEnumerable<Review> rs) { foreach (var r in rs) r.Title = Measure(r) ?? r.Title; host.Invalidate(); }

		// A global option: stored as the default for new items and, where asked, applied to the existing ones.
		void SetOption(string key, double value, Func<Review, bool> applyTo, bool callback)
		{
			opt[key] = value;
			var rs = applyTo == null ? new List<Review>() : reviews.Where(applyTo).ToList();
			foreach (var r in rs) r.Opt[key] = value;
			Retitle(rs);
			if (rs.Count > 0) Changed(callback);
		}
		void SetItem(short idx, string key, double value, bool callback) { var r = Find(idx); r.Opt[key] = value; Retitle(new[] { r }); Changed(callback); }
		double Item(short idx, string key) => Find(idx).Opt.TryGetValue(key, out var v) ? v : opt[key];
		static bool Measured(Review r) => IsMeasure(r) && !IsMarkup(r);

		public void SetDecimalPoint(int nNum, bool bNeedCallback) => SetOption("dec", nNum, Measured, bNeedCallback);
		public int GetDecimalPoint() => (int)opt["dec"];
		public void SetMeasureItemDecimalPoint(short nIndex, int nNum, bool bNeedCallback) => SetItem(nIndex, "dec", nNum, bNeedCallback);
		public int GetMeasureItemDecimalPoint(short nIndex) => (int)Item(nIndex, "dec");
		public void SetMeasureScale(double dScale, bool bNeedCallback) => SetOption("scale", dScale, Measured, bNeedCallback);
		public double GetMeasureScale() => opt["scale"];
		public void SetMeasureItemScale(short nIndex, double dScale, bool bNeedCallback) => SetItem(nIndex, "scale", dScale, bNeedCallback);
		public double GetMeasureItemScale(short nIndex) => Item(nIndex, "scale");
		public void SetMeasureUnit(short nUnit, bool bNeedCallback, bool bApplyAllMeasure) => SetOption("unit", nUnit, bApplyAllMeasure ? Measured : (Func<Review, bool>)null, bNeedCallback);
		public int GetMeasureUnit() => (int)opt["unit"];
		public void SetMeasureItemUnit(short nIndex, short nUnit, bool bNeedCallback) => SetItem(nIndex, "unit", nUnit, bNeedCallback);
		public int GetMeasureItemUnit(short nIndex) => (int)Item(nIndex, "unit");
		public void SetMeasureLineWidth(int nWidth) => SetOption("lw", nWidth, Measured, false);
		public int GetMeasureLineWidth() => (int)opt["lw"];
		public void SetMeasureLineWidth2(int nWidth, bool bApplyAllMeasure) => SetOption("lw", nWidth, bApplyAllMeasure ? Measured : (Func<Review, bool>)null, false);
		public int GetMeasureLineWidth2() => (int)opt["lw"];
		public void SetMeasureItemLineWidth(short nIndex, int nWidth) => SetItem(nIndex, "lw", nWidth, false);
		public int GetMeasureItemLineWidth(short nIndex) => (int)Item(nIndex, "lw");
		public void SetMeasureDrawLineWidth(int nWidth) => SetOption("dlw", nWidth, IsMeasure, false);
		public int GetMeasureDrawLineWidth() => (int)opt["dlw"];
		public void SetMeasureDrawLineItemWidth(short nIndex, int nWidth) => SetItem(nIndex, "dlw", nWidth, false);
		public int GetMeasureDrawLineItemWidth(short nIndex) => (int)Item(nIndex, "dlw");
		public void SetMarkupLineWidth(int nWidth, bool bApplyAllMarkup)
		{
			opt["mlw"] = nWidth;
			if (bApplyAllMarkup) foreach (var r in reviews.Where(IsMarkup)) r.Opt["lw"] = nWidth;
			host.Invalidate();
		}
		public int GetMarkupLineWidth() => (int)opt["mlw"];
		public void SetFixedDrawScale(bool bFixedDrawScale, bool bApplyAllMeasure) => SetOption("fixed", bFixedDrawScale ? 1 : 0, bApplyAllMeasure ? IsMeasure : (Func<Review, bool>)null, false);

		void SetColors(string prefix, uint text, uint line, uint back, bool drawBack, int flags, Func<Review, bool> applyTo)
		{
			var keys = new[] { "ct", "cl", "cb" }; var values = new[] { text, line, back };
			for (int i = 0; i < 3; i++) if ((flags & (1 << i)) != 0) { opt[prefix + keys[i]] = values[i]; foreach (var r in reviews.Where(r => applyTo?.Invoke(r) == true)) r.Opt[keys[i]] = values[i]; }
			opt[prefix + "bg"] = drawBack ? 1 : 0;
			foreach (var r in reviews.Where(r => applyTo?.Invoke(r) == true)) r.Opt["bg"] = drawBack ? 1 : 0;
			host.Invalidate();
		}
		public void SetMeasureColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground) => SetColors("", colText, colLine, colBackground, bDrawBackground, 7, null);
		public void SetMarkupColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground) => SetColors("m", colText, colLine, colBackground, bDrawBackground, 7, null);
		public void SetAllMeasureColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground, short nChangeIdxFlag) => SetColors("", colText, colLine, colBackground, bDrawBackground, nChangeIdxFlag, Measured);
		public void SetAllMarkupColor(uint colText, uint colLine, uint colBackground, bool bDrawBackground, short nChangeIdxFlag) => SetColors("m", colText, colLine, colBackground, bDrawBackground, nChangeIdxFlag, IsMarkup);
		#endregion

		#region Compare
		public void SetCompareFilter(string strFilter) => compareFilter = strFilter ?? "";
		public void Compare()
		{
			using (var dlg = new OpenFileDialog())
			{
				try { dlg.Filter = compareFilter.TrimEnd('|'); } catch (ArgumentException) { dlg.Filter = ""; }
				if (dlg.ShowDialog(host) == DialogResult.OK) Fire(s => s.OnCompareFileSelected(dlg.FileName));
			}
		}
		public void SetCompareFile(string strFile)
		{
			if (drawing == null) throw new InvalidOperationException("No drawing is open.");
			Fire(s => s.OnProgressShow());
			try
			{
				Fire(s => s.OnProgressState(0, 0));
				var other = Drawing.Read(strFile);
				Fire(s => s.OnProgressState(0, 100));
				Fire(s => s.OnProgressState(2, 0));
				var theirs = other.Entities.GroupBy(e => e.Key).ToDictionary(g => g.Key, g => g.First());
				var result = new Dictionary<Entity, int>();
				foreach (var e in drawing.Entities)
				{
					if (!theirs.TryGetValue(e.Key, out var o)) result[e] = 1;
					else if (o.Text != e.Text) result[e] = 3;
					else if (other.ColorOf(o) != drawing.ColorOf(e)) result[e] = e.Type.EndsWith("TEXT") ? 5 : 4;
					else result[e] = 2;
				}
				var mine = new HashSet<string>(drawing.Entities.Select(e => e.Key));
				compareNew = other.Entities.Where(e => !mine.Contains(e.Key)).ToList();
				compareResult = result;
				Fire(s => s.OnProgressState(2, 100));
			}
			finally { Fire(s => s.OnProgressHide()); }
			host.Invalidate();
		}
		void EndCompare()
		{
			if (compareResult == null) return;
			compareResult = null; compareNew = null; host.Invalidate();
			Fire(s => s.OnCompareClose());
		}
		public void SetCompareNewColorIndex(ushort nColorIndex) => compareColors[0] = nColorIndex;
		public void SetCompareDeletedColorIndex(ushort nColorIndex) => compareColors[1] = nColorIndex;
		public void SetCompareUnChangedColorIndex(ushort nColorIndex) => compareColors[2] = nColorIndex;
		public void SetCompareTextChangedColorIndex(ushort nColorIndex) => compareColors[3] = nColorIndex;
		public void SetCompareColorChangedColorIndex(ushort nColorIndex) => compareColors[4] = nColorIndex;
		public void SetCompareTextColorChangedColorIndex(ushort nColorIndex) => compareColors[5] = nColorIndex;
		public int GetCompareNewColorIndex() => compareColors[0];
		public int GetCompareDeletedColorIndex() => compareColors[1];
		public int GetCompareUnChangedColorIndex() => compareColors[2];
		public int GetCompareTextChangedColorIndex() => compareColors[3];
		public int GetCompareColorChangedColorIndex() => compareColors[4];
		public int GetCompareTextColorChangedColorIndex() => compareColors[5];
		#endregion

		#region Text search and drag area
		public void TextSearch2D(string strText)
		{
			matches.Clear(); match = 0;
			if (drawing != null && !string.IsNullOrEmpty(strText))
				matches.AddRange(drawing.Entities.Where(e => e.Type.EndsWith("TEXT") && drawing.Shown(e) && e.Text.IndexOf(strText, StringComparison.OrdinalIgnoreCase) >= 0).OrderByDescending(e => e.Pts[0].Y).ThenBy(e => e.Pts[0].X));
			ShowMatch();
		}
		public void NextSearchText() { if (matches.Count > 0) match = (match + 1) % matches.Count; ShowMatch(); }
		public void UndoSearchText() { if (matches.Count > 0) match = (match + matches.Count - 1) % matches.Count; ShowMatch(); }
		public void CloseSearchText() { matches.Clear(); host.Invalidate(); }
		void ShowMatch() { if (matches.Count > 0) center = matches[match].Pts[0]; host.Invalidate(); }

		List<Entity> TextsInArea() => dragArea is RectangleF a && drawing != null ? drawing.Entities.Where(e => e.Type.EndsWith("TEXT") && drawing.Shown(e) && a.Contains(e.Pts[0])).ToList() : new List<Entity>();
		public int GetStateOfDragTextToClipboard() => dragArea == null ? 1 : TextsInArea().Count == 0 ? 2 : 0;
		public void SetDragText2Clipboard()
		{
			var text = string.Join(Environment.NewLine, TextsInArea().Select(e => e.Text));
			if (text.Length > 0) Clipboard.SetText(text); else Clipboard.Clear();
		}
		public void SetDragTextToFile(string strFile) =>
			File.WriteAllLines(strFile, TextsInArea().GroupBy(e => Math.Round(e.Pts[0].Y, 3)).OrderByDescending(g => g.Key)
				.Select(g => string.Join(",", g.OrderBy(e => e.Pts[0].X).Select(e => "\"" + e.Text.Replace("\"", "\"\"") + "\""))));
		#endregion
	}
}
