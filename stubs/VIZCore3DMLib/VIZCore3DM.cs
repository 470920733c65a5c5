// Stand-in for the native VIZCore3DM engine, a renderer that cannot be had here: a plain in-memory model (nodes with
// boxes, colours, visibility, properties; reviews, sections, groups, clash tasks, animations) answering in the row
// formats VIZMConnector parses, raising the engine's events, and drawing nothing but a plain background and the
// nodes' boxes. This file: the event connection point and the settings bag.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace VIZCore3DMLib
{
	internal interface IEventSource { int Advise(object sink); void Unadvise(int cookie); }

	public partial class VIZCore3DM : _DVIZCore3DM, IEventSource
	{
		public static readonly Guid Clsid = new Guid("f95e404c-bbeb-44f1-98ce-026d3635f3bb");
		internal const char Row = '↕', Col = '§';
		public event Action Changed;
		private readonly Dictionary<int, _DVIZCore3DMEvents> sinks = new Dictionary<int, _DVIZCore3DMEvents>();
		private int nextCookie;
		private readonly Dictionary<string, object[]> bag = new Dictionary<string, object[]>();

		int IEventSource.Advise(object sink) { sinks[++nextCookie] = (_DVIZCore3DMEvents)sink; return nextCookie; }
		void IEventSource.Unadvise(int cookie) => sinks.Remove(cookie);
		private void Raise(Action<_DVIZCore3DMEvents> e) { foreach (var s in sinks.Values.ToArray()) e(s); }
		private void Redraw() { Track(); Changed?.Invoke(); }

		private void Put(string key, params object[] values) => bag[key] = values;
		private T Bag<T>(string key, T def = default)
		{
			if (!bag.TryGetValue(key, out var v) || v.Length == 0) return def == null && typeof(T) == typeof(string) ? (T)(object)"" : def;
			if (typeof(T) == typeof(string)) return (T)(object)string.Join(Col.ToString(), v.Select(Str));
			if (typeof(T) == typeof(bool)) return (T)(object)(v[0] is bool b ? b : Convert.ToDouble(v[0]) != 0);
			return (T)Convert.ChangeType(v[0] is bool x ? (x ? 1 : 0) : v[0], typeof(T), CultureInfo.InvariantCulture);
		}
		internal static string Str(object o) => o is float f ? f.ToString("R", CultureInfo.InvariantCulture) : o is double d ? d.ToString("R", CultureInfo.InvariantCulture) : o is bool b ? (b ? "1" : "0") : Convert.ToString(o, CultureInfo.InvariantCulture);
		internal static string Join(params object[] cols) => string.Join(Col.ToString(), cols.Select(Str));
		internal static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

		public void AboutBox() { }
	}
}
