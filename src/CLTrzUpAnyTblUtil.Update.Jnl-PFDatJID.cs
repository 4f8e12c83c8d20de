/*
 * Writes in-memory records back to six tables with parameterized UPDATE statements, one static
 * method per record type, each returning the CLError that dbdata.Execute reports. Every method
 * first asks the record for its state and, when it is UPDATED, for the names of its changed
 * fields. It then binds the key columns, adds a parameter and an assignment only for the columns
 * whose names appear in that list, appends a WHERE on the key and runs the statement. Otherwise it
 * binds every mapped column and runs a fixed statement. The journal method compresses its two text
 * payloads into image columns before binding. The PFDatJID method also stamps sequence, time,
 * device and staff columns on every write, taking those values from the database or from
 * process-wide sources rather than from the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// Each method writes one record type back by its key, building a SET list from only the
    /// changed fields when the record reports itself UPDATED, and otherwise writing every mapped
    /// column.
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        private static CLError UpdateRecordJnl(CLDataDBData dbdata, CLDataJnl tbl)
        {
            // The capacity of 12 is only a starting size; the full path here adds eleven
            // parameters, and the list would grow if more were added.
            List<IDbDataParameter> ps = new List<IDbDataParameter>(12);

            // Updateされたフィールド情報を取得し、有効な場合SQL文字列を作成します
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup with the default string comparer acts as a set of changed names:
                // Contains is an exact, case-sensitive match against the literals below, and a
                // repeated name forms a single group, so Count is the number of distinct names.
                ILookup<String, String> flds = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An empty change list on an UPDATED record falls through to the full update
                // rather than issuing an UPDATE with no SET clause, which would be invalid SQL.
                if (flds.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE Jnl SET ");
                    Boolean isFirst = true;
                    // The key parameter is bound before any column because the WHERE clause
                    // appended at the end always refers to it, whichever fields changed.
                    ps.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));

                    // KeyCategory
                    if (flds.Contains("KeyCategory"))
                    {
                        // Each column uses the same parameter factory here as in the full path
                        // below; keep the two paths in step when changing a column's binding.
                        ps.Add(dbdata.CreateParameterW("@KeyCategory", tbl.KeyCategory));
                        // isFirst puts a comma before every assignment but the first, so one
                        // changed field gives "SET KeyInfo = @KeyInfo" and two give "SET KeyInfo =
                        // @KeyInfo, CmdTyp = @CmdTyp".
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("KeyCategory = @KeyCategory");
                    }

                    // KeyInfo
                    if (flds.Contains("KeyInfo"))
                    {
                        ps.Add(dbdata.CreateParameterW("@KeyInfo", tbl.KeyInfo));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("KeyInfo = @KeyInfo");
                    }

                    // CmdTyp
                    if (flds.Contains("CmdTyp"))
                    {
                        ps.Add(dbdata.CreateParameterW("@CmdTyp", tbl.CmdTyp));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("CmdTyp = @CmdTyp");
                    }

                    // Version
                    if (flds.Contains("Version"))
                    {
                        ps.Add(dbdata.CreateParameterW("@Version", tbl.Version));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("Version = @Version");
                    }

                    // StaffID
                    if (flds.Contains("StaffID"))
                    {
                        ps.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("StaffID = @StaffID");
                    }

                    // Timestamp
                    if (flds.Contains("Timestamp"))
                    {
                        ps.Add(dbdata.CreateParameter("@Timestamp", tbl.Timestamp));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        // Square brackets quote the column name because TIMESTAMP is a keyword in
                        // T-SQL.
                        sb.Append("[Timestamp] = @Timestamp");
                    }

                    // OwnerID
                    if (flds.Contains("OwnerID"))
                    {
                        ps.Add(dbdata.CreateParameter("@OwnerID", tbl.OwnerID));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("OwnerID = @OwnerID");
                    }

                    // InData
                    if (flds.Contains("InData"))
                    {
                        // The changed-field name is the property name InData, while the column and
                        // parameter are InDataImage; the text is gzip-encoded by TextToGZipImage
                        // before it is bound.
                        ps.Add(dbdata.CreateParameter("@InDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.InData)));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("InDataImage = @InDataImage");
                    }

                    // OutData
                    if (flds.Contains("OutData"))
                    {
                        // Same property-to-column mapping as InData: OutData is compressed and
                        // stored in OutDataImage.
                        ps.Add(dbdata.CreateParameter("@OutDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.OutData)));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("OutDataImage = @OutDataImage");
                    }

                    // Status
                    if (flds.Contains("Status"))
                    {
                        ps.Add(dbdata.CreateParameterW("@Status", tbl.Status));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("Status = @Status");
                    }

                    // The key condition is appended only after all SET items, so the column blocks
                    // above can be reordered without touching it.
                    sb.Append(" WHERE JnlUpSeq = @JnlUpSeq");

                    // The CLError from Execute is returned as is; this method does not check how
                    // many rows were affected.
                    return dbdata.Execute(sb.ToString(), ps);
                }
            }

            // Updateされたフィールド情報が無効な場合はＯＲをマッピングした全データを生成します
            ps.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));

            // KeyCategory
            ps.Add(dbdata.CreateParameterW("@KeyCategory", tbl.KeyCategory));

            // KeyInfo
            ps.Add(dbdata.CreateParameterW("@KeyInfo", tbl.KeyInfo));

            // CmdTyp
            ps.Add(dbdata.CreateParameterW("@CmdTyp", tbl.CmdTyp));

            // Version
            ps.Add(dbdata.CreateParameterW("@Version", tbl.Version));

            // StaffID
            ps.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));

            // Timestamp
            ps.Add(dbdata.CreateParameter("@Timestamp", tbl.Timestamp));

            // OwnerID
            ps.Add(dbdata.CreateParameter("@OwnerID", tbl.OwnerID));

            // InData
            ps.Add(dbdata.CreateParameter("@InDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.InData)));

            // OutData
            ps.Add(dbdata.CreateParameter("@OutDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.OutData)));

            // Status
            ps.Add(dbdata.CreateParameterW("@Status", tbl.Status));

            // Reached for any state other than UPDATED, or for UPDATED with no known changed
            // fields; every column is overwritten with the record's current values.
            return dbdata.Execute("UPDATE Jnl SET KeyCategory = @KeyCategory, KeyInfo = @KeyInfo, CmdTyp = @CmdTyp, Version = @Version, StaffID = @StaffID, [Timestamp] = @Timestamp, OwnerID = @OwnerID, InDataImage = @InDataImage, OutDataImage = @OutDataImage, Status = @Status WHERE JnlUpSeq = @JnlUpSeq", ps);

        }

        /// <summary>
        /// Updates one JnlMng row identified by both JnlUpSeq and ChID. UpSTS is the only non-key
        /// column, so when the change list contains UpSTS, the partial statement is the same as the
        /// full one.
        /// </summary>
        private static CLError UpdateRecordJnlMng(CLDataDBData dbdata, CLDataJnlMng tbl)
        {
            List<IDbDataParameter> ps = new List<IDbDataParameter>(12);

            // Updateされたフィールド情報を取得し、有効な場合SQL文字列を作成します
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<String, String> flds = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (flds.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE JnlMng SET ");
                    Boolean isFirst = true;
                    ps.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));
                    // Both key parts are bound up front because the WHERE clause matches on the
                    // pair, not on JnlUpSeq alone.
                    ps.Add(dbdata.CreateParameter("@ChID", tbl.ChID));

                    // UpSTS
                    if (flds.Contains("UpSTS"))
                    {
                        ps.Add(dbdata.CreateParameter("@UpSTS", tbl.UpSTS));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("UpSTS = @UpSTS");
                    }

                    // With a composite key, only the row matching both values is updated; a
                    // JnlUpSeq shared by several ChID values changes just one of them.
                    sb.Append(" WHERE JnlUpSeq = @JnlUpSeq AND ChID = @ChID");

                    return dbdata.Execute(sb.ToString(), ps);
                }
            }

            // Updateされたフィールド情報が無効な場合はＯＲをマッピングした全データを生成します
            ps.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));
            // The full path binds the same two key parameters as the partial path, so the WHERE
            // clause is identical in both.
            ps.Add(dbdata.CreateParameter("@ChID", tbl.ChID));

            // UpSTS
            ps.Add(dbdata.CreateParameter("@UpSTS", tbl.UpSTS));

            // Reached for any state other than UPDATED, or when no changed names were reported;
            // UpSTS is written from the record's current value either way.
            return dbdata.Execute("UPDATE JnlMng SET UpSTS = @UpSTS WHERE JnlUpSeq = @JnlUpSeq AND ChID = @ChID", ps);

        }

        /// <summary>
        /// Updates the single AuthNO column of the PFCntAuthNO row whose key is CAID, following the
        /// same partial-or-full pattern.
        /// </summary>
        private static CLError UpdateRecordPFCntAuthNO(CLDataDBData dbdata, CLDataPFCntAuthNO tbl)
        {
            List<IDbDataParameter> ps = new List<IDbDataParameter>(12);

            // Updateされたフィールド情報を取得し、有効な場合SQL文字列を作成します
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<String, String> flds = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (flds.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE PFCntAuthNO SET ");
                    Boolean isFirst = true;
                    // The key CAID is bound with CreateParameterW, while the data column AuthNO
                    // uses CreateParameter; the full path below binds them the same way.
                    ps.Add(dbdata.CreateParameterW("@CAID", tbl.CAID));

                    // AuthNO
                    if (flds.Contains("AuthNO"))
                    {
                        ps.Add(dbdata.CreateParameter("@AuthNO", tbl.AuthNO));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("AuthNO = @AuthNO");
                    }

                    sb.Append(" WHERE CAID = @CAID");

                    return dbdata.Execute(sb.ToString(), ps);
                }
            }

            // Updateされたフィールド情報が無効な場合はＯＲをマッピングした全データを生成します
            ps.Add(dbdata.CreateParameterW("@CAID", tbl.CAID));

            // AuthNO
            ps.Add(dbdata.CreateParameter("@AuthNO", tbl.AuthNO));

            // Overwrites AuthNO whether or not it changed; this is the only statement produced
            // when the record is not in the UPDATED state.
            return dbdata.Execute("UPDATE PFCntAuthNO SET AuthNO = @AuthNO WHERE CAID = @CAID", ps);

        }

        /// <summary>
        /// Updates the single DmyID column of the PFCntDmyID row keyed by PIDTyp, in the same way
        /// as the other single-column methods.
        /// </summary>
        private static CLError UpdateRecordPFCntDmyID(CLDataDBData dbdata, CLDataPFCntDmyID tbl)
        {
            List<IDbDataParameter> ps = new List<IDbDataParameter>(12);

            // Updateされたフィールド情報を取得し、有効な場合SQL文字列を作成します
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<String, String> flds = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (flds.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE PFCntDmyID SET ");
                    Boolean isFirst = true;
                    ps.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));

                    // DmyID
                    if (flds.Contains("DmyID"))
                    {
                        ps.Add(dbdata.CreateParameter("@DmyID", tbl.DmyID));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("DmyID = @DmyID");
                    }

                    sb.Append(" WHERE PIDTyp = @PIDTyp");

                    return dbdata.Execute(sb.ToString(), ps);
                }
            }

            // Updateされたフィールド情報が無効な場合はＯＲをマッピングした全データを生成します
            ps.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));

            // DmyID
            ps.Add(dbdata.CreateParameter("@DmyID", tbl.DmyID));

            // The full path writes DmyID for any record state other than UPDATED.
            return dbdata.Execute("UPDATE PFCntDmyID SET DmyID = @DmyID WHERE PIDTyp = @PIDTyp", ps);

        }

        /// <summary>
        /// Updates the single CntID column of the PFCntPPID row keyed by PPID.
        /// </summary>
        private static CLError UpdateRecordPFCntPPID(CLDataDBData dbdata, CLDataPFCntPPID tbl)
        {
            List<IDbDataParameter> ps = new List<IDbDataParameter>(12);

            // Updateされたフィールド情報を取得し、有効な場合SQL文字列を作成します
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<String, String> flds = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (flds.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE PFCntPPID SET ");
                    Boolean isFirst = true;
                    ps.Add(dbdata.CreateParameterW("@PPID", tbl.PPID));

                    // CntID
                    if (flds.Contains("CntID"))
                    {
                        ps.Add(dbdata.CreateParameter("@CntID", tbl.CntID));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("CntID = @CntID");
                    }

                    sb.Append(" WHERE PPID = @PPID");

                    return dbdata.Execute(sb.ToString(), ps);
                }
            }

            // Updateされたフィールド情報が無効な場合はＯＲをマッピングした全データを生成します
            ps.Add(dbdata.CreateParameterW("@PPID", tbl.PPID));

            // CntID
            ps.Add(dbdata.CreateParameter("@CntID", tbl.CntID));

            // The full path writes CntID from the record regardless of which fields it reports as
            // changed.
            return dbdata.Execute("UPDATE PFCntPPID SET CntID = @CntID WHERE PPID = @PPID", ps);

        }

        /// <summary>
        /// Updates a PFDatJID row keyed by JID and RID. Only Can, SYS and SubSYS follow the
        /// changed-field list; UpSeq, UpDTTM, UpPC and UpStaff are set on every call through either
        /// path.
        /// </summary>
        private static CLError UpdateRecordPFDatJID(CLDataDBData dbdata, CLDataPFDatJID tbl)
        {
            List<IDbDataParameter> ps = new List<IDbDataParameter>(12);

            // Updateされたフィールド情報を取得し、有効な場合SQL文字列を作成します
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<String, String> flds = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (flds.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE PFDatJID SET ");
                    Boolean isFirst = true;
                    ps.Add(dbdata.CreateParameter("@JID", tbl.JID));
                    // RID is bound next to JID because the final WHERE clause needs both to pick
                    // out one row.
                    ps.Add(dbdata.CreateParameter("@RID", tbl.RID));

                    // Can
                    if (flds.Contains("Can"))
                    {
                        ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("Can = @Can");
                    }

                    // SYS
                    if (flds.Contains("SYS"))
                    {
                        ps.Add(dbdata.CreateParameter("@SYS", tbl.SYS));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("SYS = @SYS");
                    }

                    // SubSYS
                    if (flds.Contains("SubSYS"))
                    {
                        ps.Add(dbdata.CreateParameter("@SubSYS", tbl.SubSYS));
                        if (isFirst == false) sb.Append(", ");
                        isFirst = false;
                        sb.Append("SubSYS = @SubSYS");
                    }

                    // UpSeq
                    if (isFirst == false) sb.Append(", ");
                    // The audit assignments are appended unconditionally, so from here on the SET
                    // list always has at least these four entries and every later item needs its
                    // comma.
                    isFirst = false;
                    // The counter is computed in the database from the stored value, not from tbl.
                    // For example, 5 becomes 6, and 32767, the largest signed 16-bit value, wraps
                    // to 0, so the counter stays within that range.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    // UpDTTM
                    if (isFirst == false) sb.Append(", ");
                    isFirst = false;
                    // CURRENT_TIMESTAMP is evaluated by the database server when the statement
                    // runs, so the stored time follows the server clock, not the client's.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // UpPC
                    ps.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    // UpPC and UpStaff take their values at call time from CLAPF.Instance and
                    // CLTrzCmdIO rather than from the record, so any values tbl holds for these
                    // columns are not written.
                    if (isFirst == false) sb.Append(", ");
                    isFirst = false;
                    sb.Append("UpPC = @UpPC");

                    // UpStaff
                    ps.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (isFirst == false) sb.Append(", ");
                    isFirst = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The composite key limits the update to the single JID and RID pair held by
                    // the record.
                    sb.Append(" WHERE JID = @JID AND RID = @RID");

                    // Each successful call advances UpSeq by one step and refreshes the other
                    // three audit columns, even when only one data field changed.
                    return dbdata.Execute(sb.ToString(), ps);
                }
            }

            // Updateされたフィールド情報が無効な場合はＯＲをマッピングした全データを生成します
            ps.Add(dbdata.CreateParameter("@JID", tbl.JID));
            // The full path binds the same keys and audit sources as the partial path, so both
            // paths leave the audit columns in the same state.
            ps.Add(dbdata.CreateParameter("@RID", tbl.RID));

            // Can
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));

            // SYS
            ps.Add(dbdata.CreateParameter("@SYS", tbl.SYS));

            // SubSYS
            ps.Add(dbdata.CreateParameter("@SubSYS", tbl.SubSYS));

            // UpPC
            ps.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));

            // UpStaff
            ps.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Besides overwriting Can, SYS and SubSYS, this statement applies the same UpSeq wrap,
            // server timestamp, device and staff stamping as the partial statement.
            return dbdata.Execute("UPDATE PFDatJID SET Can = @Can, SYS = @SYS, SubSYS = @SubSYS, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE JID = @JID AND RID = @RID", ps);

        }
    }
}
