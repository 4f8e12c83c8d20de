using System;
using System.Text;

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// 文字列を文字数でなく指定サイズで切る用
    /// </summary>
    static class CLTrzStringFieldSizeUtilExtention {

        /// <summary>
        /// 入力文字列を指定サイズで切ります。
        /// </summary>
        /// <param name="src">文字列</param>
        /// <param name="len">指定サイズ</param>
        /// <returns>加工後文字列</returns>
        internal static string MakeEncodingLengthStringA(this string src, int len) {
            //  入力文字列がnullか
            if (src == null) {
                // Null, a negative size and Int32.MaxValue all mean no limit, so the input comes
                // back unchanged.
                return src;
            }
            //  最大サイズが0より小さいか
            if (len < 0) {
                return src;
            }
            //  最大サイズ最大最大値同士か
            if (len == Int32.MaxValue) {
                //  無限長のため処理終了
                return src;
            }
            //  DBと同じエンコーディング
            Encoding Enc = CLTrzConfig.Instance.DBEncoding;
            //  サイズチェック
            if (Enc.GetByteCount(src) <= len) {
                return src;
            }
            // Every char takes at least one byte, so at most len chars can fit; the text is cut
            // on char boundaries so no multi-byte character is split.
            var rett = src.Substring(0, Math.Min(src.Length, len));
            // Drop one char at a time until the encoded size fits; e.g. len 5 and a cut that
            // re-encodes to 6 bytes loses its last char and is checked again.
            while (Enc.GetByteCount(rett) > len) {
                rett = rett.Substring(0, rett.Length - 1);
            }
            return rett;
        }

        /// <summary>
        /// 入力文字列を指定サイズで切ります。
        /// </summary>
        /// <param name="src">文字列</param>
        /// <param name="len">指定サイズ</param>
        /// <returns>加工後文字列</returns>
        /// <remarks>Encordingと文字長指定の組み合わせ用</remarks>
        internal static string MakeEncodingLengthStringW(this string src, int len) {
            //  入力文字列がnullか
            if (src == null) {
                return src;
            }
            //  最大サイズが0より小さいか
            if (len < 0) {
                return src;
            }
            //  最大サイズ最大最大値同士か
            if (len == Int32.MaxValue) {
                //  無限長のため処理終了
                return src;
            }
            // Here len counts UTF-16 chars, not bytes; e.g. "abcdef" with len 4 becomes "abcd".
            if (src.Length > len) {
                return src.Substring(0, len);
            }
            return src;
        }
    }
}
