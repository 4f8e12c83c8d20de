// Stand-in for the LRP library's check digit calculator (CLCheckDigit).
using System;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.CheckDigit
{
	/// <summary>
	/// Check digits of barcode numbers. The setting BAR_CHECKDIGIT (section "*") picks the kind:
	/// "M10W31" = modulus 10, weights 3/1 from the rightmost digit (weight 3);
	/// missing, empty or "0" = no check digit.
	/// </summary>
	public sealed class CLCheckDigit
	{
		public const string CONFIG_KEY = "BAR_CHECKDIGIT";

		private static readonly CLCheckDigit s_instance = new CLCheckDigit();

		private CLCheckDigit()
		{
		}

		public static CLCheckDigit Instance { get { return s_instance; } }

		/// <summary>
		/// The check digit of a barcode number as text, or null when the settings ask for none.
		/// Non-digit characters are skipped; a number without digits gets none either.
		/// </summary>
		public CLError GetCheckDigitStringBarCD(string barCD, out string checkDigit)
		{
			checkDigit = null;
			string kind;
			if (!CLAPF.Instance.GetConfigNodeString("*", CONFIG_KEY, 0, out kind).IsOK)
			{
				return CLError.CL_OK;
			}
			kind = kind.Trim().ToUpperInvariant();
			if (kind == "" || kind == "0")
			{
				return CLError.CL_OK;
			}
			if (kind != "M10W31")
			{
				return new CLError(CLError.ERRORCODE.CL_ERROR_PARAM, CLError.ERRORTYPE.CL_ERROR,
					"Unknown check digit kind " + CONFIG_KEY + "=" + kind);
			}
			if (string.IsNullOrEmpty(barCD))
			{
				return CLError.CL_OK;
			}

			int sum = 0;
			int weight = 3;
			bool anyDigit = false;
			for (int i = barCD.Length - 1; i >= 0; i--)
			{
				char c = barCD[i];
				if (c < '0' || c > '9')
				{
					continue;
				}
				anyDigit = true;
				sum += (c - '0') * weight;
				weight = (weight == 3) ? 1 : 3;
			}
			if (anyDigit)
			{
				checkDigit = ((10 - sum % 10) % 10).ToString();
			}
			return CLError.CL_OK;
		}
	}
}
