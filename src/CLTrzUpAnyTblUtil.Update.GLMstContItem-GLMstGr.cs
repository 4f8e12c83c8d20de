/*
 * Writes one buffered master-table row back to its database table for each of six table types, by
 * building a parameterized UPDATE and handing the text and its parameter list to dbdata.Execute.
 * Each method first asks the buffer for its state. In UPDATED state with a non-empty set of
 * differing field names, it emits a SET clause holding only the matching editable columns.
 * Otherwise it runs one fixed statement that rewrites every non-key column. Both paths bind the
 * key columns from the buffer for the WHERE clause, always advance UpSeq and stamp UpDTTM, UpPC
 * and UpStaff. The methods share no state, and each call builds its own parameter list.
 */
using System;
using System.Text;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Writes one container item row keyed by ContCD, StartDT and Seq. In UPDATED state with
        /// recorded differences, only the changed columns plus the audit columns are written.
        /// Otherwise every non-key column is rewritten. The result of Execute is returned
        /// unchanged.
        /// </summary>
        private static CLError UpdateRecordGLMstContItem(CLDataDBData dbdata, CLDataGLMstContItem tbl)
        {
            // A fresh list is made on each call and is filled by only one path, because the
            // partial path returns before the full-rewrite parameters are added. The two paths
            // therefore never mix parameters.
            List<IDbDataParameter> prmlst = new List<IDbDataParameter>();
            // Every state other than UPDATED goes straight to the full rewrite below. The method
            // makes no separate branch for any other state value.
            if (tbl.GetCurrentDataState() == CLDataGLMstContItem.enDataBuffState.UPDATED)
            {
                // Distinct names become lookup keys, and Contains compares them with the default
                // string comparer. A name must match the column name exactly, case included, for
                // that column to be written. A null sequence from GetDiffFieldNames would make
                // ToLookup throw.
                var q = tbl.GetDiffFieldNames().ToLookup(it => it, it => it);
                // Only reached in UPDATED state with at least one differing field name. The lookup
                // collapses duplicate names, so a field reported twice is still set once. The
                // condition uses the lookup's group count, which is never zero when a differing
                // field exists. Because the audit columns are always appended, the SET list is
                // never empty even if the differing names match none of the editable columns.
                if (q.Count > 0)
                {
                    var sb = new StringBuilder();
                    // Example: if only EndDT and PickVol differ, the finished text is UPDATE
                    // GLMstContItem SET EndDT = @EndDT, PickVol = @PickVol, then the four audit
                    // assignments, then the three-column WHERE, with seven parameters bound.
                    sb.Append("UPDATE GLMstContItem SET ");
                    // fFirst stays true until the first assignment is written, and each later
                    // assignment is prefixed with a comma. This means the list never starts with a
                    // comma.
                    bool fFirst = true;
                    // Key values are always bound because the WHERE clause names them, even though
                    // no key column is ever assigned. A key name in the diff list matches no
                    // branch and is ignored, and the row is located by the buffer's current key
                    // values.
                    prmlst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
                    prmlst.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
                    // Each optional column adds its parameter only when it also joins the SET
                    // text, which keeps the list and the statement in step.
                    if (q.Contains("EndDT"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("EndDT = @EndDT");
                    }
                    // @Seq is bound between the optional EndDT and Can checks but is not
                    // conditional. Like ContCD and StartDT, it is a key needed by the WHERE
                    // clause.
                    prmlst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    if (q.Contains("Can"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (q.Contains("CntL"))
                    {
                        prmlst.Add(dbdata.CreateParameter("@CntL", tbl.CntL));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("CntL = @CntL");
                    }
                    if (q.Contains("CntH"))
                    {
                        prmlst.Add(dbdata.CreateParameter("@CntH", tbl.CntH));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("CntH = @CntH");
                    }
                    if (q.Contains("PickVol"))
                    {
                        prmlst.Add(dbdata.CreateParameter("@PickVol", tbl.PickVol));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("PickVol = @PickVol");
                    }
                    // From here on the audit assignments are unconditional. If no differing name
                    // matched an editable column, fFirst is still true at this point, and UpSeq
                    // becomes the first assignment without a leading comma.
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    // The counter rises by one per write and wraps rather than going past 32767. A
                    // stored 32766 becomes 32767, and a stored 32767 becomes 0.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    // The time is taken from the database server's CURRENT_TIMESTAMP, so no
                    // parameter is needed and the client clock plays no part.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC and UpStaff are read at call time, from
                    // CLAPF.Instance.SysDefDeviceDeviceIDInt and CLTrzCmdIO.GetCurrentStaffID().
                    // They do not come from tbl, so whatever the buffer holds for them is not
                    // written.
                    prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpPC = @UpPC");
                    prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpStaff = @UpStaff");
                    // The three-part key here must match the WHERE of the fixed statement below,
                    // so that both paths touch the same row.
                    sb.Append(" WHERE ContCD = @ContCD AND StartDT = @StartDT AND Seq = @Seq");
                    // The CLError from Execute is passed back as is. Nothing in this method
                    // inspects it.
                    return dbdata.Execute(sb.ToString(), prmlst);
                }
            }

            // When not in UPDATED state, the parameters are built for every column. Each name must
            // appear in the fixed statement below, because unused or missing parameters depend on
            // provider behaviour.
            prmlst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            prmlst.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            // EndDT, Can and the three numeric columns are rebound from tbl, so their current
            // buffer values are written whether or not they differ.
            prmlst.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            prmlst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmlst.Add(dbdata.CreateParameter("@CntL", tbl.CntL));
            prmlst.Add(dbdata.CreateParameter("@CntH", tbl.CntH));
            prmlst.Add(dbdata.CreateParameter("@PickVol", tbl.PickVol));
            prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // This full-column update runs when the buffer is not in UPDATED state, or when it is in
            // UPDATED state but no field differs. In the second case every column is rewritten with
            // its current value, so the counter, timestamp, workstation and staff still change
            // even though nothing was edited.
            return dbdata.Execute("UPDATE GLMstContItem SET EndDT = @EndDT, Can = @Can, CntL = @CntL, CntH = @CntH, PickVol = @PickVol, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ContCD = @ContCD AND StartDT = @StartDT AND Seq = @Seq", prmlst);
        }
        /// <summary>
        /// Writes one display row keyed by DispArea and DispTyp. It follows the same rule: changed
        /// columns only in UPDATED state with differences, otherwise all non-key columns, with the
        /// wrapping counter and audit stamp always set.
        /// </summary>
        private static CLError UpdateRecordGLMstDisp(CLDataDBData dbdata, CLDataGLMstDisp tbl)
        {
            List<IDbDataParameter> prmlst = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataGLMstDisp.enDataBuffState.UPDATED)
            {
                // Uses the same lookup test as the container item method. With no differing names,
                // q.Count is zero and control falls through to the full rewrite.
                var q = tbl.GetDiffFieldNames().ToLookup(it => it, it => it);
                if (q.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE GLMstDisp SET ");
                    bool fFirst = true;
                    // DispArea and DispTyp are bound for the WHERE clause only, and neither is
                    // ever assigned in SET.
                    prmlst.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
                    prmlst.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
                    // The six editable columns are checked in a fixed order. That order, not the
                    // order in which GetDiffFieldNames reports names, sets the order of
                    // assignments in the text.
                    if (q.Contains("Can"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (q.Contains("DispANM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@DispANM", tbl.DispANM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("DispANM = @DispANM");
                    }
                    if (q.Contains("DispFNM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@DispFNM", tbl.DispFNM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("DispFNM = @DispFNM");
                    }
                    if (q.Contains("ContCD1"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@ContCD1", tbl.ContCD1));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("ContCD1 = @ContCD1");
                    }
                    if (q.Contains("Lbl"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@Lbl", tbl.Lbl));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("Lbl = @Lbl");
                    }
                    if (q.Contains("LblDeviceID"))
                    {
                        // LblDeviceID is bound with CreateParameter, while the other editable
                        // columns use CreateParameterW. The fallback binds it the same way, so
                        // both paths stay alike.
                        prmlst.Add(dbdata.CreateParameter("@LblDeviceID", tbl.LblDeviceID));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("LblDeviceID = @LblDeviceID");
                    }
                    // Example: if only DispFNM differs, the text is UPDATE GLMstDisp SET DispFNM =
                    // @DispFNM followed by the audit assignments and the two-column WHERE. Five
                    // parameters are bound: the two keys, DispFNM, UpPC and UpStaff.
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpPC = @UpPC");
                    prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpStaff = @UpStaff");
                    // This two-column key must stay identical to the WHERE of the fixed statement
                    // below.
                    sb.Append(" WHERE DispArea = @DispArea AND DispTyp = @DispTyp");
                    return dbdata.Execute(sb.ToString(), prmlst);
                }
            }

            // Fallback path for buffers not in UPDATED state or with no recorded differences. The
            // parameters cover every column in the statement below.
            prmlst.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            prmlst.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
            prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmlst.Add(dbdata.CreateParameterW("@DispANM", tbl.DispANM));
            prmlst.Add(dbdata.CreateParameterW("@DispFNM", tbl.DispFNM));
            prmlst.Add(dbdata.CreateParameterW("@ContCD1", tbl.ContCD1));
            prmlst.Add(dbdata.CreateParameterW("@Lbl", tbl.Lbl));
            prmlst.Add(dbdata.CreateParameter("@LblDeviceID", tbl.LblDeviceID));
            prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Ten parameters are bound above, and each of them appears exactly once in this
            // literal.
            return dbdata.Execute("UPDATE GLMstDisp SET Can = @Can, DispANM = @DispANM, DispFNM = @DispFNM, ContCD1 = @ContCD1, Lbl = @Lbl, LblDeviceID = @LblDeviceID, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DispArea = @DispArea AND DispTyp = @DispTyp", prmlst);
        }
        /// <summary>
        /// Writes one GLMstFacilitiesSet row keyed by FacilitiesSetCD and FacilitiesCD, using the
        /// same partial-or-full scheme as the methods above. Only Can, FacilitiesSetNM and SetCD
        /// can be assigned, and both paths advance the wrapping UpSeq and stamp the audit columns.
        /// </summary>
        private static CLError UpdateRecordGLMstFacilitiesSet(CLDataDBData dbdata, CLDataGLMstFacilitiesSet tbl)
        {
            List<IDbDataParameter> prmlst = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataGLMstFacilitiesSet.enDataBuffState.UPDATED)
            {
                // Duplicate names collapse into one key. An empty result sends control to the full
                // rewrite.
                var q = tbl.GetDiffFieldNames().ToLookup(it => it, it => it);
                if (q.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE GLMstFacilitiesSet SET ");
                    bool fFirst = true;
                    // Both key columns are always bound from tbl for the WHERE clause. A changed
                    // FacilitiesCD in the buffer is therefore used to find the row rather than
                    // written to it.
                    prmlst.Add(dbdata.CreateParameterW("@FacilitiesSetCD", tbl.FacilitiesSetCD));
                    prmlst.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                    if (q.Contains("Can"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (q.Contains("FacilitiesSetNM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@FacilitiesSetNM", tbl.FacilitiesSetNM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("FacilitiesSetNM = @FacilitiesSetNM");
                    }
                    // SetCD is an ordinary editable column in this table and takes no part in the
                    // WHERE clause.
                    if (q.Contains("SetCD"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@SetCD", tbl.SetCD));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("SetCD = @SetCD");
                    }
                    // With three editable columns, the SET list holds four to seven assignments.
                    // It always has the four audit assignments, plus each of Can, FacilitiesSetNM
                    // and SetCD that differs.
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpPC = @UpPC");
                    prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpStaff = @UpStaff");
                    // The WHERE clause must name the same two keys as the fixed statement below.
                    sb.Append(" WHERE FacilitiesSetCD = @FacilitiesSetCD AND FacilitiesCD = @FacilitiesCD");
                    return dbdata.Execute(sb.ToString(), prmlst);
                }
            }

            // These seven parameters match the fixed statement one for one. A column added to
            // either path needs its parameter, its SET text and its counterpart in the other path.
            prmlst.Add(dbdata.CreateParameterW("@FacilitiesSetCD", tbl.FacilitiesSetCD));
            prmlst.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmlst.Add(dbdata.CreateParameterW("@FacilitiesSetNM", tbl.FacilitiesSetNM));
            prmlst.Add(dbdata.CreateParameterW("@SetCD", tbl.SetCD));
            prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Rewrites all three editable columns with tbl's current values and advances the audit
            // columns. The CLError is returned unchanged.
            return dbdata.Execute("UPDATE GLMstFacilitiesSet SET Can = @Can, FacilitiesSetNM = @FacilitiesSetNM, SetCD = @SetCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesSetCD = @FacilitiesSetCD AND FacilitiesCD = @FacilitiesCD", prmlst);
        }
        /// <summary>
        /// Writes one GLMstField row keyed by FieldCD alone, with the same partial or full update.
        /// The editable columns are Can, FieldANM, FieldPNM and FieldFNM.
        /// </summary>
        private static CLError UpdateRecordGLMstField(CLDataDBData dbdata, CLDataGLMstField tbl)
        {
            List<IDbDataParameter> prmlst = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataGLMstField.enDataBuffState.UPDATED)
            {
                // Uses the same distinct-name lookup. Only the four editable names below have any
                // effect.
                var q = tbl.GetDiffFieldNames().ToLookup(it => it, it => it);
                if (q.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE GLMstField SET ");
                    bool fFirst = true;
                    // The key has one column, so the WHERE clause binds only @FieldCD.
                    prmlst.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
                    if (q.Contains("Can"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (q.Contains("FieldANM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@FieldANM", tbl.FieldANM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("FieldANM = @FieldANM");
                    }
                    if (q.Contains("FieldPNM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@FieldPNM", tbl.FieldPNM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("FieldPNM = @FieldPNM");
                    }
                    if (q.Contains("FieldFNM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@FieldFNM", tbl.FieldFNM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("FieldFNM = @FieldFNM");
                    }
                    // Example: if FieldANM and FieldFNM both differ, the SET order is FieldANM,
                    // FieldFNM and then the audit columns, because the checks above run in that
                    // order. Six parameters are bound.
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpPC = @UpPC");
                    prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpStaff = @UpStaff");
                    // This must match the WHERE in the fixed statement below.
                    sb.Append(" WHERE FieldCD = @FieldCD");
                    return dbdata.Execute(sb.ToString(), prmlst);
                }
            }

            // Seven parameters are built here, one for each name in the fixed statement.
            prmlst.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
            prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmlst.Add(dbdata.CreateParameterW("@FieldANM", tbl.FieldANM));
            prmlst.Add(dbdata.CreateParameterW("@FieldPNM", tbl.FieldPNM));
            prmlst.Add(dbdata.CreateParameterW("@FieldFNM", tbl.FieldFNM));
            prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Rewrites the four editable columns plus the audit columns. The result is returned
            // without inspection.
            return dbdata.Execute("UPDATE GLMstField SET Can = @Can, FieldANM = @FieldANM, FieldPNM = @FieldPNM, FieldFNM = @FieldFNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FieldCD = @FieldCD", prmlst);
        }
        /// <summary>
        /// Writes one GLMstFmy row keyed by FmyCD, ItemCD and StartDT, with the same two-path
        /// scheme. EndDT, Can and ChildKindTyp are the editable columns.
        /// </summary>
        private static CLError UpdateRecordGLMstFmy(CLDataDBData dbdata, CLDataGLMstFmy tbl)
        {
            List<IDbDataParameter> prmlst = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataGLMstFmy.enDataBuffState.UPDATED)
            {
                // Duplicate names count once, and an empty set leads to the full rewrite.
                var q = tbl.GetDiffFieldNames().ToLookup(it => it, it => it);
                if (q.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE GLMstFmy SET ");
                    bool fFirst = true;
                    // All three key values are bound for the WHERE clause. StartDT is a key and is
                    // never assigned, while EndDT can be, so this method cannot move a row's
                    // StartDT.
                    prmlst.Add(dbdata.CreateParameterW("@FmyCD", tbl.FmyCD));
                    prmlst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    prmlst.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
                    // EndDT is checked first, so when it differs it is the first assignment in the
                    // SET text.
                    if (q.Contains("EndDT"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("EndDT = @EndDT");
                    }
                    if (q.Contains("Can"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (q.Contains("ChildKindTyp"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@ChildKindTyp", tbl.ChildKindTyp));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("ChildKindTyp = @ChildKindTyp");
                    }
                    // Example: if only Can differs, the SET list is Can followed by the four audit
                    // assignments. Six parameters are bound: three keys, Can, UpPC and UpStaff.
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpPC = @UpPC");
                    prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpStaff = @UpStaff");
                    // This three-column WHERE must stay identical to the one in the fixed
                    // statement below.
                    sb.Append(" WHERE FmyCD = @FmyCD AND ItemCD = @ItemCD AND StartDT = @StartDT");
                    return dbdata.Execute(sb.ToString(), prmlst);
                }
            }

            // Eight parameters are built, covering the three keys, the three editable columns and
            // the two audit values.
            prmlst.Add(dbdata.CreateParameterW("@FmyCD", tbl.FmyCD));
            prmlst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmlst.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            prmlst.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmlst.Add(dbdata.CreateParameterW("@ChildKindTyp", tbl.ChildKindTyp));
            prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Rewrites EndDT, Can and ChildKindTyp from tbl and advances the audit columns. The
            // CLError is returned unchanged.
            return dbdata.Execute("UPDATE GLMstFmy SET EndDT = @EndDT, Can = @Can, ChildKindTyp = @ChildKindTyp, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FmyCD = @FmyCD AND ItemCD = @ItemCD AND StartDT = @StartDT", prmlst);
        }
        /// <summary>
        /// Writes one GLMstGr row keyed by MstCD, Category and GrCD, with the same partial or full
        /// update. Can, GrNM and CDExNM are the editable columns.
        /// </summary>
        private static CLError UpdateRecordGLMstGr(CLDataDBData dbdata, CLDataGLMstGr tbl)
        {
            List<IDbDataParameter> prmlst = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataGLMstGr.enDataBuffState.UPDATED)
            {
                // Duplicate names collapse. With no differing names, control falls through to the
                // full rewrite.
                var q = tbl.GetDiffFieldNames().ToLookup(it => it, it => it);
                if (q.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE GLMstGr SET ");
                    bool fFirst = true;
                    // MstCD and Category are bound with CreateParameter and GrCD with
                    // CreateParameterW. The fallback repeats the same choice for each key, so
                    // every key is bound the same way on both paths.
                    prmlst.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
                    prmlst.Add(dbdata.CreateParameter("@Category", tbl.Category));
                    prmlst.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
                    if (q.Contains("Can"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (q.Contains("GrNM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@GrNM", tbl.GrNM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("GrNM = @GrNM");
                    }
                    if (q.Contains("CDExNM"))
                    {
                        prmlst.Add(dbdata.CreateParameterW("@CDExNM", tbl.CDExNM));
                        if (!fFirst) sb.Append(", ");
                        fFirst = false;
                        sb.Append("CDExNM = @CDExNM");
                    }
                    // If none of Can, GrNM or CDExNM differs, the statement still runs and changes
                    // only the four audit columns.
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpPC = @UpPC");
                    prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!fFirst) sb.Append(", ");
                    fFirst = false;
                    sb.Append("UpStaff = @UpStaff");
                    // The three-column key must match the WHERE of the fixed statement below.
                    sb.Append(" WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD");
                    return dbdata.Execute(sb.ToString(), prmlst);
                }
            }

            // Eight parameters are built, one for each name used in the fixed statement.
            prmlst.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
            prmlst.Add(dbdata.CreateParameter("@Category", tbl.Category));
            prmlst.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
            prmlst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmlst.Add(dbdata.CreateParameterW("@GrNM", tbl.GrNM));
            prmlst.Add(dbdata.CreateParameterW("@CDExNM", tbl.CDExNM));
            prmlst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmlst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Rewrites Can, GrNM and CDExNM with tbl's current values and advances the audit
            // columns. The CLError from Execute is returned as is.
            return dbdata.Execute("UPDATE GLMstGr SET Can = @Can, GrNM = @GrNM, CDExNM = @CDExNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD", prmlst);
        }
    }
}
