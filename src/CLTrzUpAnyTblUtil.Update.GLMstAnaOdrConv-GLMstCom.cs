/*
 * Writes one edited record back to one of three tables (GLMstAnaOdrConv, GLMstCnt or GLMstCom)
 * with a parameterized SQL UPDATE, and returns the CLError that dbdata.Execute gives back. Each
 * method first asks the record for its state and its changed field names. When the record is
 * UPDATED and has such names, the method builds a SET list holding only those columns; otherwise
 * it runs a fixed statement that writes every non-key column. Both paths bind the key columns for
 * the WHERE clause and set the same four standard columns: UpSeq, UpDTTM, UpPC and UpStaff. The
 * methods share no state, and each call builds its own parameter list and statement text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;

using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
    {
    /// <summary>
    /// 任意テーブル更新コマンドライン抽象クラス ユーティリティ
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
        {
        /// <summary>
        /// レコード更新処理
        /// </summary>
        /// <param name="dbdata">DBデータ操作オブジェクト</param>
        /// <param name="tbl">更新対象レコード</param>
        /// <returns>エラーオブジェクト</returns>
        private static CLError UpdateRecordGLMstAnaOdrConv(CLDataDBData dbdata, CLDataGLMstAnaOdrConv tbl)
            {
            // One list serves both paths, because the partial path returns from inside its branch;
            // in a single call, parameters added there are never followed by the full path's
            // additions.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>();
            // Only a record in the UPDATED state takes the partial path; any other state, or a
            // changed state with no differing field names, falls through to the full update below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
                {
                //------------------------------
                // 変更フィールドあり：部分更新
                //------------------------------
                var uniqueKeys = tbl.GetDiffFieldNames().ToLookup(it => it);
                // ToLookup groups equal names, so Count is the number of distinct changed names,
                // and a name listed twice still gives its SET clause once; for example, Male,
                // Male, SAge gives a Count of 2. The lookup uses the default string comparer, so
                // the matching against the column literals below is exact and case-sensitive.
                if (uniqueKeys.Count > 0)
                    {
                    // The statement text grows in step with lstParam: each placeholder appended to
                    // this builder needs a parameter of the same name in the list by the time
                    // Execute runs.
                    var sb = new System.Text.StringBuilder();
                    sb.Append("UPDATE GLMstAnaOdrConv SET ");
                    bool isTop = true;     // 連結制御 true:先頭項目 false:先頭項目以外

                    // キー
                    lstParam.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    // The keys are bound before any changed column is checked because the WHERE
                    // clause appended at the end refers to all five, even when no non-key column
                    // ends up in the SET list.
                    lstParam.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    lstParam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    lstParam.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    // Priority is bound with CreateParameter while the other keys use
                    // CreateParameterW. The full-update path below makes the same choice for each
                    // column, and the two paths must be kept matching when one of them changes.
                    lstParam.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
                    // キー以外
                    if (uniqueKeys.Contains("Can"))
                        {
                        // Each block adds its parameter only when it also appends the matching SET
                        // clause. An unchanged column therefore neither appears in the statement
                        // nor carries a parameter, and its stored value in the table is left
                        // untouched.
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        // The first clause appended gets no leading comma and every later one gets
                        // one; with Male and SAge changed, the text reads "Male = @Male, SAge =
                        // @SAge". The assignment isTop = false runs whether or not the if fires,
                        // because it is a separate statement sharing the line.
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Can = @Can");
                        }
                    if (uniqueKeys.Contains("Male"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Male", tbl.Male));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Male = @Male");
                        }
                    if (uniqueKeys.Contains("Female"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Female", tbl.Female));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Female = @Female");
                        }
                    if (uniqueKeys.Contains("OtherSex"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("OtherSex = @OtherSex");
                        }
                    if (uniqueKeys.Contains("Unisex"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Unisex = @Unisex");
                        }
                    if (uniqueKeys.Contains("SAge"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("SAge = @SAge");
                        }
                    if (uniqueKeys.Contains("EAge"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("EAge = @EAge");
                        }
                    if (uniqueKeys.Contains("Dialy0"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Dialy0 = @Dialy0");
                        }
                    if (uniqueKeys.Contains("Dialy1"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Dialy1 = @Dialy1");
                        }
                    if (uniqueKeys.Contains("Dialy2"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Dialy2 = @Dialy2");
                        }
                    if (uniqueKeys.Contains("Dialy3"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Dialy3 = @Dialy3");
                        }
                    if (uniqueKeys.Contains("Ope0"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Ope0 = @Ope0");
                        }
                    if (uniqueKeys.Contains("Ope1"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Ope1 = @Ope1");
                        }
                    if (uniqueKeys.Contains("Ope2"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Ope2 = @Ope2");
                        }
                    if (uniqueKeys.Contains("Ope3"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Ope3 = @Ope3");
                        }
                    if (uniqueKeys.Contains("InOut"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
                        if (!isTop) sb.Append(", "); isTop = false;
                        // The square brackets quote the column name as an identifier; the fixed
                        // statement in the full path quotes [InOut] the same way.
                        sb.Append("[InOut] = @InOut");     // ★[InOut] 対応
                        }
                    if (uniqueKeys.Contains("FacilitiesCD"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("FacilitiesCD = @FacilitiesCD");
                        }
                    if (uniqueKeys.Contains("DepTyp"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("DepTyp = @DepTyp");
                        }
                    if (uniqueKeys.Contains("DepCD"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("DepCD = @DepCD");
                        }
                    if (uniqueKeys.Contains("ChkTyp"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("ChkTyp = @ChkTyp");
                        }
                    if (uniqueKeys.Contains("QuantityL"))
                        {
                        // QuantityL, QuantityH and RsltCD are bound with CreateParameter rather
                        // than CreateParameterW, which matches how the full path binds them.
                        lstParam.Add(dbdata.CreateParameter("@QuantityL", tbl.QuantityL));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("QuantityL = @QuantityL");
                        }
                    if (uniqueKeys.Contains("QuantityH"))
                        {
                        lstParam.Add(dbdata.CreateParameter("@QuantityH", tbl.QuantityH));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("QuantityH = @QuantityH");
                        }
                    if (uniqueKeys.Contains("RsltCD"))
                        {
                        lstParam.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("RsltCD = @RsltCD");
                        }
                    if (uniqueKeys.Contains("AddComCD1"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("AddComCD1 = @AddComCD1");
                        }
                    if (uniqueKeys.Contains("AddComCD2"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("AddComCD2 = @AddComCD2");
                        }
                    // Changed names that match none of these blocks, such as a key column name,
                    // are ignored. Neither path ever places a key column in SET; keys only select
                    // the row.
                    if (uniqueKeys.Contains("OnlDil"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@OnlDil", tbl.OnlDil));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("OnlDil = @OnlDil");
                        }

                    // 標準
                    if (!isTop) sb.Append(", "); isTop = false;
                    // The standard clauses are appended unconditionally, so the SET list is never
                    // empty: if every changed name was ignored above, the statement still runs and
                    // touches only these four columns. UpSeq is computed from its stored value and
                    // wraps at 32767, so 41 becomes 42 and 32767 becomes 0.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isTop) sb.Append(", "); isTop = false;
                    // CURRENT_TIMESTAMP is evaluated by the database when the statement runs, so
                    // UpDTTM takes the server's clock and needs no parameter.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC and UpStaff are bound here, not with the keys, because only these
                    // standard clauses use them; both values are read again on each call, from
                    // CLAPF.Instance and from CLTrzCmdIO.
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpStaff = @UpStaff");
                    // The leading space separates WHERE from the last SET item. The row is matched
                    // on all five key columns, using the key values held in tbl.
                    sb.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority");
                    // The error object from Execute is returned unchanged, and the full-update
                    // code below does not run for this call.
                    return dbdata.Execute(sb.ToString(), lstParam);
                    }
                }

            //------------------------------
            // 変更フィールドなし：全更新
            //------------------------------
            // キー
            lstParam.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            // The full path binds every column of the record, whichever fields changed, starting
            // with the same five keys the partial path binds.
            lstParam.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            lstParam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lstParam.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            lstParam.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            // キー以外
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            // Non-key values come straight from tbl, so columns the caller did not change are
            // rewritten with whatever tbl currently holds.
            lstParam.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            lstParam.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            lstParam.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            lstParam.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            lstParam.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            lstParam.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            lstParam.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            lstParam.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            lstParam.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            lstParam.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            lstParam.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            lstParam.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            lstParam.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            lstParam.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            lstParam.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            lstParam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            lstParam.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            lstParam.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            lstParam.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            lstParam.Add(dbdata.CreateParameter("@QuantityL", tbl.QuantityL));
            lstParam.Add(dbdata.CreateParameter("@QuantityH", tbl.QuantityH));
            lstParam.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            lstParam.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            lstParam.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            lstParam.Add(dbdata.CreateParameterW("@OnlDil", tbl.OnlDil));

            // 標準
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // Only the two standard values that come from the client are bound; UpSeq and UpDTTM
            // are computed inside the SQL itself, as in the partial path.
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Every placeholder in this text has a parameter bound above, and the standard clauses
            // and WHERE keys are the same as in the partial path. A column added to the table has
            // to be added here, to the list above, and as a new block in the partial branch.
            return dbdata.Execute("UPDATE GLMstAnaOdrConv SET Can = @Can, Male = @Male, Female = @Female, OtherSex = @OtherSex, Unisex = @Unisex, SAge = @SAge, EAge = @EAge, Dialy0 = @Dialy0, Dialy1 = @Dialy1, Dialy2 = @Dialy2, Dialy3 = @Dialy3, Ope0 = @Ope0, Ope1 = @Ope1, Ope2 = @Ope2, Ope3 = @Ope3, [InOut] = @InOut, FacilitiesCD = @FacilitiesCD, DepTyp = @DepTyp, DepCD = @DepCD, ChkTyp = @ChkTyp, QuantityL = @QuantityL, QuantityH = @QuantityH, RsltCD = @RsltCD, AddComCD1 = @AddComCD1, AddComCD2 = @AddComCD2, OnlDil = @OnlDil, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", lstParam);
            }

        /// <summary>
        /// レコード更新処理
        /// </summary>
        /// <param name="dbdata">DBデータ操作オブジェクト</param>
        /// <param name="tbl">更新対象レコード</param>
        /// <returns>エラーオブジェクト</returns>
        private static CLError UpdateRecordGLMstCnt(CLDataDBData dbdata, CLDataGLMstCnt tbl)
            {
            // Follows the same two-path pattern as the GLMstAnaOdrConv method; here the row is
            // selected by CntCategory and CntID.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
                {
                //------------------------------
                // 変更フィールドあり：部分更新
                //------------------------------
                var uniqueKeys = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An UPDATED record that reports no changed names skips this block and falls
                // through to the full update, as in the other two methods.
                if (uniqueKeys.Count > 0)
                    {
                    var sb = new System.Text.StringBuilder();
                    // Worked example: with CntNM and EndNO changed, the text becomes "UPDATE
                    // GLMstCnt SET CntNM = @CntNM, EndNO = @EndNO, UpSeq = ..., UpDTTM =
                    // CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ...", bound with
                    // six parameters: two keys, two changed columns, UpPC and UpStaff.
                    sb.Append("UPDATE GLMstCnt SET ");
                    bool isTop = true;     // 連結制御 true:先頭項目 false:先頭項目以外

                    // キー
                    lstParam.Add(dbdata.CreateParameterW("@CntCategory", tbl.CntCategory));
                    // Both keys use CreateParameterW, here and in the full path.
                    lstParam.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
                    // キー以外
                    if (uniqueKeys.Contains("Can"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Can = @Can");
                        }
                    if (uniqueKeys.Contains("CntNM"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@CntNM", tbl.CntNM));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("CntNM = @CntNM");
                        }
                    if (uniqueKeys.Contains("CntOpFlg"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@CntOpFlg", tbl.CntOpFlg));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("CntOpFlg = @CntOpFlg");
                        }
                    if (uniqueKeys.Contains("CntMD"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@CntMD", tbl.CntMD));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("CntMD = @CntMD");
                        }
                    if (uniqueKeys.Contains("WeekFstDate"))
                        {
                        // WeekFstDate, StartNO and EndNO use CreateParameter, the same binding the
                        // full path gives them.
                        lstParam.Add(dbdata.CreateParameter("@WeekFstDate", tbl.WeekFstDate));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("WeekFstDate = @WeekFstDate");
                        }
                    if (uniqueKeys.Contains("StartNO"))
                        {
                        lstParam.Add(dbdata.CreateParameter("@StartNO", tbl.StartNO));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("StartNO = @StartNO");
                        }
                    if (uniqueKeys.Contains("EndNO"))
                        {
                        lstParam.Add(dbdata.CreateParameter("@EndNO", tbl.EndNO));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("EndNO = @EndNO");
                        }

                    // 標準
                    if (!isTop) sb.Append(", "); isTop = false;
                    // The standard clauses follow the same rules as in the first method: they are
                    // always appended, and UpSeq wraps from 32767 back to 0.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpStaff = @UpStaff");
                    // Two key columns select the row; their values come from tbl, and neither key
                    // is ever in the SET list.
                    sb.Append(" WHERE CntCategory = @CntCategory AND CntID = @CntID");
                    // Returns the Execute result directly, so the full update below is skipped.
                    return dbdata.Execute(sb.ToString(), lstParam);
                    }
                }

            //------------------------------
            // 変更フィールドなし：全更新
            //------------------------------
            // キー
            lstParam.Add(dbdata.CreateParameterW("@CntCategory", tbl.CntCategory));
            lstParam.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
            // キー以外
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lstParam.Add(dbdata.CreateParameterW("@CntNM", tbl.CntNM));
            lstParam.Add(dbdata.CreateParameterW("@CntOpFlg", tbl.CntOpFlg));
            lstParam.Add(dbdata.CreateParameterW("@CntMD", tbl.CntMD));
            lstParam.Add(dbdata.CreateParameter("@WeekFstDate", tbl.WeekFstDate));
            lstParam.Add(dbdata.CreateParameter("@StartNO", tbl.StartNO));
            lstParam.Add(dbdata.CreateParameter("@EndNO", tbl.EndNO));

            // 標準
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Writes all seven non-key columns of GLMstCnt from tbl, plus the four standard
            // columns, whatever the record reported as changed.
            return dbdata.Execute("UPDATE GLMstCnt SET Can = @Can, CntNM = @CntNM, CntOpFlg = @CntOpFlg, CntMD = @CntMD, WeekFstDate = @WeekFstDate, StartNO = @StartNO, EndNO = @EndNO, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE CntCategory = @CntCategory AND CntID = @CntID", lstParam);
            }

        /// <summary>
        /// レコード更新処理
        /// </summary>
        /// <param name="dbdata">DBデータ操作オブジェクト</param>
        /// <param name="tbl">更新対象レコード</param>
        /// <returns>エラーオブジェクト</returns>
        private static CLError UpdateRecordGLMstCom(CLDataDBData dbdata, CLDataGLMstCom tbl)
            {
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>();
            // Uses the same branching as the other methods: only an UPDATED record with at least
            // one changed name gets the column-by-column statement.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
                {
                //------------------------------
                // 変更フィールドあり：部分更新
                //------------------------------
                var uniqueKeys = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (uniqueKeys.Count > 0)
                    {
                    var sb = new System.Text.StringBuilder();
                    // Worked example: if the only changed name is "ComCD", no block below matches,
                    // and the statement is just the four standard clauses plus the WHERE on ItemCD
                    // and ComCD, bound with four parameters.
                    sb.Append("UPDATE GLMstCom SET ");
                    bool isTop = true;     // 連結制御 true:先頭項目 false:先頭項目以外

                    // キー
                    lstParam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    // ComCD is bound with CreateParameter and ItemCD with CreateParameterW, in
                    // both paths of this method.
                    lstParam.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
                    // キー以外
                    if (uniqueKeys.Contains("Can"))
                        {
                        // Can comes first in all three methods; whichever changed column comes
                        // earliest in this fixed order is written without a leading comma.
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Can = @Can");
                        }
                    if (uniqueKeys.Contains("Com"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Com", tbl.Com));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Com = @Com");
                        }
                    if (uniqueKeys.Contains("ComLong"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@ComLong", tbl.ComLong));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("ComLong = @ComLong");
                        }
                    if (uniqueKeys.Contains("Dialy"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Dialy", tbl.Dialy));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Dialy = @Dialy");
                        }
                    if (uniqueKeys.Contains("Ope"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Ope", tbl.Ope));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Ope = @Ope");
                        }
                    if (uniqueKeys.Contains("Rep"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@Rep", tbl.Rep));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("Rep = @Rep");
                        }
                    if (uniqueKeys.Contains("FacilitiesCD"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("FacilitiesCD = @FacilitiesCD");
                        }
                    if (uniqueKeys.Contains("InfTyp"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@InfTyp", tbl.InfTyp));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("InfTyp = @InfTyp");
                        }
                    if (uniqueKeys.Contains("InfCD"))
                        {
                        lstParam.Add(dbdata.CreateParameterW("@InfCD", tbl.InfCD));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("InfCD = @InfCD");
                        }
                    if (uniqueKeys.Contains("ForeColID"))
                        {
                        // ForeColID and BackColID use CreateParameter, the same binding the full
                        // path gives them.
                        lstParam.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("ForeColID = @ForeColID");
                        }
                    if (uniqueKeys.Contains("BackColID"))
                        {
                        lstParam.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));
                        if (!isTop) sb.Append(", "); isTop = false;
                        sb.Append("BackColID = @BackColID");
                        }

                    // 標準
                    if (!isTop) sb.Append(", "); isTop = false;
                    // Because these standard clauses are always present, every write through this
                    // method advances UpSeq and resets UpDTTM, even when no listed column was
                    // matched.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isTop) sb.Append(", "); isTop = false;
                    sb.Append("UpStaff = @UpStaff");
                    // The row is matched on ItemCD and ComCD, with the values held in tbl.
                    sb.Append(" WHERE ItemCD = @ItemCD AND ComCD = @ComCD");
                    return dbdata.Execute(sb.ToString(), lstParam);
                    }
                }

            //------------------------------
            // 変更フィールドなし：全更新
            //------------------------------
            // キー
            lstParam.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lstParam.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
            // キー以外
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lstParam.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            lstParam.Add(dbdata.CreateParameterW("@ComLong", tbl.ComLong));
            lstParam.Add(dbdata.CreateParameterW("@Dialy", tbl.Dialy));
            lstParam.Add(dbdata.CreateParameterW("@Ope", tbl.Ope));
            lstParam.Add(dbdata.CreateParameterW("@Rep", tbl.Rep));
            lstParam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            lstParam.Add(dbdata.CreateParameterW("@InfTyp", tbl.InfTyp));
            lstParam.Add(dbdata.CreateParameterW("@InfCD", tbl.InfCD));
            lstParam.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
            lstParam.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));

            // 標準
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Writes all eleven non-key columns of GLMstCom from tbl, plus the four standard
            // columns; its placeholders match the parameter list built just above.
            return dbdata.Execute("UPDATE GLMstCom SET Can = @Can, Com = @Com, ComLong = @ComLong, Dialy = @Dialy, Ope = @Ope, Rep = @Rep, FacilitiesCD = @FacilitiesCD, InfTyp = @InfTyp, InfCD = @InfCD, ForeColID = @ForeColID, BackColID = @BackColID, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND ComCD = @ComCD", lstParam);
            }
        }
    }
