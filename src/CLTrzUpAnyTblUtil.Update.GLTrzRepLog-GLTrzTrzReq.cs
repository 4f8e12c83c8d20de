/*
 * Writes one in-memory record of GLTrzRepLog, GLTrzSnd or GLTrzTrzReq back to its existing
 * database row with a parameterised UPDATE. Each method first asks the record for its state and
 * its changed field names. When the record is UPDATED and reports changes, it builds a SET list
 * holding only the changed columns. Otherwise it sends a fixed statement that rewrites every
 * non-key column. Both paths add the same audit columns UpSeq, UpDTTM, UpPC and UpStaff, match the
 * row by its key columns only, and return whatever dbdata.Execute reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {

    // データ更新用ユーティリティ
    internal partial class CLTrzUpAnyTblUtil {

        //--------------
        // GLTrzRepLog
        //--------------
        private static CLError UpdateRecordGLTrzRepLog(CLDataDBData dbdata, CLDataGLTrzRepLog tbl) {

            // Parameters collect here for whichever path runs, and only one path runs per call, so
            // the key parameters are added once in each branch rather than shared.
            List<System.Data.IDbDataParameter> dbparams = new List<System.Data.IDbDataParameter>();

            // Any state other than UPDATED, or UPDATED with no changed fields, drops through to
            // the full-column UPDATE. That statement is still an UPDATE, so a row with these keys
            // must already exist for anything to be written.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                // ToLookup collapses repeated names into one key, so Count is the number of
                // distinct changed fields. Contains uses the default string comparer, which is
                // case-sensitive, so a diff name must match the column literal exactly, e.g. "Can"
                // but not "can".
                var dbdiffs = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (dbdiffs.Count > 0) {
                    // UPDATE 文構成
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLTrzRepLog SET ");
                    // bFirst tracks whether a SET clause has been written yet, so a comma goes
                    // only between clauses, never after "SET ".
                    bool bFirst = true;

                    // キー
                    dbparams.Add(dbdata.CreateParameterW("@AppID", tbl.AppID)); // 型と長さを与える（この段では CStr("A")）
                    // The four key values go into the WHERE clause only and never into SET, so key
                    // columns are not changed by this statement.
                    dbparams.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
                    dbparams.Add(dbdata.CreateParameterW("@ExecDT", tbl.ExecDT)); // 型と長さを与える（この段では CDate(Format(Now(), "yyyy/mm/dd")））
                    dbparams.Add(dbdata.CreateParameter("@ExecSeq", tbl.ExecSeq));

                    // 変更後
                    if (dbdiffs.Contains("Can")) {
                        dbparams.Add(dbdata.CreateParameterW("@Can", tbl.Can)); // 型と長さを与える（この段では CStr("A")）
                        // Only the Append is under the if; bFirst = false runs every time. For
                        // example, if Can and Rev changed, this gives "Can = @Can" and later ",
                        // Rev = @Rev".
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (dbdiffs.Contains("ExecDTTM")) {
                        dbparams.Add(dbdata.CreateParameter("@ExecDTTM", tbl.ExecDTTM));
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("ExecDTTM = @ExecDTTM");
                    }
                    if (dbdiffs.Contains("RepTyp")) {
                        dbparams.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("RepTyp = @RepTyp");
                    }
                    if (dbdiffs.Contains("RepCD")) {
                        dbparams.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("RepCD = @RepCD");
                    }
                    if (dbdiffs.Contains("Rev")) {
                        dbparams.Add(dbdata.CreateParameter("@Rev", tbl.Rev));
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("Rev = @Rev");
                    }
                    // In this table RID is an ordinary updatable column, unlike GLTrzSnd, where
                    // RID is part of the key.
                    if (dbdiffs.Contains("RID")) {
                        dbparams.Add(dbdata.CreateParameter("@RID", tbl.RID));
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("RID = @RID");
                    }
                    if (dbdiffs.Contains("OutSTS")) {
                        dbparams.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS)); // 型と長さを与える（この段では CStr("A"）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("OutSTS = @OutSTS");
                    }
                    if (dbdiffs.Contains("RsltUpDTTM")) {
                        dbparams.Add(dbdata.CreateParameter("@RsltUpDTTM", tbl.RsltUpDTTM));
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("RsltUpDTTM = @RsltUpDTTM");
                    }
                    if (dbdiffs.Contains("Err")) {
                        dbparams.Add(dbdata.CreateParameterW("@Err", tbl.Err)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("Err = @Err");
                    }


                    // 自動印字
                    // レコード変更なので必ず記録したいもの
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    // Example: UpSeq 5 becomes 6, and UpSeq 32767 becomes 0. Any value at or above
                    // 32767 resets to 0 instead of growing past it.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!bFirst) sb.Append(", "); bFirst = false;
                    // CURRENT_TIMESTAMP is evaluated by the database server, so UpDTTM follows the
                    // server clock, not the client clock.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // The device ID and the staff ID below are read when this call runs, so they
                    // record who wrote the row now, not who loaded it.
                    dbparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpPC = @UpPC");

                    dbparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpStaff = @UpStaff");

                    // WHERE 構成
                    sb.Append(" WHERE AppID = @AppID AND DeviceID = @DeviceID AND ExecDT = @ExecDT AND ExecSeq = @ExecSeq");

                    // The CLError from Execute goes straight back to the caller, and the
                    // full-column statement below is skipped.
                    return dbdata.Execute(sb.ToString(), dbparams);
                }
            }

            // 何もなしでも一度はDBに飛ばす
            // キー
            dbparams.Add(dbdata.CreateParameterW("@AppID", tbl.AppID)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            dbparams.Add(dbdata.CreateParameterW("@ExecDT", tbl.ExecDT)); // 型と長さを与える（この段では CDate(Format(Now(), "yyyy/mm/dd")））
            dbparams.Add(dbdata.CreateParameter("@ExecSeq", tbl.ExecSeq));

            // 変更後
            dbparams.Add(dbdata.CreateParameterW("@Can", tbl.Can)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameter("@ExecDTTM", tbl.ExecDTTM));
            dbparams.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameter("@Rev", tbl.Rev));
            dbparams.Add(dbdata.CreateParameter("@RID", tbl.RID));
            dbparams.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameter("@RsltUpDTTM", tbl.RsltUpDTTM));
            dbparams.Add(dbdata.CreateParameterW("@Err", tbl.Err)); // 型と長さを与える（この段では CStr("A")）

            // 自動印字
            dbparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            dbparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Each literal fragment ends with a comma or a space, so the concatenated text stays
            // valid SQL. The UpSeq wrap and server timestamp behave as in the partial statement
            // above.
            return dbdata.Execute(
"UPDATE GLTrzRepLog " +
"SET Can = @Can, " +
    "ExecDTTM = @ExecDTTM, " +
    "RepTyp = @RepTyp, " +
    "RepCD = @RepCD, " +
    "Rev = @Rev, " +
    "RID = @RID, " +
    "OutSTS = @OutSTS, " +
    "RsltUpDTTM = @RsltUpDTTM, " +
    "Err = @Err, " +
    "UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff " +
"WHERE AppID = @AppID AND DeviceID = @DeviceID AND ExecDT = @ExecDT AND ExecSeq = @ExecSeq", dbparams);
        }

        //--------------
        // GLTrzSnd
        //--------------
        private static CLError UpdateRecordGLTrzSnd(CLDataDBData dbdata, CLDataGLTrzSnd tbl) {

            List<System.Data.IDbDataParameter> dbparams = new List<System.Data.IDbDataParameter>();

            // Same two-path scheme as GLTrzRepLog: partial SET only for an UPDATED record with at
            // least one changed field, otherwise the full statement below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                var dbdiffs = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (dbdiffs.Count > 0) {
                    // UPDATE 文構成
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLTrzSnd SET ");
                    bool bFirst = true;

                    // キー
                    dbparams.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    dbparams.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
                    dbparams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD)); // 型と長さを与える（この段では CStr("A")）
                    dbparams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq)); // 型と長さを与える（この段では CStr("A")）

                    // 変更後
                    if (dbdiffs.Contains("Can")) {
                        dbparams.Add(dbdata.CreateParameterW("@Can", tbl.Can)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (dbdiffs.Contains("Snd")) {
                        dbparams.Add(dbdata.CreateParameterW("@Snd", tbl.Snd)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("Snd = @Snd");
                    }
                    if (dbdiffs.Contains("SndCnt")) {
                        dbparams.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("SndCnt = @SndCnt");
                    }

                    // 自動印字
                    // レコード変更なので必ず記録したいもの
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");

                    dbparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpPC = @UpPC");

                    dbparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpStaff = @UpStaff");

                    // WHERE 構成
                    sb.Append(" WHERE RID = @RID AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND InContSeq = @InContSeq");

                    return dbdata.Execute(sb.ToString(), dbparams);
                }
            }

            // 何もなしでも一度はDBに飛ばす
            // キー
            dbparams.Add(dbdata.CreateParameter("@RID", tbl.RID));
            dbparams.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            dbparams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq)); // 型と長さを与える（この段では CStr("A")）

            dbparams.Add(dbdata.CreateParameterW("@Can", tbl.Can)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@Snd", tbl.Snd)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));

            // 自動印字
            dbparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            dbparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // UpDTTM and UpSeq are computed in SQL, so only UpPC and UpStaff need parameters among
            // the audit columns.
            return dbdata.Execute(
"UPDATE GLTrzSnd " +
"SET Can = @Can, Snd = @Snd, SndCnt = @SndCnt, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff " +
"WHERE RID = @RID AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND InContSeq = @InContSeq", dbparams);
        }

        //--------------
        // GLTrzTrzReq
        //--------------
        private static CLError UpdateRecordGLTrzTrzReq(CLDataDBData dbdata, CLDataGLTrzTrzReq tbl) {

            List<System.Data.IDbDataParameter> dbparams = new List<System.Data.IDbDataParameter>();

            // GLTrzTrzReq has a single key, ID, so both paths match exactly one column in WHERE.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                var dbdiffs = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (dbdiffs.Count > 0) {
                    // UPDATE 文構成
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLTrzTrzReq SET ");
                    bool bFirst = true;

                    // キー
                    dbparams.Add(dbdata.CreateParameter("@ID", tbl.ID));

                    // 変更後
                    if (dbdiffs.Contains("STS")) {
                        dbparams.Add(dbdata.CreateParameterW("@STS", tbl.STS)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("STS = @STS");
                    }
                    if (dbdiffs.Contains("ReqSYS")) {
                        dbparams.Add(dbdata.CreateParameterW("@ReqSYS", tbl.ReqSYS)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("ReqSYS = @ReqSYS");
                    }
                    if (dbdiffs.Contains("CmdTyp")) {
                        dbparams.Add(dbdata.CreateParameterW("@CmdTyp", tbl.CmdTyp)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("CmdTyp = @CmdTyp");
                    }
                    if (dbdiffs.Contains("KeyTyp")) {
                        dbparams.Add(dbdata.CreateParameterW("@KeyTyp", tbl.KeyTyp)); // 型と長さを与える（この段では CStr("A")
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("KeyTyp = @KeyTyp");
                    }
                    if (dbdiffs.Contains("KeyInfo")) {
                        dbparams.Add(dbdata.CreateParameterW("@KeyInfo", tbl.KeyInfo)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("KeyInfo = @KeyInfo");
                    }
                    if (dbdiffs.Contains("ReqKey")) {
                        dbparams.Add(dbdata.CreateParameterW("@ReqKey", tbl.ReqKey)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("ReqKey = @ReqKey");
                    }
                    if (dbdiffs.Contains("Rsv1")) {
                        dbparams.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("Rsv1 = @Rsv1");
                    }
                    if (dbdiffs.Contains("ReqData")) {
                        dbparams.Add(dbdata.CreateParameterW("@ReqData", tbl.ReqData)); // 型と長さを与える（この段では CStr("A")）
                        if (!bFirst) sb.Append(", "); bFirst = false;
                        sb.Append("ReqData = @ReqData");
                    }

                    // 自動印字
                    // レコード変更なので必ず記録したいもの
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");

                    dbparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpPC = @UpPC");

                    dbparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirst) sb.Append(", "); bFirst = false;
                    sb.Append("UpStaff = @UpStaff");

                    // WHERE 構成
                    sb.Append(" WHERE ID = @ID");

                    return dbdata.Execute(sb.ToString(), dbparams);
                }
            }

            // 何もなしでも一度はDBに飛ばす
            // キー
            dbparams.Add(dbdata.CreateParameter("@ID", tbl.ID));

            // 変更後
            dbparams.Add(dbdata.CreateParameterW("@STS", tbl.STS)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@ReqSYS", tbl.ReqSYS)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@CmdTyp", tbl.CmdTyp)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@KeyTyp", tbl.KeyTyp)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@KeyInfo", tbl.KeyInfo)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@ReqKey", tbl.ReqKey)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1)); // 型と長さを与える（この段では CStr("A")）
            dbparams.Add(dbdata.CreateParameterW("@ReqData", tbl.ReqData)); // 型と長さを与える（この段では CStr("A")）

            // 自動印字
            dbparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            dbparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The parameter names in this text must match the names added above; a column added to
            // the table needs a parameter in both lists and a clause in both statements.
            return dbdata.Execute(
"UPDATE GLTrzTrzReq " +
"SET STS = @STS, ReqSYS = @ReqSYS, CmdTyp = @CmdTyp, KeyTyp = @KeyTyp, KeyInfo = @KeyInfo, ReqKey = @ReqKey, Rsv1 = @Rsv1, ReqData = @ReqData, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff " +
"WHERE ID = @ID", dbparams);
        }
    }
}
