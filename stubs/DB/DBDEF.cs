// Stand-in for the LRP library's "not set" values (DBDEF), their checks (DBDEFExtension) and DBFUNC (namespace Core, as src imports them).
using System;

namespace Talnovan.LRP.Core
{
    /// <summary>"Not set" value of each field type: stored as NULL, and a NULL or missing field reads back as it.</summary>
    public static class DBDEF
    {
        public const string ST_DEF = null;
        public const int INT_DEF = int.MinValue;
        public const short SHORT_DEF = short.MinValue;
        public const long LONG_DEF = long.MinValue;
        public const decimal DEC_DEF = decimal.MinValue;
        public const double DBL_DEF = double.MinValue;
        public const byte BYTE_DEF = byte.MaxValue;
        public static readonly DateTime DT_DEF = DateTime.MinValue;
    }

    /// <summary>IsDBDEF / IsNotDBDEF for each field type (a string is "not set" when null or empty).</summary>
    public static class DBDEFExtension
    {
        public static bool IsDBDEF(this string value) { return string.IsNullOrEmpty(value); }
        public static bool IsDBDEF(this int value) { return value == DBDEF.INT_DEF; }
        public static bool IsDBDEF(this short value) { return value == DBDEF.SHORT_DEF; }
        public static bool IsDBDEF(this long value) { return value == DBDEF.LONG_DEF; }
        public static bool IsDBDEF(this decimal value) { return value == DBDEF.DEC_DEF; }
        public static bool IsDBDEF(this double value) { return value == DBDEF.DBL_DEF; }
        public static bool IsDBDEF(this byte value) { return value == DBDEF.BYTE_DEF; }
        public static bool IsDBDEF(this DateTime value) { return value == DBDEF.DT_DEF; }
        public static bool IsDBDEF(this byte[] value) { return value == null; }

        public static bool IsNotDBDEF(this string value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this int value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this short value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this long value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this decimal value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this double value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this byte value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this DateTime value) { return !IsDBDEF(value); }
        public static bool IsNotDBDEF(this byte[] value) { return !IsDBDEF(value); }
    }

    /// <summary>Field helpers: InitData sets a variable to its "not set" value.</summary>
    public static class DBFUNC
    {
        public static void InitData(ref string value) { value = DBDEF.ST_DEF; }
        public static void InitData(ref int value) { value = DBDEF.INT_DEF; }
        public static void InitData(ref short value) { value = DBDEF.SHORT_DEF; }
        public static void InitData(ref long value) { value = DBDEF.LONG_DEF; }
        public static void InitData(ref decimal value) { value = DBDEF.DEC_DEF; }
        public static void InitData(ref double value) { value = DBDEF.DBL_DEF; }
        public static void InitData(ref byte value) { value = DBDEF.BYTE_DEF; }
        public static void InitData(ref DateTime value) { value = DBDEF.DT_DEF; }
    }
}
