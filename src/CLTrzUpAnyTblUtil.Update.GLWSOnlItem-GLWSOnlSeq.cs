/*
 * Writes one in-memory record back to its database row for three tables, GLWSOnlItem, GLWSOnlPic
 * and GLWSOnlSeq. Each method builds a parameterized UPDATE, passes it with its parameter list to
 * dbdata.Execute, and returns that CLError unchanged. When the record reports the UPDATED state
 * and names at least one changed field, the method assembles a SET clause holding only those
 * columns; otherwise it runs a fixed statement that rewrites every non-key column from the
 * record's current values. Both paths end the SET clause with the same four audit assignments
 * (UpSeq, UpDTTM, UpPC, UpStaff) and select the row by the table's key columns, which are never
 * assigned. The methods share no state, and each builds a fresh parameter list per call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        private static CLError UpdateRecordGLWSOnlItem(CLDataDBData dbdata,CLDataGLWSOnlItem tbl)
        {
            // Both paths fill this list from empty, so each passes only the parameters its own
            // statement names.
            List<IDbDataParameter> list = new List<IDbDataParameter>();
            // Only a record in the UPDATED state can get a partial statement; any other state
            // value falls through to the full rewrite below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // A lookup keyed by the name itself serves as a set: Contains below tests whether
                // a column changed, and repeated names fold into one key, so no column is assigned
                // twice. Count is the number of distinct names.
                var diffLookup = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An UPDATED record with no changed names skips to the full rewrite below. A
                // non-empty set whose names match none of the checks below still reaches the
                // partial statement, which then sets only the audit columns.
                if (diffLookup.Count > 0)
                {
                    StringBuilder strdef = new StringBuilder();
                    strdef.Append("UPDATE GLWSOnlItem SET ");

                    // Stays true until the first assignment is appended, and each later assignment
                    // checks it to put ", " in front, so the clause never starts with a comma.
                    // Because the audit assignments at the end always run, the SET clause is never
                    // empty even when no data column matched.
                    bool isC = true;

                    // Key parameters are added first because the WHERE clause always references
                    // them. Their values come from the record's current key properties, and they
                    // are never assigned in SET.
                    list.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    list.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    list.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
                    // Each block below follows one pattern: add the parameter, add a separator if
                    // something was already written, then append the assignment. The blocks run in
                    // a fixed order, so the SET clause lists changed columns in this order
                    // whatever order GetDiffFieldNames returned. A new column needs a block here
                    // and an entry in the full statement at the end, with the same parameter
                    // factory in both.
                    if (diffLookup.Contains("Can"))
                    {
                        list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Can = @Can");
                    }
                    if (diffLookup.Contains("OnlSeq"))
                    {
                        list.Add(dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("OnlSeq = @OnlSeq");
                    }
                    if (diffLookup.Contains("AddComCD1"))
                    {
                        list.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AddComCD1 = @AddComCD1");
                    }
                    if (diffLookup.Contains("AddComCD2"))
                    {
                        list.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AddComCD2 = @AddComCD2");
                    }
                    if (diffLookup.Contains("ChkStd"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkStd", tbl.ChkStd));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkStd = @ChkStd");
                    }
                    if (diffLookup.Contains("ChkWarn"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkWarn", tbl.ChkWarn));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkWarn = @ChkWarn");
                    }
                    if (diffLookup.Contains("ChkPanic"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkPanic", tbl.ChkPanic));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkPanic = @ChkPanic");
                    }
                    if (diffLookup.Contains("ChkPast"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkPast", tbl.ChkPast));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkPast = @ChkPast");
                    }
                    if (diffLookup.Contains("ChkPair"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkPair", tbl.ChkPair));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkPair = @ChkPair");
                    }
                    if (diffLookup.Contains("ChkZone"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkZone", tbl.ChkZone));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkZone = @ChkZone");
                    }
                    if (diffLookup.Contains("ChkZoneDetail"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkZoneDetail", tbl.ChkZoneDetail));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkZoneDetail = @ChkZoneDetail");
                    }
                    if (diffLookup.Contains("ChkAna"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkAna", tbl.ChkAna));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkAna = @ChkAna");
                    }
                    if (diffLookup.Contains("ChkReexm"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkReexm", tbl.ChkReexm));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkReexm = @ChkReexm");
                    }
                    if (diffLookup.Contains("ChkCluster"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkCluster", tbl.ChkCluster));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkCluster = @ChkCluster");
                    }
                    if (diffLookup.Contains("ChkEx"))
                    {
                        list.Add(dbdata.CreateParameterW("@ChkEx", tbl.ChkEx));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ChkEx = @ChkEx");
                    }
                    if (diffLookup.Contains("AnaCD"))
                    {
                        list.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AnaCD = @AnaCD");
                    }
                    if (diffLookup.Contains("AnaSeq"))
                    {
                        list.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AnaSeq = @AnaSeq");
                    }
                    if (diffLookup.Contains("AnaErrView"))
                    {
                        list.Add(dbdata.CreateParameterW("@AnaErrView", tbl.AnaErrView));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AnaErrView = @AnaErrView");
                    }
                    if (diffLookup.Contains("AnaErr"))
                    {
                        list.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AnaErr = @AnaErr");
                    }
                    if (diffLookup.Contains("AnaMsg"))
                    {
                        list.Add(dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AnaMsg = @AnaMsg");
                    }
                    if (diffLookup.Contains("AssyDTTM"))
                    {
                        // CreateParameter is used here, as for OnlSeq, RsltCD, FloatRslt and the
                        // two Valid timestamps. The full statement below uses the same factory for
                        // each of these columns, so the two paths bind them alike.
                        list.Add(dbdata.CreateParameter("@AssyDTTM", tbl.AssyDTTM));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("AssyDTTM = @AssyDTTM");
                    }
                    if (diffLookup.Contains("Rslt"))
                    {
                        list.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Rslt = @Rslt");
                    }
                    if (diffLookup.Contains("RsltCD"))
                    {
                        list.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("RsltCD = @RsltCD");
                    }
                    if (diffLookup.Contains("FloatCom"))
                    {
                        list.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("FloatCom = @FloatCom");
                    }
                    if (diffLookup.Contains("FloatRslt"))
                    {
                        list.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("FloatRslt = @FloatRslt");
                    }
                    if (diffLookup.Contains("ValidChk"))
                    {
                        list.Add(dbdata.CreateParameterW("@ValidChk", tbl.ValidChk));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ValidChk = @ValidChk");
                    }
                    if (diffLookup.Contains("ValidChkDTTM"))
                    {
                        list.Add(dbdata.CreateParameter("@ValidChkDTTM", tbl.ValidChkDTTM));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ValidChkDTTM = @ValidChkDTTM");
                    }
                    if (diffLookup.Contains("ValidQCReal"))
                    {
                        list.Add(dbdata.CreateParameterW("@ValidQCReal", tbl.ValidQCReal));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ValidQCReal = @ValidQCReal");
                    }
                    if (diffLookup.Contains("ValidQCRealDTTM"))
                    {
                        list.Add(dbdata.CreateParameter("@ValidQCRealDTTM", tbl.ValidQCRealDTTM));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ValidQCRealDTTM = @ValidQCRealDTTM");
                    }
                    if (diffLookup.Contains("ValidStaff"))
                    {
                        list.Add(dbdata.CreateParameterW("@ValidStaff", tbl.ValidStaff));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ValidStaff = @ValidStaff");
                    }
                    if (diffLookup.Contains("WSCD"))
                    {
                        list.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("WSCD = @WSCD");
                    }
                    // Audit columns are appended after the data columns on every partial update.
                    // isC is already false whenever a data column matched; if none did, this check
                    // writes no separator and UpSeq becomes the first assignment.
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    // UpSeq is computed in SQL from the row's stored value, so it advances by one
                    // per executed update without the record supplying it. It wraps at 32767: a
                    // row holding 32766 becomes 32767, and the next update sets 0 rather than
                    // 32768.
                    strdef.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    // The timestamp comes from the database's CURRENT_TIMESTAMP when the statement
                    // executes, not from a parameter, so it follows the server clock rather than
                    // the client's.
                    strdef.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC and UpStaff are read on each call from CLAPF.Instance and
                    // CLTrzCmdIO.GetCurrentStaffID(), not from the record being written.
                    list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpPC = @UpPC");
                    list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpStaff = @UpStaff");
                    // The WHERE clause uses the three key parameters added at the start and
                    // follows the SET list directly, so it needs no separator check.
                    strdef.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND ReexmSeq = @ReexmSeq");
                    // Returns the CLError from Execute as is; this method adds no check of how
                    // many rows matched.
                    return (dbdata.Execute(strdef.ToString(), list));
                }
            }
            // Full-rewrite path, reached when the record is not UPDATED or reports no changed
            // names. All 31 data columns are written from their current values along with the same
            // audit assignments, so the result does not depend on which fields the record tracked
            // as changed.
            list.Add(dbdata.CreateParameter("@RID", tbl.RID));
            list.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            list.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
            list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            list.Add(dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq));
            list.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            list.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            list.Add(dbdata.CreateParameterW("@ChkStd", tbl.ChkStd));
            list.Add(dbdata.CreateParameterW("@ChkWarn", tbl.ChkWarn));
            list.Add(dbdata.CreateParameterW("@ChkPanic", tbl.ChkPanic));
            list.Add(dbdata.CreateParameterW("@ChkPast", tbl.ChkPast));
            list.Add(dbdata.CreateParameterW("@ChkPair", tbl.ChkPair));
            list.Add(dbdata.CreateParameterW("@ChkZone", tbl.ChkZone));
            list.Add(dbdata.CreateParameterW("@ChkZoneDetail", tbl.ChkZoneDetail));
            list.Add(dbdata.CreateParameterW("@ChkAna", tbl.ChkAna));
            list.Add(dbdata.CreateParameterW("@ChkReexm", tbl.ChkReexm));
            list.Add(dbdata.CreateParameterW("@ChkCluster", tbl.ChkCluster));
            list.Add(dbdata.CreateParameterW("@ChkEx", tbl.ChkEx));
            list.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            list.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            list.Add(dbdata.CreateParameterW("@AnaErrView", tbl.AnaErrView));
            list.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
            list.Add(dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg));
            list.Add(dbdata.CreateParameter("@AssyDTTM", tbl.AssyDTTM));
            list.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            list.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            list.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
            list.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
            list.Add(dbdata.CreateParameterW("@ValidChk", tbl.ValidChk));
            list.Add(dbdata.CreateParameter("@ValidChkDTTM", tbl.ValidChkDTTM));
            list.Add(dbdata.CreateParameterW("@ValidQCReal", tbl.ValidQCReal));
            list.Add(dbdata.CreateParameter("@ValidQCRealDTTM", tbl.ValidQCRealDTTM));
            list.Add(dbdata.CreateParameterW("@ValidStaff", tbl.ValidStaff));
            list.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The parameter names in this literal must match the list above one for one. The UpSeq
            // wraparound and CURRENT_TIMESTAMP are the same expressions as in the partial path.
            return (dbdata.Execute("UPDATE GLWSOnlItem SET Can = @Can, OnlSeq = @OnlSeq, AddComCD1 = @AddComCD1, AddComCD2 = @AddComCD2, ChkStd = @ChkStd, ChkWarn = @ChkWarn, ChkPanic = @ChkPanic, ChkPast = @ChkPast, ChkPair = @ChkPair, ChkZone = @ChkZone, ChkZoneDetail = @ChkZoneDetail, ChkAna = @ChkAna, ChkReexm = @ChkReexm, ChkCluster = @ChkCluster, ChkEx = @ChkEx, AnaCD = @AnaCD, AnaSeq = @AnaSeq, AnaErrView = @AnaErrView, AnaErr = @AnaErr, AnaMsg = @AnaMsg, AssyDTTM = @AssyDTTM, Rslt = @Rslt, RsltCD = @RsltCD, FloatCom = @FloatCom, FloatRslt = @FloatRslt, ValidChk = @ValidChk, ValidChkDTTM = @ValidChkDTTM, ValidQCReal = @ValidQCReal, ValidQCRealDTTM = @ValidQCRealDTTM, ValidStaff = @ValidStaff, WSCD = @WSCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND ReexmSeq = @ReexmSeq", list));
        }

        private static CLError UpdateRecordGLWSOnlPic(CLDataDBData dbdata,CLDataGLWSOnlPic tbl)
        {
            List<IDbDataParameter> list = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffLookup = tbl.GetDiffFieldNames().ToLookup(it => it);
                // As in the GLWSOnlItem method, an empty change set goes to the full rewrite
                // below, and only a non-empty one builds the partial statement.
                if (diffLookup.Count > 0)
                {
                    StringBuilder strdef = new StringBuilder();
                    strdef.Append("UPDATE GLWSOnlPic SET ");

                    bool isC = true;

                    // Seq is a key for this table: it is added with the other three keys and used
                    // only in the WHERE clause.
                    list.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    list.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    list.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    list.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
                    // Among this table's data columns only OnlSeq is bound with CreateParameter;
                    // the rest use CreateParameterW, and the full statement below binds them the
                    // same way.
                    if (diffLookup.Contains("Can"))
                    {
                        list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Can = @Can");
                    }
                    if (diffLookup.Contains("OnlSeq"))
                    {
                        list.Add(dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("OnlSeq = @OnlSeq");
                    }
                    if (diffLookup.Contains("WSCD"))
                    {
                        list.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("WSCD = @WSCD");
                    }
                    if (diffLookup.Contains("FileExt"))
                    {
                        list.Add(dbdata.CreateParameterW("@FileExt", tbl.FileExt));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("FileExt = @FileExt");
                    }
                    if (diffLookup.Contains("ImgFilePath"))
                    {
                        list.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("ImgFilePath = @ImgFilePath");
                    }
                    if (diffLookup.Contains("Com1"))
                    {
                        list.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Com1 = @Com1");
                    }
                    if (diffLookup.Contains("Com2"))
                    {
                        list.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Com2 = @Com2");
                    }
                    if (diffLookup.Contains("Com3"))
                    {
                        list.Add(dbdata.CreateParameterW("@Com3", tbl.Com3));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Com3 = @Com3");
                    }
                    if (diffLookup.Contains("Com4"))
                    {
                        list.Add(dbdata.CreateParameterW("@Com4", tbl.Com4));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Com4 = @Com4");
                    }
                    if (diffLookup.Contains("Com5"))
                    {
                        list.Add(dbdata.CreateParameterW("@Com5", tbl.Com5));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Com5 = @Com5");
                    }
                    if (diffLookup.Contains("Com6"))
                    {
                        list.Add(dbdata.CreateParameterW("@Com6", tbl.Com6));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Com6 = @Com6");
                    }
                    if (diffLookup.Contains("Rep"))
                    {
                        list.Add(dbdata.CreateParameterW("@Rep", tbl.Rep));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Rep = @Rep");
                    }
                    if (diffLookup.Contains("Strage"))
                    {
                        list.Add(dbdata.CreateParameterW("@Strage", tbl.Strage));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("Strage = @Strage");
                    }
                    // The audit assignments follow as in the GLWSOnlItem method, with UpSeq again
                    // wrapping from 32767 to 0 and the timestamp taken by the database.
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpDTTM = CURRENT_TIMESTAMP");
                    list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpPC = @UpPC");
                    list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpStaff = @UpStaff");
                    // A row is updated only where all four keys match the record's current key
                    // values.
                    strdef.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq");
                    return (dbdata.Execute(strdef.ToString(), list));
                }
            }
            // Full rewrite of all thirteen data columns from the record, used for any state other
            // than UPDATED and for an UPDATED record with an empty change set.
            list.Add(dbdata.CreateParameter("@RID", tbl.RID));
            list.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            list.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            list.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
            list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            list.Add(dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq));
            list.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            list.Add(dbdata.CreateParameterW("@FileExt", tbl.FileExt));
            list.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));
            list.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
            list.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
            list.Add(dbdata.CreateParameterW("@Com3", tbl.Com3));
            list.Add(dbdata.CreateParameterW("@Com4", tbl.Com4));
            list.Add(dbdata.CreateParameterW("@Com5", tbl.Com5));
            list.Add(dbdata.CreateParameterW("@Com6", tbl.Com6));
            list.Add(dbdata.CreateParameterW("@Rep", tbl.Rep));
            list.Add(dbdata.CreateParameterW("@Strage", tbl.Strage));
            list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return (dbdata.Execute("UPDATE GLWSOnlPic SET Can = @Can, OnlSeq = @OnlSeq, WSCD = @WSCD, FileExt = @FileExt, ImgFilePath = @ImgFilePath, Com1 = @Com1, Com2 = @Com2, Com3 = @Com3, Com4 = @Com4, Com5 = @Com5, Com6 = @Com6, Rep = @Rep, Strage = @Strage, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq", list));
        }

        /// <summary>
        /// Updates GLWSOnlSeq rows located by RID alone, where OnlSeq is the only writable data
        /// column. An UPDATED record with OnlSeq among its changed names sets OnlSeq plus the audit
        /// columns. One whose changed names exclude OnlSeq sets only the audit columns, and any
        /// other record writes OnlSeq unconditionally.
        /// </summary>
        private static CLError UpdateRecordGLWSOnlSeq(CLDataDBData dbdata,CLDataGLWSOnlSeq tbl)
        {
            List<IDbDataParameter> list = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffLookup = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffLookup.Count > 0)
                {
                    StringBuilder strdef = new StringBuilder();
                    strdef.Append("UPDATE GLWSOnlSeq SET ");

                    bool isC = true;

                    list.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    // With a single data column, isC is still true here, so OnlSeq, when present,
                    // is always the first assignment.
                    if (diffLookup.Contains("OnlSeq"))
                    {
                        list.Add(dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq));
                        if (isC == false) { strdef.Append(", "); }
                        isC = false;
                        strdef.Append("OnlSeq = @OnlSeq");
                    }
                    // When OnlSeq did not change, this check adds no separator and UpSeq opens the
                    // SET clause, so the statement still bumps UpSeq and refreshes the other audit
                    // columns.
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpDTTM = CURRENT_TIMESTAMP");
                    list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpPC = @UpPC");
                    list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (isC == false) { strdef.Append(", "); }
                    isC = false;
                    strdef.Append("UpStaff = @UpStaff");
                    // RID is the only condition, so every row whose RID matches the record's RID
                    // is updated.
                    strdef.Append(" WHERE RID = @RID");
                    return (dbdata.Execute(strdef.ToString(), list));
                }
            }
            // Full rewrite for a record not in the UPDATED state or with no changed names: OnlSeq
            // is written from the record together with the audit columns.
            list.Add(dbdata.CreateParameter("@RID", tbl.RID));
            list.Add(dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq));
            list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Returns Execute's CLError directly, as the other two methods do, with the same UpSeq
            // wraparound and server timestamp as the partial path.
            return (dbdata.Execute("UPDATE GLWSOnlSeq SET OnlSeq = @OnlSeq, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID", list));
        }
    }
}
