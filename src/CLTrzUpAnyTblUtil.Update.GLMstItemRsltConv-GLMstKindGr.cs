/*
 * Writes one edited buffer row back to one of four tables (GLMstItemRsltConv, GLMstItemValidGr,
 * GLMstKind, GLMstKindGr) as a single UPDATE, and returns whatever dbdata.Execute reports. Each
 * method follows the same two-path plan. A buffer in the UPDATED state that reports changed field
 * names gets a statement that sets only those columns. Any other case sets every data column. Both
 * paths match the row by its key columns and always refresh UpSeq, UpDTTM, UpPC and UpStaff. The
 * methods share no state beyond their arguments and the device ID and staff ID they read at call
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using Talnovan.LRP.DB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        #region UpdateRecord
        /// <summary>
        /// This method saves one result conversion rule row. If the buffer is in the UPDATED state
        /// and reports changed columns, only those columns are sent. Otherwise every data column is
        /// sent. Either way the update counter, timestamp, workstation and staff member are
        /// refreshed. The result of Execute is returned as is.
        /// </summary>
        private static CLError UpdateRecordGLMstItemRsltConv(CLDataDBData dbdata, CLDataGLMstItemRsltConv tbl)
        {
            // This list stays empty until one branch fills it. The partial branch adds nothing
            // before its count check, so an UPDATED row with no changes reaches the full path with
            // an empty list and no parameter is added twice.
            List<IDbDataParameter> parms = new List<IDbDataParameter>();
            // Only a row in the UPDATED state with at least one changed column gets a partial
            // statement. Any other state, or an Update row with no changed columns, falls through
            // to the full statement below. That statement rewrites every column and still bumps
            // UpSeq and the audit columns.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup groups the names by ordinal, case-sensitive string equality. A name
                // reported twice forms one group, so its column is written once. A name differing
                // only in case, such as "male", matches no column below.
                ILookup<string, string> difffieldnames = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Count is the number of distinct names. At zero the partial statement is skipped.
                // A non-zero count whose names match no column below still builds a valid
                // statement that sets only the audit columns.
                if (difffieldnames.Count > 0)
                {
                    // The statement is assembled piece by piece: each changed column adds a "Col =
                    // @Col" clause, then the audit clauses, then the WHERE clause.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLMstItemRsltConv SET ");
                    // This stays true until the first clause is written, so a comma goes only
                    // between clauses, never before the first one.
                    bool first = true;

                    // The four key parameters are added up front because the WHERE clause always
                    // uses them. Key columns are only matched, never set, and the match uses the
                    // buffer's current key values.
                    parms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    parms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    // Priority is bound with CreateParameter rather than CreateParameterW, as it
                    // is on the full path. Keep the two paths binding each column the same way.
                    parms.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
                    parms.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

                    // Each block adds the column's parameter and its clause together, so the
                    // parameter list and the SQL text stay paired. For diff names {"Male", "SAge"}
                    // the text becomes "SET Male = @Male, SAge = @SAge, UpSeq = ..." with only
                    // those two data parameters plus the keys and audit values.
                    if (difffieldnames.Contains("EndDT"))
                    {
                        parms.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("EndDT = @EndDT");
                    }

                    if (difffieldnames.Contains("Can"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Can = @Can");
                    }

                    if (difffieldnames.Contains("Male"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Male", tbl.Male));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Male = @Male");
                    }

                    if (difffieldnames.Contains("Female"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Female", tbl.Female));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Female = @Female");
                    }

                    if (difffieldnames.Contains("OtherSex"))
                    {
                        parms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("OtherSex = @OtherSex");
                    }

                    if (difffieldnames.Contains("Unisex"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Unisex = @Unisex");
                    }

                    if (difffieldnames.Contains("SAge"))
                    {
                        parms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("SAge = @SAge");
                    }

                    if (difffieldnames.Contains("EAge"))
                    {
                        parms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("EAge = @EAge");
                    }

                    if (difffieldnames.Contains("Dialy0"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Dialy0 = @Dialy0");
                    }

                    if (difffieldnames.Contains("Dialy1"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Dialy1 = @Dialy1");
                    }

                    if (difffieldnames.Contains("Dialy2"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Dialy2 = @Dialy2");
                    }

                    if (difffieldnames.Contains("Dialy3"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Dialy3 = @Dialy3");
                    }

                    if (difffieldnames.Contains("Ope0"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Ope0 = @Ope0");
                    }

                    if (difffieldnames.Contains("Ope1"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Ope1 = @Ope1");
                    }

                    if (difffieldnames.Contains("Ope2"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Ope2 = @Ope2");
                    }

                    if (difffieldnames.Contains("Ope3"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Ope3 = @Ope3");
                    }

                    // The InOut column is written as a bracketed identifier, both here and in the
                    // full statement. Keep the brackets in both places if this clause is changed.
                    if (difffieldnames.Contains("InOut"))
                    {
                        parms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("[InOut] = @InOut");
                    }

                    if (difffieldnames.Contains("FacilitiesCD"))
                    {
                        parms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("FacilitiesCD = @FacilitiesCD");
                    }

                    if (difffieldnames.Contains("DepTyp"))
                    {
                        parms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("DepTyp = @DepTyp");
                    }

                    if (difffieldnames.Contains("DepCD"))
                    {
                        parms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("DepCD = @DepCD");
                    }

                    if (difffieldnames.Contains("Timing"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Timing", tbl.Timing));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Timing = @Timing");
                    }

                    if (difffieldnames.Contains("DstItemCD"))
                    {
                        parms.Add(dbdata.CreateParameterW("@DstItemCD", tbl.DstItemCD));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("DstItemCD = @DstItemCD");
                    }

                    if (difffieldnames.Contains("DstKindCD"))
                    {
                        parms.Add(dbdata.CreateParameterW("@DstKindCD", tbl.DstKindCD));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("DstKindCD = @DstKindCD");
                    }

                    if (difffieldnames.Contains("JudgeTyp"))
                    {
                        parms.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("JudgeTyp = @JudgeTyp");
                    }

                    if (difffieldnames.Contains("Rslt01"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Rslt01", tbl.Rslt01));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Rslt01 = @Rslt01");
                    }

                    // High, Low and RsltCD go through CreateParameter, not CreateParameterW,
                    // matching their binding on the full path.
                    if (difffieldnames.Contains("High"))
                    {
                        parms.Add(dbdata.CreateParameter("@High", tbl.High));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("High = @High");
                    }

                    if (difffieldnames.Contains("Low"))
                    {
                        parms.Add(dbdata.CreateParameter("@Low", tbl.Low));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Low = @Low");
                    }

                    if (difffieldnames.Contains("ConvPtn"))
                    {
                        parms.Add(dbdata.CreateParameterW("@ConvPtn", tbl.ConvPtn));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("ConvPtn = @ConvPtn");
                    }

                    if (difffieldnames.Contains("Rslt"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Rslt = @Rslt");
                    }

                    // RsltCD is the last data column bound through CreateParameter. Every other
                    // non-key data column here uses CreateParameterW.
                    if (difffieldnames.Contains("RsltCD"))
                    {
                        parms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("RsltCD = @RsltCD");
                    }

                    // The two AddComCD pairs are checked as four separate names. Each Conv column
                    // and its partner is written only if it appears in the diff itself.
                    if (difffieldnames.Contains("AddComCD1Conv"))
                    {
                        parms.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("AddComCD1Conv = @AddComCD1Conv");
                    }

                    if (difffieldnames.Contains("AddComCD1"))
                    {
                        parms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("AddComCD1 = @AddComCD1");
                    }

                    if (difffieldnames.Contains("AddComCD2Conv"))
                    {
                        parms.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("AddComCD2Conv = @AddComCD2Conv");
                    }

                    if (difffieldnames.Contains("AddComCD2"))
                    {
                        parms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("AddComCD2 = @AddComCD2");
                    }

                    // The audit clauses are appended whether or not any data column matched. If
                    // none matched, first is still true here, so UpSeq becomes the first clause
                    // with no leading comma.
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    // The sequence wraps instead of growing without limit. 5 becomes 6, 32766
                    // becomes 32767, and 32767 (or anything above it) becomes 0, so a value
                    // starting in 0..32767 stays in that range.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    // CURRENT_TIMESTAMP is evaluated by the database server, so UpDTTM carries the
                    // server's clock, not the client's.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID and staff ID are read at the moment of the call, so the row
                    // records whoever is current when the save runs.
                    parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpPC = @UpPC");
                    parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The WHERE clause matches on all four key columns. If any buffer key value
                    // differs from the stored row, no row matches.
                    sb.Append(" WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT");
                    // The partial path returns here, so the full-statement code below runs only
                    // when this branch was not taken.
                    return dbdata.Execute(sb.ToString(), parms);
                }
            }

            // The full path binds every column. Adding a column to this table means changing three
            // places: a diff block above, this parameter list, and the SQL text below.
            parms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            parms.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            parms.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            parms.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parms.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            parms.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            parms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            parms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            parms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            parms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            parms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            parms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            parms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            parms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            parms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            parms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            parms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            parms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            parms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            parms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            parms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            parms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            parms.Add(dbdata.CreateParameterW("@Timing", tbl.Timing));
            parms.Add(dbdata.CreateParameterW("@DstItemCD", tbl.DstItemCD));
            parms.Add(dbdata.CreateParameterW("@DstKindCD", tbl.DstKindCD));
            parms.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
            parms.Add(dbdata.CreateParameterW("@Rslt01", tbl.Rslt01));
            parms.Add(dbdata.CreateParameter("@High", tbl.High));
            parms.Add(dbdata.CreateParameter("@Low", tbl.Low));
            parms.Add(dbdata.CreateParameterW("@ConvPtn", tbl.ConvPtn));
            parms.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            parms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            parms.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
            parms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            parms.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
            parms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            // The audit parameters are bound exactly as on the partial path, so both statements
            // record the same device and staff values.
            parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Update実行
            return dbdata.Execute("UPDATE GLMstItemRsltConv SET EndDT = @EndDT, Can = @Can, Male = @Male, Female = @Female, OtherSex = @OtherSex, Unisex = @Unisex, SAge = @SAge, EAge = @EAge, Dialy0 = @Dialy0, Dialy1 = @Dialy1, Dialy2 = @Dialy2, Dialy3 = @Dialy3, Ope0 = @Ope0, Ope1 = @Ope1, Ope2 = @Ope2, Ope3 = @Ope3, [InOut] = @InOut, FacilitiesCD = @FacilitiesCD, DepTyp = @DepTyp, DepCD = @DepCD, Timing = @Timing, DstItemCD = @DstItemCD, DstKindCD = @DstKindCD, JudgeTyp = @JudgeTyp, Rslt01 = @Rslt01, High = @High, Low = @Low, ConvPtn = @ConvPtn, Rslt = @Rslt, RsltCD = @RsltCD, AddComCD1Conv = @AddComCD1Conv, AddComCD1 = @AddComCD1, AddComCD2Conv = @AddComCD2Conv, AddComCD2 = @AddComCD2, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT", parms);

        }

        /// <summary>
        /// Applies the same two-path update to GLMstItemValidGr. The row is matched on ValidItemCD,
        /// ValidMstKindCD, ItemCD and MstKindCD, and Can is the only data column. An UPDATED buffer
        /// whose diff does not include Can still gets a partial statement that refreshes only the
        /// audit columns.
        /// </summary>
        private static CLError UpdateRecordGLMstItemValidGr(CLDataDBData dbdata, CLDataGLMstItemValidGr tbl)
        {
            // As in the first method, the list is empty on entry to both paths, so a fall-through
            // never duplicates key parameters.
            List<IDbDataParameter> parms = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Duplicate or wrongly cased names behave as in the first method: grouped once,
                // and matched only by exact spelling.
                ILookup<string, string> difffieldnames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (difffieldnames.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLMstItemValidGr SET ");
                    bool first = true;

                    // All four key parameters are bound before any SET clause, because the WHERE
                    // clause below needs them whatever changed.
                    parms.Add(dbdata.CreateParameterW("@ValidItemCD", tbl.ValidItemCD));
                    parms.Add(dbdata.CreateParameterW("@ValidMstKindCD", tbl.ValidMstKindCD));
                    parms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    parms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));

                    // Can is the only column that can enter the SET list. Any other reported name
                    // contributes nothing but the audit clauses.
                    if (difffieldnames.Contains("Can"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Can = @Can");
                    }

                    // When Can is absent, first is still true here, so UpSeq opens the SET list
                    // with no leading comma.
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    // Same wrap as elsewhere: 32767 becomes 0, while smaller values rise by one.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpPC = @UpPC");
                    parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpStaff = @UpStaff");

                    // All four code columns together select the row. None of them is ever changed
                    // by this method.
                    sb.Append(" WHERE ValidItemCD = @ValidItemCD AND ValidMstKindCD = @ValidMstKindCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD");
                    return dbdata.Execute(sb.ToString(), parms);
                }
            }

            // The full path always rewrites Can from the buffer, even when the buffer holds its
            // loaded value unchanged, and still bumps UpSeq.
            parms.Add(dbdata.CreateParameterW("@ValidItemCD", tbl.ValidItemCD));
            parms.Add(dbdata.CreateParameterW("@ValidMstKindCD", tbl.ValidMstKindCD));
            parms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Update実行
            return dbdata.Execute("UPDATE GLMstItemValidGr SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ValidItemCD = @ValidItemCD AND ValidMstKindCD = @ValidMstKindCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", parms);

        }

        /// <summary>
        /// Applies the two-path update to GLMstKind, keyed by KindCD alone. The partial statement
        /// can set Can, KindANM, KindPNM, KindFNM and KindGrCD. The full statement sets all five
        /// plus the audit columns.
        /// </summary>
        private static CLError UpdateRecordGLMstKind(CLDataDBData dbdata, CLDataGLMstKind tbl)
        {
            // The list starts empty, and only the branch that finally executes fills it.
            List<IDbDataParameter> parms = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Distinct, case-sensitive lookup of changed names. A name outside the five data
                // columns, including KindCD itself, adds no SET clause.
                ILookup<string, string> difffieldnames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (difffieldnames.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLMstKind SET ");
                    bool first = true;

                    // KindCD is bound first because it is the whole WHERE key. It never appears in
                    // the SET list, so it cannot change through this method.
                    parms.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));

                    // The five data blocks are independent. For diff {"KindPNM", "KindGrCD"} the
                    // text becomes "SET KindPNM = @KindPNM, KindGrCD = @KindGrCD, UpSeq = ..." and
                    // leaves Can, KindANM and KindFNM untouched in the database.
                    if (difffieldnames.Contains("Can"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Can = @Can");
                    }

                    if (difffieldnames.Contains("KindANM"))
                    {
                        parms.Add(dbdata.CreateParameterW("@KindANM", tbl.KindANM));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("KindANM = @KindANM");
                    }

                    if (difffieldnames.Contains("KindPNM"))
                    {
                        parms.Add(dbdata.CreateParameterW("@KindPNM", tbl.KindPNM));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("KindPNM = @KindPNM");
                    }

                    if (difffieldnames.Contains("KindFNM"))
                    {
                        parms.Add(dbdata.CreateParameterW("@KindFNM", tbl.KindFNM));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("KindFNM = @KindFNM");
                    }

                    if (difffieldnames.Contains("KindGrCD"))
                    {
                        parms.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("KindGrCD = @KindGrCD");
                    }

                    // The audit tail is identical to the other tables, so UpSeq, UpDTTM, UpPC and
                    // UpStaff change on every save of a kind row.
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpPC = @UpPC");
                    parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The single-column key means at most one row is targeted, as long as KindCD
                    // is unique in the table.
                    sb.Append(" WHERE KindCD = @KindCD");
                    return dbdata.Execute(sb.ToString(), parms);
                }
            }

            // The full-path parameters mirror the SQL text one to one. A column added here without
            // its clause, or the reverse, leaves the two out of step.
            parms.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
            parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parms.Add(dbdata.CreateParameterW("@KindANM", tbl.KindANM));
            parms.Add(dbdata.CreateParameterW("@KindPNM", tbl.KindPNM));
            parms.Add(dbdata.CreateParameterW("@KindFNM", tbl.KindFNM));
            parms.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
            parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Update実行
            return dbdata.Execute("UPDATE GLMstKind SET Can = @Can, KindANM = @KindANM, KindPNM = @KindPNM, KindFNM = @KindFNM, KindGrCD = @KindGrCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE KindCD = @KindCD", parms);

        }

        /// <summary>
        /// Applies the two-path update to GLMstKindGr, keyed by KindGrCD. Can and KindGrNM are the
        /// only data columns, and the audit columns are refreshed on both paths.
        /// </summary>
        private static CLError UpdateRecordGLMstKindGr(CLDataDBData dbdata, CLDataGLMstKindGr tbl)
        {
            // Empty on entry, as in the other methods, so the fall-through path builds its full
            // list from scratch.
            List<IDbDataParameter> parms = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Changed names are deduplicated and matched exactly. Zero distinct names sends
                // the row down the full path.
                ILookup<string, string> difffieldnames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (difffieldnames.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLMstKindGr SET ");
                    bool first = true;

                    // KindGrCD is bound for the WHERE clause only and is never set, so a group's
                    // code stays fixed through this method.
                    parms.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));

                    // Either, both or neither of the two data columns may be written. With
                    // neither, only the audit clauses follow SET.
                    if (difffieldnames.Contains("Can"))
                    {
                        parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("Can = @Can");
                    }

                    if (difffieldnames.Contains("KindGrNM"))
                    {
                        parms.Add(dbdata.CreateParameterW("@KindGrNM", tbl.KindGrNM));
                        if (first == false) { sb.Append(", "); }
                        first = false;
                        sb.Append("KindGrNM = @KindGrNM");
                    }

                    // first tells whether Can or KindGrNM was written. That decides whether the
                    // UpSeq clause needs a leading comma.
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpPC = @UpPC");
                    parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (first == false) { sb.Append(", "); }
                    first = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The row is selected by KindGrCD alone, matching the key used on the full
                    // path below.
                    sb.Append(" WHERE KindGrCD = @KindGrCD");
                    return dbdata.Execute(sb.ToString(), parms);
                }
            }

            // The full path rewrites both data columns from the buffer. It is taken for every
            // state other than UPDATED, and for an UPDATED buffer with no reported changes.
            parms.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
            parms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parms.Add(dbdata.CreateParameterW("@KindGrNM", tbl.KindGrNM));
            parms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Update実行
            return dbdata.Execute("UPDATE GLMstKindGr SET Can = @Can, KindGrNM = @KindGrNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE KindGrCD = @KindGrCD", parms);

        }

        #endregion // UpdateRecord
    }
}
