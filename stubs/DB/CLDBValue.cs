// Stand-in for the LRP DB library's value conversions between record fields and the database (SQLite underneath).
using System;
using System.Globalization;
using System.Linq;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    /// <summary>
    /// Conversions between field values and database values.
    /// To the database: null and the "not set" values other than text (DBDEF.*_DEF) become NULL; text is kept
    /// as given (ST_DEF "" too); integers INTEGER; DateTime the text
    /// "yyyy-MM-dd HH:mm:ss.fff" (sortable, the same form GETDATE() gives); decimal invariant text (exact);
    /// double/float REAL; bool 1/0; byte[] BLOB.
    /// From the database: the typed getters turn NULL or a missing field into the "not set" value (text "").
    /// </summary>
    internal static class CLDBValue
    {
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        private static readonly string[] s_DateTimeFormats = {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy/MM/dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd",
            "yyyyMMddHHmmssfff", "yyyyMMddHHmmss", "yyyyMMdd" };

        /// <summary>The value to bind for a field value (DBNull.Value for "not set").</summary>
        internal static object ToDbValue(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case DBNull _: return DBNull.Value;
                case string s: return s;
                case int i: return i == DBDEF.INT_DEF ? DBNull.Value : (object)(long)i;
                case short sh: return sh == DBDEF.SHORT_DEF ? DBNull.Value : (object)(long)sh;
                case long l: return l == DBDEF.LONG_DEF ? DBNull.Value : (object)l;
                case byte b: return b == DBDEF.BYTE_DEF ? DBNull.Value : (object)(long)b;
                case decimal m: return m == DBDEF.DEC_DEF ? DBNull.Value : (object)m.ToString(CultureInfo.InvariantCulture);
                case double d: return d == DBDEF.DBL_DEF ? DBNull.Value : (object)d;
                case float f: return f == float.MinValue ? DBNull.Value : (object)(double)f;
                case DateTime dt: return dt == DBDEF.DT_DEF ? DBNull.Value : (object)dt.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                case bool bo: return bo ? 1L : 0L;
                case byte[] bytes: return bytes;
                case char c: return c.ToString();
                case sbyte sb: return (long)sb;
                case ushort us: return (long)us;
                case uint ui: return (long)ui;
                case ulong ul: return (long)ul;
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        internal static string ToStr(object value)
        {
            object db = ToDbValue(value);
            return db is DBNull || db is byte[] ? DBDEF.ST_DEF : Convert.ToString(db, CultureInfo.InvariantCulture);
        }

        private static bool TryDecimal(object value, out decimal result)
        {
            result = 0;
            object db = ToDbValue(value);
            switch (db)
            {
                case long l: result = l; return true;
                case double d:
                    if (double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e28) return false;
                    result = (decimal)d; return true;
                case string s:
                    return decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result);
                default: return false;
            }
        }

        internal static long ToLong(object value)
        {
            object db = ToDbValue(value);
            if (db is long l) return l;
            if (db is double d && !double.IsNaN(d) && Math.Abs(d) < 9.2e18) return (long)d;
            if (TryDecimal(db, out decimal m) && m >= long.MinValue && m <= long.MaxValue) return (long)m;
            return DBDEF.LONG_DEF;
        }

        internal static int ToInt(object value)
        {
            long l = ToLong(value);
            return (l == DBDEF.LONG_DEF || l < int.MinValue || l > int.MaxValue) ? DBDEF.INT_DEF : (int)l;
        }

        internal static decimal ToDecimal(object value)
        {
            return TryDecimal(value, out decimal m) ? m : DBDEF.DEC_DEF;
        }

        internal static double ToDouble(object value)
        {
            object db = ToDbValue(value);
            if (db is double d) return d;
            if (db is long l) return l;
            if (db is string s && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double r)) return r;
            return DBDEF.DBL_DEF;
        }

        internal static DateTime ToDateTime(object value)
        {
            switch (value)
            {
                case DateTime dt: return dt;
                case string s:
                    s = s.Trim();
                    if (DateTime.TryParseExact(s, s_DateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime r))
                        return r;
                    if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out r))
                        return r;
                    return DBDEF.DT_DEF;
                default: return DBDEF.DT_DEF;
            }
        }

        internal static byte[] ToBytes(object value)
        {
            return value as byte[];
        }

        /// <summary>Whether two field values hold the same database value (so the field is unchanged); NULL and "" are the same text.</summary>
        internal static bool ValueEquals(object a, object b)
        {
            object x = ToDbValue(a);
            object y = ToDbValue(b);
            if (x is DBNull || y is DBNull)
                return (x is DBNull || x as string == "") && (y is DBNull || y as string == "");
            if (x is byte[] || y is byte[])
                return x is byte[] b1 && y is byte[] b2 && b1.SequenceEqual(b2);
            if (x is string sx && y is string sy)
            {
                if (sx == sy) return true;
                // DateTime text written in different precisions (e.g. ".000" dropped)
                if ((a is DateTime || b is DateTime) && ToDateTime(sx) != DBDEF.DT_DEF)
                    return ToDateTime(sx) == ToDateTime(sy);
                if (a is decimal || b is decimal)
                    return TryDecimal(sx, out decimal mx) && TryDecimal(sy, out decimal my) && mx == my;
                return false;
            }
            // numbers (one side may be numeric text)
            if (TryDecimal(x, out decimal dx) && TryDecimal(y, out decimal dy))
                return dx == dy;
            return Equals(x, y);
        }
    }
}
