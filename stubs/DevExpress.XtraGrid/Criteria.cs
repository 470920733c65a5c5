// Stand-in for the DevExpress filter criteria language used by the grid stand-in (part E): compiles a filter
// string ([Field] = 'x', <>, <, >, <=, >=, LIKE '%x%', IS [NOT] NULL, IN (...), AND, OR, NOT, parentheses,
// Contains/StartsWith/EndsWith(...)) into a row predicate. Unknown fields or syntax raise an exception.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid
{
	internal class Criteria
	{
		readonly List<string> toks = new List<string>(); int p;
		readonly Func<string, Func<object, object>> field;

		Criteria(string text, Func<string, Func<object, object>> field)
		{
			this.field = field;
			for (int i = 0; i < text.Length;)
			{
				char c = text[i];
				if (char.IsWhiteSpace(c)) { i++; continue; }
				int s = i;
				if (c == '[') { i = text.IndexOf(']', i); if (i < 0) throw new FormatException(); i++; }
				else if (c == '\'')
				{
					var sb = new StringBuilder("'");
					for (i++; ; i++)
					{
						if (i >= text.Length) throw new FormatException();
						if (text[i] == '\'') { if (i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i++; } else { i++; break; } }
						else sb.Append(text[i]);
					}
					toks.Add(sb.ToString()); continue;
				}
				else if (char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '-') { i++; while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.')) i++; }
				else if ((c == '<' || c == '>' || c == '!') && i + 1 < text.Length && (text[i + 1] == '=' || (c == '<' && text[i + 1] == '>'))) i += 2;
				else i++;
				toks.Add(text.Substring(s, i - s));
			}
		}

		// A predicate over row objects; field resolves a field name to a value getter (null: unknown field).
		public static Func<object, bool> Compile(string text, Func<string, Func<object, object>> field)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			var c = new Criteria(text, field);
			var f = c.Or();
			if (c.p != c.toks.Count) throw new FormatException("Unexpected " + c.toks[c.p]);
			return r => Truth(f(r));
		}

		string Peek => p < toks.Count ? toks[p] : null;
		bool Kw(string k) { if (string.Equals(Peek, k, StringComparison.OrdinalIgnoreCase)) { p++; return true; } return false; }
		void Expect(string k) { if (!Kw(k)) throw new FormatException("Expected " + k); }
		static bool Truth(object v) => v is bool b && b;

		Func<object, object> Or()
		{
			var a = And();
			while (Kw("OR")) { var l = a; var r = And(); a = x => Truth(l(x)) || Truth(r(x)); }
			return a;
		}
		Func<object, object> And()
		{
			var a = Not();
			while (Kw("AND")) { var l = a; var r = Not(); a = x => Truth(l(x)) && Truth(r(x)); }
			return a;
		}
		Func<object, object> Not()
		{
			if (Kw("NOT")) { var a = Not(); return x => !Truth(a(x)); }
			return Comparison();
		}
		Func<object, object> Comparison()
		{
			var l = Primary();
			if (Kw("IS")) { bool neg = Kw("NOT"); Expect("NULL"); return x => (l(x) == null) != neg; }
			bool not = Kw("NOT");
			Func<object, object> res;
			if (Kw("LIKE")) { var r = Primary(); res = x => Like(l(x), r(x)); }
			else if (Kw("IN"))
			{
				Expect("("); var items = new List<Func<object, object>> { Primary() };
				while (Kw(",")) items.Add(Primary());
				Expect(")");
				res = x => { var v = l(x); return items.Exists(i => Compare(v, i(x)) == 0); };
			}
			else if (not) throw new FormatException("Expected LIKE or IN");
			else
			{
				string op = Peek;
				if (op != "=" && op != "==" && op != "<>" && op != "!=" && op != "<" && op != ">" && op != "<=" && op != ">=") return l;
				p++; var r = Primary();
				return x =>
				{
					int? c = Compare(l(x), r(x));
					switch (op)
					{
						case "=": case "==": return c == 0;
						case "<>": case "!=": return c != 0;
						case "<": return c < 0;
						case ">": return c > 0;
						case "<=": return c <= 0;
						default: return c >= 0;
					}
				};
			}
			return not ? (x => !Truth(res(x))) : res;
		}
		Func<object, object> Primary()
		{
			string t = Peek ?? throw new FormatException("Unexpected end");
			p++;
			if (t == "(") { var e = Or(); Expect(")"); return e; }
			if (t[0] == '[') return field(t.Substring(1, t.Length - 2)) ?? throw new ArgumentException("Unknown field " + t);
			if (t[0] == '\'') { string s = t.Substring(1); return x => s; }
			if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return x => d;
			if (t.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) return x => true;
			if (t.Equals("FALSE", StringComparison.OrdinalIgnoreCase)) return x => false;
			if (t.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return x => null;
			// Only Contains, StartsWith and EndsWith with two arguments and IsNullOrEmpty with one
			// are built; any other function the DevExpress criteria language accepts, such as
			// Upper or Len, falls through to the FormatException below.
			if (Peek == "(")
			{
				p++; var args = new List<Func<object, object>>();
				if (!Kw(")")) { do args.Add(Or()); while (Kw(",")); Expect(")"); }
				string fn = t.ToLowerInvariant();
				if (args.Count == 2 && (fn == "contains" || fn == "startswith" || fn == "endswith"))
					return x =>
					{
						string a = Convert.ToString(args[0](x), CultureInfo.InvariantCulture) ?? "", b = Convert.ToString(args[1](x), CultureInfo.InvariantCulture) ?? "";
						return fn == "contains" ? a.IndexOf(b, StringComparison.OrdinalIgnoreCase) >= 0
							: fn == "startswith" ? a.StartsWith(b, StringComparison.OrdinalIgnoreCase) : a.EndsWith(b, StringComparison.OrdinalIgnoreCase);
					};
				if (args.Count == 1 && fn == "isnullorempty") return x => string.IsNullOrEmpty(Convert.ToString(args[0](x)));
			}
			// A '#' is kept as a one-character token and lands here, so a date literal between '#'
			// signs, which DevExpress criteria accept, raises FormatException in this stub.
			throw new FormatException("Unexpected " + t);
		}

		static bool Like(object v, object pattern)
		{
			if (v == null || pattern == null) return false;
			string rx = "^" + Regex.Escape(pattern.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
			return Regex.IsMatch(Convert.ToString(v, CultureInfo.InvariantCulture), rx, RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}

		static bool IsNumber(object v) => v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;

		// Null when the values cannot be ordered (a null against a value).
		internal static int? Compare(object a, object b)
		{
			if (a == null || b == null) return a == null && b == null ? 0 : (int?)null;
			if (a is bool || b is bool)
			{
				bool? x = ToBool(a), y = ToBool(b);
				return x.HasValue && y.HasValue ? x.Value.CompareTo(y.Value) : (int?)null;
			}
			if ((IsNumber(a) || a is Enum && !(b is string)) && (IsNumber(b) || b is Enum && !(a is string)) || IsNumber(a) && b is string || a is string && IsNumber(b))
			{
				if (TryDouble(a, out double x) && TryDouble(b, out double y)) return x.CompareTo(y);
			}
			if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
			return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
		}
		static bool? ToBool(object v) => v is bool b ? b : bool.TryParse(Convert.ToString(v), out bool r) ? r : (bool?)null;
		static bool TryDouble(object v, out double d)
		{
			if (v is string s) return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
			try { d = Convert.ToDouble(v, CultureInfo.InvariantCulture); return true; } catch { d = 0; return false; }
		}
	}
}
