/*
 * Writes one in-memory master record back to its table (GLMstSection, GLMstRsltCom, GLMstRepItemGr
 * or GLMstRsltGr) with a single parameterised UPDATE, and returns the CLError from dbdata.Execute.
 * Each method first checks the record's data state. When the state is UPDATED and the record
 * reports changed field names, the SET clause lists only those columns. Otherwise every non-key
 * column is bound and a fixed full statement runs. Both paths end with the same four audit
 * assignments (UpSeq, UpDTTM, UpPC, UpStaff). Key columns appear only in the WHERE clause, so no
 * path here rewrites a key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        #region MST更新用

        /// <summary>
        /// Updates the GLMstSection row whose SectionCD equals the record's current SectionCD.
        /// SectionCD is bound only for the WHERE clause and is never assigned. If the key changed
        /// in memory, the statement targets the row that has the new value; it does not move the
        /// old row.
        /// </summary>
        static CLError UpdateRecordGLMstSection(CLDataDBData dbdata, CLDataGLMstSection tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();

            // Only a record in UPDATED state can take the column-by-column path. Any other state
            // skips the whole block and runs the full update after it.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // The lookup is used only as a set of changed field names; duplicate names fold
                // into one key, so a column is never assigned twice. When no field differs, Count
                // is zero and control falls through to the full update below, so a record in
                // UPDATED state with no differences still rewrites every column and stamps the
                // audit fields.
                var col = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (col.Count > 0)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    // The SET clause is built piece by piece. Which assignments appear depends on
                    // the diff, so the text differs from call to call while the WHERE clause stays
                    // fixed.
                    sbSQL.Append("UPDATE GLMstSection SET ");

                    // pFirst stays true until the first assignment is written, so a comma goes
                    // before every assignment except the first. Example: with diff {Can,
                    // SectionFNM} the clause reads "Can = @Can, SectionFNM = @SectionFNM, UpSeq =
                    // ...".
                    bool pFirst = true;

                    // The key parameter is added before any column, although its placeholder only
                    // appears in the WHERE clause appended at the end.
                    prms.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));

                    // Contains compares names with the default string equality, which is exact and
                    // case-sensitive. A diff entry spelled differently from these literals is
                    // ignored and that column is not written.
                    if (col.Contains("Can"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Can = @Can");
                    }
                    if (col.Contains("SectionANM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@SectionANM", tbl.SectionANM));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("SectionANM = @SectionANM");
                    }
                    if (col.Contains("SectionPNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@SectionPNM", tbl.SectionPNM));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("SectionPNM = @SectionPNM");
                    }
                    if (col.Contains("SectionFNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@SectionFNM", tbl.SectionFNM));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("SectionFNM = @SectionFNM");
                    }
                    // pFirst can still be true here. A diff that names only fields not tested
                    // above, such as SectionCD itself, gives a non-empty lookup but no column
                    // assignment. The statement then becomes "SET UpSeq = ..., UpDTTM = ..., UpPC
                    // = ..., UpStaff = ... WHERE ...", touching only the audit columns.
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    // UpSeq counts updates and wraps instead of growing past 32767, the largest
                    // 16-bit signed value. Example: 32766 becomes 32767, and the next update turns
                    // 32767 into 0. Any stored value at or above 32767 also resets to 0.
                    sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    // CURRENT_TIMESTAMP is evaluated by the database, so UpDTTM records the
                    // server's clock rather than the client's. No parameter is needed for it.
                    sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // The device ID comes from the CLAPF.Instance singleton and is read at call
                    // time. Every update, partial or full, stamps the calling device.
                    prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpPC = @UpPC");

                    // The staff ID is read from CLTrzCmdIO at call time, so the row records
                    // whoever is current when the update runs.
                    prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpStaff = @UpStaff");

                    // The WHERE clause is appended after all SET assignments. Without it the
                    // statement would update every row of the table.
                    sbSQL.Append(" WHERE SectionCD = @SectionCD");

                    // The partial path returns here. The code below therefore only runs when the
                    // record is not UPDATED or its diff is empty.
                    return dbdata.Execute(sbSQL.ToString(), prms);
                }
            }

            // prms is always empty on arrival here, because the partial branch adds parameters
            // only when it goes on to return. No duplicate names can reach this statement.
            prms.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));

            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@SectionANM", tbl.SectionANM));
            prms.Add(dbdata.CreateParameterW("@SectionPNM", tbl.SectionPNM));
            prms.Add(dbdata.CreateParameterW("@SectionFNM", tbl.SectionFNM));

            prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The full statement writes every non-key column from the record's current values,
            // changed or not, plus the same audit columns as the partial path. A column added to
            // the partial path must also be added here, both as a parameter and in this text.
            return dbdata.Execute(" UPDATE GLMstSection SET "
                                                 + "  Can = @Can"
                                                 + " ,SectionANM = @SectionANM"
                                                 + " ,SectionPNM = @SectionPNM"
                                                 + " ,SectionFNM = @SectionFNM"
                                                 + " ,UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                                 + " ,UpDTTM = CURRENT_TIMESTAMP"
                                                 + " ,UpPC = @UpPC"
                                                 + " ,UpStaff = @UpStaff"
                                                 + " WHERE SectionCD = @SectionCD"
                                                 , prms);
        }
        #endregion


        #region MST更新用

        /// <summary>
        /// Updates the GLMstRsltCom row whose RsltComCD equals the record's current RsltComCD. It
        /// follows the same partial-or-full pattern and applies the same audit stamping as the
        /// GLMstSection update.
        /// </summary>
        static CLError UpdateRecordGLMstRsltCom(CLDataDBData dbdata, CLDataGLMstRsltCom tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // An empty diff in UPDATED state falls through to the full update below.
                var col = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (col.Count > 0)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.Append("UPDATE GLMstRsltCom SET ");

                    bool pFirst = true;

                    // RsltComCD is bound with CreateParameter, and the full path binds it the same
                    // way. When changing how a column is bound, change both paths together so the
                    // two statements stay consistent.
                    prms.Add(dbdata.CreateParameter("@RsltComCD", tbl.RsltComCD));

                    if (col.Contains("Can"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Can = @Can");
                    }
                    if (col.Contains("Com"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Com", tbl.Com));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Com = @Com");
                    }
                    if (col.Contains("FloatCom"))
                    {
                        prms.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("FloatCom = @FloatCom");
                    }
                    if (col.Contains("FloatRslt"))
                    {
                        prms.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("FloatRslt = @FloatRslt");
                    }
                    // In this table SectionCD is an ordinary column, not the key. A changed
                    // SectionCD is written like any other field.
                    if (col.Contains("SectionCD"))
                    {
                        prms.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("SectionCD = @SectionCD");
                    }
                    if (col.Contains("Stats"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Stats = @Stats");
                    }
                    if (col.Contains("ForeColID"))
                    {
                        prms.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("ForeColID = @ForeColID");
                    }
                    if (col.Contains("BackColID"))
                    {
                        prms.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("BackColID = @BackColID");
                    }
                    // Same audit assignments as the other tables. The guard covers a diff whose
                    // names matched none of the eight columns above.
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

                    prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpPC = @UpPC");

                    prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpStaff = @UpStaff");

                    // Only RsltComCD selects the row, so at most the rows sharing that code are
                    // affected.
                    sbSQL.Append(" WHERE RsltComCD = @RsltComCD");

                    return dbdata.Execute(sbSQL.ToString(), prms);
                }
            }

            // Reached for non-UPDATED records or an empty diff. All eight columns are bound
            // whether or not they differ from the stored row.
            prms.Add(dbdata.CreateParameter("@RsltComCD", tbl.RsltComCD));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            prms.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
            prms.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
            prms.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
            prms.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
            prms.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
            prms.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));


            prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The column list and parameter list match the partial path's eight columns one for
            // one. Adding or removing a column means editing both.
            return dbdata.Execute(" UPDATE GLMstRsltCom SET "
                                                 + "  Can = @Can"
                                                 + " ,Com = @Com"
                                                 + " ,FloatCom = @FloatCom"
                                                 + " ,FloatRslt = @FloatRslt"
                                                 + " ,SectionCD = @SectionCD"
                                                 + " ,Stats = @Stats"
                                                 + " ,ForeColID = @ForeColID"
                                                 + " ,BackColID = @BackColID"
                                                 + " ,UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                                 + " ,UpDTTM = CURRENT_TIMESTAMP"
                                                 + " ,UpPC = @UpPC"
                                                 + " ,UpStaff = @UpStaff"
                                                 + " WHERE RsltComCD = @RsltComCD"
                                                 , prms);
        }
        #endregion

        #region MST更新用

        /// <summary>
        /// Updates the GLMstRepItemGr row selected by a six-part key. None of RepTyp, RepCD,
        /// RepSeq, ItemGr, ItemCD and MstKindCD is ever assigned, so editing any key part in memory
        /// makes the statement target a different row.
        /// </summary>
        static CLError UpdateRecordGLMstRepItemGr(CLDataDBData dbdata, CLDataGLMstRepItemGr tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // An empty diff in UPDATED state falls through to the full update below.
                var col = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (col.Count > 0)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.Append("UPDATE GLMstRepItemGr SET ");

                    bool pFirst = true;

                    // All six key parameters are added before the columns, even though only the
                    // WHERE clause uses them. They must be present on every run, because the WHERE
                    // clause is always appended.
                    prms.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                    prms.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                    prms.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
                    prms.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));
                    prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));

                    // Each column block is independent. Their order sets the order of assignments
                    // and parameters but does not change the result.
                    if (col.Contains("Can"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Can = @Can");
                    }
                    if (col.Contains("Seq"))
                    {
                        prms.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Seq = @Seq");
                    }
                    if (col.Contains("ItemGrNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@ItemGrNM", tbl.ItemGrNM));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("ItemGrNM = @ItemGrNM");
                    }
                    if (col.Contains("Rtn"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Rtn", tbl.Rtn));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Rtn = @Rtn");
                    }
                    if (col.Contains("Asp"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Asp", tbl.Asp));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Asp = @Asp");
                    }
                    if (col.Contains("Emg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Emg = @Emg");
                    }
                    if (col.Contains("TitlePrint"))
                    {
                        prms.Add(dbdata.CreateParameterW("@TitlePrint", tbl.TitlePrint));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("TitlePrint = @TitlePrint");
                    }
                    if (col.Contains("TitleFontNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@TitleFontNM", tbl.TitleFontNM));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("TitleFontNM = @TitleFontNM");
                    }
                    if (col.Contains("TitleX"))
                    {
                        prms.Add(dbdata.CreateParameter("@TitleX", tbl.TitleX));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("TitleX = @TitleX");
                    }
                    if (col.Contains("Rsv1"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Rsv1 = @Rsv1");
                    }

                    // After the ten optional blocks the audit assignments always follow. pFirst
                    // covers a diff that matched none of the ten columns, for example one naming
                    // only key fields.
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

                    prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpPC = @UpPC");

                    prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpStaff = @UpStaff");

                    // The row matches only when all six key parts are equal. If any one differs,
                    // no row is updated.
                    sbSQL.Append(" WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND ItemGr = @ItemGr AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD");

                    return dbdata.Execute(sbSQL.ToString(), prms);
                }
            }

            // Full path: the six key parameters are bound again because the partial branch's list
            // was never filled on this path.
            prms.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            prms.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            prms.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            prms.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));
            prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));

            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prms.Add(dbdata.CreateParameterW("@ItemGrNM", tbl.ItemGrNM));
            prms.Add(dbdata.CreateParameterW("@Rtn", tbl.Rtn));
            prms.Add(dbdata.CreateParameterW("@Asp", tbl.Asp));
            prms.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            prms.Add(dbdata.CreateParameterW("@TitlePrint", tbl.TitlePrint));
            prms.Add(dbdata.CreateParameterW("@TitleFontNM", tbl.TitleFontNM));
            prms.Add(dbdata.CreateParameter("@TitleX", tbl.TitleX));
            prms.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));

            prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Writes all ten non-key columns and the audit columns, and uses the same six-part
            // WHERE clause as the partial statement.
            return dbdata.Execute(" UPDATE GLMstRepItemGr SET "
                                                 + "  Can = @Can"
                                                 + " ,Seq = @Seq"
                                                 + " ,ItemGrNM = @ItemGrNM"
                                                 + " ,Rtn = @Rtn"
                                                 + " ,Asp = @Asp"
                                                 + " ,Emg = @Emg"
                                                 + " ,TitlePrint = @TitlePrint"
                                                 + " ,TitleFontNM = @TitleFontNM"
                                                 + " ,TitleX = @TitleX"
                                                 + " ,Rsv1 = @Rsv1"
                                                 + " ,UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                                 + " ,UpDTTM = CURRENT_TIMESTAMP"
                                                 + " ,UpPC = @UpPC"
                                                 + " ,UpStaff = @UpStaff"
                                                 + " WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND ItemGr = @ItemGr AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD"
                                                 , prms);
        }
        #endregion

        #region MST更新用

        /// <summary>
        /// Updates the GLMstRsltGr row identified by RsltGrCD together with InpKey. It follows the
        /// same partial-or-full pattern, with thirteen optional columns.
        /// </summary>
        static CLError UpdateRecordGLMstRsltGr(CLDataDBData dbdata, CLDataGLMstRsltGr tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // An empty diff in UPDATED state falls through to the full update below.
                var col = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (col.Count > 0)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.Append("UPDATE GLMstRsltGr SET ");

                    bool pFirst = true;

                    // RsltGrCD is bound with CreateParameter and InpKey with CreateParameterW,
                    // matching the full path below.
                    prms.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
                    prms.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));

                    if (col.Contains("Can"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Can = @Can");
                    }
                    if (col.Contains("RsltGrNM"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RsltGrNM", tbl.RsltGrNM));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("RsltGrNM = @RsltGrNM");
                    }
                    if (col.Contains("ConvFlg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@ConvFlg", tbl.ConvFlg));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("ConvFlg = @ConvFlg");
                    }
                    if (col.Contains("CommaFlg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@CommaFlg", tbl.CommaFlg));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("CommaFlg = @CommaFlg");
                    }
                    if (col.Contains("RsltComFlg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RsltComFlg", tbl.RsltComFlg));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("RsltComFlg = @RsltComFlg");
                    }
                    if (col.Contains("PermitFlg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@PermitFlg", tbl.PermitFlg));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("PermitFlg = @PermitFlg");
                    }
                    if (col.Contains("RsltFlg"))
                    {
                        prms.Add(dbdata.CreateParameterW("@RsltFlg", tbl.RsltFlg));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("RsltFlg = @RsltFlg");
                    }
                    // The lookup matches whole names, so Rslt, RsltCD and RsltFlg are separate
                    // entries. A change to RsltFlg alone does not also write Rslt.
                    if (col.Contains("Rslt"))
                    {
                        prms.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("Rslt = @Rslt");
                    }
                    if (col.Contains("RsltCD"))
                    {
                        prms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("RsltCD = @RsltCD");
                    }
                    // AddComCD1Conv and AddComCD1 are likewise distinct names. Either can be
                    // written without the other.
                    if (col.Contains("AddComCD1Conv"))
                    {
                        prms.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("AddComCD1Conv = @AddComCD1Conv");
                    }
                    if (col.Contains("AddComCD1"))
                    {
                        prms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("AddComCD1 = @AddComCD1");
                    }
                    if (col.Contains("AddComCD2Conv"))
                    {
                        prms.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("AddComCD2Conv = @AddComCD2Conv");
                    }
                    if (col.Contains("AddComCD2"))
                    {
                        prms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
                        if (!pFirst) sbSQL.Append(", ");
                        pFirst = false;
                        sbSQL.Append("AddComCD2 = @AddComCD2");
                    }

                    // Audit assignments follow whatever subset of the thirteen columns was
                    // written, or stand alone if none matched.
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

                    prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpPC = @UpPC");

                    prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!pFirst) sbSQL.Append(", ");
                    pFirst = false;
                    sbSQL.Append("UpStaff = @UpStaff");

                    // Both key parts must match. A row with the same RsltGrCD but a different
                    // InpKey is left untouched.
                    sbSQL.Append(" WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey");

                    return dbdata.Execute(sbSQL.ToString(), prms);
                }
            }

            // Full path: both key parameters are bound here because nothing was added to prms
            // above.
            prms.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
            prms.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));

            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@RsltGrNM", tbl.RsltGrNM));
            prms.Add(dbdata.CreateParameterW("@ConvFlg", tbl.ConvFlg));
            prms.Add(dbdata.CreateParameterW("@CommaFlg", tbl.CommaFlg));
            prms.Add(dbdata.CreateParameterW("@RsltComFlg", tbl.RsltComFlg));
            prms.Add(dbdata.CreateParameterW("@PermitFlg", tbl.PermitFlg));
            prms.Add(dbdata.CreateParameterW("@RsltFlg", tbl.RsltFlg));
            prms.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            prms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            prms.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
            prms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            prms.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
            prms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));


            prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // All thirteen non-key columns are overwritten from the record, followed by the audit
            // columns, and the WHERE clause is identical to the partial statement.
            return dbdata.Execute(" UPDATE GLMstRsltGr SET "
                                                 + "  Can = @Can"
                                                 + " ,RsltGrNM = @RsltGrNM"
                                                 + " ,ConvFlg = @ConvFlg"
                                                 + " ,CommaFlg = @CommaFlg"
                                                 + " ,RsltComFlg = @RsltComFlg"
                                                 + " ,PermitFlg = @PermitFlg"
                                                 + " ,RsltFlg = @RsltFlg"
                                                 + " ,Rslt = @Rslt"
                                                 + " ,RsltCD = @RsltCD"
                                                 + " ,AddComCD1Conv = @AddComCD1Conv"
                                                 + " ,AddComCD1 = @AddComCD1"
                                                 + " ,AddComCD2Conv = @AddComCD2Conv"
                                                 + " ,AddComCD2 = @AddComCD2"
                                                 + " ,UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
                                                 + " ,UpDTTM = CURRENT_TIMESTAMP"
                                                 + " ,UpPC = @UpPC"
                                                 + " ,UpStaff = @UpStaff"
                                                 + " WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey"
                                                 , prms);
        }
        #endregion

    }

}
