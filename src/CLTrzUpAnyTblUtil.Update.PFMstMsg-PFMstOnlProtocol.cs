/*
 * Writes one buffered master record back to its database table, with one private static method for
 * each of four record types. Each method builds a parameterized UPDATE and passes it to
 * dbdata.Execute, returning that call's CLError unchanged. The record's buffer state picks the
 * path: the UPDATED state with at least one diff field name builds the SET list column by column,
 * and every other case sends a fixed statement that writes every data column. Key columns only
 * ever appear in the WHERE clause. Every statement also advances UpSeq, sets UpDTTM to the
 * database's CURRENT_TIMESTAMP, and writes UpPC and UpStaff from PF.Instance and CLTrzCmdIO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Talnovan.LRP.DB;
using PF = Talnovan.LRP.Core.CLAPF;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
using System.Transactions;

namespace Talnovan.LRP.Trz
{
    // テーブル種別毎にレコード更新する処理をまとめたクラスです
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Saves one PFMstMsg record. In the UPDATED state with a non-empty diff only the changed
        /// columns are written; otherwise all columns are. Every path increments UpSeq and stamps
        /// UpDTTM, UpPC and UpStaff.
        /// </summary>
        private static CLError UpdateRecordPFMstMsg(CLDataDBData dbdata, CLDataPFMstMsg tbl)
        {
            // Holds the parameters for whichever statement is chosen below. On each path, exactly
            // the parameters named in that path's SQL text are added, so a new column needs its
            // parameter and its SET clause added together on all three paths.
            List<IDbDataParameter> arrPrm = new List<IDbDataParameter>();

            // Any state other than UPDATED skips this block and falls through to the full-column
            // statement at the end of the method, so such a record still issues an UPDATE, never
            // an INSERT.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup with the identity key collapses repeated names, so Count is the number
                // of distinct changed names. Contains below is an exact, case-sensitive match
                // under the default string comparer, so a name spelled differently from a check
                // matches no column.
                ILookup<string, string> changedfields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // When the record is in the UPDATED state but reports no changed fields, the else
                // branch writes every column from the buffer instead of skipping the save, so the
                // revision counter, time, workstation and staff are still stamped.
                if (changedfields.Count > 0)
                {
                    // The SET list is assembled in the fixed order of the checks below, not in the
                    // order the diff reports names. isFirst decides whether a comma goes in front
                    // of each appended clause.
                    StringBuilder bld = new StringBuilder();
                    bld.Append("UPDATE PFMstMsg SET ");
                    bool isFirst = true;

                    // Both key parameters are added before any column check because the WHERE
                    // clause appended last always references them, even when no data column
                    // matches.
                    arrPrm.Add(dbdata.CreateParameterW("@MsgCD", tbl.MsgCD));
arrPrm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
                    // Example: a diff holding only MsgCom and ErrLv skips this block, appends
                    // "MsgCom = @MsgCom", then ", ErrLv = @ErrLv". The stamp clauses follow, and
                    // arrPrm ends with six parameters: @MsgCD, @AppID, @MsgCom, @ErrLv, @UpPC and
                    // @UpStaff.
                    if (changedfields.Contains("Can"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("Can = @Can");
                    }
                    if (changedfields.Contains("MsgCom"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@MsgCom", tbl.MsgCom));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("MsgCom = @MsgCom");
                    }
                    if (changedfields.Contains("SubCom"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@SubCom", tbl.SubCom));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("SubCom = @SubCom");
                    }
                    if (changedfields.Contains("ShowTyp"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@ShowTyp", tbl.ShowTyp));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("ShowTyp = @ShowTyp");
                    }
                    if (changedfields.Contains("ErrLv"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("ErrLv = @ErrLv");
                    }
                    if (changedfields.Contains("IconTyp"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@IconTyp", tbl.IconTyp));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("IconTyp = @IconTyp");
                    }
                    if (changedfields.Contains("DefSelect"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@DefSelect", tbl.DefSelect));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("DefSelect = @DefSelect");
                    }
                    // SoundCD is built with CreateParameter rather than CreateParameterW, and the
                    // two full-column paths below use the same factory for this column; keep all
                    // three in step if this one is changed.
                    if (changedfields.Contains("SoundCD"))
                    {
                        arrPrm.Add(dbdata.CreateParameter("@SoundCD", tbl.SoundCD));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("SoundCD = @SoundCD");
                    }
                    // The stamp clauses from here on are appended unconditionally, so the SET list
                    // is never empty. A diff holding only names with no check above, such as
                    // MsgCD, yields a statement that updates just UpSeq, UpDTTM, UpPC and UpStaff.
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    // The database computes the new UpSeq from the row's stored value, and the
                    // buffer's own UpSeq is neither read nor bound. A stored 5 becomes 6, while
                    // 32767 or anything larger becomes 0.
                    bld.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    // CURRENT_TIMESTAMP is evaluated by the database server during the statement,
                    // so UpDTTM takes the server's clock rather than this workstation's, and it
                    // needs no parameter.
                    bld.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC and UpStaff are read at the moment of the call, not from the record
                    // buffer, so the stamps record who and where the save ran, whatever the buffer
                    // held.
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpPC = @UpPC");
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpStaff = @UpStaff");
                    // The match uses the key values currently in the buffer. Keys are never in
                    // SET, so this statement cannot move a row to another key, and if no row has
                    // this MsgCD and AppID pair, the UPDATE changes nothing.
                    bld.Append(" WHERE MsgCD = @MsgCD AND AppID = @AppID");

                    // The CLError from Execute is passed straight back; nothing here inspects it.
                    return dbdata.Execute(bld.ToString(), arrPrm);
                }
                else
                {
                    // 変更されたフィールドリストが空なら空更新
                    arrPrm.Add(dbdata.CreateParameterW("@MsgCD", tbl.MsgCD));
arrPrm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
                    // Each data column is bound from the buffer's current value, so unchanged
                    // columns are rewritten with what the buffer holds rather than left out.
                    arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                    arrPrm.Add(dbdata.CreateParameterW("@MsgCom", tbl.MsgCom));
                    arrPrm.Add(dbdata.CreateParameterW("@SubCom", tbl.SubCom));
                    arrPrm.Add(dbdata.CreateParameterW("@ShowTyp", tbl.ShowTyp));
                    arrPrm.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));
                    arrPrm.Add(dbdata.CreateParameterW("@IconTyp", tbl.IconTyp));
                    arrPrm.Add(dbdata.CreateParameterW("@DefSelect", tbl.DefSelect));
                    arrPrm.Add(dbdata.CreateParameter("@SoundCD", tbl.SoundCD));
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

                    // The columns in this statement and in the final one follow the same order as
                    // the checks in the diff path, so the three can be compared line by line when
                    // a column is added.
                    return dbdata.Execute("UPDATE PFMstMsg SET Can = @Can, MsgCom = @MsgCom, SubCom = @SubCom, ShowTyp = @ShowTyp, ErrLv = @ErrLv, IconTyp = @IconTyp, DefSelect = @DefSelect, SoundCD = @SoundCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MsgCD = @MsgCD AND AppID = @AppID", arrPrm);
                }
            }

            // 更新状態ではない場合
            arrPrm.Add(dbdata.CreateParameterW("@MsgCD", tbl.MsgCD));
arrPrm.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            // Only buffer states other than UPDATED reach these additions. Both branches of the
            // UPDATED block return, so arrPrm is always still empty here and no parameter is added
            // twice.
            arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            arrPrm.Add(dbdata.CreateParameterW("@MsgCom", tbl.MsgCom));
            arrPrm.Add(dbdata.CreateParameterW("@SubCom", tbl.SubCom));
            arrPrm.Add(dbdata.CreateParameterW("@ShowTyp", tbl.ShowTyp));
            arrPrm.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));
            arrPrm.Add(dbdata.CreateParameterW("@IconTyp", tbl.IconTyp));
            arrPrm.Add(dbdata.CreateParameterW("@DefSelect", tbl.DefSelect));
            arrPrm.Add(dbdata.CreateParameter("@SoundCD", tbl.SoundCD));
            arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
            arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The statement writes the eight data columns plus the four stamp clauses, matching
            // the row on the buffer's MsgCD and AppID.
            return dbdata.Execute("UPDATE PFMstMsg SET Can = @Can, MsgCom = @MsgCom, SubCom = @SubCom, ShowTyp = @ShowTyp, ErrLv = @ErrLv, IconTyp = @IconTyp, DefSelect = @DefSelect, SoundCD = @SoundCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MsgCD = @MsgCD AND AppID = @AppID", arrPrm);
        }

        /// <summary>
        /// Saves one PFMstNationality record keyed by NationalityCD, following the same three paths
        /// as the message table: changed columns only, all columns on an empty diff, and all
        /// columns when not in the UPDATED state.
        /// </summary>
        private static CLError UpdateRecordPFMstNationality(CLDataDBData dbdata, CLDataPFMstNationality tbl)
        {
            List<IDbDataParameter> arrPrm = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Can and NationalityNM are the only data columns checked here. Any other diff
                // name, NationalityCD included, leaves the SET list holding just the four stamp
                // clauses.
                ILookup<string, string> changedfields = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (changedfields.Count > 0)
                {
                    StringBuilder bld = new StringBuilder();
                    bld.Append("UPDATE PFMstNationality SET ");
                    bool isFirst = true;

                    // The single key parameter is added first because the closing WHERE clause
                    // always needs it, whichever data columns changed.
                    arrPrm.Add(dbdata.CreateParameterW("@NationalityCD", tbl.NationalityCD));
                    if (changedfields.Contains("Can"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("Can = @Can");
                    }
                    // Example: a diff of just NationalityNM skips the Can block, and isFirst is
                    // still true here, so no comma precedes "NationalityNM = @NationalityNM". The
                    // statement then carries three parameters besides the key: @NationalityNM,
                    // @UpPC and @UpStaff.
                    if (changedfields.Contains("NationalityNM"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@NationalityNM", tbl.NationalityNM));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("NationalityNM = @NationalityNM");
                    }
                    // From here on, every call appends the UpSeq, UpDTTM, UpPC and UpStaff
                    // clauses. isFirst is false after the first of them, so each later clause gets
                    // a leading comma.
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpDTTM = CURRENT_TIMESTAMP");
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpPC = @UpPC");
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpStaff = @UpStaff");
                    // This table is matched on NationalityCD alone; a buffer whose key matches no
                    // row leaves the table unchanged.
                    bld.Append(" WHERE NationalityCD = @NationalityCD");

                    return dbdata.Execute(bld.ToString(), arrPrm);
                }
                else
                {
                    // 変更されたフィールドリストが空なら空更新
                    arrPrm.Add(dbdata.CreateParameterW("@NationalityCD", tbl.NationalityCD));
                    // Both data columns are written from the buffer even though the diff was
                    // empty, so the stamp columns advance and the row's data is rewritten with its
                    // buffered values.
                    arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                    arrPrm.Add(dbdata.CreateParameterW("@NationalityNM", tbl.NationalityNM));
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

                    return dbdata.Execute("UPDATE PFMstNationality SET Can = @Can, NationalityNM = @NationalityNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE NationalityCD = @NationalityCD", arrPrm);
                }
            }

            // 更新状態ではない場合
            arrPrm.Add(dbdata.CreateParameterW("@NationalityCD", tbl.NationalityCD));
            // The UPDATED block returns on both branches, so these parameters start from an empty
            // list and match the names in the fixed statement below one for one.
            arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            arrPrm.Add(dbdata.CreateParameterW("@NationalityNM", tbl.NationalityNM));
            arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
            arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE PFMstNationality SET Can = @Can, NationalityNM = @NationalityNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE NationalityCD = @NationalityCD", arrPrm);
        }

        /// <summary>
        /// Saves one PFMstOccupation record keyed by OccupationCD, following the same three paths
        /// as the nationality method. Can and OccupationNM are the only data columns, so the diff
        /// path writes whichever of those two changed, plus the four stamp clauses.
        /// </summary>
        private static CLError UpdateRecordPFMstOccupation(CLDataDBData dbdata, CLDataPFMstOccupation tbl)
        {
            List<IDbDataParameter> arrPrm = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<string, string> changedfields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // A zero count sends the full statement in the else branch; a non-zero count
                // builds a partial SET, which may still hold only stamp clauses if neither checked
                // name is present.
                if (changedfields.Count > 0)
                {
                    StringBuilder bld = new StringBuilder();
                    bld.Append("UPDATE PFMstOccupation SET ");
                    bool isFirst = true;

                    // The key parameter is bound before the column checks because the WHERE clause
                    // added at the end always references it.
                    arrPrm.Add(dbdata.CreateParameterW("@OccupationCD", tbl.OccupationCD));
                    if (changedfields.Contains("Can"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("Can = @Can");
                    }
                    // Example: with both Can and OccupationNM in the diff, the SET list reads "Can
                    // = @Can, OccupationNM = @OccupationNM", and the stamp clauses follow after a
                    // comma.
                    if (changedfields.Contains("OccupationNM"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OccupationNM", tbl.OccupationNM));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OccupationNM = @OccupationNM");
                    }
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    // UpSeq is incremented in the database, wrapping to 0 once the stored value is
                    // 32767 or more. The buffer is not consulted for it.
                    bld.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpDTTM = CURRENT_TIMESTAMP");
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpPC = @UpPC");
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpStaff = @UpStaff");
                    // Only OccupationCD identifies the row; keys stay out of the SET list on every
                    // path.
                    bld.Append(" WHERE OccupationCD = @OccupationCD");

                    return dbdata.Execute(bld.ToString(), arrPrm);
                }
                else
                {
                    // 変更されたフィールドリストが空なら空更新
                    arrPrm.Add(dbdata.CreateParameterW("@OccupationCD", tbl.OccupationCD));
                    // The empty-diff branch binds both data columns and the two stamp parameters;
                    // UpSeq and UpDTTM are computed inside the SQL text.
                    arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                    arrPrm.Add(dbdata.CreateParameterW("@OccupationNM", tbl.OccupationNM));
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

                    return dbdata.Execute("UPDATE PFMstOccupation SET Can = @Can, OccupationNM = @OccupationNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OccupationCD = @OccupationCD", arrPrm);
                }
            }

            // 更新状態ではない場合
            arrPrm.Add(dbdata.CreateParameterW("@OccupationCD", tbl.OccupationCD));
            // Only buffer states other than UPDATED reach this point, and they get the same
            // full-column write as the empty-diff branch.
            arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            arrPrm.Add(dbdata.CreateParameterW("@OccupationNM", tbl.OccupationNM));
            arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
            arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute("UPDATE PFMstOccupation SET Can = @Can, OccupationNM = @OccupationNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OccupationCD = @OccupationCD", arrPrm);
        }

        /// <summary>
        /// Saves one PFMstOnlProtocol record keyed by OnlProtocolCD along the same three paths,
        /// with sixteen data columns from Can through StsTest. OdrPollingTM is the only one of them
        /// bound with CreateParameter instead of CreateParameterW, and that holds on all three
        /// paths.
        /// </summary>
        private static CLError UpdateRecordPFMstOnlProtocol(CLDataDBData dbdata, CLDataPFMstOnlProtocol tbl)
        {
            List<IDbDataParameter> arrPrm = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<string, string> changedfields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // With sixteen candidate columns, the diff path can send a much shorter statement
                // than the full write. The full write binds nineteen parameters, and a one-column
                // change binds four.
                if (changedfields.Count > 0)
                {
                    StringBuilder bld = new StringBuilder();
                    bld.Append("UPDATE PFMstOnlProtocol SET ");
                    bool isFirst = true;

                    // The key parameter goes in first so that the WHERE clause appended after the
                    // stamps always has its value, however few data columns match.
                    arrPrm.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
                    // Example: a diff of OdrPolling and OdrPollingTM appends "OdrPolling =
                    // @OdrPolling, OdrPollingTM = @OdrPollingTM". arrPrm then holds
                    // @OnlProtocolCD, @OdrPolling, @OdrPollingTM, @UpPC and @UpStaff, five
                    // parameters in all.
                    if (changedfields.Contains("Can"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("Can = @Can");
                    }
                    if (changedfields.Contains("OnlProtocolNM"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OnlProtocolNM", tbl.OnlProtocolNM));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OnlProtocolNM = @OnlProtocolNM");
                    }
                    if (changedfields.Contains("OdrQuery"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrQuery", tbl.OdrQuery));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrQuery = @OdrQuery");
                    }
                    if (changedfields.Contains("OdrOrder"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrOrder", tbl.OdrOrder));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrOrder = @OdrOrder");
                    }
                    if (changedfields.Contains("OdrLbl"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrLbl", tbl.OdrLbl));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrLbl = @OdrLbl");
                    }
                    if (changedfields.Contains("OdrArr"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrArr", tbl.OdrArr));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrArr = @OdrArr");
                    }
                    if (changedfields.Contains("OdrRslt"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrRslt", tbl.OdrRslt));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrRslt = @OdrRslt");
                    }
                    if (changedfields.Contains("OdrDisp"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrDisp", tbl.OdrDisp));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrDisp = @OdrDisp");
                    }
                    if (changedfields.Contains("OdrGUI"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrGUI", tbl.OdrGUI));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrGUI = @OdrGUI");
                    }
                    if (changedfields.Contains("OdrQC"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrQC", tbl.OdrQC));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrQC = @OdrQC");
                    }
                    if (changedfields.Contains("OdrWS"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrWS", tbl.OdrWS));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrWS = @OdrWS");
                    }
                    if (changedfields.Contains("OdrPolling"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OdrPolling", tbl.OdrPolling));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrPolling = @OdrPolling");
                    }
                    // OdrPollingTM uses CreateParameter here and in both full-column paths; a
                    // change to how this column is bound has to be made in all three places.
                    if (changedfields.Contains("OdrPollingTM"))
                    {
                        arrPrm.Add(dbdata.CreateParameter("@OdrPollingTM", tbl.OdrPollingTM));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OdrPollingTM = @OdrPollingTM");
                    }
                    if (changedfields.Contains("OpxExCD1"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OpxExCD1", tbl.OpxExCD1));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OpxExCD1 = @OpxExCD1");
                    }
                    if (changedfields.Contains("OpxExCD2"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@OpxExCD2", tbl.OpxExCD2));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("OpxExCD2 = @OpxExCD2");
                    }
                    if (changedfields.Contains("StsTest"))
                    {
                        arrPrm.Add(dbdata.CreateParameterW("@StsTest", tbl.StsTest));
                        if (!isFirst) bld.Append(", ");
                        isFirst = false;
                        bld.Append("StsTest = @StsTest");
                    }
                    // The four stamp clauses always follow the data columns, so even a diff with
                    // no matching name produces a valid statement that updates only the revision,
                    // time, workstation and staff columns.
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC and UpStaff are bound only after the data columns, but they are added
                    // in the same step as their own clauses, so the parameter list stays matched
                    // to the SQL text.
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpPC = @UpPC");
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirst) bld.Append(", ");
                    isFirst = false;
                    bld.Append("UpStaff = @UpStaff");
                    // The row is matched on the buffer's OnlProtocolCD; if no row has that value,
                    // the statement updates nothing.
                    bld.Append(" WHERE OnlProtocolCD = @OnlProtocolCD");

                    return dbdata.Execute(bld.ToString(), arrPrm);
                }
                else
                {
                    // 変更されたフィールドリストが空なら空更新
                    arrPrm.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
                    // All sixteen data columns are bound from the buffer, in the same order as the
                    // checks in the diff path, so the two lists can be checked against each other.
                    arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                    arrPrm.Add(dbdata.CreateParameterW("@OnlProtocolNM", tbl.OnlProtocolNM));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrQuery", tbl.OdrQuery));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrOrder", tbl.OdrOrder));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrLbl", tbl.OdrLbl));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrArr", tbl.OdrArr));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrRslt", tbl.OdrRslt));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrDisp", tbl.OdrDisp));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrGUI", tbl.OdrGUI));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrQC", tbl.OdrQC));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrWS", tbl.OdrWS));
                    arrPrm.Add(dbdata.CreateParameterW("@OdrPolling", tbl.OdrPolling));
                    arrPrm.Add(dbdata.CreateParameter("@OdrPollingTM", tbl.OdrPollingTM));
                    arrPrm.Add(dbdata.CreateParameterW("@OpxExCD1", tbl.OpxExCD1));
                    arrPrm.Add(dbdata.CreateParameterW("@OpxExCD2", tbl.OpxExCD2));
                    arrPrm.Add(dbdata.CreateParameterW("@StsTest", tbl.StsTest));
                    arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
                    arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

                    // This statement and the one for the non-update state are the same text;
                    // keeping them identical ensures a record saved with an empty diff ends up
                    // exactly as one saved outside the UPDATED state.
                    return dbdata.Execute("UPDATE PFMstOnlProtocol SET Can = @Can, OnlProtocolNM = @OnlProtocolNM, OdrQuery = @OdrQuery, OdrOrder = @OdrOrder, OdrLbl = @OdrLbl, OdrArr = @OdrArr, OdrRslt = @OdrRslt, OdrDisp = @OdrDisp, OdrGUI = @OdrGUI, OdrQC = @OdrQC, OdrWS = @OdrWS, OdrPolling = @OdrPolling, OdrPollingTM = @OdrPollingTM, OpxExCD1 = @OpxExCD1, OpxExCD2 = @OpxExCD2, StsTest = @StsTest, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OnlProtocolCD = @OnlProtocolCD", arrPrm);
                }
            }

            // 更新状態ではない場合
            arrPrm.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
            // Only buffer states other than UPDATED reach this point, with arrPrm still empty
            // because both UPDATED branches have already returned.
            arrPrm.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            arrPrm.Add(dbdata.CreateParameterW("@OnlProtocolNM", tbl.OnlProtocolNM));
            arrPrm.Add(dbdata.CreateParameterW("@OdrQuery", tbl.OdrQuery));
            arrPrm.Add(dbdata.CreateParameterW("@OdrOrder", tbl.OdrOrder));
            arrPrm.Add(dbdata.CreateParameterW("@OdrLbl", tbl.OdrLbl));
            arrPrm.Add(dbdata.CreateParameterW("@OdrArr", tbl.OdrArr));
            arrPrm.Add(dbdata.CreateParameterW("@OdrRslt", tbl.OdrRslt));
            arrPrm.Add(dbdata.CreateParameterW("@OdrDisp", tbl.OdrDisp));
            arrPrm.Add(dbdata.CreateParameterW("@OdrGUI", tbl.OdrGUI));
            arrPrm.Add(dbdata.CreateParameterW("@OdrQC", tbl.OdrQC));
            arrPrm.Add(dbdata.CreateParameterW("@OdrWS", tbl.OdrWS));
            arrPrm.Add(dbdata.CreateParameterW("@OdrPolling", tbl.OdrPolling));
            arrPrm.Add(dbdata.CreateParameter("@OdrPollingTM", tbl.OdrPollingTM));
            arrPrm.Add(dbdata.CreateParameterW("@OpxExCD1", tbl.OpxExCD1));
            arrPrm.Add(dbdata.CreateParameterW("@OpxExCD2", tbl.OpxExCD2));
            arrPrm.Add(dbdata.CreateParameterW("@StsTest", tbl.StsTest));
            arrPrm.Add(dbdata.CreateParameter("@UpPC", PF.Instance.SysDefDeviceDeviceIDInt));
            arrPrm.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Writes all sixteen data columns and the four stamp clauses, then returns the CLError
            // from Execute without inspecting it.
            return dbdata.Execute("UPDATE PFMstOnlProtocol SET Can = @Can, OnlProtocolNM = @OnlProtocolNM, OdrQuery = @OdrQuery, OdrOrder = @OdrOrder, OdrLbl = @OdrLbl, OdrArr = @OdrArr, OdrRslt = @OdrRslt, OdrDisp = @OdrDisp, OdrGUI = @OdrGUI, OdrQC = @OdrQC, OdrWS = @OdrWS, OdrPolling = @OdrPolling, OdrPollingTM = @OdrPollingTM, OpxExCD1 = @OpxExCD1, OpxExCD2 = @OpxExCD2, StsTest = @StsTest, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OnlProtocolCD = @OnlProtocolCD", arrPrm);
        }
    }
}
