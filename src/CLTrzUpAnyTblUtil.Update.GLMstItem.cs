/*
 * Writes one GLMstItem row back to the database from the values held in a CLDataGLMstItem buffer.
 * It chooses between a statement that sets only the columns the buffer reports as changed and a
 * fixed statement that sets every data column. Both statements find the row by ItemCD, MstKindCD
 * and StartDT. Those three are bound as parameters but never appear in a SET clause, so neither
 * path moves a row to another key. Both stamp the same four audit columns, UpSeq, UpDTTM, UpPC and
 * UpStaff, and pass the SQL text and parameter list to dbdata.Execute, whose result goes straight
 * back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Transactions;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// CMD_ToolBの任意のテーブルの変更を実行するユーティリティ
    /// </summary>
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// GLMstItemのレコードを更新します。
        /// </summary>
        /// <param name="dbdata">DB接続</param>
        /// <param name="tbl">更新するレコード</param>
        /// <returns>実行結果</returns>
        private static Core.CLError UpdateRecordGLMstItem(DB.CLDataDBData dbdata, DB.CLDataGLMstItem tbl)
        {
            // Two paths share this list. A record in the UPDATED state with at least one changed
            // field gets an UPDATE that sets only those fields. Every other case, including an
            // empty change list, falls through to the full UPDATE below.
            var qparams = new List<IDbDataParameter>();

            // Only the UPDATED state takes the partial path. Any other state rewrites every column
            // from the current values in tbl.
            if (tbl.GetCurrentDataState() == DB.CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // GetDiffFieldNames is read once, here. Membership is fixed at this point, while
                // each branch below reads the column's value from tbl when that branch runs.
                // Grouping the names by themselves means a name reported twice still forms one
                // group, so its column is set once. Contains uses the default string comparer,
                // which is exact and case-sensitive: "can" would not select the Can branch. Names
                // that have no branch below, such as the three key columns or an unknown name, are
                // never tested and have no effect on the SET list.
                var df = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Count() on the lookup counts distinct names, so this test is false only when
                // GetDiffFieldNames returned nothing. If every name present lacks a matching
                // branch, the test still passes. The statement built here then sets only the audit
                // columns, which still advances UpSeq and rewrites UpDTTM, UpPC and UpStaff on the
                // matched row. An empty diff list does not mean "do nothing": it falls through to
                // the statement that writes every column.
                if (df.Count() > 0)
                {
                    // The SET list is assembled piece by piece. Each changed column appends "Name
                    // = @Name" to this builder and adds a parameter of the same name to qparams.
                    // The text and the parameter list must stay paired whenever a column is added
                    // to or removed from the branches.
                    StringBuilder sql = new StringBuilder();
                    // The table name and the WHERE clause are fixed. Only the SET list varies, so
                    // two calls for the same row with different diff lists send different
                    // statement texts.
                    sql.Append("UPDATE GLMstItem SET ");
                    // first records whether any assignment has been written after SET yet, so a
                    // comma goes only between assignments, never before the first one. With Can
                    // and Memo changed, the text becomes "SET Can = @Can, Memo = @Memo, UpSeq =
                    // ..." with no leading comma. The audit assignments are always appended after
                    // the data columns, so the SET list is never empty, even when no data branch
                    // matches.
                    bool first = true;

                    // The key parameters are added before any data column, whether or not the key
                    // names appear among the changed names. They feed only the WHERE clause
                    // appended at the end. So if tbl holds a changed ItemCD, MstKindCD or StartDT,
                    // that current value is used to look the row up, not written into it.
                    qparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    qparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                    // StartDT is the third part of the row key alongside ItemCD and MstKindCD. All
                    // three must match for the UPDATE to touch a row, so rows sharing an ItemCD
                    // and MstKindCD but with a different StartDT are left alone.
                    qparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

                    // The branches run in a fixed order, so column order in SET follows this code,
                    // not the order of the diff names. A diff list of Memo then Can still writes
                    // Can before Memo. Each branch adds its parameter, writes a comma when needed,
                    // clears first and appends its assignment.
                    if (df.Contains("EndDT"))
                    {
                        // The value bound is whatever tbl.EndDT holds now. In every branch the
                        // name tested in df, the column, the parameter name and the tbl property
                        // share one spelling, which is what links a reported change to its column.
                        qparams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        // In this first branch first is still true, so no comma is written. When
                        // EndDT has changed, it always opens the SET list.
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("EndDT = @EndDT");
                    }
                    // Can is tested whether or not EndDT matched. Each branch reads df on its own,
                    // so any subset of columns can be combined in one statement, from a single
                    // column up to every branch.
                    if (df.Contains("Can"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Can = @Can");
                    }
                    // Delegate appears as a column name and a parameter name inside the SQL text.
                    // Nothing here quotes or escapes column names, so each name is sent to the
                    // database exactly as written in these strings.
                    if (df.Contains("Delegate"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@Delegate", tbl.Delegate));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Delegate = @Delegate");
                    }
                    if (df.Contains("ItemANM"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ItemANM", tbl.ItemANM));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ItemANM = @ItemANM");
                    }
                    if (df.Contains("ItemPNM"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ItemPNM", tbl.ItemPNM));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ItemPNM = @ItemPNM");
                    }
                    if (df.Contains("ItemFNM"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ItemFNM", tbl.ItemFNM));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ItemFNM = @ItemFNM");
                    }
                    if (df.Contains("ItemSNM"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ItemSNM", tbl.ItemSNM));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ItemSNM = @ItemSNM");
                    }
                    if (df.Contains("ItemTyp"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ItemTyp", tbl.ItemTyp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ItemTyp = @ItemTyp");
                    }
                    if (df.Contains("ItemChkTyp"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ItemChkTyp", tbl.ItemChkTyp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ItemChkTyp = @ItemChkTyp");
                    }
                    if (df.Contains("SectionCD"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("SectionCD = @SectionCD");
                    }
                    if (df.Contains("FieldCD"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("FieldCD = @FieldCD");
                    }
                    if (df.Contains("TitleItemCD"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@TitleItemCD", tbl.TitleItemCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("TitleItemCD = @TitleItemCD");
                    }
                    if (df.Contains("ViewSeq"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ViewSeq", tbl.ViewSeq));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ViewSeq = @ViewSeq");
                    }
                    if (df.Contains("ValidLv"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ValidLv", tbl.ValidLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ValidLv = @ValidLv");
                    }
                    if (df.Contains("ContCD"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCD = @ContCD");
                    }
                    if (df.Contains("ContCD1"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCD1", tbl.ContCD1));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCD1 = @ContCD1");
                    }
                    if (df.Contains("ContCD2"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCD2", tbl.ContCD2));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCD2 = @ContCD2");
                    }
                    if (df.Contains("ContCDEmg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCDEmg", tbl.ContCDEmg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCDEmg = @ContCDEmg");
                    }
                    if (df.Contains("ContCDAsp"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCDAsp", tbl.ContCDAsp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCDAsp = @ContCDAsp");
                    }
                    if (df.Contains("ContCDOvt"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCDOvt", tbl.ContCDOvt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCDOvt = @ContCDOvt");
                    }
                    if (df.Contains("ContCDEx"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCDEx", tbl.ContCDEx));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCDEx = @ContCDEx");
                    }
                    if (df.Contains("ContCDBaby"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCDBaby", tbl.ContCDBaby));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCDBaby = @ContCDBaby");
                    }
                    if (df.Contains("ContCDDialy"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ContCDDialy", tbl.ContCDDialy));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ContCDDialy = @ContCDDialy");
                    }
                    if (df.Contains("LblCom"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@LblCom", tbl.LblCom));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LblCom = @LblCom");
                    }
                    if (df.Contains("LblCom1"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@LblCom1", tbl.LblCom1));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LblCom1 = @LblCom1");
                    }
                    if (df.Contains("LblCom2"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@LblCom2", tbl.LblCom2));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LblCom2 = @LblCom2");
                    }
                    if (df.Contains("StoCom"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@StoCom", tbl.StoCom));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("StoCom = @StoCom");
                    }
                    if (df.Contains("PickVol"))
                    {
                        // PickVol is the first column bound through CreateParameter rather than
                        // CreateParameterW. The factory is chosen per column, and the full path
                        // below binds each column through the same factory as its branch here. A
                        // column moved from one factory to the other needs the change in both
                        // places.
                        qparams.Add(dbdata.CreateParameter("@PickVol", tbl.PickVol));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("PickVol = @PickVol");
                    }
                    if (df.Contains("DispVol1"))
                    {
                        qparams.Add(dbdata.CreateParameter("@DispVol1", tbl.DispVol1));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DispVol1 = @DispVol1");
                    }
                    if (df.Contains("DispVol2"))
                    {
                        qparams.Add(dbdata.CreateParameter("@DispVol2", tbl.DispVol2));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DispVol2 = @DispVol2");
                    }
                    if (df.Contains("PickRnd"))
                    {
                        // PickRnd goes back to CreateParameterW although it sits between the Vol
                        // columns and the DispRnd flags. The factory follows the column, not its
                        // position in the list, so copy a neighbouring branch only after checking
                        // which factory that column uses in the full path.
                        qparams.Add(dbdata.CreateParameterW("@PickRnd", tbl.PickRnd));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("PickRnd = @PickRnd");
                    }
                    if (df.Contains("DispRndFlg1"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DispRndFlg1", tbl.DispRndFlg1));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DispRndFlg1 = @DispRndFlg1");
                    }
                    if (df.Contains("DispRndFlg2"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DispRndFlg2", tbl.DispRndFlg2));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DispRndFlg2 = @DispRndFlg2");
                    }
                    if (df.Contains("LoadGr"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@LoadGr", tbl.LoadGr));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LoadGr = @LoadGr");
                    }
                    if (df.Contains("HisAddInfo"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@HisAddInfo", tbl.HisAddInfo));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("HisAddInfo = @HisAddInfo");
                    }
                    if (df.Contains("TrustCngFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@TrustCngFlg", tbl.TrustCngFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("TrustCngFlg = @TrustCngFlg");
                    }
                    if (df.Contains("DefTrustFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DefTrustFlg", tbl.DefTrustFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DefTrustFlg = @DefTrustFlg");
                    }
                    if (df.Contains("TrustCD"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("TrustCD = @TrustCD");
                    }
                    if (df.Contains("TrustStatsFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@TrustStatsFlg", tbl.TrustStatsFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("TrustStatsFlg = @TrustStatsFlg");
                    }
                    if (df.Contains("OdrRtn"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@OdrRtn", tbl.OdrRtn));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("OdrRtn = @OdrRtn");
                    }
                    if (df.Contains("OdrAsp"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@OdrAsp", tbl.OdrAsp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("OdrAsp = @OdrAsp");
                    }
                    if (df.Contains("OdrEmg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@OdrEmg", tbl.OdrEmg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("OdrEmg = @OdrEmg");
                    }
                    if (df.Contains("OdrOvt"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@OdrOvt", tbl.OdrOvt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("OdrOvt = @OdrOvt");
                    }
                    if (df.Contains("Stats"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Stats = @Stats");
                    }
                    if (df.Contains("LmtRtn"))
                    {
                        // LmtRtn through LmtOvt use CreateParameter while the Odr columns just
                        // before them use CreateParameterW. The same split appears in the full
                        // parameter list, where these four are bound at the matching positions.
                        qparams.Add(dbdata.CreateParameter("@LmtRtn", tbl.LmtRtn));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LmtRtn = @LmtRtn");
                    }
                    if (df.Contains("LmtAsp"))
                    {
                        qparams.Add(dbdata.CreateParameter("@LmtAsp", tbl.LmtAsp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LmtAsp = @LmtAsp");
                    }
                    if (df.Contains("LmtEmg"))
                    {
                        qparams.Add(dbdata.CreateParameter("@LmtEmg", tbl.LmtEmg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LmtEmg = @LmtEmg");
                    }
                    if (df.Contains("LmtOvt"))
                    {
                        qparams.Add(dbdata.CreateParameter("@LmtOvt", tbl.LmtOvt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LmtOvt = @LmtOvt");
                    }
                    if (df.Contains("RsltInpFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@RsltInpFlg", tbl.RsltInpFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("RsltInpFlg = @RsltInpFlg");
                    }
                    if (df.Contains("RsltEmpty"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@RsltEmpty", tbl.RsltEmpty));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("RsltEmpty = @RsltEmpty");
                    }
                    if (df.Contains("RsltLen"))
                    {
                        qparams.Add(dbdata.CreateParameter("@RsltLen", tbl.RsltLen));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("RsltLen = @RsltLen");
                    }
                    if (df.Contains("RsltFmt"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@RsltFmt", tbl.RsltFmt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("RsltFmt = @RsltFmt");
                    }
                    if (df.Contains("RsltGrCD"))
                    {
                        // RsltGrCD, AddComGrCD1 and AddComGrCD2 all use CreateParameter, as they
                        // do in the full path. RsltFmt just above uses CreateParameterW, so the
                        // group boundary is not a pattern to rely on.
                        qparams.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("RsltGrCD = @RsltGrCD");
                    }
                    if (df.Contains("AddComGrCD1"))
                    {
                        qparams.Add(dbdata.CreateParameter("@AddComGrCD1", tbl.AddComGrCD1));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("AddComGrCD1 = @AddComGrCD1");
                    }
                    if (df.Contains("AddComGrCD2"))
                    {
                        qparams.Add(dbdata.CreateParameter("@AddComGrCD2", tbl.AddComGrCD2));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("AddComGrCD2 = @AddComGrCD2");
                    }
                    if (df.Contains("DeciRslt"))
                    {
                        qparams.Add(dbdata.CreateParameter("@DeciRslt", tbl.DeciRslt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DeciRslt = @DeciRslt");
                    }
                    if (df.Contains("DeciQC"))
                    {
                        qparams.Add(dbdata.CreateParameter("@DeciQC", tbl.DeciQC));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DeciQC = @DeciQC");
                    }
                    if (df.Contains("DeciRnd"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DeciRnd", tbl.DeciRnd));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DeciRnd = @DeciRnd");
                    }
                    if (df.Contains("LR"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@LR", tbl.LR));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("LR = @LR");
                    }
                    if (df.Contains("UnitCD"))
                    {
                        qparams.Add(dbdata.CreateParameter("@UnitCD", tbl.UnitCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("UnitCD = @UnitCD");
                    }
                    if (df.Contains("DefRsltFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DefRsltFlg", tbl.DefRsltFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DefRsltFlg = @DefRsltFlg");
                    }
                    if (df.Contains("DefRslt"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DefRslt", tbl.DefRslt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DefRslt = @DefRslt");
                    }
                    if (df.Contains("DefRsltCD"))
                    {
                        qparams.Add(dbdata.CreateParameter("@DefRsltCD", tbl.DefRsltCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DefRsltCD = @DefRsltCD");
                    }
                    if (df.Contains("ChkLvTyp"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ChkLvTyp", tbl.ChkLvTyp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkLvTyp = @ChkLvTyp");
                    }
                    if (df.Contains("ChkLv"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ChkLv", tbl.ChkLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkLv = @ChkLv");
                    }
                    // ChkStdLv through ChkExLv form a run of eight CreateParameter branches, while
                    // ChkLvTyp and ChkLv before them use CreateParameterW. Adding a new Chk column
                    // means deciding its factory on its own merits and matching it in the full
                    // list.
                    if (df.Contains("ChkStdLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkStdLv", tbl.ChkStdLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkStdLv = @ChkStdLv");
                    }
                    if (df.Contains("ChkWarnLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkWarnLv", tbl.ChkWarnLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkWarnLv = @ChkWarnLv");
                    }
                    if (df.Contains("ChkPanicLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkPanicLv", tbl.ChkPanicLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkPanicLv = @ChkPanicLv");
                    }
                    if (df.Contains("ChkPastLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkPastLv", tbl.ChkPastLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkPastLv = @ChkPastLv");
                    }
                    if (df.Contains("ChkPairLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkPairLv", tbl.ChkPairLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkPairLv = @ChkPairLv");
                    }
                    if (df.Contains("ChkReexmLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkReexmLv", tbl.ChkReexmLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkReexmLv = @ChkReexmLv");
                    }
                    if (df.Contains("ChkZoneLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkZoneLv", tbl.ChkZoneLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkZoneLv = @ChkZoneLv");
                    }
                    if (df.Contains("ChkExLv"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ChkExLv", tbl.ChkExLv));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ChkExLv = @ChkExLv");
                    }
                    if (df.Contains("SDCSD"))
                    {
                        qparams.Add(dbdata.CreateParameter("@SDCSD", tbl.SDCSD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("SDCSD = @SDCSD");
                    }
                    if (df.Contains("UnusualJudge"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@UnusualJudge", tbl.UnusualJudge));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("UnusualJudge = @UnusualJudge");
                    }
                    if (df.Contains("PastKindFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@PastKindFlg", tbl.PastKindFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("PastKindFlg = @PastKindFlg");
                    }
                    if (df.Contains("PastDialyFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@PastDialyFlg", tbl.PastDialyFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("PastDialyFlg = @PastDialyFlg");
                    }
                    if (df.Contains("PastOpeFlg"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@PastOpeFlg", tbl.PastOpeFlg));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("PastOpeFlg = @PastOpeFlg");
                    }
                    if (df.Contains("PastViewTerm"))
                    {
                        qparams.Add(dbdata.CreateParameter("@PastViewTerm", tbl.PastViewTerm));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("PastViewTerm = @PastViewTerm");
                    }
                    if (df.Contains("PastChkTerm"))
                    {
                        qparams.Add(dbdata.CreateParameter("@PastChkTerm", tbl.PastChkTerm));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("PastChkTerm = @PastChkTerm");
                    }
                    if (df.Contains("StdValPrt"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@StdValPrt", tbl.StdValPrt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("StdValPrt = @StdValPrt");
                    }
                    if (df.Contains("DoubleChk"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DoubleChk", tbl.DoubleChk));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DoubleChk = @DoubleChk");
                    }
                    if (df.Contains("DicURL"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@DicURL", tbl.DicURL));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("DicURL = @DicURL");
                    }
                    if (df.Contains("RndCD"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("RndCD = @RndCD");
                    }
                    if (df.Contains("Price"))
                    {
                        qparams.Add(dbdata.CreateParameter("@Price", tbl.Price));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Price = @Price");
                    }
                    if (df.Contains("Cost"))
                    {
                        qparams.Add(dbdata.CreateParameter("@Cost", tbl.Cost));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Cost = @Cost");
                    }
                    if (df.Contains("ImageTyp"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ImageTyp", tbl.ImageTyp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ImageTyp = @ImageTyp");
                    }
                    if (df.Contains("ImageDstExt"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ImageDstExt", tbl.ImageDstExt));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ImageDstExt = @ImageDstExt");
                    }
                    if (df.Contains("ImageRep"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@ImageRep", tbl.ImageRep));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ImageRep = @ImageRep");
                    }
                    if (df.Contains("WaveTyp"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@WaveTyp", tbl.WaveTyp));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("WaveTyp = @WaveTyp");
                    }
                    if (df.Contains("Memo"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@Memo", tbl.Memo));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Memo = @Memo");
                    }
                    if (df.Contains("Rsv1"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Rsv1 = @Rsv1");
                    }
                    if (df.Contains("Rsv2"))
                    {
                        qparams.Add(dbdata.CreateParameterW("@Rsv2", tbl.Rsv2));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("Rsv2 = @Rsv2");
                    }
                    // ImageStoreDays is the last data branch. The branches from EndDT to here line
                    // up one for one, in the same order, with the data parameters bound in the
                    // full path, so both paths can write the same set of columns. A column added
                    // to only one of the two lists would be written by one path and not the other.
                    if (df.Contains("ImageStoreDays"))
                    {
                        qparams.Add(dbdata.CreateParameter("@ImageStoreDays", tbl.ImageStoreDays));
                        if (!first) sql.Append(", ");
                        first = false;
                        sql.Append("ImageStoreDays = @ImageStoreDays");
                    }

                    // From here four audit assignments are always appended, whichever data
                    // branches ran. first is false after the first of them, so each later one is
                    // preceded by a comma. When no data branch matched, UpSeq opens the SET list
                    // with no comma.
                    if (!first) sql.Append(", ");
                    first = false;
                    // UpSeq is computed in SQL from the stored value, not taken from tbl, so it
                    // advances by one for each update that matches the row. It wraps: 5 becomes 6,
                    // 32766 becomes 32767, and 32767 becomes 0. Because the test is >=, any stored
                    // value above 32767 also becomes 0 instead of being incremented. Both paths
                    // use the identical expression, so the counter behaves the same whichever
                    // statement runs.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) sql.Append(", ");
                    first = false;
                    // UpDTTM is filled by the database's CURRENT_TIMESTAMP when the statement
                    // executes. It reflects the server's clock rather than the client machine's
                    // and needs no parameter in qparams.
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC comes from CLAPF.Instance at the moment the statement is built, not
                    // from tbl. No value in the buffer influences which device is recorded,
                    // whichever columns changed.
                    qparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) sql.Append(", ");
                    first = false;
                    sql.Append("UpPC = @UpPC");
                    // GetCurrentStaffID is called on every update, so the recorded UpStaff is
                    // whatever it returns at that moment. Two updates of the same row can stamp
                    // different staff if that value differs between the calls.
                    qparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) sql.Append(", ");
                    first = false;
                    // UpStaff is the last assignment. The WHERE clause follows directly, with its
                    // own leading space, because nothing after this point appends to the SET list.
                    sql.Append("UpStaff = @UpStaff");

                    // The WHERE clause uses exactly the three key parameters added before the
                    // branches. If no row matches all three, the UPDATE changes nothing. Any
                    // report of that comes only from what Execute returns.
                    sql.Append(" WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND StartDT = @StartDT");

                    // Execute receives the assembled text and a list made of the three key
                    // parameters, one parameter per changed column, and UpPC and UpStaff. With Can
                    // and Memo changed, that is seven parameters and the SET list has six
                    // assignments. Returning here means the full statement below never also runs
                    // after a partial one, whatever Execute reports.
                    return dbdata.Execute(sql.ToString(), qparams);
                }
            }

            // Reached when the state is not UPDATED or when the diff list is empty. qparams is
            // still empty at this point, because the partial path adds to it only after both tests
            // pass and then returns. The list built from here is therefore complete on its own,
            // without leftovers from the other path.
            qparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            qparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            qparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            // From here every data column is bound from tbl's current value, unchanged ones
            // included. After a successful update the matched row holds the buffer's values in all
            // of these columns. Only the key columns, used for matching, and the audit columns,
            // computed separately, are not taken as written from tbl.
            qparams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            qparams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            qparams.Add(dbdata.CreateParameterW("@Delegate", tbl.Delegate));
            qparams.Add(dbdata.CreateParameterW("@ItemANM", tbl.ItemANM));
            qparams.Add(dbdata.CreateParameterW("@ItemPNM", tbl.ItemPNM));
            qparams.Add(dbdata.CreateParameterW("@ItemFNM", tbl.ItemFNM));
            qparams.Add(dbdata.CreateParameterW("@ItemSNM", tbl.ItemSNM));
            qparams.Add(dbdata.CreateParameterW("@ItemTyp", tbl.ItemTyp));
            qparams.Add(dbdata.CreateParameterW("@ItemChkTyp", tbl.ItemChkTyp));
            qparams.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
            qparams.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
            qparams.Add(dbdata.CreateParameterW("@TitleItemCD", tbl.TitleItemCD));
            qparams.Add(dbdata.CreateParameterW("@ViewSeq", tbl.ViewSeq));
            qparams.Add(dbdata.CreateParameterW("@ValidLv", tbl.ValidLv));
            qparams.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            qparams.Add(dbdata.CreateParameterW("@ContCD1", tbl.ContCD1));
            qparams.Add(dbdata.CreateParameterW("@ContCD2", tbl.ContCD2));
            qparams.Add(dbdata.CreateParameterW("@ContCDEmg", tbl.ContCDEmg));
            qparams.Add(dbdata.CreateParameterW("@ContCDAsp", tbl.ContCDAsp));
            qparams.Add(dbdata.CreateParameterW("@ContCDOvt", tbl.ContCDOvt));
            qparams.Add(dbdata.CreateParameterW("@ContCDEx", tbl.ContCDEx));
            qparams.Add(dbdata.CreateParameterW("@ContCDBaby", tbl.ContCDBaby));
            qparams.Add(dbdata.CreateParameterW("@ContCDDialy", tbl.ContCDDialy));
            qparams.Add(dbdata.CreateParameterW("@LblCom", tbl.LblCom));
            qparams.Add(dbdata.CreateParameterW("@LblCom1", tbl.LblCom1));
            qparams.Add(dbdata.CreateParameterW("@LblCom2", tbl.LblCom2));
            qparams.Add(dbdata.CreateParameterW("@StoCom", tbl.StoCom));
            // The Vol columns use CreateParameter here exactly as in their branches above. The
            // factory pattern in this list mirrors the branch list line for line, which is the
            // easiest way to check the two lists against each other.
            qparams.Add(dbdata.CreateParameter("@PickVol", tbl.PickVol));
            qparams.Add(dbdata.CreateParameter("@DispVol1", tbl.DispVol1));
            qparams.Add(dbdata.CreateParameter("@DispVol2", tbl.DispVol2));
            qparams.Add(dbdata.CreateParameterW("@PickRnd", tbl.PickRnd));
            qparams.Add(dbdata.CreateParameterW("@DispRndFlg1", tbl.DispRndFlg1));
            qparams.Add(dbdata.CreateParameterW("@DispRndFlg2", tbl.DispRndFlg2));
            qparams.Add(dbdata.CreateParameterW("@LoadGr", tbl.LoadGr));
            qparams.Add(dbdata.CreateParameterW("@HisAddInfo", tbl.HisAddInfo));
            qparams.Add(dbdata.CreateParameterW("@TrustCngFlg", tbl.TrustCngFlg));
            qparams.Add(dbdata.CreateParameterW("@DefTrustFlg", tbl.DefTrustFlg));
            qparams.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
            qparams.Add(dbdata.CreateParameterW("@TrustStatsFlg", tbl.TrustStatsFlg));
            qparams.Add(dbdata.CreateParameterW("@OdrRtn", tbl.OdrRtn));
            qparams.Add(dbdata.CreateParameterW("@OdrAsp", tbl.OdrAsp));
            qparams.Add(dbdata.CreateParameterW("@OdrEmg", tbl.OdrEmg));
            qparams.Add(dbdata.CreateParameterW("@OdrOvt", tbl.OdrOvt));
            qparams.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
            qparams.Add(dbdata.CreateParameter("@LmtRtn", tbl.LmtRtn));
            qparams.Add(dbdata.CreateParameter("@LmtAsp", tbl.LmtAsp));
            qparams.Add(dbdata.CreateParameter("@LmtEmg", tbl.LmtEmg));
            qparams.Add(dbdata.CreateParameter("@LmtOvt", tbl.LmtOvt));
            qparams.Add(dbdata.CreateParameterW("@RsltInpFlg", tbl.RsltInpFlg));
            qparams.Add(dbdata.CreateParameterW("@RsltEmpty", tbl.RsltEmpty));
            qparams.Add(dbdata.CreateParameter("@RsltLen", tbl.RsltLen));
            qparams.Add(dbdata.CreateParameterW("@RsltFmt", tbl.RsltFmt));
            qparams.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
            qparams.Add(dbdata.CreateParameter("@AddComGrCD1", tbl.AddComGrCD1));
            qparams.Add(dbdata.CreateParameter("@AddComGrCD2", tbl.AddComGrCD2));
            qparams.Add(dbdata.CreateParameter("@DeciRslt", tbl.DeciRslt));
            qparams.Add(dbdata.CreateParameter("@DeciQC", tbl.DeciQC));
            qparams.Add(dbdata.CreateParameterW("@DeciRnd", tbl.DeciRnd));
            // LR is bound through CreateParameterW in both paths. Its position between DeciRnd and
            // UnitCD matches both the branch order and its place in fullSql.
            qparams.Add(dbdata.CreateParameterW("@LR", tbl.LR));
            qparams.Add(dbdata.CreateParameter("@UnitCD", tbl.UnitCD));
            qparams.Add(dbdata.CreateParameterW("@DefRsltFlg", tbl.DefRsltFlg));
            qparams.Add(dbdata.CreateParameterW("@DefRslt", tbl.DefRslt));
            qparams.Add(dbdata.CreateParameter("@DefRsltCD", tbl.DefRsltCD));
            qparams.Add(dbdata.CreateParameterW("@ChkLvTyp", tbl.ChkLvTyp));
            qparams.Add(dbdata.CreateParameterW("@ChkLv", tbl.ChkLv));
            qparams.Add(dbdata.CreateParameter("@ChkStdLv", tbl.ChkStdLv));
            qparams.Add(dbdata.CreateParameter("@ChkWarnLv", tbl.ChkWarnLv));
            qparams.Add(dbdata.CreateParameter("@ChkPanicLv", tbl.ChkPanicLv));
            qparams.Add(dbdata.CreateParameter("@ChkPastLv", tbl.ChkPastLv));
            qparams.Add(dbdata.CreateParameter("@ChkPairLv", tbl.ChkPairLv));
            qparams.Add(dbdata.CreateParameter("@ChkReexmLv", tbl.ChkReexmLv));
            qparams.Add(dbdata.CreateParameter("@ChkZoneLv", tbl.ChkZoneLv));
            qparams.Add(dbdata.CreateParameter("@ChkExLv", tbl.ChkExLv));
            qparams.Add(dbdata.CreateParameter("@SDCSD", tbl.SDCSD));
            qparams.Add(dbdata.CreateParameterW("@UnusualJudge", tbl.UnusualJudge));
            qparams.Add(dbdata.CreateParameterW("@PastKindFlg", tbl.PastKindFlg));
            qparams.Add(dbdata.CreateParameterW("@PastDialyFlg", tbl.PastDialyFlg));
            qparams.Add(dbdata.CreateParameterW("@PastOpeFlg", tbl.PastOpeFlg));
            qparams.Add(dbdata.CreateParameter("@PastViewTerm", tbl.PastViewTerm));
            qparams.Add(dbdata.CreateParameter("@PastChkTerm", tbl.PastChkTerm));
            qparams.Add(dbdata.CreateParameterW("@StdValPrt", tbl.StdValPrt));
            qparams.Add(dbdata.CreateParameterW("@DoubleChk", tbl.DoubleChk));
            qparams.Add(dbdata.CreateParameterW("@DicURL", tbl.DicURL));
            qparams.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
            qparams.Add(dbdata.CreateParameter("@Price", tbl.Price));
            qparams.Add(dbdata.CreateParameter("@Cost", tbl.Cost));
            qparams.Add(dbdata.CreateParameterW("@ImageTyp", tbl.ImageTyp));
            qparams.Add(dbdata.CreateParameterW("@ImageDstExt", tbl.ImageDstExt));
            qparams.Add(dbdata.CreateParameterW("@ImageRep", tbl.ImageRep));
            qparams.Add(dbdata.CreateParameterW("@WaveTyp", tbl.WaveTyp));
            qparams.Add(dbdata.CreateParameterW("@Memo", tbl.Memo));
            qparams.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            qparams.Add(dbdata.CreateParameterW("@Rsv2", tbl.Rsv2));
            // ImageStoreDays closes the data parameters. There are 94 of them here, from EndDT to
            // this line, and after the three key parameters above that makes 97 before the audit
            // pair below.
            qparams.Add(dbdata.CreateParameter("@ImageStoreDays", tbl.ImageStoreDays));

            // The audit parameters are built exactly as in the partial path, from the same two
            // sources at the time of the call. UpPC and UpStaff therefore do not depend on which
            // statement runs.
            qparams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            qparams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // A fixed statement sets every data column in the same order as the partial branches,
            // then the same four audit assignments and the same three-key WHERE clause. Every
            // @name placeholder in it is matched by a parameter added above. A new table column
            // must be added here, to the parameter list and to the branches, or the two paths will
            // write different sets of columns.
            string fullSql = "UPDATE GLMstItem SET EndDT = @EndDT, Can = @Can, Delegate = @Delegate, ItemANM = @ItemANM, ItemPNM = @ItemPNM, ItemFNM = @ItemFNM, ItemSNM = @ItemSNM, ItemTyp = @ItemTyp, ItemChkTyp = @ItemChkTyp, SectionCD = @SectionCD, FieldCD = @FieldCD, TitleItemCD = @TitleItemCD, ViewSeq = @ViewSeq, ValidLv = @ValidLv, ContCD = @ContCD, ContCD1 = @ContCD1, ContCD2 = @ContCD2, ContCDEmg = @ContCDEmg, ContCDAsp = @ContCDAsp, ContCDOvt = @ContCDOvt, ContCDEx = @ContCDEx, ContCDBaby = @ContCDBaby, ContCDDialy = @ContCDDialy, LblCom = @LblCom, LblCom1 = @LblCom1, LblCom2 = @LblCom2, StoCom = @StoCom, PickVol = @PickVol, DispVol1 = @DispVol1, DispVol2 = @DispVol2, PickRnd = @PickRnd, DispRndFlg1 = @DispRndFlg1, DispRndFlg2 = @DispRndFlg2, LoadGr = @LoadGr, HisAddInfo = @HisAddInfo, TrustCngFlg = @TrustCngFlg, DefTrustFlg = @DefTrustFlg, TrustCD = @TrustCD, TrustStatsFlg = @TrustStatsFlg, OdrRtn = @OdrRtn, OdrAsp = @OdrAsp, OdrEmg = @OdrEmg, OdrOvt = @OdrOvt, Stats = @Stats, LmtRtn = @LmtRtn, LmtAsp = @LmtAsp, LmtEmg = @LmtEmg, LmtOvt = @LmtOvt, RsltInpFlg = @RsltInpFlg, RsltEmpty = @RsltEmpty, RsltLen = @RsltLen, RsltFmt = @RsltFmt, RsltGrCD = @RsltGrCD, AddComGrCD1 = @AddComGrCD1, AddComGrCD2 = @AddComGrCD2, DeciRslt = @DeciRslt, DeciQC = @DeciQC, DeciRnd = @DeciRnd, LR = @LR, UnitCD = @UnitCD, DefRsltFlg = @DefRsltFlg, DefRslt = @DefRslt, DefRsltCD = @DefRsltCD, ChkLvTyp = @ChkLvTyp, ChkLv = @ChkLv, ChkStdLv = @ChkStdLv, ChkWarnLv = @ChkWarnLv, ChkPanicLv = @ChkPanicLv, ChkPastLv = @ChkPastLv, ChkPairLv = @ChkPairLv, ChkReexmLv = @ChkReexmLv, ChkZoneLv = @ChkZoneLv, ChkExLv = @ChkExLv, SDCSD = @SDCSD, UnusualJudge = @UnusualJudge, PastKindFlg = @PastKindFlg, PastDialyFlg = @PastDialyFlg, PastOpeFlg = @PastOpeFlg, PastViewTerm = @PastViewTerm, PastChkTerm = @PastChkTerm, StdValPrt = @StdValPrt, DoubleChk = @DoubleChk, DicURL = @DicURL, RndCD = @RndCD, Price = @Price, Cost = @Cost, ImageTyp = @ImageTyp, ImageDstExt = @ImageDstExt, ImageRep = @ImageRep, WaveTyp = @WaveTyp, Memo = @Memo, Rsv1 = @Rsv1, Rsv2 = @Rsv2, ImageStoreDays = @ImageStoreDays, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND StartDT = @StartDT";

            // Execute's result for the full statement is returned as it is. The two paths differ
            // only in which data columns appear in SET, so the caller gets the same kind of
            // CLError from either path and cannot tell from the return value which statement ran.
            return dbdata.Execute(fullSql, qparams);
        }
    }
}
