// Stand-in for the LRP library's text conversions (CLStbCnv, CLStbExtensions, CLStbChk, CLStbConst).
using System;
using System.Globalization;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.STB
{
	/// <summary>
	/// Text to value conversions. Empty or unreadable text gives the "not set" value (DBDEF.*_DEF).
	/// Numbers use the invariant culture; dates are read in the compact forms CLStbExtensions writes
	/// (yyyyMMdd, yyyyMMddHHmmss, ...) and in the slashed, dashed and ISO forms.
	/// </summary>
	public static class CLStbCnv
	{
		/// <summary>Format of StbCnvToStringYYYYMMDDHHMMSS.</summary>
		public const string YYYYMMDDHHMMSS_FORMAT = "yyyyMMddHHmmss";

		private static readonly string[] s_dateFormats = new string[] {
			"yyyy/MM/dd HH:mm:ss.fff", "yyyy/MM/dd HH:mm:ss.ff", "yyyy/MM/dd HH:mm:ss.f", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd HH:mm", "yyyy/MM/dd",
			"yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
			"yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
			"yyyyMMddHHmmssfff", YYYYMMDDHHMMSS_FORMAT, "yyyyMMddHHmm", "yyyyMMdd",
		};

		public static int StrToInt(string text)
		{
			int value;
			return int.TryParse(Trim(text), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : DBDEF.INT_DEF;
		}

		public static long StrToLong(string text)
		{
			long value;
			return long.TryParse(Trim(text), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : DBDEF.LONG_DEF;
		}

		public static short StrToShort(string text)
		{
			short value;
			return short.TryParse(Trim(text), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : DBDEF.SHORT_DEF;
		}

		public static decimal StrToDecimal(string text)
		{
			decimal value;
			return decimal.TryParse(Trim(text), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : DBDEF.DEC_DEF;
		}

		public static double StrToDouble(string text)
		{
			double value;
			return double.TryParse(Trim(text), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value) ? value : DBDEF.DBL_DEF;
		}

		public static DateTime StrToDateTime(string text)
		{
			DateTime value;
			return DateTime.TryParseExact(Trim(text), s_dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : DBDEF.DT_DEF;
		}

		private static string Trim(string text)
		{
			return text == null ? null : text.Trim();
		}
	}

	/// <summary>Value to text (and text to value) extensions. A "not set" value (DBDEF.*_DEF) gives "".</summary>
	public static class CLStbExtensions
	{
		public static string StbCnvToString(this int value)
		{
			return value == DBDEF.INT_DEF ? "" : value.ToString(CultureInfo.InvariantCulture);
		}

		public static string StbCnvToString(this long value)
		{
			return value == DBDEF.LONG_DEF ? "" : value.ToString(CultureInfo.InvariantCulture);
		}

		public static string StbCnvToString(this decimal value)
		{
			return value == DBDEF.DEC_DEF ? "" : value.ToString(CultureInfo.InvariantCulture);
		}

		public static string StbCnvToString(this DateTime value, string format)
		{
			return value == DBDEF.DT_DEF ? "" : value.ToString(format, CultureInfo.InvariantCulture);
		}

		/// <summary>Date and time as "yyyyMMddHHmmss" (read back by CLStbCnv.StrToDateTime).</summary>
		public static string StbCnvToStringYYYYMMDDHHMMSS(this DateTime value)
		{
			return value.StbCnvToString(CLStbCnv.YYYYMMDDHHMMSS_FORMAT);
		}

		public static int StbCnvToInt(this string text)
		{
			return CLStbCnv.StrToInt(text);
		}

		public static long StbCnvToLong(this string text)
		{
			return CLStbCnv.StrToLong(text);
		}

		public static int StrToInt(this string text)
		{
			return CLStbCnv.StrToInt(text);
		}

		public static long StrToLong(this string text)
		{
			return CLStbCnv.StrToLong(text);
		}

		public static bool StbChkIsNumeric(this string text)
		{
			return CLStbChk.IsNumeric(text);
		}
	}

	/// <summary>Text checks.</summary>
	public static class CLStbChk
	{
		/// <summary>True for a decimal number: optional sign, digits, optional fraction ("12", "-3", "1.5").</summary>
		public static bool IsNumeric(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return false;
			}
			int i = 0;
			if (text[0] == '+' || text[0] == '-')
			{
				i++;
			}
			int digits = 0;
			bool point = false;
			for (; i < text.Length; i++)
			{
				char c = text[i];
				if (c >= '0' && c <= '9')
				{
					digits++;
				}
				else if (c == '.' && !point && digits > 0)
				{
					point = true;
					digits = 0;
				}
				else
				{
					return false;
				}
			}
			return digits > 0;
		}
	}

	/// <summary>Update modes written to the journal.</summary>
	public static class CLStbConst
	{
		/// <summary>New record.</summary>
		public const string C_INSERT = "0";
		/// <summary>Changed record.</summary>
		public const string C_UPDATE = "1";
		/// <summary>Logical delete.</summary>
		public const string C_DELETE = "4";
		/// <summary>Record equal to the stored one.</summary>
		public const string C_PERFECTMATCH = "5";
	}
}
