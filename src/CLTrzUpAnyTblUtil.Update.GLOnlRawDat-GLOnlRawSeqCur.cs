/*
 * Writes one record's buffered values back to the GLOnlRawDat or GLOnlRawSeqCur table and returns
 * the CLError that dbdata.Execute reports. Each method asks the record buffer for its state and
 * for its changed field names. When the buffer is UPDATED and reports changes, it builds an UPDATE
 * that sets only those columns; otherwise it sends a fixed UPDATE that sets every non-key column.
 * Both forms also write the audit columns UpSeq, UpDTTM, UpPC and UpStaff, and find the row by its
 * key columns, which never appear in the SET list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 更新系テーブル操作時の簡易ユーティリティクラス。
    /// </summary>
    /// <remarks>
    /// 当クラスは、トランザクションスクリプト内で非オンライン自動分析Data、可変ヘッダーセット順序情報Data
    /// テーブルをアップデートするメソッドを提供するユーティリティクラスです。
    /// アプリケーションコードから直接利用できるものではありません。
    /// </remarks>
    internal partial class CLTrzUpAnyTblUtil
    {

        /// <summary>
        /// 非オンライン自動分析Dataテーブルをアップデートする
        /// </summary>
        /// <param name="dbdata">データベース接続情報</param>
        /// <param name="tbl">非オンライン自動分析DataテーブルDataTableクラスインスタンス</param>
        static CLError UpdateRecordGLOnlRawDat(CLDataDBData dbdata, CLDataGLOnlRawDat tbl)
        {
            // The partial branch adds parameters only after its Count check passes, and then it
            // returns. So whenever control reaches the full-column path this list is still empty,
            // and no parameter is bound twice.
            List<IDbDataParameter> dbParams = new List<IDbDataParameter>();

            // Only a record in the UPDATED state with at least one changed field gets a partial
            // UPDATE; every other state, or an Update with no changed fields, falls through to the
            // full-column UPDATE below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                // ToLookup groups identical names, so Contains is a key lookup and Count counts
                // distinct names: for example, changed names {"Rslt", "Unit", "Rslt"} give Count
                // 2.
                var drCols = tbl.GetDiffFieldNames().ToLookup(it => it);
                // A positive Count does not mean any column below will match. If the changed names
                // include none of the columns checked below (for example only a key column), the
                // statement still runs and updates just the audit columns.
                if (drCols.Count > 0) {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append("UPDATE GLOnlRawDat SET ");
                    // Starts true and is set to false once the first assignment is appended. Each
                    // later assignment prepends ", " only while it is false, so the SET list never
                    // begins with a comma.
                    bool isNeedComma = true;
                    // The five key values are bound whatever changed, because the WHERE clause
                    // appended at the end refers to all of them.
                    dbParams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    dbParams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    dbParams.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
                    dbParams.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
                    dbParams.Add(dbdata.CreateParameter("@RecSeq", tbl.RecSeq));
                    // Each column block adds its parameter in the same step that writes its
                    // placeholder, so every bound parameter has a placeholder in the SQL. With
                    // changed names {Rslt, Unit} the statement begins "UPDATE GLOnlRawDat SET Rslt
                    // = @Rslt, Unit = @Unit, UpSeq = ...".
                    if (drCols.Contains("ItemCD")) {
                        dbParams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("ItemCD = @ItemCD");
                    }

                    if (drCols.Contains("KindCD")) {
                        dbParams.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("KindCD = @KindCD");
                    }

                    if (drCols.Contains("ItemAddFlg")) {
                        dbParams.Add(dbdata.CreateParameterW("@ItemAddFlg", tbl.ItemAddFlg));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("ItemAddFlg = @ItemAddFlg");
                    }

                    if (drCols.Contains("Emg")) {
                        dbParams.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("Emg = @Emg");
                    }

                    if (drCols.Contains("RsltFlg")) {
                        dbParams.Add(dbdata.CreateParameterW("@RsltFlg", tbl.RsltFlg));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("RsltFlg = @RsltFlg");
                    }

                    if (drCols.Contains("AddComCD1Flg")) {
                        dbParams.Add(dbdata.CreateParameterW("@AddComCD1Flg", tbl.AddComCD1Flg));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("AddComCD1Flg = @AddComCD1Flg");
                    }

                    if (drCols.Contains("AddComCD2Flg")) {
                        dbParams.Add(dbdata.CreateParameterW("@AddComCD2Flg", tbl.AddComCD2Flg));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("AddComCD2Flg = @AddComCD2Flg");
                    }

                    if (drCols.Contains("UnusualFlg")) {
                        dbParams.Add(dbdata.CreateParameterW("@UnusualFlg", tbl.UnusualFlg));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("UnusualFlg = @UnusualFlg");
                    }

                    if (drCols.Contains("Rslt")) {
                        dbParams.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("Rslt = @Rslt");
                    }

                    if (drCols.Contains("Unit")) {
                        dbParams.Add(dbdata.CreateParameterW("@Unit", tbl.Unit));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("Unit = @Unit");
                    }

                    if (drCols.Contains("AnaErr")) {
                        dbParams.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("AnaErr = @AnaErr");
                    }

                    if (drCols.Contains("AnaMsg")) {
                        dbParams.Add(dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("AnaMsg = @AnaMsg");
                    }

                    if (drCols.Contains("AddComCD1")) {
                        dbParams.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("AddComCD1 = @AddComCD1");
                    }

                    if (drCols.Contains("AddComCD2")) {
                        dbParams.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("AddComCD2 = @AddComCD2");
                    }

                    // WaveLen and WaveRslt are bound with CreateParameter rather than
                    // CreateParameterW, the same as RcvSeq and RecSeq. The full-column path binds
                    // them the same way, so keep the two paths matching when editing either.
                    if (drCols.Contains("WaveLen")) {
                        dbParams.Add(dbdata.CreateParameter("@WaveLen", tbl.WaveLen));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("WaveLen = @WaveLen");
                    }

                    if (drCols.Contains("WaveRslt")) {
                        dbParams.Add(dbdata.CreateParameter("@WaveRslt", tbl.WaveRslt));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("WaveRslt = @WaveRslt");
                    }

                    if (drCols.Contains("FreeArea")) {
                        dbParams.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("FreeArea = @FreeArea");
                    }

                    // The audit assignments below are appended on every partial update. If no data
                    // column matched, isNeedComma is still true here, so UpSeq becomes the first
                    // item with no leading comma.
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    // Increments the stored counter in the database and wraps it, keeping it
                    // within the 16-bit signed range: 5 becomes 6, while 32767 (or anything above
                    // it) becomes 0.
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    // The timestamp comes from the database server's clock through
                    // CURRENT_TIMESTAMP, so no parameter is bound for it.
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID and, below, the staff ID are read at the moment of the call,
                    // so they record whoever runs this update rather than any value held in the
                    // buffer.
                    dbParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    sbSql.Append("UpPC = @UpPC");
                    dbParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    // Appended last so that it follows the complete SET list; it matches the row
                    // on the five key parameters bound before the column checks.
                    sbSql.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND RcvDT = @RcvDT AND RcvSeq = @RcvSeq AND RecSeq = @RecSeq");
                    // The CLError from Execute is returned unchanged; this method does no retry
                    // and no check of its own.
                    return dbdata.Execute(sbSql.ToString(), dbParams);
                }
            }

            // Reached for any state other than UPDATED, or for UPDATED with no changed names.
            // Every data column is bound from the buffer's current values whether it changed or
            // not.
            dbParams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            dbParams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            dbParams.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
            dbParams.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
            dbParams.Add(dbdata.CreateParameter("@RecSeq", tbl.RecSeq));
            dbParams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            dbParams.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
            dbParams.Add(dbdata.CreateParameterW("@ItemAddFlg", tbl.ItemAddFlg));
            dbParams.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            dbParams.Add(dbdata.CreateParameterW("@RsltFlg", tbl.RsltFlg));
            dbParams.Add(dbdata.CreateParameterW("@AddComCD1Flg", tbl.AddComCD1Flg));
            dbParams.Add(dbdata.CreateParameterW("@AddComCD2Flg", tbl.AddComCD2Flg));
            dbParams.Add(dbdata.CreateParameterW("@UnusualFlg", tbl.UnusualFlg));
            dbParams.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            dbParams.Add(dbdata.CreateParameterW("@Unit", tbl.Unit));
            dbParams.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
            dbParams.Add(dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg));
            dbParams.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            dbParams.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            dbParams.Add(dbdata.CreateParameter("@WaveLen", tbl.WaveLen));
            dbParams.Add(dbdata.CreateParameter("@WaveRslt", tbl.WaveRslt));
            dbParams.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));
            dbParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            dbParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Overwrites all seventeen data columns and applies the same audit updates as the
            // partial path. A column added to or removed from the table must be changed here, in
            // the parameter list above, and in the partial branch.
            return dbdata.Execute("UPDATE GLOnlRawDat SET ItemCD = @ItemCD, KindCD = @KindCD, ItemAddFlg = @ItemAddFlg, Emg = @Emg, RsltFlg = @RsltFlg, AddComCD1Flg = @AddComCD1Flg, AddComCD2Flg = @AddComCD2Flg, UnusualFlg = @UnusualFlg, Rslt = @Rslt, Unit = @Unit, AnaErr = @AnaErr, AnaMsg = @AnaMsg, AddComCD1 = @AddComCD1, AddComCD2 = @AddComCD2, WaveLen = @WaveLen, WaveRslt = @WaveRslt, FreeArea = @FreeArea, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND RcvDT = @RcvDT AND RcvSeq = @RcvSeq AND RecSeq = @RecSeq", dbParams);
        }

        /// <summary>
        /// 可変ヘッダーセット順序情報Dataテーブルをアップデートする
        /// </summary>
        /// <param name="dbdata">データベース接続情報</param>
        /// <param name="tbl">可変ヘッダーセット順序情報DataテーブルDataTableクラスインスタンス</param>
        static CLError UpdateRecordGLOnlRawSeqCur(CLDataDBData dbdata, CLDataGLOnlRawSeqCur tbl)
        {
            List<IDbDataParameter> dbParams = new List<IDbDataParameter>();

            // Same two-path scheme as UpdateRecordGLOnlRawDat, with a three-column key (AnaCD,
            // AnaSeq, AnaDT) and AnaNO as the only data column.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                // Duplicate names collapse here as well, so Count is the number of distinct
                // changed names.
                var drCols = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (drCols.Count > 0) {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append("UPDATE GLOnlRawSeqCur SET ");
                    bool isNeedComma = true;
                    // Key values are bound first because the closing WHERE clause refers to all
                    // three.
                    dbParams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    dbParams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    dbParams.Add(dbdata.CreateParameterW("@AnaDT", tbl.AnaDT));
                    // AnaNO is the only optional assignment. When the changed names do not include
                    // it, the statement changes only UpSeq, UpDTTM, UpPC and UpStaff.
                    if (drCols.Contains("AnaNO")) {
                        dbParams.Add(dbdata.CreateParameter("@AnaNO", tbl.AnaNO));
                        if (!isNeedComma) {
                            sbSql.Append(", ");
                        }

                        isNeedComma = false;
                        sbSql.Append("AnaNO = @AnaNO");
                    }

                    // isNeedComma is still true here when AnaNO was skipped, so no comma is
                    // written before UpSeq in that case.
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    // Same wraparound as in the other table: a stored 32767 becomes 0, and any
                    // lower value goes up by one.
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device and staff IDs come from the running process at call time, not
                    // from the record buffer.
                    dbParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    sbSql.Append("UpPC = @UpPC");
                    dbParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isNeedComma) {
                        sbSql.Append(", ");
                    }

                    isNeedComma = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    // Matches the row on the three key parameters bound at the start of this
                    // branch.
                    sbSql.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND AnaDT = @AnaDT");
                    return dbdata.Execute(sbSql.ToString(), dbParams);
                }
            }

            // The full-column path for this table, reached when the state is not UPDATED or no
            // changed names were reported. It binds AnaNO unconditionally.
            dbParams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            dbParams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            dbParams.Add(dbdata.CreateParameterW("@AnaDT", tbl.AnaDT));
            dbParams.Add(dbdata.CreateParameter("@AnaNO", tbl.AnaNO));
            dbParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            dbParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Sets AnaNO plus the four audit columns, which is the same result as the partial path
            // would give when AnaNO is among the changed names.
            return dbdata.Execute("UPDATE GLOnlRawSeqCur SET AnaNO = @AnaNO, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND AnaDT = @AnaDT", dbParams);
        }
    }
}
