/*
 * Handles the TRZ_GETWS receive command. It validates the input, then inside a database
 * transaction with deadlock retry it queues workstation sequence changes in prm.TblDetails, writes
 * them through the base class, commits and returns a result code for each sequence. UP_MODE "1"
 * and "2" pick existing GLWSSeq rows by workstation code (and sequence, for "1") and queue them as
 * deletes. Other modes read one RID's items, choose target workstations and their parents, give
 * new rows the next WSSeq and queue inserts, item status rows and changed updates. UP_MODE "A"
 * builds the same changes but never writes, commits or journals them, so the finally block rolls
 * the transaction back. _MakeData fills the instance lists m_allwsseqList and
 * m_alAddInfErrorDispAreaDispTYP, and Execute reads them afterwards to build WS_INF, so Init must
 * run at the start of every Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.Data;

using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
/*---------------------------------------------------------------------------*/

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// TRZ受信コマンド「TRZ_GETWS」
    /// </summary>
    public class CLTrzGetWSCmd : CLTrzCmdBase
    {
        //一時保存用リストオブジェクト
        List<CLDataGLWSSeq> m_allwsseqList;

        // リトライ回数
        int m_RetryCnt;
        //排他エラーによるリトライ中かどうか
        bool m_isExclusiveRetry;
        //DispAreaDispTYPエラー
        List<CLDataGLWSSeq> m_alAddInfErrorDispAreaDispTYP;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CLTrzGetWSCmd()
        {

        }

        /// <summary>
        /// クラスのExecuteメソッドを呼び出しを行ないます。
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        internal static CLTrzReturnPrm ExecuteCommand(CLTrzInputPrm prm)
        {
            // A new instance is made for each call, so the per-call lists and retry flags held in
            // fields are never shared between two commands.
            CLTrzGetWSCmd cmd = new CLTrzGetWSCmd();
            return cmd.Execute(prm as CLTrzGetWSInputPrm);
        }

        /// <summary>
        /// Execute calls this first. It resets the retry flag and replaces both result lists, so
        /// sequences gathered by an earlier Execute on the same instance cannot appear in a later
        /// WS_INF.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            // リトライ関係初期化
            m_isExclusiveRetry = false;
            m_RetryCnt = 0;
            //エラーリスト
            m_alAddInfErrorDispAreaDispTYP = new List<CLDataGLWSSeq>();
            //識別番号一時保存用リストオブジェクト
            m_allwsseqList = new List<CLDataGLWSSeq>();
        }

        /// <summary>
        /// TRZ受信コマンド「TRZ_GETWS」を実行します。
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        public CLTrzGetWSReturnPrm Execute(CLTrzGetWSInputPrm prm)
        {
            // Init has to come before the mode check and the validation, because the error paths
            // below read m_alAddInfErrorDispAreaDispTYP and m_allwsseqList.
            Init();
            //テーブル情報初期化
            prm.TblDetails.ClearTbls();
            // KeyCategory is set to "W" only for the manual modes "1" and "2". Every other mode
            // keeps whatever value the caller put in CmdInf.
            if (prm.WSPrm.UP_MODE == "1" || prm.WSPrm.UP_MODE == "2")
            {
                //WSの作業実績準備・キャンセル
                prm.CmdInf.KeyCategory = "W";
            }
            CLTrzGetWSReturnPrm prmret;
            CLError error;

            try
            {
                // The version is stamped before validation, so CmdInf already carries it on every
                // later path, including the early return for a rejected request.
                prm.CmdInf.Version = GetVersion();
                //ＩＦチェック
                error = _CheckIF(prm);
                // A validation failure returns before any transaction is opened, and it is still
                // journaled.
                if (error != CLError.CL_OK)
                {
                    prmret = new CLTrzGetWSReturnPrm(error);
                    PutJnl(prm, prmret);
                    return prmret;
                }

                // deadlock等のリトライ
                while (true)
                {
                    // Each pass through the loop is one full attempt. The loop ends by break after
                    // a commit, by a return, or by the retry limit in the deadlock catch.
                    try
                    {
                        // リトライ関係初期化
                        m_isExclusiveRetry = false;
                        // TblDetails is cleared on every attempt so that changes queued by a
                        // failed or retried attempt are not queued a second time.
                        prm.TblDetails.ClearTbls();
                        //トランザクション開始
                        CLAPFDB.Instance.BeginTransaction();
                        try
                        {
                            //DB内のデータ作成
                            error = _MakeData(prm);
                            if (error != CLError.CL_OK)
                            {
                                // Deadlock-class errors are turned into an exception so the catch
                                // below can retry. The finally block rolls back the open
                                // transaction first.
                                if (CLTrzDeadLockException.IsDeadLockCLError(error))
                                {
                                    throw new CLTrzDeadLockException(error);
                                }

                                //ロールバック処理
                                CLAPFDB.Instance.RollBackTransaction();
                                prmret = new CLTrzGetWSReturnPrm(error);
                                // When _MakeData fails, every workstation it already set aside for
                                // a DispArea/DispTYP mismatch is returned with code 3, even though
                                // nothing was written.
                                if (m_alAddInfErrorDispAreaDispTYP != null)
                                {
                                    prmret.WS_INF = m_alAddInfErrorDispAreaDispTYP
                                        .Select(it => new CLTrzWsGetWs_AddInfWS(it.WSCD, it.WSSeq, 3)).ToArray();
                                }
                                PutJnl(prm, prmret);
                                return prmret;
                            }

                            // In mode "A" no write is done. The queued changes are only used to
                            // build the result codes further down.
                            if (prm.WSPrm.UP_MODE != "A")
                            {
                                //DB更新処理
                                error = _UpDataMain(prm);
                                if (error != CLError.CL_OK)
                                {
                                    if (CLTrzDeadLockException.IsDeadLockCLError(error))
                                    {
                                        throw new CLTrzDeadLockException(error);
                                    }
                                    //ロールバック処理
                                    CLAPFDB.Instance.RollBackTransaction();
                                    // On an exclusive-lock retry the whole attempt is rebuilt from
                                    // _MakeData.
                                    if (m_isExclusiveRetry)
                                    {
                                        continue;
                                    }
                                    prmret = new CLTrzGetWSReturnPrm(error);
                                    PutJnl(prm, prmret);
                                    return prmret;
                                }
                            }

                            // No queued change means nothing to do. For example, mode "1" with
                            // WS_Inf pairs that match no GLDatRNO row returns OK from _MakeData
                            // with an empty TblDetails and ends up here. Every loaded sequence is
                            // then reported with code 2 under a NO_EXIST_REC error.
                            if (prm.TblDetails.TblInfCount == 0)
                            {
                                prmret = new CLTrzGetWSReturnPrm(new CLError(Talnovan.LRP.Core.CLError.ERRORCODE.CL_ERROR_NO_EXIST_REC, Talnovan.LRP.Core.CLError.ERRORTYPE.CL_ERROR, "NO EXIST DATA TO UPDATE !!",
                                    MethodBase.GetCurrentMethod().ReflectedType.Assembly.FullName, TypeDescriptor.GetClassName(this)));
                                prmret.WS_INF = m_allwsseqList.Select(it => new CLTrzWsGetWs_AddInfWS(it.WSCD, it.WSSeq, 2)).ToArray();
                                CLAPFDB.Instance.RollBackTransaction();                        //トランザクションのロールバック
                                // Mode "A" is a check-only call, so it is not journaled, the same
                                // as on the success path.
                                if (prm.WSPrm.UP_MODE != "A")
                                {
                                    PutJnl(prm, prmret);
                                }
                                return prmret;
                            }

                            // The commit happens only outside mode "A". In mode "A" the
                            // transaction stays open and the finally block rolls it back.
                            if (prm.WSPrm.UP_MODE != "A")
                            {
                                //コミット
                                CLAPFDB.Instance.CommitTransaction();

                                // UpdateWSSeqInf runs only after a successful commit, and only if
                                // it has been set.
                                if (UpdateWSSeqInf != null)
                                {
                                    UpdateWSSeqInf.Execute();
                                }
                            }
                        }
                        finally
                        {
                            //トランザクションロールバック処理
                            if (CLAPFDB.Instance.IsInTransaction)
                            {
                                // This handles any path that left the transaction open: an
                                // exception thrown from _MakeData or the update, a deadlock, or
                                // mode "A" skipping the commit.
                                CLAPFDB.Instance.RollBackTransaction();
                            }
                        }
                    }
                    catch (CLTrzDeadLockException err)
                    {
                        // The counter goes up once per deadlock. Retries go on while it is at most
                        // MAX_RETRY_DEADLOCK, and the next deadlock after that returns the error
                        // with no further attempt.
                        m_iDeadLockRetryCont++;
                        if (m_iDeadLockRetryCont > MAX_RETRY_DEADLOCK)
                        {
                            return new CLTrzGetWSReturnPrm(err);
                        }
                        CLTrzLogger.LogInfo("デッドロックが発生したのでリトライを行ないます。（" + m_iDeadLockRetryCont.ToString() + "回目）");
                        //リトライ
                        continue;
                    }
                    break;
                }

                // This point is reached only through the break after an attempt that did not
                // return an error.
                prmret = new CLTrzGetWSReturnPrm(CLError.CL_OK);
                //RealTime更新
                if (prm.WSPrm.UP_MODE != "A")
                {
                    // Realtime listeners hear only about changes that were actually written, so
                    // mode "A" sends nothing.
                    FireRealtimeUpdate(prm.TblDetails, null);
                }
                // Queued changes are sorted by UpMode into lookup tables keyed by CLTrzRecordKey.
                // Dictionary.Add throws if two queued records give the same key, and the outer
                // catch reports that as an unexpected error.
                Dictionary<CLTrzRecordKey, object> deleted = new Dictionary<CLTrzRecordKey, object>();
                Dictionary<CLTrzRecordKey, object> updated = new Dictionary<CLTrzRecordKey, object>();
                Dictionary<CLTrzRecordKey, object> inserted = new Dictionary<CLTrzRecordKey, object>();
                Dictionary<CLTrzRecordKey, object> errorlist = new Dictionary<CLTrzRecordKey, object>();
                foreach (CLTrzAnyTblInf tblInf in prm.TblDetails.ToArray())
                {
                    // UpMode "0" means insert, "1" update and "3" delete. Any other mode is left
                    // out of all three tables.
                    switch (tblInf.UpMode)
                    {
                        case "0":
                            inserted.Add(new CLTrzRecordKey(tblInf.NewRecord), tblInf.NewRecord);
                            break;
                        case "1":
                            updated.Add(new CLTrzRecordKey(tblInf.NewRecord), tblInf.NewRecord);
                            break;
                        case "3":
                            deleted.Add(new CLTrzRecordKey(tblInf.NewRecord), tblInf.NewRecord);
                            break;
                    }
                }
                // DispArea/DispTYP errors get their own table. Their WSSeq is the default value,
                // so their keys are kept apart from real sequence rows.
                foreach (CLDataGLWSSeq it in m_alAddInfErrorDispAreaDispTYP)
                {
                    errorlist.Add(new CLTrzRecordKey(it), it);
                }
                // Each loaded or new sequence, and each DispArea/DispTYP error, is reported as 0
                // for insert, 1 for update, 3 for DispArea/DispTYP error and 4 for delete, checked
                // in that order. Sequences that match none of these are dropped from the result.
                prmret.WS_INF = m_allwsseqList.Concat(m_alAddInfErrorDispAreaDispTYP).Select(it =>
                {
                    // Traces: in mode "1" a matched row was queued with "3", so it is found in
                    // deleted and reported as 4. A newly allocated row was queued with "0" and is
                    // reported as 0. An existing row whose fields did not change was never queued,
                    // so it returns null and is dropped.
                    CLTrzRecordKey key = new CLTrzRecordKey(it);
                    if (inserted.ContainsKey(key))
                    {
                        return new CLTrzWsGetWs_AddInfWS(it.WSCD, it.WSSeq, 0);
                    }
                    else if (updated.ContainsKey(key))
                    {
                        return new CLTrzWsGetWs_AddInfWS(it.WSCD, it.WSSeq, 1);
                    }
                    else if (errorlist.ContainsKey(key))
                    {
                        return new CLTrzWsGetWs_AddInfWS(it.WSCD, it.WSSeq, 3);
                    }
                    else if (deleted.ContainsKey(key))
                    {
                        return new CLTrzWsGetWs_AddInfWS(it.WSCD, it.WSSeq, 4);
                    }
                    return null;
                }).Where(it => it != null).ToArray();

                // The journal and the TRZ event are written only for real updates, never for mode
                // "A".
                if (prm.WSPrm.UP_MODE != "A")
                {
                    PutJnl(prm, prmret);
                    SetTrzEvent(prm);
                }
                return prmret;
            }
            //予期せぬエラー処理
            catch (Exception err)
            {
                // Any exception ends up here, including database errors rethrown through
                // GetLastError inside _MakeData. By then the finally block has already rolled
                // back.
                CLTrzLogger.LogError("予期せぬエラーが発生", err);

                prmret = new CLTrzGetWSReturnPrm(
                    new CLError(CLError.ERRORCODE.CL_ERROR_PARAM, CLError.ERRORTYPE.CL_ERROR,
                    "予期せぬエラーが発生", err));
                PutJnl(prm, prmret);
                return prmret;
            }
        }

        /// <summary>
        /// ファンクション内部用Execute
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        internal CLError ExecuteClass(CLTrzGetWSInputPrm prm)
        {
            // For internal callers only the error is passed back. The WS_INF codes that Execute
            // built are thrown away.
            CLTrzGetWSReturnPrm prmret = Execute(prm);
            return prmret.Error;
        }

        /// <summary>
        /// 共通ＩＦチェック
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        private CLError _CheckIF(CLTrzGetWSInputPrm prm)
        {
            //取得モード
            if (prm.WSPrm.UP_MODE.IsDBDEF())
            {
                //パラメータ不正
                return new CLError(CLError.ERRORCODE.CL_ERROR_PARAM, CLError.ERRORTYPE.CL_ERROR,
                    "INVALIED ARGS NO EXIST WS_PRM ELEMENT [UP_MODE]",
                        MethodBase.GetCurrentMethod().ReflectedType.Assembly.FullName, TypeDescriptor.GetClassName(this));
            }

            //取得モードがFPC限定（取得モード＝'0'）の場合、ヘッダー部（識別番号、ＷＳ目標９２Ｍ／ＡＳＳＹ、最終ＡＳＳＹ日付）の設定漏れチェック
            if (prm.WSPrm.UP_MODE == "0" || prm.WSPrm.UP_MODE == "A")
            {
                //必須項目チェック
                if (prm.WSPrm.RID.IsDBDEF()
                    || prm.WSPrm.WSTGT.IsDBDEF()
                    || prm.WSPrm.AssyDT.IsDBDEF())
                {
                    //パラメータ不正
                    return new CLError(CLError.ERRORCODE.CL_ERROR_PARAM, CLError.ERRORTYPE.CL_ERROR,
                        "INVALIED ARGS NO EXIST WS_PRM ELEMENT",
                            MethodBase.GetCurrentMethod().ReflectedType.Assembly.FullName, TypeDescriptor.GetClassName(this));
                }
            }
            //リアル手動受付の場合
            else if (prm.WSPrm.UP_MODE == "1" || prm.WSPrm.UP_MODE == "2")
            {
                // The manual modes need at least one WS entry, because _MakeData builds its IN and
                // OR lists from WS_Inf. Modes other than "0", "A", "1" and "2" pass with no
                // further field checks.
                if (prm.WS_Inf == null || prm.WS_Inf.Count == 0)
                {
                    return new CLError(CLError.ERRORCODE.CL_ERROR_PARAM, CLError.ERRORTYPE.CL_ERROR,
                        "INVALIED ARGS NO EXIST WSCD",
                            MethodBase.GetCurrentMethod().ReflectedType.Assembly.FullName, TypeDescriptor.GetClassName(this));
                }
            }

            // Null text fields are replaced with "" in the caller's own parameter object. New and
            // updated sequence rows copy these values, and the AutoFLG "4" check compares them
            // with master values, where a null would always count as different from "".
            prm.WSPrm.RackID = prm.WSPrm.RackID == null ? "" : prm.WSPrm.RackID;
            prm.WSPrm.RackPos = prm.WSPrm.RackPos == null ? "" : prm.WSPrm.RackPos;
            prm.WSPrm.CarID = prm.WSPrm.CarID == null ? "" : prm.WSPrm.CarID;
            prm.WSPrm.DispArea = prm.WSPrm.DispArea == null ? "" : prm.WSPrm.DispArea;
            prm.WSPrm.DispDT = prm.WSPrm.DispDT == null ? "" : prm.WSPrm.DispDT;
            prm.WSPrm.DispTYP = prm.WSPrm.DispTYP == null ? "" : prm.WSPrm.DispTYP;
            // Reaching this line means the request is valid. The parameter object has already been
            // changed by the normalisation above.
            return CLError.CL_OK;
        }

        /// <summary>
        /// DB内のデータ作成
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        private CLError _MakeData(CLTrzGetWSInputPrm prm)
        {
            // Mode "2" works on whole workstation codes for one AssyDT and ignores the sequence
            // numbers given in WS_Inf.
            if (prm.WSPrm.UP_MODE == "2")
            {
                // 契約生産１ケーキリトライのWSCDとDispTyp
                if (prm.WS_Inf.Count == 0)
                {
                    //無条件で戻す
                    return CLError.CL_OK;
                }

                // This query uses XLOCK to lock the GLDatRNO rows of every RID that has a matching
                // sequence, limited to ContGrCD '000'. Its result is used only to stop early when
                // no such RID exists. With two entries the text ends "...WSCD IN(@WSCD0, @WSCD1))
                // AND ContGrCD=N'000'".
                using (CLTableGLDatRNO table = new CLTableGLDatRNO())
                {
                    List<IDbDataParameter> param = new List<IDbDataParameter>();
                    param.Add(table.CreateParameter("@AssyDT", prm.WSPrm.AssyDT));      //最終AssyDT
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT * FROM GLDatRNO WITH(XLOCK) WHERE RID IN (SELECT RID FROM GLWSSeq WHERE GLWSSeq.AssyDT = @AssyDT AND GLWSSeq.WSCD IN(");

                    for (int i = 0; i < prm.WS_Inf.Count; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(", ");
                        }
                        String wscdname = prm.WS_Inf[i].WSCD;                       //WSCD
                        String wscdbindname = "@WSCD" + i.ToString();               //作業区コード
                        param.Add(table.CreateParameterW(wscdbindname, wscdname));
                        sb.Append(wscdbindname);
                    }
                    sb.Append(")) AND ContGrCD=N'000'");
                    CLDataGLDatRNO[] ridArr = table.ExecuteReader(sb.ToString(), param);
                    if (ridArr == null)
                    {
                        throw table.GetLastError();
                    }
                    // Returning OK with nothing queued makes Execute answer NO_EXIST_REC.
                    if (ridArr.Length == 0)
                    {
                        return CLError.CL_OK;
                    }
                }

                // The second query is not limited to the RIDs found above. It locks and loads
                // every sequence for the AssyDT and the listed codes.
                using (CLTableGLWSSeq table = new CLTableGLWSSeq())
                {
                    List<IDbDataParameter> param = new List<IDbDataParameter>();
                    param.Add(table.CreateParameter("@AssyDT", prm.WSPrm.AssyDT));      //最終AssyDT
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT * FROM GLWSSeq WITH(XLOCK) WHERE GLWSSeq.AssyDT = @AssyDT AND GLWSSeq.WSCD IN(");

                    for (int i = 0; i < prm.WS_Inf.Count; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(", ");
                        }
                        String wscdname = prm.WS_Inf[i].WSCD;                       //WSCD
                        String wscdbindname = "@WSCD" + i.ToString();               //作業区コード
                        param.Add(table.CreateParameterW(wscdbindname, wscdname));
                        sb.Append(wscdbindname);
                    }
                    sb.Append(")");
                    CLDataGLWSSeq[] wsseqArr = table.ExecuteReader(sb.ToString(), param);
                    if (wsseqArr == null)
                    {
                        throw table.GetLastError();
                    }
                    if (wsseqArr.Length == 0)
                    {
                        return CLError.CL_OK;
                    }

                    // The loaded rows become the result list. Each one is queued as a delete
                    // ("3"), with a separate ShallowCopy passed for each record argument.
                    m_allwsseqList = wsseqArr.ToList();
                    foreach (CLDataGLWSSeq updatedItem in wsseqArr)
                    {
                        prm.TblDetails.AddTblInfCore("3", updatedItem.ShallowCopy(), updatedItem.ShallowCopy());
                    }
                }
                return CLError.CL_OK;
            }
            else if (prm.WSPrm.UP_MODE == "1")
            {
                // リアル手動受付のWSCDとDispTyp
                if (prm.WS_Inf.Count == 0)
                {
                    //無条件で戻す
                    return CLError.CL_OK;
                }
                // Mode "1" matches exact (WSCD, WSSeq) pairs. For entries (A,5) and (B,2) the
                // condition becomes "(GLWSSeq.WSCD = @WSCD0 AND GLWSSeq.WSSeq = @WSSeq0) OR
                // (GLWSSeq.WSCD = @WSCD1 AND GLWSSeq.WSSeq = @WSSeq1)".
                using (CLTableGLDatRNO table = new CLTableGLDatRNO())
                {
                    List<IDbDataParameter> param = new List<IDbDataParameter>();
                    param.Add(table.CreateParameter("@AssyDT", prm.WSPrm.AssyDT));      //最終AssyDT
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT * FROM GLDatRNO WITH(XLOCK) WHERE RID IN (SELECT RID FROM GLWSSeq WHERE GLWSSeq.AssyDT = @AssyDT AND (");
                    for (int i = 0; i < prm.WS_Inf.Count; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(" OR ");
                        }
                        String wscdname = prm.WS_Inf[i].WSCD;                       //WSCD
                        String wscdbindname = "@WSCD" + i.ToString();               //作業区コード
                        param.Add(table.CreateParameterW(wscdbindname, wscdname));
                        int wsseqname = prm.WS_Inf[i].WSSEQ;                          //WSSeq
                        String wsseqbindname = "@WSSeq" + i.ToString();               //WSSeqバインド名
                        param.Add(table.CreateParameter(wsseqbindname, wsseqname));
                        sb.Append("(GLWSSeq.WSCD = " + wscdbindname + " AND GLWSSeq.WSSeq = " + wsseqbindname + ")");
                    }
                    sb.Append(")) AND ContGrCD=N'000'");
                    CLDataGLDatRNO[] ridArr = table.ExecuteReader(sb.ToString(), param);
                    if (ridArr == null)
                    {
                        throw table.GetLastError();
                    }
                    // If none of the listed pairs belongs to a contract group '000' RID, nothing
                    // is queued.
                    if (ridArr.Length == 0)
                    {
                        return CLError.CL_OK;
                    }

                }

                // This query repeats the same pair condition to load the sequence rows themselves.
                // Every row it finds is queued as a delete.
                using (CLTableGLWSSeq table = new CLTableGLWSSeq())
                {
                    List<IDbDataParameter> param = new List<IDbDataParameter>();
                    param.Add(table.CreateParameter("@AssyDT", prm.WSPrm.AssyDT));      //最終AssyDT
                    StringBuilder sb = new StringBuilder();
                    sb.Append("SELECT * FROM GLWSSeq WHERE GLWSSeq.AssyDT = @AssyDT AND (");
                    for (int i = 0; i < prm.WS_Inf.Count; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(" OR ");
                        }
                        String wscdname = prm.WS_Inf[i].WSCD;                       //WSCD
                        String wscdbindname = "@WSCD" + i.ToString();               //作業区コード
                        param.Add(table.CreateParameterW(wscdbindname, wscdname));
                        int wsseqname = prm.WS_Inf[i].WSSEQ;                          //WSSeq
                        String wsseqbindname = "@WSSeq" + i.ToString();               //WSSeqバインド名
                        param.Add(table.CreateParameter(wsseqbindname, wsseqname));
                        sb.Append("(GLWSSeq.WSCD = " + wscdbindname + " AND GLWSSeq.WSSeq = " + wsseqbindname + ")");
                    }
                    sb.Append(")");
                    CLDataGLWSSeq[] wsseqArr = table.ExecuteReader(sb.ToString(),  param);
                    if (wsseqArr == null)
                    {
                        throw table.GetLastError();
                    }
                    if (wsseqArr.Length == 0)
                    {
                        return CLError.CL_OK;
                    }

                    // As in mode "2", the loaded rows are reported back. Each one gets code 4 once
                    // the delete is committed.
                    m_allwsseqList = wsseqArr.ToList();
                    foreach (CLDataGLWSSeq updatedItem in wsseqArr)
                    {
                        prm.TblDetails.AddTblInfCore("3", updatedItem.ShallowCopy(), updatedItem.ShallowCopy());
                    }

                    return CLError.CL_OK;
                }
            }

            //ＤＢ読込用変数の再設定
            long rid = prm.WSPrm.RID;

            CLDataGLDatItem[] datItemList;
            CLDataGLDatItem[] datItemList_Use;
            CLDataGLWSSeq[] wsseqList;

            //一意キー変更対応　ＤＢ検索時に排他ロック
            SelectGLDatRNOWithXLock(rid);

            //ＷＳ順序表(識別番号)		履歴データ全件
            //一意キー変更対応
            using (CLTableGLWSSeq tableGLWSSeq = new CLTableGLWSSeq())
            {
                // Every existing sequence of the RID is loaded. The list drives the Dup check
                // through dbwsseq and is the base of the returned WS_INF.
                CLDataGLWSSeq[] wsseqArr = tableGLWSSeq.ExecuteReader("SELECT * FROM GLWSSeq WHERE RID = @RID ",
                    new IDbDataParameter[] { tableGLWSSeq.CreateParameter("@RID", rid) });
                if (wsseqArr == null)
                {
                    throw tableGLWSSeq.GetLastError();
                }
                m_allwsseqList = wsseqArr.ToList();
            }

            //ＱＣ工程検査（項目情報)		工程別指定可能項番リストを取得する
            //件数は多くはないはずだが、カーン数=ＲＩＤ数で増え続けるため
            bool isQC = false;
            using (CLTableGLDatItem tableGLDatItem = new CLTableGLDatItem())
            {
                // A null result means the read failed. The table's last error is rethrown and
                // turned into an error result by Execute's catch.
                datItemList = tableGLDatItem.ExecuteByRIDAndNonCanFromGLDatItem(rid);
                if (datItemList == null)
                {
                    throw tableGLDatItem.GetLastError();
                }

                // 指定可能項番リストの取得
                Dictionary<string, string> itemcheck = null;
                // Item_Inf is an optional item-code filter, and an empty list allows every item.
                // Building the dictionary through ToLookup lets duplicate codes in the list pass,
                // where a direct ToDictionary would throw.
                if (prm.Item_Inf.Count != 0)
                {
                    itemcheck = prm.Item_Inf.ToArray().ToLookup(it => it).ToDictionary(it => it.Key, it => it.First());
                }

                // isQC is worked out from all of the RID's items, before the usability filter
                // below. One OdrStyle "9" or "A" item changes how every workstation picks its
                // WSSeq.
                isQC = datItemList.Any(it => it.OdrStyle == "9" || it.OdrStyle == "A");

                //次作業区で使用可能な項目情報を取得
                CLDataGLDatItem[] datItemUseList = datItemList.Where(it =>
                {
                    // An item is usable only if Can is "0", RcptSTS is neither "0" nor "1", its
                    // InContSeq matches when a non-zero InContSeq was requested, and its code
                    // passes the Item_Inf filter.
                    if (it.Can != "0")
                    {
                        return false;
                    }

                    if (it.RcptSTS == "0" || it.RcptSTS == "1")
                    {
                        //受付中、未受付
                        return false;
                    }

                    if (prm.WSPrm.InContSeq != 0 && it.InContSeq != prm.WSPrm.InContSeq)
                    {
                        return false;
                    }

                    if (itemcheck != null && !itemcheck.ContainsKey(it.ItemCD))
                    {
                        return false;
                    }

                    return true;
                }).ToArray();

                datItemList_Use = datItemUseList;

            }
            // With no usable item nothing is queued, so Execute reports NO_EXIST_REC.
            if (datItemList_Use.Length == 0)
            {
                //項目情報取得０件
                return CLError.CL_OK;
            }


            //■仕掛情報「識別番号」の登録
            //-->COM-TRZ-CMD-0001:ＷＳ情報作成受信処理共通 ＢＲ９（ＷＳ信号作成）
            //[記述内容]
            //１．上述のＡユニットから抽出した「作業区」情報の件数分を識別番号Ａテーブルに
            //の「未完了作業区情報」を登録する。

            string[] wsCDArr = null;

            // With WSTGT "1" the targets are every master workstation with AutoWS "1" whose
            // AutoFlg equals the requested AutoFLG, and AutoFLG "*" accepts any value. Otherwise
            // the targets are the codes listed in WS_Inf.
            if (prm.WSPrm.WSTGT == "1")
            {
                //矯正中間目標今回分
                var mstwsarr = CLTrzMstWSCacheUtil.Instance.GetMstWSAll();
                wsCDArr = mstwsarr.Where(it => it.AutoWS == "1" && (prm.WSPrm.AutoFLG == "*" || it.AutoFlg == prm.WSPrm.AutoFLG)).Select(it => it.WSCD).ToArray();
            }
            else
            {
                wsCDArr = prm.WS_Inf.Select(it => it.WSCD).ToArray();
            }

            // 送り先WS、送り先WSの親も含めて目標WSリスト作成
            CLDataGLMstWS[] wstgtArr = wsCDArr.Concat(wsCDArr.SelectMany(it => CLTrzMstWSCacheUtil.Instance.GetParentWSCD(it))).Distinct().Select(it => CLTrzMstWSCacheUtil.Instance.GetMstWS(it)).ToArray();

            // An empty target list, for example WSTGT "1" with no AutoWS master, means nothing to
            // create.
            if (wstgtArr.Length == 0)
            {
                return CLError.CL_OK;
            }

            // With AutoFLG "4", a workstation whose DispArea differs, or whose DispTyp is neither
            // "**" nor the requested type, is recorded as an error with a default WSSeq and
            // leaves the target list, so it gets no sequence.
            if (prm.WSPrm.AutoFLG == "4")
            {
                List<CLDataGLMstWS> tgtlist = new List<CLDataGLMstWS>();
                foreach (CLDataGLMstWS tgtItem in wstgtArr)
                {
                    //'エラーの場合
                    if (tgtItem.DispArea != prm.WSPrm.DispArea || (tgtItem.DispTyp != "**" && tgtItem.DispTyp != prm.WSPrm.DispTYP))
                    {
                        // For example, with DispArea "X" requested and a master DispArea of "Y",
                        // that workstation is stored here with the default WSSeq and is later
                        // reported with code 3.
                        CLDataGLWSSeq addinfErrorDispAreaDispTYP = new CLDataGLWSSeq();
                        addinfErrorDispAreaDispTYP.WSCD = tgtItem.WSCD;
                        addinfErrorDispAreaDispTYP.WSSeq = DBDEF.INT_DEF;
                        m_alAddInfErrorDispAreaDispTYP.Add(addinfErrorDispAreaDispTYP);
                        continue;
                    }
                    tgtlist.Add(tgtItem);
                }
                wstgtArr = tgtlist.ToArray();
            }

            //■作業区情報の登録し、仕掛情報を更新
            //-->COM-TRZ-CMD-0001:ＷＳ情報作成受信処理共通 ＢＲ１０（ＷＳ情報作成）
            //[記述内容]
            //１．ＢＲ９における上記の情報を、工程ＷＳEntityに登録する。
            //結果履歴テーブルはＤＢ処理を行うレコードのキー値が重複しないように行っている
            Dictionary<HashTableKeyAssyDTWSCDInContSeq, List<CLDataGLWSSeq>> dbwsseq = m_allwsseqList
                .ToLookup(it => new HashTableKeyAssyDTWSCDInContSeq(it.AssyDT, it.WSCD, it.InContSeq)).ToDictionary(it => it.Key, it => it.ToList());

            // A lookup returns an empty sequence for an item code with no usable items, so master
            // items without data are skipped and no exception is thrown.
            var datItemListLookUp = datItemList_Use.ToLookup(it => it.ItemCD);

            var insertWSSeqList = new List<HashTableKeyAssyDTWSCDInContSeq>();
            var updateWSSeqKeyList = new List<HashTableKeyAssyDTWSCDInContSeq>();

            // WSSeq+1以上の処理
            foreach (CLDataGLMstWS tgtitem in wstgtArr)
            {
                CLDataGLMstWSItem[] mstitemArr = CLTrzMstWSCacheUtil.Instance.GetMstWSItem(tgtitem.WSCD);
                // Only master items with WSMake "1" can create a sequence. Each usable data item
                // with the same code adds one planned key.
                foreach (CLDataGLMstWSItem mstwsitem in mstitemArr)
                {
                    if (mstwsitem.WSMake != "1")
                    {
                        //対象外
                        continue;
                    }

                    foreach (CLDataGLDatItem datitem in datItemListLookUp[mstwsitem.ItemCD])    
                    {
                        // The KindCD must match only when the data has no QC item and the master
                        // KindCD is not the wildcard "000".
                        if (isQC == false && mstwsitem.MstKindCD != "000" && mstwsitem.MstKindCD != datitem.KindCD)
                        {
                            continue;
                        }

                        //契約単位対応
                        if (prm.WSPrm.InContSeq != 0 && prm.WSPrm.InContSeq != datitem.InContSeq)
                        {
                            continue;
                        }

                        string assydt;
                        // WsMakeTyp widens the AssyDT part of the key so several AssyDTs share one
                        // sequence row. With AssyDT "12345678", type "1" gives "12345699", type
                        // "2" gives "12349999" and type "3" gives "99999999". An AssyDT shorter
                        // than the substring length throws, which Execute's catch handles.
                        switch (tgtitem.WsMakeTyp)
                        {
                            case "1":
                                assydt = prm.WSPrm.AssyDT.Substring(0, 6) + "99";
                                break;
                            case "2":
                                assydt = prm.WSPrm.AssyDT.Substring(0, 4) + "9999";
                                break;
                            case "3":
                                assydt = "99999999";
                                break;
                            default:
                                assydt = prm.WSPrm.AssyDT;
                                break;
                        }

                        // WSUnit "1" sets InContSeq to 0, which gives one sequence per workstation
                        // for all contract units together.
                        HashTableKeyAssyDTWSCDInContSeq key = new HashTableKeyAssyDTWSCDInContSeq(assydt, tgtitem.WSCD, tgtitem.WSUnit == "1" ? 0 : datitem.InContSeq);

                        // Only a Dup "0" workstation reuses an existing row with the same key. Any
                        // other Dup value always plans a new row, even when a matching row already
                        // exists.
                        if (tgtitem.Dup == "0" && dbwsseq.ContainsKey(key))
                        {
                            updateWSSeqKeyList.Add(key);
                        }
                        else
                        {
                            insertWSSeqList.Add(key);
                        }
                    }
                }
            }

            // WSSeq = 1の処理
            insertWSSeqList = insertWSSeqList.Distinct().ToList();
            // Many items often give the same key, and Distinct keeps each planned insert or update
            // once by the key type's equality.
            updateWSSeqKeyList = updateWSSeqKeyList.Distinct().ToList();

            // New rows take their rack, car and display fields from WS_PRM. Sorting by WSCD fixes
            // the order in which the next-sequence queries below lock rows. WSSeq is assigned in
            // the loop further down.
            wsseqList =insertWSSeqList.Select(it => new CLDataGLWSSeq()
                {
                    AssyDT = it.AssyDT,
                    WSCD = it.WSCD,
                    Can = "0",
                    RID = rid,                                          //RID
                    InContSeq = it.InContSeq,                           //契約単位対応
                    RackID = prm.WSPrm.RackID,                           //ラック番号
                    RackPos = prm.WSPrm.RackPos,                         //ラック棚位置
                    CarID = prm.WSPrm.CarID,                             //カーID
                    DispArea = prm.WSPrm.DispArea,
                    DispDT = prm.WSPrm.DispDT,
                    DispTyp = prm.WSPrm.DispTYP,
                    DispSeq = prm.WSPrm.DispSeq,                         //表示順
                    UserUp = "0",                                       //ユーザ作番
                    LblSTS = "0",                                       //ラベル印刷状態
                    QcErrStop = "0"                                     //QC不良停止
                }).OrderBy(it => it.WSCD).ToArray();

            // Each existing row for an update key is copied, BeginUpdate is called, and the
            // requested values are applied. A row is kept only if at least one field changed, so
            // an already matching row is neither written nor reported as code 1.
            CLDataGLWSSeq[] updateWSSeqList = updateWSSeqKeyList.SelectMany(key =>
                    {
                        if (!dbwsseq.ContainsKey(key))
                        {
                            return new CLDataGLWSSeq[]{};
                        }

                        List<CLDataGLWSSeq> itemList = new List<CLDataGLWSSeq>();

                        foreach(CLDataGLWSSeq it in dbwsseq[key])
                        {
                            CLDataGLWSSeq item = it.ShallowCopy();
                            item.BeginUpdate();
                            item.Can = "0";
                            item.RackID = prm.WSPrm.RackID;                          //ラック番号
                            item.RackPos = prm.WSPrm.RackPos;                        //ラック棚位置
                            item.CarID = prm.WSPrm.CarID;                            //カーID
                            item.DispArea = prm.WSPrm.DispArea;
                            item.DispDT = prm.WSPrm.DispDT;
                            item.DispTyp = prm.WSPrm.DispTYP;
                            item.DispSeq = prm.WSPrm.DispSeq;                        //表示順

                            if (item.GetDiffFieldNames().Take(1).Count() > 0)
                            {
                                itemList.Add(item);
                            }
                        }
                        return itemList.ToArray();
                    }).ToArray();


            //■作業区別仕掛情報（進捗管理用）の項目数分登録
            //-->COM-TRZ-CMD-0001:ＷＳ情報作成受信処理共通 ＢＲ１１（作業区進捗項目数作成）
            //[記述内容]
            //１．ＢＲ９で抽出した項目情報の件数分を繰り返す。

            //使用可能な項目情報をインデックスとして扱うため契約単位別に整理
            var datItemUseListGroup = datItemList_Use.ToLookup(it => it.InContSeq);

            //手動発行WS情報指定の場合は受信UP直後のWSSeqを指定する。１契約単位１WSに対応する設計
            var dicPrmWS_Inf = prm.WS_Inf.ToLookup(it => it.WSCD).ToDictionary(it => it.Key, it => it.First().WSSEQ);

            foreach (CLDataGLWSSeq wsSeqItem in wsseqList)
            {
                int seq;
                // A caller-given WSSeq is used as it is unless it is the default value. In that
                // case the next number is allocated from the table.
                if (dicPrmWS_Inf.TryGetValue(wsSeqItem.WSCD, out seq) && seq.IsNotDBDEF())
                {
                    wsSeqItem.WSSeq = seq;
                }
                else
                {
                    //ＷＳシーケンス取得
                    //行ロックも考慮
                    CLDataGLMstWS mstWSEntity = CLTrzMstWSCacheUtil.Instance.GetMstWS(wsSeqItem.WSCD);
                    //
                    //QC工程検査は、ＱＣ開始工程ＷＳＳＥＱ以下には登録しない。
                    //     ＱＣ開始工程ＷＳＳＥＱのＱＣ開始工程ＷＳＳＥＱからの連番を作成する。
                    //通常工程は、直前ＷＳＳＥＱを取り直前ＷＳＳＥＱ＋１を作成する。
                    //
                    if (mstWSEntity.UseQCStartWSSeq == "1")
                    {
                        // With QCStartWSSeq 100, a QC RID uses numbers from 100 up: if the highest
                        // existing number at or above 100 is 104 it gets 105, and if there is none
                        // it gets 100. Non-QC RIDs stay below 100: if the highest below it is 7
                        // they get 8, and if there is none they get 1.
                        if (isQC)
                        {
                            //QC工程
                            using (CLTableGLWSSeq tableGLWSSeq = new CLTableGLWSSeq())
                            {
                                CLDataGLWSSeq[] seqArr = tableGLWSSeq.ExecuteReader(
                                    "SELECT TOP 1 WSSeq FROM GLWSSeq WITH(XLOCK) WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq >= @QCStartWSSeq ORDER BY WSSeq DESC ",
                                    new IDbDataParameter[] {
                                        tableGLWSSeq.CreateParameterW("@AssyDT", wsSeqItem.AssyDT),
                                        tableGLWSSeq.CreateParameterW("@WSCD", wsSeqItem.WSCD),
                                        tableGLWSSeq.CreateParameter("@QCStartWSSeq", mstWSEntity.QCStartWSSeq)
                                    });
                                if (seqArr == null)
                                {
                                    throw tableGLWSSeq.GetLastError();
                                }
                                if (seqArr.Length == 0)
                                {
                                    wsSeqItem.WSSeq = mstWSEntity.QCStartWSSeq;
                                }
                                else
                                {
                                    wsSeqItem.WSSeq = seqArr[0].WSSeq + 1;
                                }
                            }
                        }
                        else
                        {
                            //QC以外
                            using (CLTableGLWSSeq tableGLWSSeq = new CLTableGLWSSeq())
                            {
                                CLDataGLWSSeq[] seqArr = tableGLWSSeq.ExecuteReader(
                                    "SELECT TOP 1 WSSeq FROM GLWSSeq WITH(XLOCK) WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq < @QCStartWSSeq ORDER BY WSSeq DESC ",
                                    new IDbDataParameter[] {
                                        tableGLWSSeq.CreateParameterW("@AssyDT", wsSeqItem.AssyDT),
                                        tableGLWSSeq.CreateParameterW("@WSCD", wsSeqItem.WSCD),
                                        tableGLWSSeq.CreateParameter("@QCStartWSSeq", mstWSEntity.QCStartWSSeq)
                                    });
                                if (seqArr == null)
                                {
                                    throw tableGLWSSeq.GetLastError();
                                }
                                if (seqArr.Length == 0)
                                {
                                    wsSeqItem.WSSeq = 1;
                                }
                                else
                                {
                                    wsSeqItem.WSSeq = seqArr[0].WSSeq + 1;
                                }
                            }
                        }
                    }
                    else
                    {
                        //通常工程
                        using (CLTableGLWSSeq tableGLWSSeq = new CLTableGLWSSeq())
                        {
                            // A normal workstation gets the highest existing WSSeq for its AssyDT
                            // and WSCD plus one, or 1 for the first row. XLOCK holds the row that
                            // was read until the transaction ends.
                            CLDataGLWSSeq[] wsSeqList = tableGLWSSeq.ExecuteReader(
                                "SELECT TOP 1 WSSeq FROM GLWSSeq WITH(XLOCK) WHERE AssyDT = @AssyDT AND WSCD = @WSCD ORDER BY WSSeq DESC ",
                                new IDbDataParameter[] {
                                    tableGLWSSeq.CreateParameterW("@AssyDT", wsSeqItem.AssyDT),
                                    tableGLWSSeq.CreateParameterW("@WSCD", wsSeqItem.WSCD)
                                });
                            if (wsSeqList == null)
                            {
                                throw tableGLWSSeq.GetLastError();
                            }
                            if (wsSeqList.Length > 0)
                            {
                                wsSeqItem.WSSeq = wsSeqList[0].WSSeq + 1;
                            }
                            else
                            {
                                wsSeqItem.WSSeq = 1;
                            }
                        }
                    }
                }

                //-->COM-TRZ-CMD-0001:ＷＳ情報作成受信処理共通 ＢＲ１１（作業区進捗項目数作成）
                prm.TblDetails.AddTblInfCore("0", wsSeqItem);       //insert
                m_allwsseqList.Add(wsSeqItem);                      //新規分も返却する

                // Item status rows are made only when the targets came from WS_Inf (WSTGT other
                // than "1") and GetWsMode is "0" or "2". InContSeq 0 takes all usable items, and
                // otherwise only that contract unit's items are used.
                if (prm.WSPrm.WSTGT != "1")
                {
                    if (prm.WSPrm.GetWsMode == "0" || prm.WSPrm.GetWsMode == "2")
                    {
                        var dItemArr = wsSeqItem.InContSeq == 0 ? datItemList_Use : datItemUseListGroup[wsSeqItem.InContSeq].ToArray();

                        foreach (CLDataGLDatItem itItem in dItemArr)
                        {
                            if (itItem.Can == "0")
                            {
                                // GetWsMode "0" takes live items whose FinalSTS is not "0", "1",
                                // "2" or "A". GetWsMode "2" takes items whose ChkUnusual is not
                                // "1".
                                if ( (prm.WSPrm.GetWsMode == "0" && (itItem.FinalSTS != "0" && itItem.FinalSTS != "1" && itItem.FinalSTS != "2" && itItem.FinalSTS != "A")) ||
                                     (prm.WSPrm.GetWsMode == "2" && itItem.ChkUnusual != "1")
                                     )
                                {
                                    CLDataGLWSSeqItemSTS wsSeqItemSTSItem = new CLDataGLWSSeqItemSTS();
                                    wsSeqItemSTSItem.AssyDT = wsSeqItem.AssyDT;
                                    wsSeqItemSTSItem.WSCD = wsSeqItem.WSCD;
                                    wsSeqItemSTSItem.WSSeq = wsSeqItem.WSSeq;
                                    wsSeqItemSTSItem.ItemCD = itItem.ItemCD;
                                    wsSeqItemSTSItem.Can = "0";
                                    wsSeqItemSTSItem.WSSTS = "0";
                                    prm.TblDetails.AddTblInfCore("0", wsSeqItemSTSItem);   //insert DB
                                }
                            }
                        }
                    }
                }
            }

            //識別番号		全件
            //■作業区情報取得
            //ステータス参照のために、全件を取得して作業結果を仕分ける
        
            CLDataGLWSSeqItemSTS[] wsitemstsArr = new CLDataGLWSSeqItemSTS[]{};

            // Existing status rows are read only when some sequence is being updated. The join
            // returns the status rows of every sequence under this RID, not only the updated ones.
            if (updateWSSeqList.Length > 0)
            {
                using (CLTableGLWSSeqItemSTS tableGLWSSeqItemSTS = new CLTableGLWSSeqItemSTS())
                {
                    wsitemstsArr = tableGLWSSeqItemSTS.ExecuteReader(
                        "SELECT GLWSSeqItemSTS.* FROM GLWSSeqItemSTS, GLWSSeq WHERE GLWSSeq.RID = @RID AND GLWSSeqItemSTS.AssyDT = GLWSSeq.AssyDT AND GLWSSeqItemSTS.WSCD = GLWSSeq.WSCD AND GLWSSeqItemSTS.WSSeq = GLWSSeq.WSSeq ",
                        new IDbDataParameter[] { tableGLWSSeqItemSTS.CreateParameter("@RID", rid) });
                    if (wsitemstsArr == null)
                    {
                        throw tableGLWSSeqItemSTS.GetLastError();
                    }
                }
            }

            //結果を設定
            CLTrzUpWSSeq.SetWSSeqRsltSTS(
                prm.TblDetails.ToArray().Where(it => it.NewRecord is CLDataGLWSSeq).Select(it => it.NewRecord as CLDataGLWSSeq).ToArray(),
                prm.TblDetails.ToArray().Where(it => it.NewRecord is CLDataGLWSSeqItemSTS).Select(it => it.NewRecord as CLDataGLWSSeqItemSTS).Concat(wsitemstsArr).ToArray(),
                datItemList
                );

            foreach (CLDataGLWSSeq it in updateWSSeqList)
            {
                // Each changed existing row is queued as an update, together with the data created
                // from its BeginUpdate state.
                prm.TblDetails.AddTblInfCore("1", it, it.CreateCLDataFromBeginUpdateData());
            }


            return CLError.CL_OK;
        }

        /// <summary>
        /// DB更新
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        private CLError _UpDataMain(CLTrzGetWSInputPrm prm)
        {
            // The update step is only the table write, and its error is passed back unchanged.
            CLError error;

            // DB更新
            error = _UpDateDB(prm);
            if (error != CLError.CL_OK)
            {
                // DB更新エラー
                return error;
            }

            return CLError.CL_OK;
        }

        /// <summary>
        /// DB更新
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        private CLError _UpDateDB(CLTrzGetWSInputPrm prm)
        {
            // Every queued change, in the order it was queued, is handed to the base class writer
            // together with the command info.
            return UpDateDBAnyTbl(prm.CmdInf, prm.TblDetails.ToArray());
        }
    }
}
