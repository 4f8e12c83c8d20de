/*
 * Writes one edited record buffer back to its database row, for either the calculation item master
 * table (GLMstMathItem) or the unit price master table (GLMstPrice), and returns the error
 * information from the database layer. Each method first asks the buffer for its state. If the
 * buffer is UPDATED and reports changed field names, the method builds an UPDATE that sets only
 * those columns. Otherwise it runs a fixed UPDATE that rewrites every data column. Both paths also
 * set four audit columns and find the row by the table's key columns, so both paths change the
 * same row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;


namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 任意テーブル更新用の汎用ツール関数群になります
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// 任意テーブル「算定項目マスタ」に対するトランザクションの更新用のSQLを生成して発行します
        /// </summary>
        /// <param name="dbdata">該当テーブルに対し記録を行わせるデータベースのオブジェクト</param>
        /// <param name="tbl">該当テーブルの入力データ</param>
        /// <returns>エラー情報</returns>
        private static CLError UpdateRecordGLMstMathItem(CLDataDBData dbdata, CLDataGLMstMathItem tbl)
        {
            // pError is assigned once by a single Execute call on whichever path runs. It is
            // returned unchanged, so the caller gets the database layer's error information and
            // nothing else is checked here.
            CLError pError;
            // Only one path ever fills this list, because the partial branch returns before the
            // full path starts. As a result, the list is still empty when the full path begins
            // adding the same parameter names, and no placeholder is added twice.
            List<IDbDataParameter> aParams = new List<IDbDataParameter>();
            // A non-UPDATED state, or UPDATED with no changed field names, falls through to the
            // full update below, so every path writes the whole row.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                //バッファが修正されている時は、ここからが本処理の用意
                //とりあえず変更のあったフィールドを取り出す
                var aUpFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                //数が０であれば全フィールドの更新を行う
                if (aUpFields.Count > 0)
                {
                    //更新対象があるにはあるので、ここから更新SQLの作成する
                    StringBuilder aSql = new StringBuilder();
                    // aUpFields comes from ToLookup, which merges duplicate names, so Count is the
                    // number of distinct names. Contains needs an exact, case-sensitive match. A
                    // reported name that matches none of the blocks below, such as a key column,
                    // still makes Count greater than zero but adds nothing to SET. For example, if
                    // the only change is to MathItemCD, the statement sets only UpSeq, UpDTTM,
                    // UpPC and UpStaff.
                    aSql.Append("UPDATE GLMstMathItem SET ");
                    //初回のフィールドが先頭になることフラグ
                    bool bFieldTop = true;

                    //SQL文の条件を先に設定する
                    aParams.Add(dbdata.CreateParameterW("@MathItemCD", tbl.MathItemCD));
                    // The four key parameters are added before any SET column, even though the
                    // WHERE text is appended last. They are added whatever changed, because the
                    // WHERE clause always uses all four of them.
                    aParams.Add(dbdata.CreateParameterW("@MathMstKindCD", tbl.MathMstKindCD));
                    aParams.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
                    aParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

                    //=====各フィールドに値を設定する処理=====
                    if (aUpFields.Contains("EndDT"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        // bFieldTop is true until the first column is written. Every later column
                        // is preceded by ", ". For example, if EndDT and ItemCD changed, the text
                        // is "EndDT = @EndDT, ItemCD = @ItemCD", with no comma after SET and none
                        // at the end.
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        // The order of the columns in SET comes from the order of these if blocks,
                        // not from the order GetDiffFieldNames returns. The same set of changes
                        // therefore always produces the same SQL text.
                        aSql.Append("EndDT = @EndDT");
                    }
                    if (aUpFields.Contains("Can"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Can = @Can");
                    }
                    if (aUpFields.Contains("ItemCD"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCD = @ItemCD");
                    }
                    if (aUpFields.Contains("MstKindCD"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("MstKindCD = @MstKindCD");
                    }
                    if (aUpFields.Contains("Infix"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@Infix", tbl.Infix));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Infix = @Infix");
                    }
                    if (aUpFields.Contains("Postfix"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@Postfix", tbl.Postfix));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        // Postfix is written in brackets both here and in the full statement. If
                        // this column is renamed or changed, change both statements together.
                        aSql.Append("[Postfix] = @Postfix");
                    }
                    if (aUpFields.Contains("DefectA"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@DefectA", tbl.DefectA));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("DefectA = @DefectA");
                    }
                    if (aUpFields.Contains("DefectB"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@DefectB", tbl.DefectB));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("DefectB = @DefectB");
                    }
                    if (aUpFields.Contains("DefectRsltCD"))
                    {
                        // DefectRsltCD uses CreateParameter while its neighbours use
                        // CreateParameterW. The full path does the same for this column, so the
                        // partial and full writes bind its value the same way. Keep the two paths
                        // matching if the factory used is changed.
                        aParams.Add(dbdata.CreateParameter("@DefectRsltCD", tbl.DefectRsltCD));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("DefectRsltCD = @DefectRsltCD");
                    }
                    if (aUpFields.Contains("FloatComCalc"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@FloatComCalc", tbl.FloatComCalc));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("FloatComCalc = @FloatComCalc");
                    }
                    if (aUpFields.Contains("ChkPtn"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@ChkPtn", tbl.ChkPtn));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ChkPtn = @ChkPtn");
                    }

                    //=====共通フィールドに値を設定する処理=====
                    //UpSeqを強制更新
                    if (!bFieldTop)
                    {
                        // bFieldTop is still true here only if no data column matched. In that
                        // case UpSeq starts the SET list with no comma before it. Otherwise a
                        // comma separates UpSeq from the last data column.
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    // The sequence number is increased inside the database, based on the row's
                    // stored value. 5 becomes 6, 32766 becomes 32767, and 32767 wraps to 0, so the
                    // value never goes above 32767.
                    aSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    //UpDTTMを強制更新
                    if (!bFieldTop)
                    {
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    // UpDTTM is set from the database's own clock with CURRENT_TIMESTAMP. No
                    // parameter is added for it, unlike UpPC and UpStaff.
                    aSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    //UpPCを強制更新
                    aParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    // The device ID and the staff ID are read on each call when their parameters
                    // are created. Two writes can therefore record different values if either
                    // source changes between the calls.
                    if (!bFieldTop)
                    {
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    aSql.Append("UpPC = @UpPC");
                    //UpStaffを強制更新
                    aParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFieldTop)
                    {
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    // UpStaff is the last SET column, so the WHERE text that follows starts with a
                    // space and not a comma.
                    aSql.Append("UpStaff = @UpStaff");


                    //条件部分の記述(バッファのプライマリー部分で判定するようにしておく)
                    aSql.Append(" WHERE MathItemCD = @MathItemCD AND MathMstKindCD = @MathMstKindCD AND ItemDis = @ItemDis AND StartDT = @StartDT");
                    //このタイミングでSQLを作成完了となる
                    pError = dbdata.Execute(aSql.ToString(), aParams);
                    // The statement is run once and its error information is returned at once.
                    // Nothing after this line in the method runs when some changed field names
                    // were reported.
                    return pError;
                }
            }

            //条件部分のパラメータの設定(バッファのプライマリー部分で判定するようにしておく)
            aParams.Add(dbdata.CreateParameterW("@MathItemCD", tbl.MathItemCD));
            // The full path runs when the state is not UPDATED, or when it is UPDATED but no
            // changed field names were reported. The key parameters are added again here because
            // the partial branch never added to this list without returning.
            aParams.Add(dbdata.CreateParameterW("@MathMstKindCD", tbl.MathMstKindCD));
            aParams.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
            aParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            //バッファがフルで修正されている時は、ここからが本処理の本番
            aParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));    //任意属性
            // Every data column is bound from the buffer's current value, whether or not it
            // changed. A column the user did not edit is rewritten with whatever the buffer holds.
            aParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@Infix", tbl.Infix));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@Postfix", tbl.Postfix));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@DefectA", tbl.DefectA));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@DefectB", tbl.DefectB));    //任意属性
            aParams.Add(dbdata.CreateParameter("@DefectRsltCD", tbl.DefectRsltCD));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@FloatComCalc", tbl.FloatComCalc));    //任意属性
            // That gives eleven data columns, the same eleven the partial branch can write. The
            // Execute text below lists them in the same order, followed by the same four audit
            // columns and the same four-column WHERE.
            aParams.Add(dbdata.CreateParameterW("@ChkPtn", tbl.ChkPtn));    //任意属性
            //UpPCを強制更新
            aParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            //UpStaffを強制更新
            aParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            //更新の為のSQL文を作り発行して、その結果をエラー情報で取り出す
            pError = dbdata.Execute("UPDATE GLMstMathItem SET EndDT = @EndDT, Can = @Can, ItemCD = @ItemCD, MstKindCD = @MstKindCD, Infix = @Infix, [Postfix] = @Postfix, DefectA = @DefectA, DefectB = @DefectB, DefectRsltCD = @DefectRsltCD, FloatComCalc = @FloatComCalc, ChkPtn = @ChkPtn, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MathItemCD = @MathItemCD AND MathMstKindCD = @MathMstKindCD AND ItemDis = @ItemDis AND StartDT = @StartDT", aParams);
            //このタイミングでSQLを作成完了となる
            return pError;
        }
        
        /// <summary>
        /// 任意テーブル「単価マスタ」に対するトランザクションの更新用のSQLを生成して発行します
        /// </summary>
        /// <param name="dbdata">該当テーブルに対し記録を行わせるデータベースのオブジェクト</param>
        /// <param name="tbl">該当テーブルの入力データ</param>
        /// <returns>エラー情報</returns>
        private static CLError UpdateRecordGLMstPrice(CLDataDBData dbdata, CLDataGLMstPrice tbl)
        {
            // This follows the same two-path rule as the calculation item method. The differences
            // are the table, a key of only RndCD and StartDT, and thirty-five data columns: EndDT,
            // Can, three Rnd name columns, and ten each of ItemCnt, Price and Cost.
            CLError pError;
            // As in the other method, the list is filled by one path only. The full path therefore
            // starts with an empty list and does not create duplicate parameter names.
            List<IDbDataParameter> aParams = new List<IDbDataParameter>();
            // Same rule as the item master: a non-UPDATED state, or an empty change list, falls
            // through to the full update of every column.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                //バッファが修正されている時は、ここからが本処理の用意
                //とりあえず変更のあったフィールドを取り出す
                var aUpFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                //数が０であれば全フィールドの更新を行う
                if (aUpFields.Count > 0)
                {
                    //更新対象があるにはあるので、ここから更新SQLの作成する
                    StringBuilder aSql = new StringBuilder();
                    // If only Price3 and Cost3 changed, the finished text is "UPDATE GLMstPrice
                    // SET Price3 = @Price3, Cost3 = @Cost3, UpSeq = ..., UpDTTM =
                    // CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RndCD = @RndCD AND
                    // StartDT = @StartDT".
                    aSql.Append("UPDATE GLMstPrice SET ");
                    //初回のフィールドが先頭になることフラグ
                    bool bFieldTop = true;

                    //SQL文の条件を先に設定する
                    aParams.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
                    // Only two key parameters are added here, matching the two-column WHERE
                    // appended at the end.
                    aParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

                    //=====各フィールドに値を設定する処理=====
                    if (aUpFields.Contains("EndDT"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("EndDT = @EndDT");
                    }
                    if (aUpFields.Contains("Can"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Can = @Can");
                    }
                    if (aUpFields.Contains("RndANM"))
                    {
                        // RndANM, RndPNM and RndFNM use CreateParameterW, like EndDT and Can.
                        // Every ItemCnt, Price and Cost column below uses CreateParameter. The
                        // full path uses the same factory for each column.
                        aParams.Add(dbdata.CreateParameterW("@RndANM", tbl.RndANM));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("RndANM = @RndANM");
                    }
                    if (aUpFields.Contains("RndPNM"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@RndPNM", tbl.RndPNM));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("RndPNM = @RndPNM");
                    }
                    if (aUpFields.Contains("RndFNM"))
                    {
                        aParams.Add(dbdata.CreateParameterW("@RndFNM", tbl.RndFNM));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("RndFNM = @RndFNM");
                    }
                    if (aUpFields.Contains("ItemCnt1"))
                    {
                        // The ItemCnt1 to ItemCnt10 blocks are each checked on their own. Any
                        // subset of them can appear, in numeric order, each joined to the list by
                        // the shared bFieldTop comma rule.
                        aParams.Add(dbdata.CreateParameter("@ItemCnt1", tbl.ItemCnt1));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt1 = @ItemCnt1");
                    }
                    if (aUpFields.Contains("ItemCnt2"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt2", tbl.ItemCnt2));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt2 = @ItemCnt2");
                    }
                    if (aUpFields.Contains("ItemCnt3"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt3", tbl.ItemCnt3));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt3 = @ItemCnt3");
                    }
                    if (aUpFields.Contains("ItemCnt4"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt4", tbl.ItemCnt4));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt4 = @ItemCnt4");
                    }
                    if (aUpFields.Contains("ItemCnt5"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt5", tbl.ItemCnt5));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt5 = @ItemCnt5");
                    }
                    if (aUpFields.Contains("ItemCnt6"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt6", tbl.ItemCnt6));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt6 = @ItemCnt6");
                    }
                    if (aUpFields.Contains("ItemCnt7"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt7", tbl.ItemCnt7));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt7 = @ItemCnt7");
                    }
                    if (aUpFields.Contains("ItemCnt8"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt8", tbl.ItemCnt8));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt8 = @ItemCnt8");
                    }
                    if (aUpFields.Contains("ItemCnt9"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt9", tbl.ItemCnt9));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt9 = @ItemCnt9");
                    }
                    if (aUpFields.Contains("ItemCnt10"))
                    {
                        aParams.Add(dbdata.CreateParameter("@ItemCnt10", tbl.ItemCnt10));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("ItemCnt10 = @ItemCnt10");
                    }
                    // The Price1 to Price10 blocks come after all the ItemCnt blocks. For example,
                    // if ItemCnt10 and Price1 both changed, the text reads "ItemCnt10 =
                    // @ItemCnt10, Price1 = @Price1".
                    if (aUpFields.Contains("Price1"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price1", tbl.Price1));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price1 = @Price1");
                    }
                    if (aUpFields.Contains("Price2"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price2", tbl.Price2));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price2 = @Price2");
                    }
                    if (aUpFields.Contains("Price3"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price3", tbl.Price3));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price3 = @Price3");
                    }
                    if (aUpFields.Contains("Price4"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price4", tbl.Price4));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price4 = @Price4");
                    }
                    if (aUpFields.Contains("Price5"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price5", tbl.Price5));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price5 = @Price5");
                    }
                    if (aUpFields.Contains("Price6"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price6", tbl.Price6));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price6 = @Price6");
                    }
                    if (aUpFields.Contains("Price7"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price7", tbl.Price7));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price7 = @Price7");
                    }
                    if (aUpFields.Contains("Price8"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price8", tbl.Price8));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price8 = @Price8");
                    }
                    if (aUpFields.Contains("Price9"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price9", tbl.Price9));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price9 = @Price9");
                    }
                    if (aUpFields.Contains("Price10"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Price10", tbl.Price10));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Price10 = @Price10");
                    }
                    // The Cost1 to Cost10 blocks are last among the data columns, so a Cost column
                    // always comes after any Price or ItemCnt column in the same statement.
                    if (aUpFields.Contains("Cost1"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost1", tbl.Cost1));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost1 = @Cost1");
                    }
                    if (aUpFields.Contains("Cost2"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost2", tbl.Cost2));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost2 = @Cost2");
                    }
                    if (aUpFields.Contains("Cost3"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost3", tbl.Cost3));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost3 = @Cost3");
                    }
                    if (aUpFields.Contains("Cost4"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost4", tbl.Cost4));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost4 = @Cost4");
                    }
                    if (aUpFields.Contains("Cost5"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost5", tbl.Cost5));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost5 = @Cost5");
                    }
                    if (aUpFields.Contains("Cost6"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost6", tbl.Cost6));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost6 = @Cost6");
                    }
                    if (aUpFields.Contains("Cost7"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost7", tbl.Cost7));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost7 = @Cost7");
                    }
                    if (aUpFields.Contains("Cost8"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost8", tbl.Cost8));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost8 = @Cost8");
                    }
                    if (aUpFields.Contains("Cost9"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost9", tbl.Cost9));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost9 = @Cost9");
                    }
                    if (aUpFields.Contains("Cost10"))
                    {
                        aParams.Add(dbdata.CreateParameter("@Cost10", tbl.Cost10));
                        if (!bFieldTop)
                        {
                            aSql.Append(", ");
                        }
                        bFieldTop = false;
                        aSql.Append("Cost10 = @Cost10");
                    }

                    //=====共通フィールドに値を設定する処理=====
                    //UpSeqを強制更新
                    if (!bFieldTop)
                    {
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    // This uses the same wrap rule as the other table, 32767 to 0. Each successful
                    // write moves the counter forward by one, whichever of the two paths writes
                    // it.
                    aSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    //UpDTTMを強制更新
                    if (!bFieldTop)
                    {
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    aSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    //UpPCを強制更新
                    aParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFieldTop)
                    {
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    aSql.Append("UpPC = @UpPC");
                    //UpStaffを強制更新
                    aParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFieldTop)
                    {
                        aSql.Append(", ");
                    }
                    bFieldTop = false;
                    aSql.Append("UpStaff = @UpStaff");


                    //条件部分の記述(バッファのプライマリー部分で判定するようにしておく)
                    aSql.Append(" WHERE RndCD = @RndCD AND StartDT = @StartDT");
                    //このタイミングでSQLを作成完了となる
                    pError = dbdata.Execute(aSql.ToString(), aParams);
                    // The result of the single partial UPDATE is returned here, and the full
                    // statement below is skipped.
                    return pError;
                }
            }

            //条件部分のパラメータの設定(バッファのプライマリー部分で判定するようにしておく)
            aParams.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
            // This is reached only if no partial statement was run. The key parameters are added
            // to the still-empty list before the thirty-five data columns.
            aParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            //バッファがフルで修正されている時は、ここからが本処理の本番
            aParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@RndANM", tbl.RndANM));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@RndPNM", tbl.RndPNM));    //任意属性
            aParams.Add(dbdata.CreateParameterW("@RndFNM", tbl.RndFNM));    //任意属性
            // The ItemCnt, Price and Cost parameters are added in numeric order within each group.
            // This matches the order in which their columns appear in the full statement below.
            aParams.Add(dbdata.CreateParameter("@ItemCnt1", tbl.ItemCnt1));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt2", tbl.ItemCnt2));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt3", tbl.ItemCnt3));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt4", tbl.ItemCnt4));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt5", tbl.ItemCnt5));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt6", tbl.ItemCnt6));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt7", tbl.ItemCnt7));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt8", tbl.ItemCnt8));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt9", tbl.ItemCnt9));    //任意属性
            aParams.Add(dbdata.CreateParameter("@ItemCnt10", tbl.ItemCnt10));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price1", tbl.Price1));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price2", tbl.Price2));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price3", tbl.Price3));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price4", tbl.Price4));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price5", tbl.Price5));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price6", tbl.Price6));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price7", tbl.Price7));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price8", tbl.Price8));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price9", tbl.Price9));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Price10", tbl.Price10));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost1", tbl.Cost1));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost2", tbl.Cost2));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost3", tbl.Cost3));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost4", tbl.Cost4));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost5", tbl.Cost5));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost6", tbl.Cost6));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost7", tbl.Cost7));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost8", tbl.Cost8));    //任意属性
            aParams.Add(dbdata.CreateParameter("@Cost9", tbl.Cost9));    //任意属性
            // Cost10 is the last of the thirty-five data parameters. The UPDATE sets all of them,
            // followed by the four audit columns, and finds the row by RndCD and StartDT only.
            aParams.Add(dbdata.CreateParameter("@Cost10", tbl.Cost10));    //任意属性
            //UpPCを強制更新
            aParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            //UpStaffを強制更新
            aParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            //更新の為のSQL文を作り発行して、その結果をエラー情報で取り出す
            pError = dbdata.Execute("UPDATE GLMstPrice SET EndDT = @EndDT, Can = @Can, RndANM = @RndANM, RndPNM = @RndPNM, RndFNM = @RndFNM, ItemCnt1 = @ItemCnt1, ItemCnt2 = @ItemCnt2, ItemCnt3 = @ItemCnt3, ItemCnt4 = @ItemCnt4, ItemCnt5 = @ItemCnt5, ItemCnt6 = @ItemCnt6, ItemCnt7 = @ItemCnt7, ItemCnt8 = @ItemCnt8, ItemCnt9 = @ItemCnt9, ItemCnt10 = @ItemCnt10, Price1 = @Price1, Price2 = @Price2, Price3 = @Price3, Price4 = @Price4, Price5 = @Price5, Price6 = @Price6, Price7 = @Price7, Price8 = @Price8, Price9 = @Price9, Price10 = @Price10, Cost1 = @Cost1, Cost2 = @Cost2, Cost3 = @Cost3, Cost4 = @Cost4, Cost5 = @Cost5, Cost6 = @Cost6, Cost7 = @Cost7, Cost8 = @Cost8, Cost9 = @Cost9, Cost10 = @Cost10, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RndCD = @RndCD AND StartDT = @StartDT", aParams);
            //このタイミングでSQLを作成完了となる
            return pError;
        }

    }
}
