// VIZMConnector (own code, stands in for the maker's connector library): reads the engines' rows.
// Fields are split on '§' and rows on '↕' (IVIZZARD.DataSplitter / RowSplitter); a missing or
// unreadable field gives the default, numbers are invariant culture, bools are 1/0, colours OLE ints.
using System;
using System.Drawing;
using System.Globalization;

namespace VIZMConnector
{
    internal static class Row
    {
        public const char Field = '§', Rows = '↕';
        public static string[] Cols(string row) => (row ?? string.Empty).Split(Field);
        public static string S(string[] c, int i) => i < c.Length ? c[i] : string.Empty;
        public static int I(string[] c, int i, int d = 0) => int.TryParse(S(c, i).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : d;
        public static float F(string[] c, int i) => float.TryParse(S(c, i).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0f;
        public static bool B(string[] c, int i) => S(c, i).Trim() == "1";
        public static T E<T>(string[] c, int i, int d = 0) where T : struct, Enum => (T)Enum.ToObject(typeof(T), I(c, i, d));
        public static Color C(string[] c, int i) => ColorTranslator.FromOle(I(c, i));
        public static DateTime? T(string[] c, int i) => DateTime.TryParseExact(S(c, i).Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var v) ? v : (DateTime?)null;
        public static string N(float v) => v.ToString("0.000", CultureInfo.InvariantCulture);
    }
}
