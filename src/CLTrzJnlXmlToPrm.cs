/*
 * Turns a journal entry into a typed input parameter. The command type string selects a
 * CLTrzCmdType, which creates an empty input object, and that object then loads the journal's
 * InData XML. Failures come back as CLError values rather than exceptions, and the out parameter
 * stays null on every failure path.
 */
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 実績更新受信XMLのコレクション設定を行うクラス
    /// </summary>
    public class CLTrzJnlXmlToPrm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CLTrzJnlXmlToPrm()
        { }

        /// <summary>
        /// Jnlのコマンドタイプから入力パラメータを作成し、InData(入力XML)を読み込む
        /// </summary>
        /// <param name="jnl">ジャーナル</param>
        /// <param name="prm">入力パラメータ(失敗時はnull)</param>
        /// <returns>CL_OK、またはエラー</returns>
        public static CLError JnlToInputPrm<T>(CLDataJnl jnl, out T prm) where T : CLTrzInputPrm
        {
            prm = null;
            string cmdtyp = jnl.CmdTyp;
            // A null or empty command type skips the lookup and is reported as undefined, the same
            // as a type the lookup does not find.
            CLTrzCmdType type = string.IsNullOrEmpty(cmdtyp) ? null : CLTrzCmdType.FindCmtType(cmdtyp);
            if (type == null)
                return new CLError(CLError.ERRORCODE.ERRCD_NOTDEFINE, CLError.ERRORTYPE.TYP_APL, "対応していないコマンドタイプです。(" + cmdtyp + ")");

            CLTrzInputPrm input = type.CreateInputPrm();
            // A command type that builds a parameter class other than T is rejected before any XML
            // is read.
            if (!(input is T))
                return new CLError(CLError.ERRORCODE.ERRCD_NOTDEFINE, CLError.ERRORTYPE.TYP_APL, "コマンドタイプ" + cmdtyp + "の入力パラメータを" + typeof(T).Name + "として作成できません。");

            // InDataはPutJnlで入力パラメータのXML文字列が格納されたもの
            CLError err = input.SetXmlString(jnl.InData);
            if (!err.IsOK)
                return err;

            prm = (T)input;
            return CLError.CL_OK;
        }
    }
}
