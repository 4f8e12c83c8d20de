/*
 * Builds and runs the SQL UPDATE that saves one in-memory record back to PFMstOpxEx, or to
 * PFMstOpxExCom. PFMstOpxEx rows are matched on OpxExCD, and PFMstOpxExCom rows on OpxExCD plus
 * Priority. Each method first asks the record for its buffer state and its list of changed field
 * names. From those it builds either a SET list of just the changed columns or a fixed statement
 * that sets every column. Both paths add the same audit columns, taking the device id from
 * CLAPF.Instance and the staff id from CLTrzCmdIO at call time. Both then hand the text and a
 * parameter list to dbdata.Execute.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Writes one PFMstOpxEx row back to the database, keyed by OpxExCD. An UPDATED-state record
        /// with at least one changed field gets an UPDATE of only those columns. Every other case,
        /// including UPDATED with no changed fields, falls through to an UPDATE of every column.
        /// Both paths also stamp the audit columns UpSeq, UpDTTM, UpPC and UpStaff, and both return
        /// whatever Execute returns.
        /// </summary>
        private static CLError UpdateRecordPFMstOpxEx(
            DB.CLDataDBData dbdata, DB.CLDataPFMstOpxEx tbl)
        {
            // One list serves both paths, but only one path ever fills it. When the partial branch
            // is entered it returns from inside, and when it is skipped it has added nothing. So
            // the full-update code below always starts from an empty list and never registers a
            // name twice.
            var parameters = new List<IDbDataParameter>();

            // Only the UPDATED state is trusted to carry a meaningful diff list. Any other state
            // skips the partial path and rewrites all columns, so a record in an unexpected state
            // still saves completely.
            if (tbl.GetCurrentDataState() == DB.CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Grouping the names by themselves turns the list into a set for the Contains
                // checks. A name listed twice forms one group, so its column is set once. Matching
                // uses the default string comparer, so it is case-sensitive: "can" would not
                // select the Can block. Names that match no block are simply ignored.
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Count is the number of distinct names. It is zero when the record is UPDATED but
                // nothing differs, and that case drops to the full update. A list holding only
                // unknown names, such as ["UpSeq"], gives Count 1 but matches no block. That
                // yields a statement that changes only the audit columns.
                if (diffFields.Count > 0)
                {
                    var sql = new StringBuilder();
                    sql.Append("UPDATE PFMstOpxEx SET ");
                    // The first flag puts a comma before every clause except the first. For
                    // example, with Can and Encode changed the text becomes "Can = @Can, Encode =
                    // @Encode".
                    var first = true;

                    // The key is bound before any SET clause because the WHERE appended at the end
                    // needs it, however many blocks match. It never appears in SET, so this path
                    // cannot change a row's OpxExCD.
                    parameters.Add(dbdata.CreateParameterW(
                        "@OpxExCD", tbl.OpxExCD));

                    // Each block adds its parameter and its "col = @col" clause together, so every
                    // placeholder in the text has a parameter and no extra parameter is sent.
                    // Columns appear in the order of these blocks, not in the order of the
                    // changed-field list.
                    if (diffFields.Contains("Can"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Can", tbl.Can));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Can = @Can");
                    }
                    if (diffFields.Contains("OpxExNM"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@OpxExNM", tbl.OpxExNM));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("OpxExNM = @OpxExNM");
                    }
                    if (diffFields.Contains("OpxRcvTimeOut"))
                    {
                        // Each column is created with CreateParameter or CreateParameterW, and the
                        // choice matches the same column in the full update below. When a column
                        // is added or its type changes, both places need the same factory.
                        parameters.Add(dbdata.CreateParameter(
                            "@OpxRcvTimeOut", tbl.OpxRcvTimeOut));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("OpxRcvTimeOut = @OpxRcvTimeOut");
                    }
                    if (diffFields.Contains("SndDelay"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@SndDelay", tbl.SndDelay));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("SndDelay = @SndDelay");
                    }
                    if (diffFields.Contains("DispOut"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@DispOut", tbl.DispOut));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DispOut = @DispOut");
                    }
                    if (diffFields.Contains("Encode"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@Encode", tbl.Encode));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Encode = @Encode");
                    }
                    if (diffFields.Contains("EncodeEx"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@EncodeEx", tbl.EncodeEx));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EncodeEx = @EncodeEx");
                    }
                    if (diffFields.Contains("StartUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@StartUse", tbl.StartUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("StartUse = @StartUse");
                    }
                    if (diffFields.Contains("StartData"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@StartData", tbl.StartData));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("StartData = @StartData");
                    }
                    if (diffFields.Contains("EndUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@EndUse", tbl.EndUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EndUse = @EndUse");
                    }
                    if (diffFields.Contains("EndData"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@EndData", tbl.EndData));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EndData = @EndData");
                    }
                    if (diffFields.Contains("AckUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@AckUse", tbl.AckUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("AckUse = @AckUse");
                    }
                    if (diffFields.Contains("AckData"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@AckData", tbl.AckData));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("AckData = @AckData");
                    }
                    if (diffFields.Contains("NakUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@NakUse", tbl.NakUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("NakUse = @NakUse");
                    }
                    if (diffFields.Contains("NakData"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@NakData", tbl.NakData));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("NakData = @NakData");
                    }
                    if (diffFields.Contains("EnqUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@EnqUse", tbl.EnqUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EnqUse = @EnqUse");
                    }
                    if (diffFields.Contains("EnqData"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@EnqData", tbl.EnqData));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EnqData = @EnqData");
                    }
                    if (diffFields.Contains("EotUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@EotUse", tbl.EotUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EotUse = @EotUse");
                    }
                    if (diffFields.Contains("EotData"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@EotData", tbl.EotData));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EotData = @EotData");
                    }
                    if (diffFields.Contains("SkipUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@SkipUse", tbl.SkipUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("SkipUse = @SkipUse");
                    }
                    if (diffFields.Contains("SkipData"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@SkipData", tbl.SkipData));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("SkipData = @SkipData");
                    }
                    if (diffFields.Contains("Other1Use"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Other1Use", tbl.Other1Use));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other1Use = @Other1Use");
                    }
                    if (diffFields.Contains("Other1Data"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@Other1Data", tbl.Other1Data));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other1Data = @Other1Data");
                    }
                    if (diffFields.Contains("Other2Use"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Other2Use", tbl.Other2Use));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other2Use = @Other2Use");
                    }
                    if (diffFields.Contains("Other2Data"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@Other2Data", tbl.Other2Data));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other2Data = @Other2Data");
                    }
                    if (diffFields.Contains("Other3Use"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Other3Use", tbl.Other3Use));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other3Use = @Other3Use");
                    }
                    if (diffFields.Contains("Other3Data"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@Other3Data", tbl.Other3Data));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other3Data = @Other3Data");
                    }
                    if (diffFields.Contains("Other4Use"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Other4Use", tbl.Other4Use));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other4Use = @Other4Use");
                    }
                    if (diffFields.Contains("Other4Data"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@Other4Data", tbl.Other4Data));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Other4Data = @Other4Data");
                    }
                    // NAKRetry goes through CreateParameter, unlike its neighbours NAKNext and
                    // Collision. The full-update list below does the same.
                    if (diffFields.Contains("NAKRetry"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@NAKRetry", tbl.NAKRetry));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("NAKRetry = @NAKRetry");
                    }
                    if (diffFields.Contains("NAKNext"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@NAKNext", tbl.NAKNext));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("NAKNext = @NAKNext");
                    }
                    if (diffFields.Contains("Collision"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Collision", tbl.Collision));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Collision = @Collision");
                    }
                    if (diffFields.Contains("CollisionWait"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@CollisionWait", tbl.CollisionWait));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("CollisionWait = @CollisionWait");
                    }
                    if (diffFields.Contains("CollisionNext"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@CollisionNext", tbl.CollisionNext));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("CollisionNext = @CollisionNext");
                    }
                    if (diffFields.Contains("PollingUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@PollingUse", tbl.PollingUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("PollingUse = @PollingUse");
                    }
                    if (diffFields.Contains("PollingData1"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@PollingData1", tbl.PollingData1));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("PollingData1 = @PollingData1");
                    }
                    if (diffFields.Contains("PollingData2"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@PollingData2", tbl.PollingData2));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("PollingData2 = @PollingData2");
                    }
                    if (diffFields.Contains("PollingDelay"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@PollingDelay", tbl.PollingDelay));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("PollingDelay = @PollingDelay");
                    }
                    if (diffFields.Contains("RevTimeOutWait"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@RevTimeOutWait", tbl.RevTimeOutWait));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("RevTimeOutWait = @RevTimeOutWait");
                    }
                    if (diffFields.Contains("RevTimeOutErr"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@RevTimeOutErr", tbl.RevTimeOutErr));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("RevTimeOutErr = @RevTimeOutErr");
                    }
                    if (diffFields.Contains("ErrOpxErr"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@ErrOpxErr", tbl.ErrOpxErr));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("ErrOpxErr = @ErrOpxErr");
                    }
                    if (diffFields.Contains("ErrOpxExErr"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@ErrOpxExErr", tbl.ErrOpxExErr));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("ErrOpxExErr = @ErrOpxExErr");
                    }
                    if (diffFields.Contains("EnqLockUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@EnqLockUse", tbl.EnqLockUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EnqLockUse = @EnqLockUse");
                    }
                    if (diffFields.Contains("BccUse"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@BccUse", tbl.BccUse));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("BccUse = @BccUse");
                    }
                    if (diffFields.Contains("BccMathTyp"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@BccMathTyp", tbl.BccMathTyp));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("BccMathTyp = @BccMathTyp");
                    }

                    // The audit clauses are always added, even when no data block matched. In that
                    // case first is still true, so no comma goes before UpSeq and the text stays
                    // valid.
                    if (!first) { sql.Append(", "); } first = false;
                    // The counter steps up by one and wraps to zero: a stored 32766 becomes 32767,
                    // and 32767 becomes 0. Any stored value above 32767 is also reset to 0. The
                    // calculation runs in the database on the row's current value, so it needs no
                    // parameter.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) { sql.Append(", "); } first = false;
                    // The database server's clock sets the timestamp, not the client's, so it
                    // needs no parameter either.
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device id is read from CLAPF.Instance at the moment of the call, and its
                    // parameter is added just before the clause that uses it.
                    parameters.Add(dbdata.CreateParameter(
                        "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) { sql.Append(", "); } first = false;
                    sql.Append("UpPC = @UpPC");
                    // The staff id comes from CLTrzCmdIO.GetCurrentStaffID when the statement is
                    // built, not when the record was changed.
                    parameters.Add(dbdata.CreateParameter(
                        "@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) { sql.Append(", "); } first = false;
                    sql.Append("UpStaff = @UpStaff");

                    // The leading space separates the WHERE from the last SET clause, which is
                    // always "UpStaff = @UpStaff" here.
                    sql.Append(" WHERE OpxExCD = @OpxExCD");

                    // Returning here keeps the full update below from also running for the same
                    // record.
                    return dbdata.Execute(sql.ToString(), parameters);
                }
            }

            // This path is reached when the state is not UPDATED, or when it is UPDATED with an
            // empty diff list. It binds every column from the record's current values, whether or
            // not they changed.
            parameters.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));
            parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parameters.Add(dbdata.CreateParameterW("@OpxExNM", tbl.OpxExNM));
            parameters.Add(dbdata.CreateParameter("@OpxRcvTimeOut", tbl.OpxRcvTimeOut));
            parameters.Add(dbdata.CreateParameter("@SndDelay", tbl.SndDelay));
            parameters.Add(dbdata.CreateParameterW("@DispOut", tbl.DispOut));
            parameters.Add(dbdata.CreateParameter("@Encode", tbl.Encode));
            parameters.Add(dbdata.CreateParameterW("@EncodeEx", tbl.EncodeEx));
            parameters.Add(dbdata.CreateParameterW("@StartUse", tbl.StartUse));
            parameters.Add(dbdata.CreateParameter("@StartData", tbl.StartData));
            parameters.Add(dbdata.CreateParameterW("@EndUse", tbl.EndUse));
            parameters.Add(dbdata.CreateParameter("@EndData", tbl.EndData));
            parameters.Add(dbdata.CreateParameterW("@AckUse", tbl.AckUse));
            parameters.Add(dbdata.CreateParameter("@AckData", tbl.AckData));
            parameters.Add(dbdata.CreateParameterW("@NakUse", tbl.NakUse));
            parameters.Add(dbdata.CreateParameter("@NakData", tbl.NakData));
            parameters.Add(dbdata.CreateParameterW("@EnqUse", tbl.EnqUse));
            parameters.Add(dbdata.CreateParameter("@EnqData", tbl.EnqData));
            parameters.Add(dbdata.CreateParameterW("@EotUse", tbl.EotUse));
            parameters.Add(dbdata.CreateParameter("@EotData", tbl.EotData));
            parameters.Add(dbdata.CreateParameterW("@SkipUse", tbl.SkipUse));
            parameters.Add(dbdata.CreateParameter("@SkipData", tbl.SkipData));
            parameters.Add(dbdata.CreateParameterW("@Other1Use", tbl.Other1Use));
            parameters.Add(dbdata.CreateParameter("@Other1Data", tbl.Other1Data));
            parameters.Add(dbdata.CreateParameterW("@Other2Use", tbl.Other2Use));
            parameters.Add(dbdata.CreateParameter("@Other2Data", tbl.Other2Data));
            parameters.Add(dbdata.CreateParameterW("@Other3Use", tbl.Other3Use));
            parameters.Add(dbdata.CreateParameter("@Other3Data", tbl.Other3Data));
            parameters.Add(dbdata.CreateParameterW("@Other4Use", tbl.Other4Use));
            parameters.Add(dbdata.CreateParameter("@Other4Data", tbl.Other4Data));
            parameters.Add(dbdata.CreateParameter("@NAKRetry", tbl.NAKRetry));
            parameters.Add(dbdata.CreateParameterW("@NAKNext", tbl.NAKNext));
            parameters.Add(dbdata.CreateParameterW("@Collision", tbl.Collision));
            parameters.Add(dbdata.CreateParameter("@CollisionWait", tbl.CollisionWait));
            parameters.Add(dbdata.CreateParameterW("@CollisionNext", tbl.CollisionNext));
            parameters.Add(dbdata.CreateParameterW("@PollingUse", tbl.PollingUse));
            parameters.Add(dbdata.CreateParameter("@PollingData1", tbl.PollingData1));
            parameters.Add(dbdata.CreateParameter("@PollingData2", tbl.PollingData2));
            parameters.Add(dbdata.CreateParameter("@PollingDelay", tbl.PollingDelay));
            parameters.Add(dbdata.CreateParameter("@RevTimeOutWait", tbl.RevTimeOutWait));
            parameters.Add(dbdata.CreateParameterW("@RevTimeOutErr", tbl.RevTimeOutErr));
            parameters.Add(dbdata.CreateParameterW("@ErrOpxErr", tbl.ErrOpxErr));
            parameters.Add(dbdata.CreateParameterW("@ErrOpxExErr", tbl.ErrOpxExErr));
            parameters.Add(dbdata.CreateParameterW("@EnqLockUse", tbl.EnqLockUse));
            parameters.Add(dbdata.CreateParameterW("@BccUse", tbl.BccUse));
            parameters.Add(dbdata.CreateParameterW("@BccMathTyp", tbl.BccMathTyp));
            // Only UpPC and UpStaff need parameters among the audit columns. UpSeq and UpDTTM are
            // computed inside the statement text below.
            parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The SET list here names the same data columns as the partial blocks above. A new
            // column must be added in three places: a partial block, a parameter above, and a
            // clause in this text. Otherwise one path will leave it unchanged.
            return dbdata.Execute(@"
UPDATE PFMstOpxEx SET
        Can = @Can, OpxExNM = @OpxExNM, 
        OpxRcvTimeOut = @OpxRcvTimeOut, SndDelay = @SndDelay, 
        DispOut = @DispOut, Encode = @Encode, EncodeEx = @EncodeEx, 
        StartUse = @StartUse, StartData = @StartData, EndUse = @EndUse, EndData = @EndData, 
        AckUse = @AckUse, AckData = @AckData, NakUse = @NakUse, NakData = @NakData, 
        EnqUse = @EnqUse, EnqData = @EnqData, EotUse = @EotUse, EotData = @EotData, 
        SkipUse = @SkipUse, SkipData = @SkipData, 
        Other1Use = @Other1Use, Other1Data = @Other1Data, Other2Use = @Other2Use, Other2Data = @Other2Data, 
        Other3Use = @Other3Use, Other3Data = @Other3Data, Other4Use = @Other4Use, Other4Data = @Other4Data, 
        NAKRetry = @NAKRetry, NAKNext = @NAKNext, 
        Collision = @Collision, CollisionWait = @CollisionWait, CollisionNext = @CollisionNext, 
        PollingUse = @PollingUse, PollingData1 = @PollingData1, PollingData2 = @PollingData2, PollingDelay = @PollingDelay, 
        RevTimeOutWait = @RevTimeOutWait, RevTimeOutErr = @RevTimeOutErr, 
        ErrOpxErr = @ErrOpxErr, ErrOpxExErr = @ErrOpxExErr, 
        EnqLockUse = @EnqLockUse, 
        BccUse = @BccUse, BccMathTyp = @BccMathTyp, 
        UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff
WHERE OpxExCD = @OpxExCD
", parameters);
        }

        /// <summary>
        /// Saves one PFMstOpxExCom row, matched on both OpxExCD and Priority. It uses the same
        /// two-path scheme as the PFMstOpxEx method above: only changed columns for an UPDATED
        /// record with differences, otherwise every column. Both paths stamp UpSeq, UpDTTM, UpPC
        /// and UpStaff and return the result of dbdata.Execute.
        /// </summary>
        private static CLError UpdateRecordPFMstOpxExCom(
            DB.CLDataDBData dbdata, DB.CLDataPFMstOpxExCom tbl)
        {
            // As in the method above, the partial branch returns from inside. So this list is
            // still empty whenever the full update below starts filling it.
            var parameters = new List<IDbDataParameter>();

            // Only the UPDATED state uses the changed-field list. Any other state, or an empty
            // list, rewrites every column below.
            if (tbl.GetCurrentDataState() == DB.CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Changed names are grouped into a case-sensitive set. Duplicates collapse, and a
                // name without a matching block below has no effect.
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An UPDATED record with no differences gets Count zero and falls through to the
                // full update.
                if (diffFields.Count > 0)
                {
                    var sql = new StringBuilder();
                    sql.Append("UPDATE PFMstOpxExCom SET ");
                    // first decides whether a comma goes before the next clause. It stays true
                    // until the first matching block or the first audit clause.
                    var first = true;

                    // Both key values are bound ahead of any SET clause because the WHERE at the
                    // end compares both. Neither is ever in SET, so a "Priority" entry in the diff
                    // list matches no block and the row's key stays as it is.
                    parameters.Add(dbdata.CreateParameterW(
                        "@OpxExCD", tbl.OpxExCD));
                    parameters.Add(dbdata.CreateParameter(
                        "@Priority", tbl.Priority));

                    // Each block adds its parameter and its clause together, keeping placeholders
                    // and parameters matched one to one. Column order follows these blocks.
                    if (diffFields.Contains("Can"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Can", tbl.Can));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Can = @Can");
                    }
                    if (diffFields.Contains("Typ"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@Typ", tbl.Typ));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("Typ = @Typ");
                    }
                    if (diffFields.Contains("StChar"))
                    {
                        // StChar, EnChar and BlChar use CreateParameter, while Typ and BccEnable
                        // use CreateParameterW. The full update below uses the same factory for
                        // each column, and new columns should keep both lists in step.
                        parameters.Add(dbdata.CreateParameter(
                            "@StChar", tbl.StChar));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("StChar = @StChar");
                    }
                    if (diffFields.Contains("EnChar"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@EnChar", tbl.EnChar));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("EnChar = @EnChar");
                    }
                    if (diffFields.Contains("BlChar"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@BlChar", tbl.BlChar));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("BlChar = @BlChar");
                    }
                    if (diffFields.Contains("BccEnable"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@BccEnable", tbl.BccEnable));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("BccEnable = @BccEnable");
                    }
                    // The DataLen columns mix factories too: DataLenPosTyp and DataLenCpu go
                    // through CreateParameterW, and the numbered and position fields through
                    // CreateParameter.
                    if (diffFields.Contains("DataLen1"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@DataLen1", tbl.DataLen1));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DataLen1 = @DataLen1");
                    }
                    if (diffFields.Contains("DataLen2"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@DataLen2", tbl.DataLen2));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DataLen2 = @DataLen2");
                    }
                    if (diffFields.Contains("DataLenPos"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@DataLenPos", tbl.DataLenPos));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DataLenPos = @DataLenPos");
                    }
                    if (diffFields.Contains("DataLenPosTyp"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@DataLenPosTyp", tbl.DataLenPosTyp));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DataLenPosTyp = @DataLenPosTyp");
                    }
                    if (diffFields.Contains("DataLenPosLen"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@DataLenPosLen", tbl.DataLenPosLen));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DataLenPosLen = @DataLenPosLen");
                    }
                    if (diffFields.Contains("DataLenCpu"))
                    {
                        parameters.Add(dbdata.CreateParameterW(
                            "@DataLenCpu", tbl.DataLenCpu));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DataLenCpu = @DataLenCpu");
                    }
                    if (diffFields.Contains("DataLenDefLen"))
                    {
                        parameters.Add(dbdata.CreateParameter(
                            "@DataLenDefLen", tbl.DataLenDefLen));
                        if (!first) { sql.Append(", "); } first = false;
                        sql.Append("DataLenDefLen = @DataLenDefLen");
                    }

                    // The audit clauses are appended whether or not any data block matched. If
                    // none did, first is still true and UpSeq becomes the first clause with no
                    // leading comma.
                    if (!first) { sql.Append(", "); } first = false;
                    // The sequence wraps the same way as for PFMstOpxEx: 32767 or more becomes 0,
                    // otherwise it adds one. The database evaluates it against the stored value.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) { sql.Append(", "); } first = false;
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device id is taken from CLAPF.Instance each time this runs.
                    parameters.Add(dbdata.CreateParameter(
                        "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) { sql.Append(", "); } first = false;
                    sql.Append("UpPC = @UpPC");
                    // The staff id is read when the statement is built.
                    parameters.Add(dbdata.CreateParameter(
                        "@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) { sql.Append(", "); } first = false;
                    sql.Append("UpStaff = @UpStaff");

                    // Both key columns must match, so the statement can change at most the rows
                    // that share this OpxExCD and Priority pair.
                    sql.Append(" WHERE OpxExCD = @OpxExCD AND Priority = @Priority");

                    // Returning here skips the full-column statement below.
                    return dbdata.Execute(sql.ToString(), parameters);
                }
            }

            // The full update starts with both key values because its WHERE compares OpxExCD and
            // Priority. Every data column follows, taken from the record's current values.
            parameters.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));
            parameters.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parameters.Add(dbdata.CreateParameterW("@Typ", tbl.Typ));
            parameters.Add(dbdata.CreateParameter("@StChar", tbl.StChar));
            parameters.Add(dbdata.CreateParameter("@EnChar", tbl.EnChar));
            parameters.Add(dbdata.CreateParameter("@BlChar", tbl.BlChar));
            parameters.Add(dbdata.CreateParameterW("@BccEnable", tbl.BccEnable));
            parameters.Add(dbdata.CreateParameter("@DataLen1", tbl.DataLen1));
            parameters.Add(dbdata.CreateParameter("@DataLen2", tbl.DataLen2));
            parameters.Add(dbdata.CreateParameter("@DataLenPos", tbl.DataLenPos));
            parameters.Add(dbdata.CreateParameterW("@DataLenPosTyp", tbl.DataLenPosTyp));
            parameters.Add(dbdata.CreateParameter("@DataLenPosLen", tbl.DataLenPosLen));
            parameters.Add(dbdata.CreateParameterW("@DataLenCpu", tbl.DataLenCpu));
            parameters.Add(dbdata.CreateParameter("@DataLenDefLen", tbl.DataLenDefLen));
            // As in the partial path, only UpPC and UpStaff need parameters. UpSeq and UpDTTM are
            // computed inside the statement.
            parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The column list here must match the partial blocks above. A column left out of this
            // text stays unchanged whenever a record takes the full path.
            return dbdata.Execute(@"
UPDATE PFMstOpxExCom SET
        Can = @Can, Typ = @Typ, 
        StChar = @StChar, EnChar = @EnChar, BlChar = @BlChar, 
        BccEnable = @BccEnable,
        DataLen1 = @DataLen1, DataLen2 = @DataLen2, 
        DataLenPos = @DataLenPos, DataLenPosTyp = @DataLenPosTyp, 
        DataLenPosLen = @DataLenPosLen, DataLenCpu = @DataLenCpu, 
        DataLenDefLen = @DataLenDefLen,
        UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, 
        UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff
WHERE OpxExCD = @OpxExCD AND Priority = @Priority
", parameters);
        }
    }
}
