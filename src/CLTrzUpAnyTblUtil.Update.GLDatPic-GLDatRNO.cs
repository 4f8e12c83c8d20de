/*
 * Writes buffered records back to four tables, GLDatPic, GLDatQc, GLDatQcCom and GLDatRNO, with
 * one UPDATE per call. Each method takes a database handle and a record buffer. When the buffer is
 * in the UPDATED state and reports at least one changed field name, the SET clause lists only
 * those columns; in every other case the method writes all non-key columns. Both paths bind the
 * key columns for the WHERE clause, advance the UpSeq counter with wrap-around, stamp UpDTTM from
 * the database clock, and record the device id and staff id read at call time. The CLError from
 * dbdata.Execute is returned unchanged, and no method here checks how many rows matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    internal partial class CLTrzUpAnyTblUtil {
        /// <summary>
        /// Updates one GLDatPic row matched on RID, ItemCD and Seq. A buffer in the UPDATED state
        /// with at least one changed field gets a statement covering only those fields. Every other
        /// case falls through to the full statement at the end, which overwrites all twelve data
        /// columns with the buffer's current values. That includes a buffer that is UPDATED but has
        /// no recorded differences.
        /// </summary>
        private static CLError UpdateRecordGLDatPic(CLDataDBData dbdata, CLDataGLDatPic tbl) {
            // The list is shared by both paths, but nothing is added until the diffs check passes
            // and the partial path then returns. When control falls through, the list is still
            // empty, so the full path can add every parameter without creating duplicate names.
            var plist = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                // ToLookup keyed on the name itself turns the changed-field sequence into a set
                // for the Contains tests below. A name reported twice becomes a single key, so
                // Count counts distinct names. For example, the names Com1, Com1 and Rep give a
                // Count of 2.
                var diffs = tbl.GetDiffFieldNames().ToLookup(it => it);
                // With a Count of 0 there is nothing to build a SET clause from, so control drops
                // out of both ifs and reaches the full update.
                if (diffs.Count > 0) {
                    var sql = new StringBuilder();
                    sql.Append("UPDATE GLDatPic SET ");
                    // isfirst decides whether the next assignment needs a leading ", ". If only
                    // Com2 and Snd changed, the clause starts "Com2 = @Com2, Snd = @Snd" and the
                    // audit columns follow.
                    var isfirst = true;
                    // The three key parameters are bound before any SET column because the WHERE
                    // clause appended last references all of them, whichever fields changed.
                    plist.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    plist.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    plist.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    // Each block tests one column by its exact field name. A changed name that no
                    // block tests, such as a key column like Seq, adds nothing. In that case the
                    // statement only refreshes the audit columns.
                    if (diffs.Contains("Can")) {
                        plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Can = @Can");
                    }
                    if (diffs.Contains("ReexmSeq")) {
                        plist.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("ReexmSeq = @ReexmSeq");
                    }
                    if (diffs.Contains("ReexmCnt")) {
                        plist.Add(dbdata.CreateParameter("@ReexmCnt", tbl.ReexmCnt));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("ReexmCnt = @ReexmCnt");
                    }
                    if (diffs.Contains("ImgFilePath")) {
                        plist.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("ImgFilePath = @ImgFilePath");
                    }
                    if (diffs.Contains("Com1")) {
                        plist.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com1 = @Com1");
                    }
                    if (diffs.Contains("Com2")) {
                        plist.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com2 = @Com2");
                    }
                    if (diffs.Contains("Com3")) {
                        plist.Add(dbdata.CreateParameterW("@Com3", tbl.Com3));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com3 = @Com3");
                    }
                    if (diffs.Contains("Com4")) {
                        plist.Add(dbdata.CreateParameterW("@Com4", tbl.Com4));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com4 = @Com4");
                    }
                    if (diffs.Contains("Com5")) {
                        plist.Add(dbdata.CreateParameterW("@Com5", tbl.Com5));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com5 = @Com5");
                    }
                    if (diffs.Contains("Com6")) {
                        plist.Add(dbdata.CreateParameterW("@Com6", tbl.Com6));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com6 = @Com6");
                    }
                    if (diffs.Contains("Rep")) {
                        plist.Add(dbdata.CreateParameterW("@Rep", tbl.Rep));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Rep = @Rep");
                    }
                    if (diffs.Contains("Snd")) {
                        plist.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Snd = @Snd");
                    }
                    // The audit columns are appended on every partial update. isfirst is false
                    // here only if some data column matched above; otherwise UpSeq becomes the
                    // first SET entry with no leading comma.
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    // UpSeq is computed in SQL from the stored value, not from the buffer, and
                    // wraps once it reaches 32767. A row at 32766 becomes 32767, and the next
                    // update sets it to 0 instead of 32768.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    // CURRENT_TIMESTAMP is evaluated by the database, so UpDTTM takes the server's
                    // clock, not the client's.
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device id and the staff id are read when the statement is built, not
                    // taken from the buffer. Every update therefore records whoever is current at
                    // call time.
                    plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpPC = @UpPC");
                    plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpStaff = @UpStaff");
                    // All three key columns must match. If no row has this combination, the method
                    // adds no check of its own; the result is simply what Execute returns.
                    sql.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq");
                    return dbdata.Execute(sql.ToString(), plist);
                }
            }
            // This full path is reached for any state other than UPDATED, or for UPDATED with an
            // empty diff set. Every data column is bound and written, so fields the buffer never
            // changed are rewritten with their current buffer values.
            plist.Add(dbdata.CreateParameter("@RID", tbl.RID));
            plist.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            plist.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            plist.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
            plist.Add(dbdata.CreateParameter("@ReexmCnt", tbl.ReexmCnt));
            plist.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));
            plist.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
            plist.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
            plist.Add(dbdata.CreateParameterW("@Com3", tbl.Com3));
            plist.Add(dbdata.CreateParameterW("@Com4", tbl.Com4));
            plist.Add(dbdata.CreateParameterW("@Com5", tbl.Com5));
            plist.Add(dbdata.CreateParameterW("@Com6", tbl.Com6));
            plist.Add(dbdata.CreateParameterW("@Rep", tbl.Rep));
            plist.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            // The audit parameters are created the same way as in the partial path. UpSeq and
            // UpDTTM need no parameters because both are computed inside the SQL text.
            plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // This fixed SQL has to name the same data columns, audit expressions and key
            // conditions as the partial path. A column added to only one of the two would be
            // written in some cases and silently skipped in others.
            return dbdata.Execute("UPDATE GLDatPic SET Can = @Can, ReexmSeq = @ReexmSeq, ReexmCnt = @ReexmCnt, ImgFilePath = @ImgFilePath, Com1 = @Com1, Com2 = @Com2, Com3 = @Com3, Com4 = @Com4, Com5 = @Com5, Com6 = @Com6, Rep = @Rep, Snd = @Snd, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", plist);
        }

        /// <summary>
        /// Updates one GLDatQc row matched on six columns: AnaCD, AnaSeq, QCCD, QCCNC, TestDT and
        /// ItemCD. It follows the same partial-or-full pattern as the GLDatPic method, over
        /// seventeen data columns.
        /// </summary>
        private static CLError UpdateRecordGLDatQc(CLDataDBData dbdata, CLDataGLDatQc tbl) {
            var plist = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                var diffs = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffs.Count > 0) {
                    var sql = new StringBuilder();
                    sql.Append("UPDATE GLDatQc SET ");
                    var isfirst = true;
                    // All six key values are bound up front because the closing WHERE clause tests
                    // each of them for equality, whichever data columns changed.
                    plist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    plist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    plist.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
                    plist.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
                    plist.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
                    plist.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    // As above, a column enters the SET clause only when its exact name is in the
                    // diff set. A changed key name matches no block here.
                    if (diffs.Contains("Can")) {
                        plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Can = @Can");
                    }
                    if (diffs.Contains("TestCnt")) {
                        plist.Add(dbdata.CreateParameter("@TestCnt", tbl.TestCnt));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("TestCnt = @TestCnt");
                    }
                    if (diffs.Contains("DataCnt")) {
                        plist.Add(dbdata.CreateParameter("@DataCnt", tbl.DataCnt));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("DataCnt = @DataCnt");
                    }
                    // Each value column is written only if its own name changed. Changing MaxVal
                    // alone therefore leaves MinVal, Mean, SumVal and SumExpVal as stored, even if
                    // the buffer holds different values for them.
                    if (diffs.Contains("MaxVal")) {
                        plist.Add(dbdata.CreateParameter("@MaxVal", tbl.MaxVal));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("MaxVal = @MaxVal");
                    }
                    if (diffs.Contains("MinVal")) {
                        plist.Add(dbdata.CreateParameter("@MinVal", tbl.MinVal));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("MinVal = @MinVal");
                    }
                    if (diffs.Contains("R")) {
                        plist.Add(dbdata.CreateParameter("@R", tbl.R));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("R = @R");
                    }
                    if (diffs.Contains("S")) {
                        plist.Add(dbdata.CreateParameter("@S", tbl.S));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("S = @S");
                    }
                    if (diffs.Contains("Mean")) {
                        plist.Add(dbdata.CreateParameter("@Mean", tbl.Mean));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Mean = @Mean");
                    }
                    if (diffs.Contains("SumVal")) {
                        plist.Add(dbdata.CreateParameter("@SumVal", tbl.SumVal));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("SumVal = @SumVal");
                    }
                    if (diffs.Contains("SumExpVal")) {
                        plist.Add(dbdata.CreateParameter("@SumExpVal", tbl.SumExpVal));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("SumExpVal = @SumExpVal");
                    }
                    if (diffs.Contains("RErr")) {
                        plist.Add(dbdata.CreateParameterW("@RErr", tbl.RErr));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("RErr = @RErr");
                    }
                    if (diffs.Contains("XBarErr")) {
                        plist.Add(dbdata.CreateParameterW("@XBarErr", tbl.XBarErr));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("XBarErr = @XBarErr");
                    }
                    // Com1Mk and Com1, like Com2Mk and Com2, are tested separately. A change to
                    // one of the pair does not pull the other into the statement.
                    if (diffs.Contains("Com1Mk")) {
                        plist.Add(dbdata.CreateParameterW("@Com1Mk", tbl.Com1Mk));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com1Mk = @Com1Mk");
                    }
                    if (diffs.Contains("Com1")) {
                        plist.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com1 = @Com1");
                    }
                    if (diffs.Contains("Com2Mk")) {
                        plist.Add(dbdata.CreateParameterW("@Com2Mk", tbl.Com2Mk));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com2Mk = @Com2Mk");
                    }
                    if (diffs.Contains("Com2")) {
                        plist.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com2 = @Com2");
                    }
                    if (diffs.Contains("Rsv1")) {
                        plist.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Rsv1 = @Rsv1");
                    }
                    // Same audit trailer as for GLDatPic: a wrap-around UpSeq, a server-side
                    // UpDTTM, and the device and staff ids read at call time.
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpPC = @UpPC");
                    plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpStaff = @UpStaff");
                    // The WHERE clause and the key parameters bound above must name the same six
                    // columns. Dropping a condition here would let the statement match every row
                    // that agrees on the remaining five.
                    sql.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT AND ItemCD = @ItemCD");
                    return dbdata.Execute(sql.ToString(), plist);
                }
            }
            // Full path, reached under the same conditions as for GLDatPic. The key parameters are
            // added first, then all seventeen data columns, then the two audit ids.
            plist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            plist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            plist.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            plist.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            plist.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
            plist.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            plist.Add(dbdata.CreateParameter("@TestCnt", tbl.TestCnt));
            plist.Add(dbdata.CreateParameter("@DataCnt", tbl.DataCnt));
            plist.Add(dbdata.CreateParameter("@MaxVal", tbl.MaxVal));
            plist.Add(dbdata.CreateParameter("@MinVal", tbl.MinVal));
            plist.Add(dbdata.CreateParameter("@R", tbl.R));
            plist.Add(dbdata.CreateParameter("@S", tbl.S));
            plist.Add(dbdata.CreateParameter("@Mean", tbl.Mean));
            plist.Add(dbdata.CreateParameter("@SumVal", tbl.SumVal));
            plist.Add(dbdata.CreateParameter("@SumExpVal", tbl.SumExpVal));
            plist.Add(dbdata.CreateParameterW("@RErr", tbl.RErr));
            plist.Add(dbdata.CreateParameterW("@XBarErr", tbl.XBarErr));
            plist.Add(dbdata.CreateParameterW("@Com1Mk", tbl.Com1Mk));
            plist.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
            plist.Add(dbdata.CreateParameterW("@Com2Mk", tbl.Com2Mk));
            plist.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
            plist.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The SET list here must stay in step with the conditional blocks above, column for
            // column, including the CreateParameter or CreateParameterW choice used for each
            // parameter.
            return dbdata.Execute("UPDATE GLDatQc SET Can = @Can, TestCnt = @TestCnt, DataCnt = @DataCnt, MaxVal = @MaxVal, MinVal = @MinVal, R = @R, S = @S, Mean = @Mean, SumVal = @SumVal, SumExpVal = @SumExpVal, RErr = @RErr, XBarErr = @XBarErr, Com1Mk = @Com1Mk, Com1 = @Com1, Com2Mk = @Com2Mk, Com2 = @Com2, Rsv1 = @Rsv1, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT AND ItemCD = @ItemCD", plist);
        }

        /// <summary>
        /// Updates one GLDatQcCom row matched on AnaCD, AnaSeq, QCCD, QCCNC and TestDT, which is
        /// the GLDatQc key without ItemCD. The data columns are Can, Com1Mk, Com1, Com2Mk and Com2,
        /// handled with the same partial-or-full pattern.
        /// </summary>
        private static CLError UpdateRecordGLDatQcCom(CLDataDBData dbdata, CLDataGLDatQcCom tbl) {
            var plist = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                var diffs = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffs.Count > 0) {
                    var sql = new StringBuilder();
                    sql.Append("UPDATE GLDatQcCom SET ");
                    var isfirst = true;
                    // Only five key parameters are bound here; this table's WHERE clause has no
                    // ItemCD condition.
                    plist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    plist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    plist.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
                    plist.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
                    plist.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
                    // For the partial path, each of the five data columns is checked by name. A
                    // diff set naming only key columns yields a statement that touches just the
                    // audit columns.
                    if (diffs.Contains("Can")) {
                        plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Can = @Can");
                    }
                    if (diffs.Contains("Com1Mk")) {
                        plist.Add(dbdata.CreateParameterW("@Com1Mk", tbl.Com1Mk));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com1Mk = @Com1Mk");
                    }
                    if (diffs.Contains("Com1")) {
                        plist.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com1 = @Com1");
                    }
                    if (diffs.Contains("Com2Mk")) {
                        plist.Add(dbdata.CreateParameterW("@Com2Mk", tbl.Com2Mk));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com2Mk = @Com2Mk");
                    }
                    if (diffs.Contains("Com2")) {
                        plist.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Com2 = @Com2");
                    }
                    // Even when only Can changed, the statement still rewrites the four audit
                    // columns. It reads "Can = @Can, UpSeq = …, UpDTTM = CURRENT_TIMESTAMP, UpPC =
                    // @UpPC, UpStaff = @UpStaff" before the WHERE clause.
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpPC = @UpPC");
                    plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpStaff = @UpStaff");
                    sql.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT");
                    return dbdata.Execute(sql.ToString(), plist);
                }
            }
            // Full path for any non-UPDATED state or an empty diff set. It writes all five data
            // columns plus the audit columns.
            plist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            plist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            plist.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            plist.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            plist.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
            plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            plist.Add(dbdata.CreateParameterW("@Com1Mk", tbl.Com1Mk));
            plist.Add(dbdata.CreateParameterW("@Com1", tbl.Com1));
            plist.Add(dbdata.CreateParameterW("@Com2Mk", tbl.Com2Mk));
            plist.Add(dbdata.CreateParameterW("@Com2", tbl.Com2));
            plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatQcCom SET Can = @Can, Com1Mk = @Com1Mk, Com1 = @Com1, Com2Mk = @Com2Mk, Com2 = @Com2, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT", plist);
        }

        /// <summary>
        /// Updates one GLDatRNO row matched on RID and ContGrCD. RNO is a data column in this table
        /// and can be changed like Can, RDTYMD and RDT.
        /// </summary>
        private static CLError UpdateRecordGLDatRNO(CLDataDBData dbdata, CLDataGLDatRNO tbl) {
            var plist = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                var diffs = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffs.Count > 0) {
                    var sql = new StringBuilder();
                    sql.Append("UPDATE GLDatRNO SET ");
                    var isfirst = true;
                    // The two key parameters are created with the same CreateParameter and
                    // CreateParameterW calls as in the full path below, so both paths bind the key
                    // the same way.
                    plist.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    plist.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
                    if (diffs.Contains("Can")) {
                        plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("Can = @Can");
                    }
                    if (diffs.Contains("RDTYMD")) {
                        plist.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("RDTYMD = @RDTYMD");
                    }
                    // RNO is written only when its own name is among the diffs. RDTYMD and RDT are
                    // tested separately, so changing one of them does not bring the others along.
                    if (diffs.Contains("RNO")) {
                        plist.Add(dbdata.CreateParameter("@RNO", tbl.RNO));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("RNO = @RNO");
                    }
                    if (diffs.Contains("RDT")) {
                        plist.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
                        if(!isfirst) {
                            sql.Append(", ");
                        }
                        isfirst = false;
                        sql.Append("RDT = @RDT");
                    }
                    // The audit trailer is identical to the other tables, including the UpSeq wrap
                    // from 32767 back to 0.
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpPC = @UpPC");
                    plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if(!isfirst) {
                        sql.Append(", ");
                    }
                    isfirst = false;
                    sql.Append("UpStaff = @UpStaff");
                    // A two-column match. A change to RID or ContGrCD in the buffer never enters
                    // the SET clause, because no block above tests those names.
                    sql.Append(" WHERE RID = @RID AND ContGrCD = @ContGrCD");
                    return dbdata.Execute(sql.ToString(), plist);
                }
            }
            // Full path: binds the key, all four data columns and the two audit ids, then
            // overwrites every data column whether or not it changed.
            plist.Add(dbdata.CreateParameter("@RID", tbl.RID));
            plist.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
            plist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            plist.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
            plist.Add(dbdata.CreateParameter("@RNO", tbl.RNO));
            plist.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
            plist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            plist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The fixed SQL repeats the same audit expressions as the partial path. Keep the two
            // in step when adding or removing a column.
            return dbdata.Execute("UPDATE GLDatRNO SET Can = @Can, RDTYMD = @RDTYMD, RNO = @RNO, RDT = @RDT, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ContGrCD = @ContGrCD", plist);
        }
    }
}
