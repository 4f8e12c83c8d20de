/*
 * Shared base for transaction server commands: it writes the journal record for a command and
 * posts the generic transaction event. PutJnl serializes the input and return parameters to XML,
 * picks a result code, and writes the journal inside a transaction that it opens only when none is
 * active. The sequence number that write produces is kept in m_lJnlUpSeq, and SetTrzEvent and
 * CreatedJnlUpSeq read it, so call PutJnl before either of them.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>トランザクションサーバコマンドI/O IFを実装するベースクラス</summary>
    public abstract class CLTrzCmdBase : CLTrzCmdIO
    {
        /// <summary>
        /// Filled through the out parameter of the inner journal write, so each write attempt
        /// overwrites it, whether the write succeeds or fails; until the first write it holds
        /// DBDEF.LONG_DEF.
        /// </summary>
        private long m_lJnlUpSeq = DBDEF.LONG_DEF;

        /// <summary>
        /// Derived commands read this after PutJnl so their table events carry the same journal
        /// number.
        /// </summary>
        internal long CreatedJnlUpSeq { get { return m_lJnlUpSeq; } }

        /// <summary>
        /// バージョン取得
        /// </summary>
        /// <returns>バージョン文字列</returns>
        public virtual string GetVersion()
        {
            return TRZ_CONST.TRZ_VERSION;
        }

        /// <summary>制御Jnlの書き込み（タイムアウトで失敗した場合、100ミリ秒スリープして3回以内リトライする。）</summary>
        /// <param name="inPrm">入力パラメータ</param>
        /// <param name="outPrm">返却パラメータ</param>
        /// <returns>エラー種別</returns>
        protected CLError PutJnl(CLTrzInputPrm inPrm, CLTrzReturnPrm outPrm)
        {
            // 番号重複エラーの場合は該当情報をセット
            if (this.m_UpSeqError != null)
            {
                outPrm.SetUpSeqErrorInfo(this.m_UpSeqError);
            }

            string strInPrm = inPrm.ToXmlString();
            string strOutPrm = outPrm.ToXmlString();

            // The result code is "0" when outPrm.Error is set and OK, "8" for an UPSEQ_ERROR
            // failure, and "9" for a missing error or any other failure; only "0" results are
            // retried on timeout.
            string strResult = "0";

            if (outPrm.Error == null)
            {
                strResult = "9";
            }
            else if (!outPrm.Error.IsOK)
            {
                //UpSeqエラーの場合
                if (outPrm.Error.ErrCode == CLError.ERRORCODE.UPSEQ_ERROR)
                {
                    strResult = "8";
                }
                else
                {
                    strResult = "9";
                }
            }

            int iCount = 0;
            while (true)
            {
                // This is checked on every pass: if a caller's transaction is already open, this
                // method does not begin, commit or roll back, and leaves that to the transaction's
                // owner.
                bool bInTran = CLAPFDB.Instance.IsInTransaction;

                // トランザクションがネストしないように、実行中判定しておく
                if (!bInTran)
                {
                    CLAPFDB.Instance.BeginTransaction();
                }
                try
                {
                    CLError err = PutJnl(inPrm.CmdInf, inPrm.Key, inPrm.CmdInf.CURRENT_FROM_STAFF,
                        strInPrm, strOutPrm, strResult, out m_lJnlUpSeq);
                    if (err.IsOK)
                    {
                        if (!bInTran)
                        {
                            // トランザクションがネストしないように、実行中判定しておく
                            CLAPFDB.Instance.CommitTransaction();
                        }
                        // The journal number is copied into the return parameter only after a
                        // successful write.
                        outPrm.JnlUpSeq = m_lJnlUpSeq;
                        return CLError.CL_OK;
                    }
                    iCount++;
                    // Trace of a "0" result that times out every time: iCount becomes 1 and then
                    // 2, with a retry after 100 ms each time; on the third timeout iCount is 3 and
                    // the error is returned, so there are at most three attempts.
                    if (strResult == "0" && CLTrzLogger.IsTimeoutError(err)
                        && !bInTran       // トランザクションがネストしている場合はリトライしてもタイムアウトは発生しないのでスキップ
                        && iCount < 3)
                    {
                        CLTrzLogger.LogWarn("Jnl書き込みタイムアウト リトライ" + iCount + "回目", err);
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    return err;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    CLTrzLogger.LogError("Jnl書き込み時に例外が発生", e);

                    // Thrown timeouts follow the same retry rules as returned timeout errors, and
                    // any other SqlException is rethrown unchanged.
                    if (CLTrzLogger.IsTimeoutError(e))
                    {
                        iCount++;
                        // トランザクションがネストしている場合はリトライしてもタイムアウトは発生しないのでスキップ
                        if (strResult == "0" && !bInTran && iCount < 3)
                        {
                            CLTrzLogger.LogWarn("Jnl書き込みタイムアウト リトライ" + iCount + "回目");
                            System.Threading.Thread.Sleep(100);
                            continue;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
                finally
                {
                    // トランザクションがネストしないように、実行中判定しておく
                    if (!bInTran && CLAPFDB.Instance.IsInTransaction)
                    {
                        // The finally block also runs on continue, so an uncommitted transaction
                        // of this method's own is rolled back before the next attempt starts or
                        // before an exception leaves.
                        CLAPFDB.Instance.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>TRZイベントの書き込み</summary>
        /// <param name="prm">入力パラメータ</param>
        protected void SetTrzEvent(CLTrzInputPrm prm)
        {
            // Tags the event with m_lJnlUpSeq, so it must run after PutJnl has stored a number.
            Talnovan.LRP.BC.Snd.CLBCSndLocal.PutEventTRZ(prm.CmdInf.CmdType.CmdType, m_lJnlUpSeq, prm.CmdInf.KeyCategory, prm.Key);
        }

    }
}
