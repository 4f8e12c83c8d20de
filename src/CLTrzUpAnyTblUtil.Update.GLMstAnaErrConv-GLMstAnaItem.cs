/*
 * Writes the in-memory GLMstAnaErrConv and GLMstAnaItem records back to their tables as
 * parameterized SQL UPDATE statements. Each method first looks at the record's data state and its
 * list of changed field names. When the record is UPDATED and names at least one change, the
 * method builds a SET clause holding only the changed columns. Otherwise it runs a fixed statement
 * that rewrites every data column it knows. Both paths also set the audit columns UpSeq, UpDTTM,
 * UpPC and UpStaff, and both find the row by AnaCD, AnaSeq, ItemCD and MstKindCD, plus Priority
 * for GLMstAnaErrConv. The SQL text and the parameter list go together to the Execute method of
 * the database object, and its CLError is returned as is.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// UpdateRecordAnyTbl を用いてデータ変更（IF文使用）
        /// </summary>
        private static CLError UpdateRecordGLMstAnaErrConv(CLDataDBData dbdata, CLDataGLMstAnaErrConv tbl)
        {
            // Both paths add to this one list. The partial path returns before the full path
            // starts, so a single call never mixes the parameters of the two statements.
            var lst = new List<IDbDataParameter>();

            // Only the UPDATED state takes the partial path. A record in any other state falls
            // through to the full statement below, and so does an UPDATED record whose diff list
            // turns out empty; that statement writes every column from the record's current
            // values.
            if ((tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED))
            {
                // 変更の差異ビット情報
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                // 変更項目があった場合のみ
                if (diffFieldNames.Count > 0)
                {
                    // The lookup built above groups equal names, so a name listed twice gives one
                    // key and one SET entry. Contains uses default string equality, so a diff name
                    // must match the column name exactly, including case; for example, "can" would
                    // not select the Can branch.
                    StringBuilder by = new StringBuilder();
                    by.Append("UPDATE GLMstAnaErrConv SET ");
                    // The flag starts true, so the first assignment gets no separator in front of
                    // it, and each branch clears the flag after its check. With only Male and SAge
                    // changed, the clause reads "SET Male = @Male, SAge = @SAge, UpSeq = ...",
                    // with no comma right after SET.
                    bool divComma = true;                 // SQL文の区切り「, 」を抑制する

                    // ★[I/F]キー構成
                    lst.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    // The key parameters are added whatever changed, because the WHERE clause
                    // appended at the end names all five of them. They carry the record's current
                    // key values, and no branch below writes a key column.
                    lst.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    lst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    lst.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    // Priority is the only key built with CreateParameter rather than
                    // CreateParameterW, and the full path below makes the same choice. When adding
                    // or moving a column, use the same factory for it in both paths so that both
                    // statements pass it the same way.
                    lst.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
                    // ★[I/F]データ格納
                    if (diffFieldNames.Contains("Can"))
                    {
                        // Every branch follows the same steps: add the parameter, emit ", " unless
                        // this is the first assignment, clear the flag, and append "Column =
                        // @Column". The parameter and its assignment are added together, so the
                        // SQL never names a parameter that is missing from the list.
                        lst.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Can = @Can");
                    }
                    if (diffFieldNames.Contains("Male"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Male", tbl.Male));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Male = @Male");
                    }
                    if (diffFieldNames.Contains("Female"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Female", tbl.Female));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Female = @Female");
                    }
                    if (diffFieldNames.Contains("OtherSex"))
                    {
                        lst.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("OtherSex = @OtherSex");
                    }
                    if (diffFieldNames.Contains("Unisex"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Unisex = @Unisex");
                    }
                    if (diffFieldNames.Contains("SAge"))
                    {
                        lst.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("SAge = @SAge");
                    }
                    if (diffFieldNames.Contains("EAge"))
                    {
                        lst.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("EAge = @EAge");
                    }
                    // The branches run in a fixed order, so the SET clause lists changed columns
                    // in this order whatever order GetDiffFieldNames returns. For example, a diff
                    // of Dialy1 then Can still gives "Can = @Can, Dialy1 = @Dialy1".
                    if (diffFieldNames.Contains("Dialy0"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Dialy0 = @Dialy0");
                    }
                    if (diffFieldNames.Contains("Dialy1"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Dialy1 = @Dialy1");
                    }
                    if (diffFieldNames.Contains("Dialy2"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Dialy2 = @Dialy2");
                    }
                    if (diffFieldNames.Contains("Dialy3"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Dialy3 = @Dialy3");
                    }
                    if (diffFieldNames.Contains("Ope0"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Ope0 = @Ope0");
                    }
                    if (diffFieldNames.Contains("Ope1"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Ope1 = @Ope1");
                    }
                    if (diffFieldNames.Contains("Ope2"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Ope2 = @Ope2");
                    }
                    if (diffFieldNames.Contains("Ope3"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Ope3 = @Ope3");
                    }
                    // The column name is written as the bracket-quoted identifier [InOut], while
                    // its parameter stays @InOut. The fixed statement in the full path quotes it
                    // the same way, and the two should be kept alike.
                    if (diffFieldNames.Contains("InOut"))
                    {
                        lst.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("[InOut] = @InOut");
                    }
                    if (diffFieldNames.Contains("FacilitiesCD"))
                    {
                        lst.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("FacilitiesCD = @FacilitiesCD");
                    }
                    if (diffFieldNames.Contains("DepTyp"))
                    {
                        lst.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("DepTyp = @DepTyp");
                    }
                    if (diffFieldNames.Contains("DepCD"))
                    {
                        lst.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("DepCD = @DepCD");
                    }
                    if (diffFieldNames.Contains("Timming"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Timming", tbl.Timming));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Timming = @Timming");
                    }
                    if (diffFieldNames.Contains("ChkTyp"))
                    {
                        lst.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("ChkTyp = @ChkTyp");
                    }
                    // AnaErrPos is one of seven data columns built with CreateParameter instead of
                    // CreateParameterW; the others are QualityL, QualityH, FloatRslt, RsltCD,
                    // UnitFactorA and UnitFactorB. The full path uses the same factory for each of
                    // them.
                    if (diffFieldNames.Contains("AnaErrPos"))
                    {
                        lst.Add(dbdata.CreateParameter("@AnaErrPos", tbl.AnaErrPos));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("AnaErrPos = @AnaErrPos");
                    }
                    if (diffFieldNames.Contains("SetTyp"))
                    {
                        lst.Add(dbdata.CreateParameterW("@SetTyp", tbl.SetTyp));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("SetTyp = @SetTyp");
                    }
                    if (diffFieldNames.Contains("Stop"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Stop", tbl.Stop));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Stop = @Stop");
                    }
                    if (diffFieldNames.Contains("Pat"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Pat", tbl.Pat));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Pat = @Pat");
                    }
                    if (diffFieldNames.Contains("QC"))
                    {
                        lst.Add(dbdata.CreateParameterW("@QC", tbl.QC));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("QC = @QC");
                    }
                    if (diffFieldNames.Contains("Quality"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Quality", tbl.Quality));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Quality = @Quality");
                    }
                    // QualityL and QualityH are checked on their own. If only QualityH appears in
                    // the diff list, only QualityH = @QualityH is written and the stored QualityL
                    // is left as it is.
                    if (diffFieldNames.Contains("QualityL"))
                    {
                        lst.Add(dbdata.CreateParameter("@QualityL", tbl.QualityL));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("QualityL = @QualityL");
                    }
                    if (diffFieldNames.Contains("QualityH"))
                    {
                        lst.Add(dbdata.CreateParameter("@QualityH", tbl.QualityH));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("QualityH = @QualityH");
                    }
                    if (diffFieldNames.Contains("RsltConv"))
                    {
                        lst.Add(dbdata.CreateParameterW("@RsltConv", tbl.RsltConv));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("RsltConv = @RsltConv");
                    }
                    if (diffFieldNames.Contains("AnaErrConv"))
                    {
                        lst.Add(dbdata.CreateParameterW("@AnaErrConv", tbl.AnaErrConv));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("AnaErrConv = @AnaErrConv");
                    }
                    if (diffFieldNames.Contains("AddComCD1Conv"))
                    {
                        lst.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("AddComCD1Conv = @AddComCD1Conv");
                    }
                    if (diffFieldNames.Contains("AddComCD2Conv"))
                    {
                        lst.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("AddComCD2Conv = @AddComCD2Conv");
                    }
                    if (diffFieldNames.Contains("Rslt"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Rslt = @Rslt");
                    }
                    if (diffFieldNames.Contains("FloatCom"))
                    {
                        lst.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("FloatCom = @FloatCom");
                    }
                    if (diffFieldNames.Contains("FloatRslt"))
                    {
                        lst.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("FloatRslt = @FloatRslt");
                    }
                    if (diffFieldNames.Contains("RsltCD"))
                    {
                        lst.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("RsltCD = @RsltCD");
                    }
                    if (diffFieldNames.Contains("AnaErr"))
                    {
                        lst.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("AnaErr = @AnaErr");
                    }
                    if (diffFieldNames.Contains("AddComCD1"))
                    {
                        lst.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("AddComCD1 = @AddComCD1");
                    }
                    if (diffFieldNames.Contains("AddComCD2"))
                    {
                        lst.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("AddComCD2 = @AddComCD2");
                    }
                    if (diffFieldNames.Contains("UnitFactorA"))
                    {
                        lst.Add(dbdata.CreateParameter("@UnitFactorA", tbl.UnitFactorA));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("UnitFactorA = @UnitFactorA");
                    }
                    if (diffFieldNames.Contains("UnitFactorB"))
                    {
                        lst.Add(dbdata.CreateParameter("@UnitFactorB", tbl.UnitFactorB));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("UnitFactorB = @UnitFactorB");
                    }
                    if (diffFieldNames.Contains("DstItemCD"))
                    {
                        lst.Add(dbdata.CreateParameterW("@DstItemCD", tbl.DstItemCD));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("DstItemCD = @DstItemCD");
                    }
                    if (diffFieldNames.Contains("DstKindCD"))
                    {
                        lst.Add(dbdata.CreateParameterW("@DstKindCD", tbl.DstKindCD));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("DstKindCD = @DstKindCD");
                    }
                    if (diffFieldNames.Contains("Description"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Description", tbl.Description));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Description = @Description");
                    }
                    // ChkAnaFlg is the last data branch. A new column for this table needs a
                    // branch here, a parameter in the full path and an assignment in the fixed SQL
                    // string; otherwise the two paths would write different sets of columns.
                    if (diffFieldNames.Contains("ChkAnaFlg"))
                    {
                        lst.Add(dbdata.CreateParameterW("@ChkAnaFlg", tbl.ChkAnaFlg));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("ChkAnaFlg = @ChkAnaFlg");
                    }


                    #region From Item25x
                    // The audit columns are appended after the data branches without any
                    // condition. Even when no branch matched, for instance when the diff list
                    // holds only key names, the SET clause is not empty and the statement is still
                    // well formed. The separator check stays so that a comma appears only when a
                    // data column came first.
                    if (!divComma)
                        by.Append(", ");
                    // The database computes UpSeq from the value already stored, not from the
                    // record. A stored 41 becomes 42, while a stored value of 32767 or more
                    // becomes 0.
                    divComma = false;
                    by.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    // UpDTTM takes CURRENT_TIMESTAMP, which the database evaluates when the
                    // statement runs, so no parameter is needed for it.
                    if (!divComma)
                        by.Append(", ");
                    divComma = false;
                    by.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // UpPC and UpStaff are read at call time from CLAPF.Instance and CLTrzCmdIO,
                    // not from tbl. Each is added to the list next to its assignment, as in the
                    // data branches.
                    lst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!divComma)
                        by.Append(", ");
                    divComma = false;
                    by.Append("UpPC = @UpPC");

                    lst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!divComma)
                        by.Append(", ");
                    divComma = false;
                    by.Append("UpStaff = @UpStaff");
                    #endregion From Item25x

                    by.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority");
                    // The WHERE clause appended just above completes the statement. Execute
                    // receives the SQL and every parameter collected so far, and its CLError is
                    // returned without running the full-update path.
                    return dbdata.Execute(by.ToString(), lst);
                }
            }

            // ★[I/F]データ格納
            lst.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            // On the full path every column is bound from the record, whether or not it changed,
            // and the fixed statement below names each of these parameters once. Adding a
            // parameter here without its assignment, or an assignment without its parameter, puts
            // the list and the SQL out of step.
            lst.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            lst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lst.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            lst.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            lst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lst.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            lst.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            lst.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            lst.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            lst.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            lst.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            lst.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            lst.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            lst.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            lst.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            lst.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            lst.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            lst.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            lst.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            lst.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            lst.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            lst.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            lst.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            lst.Add(dbdata.CreateParameterW("@Timming", tbl.Timming));
            lst.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            // Here as well, AnaErrPos and the six other columns listed in the partial path use
            // CreateParameter, matching the choices made there.
            lst.Add(dbdata.CreateParameter("@AnaErrPos", tbl.AnaErrPos));
            lst.Add(dbdata.CreateParameterW("@SetTyp", tbl.SetTyp));
            lst.Add(dbdata.CreateParameterW("@Stop", tbl.Stop));
            lst.Add(dbdata.CreateParameterW("@Pat", tbl.Pat));
            lst.Add(dbdata.CreateParameterW("@QC", tbl.QC));
            lst.Add(dbdata.CreateParameterW("@Quality", tbl.Quality));
            lst.Add(dbdata.CreateParameter("@QualityL", tbl.QualityL));
            lst.Add(dbdata.CreateParameter("@QualityH", tbl.QualityH));
            lst.Add(dbdata.CreateParameterW("@RsltConv", tbl.RsltConv));
            lst.Add(dbdata.CreateParameterW("@AnaErrConv", tbl.AnaErrConv));
            lst.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
            lst.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
            lst.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            lst.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
            lst.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
            lst.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            lst.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
            lst.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            lst.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            lst.Add(dbdata.CreateParameter("@UnitFactorA", tbl.UnitFactorA));
            lst.Add(dbdata.CreateParameter("@UnitFactorB", tbl.UnitFactorB));
            lst.Add(dbdata.CreateParameterW("@DstItemCD", tbl.DstItemCD));
            lst.Add(dbdata.CreateParameterW("@DstKindCD", tbl.DstKindCD));
            lst.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            lst.Add(dbdata.CreateParameterW("@ChkAnaFlg", tbl.ChkAnaFlg));

            #region From Item26x
            // The audit values come from the same sources as in the partial path, so both paths
            // stamp the row the same way. UpSeq and UpDTTM take no parameters because the fixed
            // SQL computes them.
            lst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            #endregion

            // The fixed statement sets the data columns in the same order as the branches above
            // and matches the row on all five key columns. If no row has those key values, the
            // UPDATE changes no rows, and the result is whatever Execute reports for that case.
            return dbdata.Execute("UPDATE GLMstAnaErrConv SET Can = @Can, Male = @Male, Female = @Female, OtherSex = @OtherSex, Unisex = @Unisex, SAge = @SAge, EAge = @EAge, Dialy0 = @Dialy0, Dialy1 = @Dialy1, Dialy2 = @Dialy2, Dialy3 = @Dialy3, Ope0 = @Ope0, Ope1 = @Ope1, Ope2 = @Ope2, Ope3 = @Ope3, [InOut] = @InOut, FacilitiesCD = @FacilitiesCD, DepTyp = @DepTyp, DepCD = @DepCD, Timming = @Timming, ChkTyp = @ChkTyp, AnaErrPos = @AnaErrPos, SetTyp = @SetTyp, Stop = @Stop, Pat = @Pat, QC = @QC, Quality = @Quality, QualityL = @QualityL, QualityH = @QualityH, RsltConv = @RsltConv, AnaErrConv = @AnaErrConv, AddComCD1Conv = @AddComCD1Conv, AddComCD2Conv = @AddComCD2Conv, Rslt = @Rslt, FloatCom = @FloatCom, FloatRslt = @FloatRslt, RsltCD = @RsltCD, AnaErr = @AnaErr, AddComCD1 = @AddComCD1, AddComCD2 = @AddComCD2, UnitFactorA = @UnitFactorA, UnitFactorB = @UnitFactorB, DstItemCD = @DstItemCD, DstKindCD = @DstKindCD, Description = @Description, ChkAnaFlg = @ChkAnaFlg, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", lst);
        }

        /// <summary>
        /// UpdateRecordAnyTbl を用いてデータ変更（IF文使用）
        /// </summary>
        private static CLError UpdateRecordGLMstAnaItem(CLDataDBData dbdata, CLDataGLMstAnaItem tbl)
        {
            // This method uses the same two-path design as the GLMstAnaErrConv method above, but
            // with seven data columns and a four-column key that has no Priority.
            var lst = new List<IDbDataParameter>();

            // As above, a record that is not UPDATED, or one with an empty diff list, goes to the
            // full update, which rewrites all seven data columns.
            if ((tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED))
            {
                // 変更の差異ビット情報
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                // 変更項目があった場合のみ
                if (diffFieldNames.Count > 0)
                {
                    // Only the seven names tested below select a column. Any other name in the
                    // diff list, such as a key column, adds nothing to the SET clause, yet the
                    // audit columns are still written.
                    StringBuilder by = new StringBuilder();
                    by.Append("UPDATE GLMstAnaItem SET ");
                    // Worked example: with diffs Seq and DataTyp, the builder gives "UPDATE
                    // GLMstAnaItem SET Seq = @Seq, DataTyp = @DataTyp, UpSeq = ..., UpDTTM = ...,
                    // UpPC = @UpPC, UpStaff = @UpStaff WHERE ...", with a comma only before each
                    // assignment after the first.
                    bool divComma = true;                 // SQL文の区切り「, 」を抑制する

                    // ★[I/F]キー構成
                    lst.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    // Only four key parameters are added here, matching the four-column WHERE
                    // clause at the end. The values come from the record as it is now.
                    lst.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    lst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    lst.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    // ★[I/F]データ格納
                    if (diffFieldNames.Contains("Can"))
                    {
                        lst.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Can = @Can");
                    }
                    // Seq is the only data column of this table built with CreateParameter instead
                    // of CreateParameterW, and the full path uses the same factory for it.
                    if (diffFieldNames.Contains("Seq"))
                    {
                        lst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("Seq = @Seq");
                    }
                    if (diffFieldNames.Contains("SndID"))
                    {
                        lst.Add(dbdata.CreateParameterW("@SndID", tbl.SndID));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("SndID = @SndID");
                    }
                    if (diffFieldNames.Contains("RcvID"))
                    {
                        lst.Add(dbdata.CreateParameterW("@RcvID", tbl.RcvID));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("RcvID = @RcvID");
                    }
                    if (diffFieldNames.Contains("UserID"))
                    {
                        lst.Add(dbdata.CreateParameterW("@UserID", tbl.UserID));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("UserID = @UserID");
                    }
                    if (diffFieldNames.Contains("DataTyp"))
                    {
                        lst.Add(dbdata.CreateParameterW("@DataTyp", tbl.DataTyp));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("DataTyp = @DataTyp");
                    }
                    // QualityConv is the last data branch. A column added to GLMstAnaItem needs a
                    // branch here, plus a parameter and an assignment in the full path.
                    if (diffFieldNames.Contains("QualityConv"))
                    {
                        lst.Add(dbdata.CreateParameterW("@QualityConv", tbl.QualityConv));

                        if (!divComma)
                            by.Append(", ");
                        divComma = false;
                        by.Append("QualityConv = @QualityConv");
                    }

                    #region From Item25x
                    // From here the audit columns follow the same rules as for GLMstAnaErrConv.
                    // UpSeq goes back to 0 from 32767 or more, UpDTTM uses the database timestamp,
                    // and UpPC and UpStaff are taken from CLAPF.Instance and CLTrzCmdIO at call
                    // time.
                    if (!divComma)
                        by.Append(", ");
                    divComma = false;
                    by.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!divComma)
                        by.Append(", ");
                    divComma = false;
                    by.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // The device and staff values are read fresh on each call, so two calls made
                    // under different staff IDs stamp the row differently.
                    lst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!divComma)
                        by.Append(", ");
                    divComma = false;
                    by.Append("UpPC = @UpPC");

                    lst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!divComma)
                        by.Append(", ");
                    divComma = false;
                    by.Append("UpStaff = @UpStaff");
                    #endregion From Item25x

                    by.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD");
                    // Execute receives the built statement and the four key parameters, the
                    // changed-column parameters and the two audit parameters, and its CLError is
                    // returned directly.
                    return dbdata.Execute(by.ToString(), lst);
                }
            }

            // ★[I/F]データ格納
            lst.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            // On the full path all seven data columns are bound from the record's current values,
            // next to the four keys; each parameter here must match one name in the fixed
            // statement below.
            lst.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            lst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            lst.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            lst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            lst.Add(dbdata.CreateParameterW("@SndID", tbl.SndID));
            lst.Add(dbdata.CreateParameterW("@RcvID", tbl.RcvID));
            lst.Add(dbdata.CreateParameterW("@UserID", tbl.UserID));
            lst.Add(dbdata.CreateParameterW("@DataTyp", tbl.DataTyp));
            lst.Add(dbdata.CreateParameterW("@QualityConv", tbl.QualityConv));

            #region From Item26x
            // These two audit parameters complete the list. UpSeq and UpDTTM appear only in the
            // SQL text because the database computes them.
            lst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            #endregion

            // The fixed statement writes the seven data columns in branch order and the four audit
            // columns. It matches on the four key columns only, so Priority plays no part in
            // finding a GLMstAnaItem row.
            return dbdata.Execute("UPDATE GLMstAnaItem SET Can = @Can, Seq = @Seq, SndID = @SndID, RcvID = @RcvID, UserID = @UserID, DataTyp = @DataTyp, QualityConv = @QualityConv, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", lst);
        }
    }
}
