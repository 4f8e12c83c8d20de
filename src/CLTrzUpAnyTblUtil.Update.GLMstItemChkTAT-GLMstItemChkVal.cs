/*
 * Writes one edited record of GLMstItemChkTAT or GLMstItemChkVal back to the database as a
 * parameterized SQL UPDATE. The row is matched on ItemCD, MstKindCD, Priority and StartDT. Each
 * method reads the record's buffer state and the names of its changed fields. An UPDATED record
 * that reports changes gets a SET clause built only from the changed columns the method
 * recognises; any other case rewrites the full fixed column list from the record's current values.
 * Both paths add the same audit columns (UpSeq, UpDTTM, UpPC, UpStaff) and pass the SQL text and
 * parameter list to dbdata.Execute, whose CLError is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Talnovan.LRP.BC;
using Talnovan.LRP.BC.Utility;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        #region データ更新用パラメータ生成メソッド（GLMstItemChkTAT）
        /// <summary>
        /// Updates a record of table [GLMstItemChkTAT]
        /// </summary>
        static private CLError UpdateRecordGLMstItemChkTAT(CLDataDBData dbdata, CLDataGLMstItemChkTAT tbl)
        {
            // One list serves whichever branch runs. The partial branch returns before the
            // full-rewrite code adds its own parameters, so the two sets never mix in a single
            // call.
            List<System.Data.IDbDataParameter> parameter = new List<System.Data.IDbDataParameter>();

            // Partial update runs only for a record in the UPDATED state that reports at least one
            // changed field. Any other state, or an Update record with no changes, falls through
            // to the full rewrite below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup groups the names by themselves, so Contains below works as a membership
                // test. Count is the number of distinct names: for example, {EndDT, Can, EndDT}
                // gives 2.
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Count is taken before any name is matched. A diff holding only names this method
                // does not test, such as a key column or UpSeq, still enters this branch; no data
                // column is appended, and the SET clause then starts directly with the audit
                // columns.
                if (diffFields.Count > 0)
                {
                    // The statement is built in pieces: the fixed head, then one 'Column =
                    // @Column' fragment per matched changed field, then the audit columns, then
                    // the key WHERE clause.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLMstItemChkTAT SET ");
                    // first stays true until a fragment is written and suppresses the leading
                    // comma, so the clause never begins with ', '. For example, if only Can and
                    // Rtn changed, the text grows to 'SET Can = @Can, Rtn = @Rtn'.
                    bool first = true;

                    // The four key values are bound even when none of them changed, because the
                    // WHERE clause appended at the end refers to all four. They come from tbl's
                    // current values, so the row matched is the one that has these key values now,
                    // and key columns are never written in SET.
                    parameter.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    parameter.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    parameter.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
                    parameter.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

                    // Each check pairs a parameter with its SET fragment. A name from
                    // GetDiffFieldNames must match this string exactly, since a lookup built
                    // without a comparer uses default case-sensitive string equality; otherwise
                    // the change is not written by this branch.
                    if (diffFields.Contains("EndDT"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        // Only the Append is governed by the if. 'first = false' is a separate
                        // statement on the same line and runs every time, which is what the next
                        // fragment's comma test relies on.
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("EndDT = @EndDT");
                    }
                    if (diffFields.Contains("Can"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Can = @Can");
                    }
                    if (diffFields.Contains("Emg"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Emg = @Emg");
                    }
                    if (diffFields.Contains("Asp"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Asp", tbl.Asp));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Asp = @Asp");
                    }
                    if (diffFields.Contains("Rtn"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Rtn", tbl.Rtn));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Rtn = @Rtn");
                    }
                    if (diffFields.Contains("Reserve"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Reserve = @Reserve");
                    }

                    if (diffFields.Contains("InOut"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                        if (!first) sb.Append(", "); first = false;
                        // InOut is the one column written in square brackets, the T-SQL
                        // delimited-identifier form. The full-rewrite SQL below brackets it the
                        // same way, and the parameter name itself stays unbracketed.
                        sb.Append("[InOut] = @InOut");
                    }
                    if (diffFields.Contains("FacilitiesCD"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("FacilitiesCD = @FacilitiesCD");
                    }
                    if (diffFields.Contains("DepTyp"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("DepTyp = @DepTyp");
                    }
                    if (diffFields.Contains("DepCD"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("DepCD = @DepCD");
                    }
                    if (diffFields.Contains("CalendarTyp"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@CalendarTyp", tbl.CalendarTyp));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("CalendarTyp = @CalendarTyp");
                    }

                    // The order of these blocks fixes the order of columns in the generated SET
                    // text and of parameters in the list. It does not depend on the order in which
                    // GetDiffFieldNames reports names.
                    if (diffFields.Contains("StartTM"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@StartTM", tbl.StartTM));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("StartTM = @StartTM");
                    }
                    if (diffFields.Contains("EndTM"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@EndTM", tbl.EndTM));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("EndTM = @EndTM");
                    }

                    if (diffFields.Contains("StartTATTyp"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@StartTATTyp", tbl.StartTATTyp));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("StartTATTyp = @StartTATTyp");
                    }
                    if (diffFields.Contains("EndTATTyp"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@EndTATTyp", tbl.EndTATTyp));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("EndTATTyp = @EndTATTyp");
                    }
                    if (diffFields.Contains("EndTATKeyCD"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@EndTATKeyCD", tbl.EndTATKeyCD));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("EndTATKeyCD = @EndTATKeyCD");
                    }
                    if (diffFields.Contains("NormalTM"))
                    {
                        // NormalTM, WarnTM and LimitTM go through CreateParameter rather than
                        // CreateParameterW, as Priority does. The full-rewrite branch uses the
                        // same factory for each of these fields, so a new column should use one
                        // factory in both branches.
                        parameter.Add(dbdata.CreateParameter("@NormalTM", tbl.NormalTM));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("NormalTM = @NormalTM");
                    }
                    if (diffFields.Contains("WarnTM"))
                    {
                        parameter.Add(dbdata.CreateParameter("@WarnTM", tbl.WarnTM));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("WarnTM = @WarnTM");
                    }
                    if (diffFields.Contains("LimitTM"))
                    {
                        parameter.Add(dbdata.CreateParameter("@LimitTM", tbl.LimitTM));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("LimitTM = @LimitTM");
                    }

                    // From here the audit columns are appended unconditionally. The comma guard is
                    // still needed: when no listed field matched, first is still true, and UpSeq
                    // must open the SET clause without a comma.
                    if (!first) sb.Append(", "); first = false;
                    // UpSeq is advanced by the database from its stored value, not from tbl, and
                    // it wraps. For example, 41 becomes 42, 32766 becomes 32767, and 32767 or
                    // anything above it becomes 0.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) sb.Append(", "); first = false;
                    // CURRENT_TIMESTAMP is evaluated by the database server when the statement
                    // runs. UpDTTM therefore takes the server's clock rather than this machine's,
                    // and needs no parameter.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC and UpStaff are read when the call runs, from
                    // CLAPF.Instance.SysDefDeviceDeviceIDInt and CLTrzCmdIO.GetCurrentStaffID(),
                    // not from tbl. The record's own values play no part in the audit columns.
                    parameter.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) sb.Append(", "); first = false;
                    sb.Append("UpPC = @UpPC");
                    parameter.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) sb.Append(", "); first = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The leading space keeps the last SET fragment from running into WHERE. If no
                    // row has these four key values, how that outcome is reported is left to
                    // Execute; this method only forwards its result.
                    sb.Append(" WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT");


                    // Returning here stops the full-rewrite code below from running and from
                    // adding a second copy of the key parameters to the same list.
                    return dbdata.Execute(sb.ToString(), parameter);
                }
            }

            // Reached for a record in any state other than UPDATED, or for an UPDATED record whose
            // diff lookup is empty. The key values are bound first here too, as in the partial
            // branch.
            parameter.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parameter.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            parameter.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            parameter.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Each data column is bound from tbl's current value whether or not it changed, so
            // every column named in the SQL below ends up equal to the record's value.
            parameter.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            parameter.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parameter.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            parameter.Add(dbdata.CreateParameterW("@Asp", tbl.Asp));
            parameter.Add(dbdata.CreateParameterW("@Rtn", tbl.Rtn));
            parameter.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));

            parameter.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            parameter.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            parameter.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            parameter.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            parameter.Add(dbdata.CreateParameterW("@CalendarTyp", tbl.CalendarTyp));

            parameter.Add(dbdata.CreateParameterW("@StartTM", tbl.StartTM));
            parameter.Add(dbdata.CreateParameterW("@EndTM", tbl.EndTM));

            parameter.Add(dbdata.CreateParameterW("@StartTATTyp", tbl.StartTATTyp));
            parameter.Add(dbdata.CreateParameterW("@EndTATTyp", tbl.EndTATTyp));
            parameter.Add(dbdata.CreateParameterW("@EndTATKeyCD", tbl.EndTATKeyCD));
            parameter.Add(dbdata.CreateParameter("@NormalTM", tbl.NormalTM));
            parameter.Add(dbdata.CreateParameter("@WarnTM", tbl.WarnTM));
            parameter.Add(dbdata.CreateParameter("@LimitTM", tbl.LimitTM));

            // Audit values come from the same sources as in the partial branch, so both paths
            // record the same device and staff for a given call.
            parameter.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameter.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


            // This fixed statement names every parameter bound above. A new column needs a
            // parameter above, a fragment here and a diff block in the partial branch; otherwise
            // the two branches write different sets of columns.
            string sql = "UPDATE GLMstItemChkTAT" +
        " SET EndDT = @EndDT, Can = @Can, Emg = @Emg, Asp = @Asp, Rtn = @Rtn, Reserve = @Reserve" +
              ", [InOut] = @InOut, FacilitiesCD = @FacilitiesCD, DepTyp = @DepTyp, DepCD = @DepCD, CalendarTyp = @CalendarTyp" +
              ", StartTM = @StartTM, EndTM = @EndTM, StartTATTyp = @StartTATTyp, EndTATTyp = @EndTATTyp, EndTATKeyCD = @EndTATKeyCD" +
              ", NormalTM = @NormalTM, WarnTM = @WarnTM, LimitTM = @LimitTM" +
              ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC" +
              ", UpStaff = @UpStaff" +
        " WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT";


            // The result of Execute is passed back unchanged; the caller decides what the CLError
            // means.
            return dbdata.Execute(sql, parameter);
        }
        #endregion
        #region データ更新用パラメータ生成メソッド（GLMstItemChkVal）
        /// <summary>
        /// Updates a record of table [GLMstItemChkVal]
        /// </summary>
        static private CLError UpdateRecordGLMstItemChkVal(CLDataDBData dbdata, CLDataGLMstItemChkVal tbl)
        {
            // This method follows the same pattern as UpdateRecordGLMstItemChkTAT: one parameter
            // list, a partial SET for the changed fields of an UPDATED record, and otherwise a
            // fixed full rewrite, both keyed by the same four columns.
            List<System.Data.IDbDataParameter> parameter = new List<System.Data.IDbDataParameter>();

            // Partial update runs only for a record in the UPDATED state that has at least one
            // changed field. Anything else falls through to the full rewrite.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup turns the reported names into a set-like structure for the Contains
                // tests below. Count counts distinct names, so the branch is entered as soon as
                // any name is reported, whether or not a block below tests for it.
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // When Count is zero, the block is skipped and the full rewrite below sends every
                // column. An UPDATED record that reports no differences is therefore still written
                // in full.
                if (diffFields.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLMstItemChkVal SET ");
                    // first suppresses the comma before the first SET fragment. It may still be
                    // true at the audit columns if none of the reported names matched a block
                    // below.
                    bool first = true;

                    // These are bound regardless of the diff, because the WHERE clause built at
                    // the end refers to all four keys.
                    parameter.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    parameter.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    parameter.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
                    parameter.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

                    // The blocks follow the same order as the columns in the full-rewrite SQL
                    // below, so the partial statement lists its columns in that order too.
                    if (diffFields.Contains("EndDT"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("EndDT = @EndDT");
                    }
                    if (diffFields.Contains("Can"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Can = @Can");
                    }
                    // Male, Female, OtherSex and Unisex are each tested on their own, as are SAge
                    // and EAge. Changing only EAge writes EAge alone and leaves SAge as stored.
                    if (diffFields.Contains("Male"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Male", tbl.Male));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Male = @Male");
                    }
                    if (diffFields.Contains("Female"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Female", tbl.Female));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Female = @Female");
                    }
                    if (diffFields.Contains("OtherSex"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("OtherSex = @OtherSex");
                    }
                    if (diffFields.Contains("Unisex"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Unisex = @Unisex");
                    }
                    if (diffFields.Contains("SAge"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("SAge = @SAge");
                    }
                    if (diffFields.Contains("EAge"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("EAge = @EAge");
                    }
                    // Dialy0 to Dialy3 and Ope0 to Ope3 are separate columns, each matched by its
                    // exact name. A diff name in a different case, such as 'dialy0', would not
                    // match.
                    if (diffFields.Contains("Dialy0"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Dialy0 = @Dialy0");
                    }
                    if (diffFields.Contains("Dialy1"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Dialy1 = @Dialy1");
                    }
                    if (diffFields.Contains("Dialy2"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Dialy2 = @Dialy2");
                    }
                    if (diffFields.Contains("Dialy3"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Dialy3 = @Dialy3");
                    }
                    if (diffFields.Contains("Ope0"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Ope0 = @Ope0");
                    }
                    if (diffFields.Contains("Ope1"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Ope1 = @Ope1");
                    }
                    if (diffFields.Contains("Ope2"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Ope2 = @Ope2");
                    }
                    if (diffFields.Contains("Ope3"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("Ope3 = @Ope3");
                    }

                    // InOut is bracketed only in the SQL text, as in the other table's method and
                    // in the full rewrite below.
                    if (diffFields.Contains("InOut"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("[InOut] = @InOut");
                    }
                    if (diffFields.Contains("FacilitiesCD"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("FacilitiesCD = @FacilitiesCD");
                    }
                    if (diffFields.Contains("DepTyp"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("DepTyp = @DepTyp");
                    }
                    if (diffFields.Contains("DepCD"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("DepCD = @DepCD");
                    }

                    // In the HL, Warn and Panic groups, the low and high value columns use
                    // CreateParameter, while the condition and ChkVal columns use
                    // CreateParameterW. The full rewrite pairs each name with the same factory.
                    if (diffFields.Contains("HLLowVal"))
                    {
                        parameter.Add(dbdata.CreateParameter("@HLLowVal", tbl.HLLowVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("HLLowVal = @HLLowVal");
                    }
                    if (diffFields.Contains("HLLowCond"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@HLLowCond", tbl.HLLowCond));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("HLLowCond = @HLLowCond");
                    }
                    if (diffFields.Contains("HLHighVal"))
                    {
                        parameter.Add(dbdata.CreateParameter("@HLHighVal", tbl.HLHighVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("HLHighVal = @HLHighVal");
                    }
                    if (diffFields.Contains("HLHighCond"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@HLHighCond", tbl.HLHighCond));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("HLHighCond = @HLHighCond");
                    }
                    if (diffFields.Contains("HLChkVal"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@HLChkVal", tbl.HLChkVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("HLChkVal = @HLChkVal");
                    }

                    // Each group's five columns are independent fragments. Changing only
                    // WarnHighVal writes WarnHighVal = @WarnHighVal and leaves WarnLowVal and the
                    // condition columns untouched.
                    if (diffFields.Contains("WarnLowVal"))
                    {
                        parameter.Add(dbdata.CreateParameter("@WarnLowVal", tbl.WarnLowVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("WarnLowVal = @WarnLowVal");
                    }
                    if (diffFields.Contains("WarnLowCond"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@WarnLowCond", tbl.WarnLowCond));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("WarnLowCond = @WarnLowCond");
                    }
                    if (diffFields.Contains("WarnHighVal"))
                    {
                        parameter.Add(dbdata.CreateParameter("@WarnHighVal", tbl.WarnHighVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("WarnHighVal = @WarnHighVal");
                    }
                    if (diffFields.Contains("WarnHighCond"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@WarnHighCond", tbl.WarnHighCond));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("WarnHighCond = @WarnHighCond");
                    }
                    if (diffFields.Contains("WarnChkVal"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@WarnChkVal", tbl.WarnChkVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("WarnChkVal = @WarnChkVal");
                    }

                    if (diffFields.Contains("PanicLowVal"))
                    {
                        parameter.Add(dbdata.CreateParameter("@PanicLowVal", tbl.PanicLowVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("PanicLowVal = @PanicLowVal");
                    }
                    if (diffFields.Contains("PanicLowCond"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@PanicLowCond", tbl.PanicLowCond));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("PanicLowCond = @PanicLowCond");
                    }
                    if (diffFields.Contains("PanicHighVal"))
                    {
                        parameter.Add(dbdata.CreateParameter("@PanicHighVal", tbl.PanicHighVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("PanicHighVal = @PanicHighVal");
                    }
                    if (diffFields.Contains("PanicHighCond"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@PanicHighCond", tbl.PanicHighCond));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("PanicHighCond = @PanicHighCond");
                    }
                    if (diffFields.Contains("PanicChkVal"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@PanicChkVal", tbl.PanicChkVal));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("PanicChkVal = @PanicChkVal");
                    }

                    // PrnHL is the last data column checked before the audit columns are appended.
                    if (diffFields.Contains("PrnHL"))
                    {
                        parameter.Add(dbdata.CreateParameterW("@PrnHL", tbl.PrnHL));
                        if (!first) sb.Append(", "); first = false;
                        sb.Append("PrnHL = @PrnHL");
                    }

                    // The audit columns close the SET clause on every partial update. For example,
                    // with only PrnHL changed, the SET text reads 'PrnHL = @PrnHL, UpSeq = CASE
                    // ... END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff'.
                    if (!first) sb.Append(", "); first = false;
                    // UpSeq wraps in the database exactly as in the GLMstItemChkTAT method: a
                    // stored 32767 becomes 0, and a stored 100 becomes 101.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) sb.Append(", "); first = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // These are added after every data parameter, so @UpPC and @UpStaff are the
                    // last two entries in the list for this branch.
                    parameter.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) sb.Append(", "); first = false;
                    sb.Append("UpPC = @UpPC");
                    parameter.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) sb.Append(", "); first = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The WHERE clause is identical to the full rewrite's. The row is found by the
                    // four key values now held on tbl, not by any earlier values.
                    sb.Append(" WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT");


                    // Returning here comes before the full-rewrite parameters are added, so the
                    // list never holds two @ItemCD entries.
                    return dbdata.Execute(sb.ToString(), parameter);
                }
            }

            // Full rewrite, reached when the state is not UPDATED or the diff lookup is empty.
            // Every column named in the SQL below receives tbl's current value.
            parameter.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parameter.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            parameter.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            parameter.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            parameter.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            parameter.Add(dbdata.CreateParameterW("@Can", tbl.Can));

            parameter.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            parameter.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            parameter.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            parameter.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            parameter.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            parameter.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));

            parameter.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            parameter.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            parameter.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            parameter.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            parameter.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            parameter.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            parameter.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            parameter.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));

            parameter.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            parameter.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            parameter.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            parameter.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));

            // The value and condition columns keep the same factory pairing as in the partial
            // branch.
            parameter.Add(dbdata.CreateParameter("@HLLowVal", tbl.HLLowVal));
            parameter.Add(dbdata.CreateParameterW("@HLLowCond", tbl.HLLowCond));
            parameter.Add(dbdata.CreateParameter("@HLHighVal", tbl.HLHighVal));
            parameter.Add(dbdata.CreateParameterW("@HLHighCond", tbl.HLHighCond));
            parameter.Add(dbdata.CreateParameterW("@HLChkVal", tbl.HLChkVal));

            parameter.Add(dbdata.CreateParameter("@WarnLowVal", tbl.WarnLowVal));
            parameter.Add(dbdata.CreateParameterW("@WarnLowCond", tbl.WarnLowCond));
            parameter.Add(dbdata.CreateParameter("@WarnHighVal", tbl.WarnHighVal));
            parameter.Add(dbdata.CreateParameterW("@WarnHighCond", tbl.WarnHighCond));
            parameter.Add(dbdata.CreateParameterW("@WarnChkVal", tbl.WarnChkVal));

            parameter.Add(dbdata.CreateParameter("@PanicLowVal", tbl.PanicLowVal));
            parameter.Add(dbdata.CreateParameterW("@PanicLowCond", tbl.PanicLowCond));
            parameter.Add(dbdata.CreateParameter("@PanicHighVal", tbl.PanicHighVal));
            parameter.Add(dbdata.CreateParameterW("@PanicHighCond", tbl.PanicHighCond));
            parameter.Add(dbdata.CreateParameterW("@PanicChkVal", tbl.PanicChkVal));

            parameter.Add(dbdata.CreateParameterW("@PrnHL", tbl.PrnHL));

            // The audit parameters are added last, as in the partial branch. UpSeq and UpDTTM need
            // none because the database computes them.
            parameter.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameter.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


            // Every parameter added above appears once in this text. Adding a column means adding
            // it here, in the parameter list above and as a diff block in the partial branch;
            // otherwise the two branches write different sets of columns.
            string sql = "UPDATE GLMstItemChkVal" +
        " SET EndDT = @EndDT, Can = @Can, Male = @Male, Female = @Female, OtherSex = @OtherSex, Unisex = @Unisex, SAge = @SAge, EAge = @EAge" +
              ", Dialy0 = @Dialy0, Dialy1 = @Dialy1, Dialy2 = @Dialy2, Dialy3 = @Dialy3" +
              ", Ope0 = @Ope0, Ope1 = @Ope1, Ope2 = @Ope2, Ope3 = @Ope3" +
              ", [InOut] = @InOut, FacilitiesCD = @FacilitiesCD, DepTyp = @DepTyp, DepCD = @DepCD" +
              ", HLLowVal = @HLLowVal, HLLowCond = @HLLowCond, HLHighVal = @HLHighVal, HLHighCond = @HLHighCond, HLChkVal = @HLChkVal" +
              ", WarnLowVal = @WarnLowVal, WarnLowCond = @WarnLowCond, WarnHighVal = @WarnHighVal, WarnHighCond = @WarnHighCond, WarnChkVal = @WarnChkVal" +
              ", PanicLowVal = @PanicLowVal, PanicLowCond = @PanicLowCond, PanicHighVal = @PanicHighVal, PanicHighCond = @PanicHighCond, PanicChkVal = @PanicChkVal" +
              ", PrnHL = @PrnHL" +
              ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC" +
              ", UpStaff = @UpStaff" +
        " WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT";


            // The CLError from Execute is returned unchanged to the caller.
            return dbdata.Execute(sql, parameter);
        }
        #endregion
    }
}
