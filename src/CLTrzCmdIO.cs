/*
 * Base class for transaction commands that collects their shared database and notification
 * helpers. It provides a lazily fetched server time, journal insertion, row-locked number
 * counters, batched table updates and realtime event dispatch. Per-command state lives in fields
 * that Init clears: the update error info, the update sequence info, the cached server time and
 * the deadlock retry count. Init refuses to run inside an ambient TransactionScope. Each counter
 * method reads its counter row WITH(XLOCK), returns the stored value and writes that value plus
 * one, inserting the row when it is missing. GetRIDCounter and GetRNOCounter build date-keyed,
 * master-driven numbering on top of GetNextNoFromGLCntNO, and UpDateDBAnyTbl applies deletes,
 * updates and inserts in foreign-key table order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
using Talnovan.LRP.BC.Snd;

namespace Talnovan.LRP.Trz
{
    // TrzCmdクラスの便利メソッドをまとめたベースクラス
    public abstract class CLTrzCmdIO
    {
        protected CLTrzCmdIO() { }

        // DEADLOCK リトライ回数
        internal const int MAX_RETRY_DEADLOCK = 3;

        // 更新単位のエラー情報
        internal CLTrzUpSeqErrorInfo m_UpSeqError;

        // DEADLOCK リトライ回数のカウンタ
        internal int m_iDeadLockRetryCont;

        // UpdateSeqエラー情報
        private CLTrzUpWSSeq m_UpdateWSSeq;
        /// <summary>
        /// Update sequence info for the current command; Init resets it to null.
        /// </summary>
        internal CLTrzUpWSSeq UpdateWSSeqInf
        {
            get { return m_UpdateWSSeq; }
            set { m_UpdateWSSeq = value; }
        }

        /// <summary>
        /// Convenience overload that forwards an empty up_mode string.
        /// </summary>
        internal void FireRealtimeUpdate(CLTrzUpAnyTblDetail tbldetails, IEnumerable<CLDataGLWSSeq> addwsseq)
        {
            FireRealtimeUpdate(tbldetails, addwsseq, "");
        }

        internal void FireRealtimeUpdate(CLTrzUpAnyTblDetail tbldetails, IEnumerable<CLDataGLWSSeq> addwsseq, String up_mode)
        {
            // allwsseq collects every work-station sequence record for REALTIME_UPDATE.
            // allwsseq_ins collects only the inserted ones (UpMode "0"), which additionally get a
            // WS_GET event.
            List<CLDataGLWSSeq> allwsseq = new List<CLDataGLWSSeq>();
            List<CLDataGLWSSeq> allwsseq_ins = new List<CLDataGLWSSeq>();

            if (tbldetails != null)
            {
                // Only details whose NewRecord is a CLDataGLWSSeq are considered; records of other
                // tables produce no event here.
                foreach (CLTrzAnyTblInf inf in tbldetails.ToArray())
                {
                    if (inf.NewRecord is CLDataGLWSSeq)
                    {
                        //INSERTは、後で下しにアップする。
                        if (inf.UpMode == "0")
                            allwsseq_ins.Add((CLDataGLWSSeq)inf.NewRecord);

                        // An inserted record is added to both lists, so it produces one WS_GET and
                        // one REALTIME_UPDATE event.
                        allwsseq.Add((CLDataGLWSSeq)inf.NewRecord);
                    }
                }
            }

            // Records passed in addwsseq join only the REALTIME_UPDATE list, never the WS_GET
            // list, whatever their mode.
            if (addwsseq != null)
                allwsseq.AddRange(addwsseq);

            // Duplicates are removed by CLTrzRecordKey: ToLookup groups records whose keys compare
            // equal, and First keeps the earliest one in collection order, so two inserts of the
            // same key yield one WS_GET event. Every WS_GET event is sent before any
            // REALTIME_UPDATE event.
            foreach (CLDataGLWSSeq wsseq in
                        allwsseq_ins.ToLookup(it => new CLTrzRecordKey(it))
                                    .Select(it => it.First())
                    )
            {
                CLBCSndLocal.PutEventWS_GET(wsseq.AssyDT, wsseq.WSCD, wsseq.WSSeq, wsseq.RID, "1");
            }

            // Same de-duplication over all collected records, including those added from addwsseq.
            foreach (CLDataGLWSSeq wsseq in
                        allwsseq.ToLookup(it => new CLTrzRecordKey(it))
                                    .Select(it => it.First())
                    )
            {
                CLBCSndLocal.PutEventREALTIME_UPDATE(wsseq.WSCD, wsseq.WSSeq, wsseq.RID, wsseq.AssyDT);
            }
        }

        protected virtual void Init()
        {
            // Refuses to run under an ambient System.Transactions transaction; as the message
            // states, continuing could turn the database work into a distributed transaction.
            if (System.Transactions.Transaction.Current != null)
            {
                throw new Exception("TransactionScopeが実行されているため分散トランザクションになる危険があり処理を継続できません。");
            }
            // Resets per-command state so a reused instance fetches the server time again and
            // restarts the deadlock retry count from zero.
            m_UpSeqError = null;
            m_UpdateWSSeq = null;
            m_isInitDTTM = false;
            m_iDeadLockRetryCont = 0;
        }

        /// <summary>
        /// True once the server time has been fetched for this command; Init sets it back to false.
        /// </summary>
        bool m_isInitDTTM;  // サーバーの時間取得済み真偽値
        /// <summary>
        /// Cached server time returned by CurrentExecuteDTTM.
        /// </summary>
        DateTime m_CurrentExecuteDTTM;  // サーバーの時間
        // サーバーの時間
        internal DateTime CurrentExecuteDTTM
        {
            get
            {
                // Fetched at most once until Init runs again; later reads return the cached value
                // without a database round trip.
                if (!m_isInitDTTM)
                {
                    m_isInitDTTM = true;

                    using (CLDataDBData cldbb = new CLDataDBData())
                    {
                        m_CurrentExecuteDTTM = cldbb.ExecuteGetDate();
                        // DBDEF.DT_DEF means the server time could not be read. The local clock is
                        // logged and used instead, so the skew check below then sees almost no
                        // difference.
                        if (m_CurrentExecuteDTTM == DBDEF.DT_DEF)
                        {
                            CLTrzLogger.LogError("サーバーの時刻の取得に失敗しました。");
                            m_CurrentExecuteDTTM = DateTime.Now;
                        }
                    }

                    // Duration makes the skew absolute, so a server that is ahead or behind is
                    // treated alike. Example: a 2-minute skew only logs a warning, while a 13-hour
                    // skew throws. Exactly 12 hours or exactly 1 minute falls on the lower side
                    // because both comparisons are strict.
                    TimeSpan ts = (DateTime.Now - m_CurrentExecuteDTTM).Duration();
                    if (ts > new TimeSpan(0, 12, 0, 0))
                    {
                        CLTrzLogger.LogError("サーバーとの時間が大きくずれているため実行できません。：" + ts.ToString());
                        // The error is logged and then thrown, so a command cannot proceed with a
                        // clock that far off.
                        throw new CLError("サーバーとの時間が大きくずれているため実行できません。：" + ts.ToString());
                    }
                    else if (ts > new TimeSpan(0, 0, 1, 0))
                    {
                        CLTrzLogger.LogWarn("サーバーとの時間がずれています。：" + ts.ToString());
                    }
                }

                return m_CurrentExecuteDTTM;
            }
        }

        // JnlにRecordを追加するAPI
        private CLError InsertRecordJnl(CLTableCommonReader dbdata, CLDataJnl tbl, out long jnlupseq)
        {
            // Builds the parameters for one Jnl row. InData and OutData are stored as GZip images
            // via CLDBGZipUtil, while the Timestamp column comes from the server's GETDATE() in
            // the statement itself rather than from a parameter.
            List<IDbDataParameter> list_param = new List<IDbDataParameter>();

            list_param.Add(dbdata.CreateParameterA("@KeyCategory", tbl.KeyCategory));
            list_param.Add(dbdata.CreateParameterA("@KeyInfo", tbl.KeyInfo));
            list_param.Add(dbdata.CreateParameterA("@CmdTyp", tbl.CmdTyp));
            list_param.Add(dbdata.CreateParameterA("@Version", tbl.Version));
            list_param.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            list_param.Add(dbdata.CreateParameter("@OwnerID", tbl.OwnerID));
            list_param.Add(dbdata.CreateParameter("@InDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.InData)));
            list_param.Add(dbdata.CreateParameter("@OutDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.OutData)));
            list_param.Add(dbdata.CreateParameterA("@Status", tbl.Status));

            // 尚、INSERT　SELECT はIDENTITYの戻り値は１行しか返ってこない。
            CLDataCommonBuff[] res = dbdata.ExecuteReader("INSERT INTO Jnl (KeyCategory, KeyInfo, CmdTyp, Version, StaffID, [Timestamp], OwnerID, InDataImage, OutDataImage, Status) VALUES (@KeyCategory, @KeyInfo, @CmdTyp, @Version, @StaffID, GETDATE(), @OwnerID, @InDataImage, @OutDataImage, @Status);SELECT SCOPE_IDENTITY() JnlUpSeq;", list_param);
            // A null result means the statement failed: jnlupseq is set to LONG_DEF and the table
            // object's last error is returned.
            if (res == null)
            {
                jnlupseq = DBDEF.LONG_DEF;
                return dbdata.GetLastError();
            }
            // The first column of the first row is the identity returned by SCOPE_IDENTITY in the
            // same batch, i.e. the new Jnl row's key.
            jnlupseq = res[0].GetLongValue(0);
            return dbdata.GetLastError();
        }

        // 連番用　取得　更新　ロックを含む
        internal int GetNextNoFromGLCntNO(CLDataDBData dbdata, string cntid, string cntdt, int startno, int endno, bool isCyclic)
        {
            // Joins the caller's transaction when one is already open. Otherwise this method owns
            // a transaction: it commits on success, and the finally block rolls it back on an
            // exception or an early return.
            bool isroot = dbdata.CurrentAPFDB.IsInTransaction;

            try
            {
                if (!isroot)
                    dbdata.CurrentAPFDB.BeginTransaction();

                using (CLTableGLCntNO tbl = new CLTableGLCntNO(dbdata.CurrentAPFDB))
                {
                    // WITH(XLOCK) takes an exclusive lock on the matching counter row, held for
                    // the transaction, so concurrent callers wait between this read and the
                    // write-back.
                    CLDataGLCntNO[] retcntno = tbl.ExecuteReader("SELECT * FROM GLCntNO WITH(XLOCK) WHERE CntID = @CntID AND RDT = @RDT ", new IDbDataParameter[] { tbl.CreateParameterW("@CntID", cntid), tbl.CreateParameterW("@RDT", cntdt) });
                    if (retcntno == null)
                    {
                        // A failed read rethrows the table's last error; when this method owns the
                        // transaction, the finally block then rolls it back.
                        throw tbl.GetLastError();
                    }

                    // RNOID stores the next number to hand out: the method returns it and writes
                    // it back plus one.
                    int reti = DBDEF.INT_DEF;
                    // No row yet for this CntID and RDT: the first number is startno, or 1 when
                    // startno is DBDEF, and the new row stores that value plus one. Example:
                    // startno 100 returns 100 and stores 101.
                    if (retcntno.Length == 0)
                    {
                        if (startno.IsNotDBDEF())
                            reti = startno;
                        else
                            reti = 1;

                        CLError err = tbl.Execute("INSERT INTO GLCntNO (CntID, RDT, RNOID) VALUES (@CntID, @RDT, @RNOID) ", new IDbDataParameter[] { tbl.CreateParameterW("@CntID", cntid), tbl.CreateParameterW("@RDT", cntdt), tbl.CreateParameter("@RNOID", reti + 1) });
                        if (!err.IsOK)
                        {
                            throw err;
                        }
                    }
                    else
                    {
                        reti = retcntno[0].RNOID;

                        // The wrap check only applies when endno is set. Example with startno 1,
                        // endno 999 and stored RNOID 1000: a cyclic counter returns 1 and stores
                        // 2. A non-cyclic one returns INT_DEF without writing, and because the
                        // commit is skipped, the finally block rolls back a transaction this
                        // method began.
                        if ((endno.IsNotDBDEF() && reti > endno))
                        {//より、大きかったら、
                            if (isCyclic)
                            {
                                if (startno.IsNotDBDEF())
                                    reti = startno;
                                else
                                    reti = 1;
                            }
                            else
                            {
                                //Cyclicではなかったら、DBDEFを返す。
                                return DBDEF.INT_DEF;
                            }
                        }

                        // Writes reti + 1, so with stored RNOID 5 this call returns 5 and the next
                        // call returns 6.
                        CLError err = tbl.Execute("UPDATE GLCntNO SET RNOID = @RNOID WHERE CntID = @CntID AND RDT = @RDT ", new IDbDataParameter[] { tbl.CreateParameterW("@CntID", cntid), tbl.CreateParameterW("@RDT", cntdt), tbl.CreateParameter("@RNOID", reti + 1) });
                        if (!err.IsOK)
                        {
                            throw err;
                        }
                    }

                    // Commits only when this method opened the transaction; a joined transaction
                    // is left for its owner to finish.
                    if (!isroot)
                        dbdata.CurrentAPFDB.CommitTransaction();

                    return reti;
                }
            }
            finally
            {
                // Rolls back an owned transaction that is still open, such as after an exception
                // or the non-cyclic early return.
                if (!isroot && dbdata.CurrentAPFDB.IsInTransaction)
                    dbdata.CurrentAPFDB.RollBackTransaction();//ロールバック
            }
        }

        // GLCntNO（従来の採番　CntSEQ)のCounterを変更し、indexを戻す
        internal CLError SetNextNoFromGLCntNO(CLDataDBData dbdata, string cntid, string cntdt, int currentno)
        {
            // Forces the counter so the next GetNextNoFromGLCntNO for this key returns currentno +
            // 1, creating the row when missing. Unlike GetNextNoFromGLCntNO it starts no
            // transaction of its own. Failures are thrown, so any value it returns is CL_OK.
            using (CLTableGLCntNO tbl = new CLTableGLCntNO(dbdata.CurrentAPFDB))
            {
                CLDataGLCntNO[] retcntno = tbl.ExecuteReader("SELECT * FROM GLCntNO WITH(XLOCK) WHERE CntID = @CntID AND RDT = @RDT ", new IDbDataParameter[] { tbl.CreateParameterW("@CntID", cntid), tbl.CreateParameterW("@RDT", cntdt) });
                if (retcntno == null)
                {
                    throw tbl.GetLastError();
                }

                if (retcntno.Length == 0)
                {
                    CLError errins = tbl.Execute("INSERT INTO GLCntNO (CntID, RDT, RNOID) VALUES (@CntID, @RDT, @RNOID) ", new IDbDataParameter[] { tbl.CreateParameterW("@CntID", cntid), tbl.CreateParameterW("@RDT", cntdt), tbl.CreateParameter("@RNOID", currentno + 1) });
                    if (!errins.IsOK)
                    {
                        throw errins;
                    }
                }
                else
                {
                    CLError errupd = tbl.Execute("UPDATE GLCntNO SET RNOID = @RNOID WHERE CntID = @CntID AND RDT = @RDT ", new IDbDataParameter[] { tbl.CreateParameterW("@CntID", cntid), tbl.CreateParameterW("@RDT", cntdt), tbl.CreateParameter("@RNOID", currentno + 1) });
                    if (!errupd.IsOK)
                    {
                        throw errupd;
                    }
                }
                return CLError.CL_OK;
            }
        }

        // RIDの新規発番のコア部　ロックを含む
        internal long GetRIDCounter(string rymd)
        {
            // rymd must be numeric because it becomes the high part of the RID.
            if (!rymd.StbChkIsNumeric())
            {
                CLTrzLogger.LogError("RID発番失敗 RYMDが無効な値:" + rymd);
                throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "RID発番失敗 RYMDが無効な値:" + rymd);
            }

            using (CLDataDBData dbdata = new CLDataDBData())
            {
                string rdate;
                // The RID sequence comes from the GLCntNO counter registered under CntID "***"
                // with no preset rno. Its GLMstCnt row decides how rymd is reduced to the counter
                // key.
                int ii = GetRNOCounter("***", rymd, DBDEF.INT_DEF, out rdate);
                if (ii.IsDBDEF())
                {
                    CLTrzLogger.LogError("RID発番失敗");
                    throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "RID発番失敗");
                }

                // RID = rymd as an integer times 100,000,000, plus the sequence. Example: rymd
                // "123" and sequence 45 give 12300000045. The sequence stays in the low eight
                // digits while it is below 100,000,000, and the long multiplier keeps the product
                // out of int range.
                return (rymd.StbCnvToInt() * 100000000L) + ii;
            }
        }

        // 連続番号管理テーブルGLCntContに対してRymdとContCDから連続番号を発番する。更新しない場合は Rollbackすればよい。
        internal int GetContSeqCounter(string rymd, string contcd)
        {
            // Numbers GLCntCont rows keyed by RDT and ContCD with the same pattern: read under
            // XLOCK, return the stored ContSeq and write it plus one. A missing row returns 1 and
            // stores 2.
            if (!rymd.StbChkIsNumeric())
            {
                CLTrzLogger.LogError("ContSeq発番失敗 RYMDが無効な値:" + rymd);
                throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "ContSeq発番失敗 RYMDが無効な値:" + rymd);
            }

            // 連番テーブルの読み込み
            using (CLDataDBData dbdata = new CLDataDBData())
            {
                using (CLTableGLCntCont tbl = new CLTableGLCntCont(dbdata.CurrentAPFDB))
                {
                    CLDataGLCntCont[] retcntcont = tbl.ExecuteReader("SELECT * FROM GLCntCont WITH(XLOCK) WHERE RDT = @RDT AND ContCD = @ContCD ", new IDbDataParameter[] { tbl.CreateParameterW("@RDT", rymd), tbl.CreateParameterW("@ContCD", contcd) });
                    if (retcntcont == null)
                    {
                        throw tbl.GetLastError();
                    }

                    int reti = DBDEF.INT_DEF;
                    if (retcntcont.Length == 0)
                    {
                        reti = 1;
                        CLError err = tbl.Execute("INSERT INTO GLCntCont (RDT, ContCD, ContSeq) VALUES (@RDT, @ContCD, @ContSeq) ", new IDbDataParameter[] { tbl.CreateParameterW("@RDT", rymd), tbl.CreateParameterW("@ContCD", contcd), tbl.CreateParameter("@ContSeq", reti + 1) });
                        if (!err.IsOK)
                        {
                            // Insert and update failures are logged and rethrown as a system
                            // CLError that wraps the original error.
                            CLTrzLogger.LogError("ContSeq発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "ContSeq発番失敗", err);
                        }
                    }
                    else
                    {
                        reti = retcntcont[0].ContSeq;
                        CLError err = tbl.Execute("UPDATE GLCntCont SET ContSeq = @ContSeq WHERE RDT = @RDT AND ContCD = @ContCD ", new IDbDataParameter[] { tbl.CreateParameterW("@RDT", rymd), tbl.CreateParameterW("@ContCD", contcd), tbl.CreateParameter("@ContSeq", reti + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("ContSeq発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "ContSeq発番失敗", err);
                        }
                    }

                    return reti;
                }
            }
        }

        // 配列番号を取得
        internal int GetArrContSeqCounter(string rymd, string contcd)
        {
            // Same pattern against GLCntArr keyed by ArrDT and ContCD, with ArrSeq as the stored
            // next value; rymd is written to ArrDT.
            if (!rymd.StbChkIsNumeric())
            {
                CLTrzLogger.LogError("ArrContSeq発番失敗 RYMDが無効な値:" + rymd);
                throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "ArrContSeq発番失敗 RYMDが無効な値:" + rymd);
            }

            // 連番テーブルの読み込み
            using (CLDataDBData dbdata = new CLDataDBData())
            {
                using (CLTableGLCntArr tbl = new CLTableGLCntArr(dbdata.CurrentAPFDB))
                {
                    CLDataGLCntArr[] retcntar = tbl.ExecuteReader("SELECT * FROM GLCntArr WITH(XLOCK) WHERE ArrDT = @ArrDT AND ContCD = @ContCD ", new IDbDataParameter[] { tbl.CreateParameterW("@ArrDT", rymd), tbl.CreateParameterW("@ContCD", contcd) });
                    if (retcntar == null)
                    {
                        throw tbl.GetLastError();
                    }

                    int reti = DBDEF.INT_DEF;
                    if (retcntar.Length == 0)
                    {
                        reti = 1;
                        CLError err = tbl.Execute("INSERT INTO GLCntArr (ArrDT, ContCD, ArrSeq) VALUES (@ArrDT, @ContCD, @ArrSeq) ", new IDbDataParameter[] { tbl.CreateParameterW("@ArrDT", rymd), tbl.CreateParameterW("@ContCD", contcd), tbl.CreateParameter("@ArrSeq", reti + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("ArrContSeq発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "ArrContSeq発番失敗", err);
                        }
                    }
                    else
                    {
                        reti = retcntar[0].ArrSeq;
                        CLError err = tbl.Execute("UPDATE GLCntArr SET ArrSeq = @ArrSeq WHERE ArrDT = @ArrDT AND ContCD = @ContCD ", new IDbDataParameter[] { tbl.CreateParameterW("@ArrDT", rymd), tbl.CreateParameterW("@ContCD", contcd), tbl.CreateParameter("@ArrSeq", reti + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("ArrContSeq発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "ArrContSeq発番失敗", err);
                        }
                    }

                    return reti;
                }
            }
        }

        // 配列工番の全体を取得
        internal int GetArrSeqTotalCounter(string rymd)
        {
            if (!rymd.StbChkIsNumeric())
            {
                CLTrzLogger.LogError("ArrSeqTotal発番失敗 RYMDが無効な値:" + rymd);
                throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "ArrSeqTotal発番失敗 RYMDが無効な値:" + rymd);
            }

            // Delegates with ContCD "***", so the total sequence is its own GLCntArr row per ArrDT
            // beside the rows for real ContCD values.
            return GetArrContSeqCounter(rymd, "***");
        }

        // 連番の発番　rno はUPD REPの稀な場合以外은DBDEF
        internal int GetRNOCounter(string cntid, string rymd, int rno, out string rdate)
        {
            // The master lookup uses counter category "004". A missing master row is a logged
            // system error rather than an implicit default.
            string cntcategory = "004";// カウンターカテゴリの 004は 連番
            CLDataGLMstCnt mstcntrec;
            using (CLTableGLMstCnt mstcntdb = new CLTableGLMstCnt())
            {
                CLDataGLMstCnt[] mstcnt = mstcntdb.ExecuteByCntCategoryAndCntIDFromGLMstCnt(cntcategory, cntid);
                if (mstcnt == null)
                {
                    throw mstcntdb.GetLastError();
                }
                if (mstcnt.Length == 0)
                {
                    CLError tmperr = mstcntdb.GetLastError();
                    CLTrzLogger.LogError("RNO発番失敗 GLMstCntがみつからない。", tmperr);
                    throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "RNO発番失敗 GLMstCntがみつからない。", tmperr);
                }
                else
                {
                    // Only the first matching master row is used.
                    mstcntrec = mstcnt[0];
                }
            }

            if (!rymd.StbChkIsNumeric())
            {
                CLTrzLogger.LogError("RNO発番失敗 RYMDが無効な値:" + rymd);
                throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "RNO発番失敗 RYMDが無効な値:" + rymd);
            }

            // rdate returns the date as given unless CntMD shortens it; strRDate is the key used
            // for GLCntNO.RDT.
            rdate = rymd;

            string strRDate;
            // CntMD picks how the counter key is built. Example with rymd "12345678": Y uses
            // "1234", M uses "123456", and D and W use the full string. S, N and C share the
            // single key "*", so numbering does not restart by date. Y and M call Substring, so a
            // shorter rymd throws ArgumentOutOfRangeException.
            switch (mstcntrec.CntMD)
            {
                case "Y":
                    rdate = rymd.Substring(0, 4);
                    strRDate = rdate;
                    break;
                case "M":
                    rdate = rymd.Substring(0, 6);
                    strRDate = rdate;
                    break;
                case "D":
                    rdate = rymd;
                    strRDate = rdate;
                    break;
                case "W":    // ? 未対応
                    rdate = rymd;
                    strRDate = rdate;
                    break;
                case "S":    // 採番者は日付を見ない。連番対応。
                case "N":
                    rdate = rymd;
                    strRDate = "*";
                    break;
                case "C":    // 採番者は日付を見ない。Cycric連番対応。
                    rdate = rymd;
                    strRDate = "*";
                    break;
                // Any other CntMD value is rejected with a logged system error.
                default:
                    CLTrzLogger.LogError("RNO発番失敗 CntMDが不明:" + mstcntrec.ToString());
                    throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "RNO発番失敗 CntMDが不明:" + mstcntrec.ToString());
            }

            using (CLDataDBData dbdata = new CLDataDBData())
            {
                // With CntOpFlg "1" a number can only be stored from a supplied rno; asking for
                // automatic numbering (rno is DBDEF) throws.
                if (rno.IsDBDEF() &&//＜＞DBDEFならここへこない
                    ((mstcntrec.CntOpFlg == "1"))) //行数が急に増えて、番号が足りない時はサーバで発番するしかない。
                {
                    CLTrzLogger.LogError("RNO発番失敗 CntOpFlg==1");
                    throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "RNO発番失敗 CntOpFlg==1");
                }

                //カウンタを動かさない場合
                if ((rno.IsNotDBDEF()))
                {
                    // With CntOpFlg "1" or "2", a supplied rno is returned unchanged and the
                    // stored counter moves to rno + 1. For other flags, a supplied rno is ignored
                    // and normal numbering continues below.
                    if (mstcntrec.CntOpFlg == "1" ||
                        mstcntrec.CntOpFlg == "2")
                    {
                        SetNextNoFromGLCntNO(dbdata, cntid, strRDate, rno);
                        return rno;
                    }
                }

                // Only CntMD "C" wraps at EndNO. For other modes GetNextNoFromGLCntNO returns
                // INT_DEF past EndNO, which becomes an exception here.
                int ii = GetNextNoFromGLCntNO(dbdata, cntid, strRDate, mstcntrec.StartNO, mstcntrec.EndNO, mstcntrec.CntMD == "C");
                if (ii.IsDBDEF())
                {
                    CLTrzLogger.LogError("RNO発番失敗");
                    throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "RNO発番失敗");
                }

                return ii;
            }
        }

        // PPIDの新規発番のコア部　ロックを含む
        protected internal long GetPPIDCounter()
        {
            // A single PFCntPPID row with PPID '000' holds the next PPID as a long. The method
            // returns it and stores it plus one; when the row is missing it returns 1 and stores
            // 2.
            using (CLDataDBData dbdata = new CLDataDBData())
            {
                using (CLTablePFCntPPID tbl = new CLTablePFCntPPID(dbdata.CurrentAPFDB))
                {
                    CLDataPFCntPPID[] retppid = tbl.ExecuteReader("SELECT * FROM PFCntPPID WITH(XLOCK) WHERE PPID = N'000' ");
                    if (retppid == null)
                    {
                        throw tbl.GetLastError();
                    }

                    long reti = DBDEF.LONG_DEF;
                    if (retppid.Length == 0)
                    {
                        reti = 1;
                        CLError err = tbl.Execute("INSERT PFCntPPID (PPID, CntID) VALUES (@PPID, @CntID)", new IDbDataParameter[] { tbl.CreateParameterW("@PPID", "000"), tbl.CreateParameter("@CntID", reti + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("PPID発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "PPID発番失敗", err);
                        }
                    }
                    else
                    {
                        reti = retppid[0].CntID;
                        CLError err = tbl.Execute("UPDATE PFCntPPID SET CntID = @CntID WHERE PPID = @PPID ", new IDbDataParameter[] { tbl.CreateParameterW("@PPID", "000"), tbl.CreateParameter("@CntID", reti + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("PPID発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "PPID発番失敗", err);
                        }
                    }

                    return reti;
                }
            }
        }

        // PPIDの回復のコア部　ロックを含む
        protected internal void SetPPIDCounter(long ppid)
        {
            // Stores ppid + 1 in the '000' row, creating it if needed, so the next GetPPIDCounter
            // returns ppid + 1.
            using (CLDataDBData dbdata = new CLDataDBData())
            {
                using (CLTablePFCntPPID tbl = new CLTablePFCntPPID(dbdata.CurrentAPFDB))
                {
                    CLDataPFCntPPID[] retppid = tbl.ExecuteReader("SELECT * FROM PFCntPPID WITH(XLOCK) WHERE PPID = N'000' ");
                    if (retppid == null)
                    {
                        throw tbl.GetLastError();
                    }

                    if (retppid.Length == 0)
                    {
                        CLError err = tbl.Execute("INSERT PFCntPPID (PPID, CntID) VALUES (@PPID, @CntID)", new IDbDataParameter[] { tbl.CreateParameterW("@PPID", "000"), tbl.CreateParameter("@CntID", ppid + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("SetPPIDCounter失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "SetPPIDCounter失敗", err);
                        }
                    }
                    else
                    {
                        CLError err = tbl.Execute("UPDATE PFCntPPID SET CntID = @CntID WHERE PPID = @PPID ", new IDbDataParameter[] { tbl.CreateParameterW("@PPID", "000"), tbl.CreateParameter("@CntID", ppid + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("SetPPIDCounter失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "SetPPIDCounter失敗", err);
                        }
                    }
                }
            }
        }

        protected internal string GetDummyCounter(string pidtyp)
        {
            // Per-PIDTyp counter in PFCntDmyID with the same read-locked return-and-increment
            // pattern; a new PIDTyp starts at 1.
            using (CLDataDBData dbdata = new CLDataDBData())
            {
                using (CLTablePFCntDmyID tbl = new CLTablePFCntDmyID(dbdata.CurrentAPFDB))
                {
                    CLDataPFCntDmyID[] retppid = tbl.ExecuteReader("SELECT * FROM PFCntDmyID WITH(XLOCK) WHERE PIDTyp = @PIDTyp ", new IDbDataParameter[] { tbl.CreateParameterW("@PIDTyp", pidtyp) });
                    if (retppid == null)
                    {
                        throw tbl.GetLastError();
                    }

                    int reti = DBDEF.INT_DEF;
                    if (retppid.Length == 0)
                    {
                        reti = 1;
                        CLError err = tbl.Execute("INSERT PFCntDmyID (PIDTyp, DmyID) VALUES (@PIDTyp, @DmyID)", new IDbDataParameter[] { tbl.CreateParameterW("@PIDTyp", pidtyp), tbl.CreateParameter("@DmyID", reti + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("DUMMY PID発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "DUMMY PID発番失敗", err);
                        }
                    }
                    else
                    {
                        reti = retppid[0].DmyID;
                        CLError err = tbl.Execute("UPDATE PFCntDmyID SET DmyID = @DmyID WHERE PIDTyp = @PIDTyp ", new IDbDataParameter[] { tbl.CreateParameterW("@PIDTyp", pidtyp), tbl.CreateParameter("@DmyID", reti + 1) });
                        if (!err.IsOK)
                        {
                            CLTrzLogger.LogError("DUMMY PID発番失敗", err);
                            throw new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.TRZ, "DUMMY PID発番失敗", err);
                        }
                    }

                    // Returned as a string left-padded with zeros to DB_PIDLEN characters.
                    // Example: DmyID 7 with DB_PIDLEN 5 gives "00007". PadLeft never truncates, so
                    // a number with more digits comes back longer.
                    return reti.StbCnvToString().PadLeft(CLTrzConfig.Instance.DB_PIDLEN, '0');
                }
            }
        }

        //GLDatRNOをセレクトする。Currentのロックをかける
        internal CLDataGLDatRNO SelectGLDatRNOWithXLock(long rid)
        {
            using (CLTableGLDatRNO gldatrnotbl = new CLTableGLDatRNO())
            {
                // Reads the GLDatRNO row for rid with ContGrCD '000' under an exclusive lock. A
                // failed query and an empty result both throw the table's last error, so callers
                // get either a record or an exception.
                CLDataGLDatRNO[] retrecs = gldatrnotbl.ExecuteReader("SELECT * FROM GLDatRNO WITH(XLOCK) WHERE RID=@RID AND ContGrCD=N'000'", new IDbDataParameter[] { gldatrnotbl.CreateParameter("@RID", rid) });
                if (retrecs == null)
                {
                    throw gldatrnotbl.GetLastError();
                }
                else if (retrecs.Length == 0)
                {
                    throw gldatrnotbl.GetLastError();
                }
                return retrecs[0];
            }
        }

        // Dataベースに対して、テーブル,明細レベルの更新をする
        internal CLError UpDateDBAnyTbl(CLTrzCmdInf cmdinf, IEnumerable<CLTrzAnyTblInf> tbldetails)
        {
            // TabelId毎に分ける
            // Update Action 処理
            List<CLTrzAnyTblInf> delid = new List<CLTrzAnyTblInf>();
            List<CLTrzAnyTblInf> upid = new List<CLTrzAnyTblInf>();
            List<CLTrzAnyTblInf> upcanid = new List<CLTrzAnyTblInf>();
            List<CLTrzAnyTblInf> insid = new List<CLTrzAnyTblInf>();
            // UpMode "0" is insert, "1" update, "2" UpdateCanRecord and "3" delete; a detail with
            // any other mode is skipped.
            foreach (CLTrzAnyTblInf anytblinf in tbldetails)
            {
                switch (anytblinf.UpMode)
                {
                    case "0": insid.Add(anytblinf); break;
                    case "1": upid.Add(anytblinf); break;
                    case "2": upcanid.Add(anytblinf); break;
                    case "3": delid.Add(anytblinf); break;
                }
            }

            // DELETEするものの順番を、外部キー制約のある順番に
            delid.Sort((lhs, rhs) => CLTrzCompareByFKey.GetTableOrder(lhs.TGT_TBL).CompareTo(CLTrzCompareByFKey.GetTableOrder(rhs.TGT_TBL)));
            // UPDATEするものの順番を、外部キー制約のある順番に
            upid.Sort((lhs, rhs) => CLTrzCompareByFKey.GetTableOrder(lhs.TGT_TBL).CompareTo(CLTrzCompareByFKey.GetTableOrder(rhs.TGT_TBL)));
            // UPDATECANするものの順番を、外部キー制約のある順番に
            upcanid.Sort((lhs, rhs) => CLTrzCompareByFKey.GetTableOrder(lhs.TGT_TBL).CompareTo(CLTrzCompareByFKey.GetTableOrder(rhs.TGT_TBL)));

            // INSERTするものをテーブルごとに分ける
            List<IGrouping<string, CLTrzAnyTblInf>> inscontid;
            {
                // Inserts are grouped by target table so each table can be bulk-inserted as one
                // batch. The groups are then ordered by CLTrzCompareByFKey.GetTableOrder like the
                // other lists. List.Sort is not stable, so details with equal table order may be
                // reordered.
                inscontid = insid.ToLookup(it => it.TGT_TBL).ToList();

                // INSERTするものの順番を、外部キー制約のある順番に
                inscontid.Sort((lhs, rhs) => CLTrzCompareByFKey.GetTableOrder(lhs.Key).CompareTo(CLTrzCompareByFKey.GetTableOrder(rhs.Key)));
            }

            // AnyTblExecUpdate
            using (CLDataDBData dbdata = new CLDataDBData())
            {
                // DELETEを一番先にしないと、変更前の情報で更新してしまう可能性がある。
                {
                    // Deletes run from the end of the sorted list, so they visit tables in the
                    // opposite order to updates and inserts.
                    for (int ii = delid.Count - 1; ii >= 0; ii--)
                    {
                        CLError err = CLTrzUpAnyTblUtil.DeleteRecord(dbdata, delid[ii].NewRecord);
                        if (!err.IsOK)
                            return err;
                    }

                    //GL系はupidを使うこと
                    for (int ii = 0; ii < upid.Count; ii++)
                    {
                        // Updates and row-by-row inserts pass through
                        // ToMakeDBFieldSizeStringTblBase before writing; UpdateCanRecord and the
                        // bulk path receive the records as they are.
                        CLError err = CLTrzUpAnyTblUtil.UpdateRecord(dbdata, upid[ii].NewRecord.ToMakeDBFieldSizeStringTblBase());
                        if (!err.IsOK)
                            return err;
                    }

                    for (int ii = 0; ii < upcanid.Count; ii++)
                    {
                        CLError err = CLTrzUpAnyTblUtil.UpdateCanRecord(dbdata, upcanid[ii].NewRecord);
                        if (!err.IsOK)
                            return err;
                    }
                }

                // 件数が多い場合はまとめてInsertし、少ない場合は一つずつ普通におくる。
                foreach (var anytblinfid in inscontid)
                {
                    CLDataBuffBase[] tobeinsertdata = anytblinfid.Select(it2 => it2.NewRecord).ToArray();
                    // A table's group uses BulkInsertRecords when it has at least
                    // UseBulkInsertRecordsMin records. Example: with a minimum of 50, a group of
                    // 50 goes in one bulk call and a group of 49 goes row by row. Reading
                    // CurrentExecuteDTTM here may query the server time and can throw on large
                    // clock skew.
                    if (tobeinsertdata.Length >= CLTrzConfig.Instance.UseBulkInsertRecordsMin)
                    {
                        CLError err = CLTrzUpAnyTblUtil.BulkInsertRecords(dbdata, anytblinfid.Key, tobeinsertdata, CurrentExecuteDTTM, cmdinf.FROM_ID, cmdinf.CURRENT_FROM_STAFF);
                        if (err.IsOK)
                            continue;
                        // The first failing step returns its error at once; statements already
                        // executed in this method are not reversed here.
                        return err;
                    }
                    else
                    {
                        foreach (var inst in tobeinsertdata)
                        {
                            CLError err = CLTrzUpAnyTblUtil.InsertRecord(dbdata, inst.ToMakeDBFieldSizeStringTblBase());
                            if (!err.IsOK)
                                return err;
                        }
                    }
                }
            }

            return CLError.CL_OK;
        }

        /// <summary>
        /// Jnl情報をInsertする。全ての処理が終わってから呼ぶこと
        /// </summary>
        protected CLError PutJnl(CLTrzCmdInf cmdInf, string strKey, int StaffID, string strInXml, string strOutXml, string strStatus, out long lJnlUpSeq)
        {
            // lJnlUpSeq stays LONG_DEF unless the Jnl insert returns an identity.
            lJnlUpSeq = DBDEF.LONG_DEF;
            using (CLDataDBData dbdata = new CLDataDBData())
            {
                // KeyCategory, command type, version and owner come from cmdInf; the key, staff,
                // XML payloads and status come from the parameters.
                CLDataJnl CLJnl = new CLDataJnl();
                CLJnl.KeyCategory = cmdInf.KeyCategory; 
                CLJnl.KeyInfo = strKey;
                CLJnl.CmdTyp = cmdInf.CmdType.CmdType;
                CLJnl.Version = cmdInf.Version;
                CLJnl.StaffID = StaffID;

                CLJnl.OwnerID = cmdInf.FROM_ID;
                CLJnl.InData = strInXml;
                CLJnl.OutData = strOutXml;
                CLJnl.Status = strStatus;
                
                CLError err = InsertRecordJnl(new CLTableCommonReader(dbdata.CurrentAPFDB), CLJnl.ToMakeDBFieldSizeStringTbl(), out lJnlUpSeq);
                if (!err.IsOK)
                {
                    return err;
                }

                // Status "0" also adds a JnlMng row with UpSTS '0' for every ChID in PFMstJnlMng.
                // IsOKorNoData accepts an empty PFMstJnlMng, in which case no rows are added.
                if (strStatus == "0")
                {
                    err = dbdata.Execute("INSERT INTO JnlMng (JnlUpSeq, ChID, UpSTS) (SELECT @JnlUpSeq, ChID, N'0' FROM PFMstJnlMng)", new IDbDataParameter[] { dbdata.CreateParameter("@JnlUpSeq", lJnlUpSeq) });
                    if (!err.IsOKorNoData)
                    {
                        return err;
                    }
                }

                return CLError.CL_OK;
            }
        }

        internal static int GetCurrentStaffID()
        {
            // Without an AppID the fixed system staff ID is returned; otherwise the logged-in
            // staff ID as an int.
            if (CLAPF.Instance.AppID == null)
                return CLAPFConst.SYSTEM_STAFFID;

            return CLAPF.Instance.LoginStaffIDInt;
        }
    }
}
