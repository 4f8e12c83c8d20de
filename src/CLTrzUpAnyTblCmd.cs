/*
 * Applies a batch of record inserts, updates and deletes to supported tables as one transaction
 * command. Execute validates the entries first. _UpDataMain then opens a transaction in which
 * _MakeData reads and locks each current row and checks it against the requested mode and UpSeq,
 * and UpDateDBAnyTbl writes the batch; a deadlock restarts the whole transaction. Each return path
 * writes the journal through PutJnl. Only on success does it then post the generic event, one
 * event per master table, and a realtime update, all of which use the journal number stored by
 * PutJnl.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Talnovan.LRP.Core;
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC.Snd;

namespace Talnovan.LRP.Trz
{
    /// <summary>リモート任意テーブル更新　トランザクションサーバコマンド</summary>
    public class CLTrzUpAnyTblCmd : CLTrzCmdBase
    {

        /// <summary>
        /// Entry point for the generic input type. It builds a new command, so per-instance state
        /// such as the deadlock count and the journal number starts fresh on each call.
        /// </summary>
        internal static CLTrzReturnPrm ExecuteCommand(CLTrzInputPrm prm)
        {
            var cmd = new CLTrzUpAnyTblCmd();
            return cmd.Execute(prm as CLTrzUpAnyTblInputPrm);
        }

        /// <summary>任意テーブル更新メソッド</summary>
        public CLTrzUpAnyTblReturnPrm Execute(CLTrzUpAnyTblInputPrm prm)
        {
            Init();
            try
            {
                // Sets the server version on the command info before any journal write serializes
                // the input.
                prm.CmdInf.Version = GetVersion();

                // 入力パラメータチェック処理の実行
                CLError err;
                // A failed validation is journaled and returned before any database work starts.
                if ((err = this._CheckIF(prm)) != CLError.CL_OK)
                {
                    var ret = new CLTrzUpAnyTblReturnPrm(err);
                    PutJnl(prm, ret);
                    return ret;
                }

                // 主処理の実行
                if ((err = this._UpDataMain(prm)) != CLError.CL_OK)
                {
                    // Errors from the main step, including deadlocks after the retry limit, are
                    // journaled as failures.
                    var ret = new CLTrzUpAnyTblReturnPrm(err);
                    PutJnl(prm, ret);
                    return ret;
                }

                // 処理が正常終了した場合、返却パラメータに処理成功の旨をセットする
                var retPrm = new CLTrzUpAnyTblReturnPrm(CLError.CL_OK);
                // Journaling comes before the events because both event methods read the journal
                // number this call stores.
                PutJnl(prm, retPrm);
                // イベントを発行してみる
                SetTrzEvent(prm);

                SetTrzUpTblEvent(prm);

                // リアルタイム更新を発行する
                FireRealtimeUpdate(prm.TblDetails, null);

                return retPrm;
            }
            catch (Exception e)
            {
                // Any exception from validation, the update or event posting becomes an error
                // return parameter built from its message, which is journaled and returned rather
                // than rethrown.
                CLTrzLogger.LogError(e.Message, e);
                var retPrm = new CLTrzUpAnyTblReturnPrm(new CLError(e.Message, e));
                PutJnl(prm, retPrm);
                return retPrm;
            }
        }

        /// <summary>入力パラメータチェック</summary>
        /// <param name="prm">インプットデータ</param>
        private CLError _CheckIF(CLTrzUpAnyTblInputPrm prm)
        {
            // Entries are checked in order and the first failure stops the loop; an empty batch
            // passes.
            for (int i = 0; i < prm.TblDetails.TblInfCount; i++)
            {
                CLTrzAnyTblInf prmTbl = prm.TblDetails[i];
                if (!CLTrzUpAnyTblUtil.IsSupportTable(prmTbl.NewRecord))
                {
                    return new CLError(CLError.ERRORCODE.DEFAULT_ERR, CLError.ERRORTYPE.TRANSACTION,
                        prmTbl.NewRecord.GetType().Name + "はサポートしていません。");
                }
                // Going by _MakeData: "0" requires that no row exists unless the same key is also
                // deleted in this batch, "1" and "2" require an existing row whose UpSeq matches,
                // and "3" requires an existing row.
                switch (prmTbl.UpMode)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                        break;
                    default:
                        return new CLError(CLError.ERRORCODE.DEFAULT_ERR, CLError.ERRORTYPE.TRANSACTION,
                            "UP_MODE=" + prmTbl.UpMode + "はサポートしていません。");
                }
            }

            return CLError.CL_OK;
        }

        /// <summary>任意テーブル更新主処理(デッドロックのリトライ込)</summary>
        /// <param name="prm">インプットデータ</param>
        private CLError _UpDataMain(CLTrzUpAnyTblInputPrm prm)
        {
            // Each loop pass is one full attempt: begin, read and check, write, commit.
            while (true)
            {
                try
                {
                    // One transaction covers both the locked reads and the writes, so the checks
                    // still hold when the rows are written.
                    CLAPFDB.Instance.BeginTransaction();
                    // ここで 強制的にロールバックまで
                    try
                    {
                        CLError err;
                        if ((err = this._MakeData(prm)) != CLError.CL_OK)
                        {
                            // A deadlock error is turned into an exception so the catch below
                            // retries it; any other error is returned and the finally rolls back.
                            if (CLTrzDeadLockException.IsDeadLockCLError(err))
                            {
                                throw new CLTrzDeadLockException(err);
                            }
                            return err;
                        }

                        if ((err = this._UpDateDB(prm)) != CLError.CL_OK)
                        {
                            if (CLTrzDeadLockException.IsDeadLockCLError(err))
                            {
                                throw new CLTrzDeadLockException(err);
                            }
                            return err;
                        }

                        // 正常にここまでくればコミット
                        CLAPFDB.Instance.CommitTransaction();
                    }
                    finally
                    {
                        // Rolls back whenever the commit was not reached, whether by an early
                        // return or by an exception; after a commit it acts only if a transaction
                        // is still open.
                        if (CLAPFDB.Instance.IsInTransaction)
                        {
                            CLAPFDB.Instance.RollBackTransaction();
                        }
                    }
                    return CLError.CL_OK;
                }
                catch (CLTrzDeadLockException e)
                {
                    // The counter belongs to the instance and adds up across attempts: with
                    // MAX_RETRY_DEADLOCK at N, N retries happen and the next deadlock is returned
                    // as the error.
                    m_iDeadLockRetryCont++;
                    if (m_iDeadLockRetryCont > MAX_RETRY_DEADLOCK)
                    {
                        return e;
                    }

                    CLTrzLogger.LogInfo("デッドロックが発生したのでリトライを行ないます。（"
                        + this.m_iDeadLockRetryCont.ToString() + "回目）");
                }
            }
        }
        #region 更新前データ読み込み+データ作成

        /// <summary>更新前データを読み取り、更新実施状態のチェック</summary>
        /// <param name="prm">インプットデータ</param>
        private CLError _MakeData(CLTrzUpAnyTblInputPrm prm)
        {
            // Collects the keys of records marked for deletion ("3"), so an existing row that is
            // being deleted in the same batch can be added again.
            Dictionary<CLTrzRecordKey, CLDataBuffBase> dicAddRecordList = new Dictionary<CLTrzRecordKey, CLDataBuffBase>();

            // Delete対象のものは同時登録があるかもしれないの、ループを回して登録だけリストにセットしておく
            for (int i = 0; i < prm.TblDetails.TblInfCount; i++)
            {
                CLTrzAnyTblInf prmTbl = prm.TblDetails[i];
                if (prmTbl.UpMode == "3")
                {
                    CLTrzRecordKey key = new CLTrzRecordKey(prmTbl.NewRecord);
                    // A key that appears more than once is recorded once, and the first record is
                    // kept.
                    if (!dicAddRecordList.ContainsKey(key))
                    {
                        dicAddRecordList.Add(key, prmTbl.NewRecord);
                    }
                }
            }

            for (int i = 0; i < prm.TblDetails.TblInfCount; i++)
            {
                CLTrzAnyTblInf prmTbl = prm.TblDetails[i];

                // Every entry's row is read with a lock, whatever its mode.
                CLDataBuffBase readRecord = CLTrzUpAnyTblUtil.ReadRecordWithLock(prmTbl.NewRecord);

                switch (prmTbl.UpMode)
                {
                    case "0":
                        // 該当が無い場合は無視
                        if (readRecord == null)
                        {
                            // No row exists, so there is nothing to check and OldRecord stays
                            // unset.
                            continue;
                        }
                        prmTbl.OldRecord = readRecord;

                        // Deleteがついで同時登録があるなら無視
                        CLTrzRecordKey key = new CLTrzRecordKey(prmTbl.OldRecord);
                        // Example: deleting and re-adding key K in one request passes here;
                        // re-adding K while its row exists and with no delete returns UPSEQ_ERROR.
                        if (dicAddRecordList.ContainsKey(key))
                        {
                            continue;
                        }

                        return new CLError(CLError.ERRORCODE.UPSEQ_ERROR, CLError.ERRORTYPE.TRANSACTION, "UpSeq Error 既にレコードがあります。（" + prmTbl.NewRecord.ToString() + "）");

                    case "1":
                    case "2":
                        // 更新対象の無い場合はエラー
                        if (readRecord == null)
                        {
                            return new CLError(CLError.ERRORCODE.UPSEQ_ERROR, CLError.ERRORTYPE.TRANSACTION,
                                "UpSeq Error 更新対象のレコードが見つかりません。（" + prmTbl.NewRecord.ToString() + "）",
                                new CLError(CLError.ERRORCODE.DB_NO_DATA, CLError.ERRORTYPE.TRANSACTION,
                                    "更新対象のレコードが見つかりません。（" + prmTbl.NewRecord.ToString() + "）"));
                        }
                        prmTbl.OldRecord = readRecord;

                        // Optimistic concurrency check: the incoming record must carry the UpSeq
                        // now in the database. For example, database 5 with request 5 goes on to
                        // the write, while database 6 with request 5 returns an error.
                        int sqlUpSeq = readRecord.DataBuffBase.GetIntValue("UpSeq");
                        int newUpSeq = prmTbl.NewRecord.DataBuffBase.GetIntValue("UpSeq");

                        //危険なので更新データと同じ場合は更新しない
                        if (sqlUpSeq == newUpSeq)
                        {
                            continue;
                        }

                        return new CLError(CLError.ERRORCODE.UPSEQ_ERROR, CLError.ERRORTYPE.TRANSACTION,
                            "UpSeq Error 既に更新されています。（" + prmTbl.NewRecord.ToString() + "）");
                    case "3":
                        // 削除対象の無い場合はエラー
                        if (readRecord == null)
                        {
                            return new CLError(CLError.ERRORCODE.UPSEQ_ERROR, CLError.ERRORTYPE.TRANSACTION,
                                "UpSeq Error 削除対象のレコードが見つかりません。（" + prmTbl.NewRecord.ToString() + "）",
                                new CLError(CLError.ERRORCODE.DB_NO_DATA, CLError.ERRORTYPE.TRANSACTION,
                                    "削除対象のレコードが見つかりません。（" + prmTbl.NewRecord.ToString() + "）"));
                        }
                        // OldRecord is kept so the write step has the row to delete; break and
                        // continue both move on to the next entry.
                        prmTbl.OldRecord = readRecord;
                        break;

                    default:
                        continue;
                }
            }

            return CLError.CL_OK;
        }
        #endregion

        /// <summary>DB更新の実施</summary>
        /// <param name="prm">インプットデータ</param>
        private CLError _UpDateDB(CLTrzUpAnyTblInputPrm prm)
        {
            // Hands over every entry, with OldRecord already filled by _MakeData.
            return this.UpDateDBAnyTbl(prm.CmdInf, prm.TblDetails.ToArray());
        }

        /// <summary>書き込み成功したときにイベントを発行する</summary>
        /// <param name="prm">入力パラメータ</param>
        private void SetTrzUpTblEvent(CLTrzUpAnyTblInputPrm prm)
        {
            // テーブル名でグルーピングしてイベントを発行する
            var group = prm.TblDetails.ToArray().ToLookup(e => e.TGT_TBL, e => e);

            // Entries are grouped by TGT_TBL, so three rows in one master table give a single
            // event. Whether a group is a master table is judged from its first record; groups
            // that are not master tables post nothing.
            foreach (var grp in group)
            {
                // マスタテーブルのときのみ行う
                if (CLTrzUpAnyTblUtil.IsMstTable(grp.First().NewRecord))
                {
                    string mstTbl = grp.Key;
                    CLBCSndLocal.PutEventTRZ_UP_MST(mstTbl, this.CreatedJnlUpSeq);
                }
            }
        }
    }
}
