/*
 * Exposes the fixed TRZ version string as a read-only property.
 */
namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// TRZ入力パラメータのフィールド値定義ファイル
	/// </summary>
	internal static class TRZ_CONST
	{
        public static string TRZ_VERSION
        {
            get { return "3.00"; }
        }
    }
}
