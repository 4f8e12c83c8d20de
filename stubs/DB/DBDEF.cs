// Stand-in for the LRP library's "not set" values (DBDEF), their checks (DBDEFExtension) and DBFUNC (namespace Core, as src imports them).
using System;

namespace Talnovan.LRP.Core
{
    /// <summary>"Not set" value of each field type: a NULL or missing field reads back as it. Text ST_DEF is "" and is
    /// stored as given (""); the other *_DEF values are stored as NULL.</summary>
    public static class DBDEF
    {
        public const string ST_DEF = "";
        public const int INT_DEF = int.MinValue;
        public const short SHORT_DEF = short.MinValue;
        public const long LONG_DEF = long.MinValue;
        public const decimal DEC_DEF = decimal.MinValue;
        public const double DBL_DEF = double.MinValue;
        public const byte BYTE_DEF = byte.MaxValue;
        public static readonly DateTime DT_DEF = DateTime.MinValue;
    }

    /// <summary>IsDBDEF / IsNotDBDEF (a string is "not set" when null or empty).</summary>
    public static class DBDEFExtension
    {
        public static bool IsDBDEF(this string value) { return string.IsNullOrEmpty(value); }
        public static bool IsDBDEF(this int value) { return value == DBDEF.INT_DEF; }
        public static bool IsDBDEF(this long value) { return value == DBDEF.LONG_DEF; }
        public static bool IsDBDEF(this DateTime value) { return value == DBDEF.DT_DEF; }

        public static bool IsNotDBDEF(this string value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this int value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this long value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this DateTime value) { return !IsDBDEF(value); }
    }

    /// <summary>Field helpers: InitData sets a variable to its "not set" value.</summary>
    public static class DBFUNC
    {
        public static void InitData(ref string value) { value = DBDEF.ST_DEF; }
        public static void InitData(ref int value) { value = DBDEF.INT_DEF; }
    }
}
