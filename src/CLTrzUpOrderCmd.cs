/*
 * Registers or revises one order, keyed by RID, together with its receipt-number (RNO) row, items,
 * containers, comments, pictures, online re-examination rows and sequence rows, all in one
 * database transaction. Execute retries the whole command when a database timeout occurs.
 * _UpDataMain opens the transaction and retries on deadlock. _MakeData reads the stored rows for
 * the RID and queues new rows as "0" and changed rows as "1" (each with its stored copy) in
 * prm.TblDetails, and _UpDateDB writes that queue. After the commit, Execute builds the return
 * value from the queue, journals it, copies the images that _MakeData queued in m_CopyImageFiles,
 * and raises events. prm.TblDetails is shared state that is cleared before every pass, so a
 * retried pass never writes rows left over from a failed one.
 */
using System.Linq;
using Talnovan.LRP.BC.Snd;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// UpOrderコマンド実行クラスです
    /// </summary>
    public class CLTrzUpOrderCmd : CLTrzCmdBase
    {
        #region プロパティ
        /// <summary>
        /// 画像ファイルのコピー処理インスタンスです
        /// </summary>
        private CLTrzCopyImage m_CopyImageFiles;
        /// <summary>
        /// RNO row read under an exclusive lock when UP_MODE is not "0", and reset to null by Init
        /// on every pass. Execute falls back to it for the returned RID/RDT/RNO only when the queue
        /// holds no RNO row with ContGrCD "000".
        /// </summary>
        private CLDataGLDatRNO m_datRNO;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// UpOrderコマンドのデフォルト コンストラクタです
        /// </summary>
        public CLTrzUpOrderCmd()
        { }
        #endregion

        #region メソッド
        /// <summary>
        /// コマンドを実行知ます
        /// </summary>
        /// <param name="prm">コマンドの汎用引数</param>
        /// <returns>コマンドの汎用戻り値</returns>
        internal static CLTrzReturnPrm ExecuteCommand(CLTrzInputPrm prm)
        {
            // Each call gets a fresh instance, so per-run state such as the image copy list and
            // m_datRNO is never shared between calls. A parameter of another type becomes null
            // through the "as" cast, and Execute then throws at ClearTbls, which sits outside its
            // try block.
            CLTrzUpOrderCmd cmdObj = new CLTrzUpOrderCmd();

            return cmdObj.Execute(prm as CLTrzUpOrderInputPrm);
        }

        /// <summary>
        /// 以前のコマンド実行時のデータを初期化します
        /// </summary>
        protected override void Init()
        {
            base.Init();
            // The copier is recreated on every pass, so image paths queued by a pass that timed
            // out or failed are dropped instead of being copied twice.
            this.m_CopyImageFiles = new CLTrzCopyImage();
            m_datRNO = null;
        }

        /// <summary>
        /// コマンドを実行知ます
        /// </summary>
        /// <param name="prm">コマンドの汎用引数</param>
        /// <returns>コマンドの汎用戻り値</returns>
        public CLTrzUpOrderReturnPrm Execute(CLTrzUpOrderInputPrm prm)
        {
            // Counts timeout retries across passes of the loop below. The checks use "< 3", so
            // timeouts 1 to 3 retry and the fourth returns the error, which makes four attempts at
            // most.
            int retryCont = 0;

            while (true)
            {
                #region 内部変数
                CLTrzUpOrderReturnPrm ret;
                #endregion

                #region 処理
                // Runs at the start of every pass so that a retry starts from the same empty
                // per-run state as the first attempt.
                Init();

                // Drops any rows queued by an earlier pass. _UpDataMain clears the queue again
                // inside each transaction attempt.
                prm.TblDetails.ClearTbls();

                try
                {
                    // Stamped on the command info on every pass. _UpDateDB later passes CmdInf to
                    // the table writer.
                    prm.CmdInf.Version = this.GetVersion();

                    try
                    {
                        CLError err;

                        // 結果を返します
                        if ((err = this._CheckIF(prm)) != CLError.CL_OK)
                        {
                            // A timeout reported as a CLError goes back to the top of the loop,
                            // which runs Init and clears the queue before trying again. Any other
                            // error is journaled and returned at once.
                            if (CLTrzLogger.IsTimeoutError(err) && retryCont < 3)
                            {
                                CLTrzLogger.LogWarn("タイムアウトによりリトライを行います。(UpOrder)");
                                retryCont++;
                                continue;
                            }
                            ret = new CLTrzUpOrderReturnPrm(err);
                            PutJnl(prm, ret);
                            return ret;
                        }

                        // By the time this returns CL_OK, _UpDataMain has already committed.
                        // Everything after this block runs outside the transaction.
                        if ((err = this._UpDataMain(prm)) != CLError.CL_OK)
                        {
                            if (CLTrzLogger.IsTimeoutError(err) && retryCont < 3)
                            {
                                CLTrzLogger.LogWarn("タイムアウトによりリトライを行います。(UpOrder)");
                                retryCont++;
                                continue;
                            }
                            ret = new CLTrzUpOrderReturnPrm(err);
                            PutJnl(prm, ret);
                            return ret;
                        }
                    }
                    catch (SqlException sqlexp)
                    {
                        // A timeout thrown as a SqlException is retried under the same counter as
                        // a timeout returned as a CLError, so both kinds together share the limit
                        // of three retries.
                        if (CLTrzLogger.IsTimeoutError(sqlexp) && retryCont < 3)
                        {
                            CLTrzLogger.LogWarn("タイムアウトによりリトライを行います。(UpOrder)");
                            retryCont++;
                            continue;
                        }
                        // Non-timeout SQL errors, and timeouts after the retries run out, reach
                        // the outer catch, which logs them and returns an IGNORE/UNKNOWN error
                        // result.
                        throw;
                    }

                    // Starts from the RNO row locked in _MakeData. That row is null when UP_MODE
                    // is "0", because no stored row is read in that case.
                    var datRNO = m_datRNO;

                    // リターン情報の組み立て
                    var datRNOs =
                        prm.TblDetails.ForEach()
                            .Where(it => it.NewRecord is CLDataGLDatRNO)
                            .Select(it => it.NewRecord as CLDataGLDatRNO)
                            .Where(it => it.ContGrCD == "000")
                            .ToArray();

                    // A queued RNO row with ContGrCD "000" takes precedence over the stored one.
                    // For a new registration this is the freshly numbered row, so the caller
                    // receives the new RID and RNO.
                    if (datRNOs.Length > 0)
                    {
                        datRNO = datRNOs[0];
                    }

                    // When neither source has a row, a default CLDataGLDatRNO supplies the
                    // returned RID/RDT/RNO, so the call still returns CL_OK with unset values.
                    if (datRNO == null)
                    {
                        datRNO = new CLDataGLDatRNO();
                    }

                    // Item codes and container copies are taken only from rows queued with mode
                    // "0", so the return lists what this run inserted, not what it updated. For
                    // example, two new items and one changed item yield two codes.
                    ret = new CLTrzUpOrderReturnPrm(CLError.CL_OK,
                            datRNO.RID,
                            datRNO.RDT,
                            datRNO.RNO,
                            prm.TblDetails.ForEach()
                                .Where(it => it.NewRecord is CLDataGLDatItem && it.UpMode == "0")
                                .Select(it => (it.NewRecord as CLDataGLDatItem).ItemCD)
                            .ToArray(),
                            prm.TblDetails.ForEach()
                                .Where(it => it.NewRecord is CLDataGLTrzCont && it.UpMode == "0")
                                .Select(it => (it.NewRecord as CLDataGLTrzCont).ShallowCopy())
                            .ToArray(),
                            false,
                            new string[0]);

                    // The journal entry is written before the image copy and the events. If any of
                    // the steps below throws, the outer catch journals a second, error result,
                    // even though the database commit has already happened.
                    PutJnl(prm, ret);

                    // 画像ファイルのコピー処理
                    this.m_CopyImageFiles.Execute();

                    // イベント処理
                    SetTrzEvent(prm);
                    FireRealtimeUpdate(prm.TblDetails, (IEnumerable<CLDataGLWSSeq>)null);

                    FireTrzDatSnd(prm);

                    // Runs after the commit and reads the same queue, so its events reflect the
                    // rows that were actually written.
                    FireCancelTrzCont(prm);

                    var setArrivedRet = this.ExecuteAutoArrive(prm);
                    // The auto-arrive results are attached to the success result that has already
                    // been built and journaled.
                    ret.SetAutoArriveReturns(setArrivedRet);
                }
                catch (Exception exp)
                {
                    // Any exception that escapes both try blocks ends the command without a retry.
                    // The caller gets an error result rather than the exception.
                    CLTrzLogger.LogError("予期せぬエラーが発生", exp);

                    ret = new CLTrzUpOrderReturnPrm(
                        new CLError(CLError.ERRORCODE.IGNORE, CLError.ERRORTYPE.UNKNOWN, "予期せぬエラーが発生", exp));
                    PutJnl(prm, ret);
                    return ret;
                }
                #endregion

                // Reached only after a full successful pass. The "continue" statements above are
                // the only way the loop repeats.
                return ret;
            }
        }

        private void FireTrzDatSnd(CLTrzUpOrderInputPrm prm)
        {
        }

        /// <summary>
        /// コンテナキャンセルイベントを発行します
        /// </summary>
        /// <param name="prm">CLTrzUpOrderInputPrm</param>
        /// <returns>void</returns>
        private void FireCancelTrzCont(CLTrzUpOrderInputPrm prm)
        {
            // Works only when the config flag is set. It scans every container row queued in this
            // run, loaded or new, after the commit.
            if (CLTrzConfig.Instance.EnableCancelTrzContEvent)
            {
                var datconts = prm.TblDetails.ToArray()
                    .Where(it => it.NewRecord is CLDataGLTrzCont)
                    .ToArray();

                foreach (var tblInf in datconts)
                {
                    var dat = tblInf.NewRecord as CLDataGLTrzCont;

                    // For an update, the event fires only when Can changed and the new value is
                    // not "0". For example, UP_MODE "2" turns a stored "0" into "8" and fires,
                    // while UP_MODE "5" turning "8" back into "0" does not fire.
                    if (tblInf.UpMode == "1")
                    {
                        var olddat = tblInf.OldRecord as CLDataGLTrzCont;

                        //取消、再出力済から、変更
                        if (dat.Can != olddat.Can && dat.Can != "0")
                        {
                            CLBCSndLocal.PutEventTRZ_CANCEL_CONT(dat.RID, dat.InContSeq);
                        }
                    }
                    else if (tblInf.UpMode == "2")
                    {
                        // A container queued with mode "2" fires the cancel event without any
                        // comparison to its old record.
                        CLBCSndLocal.PutEventTRZ_CANCEL_CONT(dat.RID, dat.InContSeq);
                    }
                }
            }
        }

        /// <summary>
        /// パラメータの妥当性を確認します
        /// </summary>
        /// <param name="prm">データ更新処理に必要な情報が格納されたオブジェクト</param>
        /// <returns>処理結果</returns>
        private CLError _CheckIF(CLTrzUpOrderInputPrm prm)
        {
            return CLError.CL_OK;
        }


        /// <summary>
        /// ＤＢ更新処理を実行します
        /// </summary>
        /// <param name="prm">データ更新処理に必要な情報が格納されたオブジェクト</param>
        /// <returns>処理結果</returns>
        private CLError _UpDataMain(CLTrzUpOrderInputPrm prm)
        {
            // Loops only to retry after a deadlock. Every other outcome, success or error, returns
            // from inside the loop.
            while (true)
            {
                try
                {
                    // Each attempt runs in its own transaction. The finally block below rolls it
                    // back on every path that leaves before the commit.
                    CLAPFDB.Instance.BeginTransaction();
                    // The queue is cleared inside the transaction, so rows from a pass that
                    // deadlocked are not written by the next attempt.
                    prm.TblDetails.ClearTbls();
                    try
                    {
                        // 6.データの相関チェック処理一式を実行 ※相関チェックで「処理不能」が返った場合は処理を抜ける
                        CLError err;
                        if ((err = this._MakeData(prm)) != CLError.CL_OK)
                        {
                            // A deadlock is turned into an exception so that the finally block
                            // rolls back before the catch below decides whether to retry. A retry
                            // therefore always starts with a new transaction.
                            if (CLTrzDeadLockException.IsDeadLockCLError(err))
                            {
                                throw new CLTrzDeadLockException(err);
                            }
                            // Any other failure is returned as is. Because the commit has not run,
                            // the finally block rolls the transaction back.
                            return err;
                        }

                        // 11.DBデータの反映処理一式を実行 ※相関チェックで「処理不能」が返った場合は処理を抜ける
                        if ((err = this._UpDateDB(prm)) != CLError.CL_OK)
                        {
                            if (CLTrzDeadLockException.IsDeadLockCLError(err))
                            {
                                throw new CLTrzDeadLockException(err);
                            }
                            return err;
                        }

                        // All rows queued by _MakeData are written by _UpDateDB before this point,
                        // so they become visible together.
                        CLAPFDB.Instance.CommitTransaction();

                        //ＤＢ更新した内容をもとにオンラインＤＢを更新
                        if (UpdateWSSeqInf != null)
                        {
                            // Runs after the commit and outside any transaction. An exception
                            // thrown here cannot undo the committed rows and propagates to
                            // Execute's outer catch.
                            UpdateWSSeqInf.Execute();
                        }
                    }
                    finally
                    {
                        // Still true only on paths that skip the commit (early returns and
                        // exceptions). After a successful commit there is nothing to roll back.
                        if (CLAPFDB.Instance.IsInTransaction)
                        {
                            CLAPFDB.Instance.RollBackTransaction();
                        }
                    }
                    return CLError.CL_OK;
                }
                catch (CLTrzDeadLockException exp)
                {
                    // The counter is an instance field and is compared after it is incremented.
                    // With a limit of N, deadlocks 1 to N are retried and deadlock N+1 returns.
                    m_iDeadLockRetryCont++;
                    //3回までリトライ処理します
                    if (m_iDeadLockRetryCont > MAX_RETRY_DEADLOCK)
                    {
                        // The deadlock exception is returned as the CLError result. Execute then
                        // decides whether it counts as a timeout.
                        return exp;
                    }
                    CLTrzLogger.LogInfo("デッドロックが発生したのでリトライを行ないます。（" + m_iDeadLockRetryCont + "回目）");
                }
            }
        }


        /// <summary>
        /// 6.データの相関チェック処理一式を実行 ※相関チェックで「処理不能」が返った場合は処理を抜ける
        /// </summary>
        /// <param name="prm">中間情報レスポンス電文部</param>
        /// <returns>処理結果</returns>
        private CLError _MakeData(CLTrzUpOrderInputPrm prm)
        {
            // Stays unset only until a branch below assigns it: from OdrPrm.RID when UP_MODE is
            // not "0", or from the RID counter for a new registration.
            long rid = DBDEF.LONG_DEF;

            // Holds every stored row read for the RID, keyed per record. Later steps use it to
            // choose between insert ("0") and update ("1"). Dictionary.Add throws if the same key
            // is loaded twice.
            Dictionary<CLTrzRecordKey, CLDataBuffBase> loadedRecords = new Dictionary<CLTrzRecordKey, CLDataBuffBase>();

            // Container lookups by container code (a list, because several containers can share a
            // code) and by InContSeq (where the first container seen for a sequence wins). Both
            // are filled from stored containers and then extended by insertTrzCont.
            var contCDToTrzCont = new Dictionary<string, List<CLDataGLTrzCont>>();
            var inContSeqToTrzCont = new Dictionary<int, CLDataGLTrzCont>();

            // Set from the locked RNO row or from the newly built one. Later steps read RDTYMD and
            // RNO from it for new containers and barcodes.
            CLDataGLDatRNO datrno = null;

            // Stored online-sequence row, read only when online rows are to be made. When it is
            // null, a new row starting at OnlSeq 0 is created further down.
            CLDataGLWSOnlSeq wsonlseqinf = null;

            // 庫内登録のWS更新用にチェック
            foreach (var d in prm.DatItemInf)
            {
                // Unset modes are written back into the caller's input objects as "0". The later
                // "!= "0"" tests therefore treat unset as "no online row", and a retried pass sees
                // the same values.
                if (d.MAKEONLITEM_MODE.IsDBDEF())
                {
                    d.MAKEONLITEM_MODE = "0";
                }
            }
            foreach (var d in prm.DatPicInf)
            {
                if (d.UP_PIC.IsDBDEF())
                {
                    d.UP_PIC = "0";
                }
                if (d.MAKEONLPIC_MODE.IsDBDEF())
                {
                    d.MAKEONLPIC_MODE = "0";
                }
            }
            // Keyed by ItemCD despite its name. Each list is sorted by ReexmSeq so that Last()
            // gives the highest sequence.
            Dictionary<string, List<CLDataGLWSOnlItem>> contCDToWSOnlInfo = null;

            // Reserve handling is driven by OUT_LABEL1. It sets the order's Reserve flag and
            // aligns each touched container's Reserve flag to it.
            bool isReserve = prm.OdrPrm.OUT_LABEL1 == "3" ||
                             prm.OdrPrm.OUT_LABEL1 == "4";

            // OdrStyle "9" or "A". It selects the counter ID below and, together with isThrough,
            // decides whether container handling runs for items.
            var isFromInSkd = prm.DatOrderInf.OdrStyle == "9" ||
                              prm.DatOrderInf.OdrStyle == "A";

            // The exclusive lock is taken before any numbering, so two commands on the same RID
            // cannot number or revise it at the same time.
            if (prm.OdrPrm.UP_MODE != "0")
            {
                rid = prm.OdrPrm.RID;
                datrno = SelectGLDatRNOWithXLock(rid);
            }

            // Numbering runs for a new order (UP_MODE "0"), or for a revision (UP_MODE "1") of a
            // stored RNO row that has no RNO yet and is not a reservation. For example, UP_MODE
            // "1" on a row whose RNO is already set skips this block.
            if (prm.OdrPrm.UP_MODE == "0" ||
                (prm.OdrPrm.UP_MODE == "1" && datrno != null &&
                    datrno.RNO.IsDBDEF() && isReserve == false))
            {
                //登録
                CLDataGLDatRNO newrno;
                if (datrno != null)
                {
                    // Starting the update on a copy leaves datrno as the stored snapshot, which is
                    // then queued as the old record next to the changed row.
                    newrno = datrno.ShallowCopy();
                    newrno.BeginUpdate();
                }
                else
                {
                    newrno = new CLDataGLDatRNO();

                    // A new RNO row takes a fresh RID from the counter for the receipt date; a
                    // loaded row keeps its RID (the update is keyed by it).
                    rid = this.GetRIDCounter(prm.OdrPrm.RYMD);
                }

                // For a revision, rid still holds OdrPrm.RID, which keeps the update keyed to the
                // same row.
                newrno.RID = rid;
                newrno.RDTYMD = prm.OdrPrm.RYMD;

                //収容数機能はQC_CNT_IDで行う
                string cntid;

                // Orders from the intake schedule count under the configured QC_CNT_ID, and fall
                // back to the order's own CntID when that setting is unset. All other orders use
                // CntID directly.
                if (isFromInSkd)
                {
                    cntid = CLTrzConfig.Instance.QC_CNT_ID;
                    if (cntid.IsDBDEF())
                    {
                        cntid = prm.OdrPrm.CntID;
                    }
                }
                else
                {
                    cntid = prm.OdrPrm.CntID;
                }

                //採番係数によって番号の取得方法を変更する
                if (prm.OdrPrm.OUT_LABEL1 == "3")
                {
                    // With OUT_LABEL1 "3", no number is drawn: RNO is left unset and RDT is left
                    // empty.
                    newrno.RNO = DBDEF.INT_DEF;
                    newrno.RDT = "";
                }
                else
                {
                    // Mode "0" draws the next number (an unset RNO is passed). Modes "1" and "2"
                    // pass the requested OdrPrm.RNO to the counter. Any other mode leaves RNO/RDT
                    // as copied from the stored row, or at their defaults for a new one.
                    switch (prm.OdrPrm.ISSUE_MODE)
                    {
                        case "0":
                            newrno.RNO = this.GetRNOCounter(cntid, prm.OdrPrm.RYMD, DBDEF.INT_DEF, out var rdt);
                            newrno.RDT = rdt;
                            break;
                        case "1":
                            newrno.RNO = this.GetRNOCounter(cntid, prm.OdrPrm.RYMD, prm.OdrPrm.RNO, out var rdt2);
                            newrno.RDT = rdt2;
                            break;
                        case "2":
                            newrno.RNO = this.GetRNOCounter(cntid, prm.OdrPrm.RYMD, prm.OdrPrm.RNO, out var rdt3);
                            newrno.RDT = rdt3;
                            break;
                        default:
                            break;
                    }
                }

                // The row is always queued as active with ContGrCD "000", which is the group
                // Execute looks for when it builds the return value.
                newrno.Can = "0";
                newrno.ContGrCD = "000";

                // 処理数カウンタに起因する "処理数カウンターロックの解除" が、
                // RID=xx テーブル=xx フィールド="xx" 更新用のロックを獲得できませんでした。このロック要求がタイムアウトに
                // なったか、または デッドロックの被害者として処理が中止されました。
                // というエラーが発生するので、コミットで一度ロック状態を解除するのもアリ。
                if (CLTrzConfig.Instance.EnableUpOrderMakeRNOCommitMode)
                {
                    // This commit makes the RNO counter work durable at once. A later failure in
                    // this pass then rolls back only the work done after this point, and the
                    // counter values already drawn are not returned.
                    CLAPFDB.Instance.CommitTransaction();
                    CLAPFDB.Instance.BeginTransaction();
                }

                // A stored row is queued as an update against its snapshot. A new row is queued as
                // an insert and becomes datrno for the steps that follow.
                if (datrno != null)
                {
                    prm.TblDetails.AddTblInfCore("1", newrno, datrno);
                }
                else
                {
                    prm.TblDetails.AddTblInfCore("0", newrno);
                    datrno = newrno;
                }
            }

            // Every revision mode re-reads the RNO row under the lock. For UP_MODE "1", datrno
            // therefore becomes the stored row again, and it is remembered in m_datRNO for the
            // return value.
            if (prm.OdrPrm.UP_MODE != "0")
            {
                rid = prm.OdrPrm.RID;

                datrno = SelectGLDatRNOWithXLock(rid);
                this.m_datRNO = datrno;

                // The "000" row goes into loadedRecords below with the RID's other RNO rows (Add
                // throws on a duplicate key).

                //戻し、DB復帰
                if (prm.OdrPrm.UP_MODE == "2")
                {
                    // UP_MODE "2" turns every active row of the RID from Can "0" to Can "8" in all
                    // the tables read below, then returns without applying any of the input rows.
                    using (var table = new CLTableGLDatOrder())
                    {
                        var dats = table.ExecuteByRIDAndNonCanFromGLDatOrder(rid);
                        if (dats == null)
                        {
                            throw table.GetLastError();
                        }

                        foreach (var d in dats)
                        {
                            // Order rows are queued with mode "2", using two separate copies as
                            // the new and old records, rather than being changed to Can "8".
                            prm.TblDetails.AddTblInfCore("2", d.ShallowCopy(), d.ShallowCopy());
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableRNO = new CLTableGLDatRNO())
                    {
                        var dateRNOs = tableRNO.ExecuteByRIDAndNonCanFromGLDatRNO(rid);
                        if (dateRNOs == null)
                        {
                            throw tableRNO.GetLastError();
                        }

                        foreach (var d in dateRNOs)
                        {
                            // Only active rows get an update. Rows that are already in another Can
                            // state are still added to loadedRecords, so every stored row of the
                            // RID appears there.
                            if (d.Can == "0")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "8";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            // The locked "000" RNO row is added here along with the RID's other
                            // RNO rows. It is not added earlier, because a second Add with the
                            // same key would throw.
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableItem = new CLTableGLDatItem())
                    {
                        var items = tableItem.ExecuteByRIDAndNonCanFromGLDatItem(rid);
                        if (items == null)
                        {
                            throw tableItem.GetLastError();
                        }

                        foreach (var itm in items)
                        {
                            if (itm.Can == "0")
                            {
                                var dup = itm.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "8";

                                prm.TblDetails.AddTblInfCore("1", dup, itm.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(itm), itm);
                        }
                    }

                    using (var tableCont = new CLTableGLTrzCont())
                    {
                        var conts = tableCont.ExecuteByRIDAndNonCanFromGLTrzCont(rid);
                        if (conts == null)
                        {
                            throw tableCont.GetLastError();
                        }

                        foreach (var d in conts)
                        {
                            if (d.Can == "0")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "8";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);

                            // The container maps are filled here as well, but this branch returns
                            // before anything reads them.
                            if (!inContSeqToTrzCont.ContainsKey(d.InContSeq))
                            {
                                inContSeqToTrzCont.Add(d.InContSeq, d);
                            }
                            if (!contCDToTrzCont.ContainsKey(d.ContCD))
                            {
                                contCDToTrzCont.Add(d.ContCD, new[] { d }.ToList());
                            }
                            else
                            {
                                contCDToTrzCont[d.ContCD].Add(d);
                            }
                        }
                    }

                    using (var tableCom = new CLTableGLDatCom())
                    {
                        var coms = tableCom.ExecuteByRIDAndNonCanFromGLDatCom(rid);
                        if (coms == null)
                        {
                            throw tableCom.GetLastError();
                        }

                        foreach (var d in coms)
                        {
                            if (d.Can == "0")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "8";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tablePic = new CLTableGLDatPic())
                    {
                        var pics = tablePic.ExecuteByRIDAndNonCanFromGLDatPic(rid);
                        if (pics == null)
                        {
                            throw tablePic.GetLastError();
                        }
                        foreach (var d in pics)
                        {
                            if (d.Can == "0")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "8";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableWave = new CLTableGLDatWave())
                    {
                        var waves = tableWave.ExecuteByRIDAndNonCanFromGLDatWave(rid);
                        if (waves == null)
                        {
                            throw tableWave.GetLastError();
                        }

                        foreach (var d in waves)
                        {
                            if (d.Can == "0")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "8";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableSeq = new CLTableGLWSSeq())
                    {
                        // Unlike the other tables, GLWSSeq is read with a parameterised query on
                        // RID, and rows in any Can state are returned.
                        var seqs = tableSeq.ExecuteReader("SELECT * FROM GLWSSeq WHERE RID = @RID", new[] { tableSeq.CreateParameter("@RID", rid) });
                        if (seqs == null)
                        {
                            throw tableSeq.GetLastError();
                        }

                        foreach (var d in seqs)
                        {
                            if (d.Can == "0")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "8";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    // Returning here skips the order/item/comment/picture processing below. A
                    // revert therefore applies none of the input data.
                    return CLError.CL_OK;
                }

                //問題解決起動
                if (prm.OdrPrm.UP_MODE == "5")
                {
                    // UP_MODE "5" is the reverse of "2". Rows with Can "8" are made active again
                    // ("0"), and order rows with any non-"0" Can are made active. No input data is
                    // applied.
                    using (var table = new CLTableGLDatOrder())
                    {
                        var dats = table.ExecuteByRIDAndNonCanFromGLDatOrder(rid);
                        if (dats == null)
                        {
                            throw table.GetLastError();
                        }

                        foreach (var d in dats)
                        {
                            // Order rows are tested against "0", so any inactive order row is made
                            // active. The other tables restore only rows whose Can is "8".
                            if (d.Can != "0")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());

                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableRNO = new CLTableGLDatRNO())
                    {
                        var dateRNOs = tableRNO.ExecuteByRIDAndNonCanFromGLDatRNO(rid);
                        if (dateRNOs == null)
                        {
                            throw tableRNO.GetLastError();
                        }

                        foreach (var d in dateRNOs)
                        {
                            if (d.Can == "8")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableItem = new CLTableGLDatItem())
                    {
                        var items = tableItem.ExecuteByRIDAndNonCanFromGLDatItem(rid);
                        if (items == null)
                        {
                            throw tableItem.GetLastError();
                        }
                        foreach (var itm in items)
                        {
                            if (itm.Can == "8")
                            {
                                var dup = itm.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, itm.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(itm), itm);
                        }
                    }

                    using (var tableCont = new CLTableGLTrzCont())
                    {
                        var conts = tableCont.ExecuteByRIDAndNonCanFromGLTrzCont(rid);
                        if (conts == null)
                        {
                            throw tableCont.GetLastError();
                        }

                        foreach (var d in conts)
                        {
                            if (d.Can == "8")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableCom = new CLTableGLDatCom())
                    {
                        var coms = tableCom.ExecuteByRIDAndNonCanFromGLDatCom(rid);
                        if (coms == null)
                        {
                            throw tableCom.GetLastError();
                        }

                        foreach (var d in coms)
                        {
                            if (d.Can == "8")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tablePic = new CLTableGLDatPic())
                    {
                        var pics = tablePic.ExecuteByRIDAndNonCanFromGLDatPic(rid);
                        if (pics == null)
                        {
                            throw tablePic.GetLastError();
                        }
                        foreach (var d in pics)
                        {
                            if (d.Can == "8")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableWave = new CLTableGLDatWave())
                    {
                        var waves = tableWave.ExecuteByRIDAndNonCanFromGLDatWave(rid);
                        if (waves == null)
                        {
                            throw tableWave.GetLastError();
                        }
                        foreach (var d in waves)
                        {
                            if (d.Can == "8")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableSeq = new CLTableGLWSSeq())
                    {
                        var seqs = tableSeq.ExecuteReader("SELECT * FROM GLWSSeq WHERE RID = @RID", new[] { tableSeq.CreateParameter("@RID", rid) });
                        if (seqs == null)
                        {
                            throw tableSeq.GetLastError();
                        }
                        foreach (var d in seqs)
                        {
                            if (d.Can == "8")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    // As with mode "2", this branch stops here, so the input rows are not merged.
                    return CLError.CL_OK;
                }

                //オンライン情報の作成有無
                var makeOnl = false;
                // Online re-examination rows and the online sequence are read only if at least one
                // item or picture asks for an online row. Because of the normalization above,
                // unset modes count as "no".
                foreach (var d in prm.DatItemInf)
                {
                    if (d.MAKEONLITEM_MODE != "0")
                    {
                        makeOnl = true;
                        break;
                    }
                }
                if (!makeOnl)
                {
                    foreach (var d in prm.DatPicInf)
                    {
                        if (d.MAKEONLPIC_MODE != "0")
                        {
                            makeOnl = true;
                            break;
                        }
                    }
                }

                // Order and RNO rows are always loaded for a revision. The other tables are loaded
                // only when the input has rows of that kind, which keeps reads and locks to the
                // tables this run will touch.
                using (var table = new CLTableGLDatOrder())
                {
                    var dats = table.ExecuteByRIDAndNonCanFromGLDatOrder(rid);
                    if (dats == null)
                    {
                        throw table.GetLastError();
                    }

                    foreach (var d in dats)
                    {
                        loadedRecords.Add(new CLTrzRecordKey(d), d);
                    }
                }

                using (var tableRNO = new CLTableGLDatRNO())
                {
                    var dateRNOs = tableRNO.ExecuteByRIDAndNonCanFromGLDatRNO(rid);
                    if (dateRNOs == null)
                    {
                        throw tableRNO.GetLastError();
                    }

                    foreach (var d in dateRNOs)
                    {
                        loadedRecords.Add(new CLTrzRecordKey(d), d);
                    }
                }

                // Items, containers and sequence rows are read together because new items can
                // reuse stored containers and can change sequence status.
                if (prm.DatItemInf.Count > 0)
                {
                    using (var tableItem = new CLTableGLDatItem())
                    {
                        var items = tableItem.ExecuteByRIDAndNonCanFromGLDatItem(rid);
                        if (items == null)
                        {
                            throw tableItem.GetLastError();
                        }
                        foreach (var itm in items)
                        {
                            loadedRecords.Add(new CLTrzRecordKey(itm), itm);
                        }
                    }

                    using (var tableCont = new CLTableGLTrzCont())
                    {
                        var conts = tableCont.ExecuteByRIDAndNonCanFromGLTrzCont(rid);
                        if (conts == null)
                        {
                            throw tableCont.GetLastError();
                        }
                        foreach (var d in conts)
                        {
                            loadedRecords.Add(new CLTrzRecordKey(d), d);

                            if (!inContSeqToTrzCont.ContainsKey(d.InContSeq))
                            {
                                inContSeqToTrzCont.Add(d.InContSeq, d);
                            }
                            if (!contCDToTrzCont.ContainsKey(d.ContCD))
                            {
                                contCDToTrzCont.Add(d.ContCD, new[] { d }.ToList());
                            }
                            else
                            {
                                contCDToTrzCont[d.ContCD].Add(d);
                            }
                        }
                    }

                    using (var tableSeq = new CLTableGLWSSeq())
                    {
                        var seqs = tableSeq.ExecuteReader("SELECT * FROM GLWSSeq WHERE RID = @RID", new[] { tableSeq.CreateParameter("@RID", rid) });
                        if (seqs == null)
                        {
                            throw tableSeq.GetLastError();
                        }
                        foreach (var d in seqs)
                        {
                            // During a revision that includes items, sequence rows with Can "8"
                            // are made active again.
                            if (d.Can == "8")
                            {
                                var dup = d.ShallowCopy();
                                dup.BeginUpdate();
                                dup.Can = "0";

                                prm.TblDetails.AddTblInfCore("1", dup, d.ShallowCopy());
                            }
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    if (makeOnl)
                    {
                        using (var tableOnlItem = new CLTableGLWSOnlItem())
                        {
                            var onlItems = tableOnlItem.ExecuteByRIDAndNonCanFromGLWSOnlItem(rid);
                            if (onlItems == null)
                            {
                                throw tableOnlItem.GetLastError();
                            }

                            // Rows are grouped per ItemCD and sorted by ReexmSeq, so Last() gives
                            // the newest re-examination for that item.
                            contCDToWSOnlInfo = onlItems.ToLookup(it => it.ItemCD)
                                .ToDictionary(it => it.Key, it => it.OrderBy(it2 => it2.ReexmSeq).ToList());

                            foreach (var d in onlItems)
                            {
                                loadedRecords.Add(new CLTrzRecordKey(d), d);
                            }
                        }
                    }
                }

                if (prm.DatComInf.Count > 0)
                {
                    using (var tableCom = new CLTableGLDatCom())
                    {
                        var coms = tableCom.ExecuteByRIDAndNonCanFromGLDatCom(rid);
                        if (coms == null)
                        {
                            throw tableCom.GetLastError();
                        }
                        foreach (var d in coms)
                        {
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }
                }

                if (prm.DatPicInf.Count > 0)
                {
                    using (var tablePic = new CLTableGLDatPic())
                    {
                        var pics = tablePic.ExecuteByRIDAndNonCanFromGLDatPic(rid);
                        if (pics == null)
                        {
                            throw tablePic.GetLastError();
                        }
                        foreach (var d in pics)
                        {
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    using (var tableWave = new CLTableGLDatWave())
                    {
                        var waves = tableWave.ExecuteByRIDAndNonCanFromGLDatWave(rid);
                        if (waves == null)
                        {
                            throw tableWave.GetLastError();
                        }
                        foreach (var d in waves)
                        {
                            loadedRecords.Add(new CLTrzRecordKey(d), d);
                        }
                    }

                    if (makeOnl)
                    {
                        using (var tableOnlPic = new CLTableGLWSOnlPic())
                        {
                            var onlPics = tableOnlPic.ExecuteByRIDAndNonCanFromGLWSOnlPic(rid);
                            if (onlPics == null)
                            {
                                throw tableOnlPic.GetLastError();
                            }
                            foreach (var d in onlPics)
                            {
                                loadedRecords.Add(new CLTrzRecordKey(d), d);
                            }
                        }

                        using (var tableOnlWave = new CLTableGLWSOnlWave())
                        {
                            var onlWaves = tableOnlWave.ExecuteByRIDAndNonCanFromGLWSOnlWave(rid);
                            if (onlWaves == null)
                            {
                                throw tableOnlWave.GetLastError();
                            }
                            foreach (var d in onlWaves)
                            {
                                loadedRecords.Add(new CLTrzRecordKey(d), d);
                            }
                        }
                    }
                }

                if (makeOnl)
                {
                    using (var tableOnlSeq = new CLTableGLWSOnlSeq())
                    {
                        // Only the first returned row is used as the RID's online sequence row.
                        var onlSeqs = tableOnlSeq.ExecuteByRIDFromGLWSOnlSeq(rid);
                        if (onlSeqs == null)
                        {
                            throw tableOnlSeq.GetLastError();
                        }
                        if (onlSeqs.Length > 0)
                        {
                            wsonlseqinf = onlSeqs[0];
                        }
                    }
                }
            }

            //dataからデフォルトを生成する処理
            var datOrder = prm.DatOrderInf.ShallowCopy();

            // isFromInSkd is recomputed from the copy. It matches the earlier value because the
            // copy is taken from the same DatOrderInf. "A" (isThrough) is the only style that pins
            // items to a single container below.
            isFromInSkd = datOrder.OdrStyle == "9" ||
                          datOrder.OdrStyle == "A";
            var isThrough = datOrder.OdrStyle == "A";

            // An order without its own receipt date inherits the one on the RNO row.
            if (datOrder.RDTYMD.IsDBDEF())
            {
                datOrder.RDTYMD = datrno.RDTYMD;
            }

            datOrder.RID = rid;
            datOrder.Reserve = isReserve ? "1" : "0";

            // The key comes from the copy after RID is set, so it matches a stored order row of
            // the same RID.
            var orderKey = new CLTrzRecordKey(datOrder);

            if (loadedRecords.ContainsKey(orderKey))
            {
                // An existing order is updated only when UP_MODEEX3 is "0". Otherwise the stored
                // order stays untouched and no order row is queued.
                if (prm.OdrPrm.UP_MODEEX3 == "0")
                {
                    var storedOrder = loadedRecords[orderKey] as CLDataGLDatOrder;

                    // Stored HisCD/HisEx values, when they are set, win over the input values, so
                    // a revision cannot clear or replace them.
                    if (storedOrder.HisCD.IsNotDBDEF())
                    {
                        datOrder.HisCD = storedOrder.HisCD;
                    }
                    if (storedOrder.HisEx.IsNotDBDEF())
                    {
                        datOrder.HisEx = storedOrder.HisEx;
                    }

                    prm.TblDetails.AddTblInfCore("1", datOrder, loadedRecords[orderKey]);
                }
            }
            else
            {
                prm.TblDetails.AddTblInfCore("0", datOrder);
            }

            // With MakeInContMode "0", items that have a container code but no InContSeq are
            // attached to containers automatically (see the item loop).
            var autoInContSeq = prm.OdrPrm.MakeInContMode == "0";

            int contseq = 0;
            // New sequences continue after the highest stored InContSeq, so gaps are never reused.
            // For example, stored 1, 2 and 5 give 6 for the next new container.
            if (inContSeqToTrzCont.Count > 0)
            {
                contseq = inContSeqToTrzCont.Keys.Max();
            }

            // The skip loop covers containers inserted earlier in this run with an explicit
            // InContSeq. For example, with max 5 and an explicit 6 already added, the next
            // automatic value is 7.
            Func<int> GetNextContSeq = () =>
            {
                do
                {
                    contseq++;
                } while (inContSeqToTrzCont.ContainsKey(contseq));
                return contseq;
            };

            var newcontlist = new List<CLDataGLTrzCont>();
            var contcdToMstCont = new Dictionary<string, CLDataGLMstCont>();

            // Finds the master container for a code and date, and throws a CLError when there is
            // none. The result is cached by ContCD alone, so a later call with the same code and
            // another date gets the first match.
            Func<string, string, CLDataGLMstCont> GetMstCont = (contcd, rymd) =>
            {
                if (contcdToMstCont.ContainsKey(contcd))
                {
                    return contcdToMstCont[contcd];
                }

                using (var tableMst = new CLTableGLMstCont())
                {
                    var msts = tableMst.ExecuteByContCDFromGLMstCont(contcd);
                    if (msts == null)
                    {
                        throw tableMst.GetLastError();
                    }
                    // An empty result is also treated as an error. The table's last error is
                    // logged and thrown in that case.
                    if (msts.Length == 0)
                    {
                        var mstErr = tableMst.GetLastError();
                        CLTrzLogger.LogError("MstContなし", mstErr);
                        throw mstErr;
                    }

                    foreach (var mst in msts)
                    {
                        // The first master row with ContTyp "0", StartDT not after rymd, and EndDT
                        // unset or not before rymd is used. The dates are compared as strings, so
                        // all three must share one fixed-width format.
                        if (mst.ContTyp == "0" && mst.StartDT.CompareTo(rymd) <= 0)
                        {
                            if (mst.EndDT.IsDBDEF() || mst.EndDT.CompareTo(rymd) >= 0)
                            {
                                contcdToMstCont.Add(contcd, mst);
                                return mst;
                            }
                        }
                    }

                    CLTrzLogger.LogError("有効期限内のMstContなし(ContCD=" + contcd + ", RYMD=" + rymd + ")");
                    throw new CLError(CLError.ERRORCODE.ERROR, CLError.ERRORTYPE.UNKNOWN, "有効期限内のMstContなし(ContCD=" + contcd + ", RYMD=" + rymd + ")");
                }
            };

            //既存コンテナの更新
            Action<CLDataGLTrzCont, CLTrzDataGLDatItem> updateTrzCont = (datacont, dataitem) =>
            {
                // BeginUpdate is called only for an unchanged row. A container that was already
                // updated or inserted earlier in this run keeps its first snapshot, so its later
                // diff covers all changes made in this run.
                if (datacont.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.NO_CHANGE)
                {
                    datacont.BeginUpdate();
                }
                if (dataitem.InContSeq.IsDBDEF())
                {
                    dataitem.InContSeq = datacont.InContSeq;
                }
                // The item's container code overwrites the container's own code. A container
                // matched by InContSeq can therefore change its code here.
                if (dataitem.ContCD != datacont.ContCD)
                {
                    datacont.ContCD = dataitem.ContCD;
                }
                if (dataitem.HisBar.IsNotDBDEF() && datacont.HisBarCD != dataitem.HisBar)
                {
                    datacont.HisBarCD = dataitem.HisBar;
                }

                // The group code and label count are always refreshed from the master row that is
                // valid on the container's own receipt date.
                var mstCont = GetMstCont(datacont.ContCD, datacont.RDTYMD);
                datacont.ContGrCD = mstCont.ContGrCD;
                datacont.ContCnt = mstCont.LblOutputCnt;
                // The two tests together set Reserve to match isReserve when it is "0" or "1". Any
                // other Reserve value is left as it is.
                if (datacont.Reserve == "1" && isReserve == false)
                {
                    datacont.Reserve = "0";
                }
                if (datacont.Reserve == "0" && isReserve)
                {
                    datacont.Reserve = "1";
                }
            };

            //新規コンテナの作成
            Action<CLDataGLTrzCont, CLTrzDataGLDatItem> insertTrzCont = (datacont, dataitem) =>
            {
                // A new container gets the next free InContSeq unless the item names one. The
                // number is written back to the item, so the item row refers to the container it
                // created.
                datacont.BeginInsert();

                datacont.RID = rid;
                if (dataitem.InContSeq.IsNotDBDEF())
                {
                    datacont.InContSeq = dataitem.InContSeq;
                }
                else
                {
                    // This is the only place GetNextContSeq is called, so automatic sequences are
                    // drawn in input order.
                    datacont.InContSeq = GetNextContSeq();
                    dataitem.InContSeq = datacont.InContSeq;
                }
                datacont.Can = "0";
                datacont.ContCD = dataitem.ContCD;
                datacont.RDTYMD = datrno.RDTYMD;
                datacont.PickFlg = "0";
                datacont.ArrFlg = "0";

                var mstCont = GetMstCont(datacont.ContCD, datacont.RDTYMD);
                datacont.ContGrCD = mstCont.ContGrCD;
                datacont.ContCnt = mstCont.LblOutputCnt;
                if (datacont.Reserve == "1" && isReserve == false)
                {
                    datacont.Reserve = "0";
                }
                if (datacont.Reserve == "0" && isReserve)
                {
                    datacont.Reserve = "1";
                }
                datacont.HisBarCD = dataitem.HisBar;

                if (dataitem.HisBar.IsNotDBDEF())
                {
                    datacont.HisBarCD = dataitem.HisBar;
                }
                // Registering the container in both maps lets later items with the same code or
                // InContSeq reuse it instead of creating another container.
                if (!contCDToTrzCont.ContainsKey(datacont.ContCD))
                {
                    contCDToTrzCont.Add(datacont.ContCD, new[] { datacont }.ToList());
                }
                else
                {
                    contCDToTrzCont[datacont.ContCD].Add(datacont);
                }
                if (!inContSeqToTrzCont.ContainsKey(datacont.InContSeq))
                {
                    inContSeqToTrzCont.Add(datacont.InContSeq, datacont);
                }

                // Collected so that ContSeq numbers are drawn after all items are processed (see
                // below).
                newcontlist.Add(datacont);
            };

            if (contCDToWSOnlInfo == null)
            {
                contCDToWSOnlInfo = new Dictionary<string, List<CLDataGLWSOnlItem>>();
            }

            var onlMade = false;

            // A new sequence row starts at 0. An existing row is advanced by 1, and every online
            // row made in this run shares that value. The row is written only if onlMade ends up
            // true.
            if (wsonlseqinf == null)
            {
                wsonlseqinf = new CLDataGLWSOnlSeq();
                wsonlseqinf.BeginInsert();
                wsonlseqinf.RID = rid;
                wsonlseqinf.OnlSeq = 0;
            }
            else
            {
                wsonlseqinf.BeginUpdate();
                wsonlseqinf.OnlSeq += 1;
            }
            var onlSeq = wsonlseqinf.OnlSeq;

            // Each input item is merged into a copy that carries the RID, so the caller's object
            // is not changed (apart from the mode normalization above).
            foreach (var data in prm.DatItemInf)
            {
                var item = data.ShallowCopy();
                item.RID = rid;

                //通過型の場合はコンテナを固定する
                if (isThrough && item.ContCD.IsNotDBDEF())
                {
                    // For a pass-through order, every item that has a container code is pinned to
                    // container "000" at InContSeq 1, so the explicit-sequence path below handles
                    // all of them.
                    item.ContCD = "000";
                    item.ContCD1 = "";
                    item.ContCD2 = "";
                    item.InContSeq = 1;
                }

                // Orders from the intake schedule (style "9") skip container handling.
                // Pass-through orders ("A") and all other styles go through it.
                if (!isFromInSkd || isThrough)
                {
                    // For example, with automatic mode and no stored containers, two items with
                    // the same code and no InContSeq work as follows. The first item inserts
                    // InContSeq 1. The second item finds that container by code, takes InContSeq
                    // 1, and because the container is already in insert state, no BeginUpdate is
                    // called.
                    if (autoInContSeq && item.InContSeq.IsDBDEF() && item.ContCD.IsNotDBDEF())
                    {
                        if (contCDToTrzCont.ContainsKey(item.ContCD))
                        {
                            updateTrzCont(contCDToTrzCont[item.ContCD][0], item);
                        }
                        else
                        {
                            insertTrzCont(new CLDataGLTrzCont(), item);
                        }
                    }
                    else if (item.InContSeq.IsNotDBDEF() && item.ContCD.IsNotDBDEF())
                    {
                        // An item that names its InContSeq is matched by sequence. If no container
                        // has that sequence, a new one is created with it.
                        if (inContSeqToTrzCont.ContainsKey(item.InContSeq))
                        {
                            updateTrzCont(inContSeqToTrzCont[item.InContSeq], item);
                        }
                        else
                        {
                            insertTrzCont(new CLDataGLTrzCont(), item);
                        }
                    }
                }

                // olditem decides whether the item row is queued as an insert or as an update
                // against the stored row.
                var itemkey = new CLTrzRecordKey(item);

                CLDataGLDatItem olditem = null;
                if (loadedRecords.ContainsKey(itemkey))
                {
                    olditem = loadedRecords[itemkey] as CLDataGLDatItem;
                }

                // Modes "0" and "1" write the input item itself. Modes "2" to "4" keep the stored
                // item and take only selected fields from the input. Any other mode writes no item
                // row, although the container work above has already been done.
                switch (data.MAKEONLITEM_MODE)
                {
                    case "0":
                    case "1":
                        {
                            if (data.MAKEONLITEM_MODE == "1")
                            {
                                // The online row is filled from the item's field values and then
                                // given its own sequence numbers.
                                var newWSOnl = new CLDataGLWSOnlItem();

                                //fieldがほとんど同じなので、それを利用する
                                ((CLDataTblBase)item.DataBuffBase).CopyFieldValues((CLDataTblBase)newWSOnl.DataBuffBase);

                                if (contCDToWSOnlInfo.ContainsKey(data.ItemCD))
                                {
                                    // The next re-examination number follows the highest stored
                                    // one for this ItemCD. For example, stored 0 and 1 give 2 and
                                    // a ReexmCnt of 3. The new row is added to the list, so a
                                    // second input row for the same item gets 3.
                                    newWSOnl.ReexmSeq = contCDToWSOnlInfo[data.ItemCD].Last().ReexmSeq + 1;
                                    contCDToWSOnlInfo[data.ItemCD].Add(newWSOnl);
                                }
                                else
                                {
                                    newWSOnl.ReexmSeq = 0;
                                    contCDToWSOnlInfo.Add(data.ItemCD, new[] { newWSOnl }.ToList());
                                }
                                newWSOnl.OnlSeq = onlSeq;

                                onlMade = true;

                                // 品目単位で設定
                                item.ReexmSeq = newWSOnl.ReexmSeq;
                                // The item records the re-examination it was last made for, with
                                // the count one higher than the sequence.
                                item.ReexmCnt = newWSOnl.ReexmSeq + 1;

                                prm.TblDetails.AddTblInfCore("0", newWSOnl);
                            }

                            if (olditem != null)
                            {
                                prm.TblDetails.AddTblInfCore("1", item, olditem);
                            }
                            else
                            {
                                prm.TblDetails.AddTblInfCore("0", item);
                            }
                        }
                        break;
                    case "2":
                    case "3":
                    case "4":
                        {
                            // For modes "2" to "4", the row to write starts as a copy of the
                            // stored item. When no stored item exists, it starts from the input
                            // and is inserted with Can "7".
                            var upitem = new CLDataGLDatItem();
                            if (olditem != null)
                            {
                                ((CLDataTblBase)olditem.DataBuffBase).CopyFieldValues((CLDataTblBase)upitem.DataBuffBase);
                                // BeginUpdate is called after copying, so the snapshot equals the
                                // stored values and only the fields changed below differ from it.
                                upitem.BeginUpdate();
                            }
                            else
                            {
                                ((CLDataTblBase)item.DataBuffBase).CopyFieldValues((CLDataTblBase)upitem.DataBuffBase);
                                upitem.BeginInsert();
                                upitem.Can = "7";
                            }

                            var newitem = new CLDataGLWSOnlItem();
                            ((CLDataTblBase)item.DataBuffBase).CopyFieldValues((CLDataTblBase)newitem.DataBuffBase);

                            if (contCDToWSOnlInfo.ContainsKey(data.ItemCD))
                            {
                                newitem.ReexmSeq = contCDToWSOnlInfo[data.ItemCD].Last().ReexmSeq + 1;
                                contCDToWSOnlInfo[data.ItemCD].Add(newitem);
                            }
                            else
                            {
                                newitem.ReexmSeq = 0;
                                contCDToWSOnlInfo.Add(data.ItemCD, new[] { newitem }.ToList());
                            }
                            newitem.OnlSeq = onlSeq;

                            onlMade = true;

                            // 品目単位で設定
                            upitem.ReexmCnt = newitem.ReexmSeq + 1;

                            // Mode "3" also takes the two AddComCD fields from the input. Mode "4"
                            // takes those plus FinalSTS and ItemSTS. Mode "2" changes only
                            // ReexmCnt.
                            if (data.MAKEONLITEM_MODE == "3")
                            {
                                upitem.AddComCD1 = item.AddComCD1;
                                upitem.AddComCD2 = item.AddComCD2;
                            }
                            if (data.MAKEONLITEM_MODE == "4")
                            {
                                upitem.AddComCD1 = item.AddComCD1;
                                upitem.AddComCD2 = item.AddComCD2;
                                upitem.FinalSTS = item.FinalSTS;
                                upitem.ItemSTS = item.ItemSTS;
                            }
                            if (olditem != null)
                            {
                                prm.TblDetails.AddTblInfCore("1", upitem, olditem);
                            }
                            else
                            {
                                prm.TblDetails.AddTblInfCore("0", upitem);
                            }

                            prm.TblDetails.AddTblInfCore("0", newitem);
                        }
                        break;
                    // A mode outside "0" to "4" writes neither an item row nor an online row.
                    default:
                        break;
                }
            }

            //新規追加を行なったコンテナに一連番号を振る
            foreach (var newdatacont in newcontlist.OrderBy(it => it.ContCD))
            {
                // Counters are drawn in ContCD order, and OrderBy keeps input order within a code,
                // so repeated runs with the same input number new containers the same way.
                newdatacont.ContSeq = this.GetContSeqCounter(newdatacont.RDTYMD, newdatacont.ContCD);
            }

            // Covers stored containers as well as new ones, so a stored container that still has
            // no LisBarCD gets one during any revision that includes items.
            foreach (var contcont in inContSeqToTrzCont)
            {
                //バーコード指定が無効の場合は、ここでバーコードの作成を実施
                if (contcont.Value.LisBarCD.IsDBDEF())
                {
                    //データ状態の確認
                    if (contcont.Value.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.NO_CHANGE)
                    {
                        // BeginUpdate is called before the barcode fields change, so those fields
                        // show up in the diff checked below.
                        contcont.Value.BeginUpdate();
                    }

                    // The barcode takes the RNO padded to six digits and the InContSeq padded to
                    // two. For example, RNO 42 and InContSeq 3 are passed as "000042" and "03".
                    var err =
                        CLTrzMakeBarCDNo.Instance
                            ._MakeBarCDNoWithCntNO(rid, contcont.Value.RDTYMD, datrno.RNO.ToString("000000"),
                                                   contcont.Value.ContCD,
                                                   contcont.Value.InContSeq.ToString("00"), CLTrzMakeBarCDNo.Instance.BarCntID,
                                                   datOrder.HisCD, out var ShipBarCD
                                );
                    if (err.IsOK == false)
                    {
                        CLTrzLogger.LogWarn("バーコードの作成に失敗。", err);
                        // Returning an error here makes _UpDataMain roll back the whole pass,
                        // including RNO numbering done under the normal (non-commit) mode.
                        return err;
                    }

                    // HisBarCD is filled from the new barcode only when it has no value of its
                    // own.
                    if (ShipBarCD.IsNotDBDEF())
                    {
                        contcont.Value.LisBarCD = ShipBarCD;
                        if (contcont.Value.HisBarCD.IsDBDEF())
                        {
                            contcont.Value.HisBarCD = ShipBarCD;
                        }
                    }
                }

                // New containers are always queued. An updated container is queued only if at
                // least one field differs from its snapshot. Untouched stored containers are not
                // written.
                switch (contcont.Value.GetCurrentDataState())
                {
                    case CLDataBuffBase.enDataBuffState.INSERTED:
                        prm.TblDetails.AddTblInfCore("0", contcont.Value);
                        break;
                    case CLDataBuffBase.enDataBuffState.UPDATED:
                        if (contcont.Value.GetDiffFieldNames().Take(1).Count() > 0)
                        {
                            prm.TblDetails.AddTblInfCore("1", contcont.Value,
                                                         contcont.Value.CreateCLDataFromBeginUpdateData());
                        }
                        break;
                }
            }

            if (prm.DatComInf.Count > 0)
            {
                // Stored comments are grouped by ComTypCD and sorted by Seq, so Last() gives each
                // type's highest Seq.
                var comNos = loadedRecords
                                          .Where(it => it.Value is CLDataGLDatCom)
                                          .Select(it => it.Value as CLDataGLDatCom)
                                          .ToLookup(it => it.ComTypCD, it => it)
                                          .ToDictionary(it => it.Key, it => it.OrderBy(it2 => it2.Seq).ToList());
                //追加分の処理
                foreach (var data in prm.DatComInf)
                {
                    // The first pass adds input comments that carry an explicit Seq. A row is
                    // added to its type's list only when its Seq is above the current last, so
                    // Last() stays the maximum.
                    if (data.Seq.IsDBDEF() == false)
                    {
                        if (comNos.ContainsKey(data.ComTypCD))
                        {
                            if (data.Seq > comNos[data.ComTypCD].Last().Seq)
                            {
                                comNos[data.ComTypCD].Add(data);
                            }
                        }
                        else
                        {
                            comNos.Add(data.ComTypCD, new CLDataGLDatCom[] { data }.ToList());
                        }
                    }
                }

                // The second pass gives automatic numbers and queues each comment. For example,
                // with stored Seq 0 and 1 and an input row with explicit Seq 2, an unnumbered row
                // gets 3. Without the first pass it would also get 2 and its key would clash.
                foreach (var data in prm.DatComInf)
                {
                    var tmpData = data.ShallowCopy();
                    var dataWk = tmpData;

                    dataWk.RID = rid;

                    if (dataWk.Seq.IsDBDEF())
                    {
                        if (comNos.ContainsKey(dataWk.ComTypCD))
                        {
                            // An unnumbered comment follows the highest Seq of its type. The first
                            // comment of a new type starts at 0.
                            dataWk.Seq = comNos[dataWk.ComTypCD].Last().Seq + 1;
                            comNos[dataWk.ComTypCD].Add(dataWk);
                        }
                        else
                        {
                            dataWk.Seq = 0;
                            comNos.Add(dataWk.ComTypCD, new CLDataGLDatCom[] { dataWk }.ToList());
                        }
                    }

                    // Each comment is queued as an update when a stored row has the same key, and
                    // otherwise as an insert.
                    var key2 = new CLTrzRecordKey(dataWk);
                    if (loadedRecords.ContainsKey(key2))
                    {
                        prm.TblDetails.AddTblInfCore("1", dataWk, loadedRecords[key2]);
                    }
                    else
                    {
                        prm.TblDetails.AddTblInfCore("0", dataWk);
                    }
                }
            }

            if (prm.DatPicInf.Count > 0)
            {
                //loadedにロードした分から取得
                var pics = loadedRecords
                                        .Where(it => it.Value is CLDataGLDatPic)
                                        .Select(it => it.Value as CLDataGLDatPic)
                                        .ToLookup(it => it.ItemCD, it => it)
                                        .ToDictionary(it => it.Key, it => it.OrderBy(it2 => it2.Seq).ToList());

                // Pictures are numbered per ItemCD by the same two-pass rule as comments, using
                // the stored pictures as the base.
                foreach (var data in prm.DatPicInf)
                {
                    if (data.Seq.IsDBDEF() == false)
                    {
                        if (pics.ContainsKey(data.ItemCD))
                        {
                            if (data.Seq > pics[data.ItemCD].Last().Seq)
                            {
                                pics[data.ItemCD].Add(data);
                            }
                        }
                        else
                        {
                            pics.Add(data.ItemCD, new CLDataGLDatPic[] { data }.ToList());
                        }
                    }
                }

                foreach (var data in prm.DatPicInf)
                {
                    var tmpData = data.ShallowCopy();
                    var dataWk = tmpData;

                    dataWk.RID = rid;

                    // An unnumbered picture takes the next Seq for its ItemCD, or 0 when the item
                    // has no pictures yet.
                    if (dataWk.Seq.IsDBDEF())
                    {
                        if (pics.ContainsKey(dataWk.ItemCD))
                        {
                            dataWk.Seq = pics[dataWk.ItemCD].Last().Seq + 1;
                            pics[dataWk.ItemCD].Add(dataWk);
                        }
                        else
                        {
                            dataWk.Seq = 0;
                            pics.Add(dataWk.ItemCD, new CLDataGLDatPic[] { dataWk }.ToList());
                        }
                    }

                    // A local image is queued for upload (after the commit) as RID/ItemCD_Seq.ext in
                    // the image folder, and the row keeps that path: the local file is deleted once
                    // copied.
                    if (dataWk.ImgFilePath.IsNotDBDEF() && dataWk.Can == "0")
                    {
                        //指定パスがローカルかチェック
                        if (CLTrzCopyImage.IsLocalFilePath(dataWk.ImgFilePath))
                        {
                            // For example, RID 1234, ItemCD "B01", Seq 2 and a source ending in
                            // ".jpg" give "1234\B01_2.jpg" with the Windows separator, because
                            // Path.Combine uses the platform separator.
                            var dstFile = System.IO.Path.Combine(rid.ToString(), dataWk.ItemCD + "_" + dataWk.Seq + System.IO.Path.GetExtension(dataWk.ImgFilePath));
                            this.m_CopyImageFiles.AddImagePath(dataWk.ImgFilePath, dstFile);
                            dataWk.ImgFilePath = dstFile;
                        }
                    }

                    // Each picture is queued as an update when a stored row has the same key, and
                    // otherwise as an insert.
                    var key2 = new CLTrzRecordKey(dataWk);
                    if (loadedRecords.ContainsKey(key2))
                    {
                        prm.TblDetails.AddTblInfCore("1", dataWk, loadedRecords[key2]);
                    }
                    else
                    {
                        prm.TblDetails.AddTblInfCore("0", dataWk);
                    }
                }
            }

            // Only item online rows set onlMade. The sequence row is written only when at least
            // one online row was queued, so an unused increment is never stored.
            if (onlMade)
            {
                switch (wsonlseqinf.GetCurrentDataState())
                {
                    case CLDataBuffBase.enDataBuffState.INSERTED:
                        prm.TblDetails.AddTblInfCore("0", wsonlseqinf);
                        break;
                    case CLDataBuffBase.enDataBuffState.UPDATED:
                        prm.TblDetails.AddTblInfCore("1", wsonlseqinf,
                                                     wsonlseqinf.CreateCLDataFromBeginUpdateData());
                        break;
                }
            }

            // Collects the stored items and the items queued in this run. A stored item that is
            // also queued is passed only once, as its queued version.
            var itemDats = loadedRecords
                          .Where(it => it.Value is CLDataGLDatItem)
                          .Select(it => it.Value)
                          .OfType<CLDataGLDatItem>().ToArray();
            var datitemnews = prm.TblDetails.ToArray().Where(it => it.NewRecord is CLDataGLDatItem).Select(it => (CLDataGLDatItem)it.NewRecord).ToArray();
            var updateitemcheck = datitemnews.ToLookup(it => new CLTrzRecordKey(it));

            // For example, with stored items A and B and a queued A, the call receives the queued
            // A and the stored B.
            var seqrealtimes = CLTrzUpWSSeq.GetRealtimeUpdateWSSeqRsltSTS(rid, datitemnews.Concat(itemDats.Where(it => !updateitemcheck.Contains(new CLTrzRecordKey(it)))).ToArray());
            foreach (var t in seqrealtimes)
            {
                // Each returned row is queued as an update against the snapshot from its
                // BeginUpdate, so the rows handed back here must already be in update state.
                prm.TblDetails.AddTblInfCore("1", t, t.CreateCLDataFromBeginUpdateData());
            }

            return CLError.CL_OK;
        }

        /// <summary>
        /// ＤＢ登録処理を実行します
        /// </summary>
        /// <param name="prm">データ更新処理に必要な情報が格納されたオブジェクト</param>
        /// <returns>処理結果</returns>
        private CLError _UpDateDB(CLTrzUpOrderInputPrm prm)
        {
            // The rows are written in the order _MakeData queued them. The RNO row comes first,
            // then the order row, items, online rows, containers, comments, pictures, the online
            // sequence and the sequence status rows.
            return this.UpDateDBAnyTbl(
                prm.CmdInf
                , prm.TblDetails.ToArray()
            );
        }

        /// <summary>
        /// 自動到着処理を実行します
        /// </summary>
        /// <param name="prm">CLTrzUpOrderInputPrm</param>
        /// <returns>自動到着処理の結果</returns>
        private CLTrzSetArriveReturnPrm[] ExecuteAutoArrive(CLTrzUpOrderInputPrm prm)
        {
            var retprms = new List<CLTrzSetArriveReturnPrm>();

            return retprms.ToArray();
        }
        #endregion
    }
}
