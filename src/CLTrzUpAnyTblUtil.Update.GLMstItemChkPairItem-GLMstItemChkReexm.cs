/*
 * Turns an edited in-memory row into a single SQL UPDATE for one of two tables,
 * GLMstItemChkPairItem or GLMstItemChkReexm, and returns the CLError that dbdata.Execute gives
 * back. Both methods have the same shape. They read the buffer's state, and if it is UPDATED and
 * GetDiffFieldNames yields any names, they build a SET list from only those columns; otherwise
 * they run a fixed statement that rewrites every non-key column. Each path fills its own parameter
 * list from the buffer, then adds the same four audit assignments. The device ID comes from
 * CLAPF.Instance and the staff ID from CLTrzCmdIO, both read at the moment of the call. Key
 * columns appear only in the WHERE clause, never in SET.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// CLTrzUpAnyTblUtil
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil {
        /// <summary>
        /// Writes an edited GLMstItemChkPairItem row back to the database, keyed by ItemPairCD and
        /// ItemDis. When the buffer is in the UPDATED state and some fields differ, only those
        /// fields are written; in every other case all columns are written. Either way the UpSeq,
        /// UpDTTM, UpPC and UpStaff audit columns are always set.
        /// </summary>
        private static CLError UpdateRecordGLMstItemChkPairItem(CLDataDBData dbdata, CLDataGLMstItemChkPairItem tbl) {
            // Both paths share this one list. The partial branch adds nothing before its Count
            // check, and when it does add parameters it returns before the full path runs. So the
            // full path always starts with an empty list and no parameter name is ever added
            // twice. If the partial branch stopped returning, @ItemPairCD and the other names
            // would be added a second time.
            var commandparam = new List<IDbDataParameter>();

            // Only the UPDATED state can produce a narrowed statement. Every other value of the
            // state enum goes straight to the full rewrite below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                // The names come back as strings and are matched against the exact column
                // spellings used in the checks below. A name that matches none of those checks is
                // ignored.
                var chg_fieldnames = tbl.GetDiffFieldNames();
                // ToLookup keys each name by itself with the default string comparer, so matching
                // is ordinal and case-sensitive. Duplicate names collapse into one key, so Count
                // is the number of distinct names, and an empty result gives Count 0. A null
                // sequence would make ToLookup throw ArgumentNullException rather than fall
                // through.
                var chg_fieldnames_dict = chg_fieldnames.ToLookup(it => it);
                // An UPDATED buffer with no changed fields does not return early. It drops
                // through to the full update at the bottom, which rewrites every column and still
                // increments UpSeq.
                if (chg_fieldnames_dict.Count > 0) {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE GLMstItemChkPairItem SET ");
                    // first_flg decides whether a fragment needs a leading comma. It is true only
                    // until the first assignment is written. Because the audit assignments are
                    // always appended after the data columns, the SET list can never end up empty.
                    bool first_flg = true;

                    // The key values are bound before any SET fragment because the WHERE clause at
                    // the end needs them whatever changed. ItemPairCD and ItemDis are not among
                    // the names checked below. A diff that lists them adds no SET entry, and the
                    // row is found by the buffer's current key values.
                    commandparam.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
                    commandparam.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));

                    // Each block adds its parameter and its SET fragment together, and the two
                    // must stay in step. A fragment without its parameter leaves an unbound marker
                    // in the SQL, while a parameter without its fragment is never used. Column
                    // order in SET follows this fixed chain, not the diff order. For diffs
                    // {"High","Can"} the text becomes "SET Can = @Can, High = @High, UpSeq = ...",
                    // bound with ItemPairCD, ItemDis, Can, High, UpPC and UpStaff, six parameters.
                    if (chg_fieldnames_dict.Contains("Can")) {
                        commandparam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Can = @Can");
                    }

                    if (chg_fieldnames_dict.Contains("ItemCD")) {
                        commandparam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("ItemCD = @ItemCD");
                    }

                    if (chg_fieldnames_dict.Contains("MstKindCD")) {
                        commandparam.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("MstKindCD = @MstKindCD");
                    }

                    if (chg_fieldnames_dict.Contains("JudgeTyp")) {
                        commandparam.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("JudgeTyp = @JudgeTyp");
                    }

                    if (chg_fieldnames_dict.Contains("RangeTyp")) {
                        commandparam.Add(dbdata.CreateParameterW("@RangeTyp", tbl.RangeTyp));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("RangeTyp = @RangeTyp");
                    }

                    // High and Low go through CreateParameter rather than CreateParameterW, and
                    // the full path below does the same for them. When editing a column, use the
                    // same factory call in both paths.
                    if (chg_fieldnames_dict.Contains("High")) {
                        commandparam.Add(dbdata.CreateParameter("@High", tbl.High));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("High = @High");
                    }

                    if (chg_fieldnames_dict.Contains("Low")) {
                        commandparam.Add(dbdata.CreateParameter("@Low", tbl.Low));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Low = @Low");
                    }

                    if (chg_fieldnames_dict.Contains("LetterTyp")) {
                        commandparam.Add(dbdata.CreateParameterW("@LetterTyp", tbl.LetterTyp));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("LetterTyp = @LetterTyp");
                    }

                    // Rslt01 through Rslt20 repeat one pattern. Adding a column means adding a
                    // block here and also adding the matching parameter and assignment to the full
                    // statement. Otherwise the two paths write different column sets.
                    if (chg_fieldnames_dict.Contains("Rslt01")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt01", tbl.Rslt01));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt01 = @Rslt01");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt02")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt02", tbl.Rslt02));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt02 = @Rslt02");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt03")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt03", tbl.Rslt03));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt03 = @Rslt03");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt04")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt04", tbl.Rslt04));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt04 = @Rslt04");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt05")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt05", tbl.Rslt05));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt05 = @Rslt05");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt06")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt06", tbl.Rslt06));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt06 = @Rslt06");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt07")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt07", tbl.Rslt07));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt07 = @Rslt07");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt08")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt08", tbl.Rslt08));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt08 = @Rslt08");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt09")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt09", tbl.Rslt09));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt09 = @Rslt09");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt10")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt10", tbl.Rslt10));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt10 = @Rslt10");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt11")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt11", tbl.Rslt11));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt11 = @Rslt11");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt12")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt12", tbl.Rslt12));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt12 = @Rslt12");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt13")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt13", tbl.Rslt13));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt13 = @Rslt13");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt14")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt14", tbl.Rslt14));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt14 = @Rslt14");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt15")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt15", tbl.Rslt15));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt15 = @Rslt15");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt16")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt16", tbl.Rslt16));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt16 = @Rslt16");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt17")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt17", tbl.Rslt17));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt17 = @Rslt17");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt18")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt18", tbl.Rslt18));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt18 = @Rslt18");
                    }

                    if (chg_fieldnames_dict.Contains("Rslt19")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt19", tbl.Rslt19));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt19 = @Rslt19");
                    }

                    // Rslt20 is the last data column in the chain, and the audit assignments
                    // follow it unconditionally.
                    if (chg_fieldnames_dict.Contains("Rslt20")) {
                        commandparam.Add(dbdata.CreateParameterW("@Rslt20", tbl.Rslt20));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Rslt20 = @Rslt20");
                    }

                    // If the diff held only names outside the chain, such as key names, first_flg
                    // is still true here. SET then starts with UpSeq and no comma, and the
                    // statement changes only the four audit columns.
                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    // The counter wraps instead of growing without limit. A row at 32766 becomes
                    // 32767, and a row at 32767 or above becomes 0. This keeps it within the
                    // largest 16-bit signed value. The arithmetic runs in the database against the
                    // stored value, not against the buffer.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    // CURRENT_TIMESTAMP is evaluated by the database server, so UpDTTM takes the
                    // server's clock and needs no parameter.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID is read from the shared CLAPF.Instance each time this runs, so
                    // whatever that singleton holds at call time is what gets stored.
                    commandparam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    sb.Append("UpPC = @UpPC");

                    // The staff ID is fetched at call time, not taken from the buffer, so the row
                    // records whoever is current when the update executes.
                    commandparam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    sb.Append("UpStaff = @UpStaff");
                    // The leading space separates WHERE from the last SET fragment. Both key
                    // columns must match. If no row has this key pair, the statement matches
                    // nothing and changes nothing.
                    sb.Append(" WHERE ItemPairCD = @ItemPairCD AND ItemDis = @ItemDis");

                    // The CLError from Execute is returned unchanged, and nothing else in this
                    // method inspects or acts on it.
                    return dbdata.Execute(sb.ToString(), commandparam);
                }
            }
            // This is the full-update path. It runs for any state other than UPDATED, and also
            // for an UPDATED buffer with no differences. Every column is written from the
            // buffer.
            commandparam.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
            // Every parameter named in the fixed statement below must be added here under the same
            // name, because the text and this list are kept in step by hand.
            commandparam.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
            commandparam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            commandparam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            commandparam.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            commandparam.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
            commandparam.Add(dbdata.CreateParameterW("@RangeTyp", tbl.RangeTyp));
            // These two use CreateParameter, as in the partial path.
            commandparam.Add(dbdata.CreateParameter("@High", tbl.High));
            commandparam.Add(dbdata.CreateParameter("@Low", tbl.Low));
            commandparam.Add(dbdata.CreateParameterW("@LetterTyp", tbl.LetterTyp));
            commandparam.Add(dbdata.CreateParameterW("@Rslt01", tbl.Rslt01));
            commandparam.Add(dbdata.CreateParameterW("@Rslt02", tbl.Rslt02));
            commandparam.Add(dbdata.CreateParameterW("@Rslt03", tbl.Rslt03));
            commandparam.Add(dbdata.CreateParameterW("@Rslt04", tbl.Rslt04));
            commandparam.Add(dbdata.CreateParameterW("@Rslt05", tbl.Rslt05));
            commandparam.Add(dbdata.CreateParameterW("@Rslt06", tbl.Rslt06));
            commandparam.Add(dbdata.CreateParameterW("@Rslt07", tbl.Rslt07));
            commandparam.Add(dbdata.CreateParameterW("@Rslt08", tbl.Rslt08));
            commandparam.Add(dbdata.CreateParameterW("@Rslt09", tbl.Rslt09));
            commandparam.Add(dbdata.CreateParameterW("@Rslt10", tbl.Rslt10));
            commandparam.Add(dbdata.CreateParameterW("@Rslt11", tbl.Rslt11));
            commandparam.Add(dbdata.CreateParameterW("@Rslt12", tbl.Rslt12));
            commandparam.Add(dbdata.CreateParameterW("@Rslt13", tbl.Rslt13));
            commandparam.Add(dbdata.CreateParameterW("@Rslt14", tbl.Rslt14));
            commandparam.Add(dbdata.CreateParameterW("@Rslt15", tbl.Rslt15));
            commandparam.Add(dbdata.CreateParameterW("@Rslt16", tbl.Rslt16));
            commandparam.Add(dbdata.CreateParameterW("@Rslt17", tbl.Rslt17));
            commandparam.Add(dbdata.CreateParameterW("@Rslt18", tbl.Rslt18));
            commandparam.Add(dbdata.CreateParameterW("@Rslt19", tbl.Rslt19));
            commandparam.Add(dbdata.CreateParameterW("@Rslt20", tbl.Rslt20));
            // The audit values are read the same way as in the partial path, so both paths stamp
            // the same device and staff for a given call.
            commandparam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            commandparam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The SET columns appear in the same order as the partial chain, and the UpSeq wrap is
            // identical. The key columns appear only in WHERE, so this statement can never change
            // a row's key.
            return dbdata.Execute("UPDATE GLMstItemChkPairItem SET Can = @Can, ItemCD = @ItemCD, MstKindCD = @MstKindCD, JudgeTyp = @JudgeTyp, RangeTyp = @RangeTyp, High = @High, Low = @Low, LetterTyp = @LetterTyp, Rslt01 = @Rslt01, Rslt02 = @Rslt02, Rslt03 = @Rslt03, Rslt04 = @Rslt04, Rslt05 = @Rslt05, Rslt06 = @Rslt06, Rslt07 = @Rslt07, Rslt08 = @Rslt08, Rslt09 = @Rslt09, Rslt10 = @Rslt10, Rslt11 = @Rslt11, Rslt12 = @Rslt12, Rslt13 = @Rslt13, Rslt14 = @Rslt14, Rslt15 = @Rslt15, Rslt16 = @Rslt16, Rslt17 = @Rslt17, Rslt18 = @Rslt18, Rslt19 = @Rslt19, Rslt20 = @Rslt20, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemPairCD = @ItemPairCD AND ItemDis = @ItemDis", commandparam);
        }

        /// <summary>
        /// Writes an edited GLMstItemChkReexm row back to the database, keyed by ItemCD, MstKindCD,
        /// ChkTyp, StartDT and Priority. It follows the same rules as the pair-item update: only
        /// the changed fields go out when the buffer is UPDATED and has differences, otherwise
        /// every column is written. The audit columns are always set.
        /// </summary>
        private static CLError UpdateRecordGLMstItemChkReexm(CLDataDBData dbdata, CLDataGLMstItemChkReexm tbl) {
            // This is the same single-list arrangement as the pair-item method. The partial branch
            // returns before the full path adds anything, so names are never bound twice.
            var commandparam = new List<IDbDataParameter>();

            // Only UPDATED can narrow the statement, and every other state takes the full rewrite
            // below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                var chg_fieldnames = tbl.GetDiffFieldNames();
                // Names collapse into distinct keys here, and matching is case-sensitive on the
                // exact column spellings checked below.
                var chg_fieldnames_dict = chg_fieldnames.ToLookup(it => it);
                // When Count is zero the branch is skipped with the parameter list still empty,
                // which the full path relies on.
                if (chg_fieldnames_dict.Count > 0) {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE GLMstItemChkReexm SET ");
                    bool first_flg = true;

                    // All five key values are bound up front for the WHERE clause. Priority goes
                    // through CreateParameter and the other four through CreateParameterW. None of
                    // the five is checked in the chain below, so a diff naming a key column never
                    // puts that column into SET.
                    commandparam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    commandparam.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    commandparam.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
                    commandparam.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
                    commandparam.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

                    // EndDT is an ordinary data column here even though StartDT is a key. For
                    // diffs {"Male","EndDT"} the text becomes "SET EndDT = @EndDT, Male = @Male,
                    // UpSeq = ...", bound with the five keys, EndDT, Male, UpPC and UpStaff, nine
                    // parameters.
                    if (chg_fieldnames_dict.Contains("EndDT")) {
                        commandparam.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("EndDT = @EndDT");
                    }

                    if (chg_fieldnames_dict.Contains("Can")) {
                        commandparam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Can = @Can");
                    }

                    if (chg_fieldnames_dict.Contains("Male")) {
                        commandparam.Add(dbdata.CreateParameterW("@Male", tbl.Male));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Male = @Male");
                    }

                    if (chg_fieldnames_dict.Contains("Female")) {
                        commandparam.Add(dbdata.CreateParameterW("@Female", tbl.Female));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Female = @Female");
                    }

                    if (chg_fieldnames_dict.Contains("OtherSex")) {
                        commandparam.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("OtherSex = @OtherSex");
                    }

                    if (chg_fieldnames_dict.Contains("Unisex")) {
                        commandparam.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Unisex = @Unisex");
                    }

                    if (chg_fieldnames_dict.Contains("SAge")) {
                        commandparam.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("SAge = @SAge");
                    }

                    if (chg_fieldnames_dict.Contains("EAge")) {
                        commandparam.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("EAge = @EAge");
                    }

                    if (chg_fieldnames_dict.Contains("Dialy0")) {
                        commandparam.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Dialy0 = @Dialy0");
                    }

                    if (chg_fieldnames_dict.Contains("Dialy1")) {
                        commandparam.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Dialy1 = @Dialy1");
                    }

                    if (chg_fieldnames_dict.Contains("Dialy2")) {
                        commandparam.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Dialy2 = @Dialy2");
                    }

                    if (chg_fieldnames_dict.Contains("Dialy3")) {
                        commandparam.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Dialy3 = @Dialy3");
                    }

                    if (chg_fieldnames_dict.Contains("Ope0")) {
                        commandparam.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Ope0 = @Ope0");
                    }

                    if (chg_fieldnames_dict.Contains("Ope1")) {
                        commandparam.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Ope1 = @Ope1");
                    }

                    if (chg_fieldnames_dict.Contains("Ope2")) {
                        commandparam.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Ope2 = @Ope2");
                    }

                    if (chg_fieldnames_dict.Contains("Ope3")) {
                        commandparam.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("Ope3 = @Ope3");
                    }

                    // SChkTerm, EChkTerm, SChkVal and EChkVal use CreateParameter, and the full
                    // path matches them. Keep both paths on the same factory when editing.
                    if (chg_fieldnames_dict.Contains("SChkTerm")) {
                        commandparam.Add(dbdata.CreateParameter("@SChkTerm", tbl.SChkTerm));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("SChkTerm = @SChkTerm");
                    }

                    if (chg_fieldnames_dict.Contains("EChkTerm")) {
                        commandparam.Add(dbdata.CreateParameter("@EChkTerm", tbl.EChkTerm));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("EChkTerm = @EChkTerm");
                    }

                    if (chg_fieldnames_dict.Contains("SChkVal")) {
                        commandparam.Add(dbdata.CreateParameter("@SChkVal", tbl.SChkVal));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("SChkVal = @SChkVal");
                    }

                    if (chg_fieldnames_dict.Contains("EChkVal")) {
                        commandparam.Add(dbdata.CreateParameter("@EChkVal", tbl.EChkVal));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("EChkVal = @EChkVal");
                    }

                    // The lookup name and the parameter name have no brackets, but the column in
                    // the SQL text is written as the delimited identifier [InOut]. The full
                    // statement does the same. Keep the brackets in both places if either text is
                    // edited.
                    if (chg_fieldnames_dict.Contains("InOut")) {
                        commandparam.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("[InOut] = @InOut");
                    }

                    if (chg_fieldnames_dict.Contains("FacilitiesCD")) {
                        commandparam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("FacilitiesCD = @FacilitiesCD");
                    }

                    if (chg_fieldnames_dict.Contains("DepTyp")) {
                        commandparam.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("DepTyp = @DepTyp");
                    }

                    if (chg_fieldnames_dict.Contains("DepCD")) {
                        commandparam.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("DepCD = @DepCD");
                    }

                    // LowValDiff, HighValDiff, LowValRatio and HighValRatio are bound with
                    // CreateParameter in both paths.
                    if (chg_fieldnames_dict.Contains("LowValDiff")) {
                        commandparam.Add(dbdata.CreateParameter("@LowValDiff", tbl.LowValDiff));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("LowValDiff = @LowValDiff");
                    }

                    if (chg_fieldnames_dict.Contains("HighValDiff")) {
                        commandparam.Add(dbdata.CreateParameter("@HighValDiff", tbl.HighValDiff));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("HighValDiff = @HighValDiff");
                    }

                    if (chg_fieldnames_dict.Contains("LowValRatio")) {
                        commandparam.Add(dbdata.CreateParameter("@LowValRatio", tbl.LowValRatio));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("LowValRatio = @LowValRatio");
                    }

                    if (chg_fieldnames_dict.Contains("HighValRatio")) {
                        commandparam.Add(dbdata.CreateParameter("@HighValRatio", tbl.HighValRatio));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("HighValRatio = @HighValRatio");
                    }

                    if (chg_fieldnames_dict.Contains("ChkVal")) {
                        commandparam.Add(dbdata.CreateParameterW("@ChkVal", tbl.ChkVal));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("ChkVal = @ChkVal");
                    }

                    if (chg_fieldnames_dict.Contains("ReexmVal")) {
                        commandparam.Add(dbdata.CreateParameterW("@ReexmVal", tbl.ReexmVal));
                        if (!first_flg) sb.Append(", ");
                        first_flg = false;
                        sb.Append("ReexmVal = @ReexmVal");
                    }

                    // After ReexmVal, the last data column, first_flg is still true only if no
                    // chained name matched. SET then begins with UpSeq and only the audit columns
                    // change.
                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    // The counter wraps as in the pair-item method. A stored 32767 becomes 0 and
                    // anything lower goes up by one.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID is read from the shared singleton at call time, the same as in
                    // the pair-item method.
                    commandparam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    sb.Append("UpPC = @UpPC");

                    // The staff ID is taken at call time, not from the buffer.
                    commandparam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first_flg) sb.Append(", ");
                    first_flg = false;
                    sb.Append("UpStaff = @UpStaff");
                    // All five keys must match for a row to change. The WHERE text lists StartDT
                    // before Priority, while the list above adds Priority first. The parameters
                    // are bound by name in the text.
                    sb.Append(" WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp AND StartDT = @StartDT AND Priority = @Priority");

                    // The CLError from Execute is returned as it is.
                    return dbdata.Execute(sb.ToString(), commandparam);
                }
            }

            // This is the full-update path, taken for any state other than UPDATED or when no
            // field differs. All non-key columns are rewritten from the buffer.
            commandparam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            // This list and the fixed text below are matched by name by hand. Each marker in the
            // statement needs exactly one parameter here.
            commandparam.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            commandparam.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            commandparam.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            commandparam.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            // EndDT opens the SET list in the full statement, as it opens the chain in the partial
            // path.
            commandparam.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            commandparam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            commandparam.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            commandparam.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            commandparam.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            commandparam.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            commandparam.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            commandparam.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            commandparam.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            commandparam.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            commandparam.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            commandparam.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            commandparam.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            commandparam.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            commandparam.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            commandparam.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            commandparam.Add(dbdata.CreateParameter("@SChkTerm", tbl.SChkTerm));
            commandparam.Add(dbdata.CreateParameter("@EChkTerm", tbl.EChkTerm));
            commandparam.Add(dbdata.CreateParameter("@SChkVal", tbl.SChkVal));
            commandparam.Add(dbdata.CreateParameter("@EChkVal", tbl.EChkVal));
            // This binds the value for the bracketed [InOut] column. The parameter name itself
            // carries no brackets.
            commandparam.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            commandparam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            commandparam.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            commandparam.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            commandparam.Add(dbdata.CreateParameter("@LowValDiff", tbl.LowValDiff));
            commandparam.Add(dbdata.CreateParameter("@HighValDiff", tbl.HighValDiff));
            commandparam.Add(dbdata.CreateParameter("@LowValRatio", tbl.LowValRatio));
            commandparam.Add(dbdata.CreateParameter("@HighValRatio", tbl.HighValRatio));
            commandparam.Add(dbdata.CreateParameterW("@ChkVal", tbl.ChkVal));
            commandparam.Add(dbdata.CreateParameterW("@ReexmVal", tbl.ReexmVal));
            // These audit values are read the same way as in the partial path.
            commandparam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            commandparam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Every non-key column is rewritten from the buffer in chain order, followed by the
            // same four audit assignments. The five keys appear only in WHERE, so this statement
            // never moves a row to a different key.
            return dbdata.Execute("UPDATE GLMstItemChkReexm SET EndDT = @EndDT, Can = @Can, Male = @Male, Female = @Female, OtherSex = @OtherSex, Unisex = @Unisex, SAge = @SAge, EAge = @EAge, Dialy0 = @Dialy0, Dialy1 = @Dialy1, Dialy2 = @Dialy2, Dialy3 = @Dialy3, Ope0 = @Ope0, Ope1 = @Ope1, Ope2 = @Ope2, Ope3 = @Ope3, SChkTerm = @SChkTerm, EChkTerm = @EChkTerm, SChkVal = @SChkVal, EChkVal = @EChkVal, [InOut] = @InOut, FacilitiesCD = @FacilitiesCD, DepTyp = @DepTyp, DepCD = @DepCD, LowValDiff = @LowValDiff, HighValDiff = @HighValDiff, LowValRatio = @LowValRatio, HighValRatio = @HighValRatio, ChkVal = @ChkVal, ReexmVal = @ReexmVal, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp AND StartDT = @StartDT AND Priority = @Priority", commandparam);
        }
    }
}
