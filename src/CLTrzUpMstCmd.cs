/*
 * Updates basic master tables as one transaction command and accepts only records that the shared
 * utility classes as master tables. Execute validates the entries, and _UpDataMain then reads and
 * locks the current rows through _MakeData, checks mode and UpSeq, and writes through
 * UpDateDBAnyTbl inside one transaction, restarting it on deadlock. Each return path writes the
 * journal through PutJnl; on success the generic event and one event per target table follow, and
 * both use the journal number that PutJnl stored. No realtime update is posted here.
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
    /// <summary>基本マスタ更新　トランザクションサーバコマンド</summary>
    public class CLTrzUpMstCmd : CLTrzCmdBase
    {

        /// <summary>
        /// Dispatch entry; a new command per call keeps the deadlock count and journal number from
        /// leaking between requests.
        /// </summary>
        internal static CLTrzReturnPrm ExecuteCommand(CLTrzInputPrm prm)
        {
            var cmd = new CLTrzUpMstCmd();
            return cmd.Execute(prm as CLTrzUpMstInputPrm);
        }

        /// <summary>マスタ更新メソッド</summary>
        public CLTrzUpMstReturnPrm Execute(CLTrzUpMstInputPrm prm)
        {
            Init();
            try
            {
                // Sets the version on the command info before any journal write serializes the
                // input.
                prm.CmdInf.Version = GetVersion();

                // 入力パラメータチェック処理の実行
                CLError err;
                // Validation errors are journaled and returned with no database access.
                if ((err = this._CheckIF(prm)) != CLError.CL_OK)
                {
                    var ret = new CLTrzUpMstReturnPrm(err);
                    PutJnl(prm, ret);
                    return ret;
                }

                // 主処理の実行
                if ((err = this._UpDataMain(prm)) != CLError.CL_OK)
                {
                    // Failures from the main step, including deadlocks past the retry limit, are
                    // journaled and returned.
                    var ret = new CLTrzUpMstReturnPrm(err);
                    PutJnl(prm, ret);
                    return ret;
                }

                // 処理が正常終了した場合、返却パラメータに処理成功の旨をセットする
                var retPrm = new CLTrzUpMstReturnPrm(CLError.CL_OK);
                // PutJnl must run before the event calls, which read the journal number it stores.
                PutJnl(prm, retPrm);
                // イベントを発行してみる
                SetTrzEvent(prm);

                SetTrzUpTblEvent(prm);
                return retPrm;
            }
            catch (Exception e)
            {
                // An exception from any step becomes an error return parameter that is journaled
                // and returned instead of being rethrown.
                CLTrzLogger.LogError(e.Message, e);
                var retPrm = new CLTrzUpMstReturnPrm(new CLError(e.Message, e));
                PutJnl(prm, retPrm);
                return retPrm;
            }
        }

        /// <summary>入力パラメータチェック</summary>
        /// <param name="prm">インプットデータ</param>
        private CLError _CheckIF(CLTrzUpMstInputPrm prm)
        {
            // The first entry that is not a master table record, or that has an UpMode outside "0"
            // to "3", fails the whole batch; an empty batch passes.
            for (int i = 0; i < prm.TblDetails.TblInfCount; i++)
            {
                CLTrzAnyTblInf prmTbl = prm.TblDetails[i];
                // This restriction is why SetTrzUpTblEvent can post an event for every table group
                // without checking again.
                if (!IsMstTable(prmTbl.NewRecord))
                {
                    return new CLError(CLError.ERRORCODE.DEFAULT_ERR, CLError.ERRORTYPE.TRANSACTION,
                        prmTbl.NewRecord.GetType().Name + "はサポートしていません。");
                }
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

        /// <summary>マスタ系更新対象テーブルのときtrue</summary>
        /// <param name="cld">パラメータ</param>
        /// <returns>判定結果（true:マスタ系 false:取引系）</returns>
        private bool IsMstTable(CLDataBuffBase cld)
        {
            // Gives the same answer as CLTrzUpAnyTblUtil.IsMstTable for the same record.
            if (!CLTrzUpAnyTblUtil.IsMstTable(cld))
            {
                return false;
            }

            return true;
        }

        /// <summary>マスタ更新主処理(デッドロックのリトライ込)</summary>
        /// <param name="prm">インプットデータ</param>
        private CLError _UpDataMain(CLTrzUpMstInputPrm prm)
        {
            // Each pass is one complete attempt with its own transaction.
            while (true)
            {
                try
                {
                    // Reads with lock and writes share this transaction, so the UpSeq checks still
                    // hold at write time.
                    CLAPFDB.Instance.BeginTransaction();
                    // ここで 強制的にロールバックまで
                    try
                    {
                        CLError err;
                        if ((err = this._MakeData(prm)) != CLError.CL_OK)
                        {
                            // Only deadlock errors are turned into exceptions for retry; other
                            // errors return and are rolled back by the finally.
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
                        // Rolls back whenever the commit was not reached, whether by an error
                        // return or an exception.
                        if (CLAPFDB.Instance.IsInTransaction)
                        {
                            CLAPFDB.Instance.RollBackTransaction();
                        }
                    }
                    return CLError.CL_OK;
                }
                catch (CLTrzDeadLockException e)
                {
                    // Deadlocks are counted across attempts on this instance; once the count
                    // passes MAX_RETRY_DEADLOCK, the deadlock is returned instead of retried.
                    m_iDeadLockRetryCont++;
                    if (m_iDeadLockRetryCont > MAX_RETRY_DEADLOCK)
                    {
                        return e;
                    }

                    CLTrzLogger.LogInfo("デッドロックが発生したのでリトライを行ないます。（"
                        +this.m_iDeadLockRetryCont.ToString()+"回目）");
                }
            }
        }
        #region 更新前データ読み込み+データ作成

        /// <summary>更新前データを読み取り、更新実施状態のチェック</summary>
        /// <param name="prm">インプットデータ</param>
        private CLError _MakeData(CLTrzUpMstInputPrm prm)
        {
            // Keys of records marked for deletion ("3") in this batch, which let an existing row
            // pass a "0" entry for the same key.
            Dictionary<CLTrzRecordKey, CLDataBuffBase> dicAddRecordList = new Dictionary<CLTrzRecordKey,CLDataBuffBase>();

            // Delete対象のものは同時登録があるかもしれないの、ループを回して登録だけリストにセットしておく
            for (int i = 0; i < prm.TblDetails.TblInfCount; i++)
            {
                CLTrzAnyTblInf prmTbl = prm.TblDetails[i];
                if (prmTbl.UpMode == "3")
                {
                    CLTrzRecordKey key = new CLTrzRecordKey(prmTbl.NewRecord);
                    // A repeated key is stored once, and the first record is kept.
                    if (!dicAddRecordList.ContainsKey(key))
                    {
                        dicAddRecordList.Add(key, prmTbl.NewRecord);
                    }
                }
            }

            for (int i = 0; i < prm.TblDetails.TblInfCount; i++)
            {
                CLTrzAnyTblInf prmTbl = prm.TblDetails[i];

                // Each entry's current row is read under lock before its mode is checked.
                CLDataBuffBase readRecord = CLTrzUpAnyTblUtil.ReadRecordWithLock(prmTbl.NewRecord);

                switch (prmTbl.UpMode)
                {
                    case "0":
                        // 該当が無い場合は無視
                        if (readRecord == null)
                        {
                            // No existing row means nothing to check, and OldRecord stays unset.
                            continue;
                        }
                        prmTbl.OldRecord = readRecord;

                        // Deleteがついで同時登録があるなら無視
                        CLTrzRecordKey key = new CLTrzRecordKey(prmTbl.OldRecord);
                        // Example: a batch that deletes key K and adds K again passes; adding K
                        // alone while its row exists returns UPSEQ_ERROR.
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
                                "UpSeq Error 更新対象のレコードが見つかりません。（" + prmTbl.NewRecord.ToString() +"）",
                                new CLError(CLError.ERRORCODE.DB_NO_DATA, CLError.ERRORTYPE.TRANSACTION,
                                    "更新対象のレコードが見つかりません。（" + prmTbl.NewRecord.ToString() + "）"));
                        }
                        prmTbl.OldRecord = readRecord;

                        // The incoming UpSeq must equal the stored one to go on: for example,
                        // stored 3 with incoming 3 continues, while stored 4 with incoming 3
                        // reports that the row was already updated.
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
                        // The existing row is kept as OldRecord for the delete.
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
        private CLError _UpDateDB(CLTrzUpMstInputPrm prm)
        {
            // Writes all entries, using the OldRecord values that _MakeData set.
            return this.UpDateDBAnyTbl(prm.CmdInf, prm.TblDetails.ToArray());
        }

        /// <summary>書き込み成功したときにイベントを発行する</summary>
        /// <param name="prm">入力パラメータ</param>
        private void SetTrzUpTblEvent(CLTrzUpMstInputPrm prm)
        {
            // テーブル名でグルーピングしてイベントを発行する
            var group = prm.TblDetails.ToArray().ToLookup(e => e.TGT_TBL, e => e);

            // One event per distinct TGT_TBL, so a batch touching two master tables posts two
            // events, whatever the number of rows.
            foreach (var grp in group)
            {
                string mstTbl = grp.Key;
                CLBCSndLocal.PutEventTRZ_UP_MST(mstTbl, this.CreatedJnlUpSeq);
            }
        }
    }
}
