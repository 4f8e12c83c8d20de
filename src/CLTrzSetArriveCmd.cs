/*
 * Records the arrival of one incoming container for a RID. Execute validates the input, then
 * _UpDataMain runs _MakeData and _UpDateDB inside one database transaction and retries the whole
 * attempt when a deadlock error surfaces. _MakeData reads and locks the RID's rows, changes item,
 * container, WS-sequence and order rows, and queues each change in prm.TblDetails, which _UpDateDB
 * writes in a single call. After commit, the WS creation-order sequence may be regenerated through
 * a separate command; its error is kept in m_errorWsGetWs rather than undoing the arrival. Execute
 * then builds the return object, journals the queued rows and fires the realtime update.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using Talnovan.LRP.Log;
using Talnovan.LRP.Core;
using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 入荷実績コマンド
    /// </summary>
    public class CLTrzSetArriveCmd : CLTrzCmdBase
    {
        /// <summary>
        /// Set when _MakeData fills in acceptance fields on a container that was not yet accepted;
        /// copied to the return object's IsCalledSetAccept on success.
        /// </summary>
        private bool m_isCalledSetAccept = false;
        /// <summary>
        /// Error from the post-commit WS sequence update. When set, it becomes the result code of
        /// an otherwise successful run, while the arrival itself stays committed.
        /// </summary>
        private CLError m_errorWsGetWs = null;

        /// <summary>
        /// True when the container was already flagged as arrived, or when _MakeData reported the
        /// confirm-needed error. In update mode "0" it makes _UpDataMain return right after commit,
        /// which skips the WS sequence update.
        /// </summary>
        private bool m_isAlreadyArrived = false;
        /// <summary>
        /// Container master valid on the container's date, found by _MakeData; its DefArr value "1"
        /// enables the post-commit WS sequence update.
        /// </summary>
        private CLDataGLMstCont m_mstcont = null;
        /// <summary>
        /// WS sequence rows handed to FireRealtimeUpdate; assigned only when _MakeData queues a new
        /// inspection RNO record.
        /// </summary>
        private CLDataGLWSSeq[] m_fireEventWSSeq = null;

        public CLTrzSetArriveCmd() { }

        /// <summary>
        /// 初期化処理を行ないます
        /// </summary>
        protected override void Init()
        {
            // The base reset runs first; the flags below are per-run state, so a reused instance
            // does not carry a previous run's results.
            base.Init();

            m_isCalledSetAccept = false;
            m_errorWsGetWs = null;

            m_isAlreadyArrived = false;
            m_mstcont = null;
        }

        /// <summary>
        /// 入荷実績のトランザクション処理を実行
        /// </summary>
        /// <param name="prm">入力パラメータ</param>
        internal static CLTrzReturnPrm ExecuteCommand(CLTrzInputPrm prm)
        {
            CLTrzSetArriveCmd cmd = new CLTrzSetArriveCmd();
            // Each call uses a fresh instance, so the per-run fields never carry over between
            // requests.
            return cmd.Execute(prm as CLTrzSetArriveInputPrm);
        }

        /// <summary>
        /// CLTrzSetArriveInputPrmの情報をPutJnl処理します
        /// (原則、PutJnl処理が行われない場合は、PutJnl処理をallcatchで行います。)
        /// </summary>
        /// <param name="prm"></param>
        /// <param name="outPrm">PutJnlのエラー情報を反映するための戻り値オブジェクト</param>
        /// <returns>エラー発生時はCLError</returns>
        /// <remarks>戻り値のoutPrmにSetUpSeqErrorInfoされていた場合は、PutJnlでエラーが発生しても、SetUpSeqErrorInfoされてたエラーとして扱われるので、注意が必要</remarks>
        private CLError _PutJnl(CLTrzSetArriveInputPrm prm, CLTrzSetArriveReturnPrm outPrm)
        {
            // Attached before journaling so the up-sequence error is on outPrm whatever PutJnl
            // returns.
            if (m_UpSeqError != null)
            {
                outPrm.SetUpSeqErrorInfo(m_UpSeqError);
            }

            // Journals only when at least one row was queued; with an empty queue it returns CL_OK
            // without calling PutJnl.
            if (prm.TblDetails.ToArray().Count() > 0)
            {
                return PutJnl(prm, outPrm);
            }

            return CLError.CL_OK;
        }

        /// <summary>
        /// 入荷実績処理処理を実行
        /// </summary>
        /// <param name="prm">入力パラメータ</param>
        public CLTrzSetArriveReturnPrm Execute(CLTrzSetArriveInputPrm prm)
        {
            //初期化は必ず行なう
            Init();
            //登録するTblDetailsのみを格納するを登録予定クエリを格納するリストをクリア
            prm.TblDetails.ClearTbls();

            try
            {
                prm.CmdInf.Version = GetVersion();

                //---------------------------------パラメータのチェック----------------------//
                CLError err;
                // Validation runs before any DB work. TblDetails was just cleared and _CheckIF
                // queues nothing, so the _PutJnl call on this path journals nothing.
                if ((err = _CheckIF(prm)) != CLError.CL_OK)
                {
                    CLTrzSetArriveReturnPrm ret = new CLTrzSetArriveReturnPrm(err);
                    _PutJnl(prm, ret);
                    return ret;
                }

                //--------------------------メイン処理------------------------//
                if ((err = _UpDataMain(prm)) != CLError.CL_OK)
                {
                    // Even on failure the return carries the container and RNO records found in
                    // TblDetails, which are the rows queued by the last attempt, and the journal
                    // and realtime event still run.
                    CLTrzSetArriveReturnPrm ret = new CLTrzSetArriveReturnPrm(err
                                                                            , prm.TblDetails.ToArray().Select(it => it.NewRecord).OfType<CLDataGLTrzCont>().ToArray()
                                                                            , prm.TblDetails.ToArray().Select(it => it.NewRecord).OfType<CLDataGLDatRNO>().ToArray());
                    _PutJnl(prm, ret);
                    //リアルタイム更新を発火する
                    SetTrzEvent(prm);
                    FireRealtimeUpdate(prm.TblDetails, m_fireEventWSSeq);
                    return ret;
                }
                else
                {
                    // _UpDataMain succeeded, so the stored WS sequence error is the only error
                    // this path can report.
                    CLTrzSetArriveReturnPrm ret = new CLTrzSetArriveReturnPrm(m_errorWsGetWs == null ? CLError.CL_OK : m_errorWsGetWs
                                                                            , prm.TblDetails.ToArray().Select(it => it.NewRecord).OfType<CLDataGLTrzCont>().ToArray()
                                                                            , prm.TblDetails.ToArray().Select(it => it.NewRecord).OfType<CLDataGLDatRNO>().ToArray());
                    ret.IsCalledSetAccept = m_isCalledSetAccept;
                    _PutJnl(prm, ret);

                    //リアルタイム更新を発火する
                    SetTrzEvent(prm);
                    FireRealtimeUpdate(prm.TblDetails, m_fireEventWSSeq);

                    return ret;
                }
            }
            catch (System.Exception e)
            {
                // Any exception escaping validation or the main process is logged and turned into
                // a system-level NG error; no realtime event is fired on this path.
                CLTrzLogger.LogError("予期せぬエラーが発生", e);
                CLTrzSetArriveReturnPrm ret = new CLTrzSetArriveReturnPrm(new CLError(CLError.ERRORCODE.CL_ERR_NG, CLError.ERRORTYPE.CL_ERROR_SYS, "予期せぬエラーが発生", e));
                _PutJnl(prm, ret);
                return ret;

            }
        }

        /// <summary>
        /// 必須パラメーターチェック、パラメーターの整合性チェックを行ないます
        /// </summary>
        /// <param name="prm"></param>
        /// <returns>エラー時はCLError</returns>
        private CLError _CheckIF(CLTrzSetArriveInputPrm prm)
        {
            // Either key left at its DBDEF value fails the whole request with a system error that
            // names this assembly and class.
            if (prm.ArrPrm.RID.IsDBDEF() || prm.ArrPrm.InContSeq.IsDBDEF())
            {
                return new CLError(CLError.ERRORCODE.CL_ERR_NG, CLError.ERRORTYPE.CL_ERROR_SYS, "INVALIED ARGS NO EXIST WS_PRM ELEMENT", System.Reflection.Assembly.GetExecutingAssembly().FullName, System.ComponentModel.TypeDescriptor.GetClassName(this));
            }

            // In update mode "0", a missing arrival date defaults to the execution time as an
            // eight-digit year-month-day string. The counters in _MakeData and the WS command
            // later use it.
            if (prm.ArrPrm.UP_MODE == "0" && prm.ArrPrm.ArrDT == null)
            {
                prm.ArrPrm.ArrDT = (CurrentExecuteDTTM).ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }

            return CLError.CL_OK;
        }

        /// <summary>
        /// メイン処理を行ないます
        /// </summary>
        /// <param name="prm"></param>
        /// <returns>エラー時はCLError</returns>
        private CLError _UpDataMain(CLTrzSetArriveInputPrm prm)
        {
            // Each pass is one full transaction attempt. Only a CLTrzDeadLockException loops back;
            // every other outcome returns.
            while (true)
            {
                try
                {
                    // Holds the confirm-needed error so it can be returned in place of CL_OK after
                    // the update has still been committed.
                    CLError bProcActResultWarning = null;

                    //トランザクション開始
                    CLAPFDB.Instance.BeginTransaction();
                    try
                    {
                        // Cleared on each attempt so a retry neither queues the previous
                        // attempt's rows again nor is steered by its already-arrived result.
                        m_isAlreadyArrived = false;
                        prm.TblDetails.ClearTbls();

                        //DBへの更新処理を行う
                        CLError dberr;
                        // Errors fall into three cases: a deadlock retries, confirm-needed
                        // continues as already arrived, and anything else returns so the finally
                        // block rolls back.
                        if ((dberr = _MakeData(prm)) != CLError.CL_OK)
                        {
                            if (CLTrzDeadLockException.IsDeadLockCLError(dberr))
                            {
                                //デッドロックが発生している場合はデッドロックのトランザクション処理を行う
                                throw new CLTrzDeadLockException(dberr);
                            }
                            else if (dberr.ErrCode == CLError.ERRORCODE.CL_E_READY_ARRIVED_NEED_CONFIRM)
                            {
                                //処理続行確認エラーの場合は、処理続行で更新を行う
                                m_isAlreadyArrived = true;
                                bProcActResultWarning = dberr;
                            }
                            else
                            {
                                //それ以外の場合はロールバックする
                                return dberr;
                            }
                        }

                        //DBの更新処理を行う
                        if ((dberr = _UpDateDB(prm, m_isAlreadyArrived)) != CLError.CL_OK)
                        {
                            // A deadlock while writing also retries the whole attempt, because the
                            // rolled-back rows must be read and queued again.
                            if (CLTrzDeadLockException.IsDeadLockCLError(dberr))
                            {
                                //デッドロックが発生している場合はデッドロックのトランザクション処理を行う
                                throw new CLTrzDeadLockException(dberr);
                            }
                            else
                            {
                                return dberr;
                            }
                        }

                        // Commit ends the transaction, so the finally block below rolls back only
                        // when an error return or an exception leaves it open.
                        CLAPFDB.Instance.CommitTransaction();

                        // For an already-arrived container nothing further runs: the WS sequence
                        // is not rebuilt, and the confirm-needed warning, if any, is the result.
                        if (prm.ArrPrm.UP_MODE == "0" && m_isAlreadyArrived)
                        {
                            return bProcActResultWarning == null ? CLError.CL_OK : bProcActResultWarning;
                        }
                    }
                    finally
                    {
                        if (CLAPFDB.Instance.IsInTransaction)
                        {
                            CLAPFDB.Instance.RollBackTransaction();
                        }
                    }

                    //トランザクションが完了したのでロールバックしない

                    if (prm.ArrPrm.UP_MODE == "0" && m_mstcont != null && m_mstcont.DefArr == "1")
                    {
                        m_errorWsGetWs = _UpDateWsSeq(prm);
                    }

                    return CLError.CL_OK;
                }
                catch (CLTrzDeadLockException e)
                {
                    m_iDeadLockRetryCont++;
                    // The counter is a base field and grows across passes. With a limit of N, the
                    // (N+1)th deadlock returns the deadlock error itself instead of looping.
                    if (m_iDeadLockRetryCont > MAX_RETRY_DEADLOCK)
                    {
                        // 3回リトライして、それでも処理でエラーが起きるなら、異常なので異常として返却する
                        return e;
                    }
                    else
                    {
                        // デッドロックの場合はリトライする
                        CLTrzLogger.LogInfo("デッドロックが発生したのでリトライを行ないます。（" + m_iDeadLockRetryCont.ToString() + "回目）");
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// データ取得と整合性チェック処理を行ないます。
        /// </summary>
        /// <param name="prm"></param>
        /// <returns>エラー時はCLError</returns>
        private CLError _MakeData(CLTrzSetArriveInputPrm prm)
        {
            // Only update mode "0" does any work; other modes queue nothing, so the commit that
            // follows writes no rows.
            if (prm.ArrPrm.UP_MODE == "0")
            {
                //ＲＩＤをキーに排他取得
                CLDataGLDatRNO rnodata = SelectGLDatRNOWithXLock(prm.ArrPrm.RID);

                //取得取引明細
                CLDataGLDatItem[] datitems = null;

                //同ＲＩＤの取引明細取得
                using (CLTableGLDatItem glDatItem = new CLTableGLDatItem())
                {
                    datitems = glDatItem.ExecuteByRIDAndNonCanFromGLDatItem(prm.ArrPrm.RID);
                    // A null result means the query failed, and its last error is thrown. An empty
                    // array means the RID has no non-cancelled items; that not-found error is
                    // returned and rolls back.
                    if (datitems == null)
                    {
                        throw glDatItem.GetLastError();
                    }
                    else if (datitems.Length == 0)
                    {
                        return new CLError(CLError.ERRORCODE.CL_ERR_NOTFOUND, CLError.ERRORTYPE.CL_ERROR_SYS, "No Data DatItem", glDatItem.GetLastError());
                    }
                }

                // 取引明細特定
                CLDataGLDatItem[] datitemlsttarget = datitems.Where(it => prm.ArrPrm.InContSeq == it.InContSeq && it.Can == "0").ToArray();
                if (datitemlsttarget.Length == 0)
                {
                    //該当取引ＩＮＧｶﾝｾｷﾉがない
                    return new CLError(CLError.ERRORCODE.CL_ERR_NOTFOUND, CLError.ERRORTYPE.CL_ERROR_SYS, "No Target Data DatItem");
                }

                //過去実績がないこと
                CLDataGLTrzCont trzcont = null;
                using (CLTableGLTrzCont tblGLTrzCont = new CLTableGLTrzCont())
                {
                    CLDataGLTrzCont[] trzconts = tblGLTrzCont.ExecuteByRIDAndInContSeqAndNonCanFromGLTrzCont(prm.ArrPrm.RID, prm.ArrPrm.InContSeq);
                    if (trzconts == null)
                    {
                        throw tblGLTrzCont.GetLastError();
                    }
                    else if (trzconts.Length == 0)
                    {
                        return new CLError(CLError.ERRORCODE.CL_ERR_NOTFOUND, CLError.ERRORTYPE.CL_ERROR_SYS, "No Data TrzCont", tblGLTrzCont.GetLastError());
                    }

                    // Only the first non-cancelled container row for RID and InContSeq is used.
                    trzcont = trzconts[0];

                    //既に「入荷済」の時の並行処理時の特殊用処理
                    if (trzcont.ArrFlg == "1")
                    {
                        m_isAlreadyArrived = true;
                        return CLError.CL_OK;
                    }
                }

                CLDataGLDatRNO[] rnodatas = null;
                using (CLTableGLDatRNO glDatRNO = new CLTableGLDatRNO())
                {
                    rnodatas = glDatRNO.ExecuteByRIDAndNonCanFromGLDatRNO(prm.ArrPrm.RID);
                    // Existing RNO rows are kept so an inspection RNO that is already present can
                    // be detected before a new one is numbered.
                    if (rnodatas == null)
                    {
                        throw glDatRNO.GetLastError();
                    }
                }
                //----------入荷処理済でない-----------//
                //------取引明細と取引コンテナの状態更新（入荷処理中）---------//
                foreach (CLDataGLDatItem datitem in datitemlsttarget)
                {
                    // BeginUpdate takes a before-image so CreateCLDataFromBeginUpdateData can pair
                    // old and new values. Items with receipt status other than "0" or "1" are left
                    // out of the queue.
                    datitem.BeginUpdate();
                    if ((datitem.RcptSTS == "0" || datitem.RcptSTS == "1"))
                    {
                        if (datitem.FinalSTS == "3" || datitem.FinalSTS == "4" || datitem.FinalSTS == "5" || datitem.FinalSTS == "6")
                        {
                            datitem.InputDTTM = CurrentExecuteDTTM;
                        }
                        // Status "2" marks the item as in arrival processing. PastSort becomes the
                        // execution time as a 17-digit yyyyMMddHHmmssfff number.
                        datitem.RcptSTS = "2";
                        //2013/05/17 Added (ｿｰﾄduring)と(PickingDel対策)
                        datitem.PastSort = CLStbExtensions.StbCnvToLong(CLStbExtensions.StbCnvToString(CurrentExecuteDTTM, "yyyyMMddHHmmssfff"));

                        // 2012/12/07 Added TableInfで登録しなおす
                        prm.TblDetails.AddTblInfCore("1", datitem, datitem.CreateCLDataFromBeginUpdateData<CLDataGLDatItem>());
                    }
                }
                // Past the ArrFlg check, the container row is always changed and queued; a Reserve
                // of "1" is released.
                trzcont.BeginUpdate();
                if (trzcont.Reserve == "1")
                {
                    trzcont.Reserve = "0";
                }

                // A container that has not been accepted is accepted now, using the same time,
                // terminal and staff fallback as the arrival, and the flag reports this to the
                // caller.
                if (trzcont.AcceptFlg == "0")
                {
                    m_isCalledSetAccept = true;
                    trzcont.AcceptDTTM = CurrentExecuteDTTM;
                    trzcont.AcceptPC = prm.CmdInf.FROM_ID;
                    trzcont.AcceptStaff = prm.ArrPrm.ArrStaff.IsNotDBDEF() ? prm.ArrPrm.ArrStaff : prm.CmdInf.CURRENT_FROM_STAFF;
                    trzcont.AcceptFlg = "1";
                }
                // ArrContSeq and ArrSeqTotal are counter values drawn for ArrDT, and ArrContSeq
                // also depends on the container code, so the default date from _CheckIF matters
                // here.
                trzcont.ArrFlg = "1";
                //---------------------処理中の入荷ｶﾝｾｷﾉ　更新（2012/09/18）添え文修正------------------------------//
                trzcont.ArrContSeq = GetArrContSeqCounter(prm.ArrPrm.ArrDT, trzcont.ContCD);
                // 入荷待ちが更新されるためCountはインクリメントしない
                trzcont.ArrSeqTotal = GetArrSeqTotalCounter(prm.ArrPrm.ArrDT);
                // The request's arrival staff is used when set; otherwise the command's current
                // staff is used.
                trzcont.ArrStaff = prm.ArrPrm.ArrStaff.IsNotDBDEF() ? prm.ArrPrm.ArrStaff : prm.CmdInf.CURRENT_FROM_STAFF;
                trzcont.ArrPC = prm.CmdInf.FROM_ID;
                trzcont.ArrDTTM = CurrentExecuteDTTM;
                // DonateStaff changes only when the request supplies it.
                if (prm.ArrPrm.DonateStaff.IsNotDBDEF())
                {
                    trzcont.DonateStaff = prm.ArrPrm.DonateStaff;
                }

                // 2012/12/07 Added TableInfで登録しなおす
                prm.TblDetails.AddTblInfCore("1", trzcont, trzcont.CreateCLDataFromBeginUpdateData<CLDataGLTrzCont>());

                //2012/08/28 ｿｰﾄ中ﾃﾞｰﾀの状態再設定
                CLDataGLDatItem[] cldatas = prm.TblDetails.ToArray().Where(it => it.NewRecord is CLDataGLDatItem).Select(it => (CLDataGLDatItem)it.NewRecord).ToArray();
                // cldatas holds the items queued in this attempt. The lookup lets the untouched
                // items of datitems be added without duplicates, so the status step sees every RID
                // item once, in its new state when changed.
                var updateitemcheck = cldatas.ToLookup(it => new CLTrzRecordKey(it));
                CLDataGLWSSeq[] wsseqs = null;
                using (CLTableGLWSSeq wsSeq = new CLTableGLWSSeq())
                {
                    wsseqs = wsSeq.ExecuteReader("SELECT * FROM GLWSSeq WHERE RID = @RID"
                                                                                , new IDbDataParameter[] { wsSeq.CreateParameter("@RID", prm.ArrPrm.RID) });
                    // A null result is a failed query, and its last error is thrown.
                    if (wsseqs == null)
                    {
                        throw wsSeq.GetLastError();
                    }
                }
                CLTrzUpWSSeq.SetWSSeqRsltSTS(wsseqs
                                                    , null
                                                    , cldatas.Concat(datitems.Where(it => !updateitemcheck.Contains(new CLTrzRecordKey(it)))).ToArray());

                //更新対象はupdateモードのみなので、このリターン方式でいい
                CLDataGLWSSeq[] updatewsseqs = wsseqs.Where(it => it.GetCurrentDataState() == CLDataGLWSSeq.enDataBuffState.UPDATED).ToArray();
                //2013/05/15 単項目対策
                foreach (CLDataGLWSSeq updatewsseq in updatewsseqs)
                {
                    // Only WS sequence rows left in the UPDATED state are queued, each with its
                    // before-image.
                    prm.TblDetails.AddTblInfCore("1", updatewsseq, updatewsseq.CreateCLDataFromBeginUpdateData<CLDataGLWSSeq>());
                }

                //----------取引伝票納入予定日付を入荷日時に更新する----------//
                CLDataGLDatOrder datOrder = null;
                using (CLTableGLDatOrder glDatOrder = new CLTableGLDatOrder())
                {
                    CLDataGLDatOrder[] datOrders = glDatOrder.ExecuteReader("SELECT * FROM GLDatOrder WHERE RID = @RID"
                                                                                , new IDbDataParameter[] { glDatOrder.CreateParameter("@RID", prm.ArrPrm.RID) });
                    // The RID must have an order row; a missing row or a failed query raises the
                    // table's last error.
                    if (datOrders == null || datOrders.Length == 0)
                    {
                        throw glDatOrder.GetLastError();
                    }
                    datOrder = datOrders[0];

                    // The receipt time is written only while unset, so a later container arriving
                    // for the same RID keeps the first receipt time.
                    if (datOrder.RcptDTTM.IsDBDEF())
                    {
                        datOrder.BeginUpdate();
                        datOrder.RcptDTTM = this.CurrentExecuteDTTM;
                        // 入荷日時
                        prm.TblDetails.AddTblInfCore("1", datOrder, datOrder.CreateCLDataFromBeginUpdateData<CLDataGLDatOrder>());
                    }
                }

                //-----------------マスタコンテナの情報を取得--------------------//
                Func<string, string, CLDataGLMstCont> _GetMstContCLData = (contcd, rymd) =>
                {
                    // The first master row with ContTyp "0" and StartDT <= rymd <= EndDT is
                    // returned; an unset EndDT is open-ended. The comparison is on strings, so it
                    // orders correctly only when both sides use the same fixed-width digits. No
                    // rows throws the last error; rows that are all out of range throw NOT_FOUND.
                    using (CLTableGLMstCont mstcont = new CLTableGLMstCont())
                    {
                        CLDataGLMstCont[] wkMstconts = mstcont.ExecuteByContCDFromGLMstCont(contcd);
                        if (wkMstconts == null)
                        {
                            throw mstcont.GetLastError();
                        }
                        else if (wkMstconts.Length == 0)
                        {
                            CLError mstcontnoerr = mstcont.GetLastError();
                            CLTrzLogger.LogError("MstContなし", mstcontnoerr);
                            throw mstcontnoerr;

                        }

                        foreach (CLDataGLMstCont wkMstcont in wkMstconts)
                        {
                            if (wkMstcont.ContTyp == "0"
                             && wkMstcont.StartDT.CompareTo(rymd) <= 0
                             && (wkMstcont.EndDT.IsDBDEF() || wkMstcont.EndDT.CompareTo(rymd) >= 0))
                            {
                                return wkMstcont;
                            }
                        }
                        CLTrzLogger.LogError("有効期限内のMstContなし(ContCD=" + contcd + ", RYMD=" + rymd + ")");
                        //2013/05/09 名称変更ｴﾗｰ対応
                        throw new CLError(CLError.ERRORCODE.CL_ERR_NOTFOUND, CLError.ERRORTYPE.CL_ERROR_SYS, "有効期限内のMstContなし(ContCD=" + contcd + ", RYMD=" + rymd + ")");
                    }
                };

                // Validity is checked against the container's RDTYMD, and the master is kept for
                // the DefArr test after commit.
                m_mstcont = _GetMstContCLData(trzcont.ContCD, trzcont.RDTYMD);

                //検品連携対象のとき検品引当も同時に実施
                if (trzcont.ContGrCD.IsNotDBDEF() && trzcont.ContGrCD != "000")
                {
                    //入荷実績の場合は検品Noは新規で発番
                    using (CLTableGLMstContGr mstContGr = new CLTableGLMstContGr())
                    {
                        // This step is reached only when the container has a group code other than
                        // "000"; a failed master query throws.
                        CLDataGLMstContGr[] mastContGrObjs = mstContGr.ExecuteByContGrCDFromGLMstContGr(trzcont.ContGrCD);
                        if (mastContGrObjs == null)
                        {
                            throw mstContGr.GetLastError();
                        }

                        // Only the first group master row is checked, and numbering happens only
                        // when its CntID is set and not "000".
                        if (mastContGrObjs.Length > 0 && mastContGrObjs[0].CntID.IsNotDBDEF() && mastContGrObjs[0].CntID != "000")
                        {
                            CLDataGLDatRNO addKenpinRNO = new CLDataGLDatRNO();
                            addKenpinRNO.RID = prm.ArrPrm.RID;
                            addKenpinRNO.ContGrCD = trzcont.ContGrCD;
                            CLTrzRecordKey keydata = new CLTrzRecordKey(addKenpinRNO);
                            // The new record and the existing rows get keys built the same way, so
                            // an RNO already registered for this RID and group is not numbered
                            // twice.
                            var rnodatalookup = rnodatas.ToLookup(it => new CLTrzRecordKey(it));

                            //採番前に登録されているかチェックする（モバイルや、バーコードハンディなどの重複に対応）
                            if (!rnodatalookup.Contains(keydata))
                            {
                                addKenpinRNO.Can = "0";

                                // The request's ContGrRYMD is used when set; otherwise the date
                                // comes from the RNO row locked at the start.
                                addKenpinRNO.RDTYMD = prm.ArrPrm.ContGrRYMD.IsNotDBDEF() ? prm.ArrPrm.ContGrRYMD : rnodata.RDTYMD;

                                string rdt = "";
                                // The number is drawn from the group's CntID counter for that
                                // date, with the request's ContGrRNO passed in; the matching RDT
                                // comes back through the out parameter.
                                addKenpinRNO.RNO = GetRNOCounter(mastContGrObjs[0].CntID, addKenpinRNO.RDTYMD, prm.ArrPrm.ContGrRNO, out rdt);
                                addKenpinRNO.RDT = rdt;
                                // Queued with "0" and no before-image, unlike the "1" updates
                                // above, because this record is new.
                                prm.TblDetails.AddTblInfCore("0", addKenpinRNO);

                                // Only this branch sets the rows that the realtime event carries.
                                m_fireEventWSSeq = wsseqs;
                            }
                        }
                    }
                }
            }

            return CLError.CL_OK;
        }

        /// <summary>
        /// トランザクション内でのDBへの更新処理を行ないます
        /// </summary>
        /// <param name="prm"></param>
        /// <param name="bArriveAlredy"></param>
        private CLError _UpDateDB(CLTrzSetArriveInputPrm prm, bool bArriveAlredy)
        {
            // Passes every row queued in TblDetails in one call; a deadlock error from this call
            // is what _UpDataMain retries on.
            return UpDateDBAnyTbl(prm.CmdInf, prm.TblDetails.ToArray());
        }

        /// <summary>
        /// ＷＳ作成順シーケンス更新
        /// </summary>
        /// <param name="prm"></param>
        private CLError _UpDateWsSeq(CLTrzSetArriveInputPrm prm)
        {
            CLError err;
            CLTrzGetWSInputPrm getwsprm = new CLTrzGetWSInputPrm();
            CLTrzGetWSCmd getwscmd = new CLTrzGetWSCmd();

            // Runs the WS command in mode "0" for this container, with the arrival date as
            // assembly date, WSTGT and AutoFLG set to "1", and the rack and car taken from the
            // request.
            getwsprm.WSPrm.UP_MODE = "0";
            getwsprm.WSPrm.AssyDT = prm.ArrPrm.ArrDT;
            getwsprm.WSPrm.RID = prm.ArrPrm.RID;
            getwsprm.WSPrm.InContSeq = prm.ArrPrm.InContSeq;
            getwsprm.WSPrm.WSTGT = "1";
            getwsprm.WSPrm.AutoFLG = "1";
            getwsprm.WSPrm.RackID = prm.ArrPrm.RackID;
            getwsprm.WSPrm.RackPos = prm.ArrPrm.RackPos;
            getwsprm.WSPrm.CarID = prm.ArrPrm.CarID;

            CLError getwserr = getwscmd.ExecuteClass(getwsprm);
            err = getwserr;
            // NOT_FOUND and CTLVOL_OVER count as success, so they never reach m_errorWsGetWs; any
            // other error is returned.
            if (getwserr != CLError.CL_OK
             && err.ErrCode != CLError.ERRORCODE.CL_ERR_NOTFOUND
             && err.ErrCode != CLError.ERRORCODE.CL_E_WS_CTLVOL_OVER)
            {
                return err;
            }

            return CLError.CL_OK;
        }
    }
}
