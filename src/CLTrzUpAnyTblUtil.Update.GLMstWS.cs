/*
 * Turns one in-memory GLMstWS record into a parameterized SQL UPDATE keyed on WSCD and runs it
 * through the supplied CLDataDBData object. The record's buffer state and its list of changed
 * field names decide how the SET clause is made. It is either assembled column by column or taken
 * from one fixed string that names every column. All parameters are created by dbdata and
 * collected in one list. Only one branch ever adds to that list, because the column-by-column
 * branch returns before the fixed-string branch starts. Both branches finish with the same
 * bookkeeping columns, whose values come from the database clock, CLAPF.Instance and CLTrzCmdIO.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using System;
using System.Transactions;

namespace Talnovan.LRP.Trz {
    /// <summary>任意テーブルの更新ユーティリティクラス</summary>
    internal partial class CLTrzUpAnyTblUtil {

        #region GLMstWS

        /// <summary>
        /// Writes one GLMstWS row, matched by WSCD, and returns the CLError from dbdata.Execute. It
        /// has two paths. If the row state is UPDATED and the diff list names at least one field,
        /// it builds an UPDATE that sets only those columns. Every other case falls through to a
        /// fixed UPDATE that rewrites every column. That includes an UPDATED row whose diff list is
        /// empty, and the new and deleted rows that the later comment mentions. Both paths always
        /// bump UpSeq and set UpDTTM, UpPC and UpStaff.
        /// </summary>
        private static CLError
        UpdateRecordGLMstWS(CLDataDBData dbdata, CLDataGLMstWS tbl)
        {
            // Holds every parameter passed to Execute. The column-by-column branch returns from
            // inside its block, so its parameters never mix with those of the fixed-string branch.
            // An UPDATED row whose diff list is empty reaches the fixed-string branch with this
            // list still empty, and that branch adds @WSCD itself.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>();

            //データ行の状態はすでに更新済を前提とする

            //更新行か?
            if (tbl.GetCurrentDataState() == CLDataGLMstWS.enDataBuffState.UPDATED)
            {
                //更新された項目をチェックする
                var updatedItems = tbl.GetDiffFieldNames().ToLookup(it => it);

                //更新項目がある場合
                if (updatedItems.Count > 0)
                {
                    // The builder is used only in the column-by-column branch; the other branch
                    // passes a literal string. The SET text follows the fixed order of the checks
                    // below, not the order of the diff list. If the diff list holds Mask and then
                    // WSNM, the text still becomes "SET WSNM = @WSNM, Mask = @Mask, UpSeq = ...",
                    // because the WSNM check comes first.
                    var sb = new System.Text.StringBuilder();

                    //Update文
                    sb.Append("UPDATE GLMstWS SET ");

                    #region 更新緒期化

                    //1項目以上を更新するための初期化
                    bool bFirstFlg = true;

                    //条件パラメータ：テーブルキー
                    lstParam.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));

                    #endregion

                    #region 更新フィールドのパラメータリスト作成

                    //更新されたフィールドの場合のみSETする
                    if (updatedItems.Contains("Can")) {
                        // updatedItems.Contains does an exact, case-sensitive match on the names
                        // returned by GetDiffFieldNames, because ToLookup here uses the default
                        // string comparer. A name listed twice forms one group, so it counts once
                        // toward Count and still sets its column once. A name that matches none of
                        // these checks, or differs only in case, is silently ignored.
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        // bFirstFlg stays true until the first matched column is written, so a
                        // separator goes only between items and never before the first one or
                        // after the last.
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        // Each block adds its parameter and its "Column = @Column" text together.
                        // The name passed to CreateParameterW has to match the placeholder written
                        // here. A block that added only one of the two would leave either a
                        // placeholder with no parameter or a parameter the text never uses.
                        sb.Append("Can = @Can");
                    }
                    if (updatedItems.Contains("WSNM")) {
                        lstParam.Add(dbdata.CreateParameterW("@WSNM", tbl.WSNM));
                        // Trace with Can and WSNM both changed: the Can block finds the flag true,
                        // writes no comma and clears it. This block then finds it false and writes
                        // ", " before "WSNM = @WSNM", giving "SET Can = @Can, WSNM = @WSNM".
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("WSNM = @WSNM");
                    }
                    if (updatedItems.Contains("Mask")) {
                        lstParam.Add(dbdata.CreateParameterW("@Mask", tbl.Mask));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("Mask = @Mask");
                    }
                    if (updatedItems.Contains("ContGrCD")) {
                        lstParam.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ContGrCD = @ContGrCD");
                    }
                    if (updatedItems.Contains("WsMakeTyp")) {
                        lstParam.Add(dbdata.CreateParameterW("@WsMakeTyp", tbl.WsMakeTyp));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("WsMakeTyp = @WsMakeTyp");
                    }
                    if (updatedItems.Contains("WSUnit")) {
                        lstParam.Add(dbdata.CreateParameterW("@WSUnit", tbl.WSUnit));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("WSUnit = @WSUnit");
                    }
                    if (updatedItems.Contains("AutoWS")) {
                        lstParam.Add(dbdata.CreateParameterW("@AutoWS", tbl.AutoWS));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AutoWS = @AutoWS");
                    }
                    if (updatedItems.Contains("AutoFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@AutoFlg", tbl.AutoFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AutoFlg = @AutoFlg");
                    }
                    if (updatedItems.Contains("LineCD")) {
                        lstParam.Add(dbdata.CreateParameterW("@LineCD", tbl.LineCD));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("LineCD = @LineCD");
                    }
                    if (updatedItems.Contains("BatFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@BatFlg", tbl.BatFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatFlg = @BatFlg");
                    }
                    if (updatedItems.Contains("BatTyp")) {
                        lstParam.Add(dbdata.CreateParameterW("@BatTyp", tbl.BatTyp));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatTyp = @BatTyp");
                    }
                    if (updatedItems.Contains("BatTGT")) {
                        lstParam.Add(dbdata.CreateParameterW("@BatTGT", tbl.BatTGT));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatTGT = @BatTGT");
                    }
                    if (updatedItems.Contains("BatSNO")) {
                        lstParam.Add(dbdata.CreateParameterW("@BatSNO", tbl.BatSNO));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatSNO = @BatSNO");
                    }
                    if (updatedItems.Contains("BatENO")) {
                        lstParam.Add(dbdata.CreateParameterW("@BatENO", tbl.BatENO));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatENO = @BatENO");
                    }
                    if (updatedItems.Contains("BatTermPast")) {
                        // BatTermPast and BatTermFuture go through CreateParameter rather than
                        // CreateParameterW. So do ViewPriority, PrnPastValCnt, LblCnt,
                        // PastViewTerm, PastChkTerm, QcTop, QcInterval1, QcInterval2,
                        // QcAlarmSound, AlarmSound and QCStartWSSeq. The fixed-string branch uses
                        // the same factory for each of these columns, so the factory for a column
                        // has to be changed in both branches together, or the same column would be
                        // bound differently depending on the path taken.
                        lstParam.Add(dbdata.CreateParameter("@BatTermPast", tbl.BatTermPast));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatTermPast = @BatTermPast");
                    }
                    if (updatedItems.Contains("BatTermFuture")) {
                        lstParam.Add(dbdata.CreateParameter("@BatTermFuture", tbl.BatTermFuture));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatTermFuture = @BatTermFuture");
                    }
                    if (updatedItems.Contains("BatPrn")) {
                        lstParam.Add(dbdata.CreateParameterW("@BatPrn", tbl.BatPrn));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BatPrn = @BatPrn");
                    }
                    if (updatedItems.Contains("BarFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@BarFlg", tbl.BarFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BarFlg = @BarFlg");
                    }
                    if (updatedItems.Contains("BarTyp")) {
                        lstParam.Add(dbdata.CreateParameterW("@BarTyp", tbl.BarTyp));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("BarTyp = @BarTyp");
                    }
                    if (updatedItems.Contains("DispArea")) {
                        lstParam.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("DispArea = @DispArea");
                    }
                    if (updatedItems.Contains("DispTyp")) {
                        lstParam.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("DispTyp = @DispTyp");
                    }
                    if (updatedItems.Contains("ViewPriority")) {
                        // Example of a single changed column: if the diff list holds only
                        // ViewPriority, this is the first block to match, so no comma is written.
                        // The finished text is then "UPDATE GLMstWS SET ViewPriority =
                        // @ViewPriority, UpSeq = CASE ... END, UpDTTM = CURRENT_TIMESTAMP, UpPC =
                        // @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD".
                        lstParam.Add(dbdata.CreateParameter("@ViewPriority", tbl.ViewPriority));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ViewPriority = @ViewPriority");
                    }
                    if (updatedItems.Contains("ViewMD")) {
                        lstParam.Add(dbdata.CreateParameterW("@ViewMD", tbl.ViewMD));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ViewMD = @ViewMD");
                    }
                    if (updatedItems.Contains("WSViewCD")) {
                        lstParam.Add(dbdata.CreateParameterW("@WSViewCD", tbl.WSViewCD));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("WSViewCD = @WSViewCD");
                    }
                    if (updatedItems.Contains("ReexmView")) {
                        lstParam.Add(dbdata.CreateParameterW("@ReexmView", tbl.ReexmView));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ReexmView = @ReexmView");
                    }
                    if (updatedItems.Contains("ExecBarCDArr")) {
                        lstParam.Add(dbdata.CreateParameterW("@ExecBarCDArr", tbl.ExecBarCDArr));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ExecBarCDArr = @ExecBarCDArr");
                    }
                    if (updatedItems.Contains("ExecBarCDItemMask")) {
                        lstParam.Add(dbdata.CreateParameterW("@ExecBarCDItemMask", tbl.ExecBarCDItemMask));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ExecBarCDItemMask = @ExecBarCDItemMask");
                    }
                    if (updatedItems.Contains("ExecBarCDPastVal")) {
                        lstParam.Add(dbdata.CreateParameterW("@ExecBarCDPastVal", tbl.ExecBarCDPastVal));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ExecBarCDPastVal = @ExecBarCDPastVal");
                    }
                    if (updatedItems.Contains("MatMakeWS")) {
                        lstParam.Add(dbdata.CreateParameterW("@MatMakeWS", tbl.MatMakeWS));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("MatMakeWS = @MatMakeWS");
                    }
                    if (updatedItems.Contains("PrnFmt")) {
                        lstParam.Add(dbdata.CreateParameterW("@PrnFmt", tbl.PrnFmt));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PrnFmt = @PrnFmt");
                    }
                    if (updatedItems.Contains("PrnPastValCnt")) {
                        lstParam.Add(dbdata.CreateParameter("@PrnPastValCnt", tbl.PrnPastValCnt));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PrnPastValCnt = @PrnPastValCnt");
                    }
                    if (updatedItems.Contains("ItemGrCD")) {
                        lstParam.Add(dbdata.CreateParameterW("@ItemGrCD", tbl.ItemGrCD));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ItemGrCD = @ItemGrCD");
                    }
                    if (updatedItems.Contains("LblCnt")) {
                        lstParam.Add(dbdata.CreateParameter("@LblCnt", tbl.LblCnt));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("LblCnt = @LblCnt");
                    }
                    if (updatedItems.Contains("StoreDays")) {
                        lstParam.Add(dbdata.CreateParameterW("@StoreDays", tbl.StoreDays));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("StoreDays = @StoreDays");
                    }
                    if (updatedItems.Contains("AutoRegist")) {
                        lstParam.Add(dbdata.CreateParameterW("@AutoRegist", tbl.AutoRegist));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AutoRegist = @AutoRegist");
                    }
                    if (updatedItems.Contains("RegistFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@RegistFlg", tbl.RegistFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("RegistFlg = @RegistFlg");
                    }
                    if (updatedItems.Contains("RegistErrFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@RegistErrFlg", tbl.RegistErrFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("RegistErrFlg = @RegistErrFlg");
                    }
                    // The names mix "QC" and "Qc": QCAbnormalRegistFlg here, QcWarnSTS and
                    // QcRegist below. Matching is case-sensitive, so each string must be spelled
                    // exactly as GetDiffFieldNames reports it, or this branch would never write
                    // that column.
                    if (updatedItems.Contains("QCAbnormalRegistFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@QCAbnormalRegistFlg", tbl.QCAbnormalRegistFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QCAbnormalRegistFlg = @QCAbnormalRegistFlg");
                    }
                    if (updatedItems.Contains("RegistErrUnit")) {
                        lstParam.Add(dbdata.CreateParameterW("@RegistErrUnit", tbl.RegistErrUnit));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("RegistErrUnit = @RegistErrUnit");
                    }
                    if (updatedItems.Contains("ReexmMat")) {
                        lstParam.Add(dbdata.CreateParameterW("@ReexmMat", tbl.ReexmMat));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ReexmMat = @ReexmMat");
                    }
                    if (updatedItems.Contains("ReexmMatRule1")) {
                        lstParam.Add(dbdata.CreateParameterW("@ReexmMatRule1", tbl.ReexmMatRule1));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ReexmMatRule1 = @ReexmMatRule1");
                    }
                    if (updatedItems.Contains("ReexmMatRule2")) {
                        lstParam.Add(dbdata.CreateParameterW("@ReexmMatRule2", tbl.ReexmMatRule2));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("ReexmMatRule2 = @ReexmMatRule2");
                    }
                    if (updatedItems.Contains("WarnSTS")) {
                        lstParam.Add(dbdata.CreateParameterW("@WarnSTS", tbl.WarnSTS));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("WarnSTS = @WarnSTS");
                    }
                    if (updatedItems.Contains("QcWarnSTS")) {
                        lstParam.Add(dbdata.CreateParameterW("@QcWarnSTS", tbl.QcWarnSTS));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcWarnSTS = @QcWarnSTS");
                    }
                    if (updatedItems.Contains("MatSTS")) {
                        lstParam.Add(dbdata.CreateParameterW("@MatSTS", tbl.MatSTS));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("MatSTS = @MatSTS");
                    }
                    if (updatedItems.Contains("OverWrite")) {
                        lstParam.Add(dbdata.CreateParameterW("@OverWrite", tbl.OverWrite));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("OverWrite = @OverWrite");
                    }
                    if (updatedItems.Contains("MatMask")) {
                        lstParam.Add(dbdata.CreateParameterW("@MatMask", tbl.MatMask));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("MatMask = @MatMask");
                    }
                    if (updatedItems.Contains("QcRegist")) {
                        lstParam.Add(dbdata.CreateParameterW("@QcRegist", tbl.QcRegist));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcRegist = @QcRegist");
                    }
                    if (updatedItems.Contains("QcCalc")) {
                        lstParam.Add(dbdata.CreateParameterW("@QcCalc", tbl.QcCalc));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcCalc = @QcCalc");
                    }
                    if (updatedItems.Contains("QcMat")) {
                        lstParam.Add(dbdata.CreateParameterW("@QcMat", tbl.QcMat));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcMat = @QcMat");
                    }
                    if (updatedItems.Contains("UserUp")) {
                        lstParam.Add(dbdata.CreateParameterW("@UserUp", tbl.UserUp));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("UserUp = @UserUp");
                    }
                    if (updatedItems.Contains("PastView")) {
                        lstParam.Add(dbdata.CreateParameterW("@PastView", tbl.PastView));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PastView = @PastView");
                    }
                    if (updatedItems.Contains("PastViewTerm")) {
                        lstParam.Add(dbdata.CreateParameter("@PastViewTerm", tbl.PastViewTerm));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PastViewTerm = @PastViewTerm");
                    }
                    if (updatedItems.Contains("PastKindFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@PastKindFlg", tbl.PastKindFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PastKindFlg = @PastKindFlg");
                    }
                    if (updatedItems.Contains("PastDialyFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@PastDialyFlg", tbl.PastDialyFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PastDialyFlg = @PastDialyFlg");
                    }
                    if (updatedItems.Contains("PastOpeFlg")) {
                        lstParam.Add(dbdata.CreateParameterW("@PastOpeFlg", tbl.PastOpeFlg));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PastOpeFlg = @PastOpeFlg");
                    }
                    if (updatedItems.Contains("PastChkTerm")) {
                        lstParam.Add(dbdata.CreateParameter("@PastChkTerm", tbl.PastChkTerm));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PastChkTerm = @PastChkTerm");
                    }
                    if (updatedItems.Contains("AnaParam1")) {
                        lstParam.Add(dbdata.CreateParameterW("@AnaParam1", tbl.AnaParam1));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AnaParam1 = @AnaParam1");
                    }
                    if (updatedItems.Contains("AnaParam2")) {
                        lstParam.Add(dbdata.CreateParameterW("@AnaParam2", tbl.AnaParam2));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AnaParam2 = @AnaParam2");
                    }
                    if (updatedItems.Contains("AnaParam3")) {
                        lstParam.Add(dbdata.CreateParameterW("@AnaParam3", tbl.AnaParam3));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AnaParam3 = @AnaParam3");
                    }
                    if (updatedItems.Contains("AddItemReexm")) {
                        lstParam.Add(dbdata.CreateParameterW("@AddItemReexm", tbl.AddItemReexm));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AddItemReexm = @AddItemReexm");
                    }
                    if (updatedItems.Contains("QcBat")) {
                        lstParam.Add(dbdata.CreateParameterW("@QcBat", tbl.QcBat));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcBat = @QcBat");
                    }
                    if (updatedItems.Contains("QcTyp")) {
                        lstParam.Add(dbdata.CreateParameterW("@QcTyp", tbl.QcTyp));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcTyp = @QcTyp");
                    }
                    if (updatedItems.Contains("QcTop")) {
                        lstParam.Add(dbdata.CreateParameter("@QcTop", tbl.QcTop));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcTop = @QcTop");
                    }
                    if (updatedItems.Contains("QcInterval1")) {
                        lstParam.Add(dbdata.CreateParameter("@QcInterval1", tbl.QcInterval1));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcInterval1 = @QcInterval1");
                    }
                    if (updatedItems.Contains("QcInterval2")) {
                        lstParam.Add(dbdata.CreateParameter("@QcInterval2", tbl.QcInterval2));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcInterval2 = @QcInterval2");
                    }
                    if (updatedItems.Contains("QcEnd")) {
                        lstParam.Add(dbdata.CreateParameterW("@QcEnd", tbl.QcEnd));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcEnd = @QcEnd");
                    }
                    if (updatedItems.Contains("QcAlarmSound")) {
                        lstParam.Add(dbdata.CreateParameter("@QcAlarmSound", tbl.QcAlarmSound));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QcAlarmSound = @QcAlarmSound");
                    }
                    if (updatedItems.Contains("RegistErrUnitQc")) {
                        lstParam.Add(dbdata.CreateParameterW("@RegistErrUnitQc", tbl.RegistErrUnitQc));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("RegistErrUnitQc = @RegistErrUnitQc");
                    }
                    if (updatedItems.Contains("InitEdit")) {
                        lstParam.Add(dbdata.CreateParameterW("@InitEdit", tbl.InitEdit));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("InitEdit = @InitEdit");
                    }
                    if (updatedItems.Contains("InitCursor")) {
                        lstParam.Add(dbdata.CreateParameterW("@InitCursor", tbl.InitCursor));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("InitCursor = @InitCursor");
                    }
                    if (updatedItems.Contains("AlarmSound")) {
                        lstParam.Add(dbdata.CreateParameter("@AlarmSound", tbl.AlarmSound));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AlarmSound = @AlarmSound");
                    }
                    if (updatedItems.Contains("AfterNext")) {
                        lstParam.Add(dbdata.CreateParameterW("@AfterNext", tbl.AfterNext));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AfterNext = @AfterNext");
                    }
                    if (updatedItems.Contains("MarkItemCD")) {
                        lstParam.Add(dbdata.CreateParameterW("@MarkItemCD", tbl.MarkItemCD));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("MarkItemCD = @MarkItemCD");
                    }
                    if (updatedItems.Contains("CompareAddCom1")) {
                        lstParam.Add(dbdata.CreateParameterW("@CompareAddCom1", tbl.CompareAddCom1));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("CompareAddCom1 = @CompareAddCom1");
                    }
                    if (updatedItems.Contains("CompareAddCom2")) {
                        lstParam.Add(dbdata.CreateParameterW("@CompareAddCom2", tbl.CompareAddCom2));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("CompareAddCom2 = @CompareAddCom2");
                    }
                    if (updatedItems.Contains("OnlReexmMat")) {
                        lstParam.Add(dbdata.CreateParameterW("@OnlReexmMat", tbl.OnlReexmMat));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("OnlReexmMat = @OnlReexmMat");
                    }
                    if (updatedItems.Contains("DoubleChk")) {
                        lstParam.Add(dbdata.CreateParameterW("@DoubleChk", tbl.DoubleChk));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("DoubleChk = @DoubleChk");
                    }
                    if (updatedItems.Contains("Dup")) {
                        lstParam.Add(dbdata.CreateParameterW("@Dup", tbl.Dup));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("Dup = @Dup");
                    }
                    if (updatedItems.Contains("PastValViewOnlOdr")) {
                        lstParam.Add(dbdata.CreateParameterW("@PastValViewOnlOdr", tbl.PastValViewOnlOdr));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("PastValViewOnlOdr = @PastValViewOnlOdr");
                    }
                    // Contains compares whole names, so a diff entry "AutoFlg" matches only the
                    // AutoFlg block above and never this one, even though one name begins with the
                    // other. RegistErrUnit and RegistErrUnitQc behave the same way.
                    if (updatedItems.Contains("AutoFlgExecBarCD")) {
                        lstParam.Add(dbdata.CreateParameterW("@AutoFlgExecBarCD", tbl.AutoFlgExecBarCD));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("AutoFlgExecBarCD = @AutoFlgExecBarCD");
                    }
                    if (updatedItems.Contains("UseQCStartWSSeq")) {
                        lstParam.Add(dbdata.CreateParameterW("@UseQCStartWSSeq", tbl.UseQCStartWSSeq));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("UseQCStartWSSeq = @UseQCStartWSSeq");
                    }
                    // Each column is written only when its own name appears in the diff list. A
                    // list that names QCStartWSSeq but not UseQCStartWSSeq writes only
                    // QCStartWSSeq. The stored UseQCStartWSSeq then keeps its database value,
                    // whatever tbl currently holds for it.
                    if (updatedItems.Contains("QCStartWSSeq")) {
                        lstParam.Add(dbdata.CreateParameter("@QCStartWSSeq", tbl.QCStartWSSeq));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("QCStartWSSeq = @QCStartWSSeq");
                    }
                    // Rsv1 is the last data column checked; after it the SET clause continues with
                    // the bookkeeping columns. A new column needs three matching edits: a block
                    // here, a parameter in the fixed-string branch, and a "Column = @Column" entry
                    // in that branch's literal SQL. Without all three, one of the paths leaves the
                    // column out.
                    if (updatedItems.Contains("Rsv1")) {
                        lstParam.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                        if (!bFirstFlg)	{ sb.Append(", "); }
                        bFirstFlg = false;
                        sb.Append("Rsv1 = @Rsv1");
                    }

                    #endregion

                    #region 更新管理系

                    //※共通的に更新を行うため処理共通化の為に強制更新に設定※

                    if (!bFirstFlg) { sb.Append(", "); }
                    // If no diff name matched any check, the flag is still true here. No comma is
                    // written, and UpSeq opens the list: "UPDATE GLMstWS SET UpSeq = ...". The
                    // statement is still valid and changes only the bookkeeping columns. Clearing
                    // the flag here makes every later separator check write ", ".
                    bFirstFlg = false;
                    //行更新管理：更新SEQ
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    // UpSeq above is computed by the database from its stored value, so it needs
                    // no parameter. A stored 5 becomes 6, 32766 becomes 32767, and 32767 or
                    // anything higher becomes 0, so after this update the counter is at most
                    // 32767.
                    if (!bFirstFlg) { sb.Append(", "); }
                    bFirstFlg = false;
                    //行更新管理：更新日時
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");


                    // UpDTTM above uses CURRENT_TIMESTAMP, which the database evaluates when the
                    // statement runs, so it records the database server's time rather than the
                    // client's. UpPC, by contrast, is bound from
                    // CLAPF.Instance.SysDefDeviceDeviceIDInt, read when this line runs.
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirstFlg) { sb.Append(", "); }
                    bFirstFlg = false;
                    //行更新管理：更新端末
                    sb.Append("UpPC = @UpPC");

                    // The staff ID is read through CLTrzCmdIO.GetCurrentStaffID at the time of the
                    // call. The fixed-string branch reads UpPC and UpStaff from the same two
                    // sources, so these values come from the same place on either path.
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirstFlg) { sb.Append(", "); }
                    // At this point the list holds k + 3 parameters for k matched columns: @WSCD,
                    // the k column parameters in check order, @UpPC and @UpStaff. With
                    // ViewPriority alone that makes 4. With no matched column it makes 3, and none
                    // of them is a data column.
                    bFirstFlg = false;
                    //行更新管理：更新者
                    sb.Append("UpStaff = @UpStaff");

                    #endregion

                    //Where文
                    sb.Append(" WHERE WSCD = @WSCD");
                    // The WHERE clause is appended last, after the complete SET list. WSCD appears
                    // only in the WHERE clause and in no SET item, so this method never changes a
                    // row's key. If no row has that WSCD, the UPDATE affects no rows. The CLError
                    // from Execute is returned unchanged, without being examined here.
                    return (dbdata.Execute(sb.ToString(), lstParam));
                }
            }

            //新規行/削除行の場合（必ず全項目UP対象としてスクリプトを作成）
            //条件パラメータ：テーブルキー
            lstParam.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            //全てのフィールドの場合は全フィールドパラメータリストを作成する
            {
                // Parameters here are added in the order the literal SQL below names the columns,
                // except @WSCD, which comes first although WSCD is used last, in the WHERE clause.
                // Every placeholder in that literal needs a parameter of the same name in this
                // list. UpSeq and UpDTTM have no parameters because the SQL text computes them.
                lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                // Nothing in this block consults GetDiffFieldNames. Every data column is bound
                // from tbl, so a column the caller never changed is rewritten with whatever value
                // tbl currently holds for it.
                lstParam.Add(dbdata.CreateParameterW("@WSNM", tbl.WSNM));
                lstParam.Add(dbdata.CreateParameterW("@Mask", tbl.Mask));
                lstParam.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
                lstParam.Add(dbdata.CreateParameterW("@WsMakeTyp", tbl.WsMakeTyp));
                lstParam.Add(dbdata.CreateParameterW("@WSUnit", tbl.WSUnit));
                lstParam.Add(dbdata.CreateParameterW("@AutoWS", tbl.AutoWS));
                lstParam.Add(dbdata.CreateParameterW("@AutoFlg", tbl.AutoFlg));
                lstParam.Add(dbdata.CreateParameterW("@LineCD", tbl.LineCD));
                lstParam.Add(dbdata.CreateParameterW("@BatFlg", tbl.BatFlg));
                lstParam.Add(dbdata.CreateParameterW("@BatTyp", tbl.BatTyp));
                lstParam.Add(dbdata.CreateParameterW("@BatTGT", tbl.BatTGT));
                lstParam.Add(dbdata.CreateParameterW("@BatSNO", tbl.BatSNO));
                lstParam.Add(dbdata.CreateParameterW("@BatENO", tbl.BatENO));
                // Same factory as the column-by-column branch uses for BatTermPast; the two
                // branches must stay paired per column.
                lstParam.Add(dbdata.CreateParameter("@BatTermPast", tbl.BatTermPast));
                lstParam.Add(dbdata.CreateParameter("@BatTermFuture", tbl.BatTermFuture));
                lstParam.Add(dbdata.CreateParameterW("@BatPrn", tbl.BatPrn));
                lstParam.Add(dbdata.CreateParameterW("@BarFlg", tbl.BarFlg));
                lstParam.Add(dbdata.CreateParameterW("@BarTyp", tbl.BarTyp));
                lstParam.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
                lstParam.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
                lstParam.Add(dbdata.CreateParameter("@ViewPriority", tbl.ViewPriority));
                lstParam.Add(dbdata.CreateParameterW("@ViewMD", tbl.ViewMD));
                lstParam.Add(dbdata.CreateParameterW("@WSViewCD", tbl.WSViewCD));
                lstParam.Add(dbdata.CreateParameterW("@ReexmView", tbl.ReexmView));
                lstParam.Add(dbdata.CreateParameterW("@ExecBarCDArr", tbl.ExecBarCDArr));
                lstParam.Add(dbdata.CreateParameterW("@ExecBarCDItemMask", tbl.ExecBarCDItemMask));
                lstParam.Add(dbdata.CreateParameterW("@ExecBarCDPastVal", tbl.ExecBarCDPastVal));
                lstParam.Add(dbdata.CreateParameterW("@MatMakeWS", tbl.MatMakeWS));
                lstParam.Add(dbdata.CreateParameterW("@PrnFmt", tbl.PrnFmt));
                // PrnPastValCnt, and LblCnt two lines below, keep CreateParameter here, just as in
                // their blocks in the column-by-column branch.
                lstParam.Add(dbdata.CreateParameter("@PrnPastValCnt", tbl.PrnPastValCnt));
                lstParam.Add(dbdata.CreateParameterW("@ItemGrCD", tbl.ItemGrCD));
                lstParam.Add(dbdata.CreateParameter("@LblCnt", tbl.LblCnt));
                lstParam.Add(dbdata.CreateParameterW("@StoreDays", tbl.StoreDays));
                lstParam.Add(dbdata.CreateParameterW("@AutoRegist", tbl.AutoRegist));
                lstParam.Add(dbdata.CreateParameterW("@RegistFlg", tbl.RegistFlg));
                lstParam.Add(dbdata.CreateParameterW("@RegistErrFlg", tbl.RegistErrFlg));
                lstParam.Add(dbdata.CreateParameterW("@QCAbnormalRegistFlg", tbl.QCAbnormalRegistFlg));
                lstParam.Add(dbdata.CreateParameterW("@RegistErrUnit", tbl.RegistErrUnit));
                lstParam.Add(dbdata.CreateParameterW("@ReexmMat", tbl.ReexmMat));
                lstParam.Add(dbdata.CreateParameterW("@ReexmMatRule1", tbl.ReexmMatRule1));
                lstParam.Add(dbdata.CreateParameterW("@ReexmMatRule2", tbl.ReexmMatRule2));
                lstParam.Add(dbdata.CreateParameterW("@WarnSTS", tbl.WarnSTS));
                lstParam.Add(dbdata.CreateParameterW("@QcWarnSTS", tbl.QcWarnSTS));
                lstParam.Add(dbdata.CreateParameterW("@MatSTS", tbl.MatSTS));
                lstParam.Add(dbdata.CreateParameterW("@OverWrite", tbl.OverWrite));
                lstParam.Add(dbdata.CreateParameterW("@MatMask", tbl.MatMask));
                lstParam.Add(dbdata.CreateParameterW("@QcRegist", tbl.QcRegist));
                lstParam.Add(dbdata.CreateParameterW("@QcCalc", tbl.QcCalc));
                lstParam.Add(dbdata.CreateParameterW("@QcMat", tbl.QcMat));
                lstParam.Add(dbdata.CreateParameterW("@UserUp", tbl.UserUp));
                lstParam.Add(dbdata.CreateParameterW("@PastView", tbl.PastView));
                lstParam.Add(dbdata.CreateParameter("@PastViewTerm", tbl.PastViewTerm));
                lstParam.Add(dbdata.CreateParameterW("@PastKindFlg", tbl.PastKindFlg));
                lstParam.Add(dbdata.CreateParameterW("@PastDialyFlg", tbl.PastDialyFlg));
                lstParam.Add(dbdata.CreateParameterW("@PastOpeFlg", tbl.PastOpeFlg));
                lstParam.Add(dbdata.CreateParameter("@PastChkTerm", tbl.PastChkTerm));
                lstParam.Add(dbdata.CreateParameterW("@AnaParam1", tbl.AnaParam1));
                lstParam.Add(dbdata.CreateParameterW("@AnaParam2", tbl.AnaParam2));
                lstParam.Add(dbdata.CreateParameterW("@AnaParam3", tbl.AnaParam3));
                lstParam.Add(dbdata.CreateParameterW("@AddItemReexm", tbl.AddItemReexm));
                lstParam.Add(dbdata.CreateParameterW("@QcBat", tbl.QcBat));
                lstParam.Add(dbdata.CreateParameterW("@QcTyp", tbl.QcTyp));
                lstParam.Add(dbdata.CreateParameter("@QcTop", tbl.QcTop));
                lstParam.Add(dbdata.CreateParameter("@QcInterval1", tbl.QcInterval1));
                lstParam.Add(dbdata.CreateParameter("@QcInterval2", tbl.QcInterval2));
                lstParam.Add(dbdata.CreateParameterW("@QcEnd", tbl.QcEnd));
                lstParam.Add(dbdata.CreateParameter("@QcAlarmSound", tbl.QcAlarmSound));
                lstParam.Add(dbdata.CreateParameterW("@RegistErrUnitQc", tbl.RegistErrUnitQc));
                lstParam.Add(dbdata.CreateParameterW("@InitEdit", tbl.InitEdit));
                lstParam.Add(dbdata.CreateParameterW("@InitCursor", tbl.InitCursor));
                lstParam.Add(dbdata.CreateParameter("@AlarmSound", tbl.AlarmSound));
                lstParam.Add(dbdata.CreateParameterW("@AfterNext", tbl.AfterNext));
                lstParam.Add(dbdata.CreateParameterW("@MarkItemCD", tbl.MarkItemCD));
                lstParam.Add(dbdata.CreateParameterW("@CompareAddCom1", tbl.CompareAddCom1));
                lstParam.Add(dbdata.CreateParameterW("@CompareAddCom2", tbl.CompareAddCom2));
                lstParam.Add(dbdata.CreateParameterW("@OnlReexmMat", tbl.OnlReexmMat));
                lstParam.Add(dbdata.CreateParameterW("@DoubleChk", tbl.DoubleChk));
                lstParam.Add(dbdata.CreateParameterW("@Dup", tbl.Dup));
                lstParam.Add(dbdata.CreateParameterW("@PastValViewOnlOdr", tbl.PastValViewOnlOdr));
                lstParam.Add(dbdata.CreateParameterW("@AutoFlgExecBarCD", tbl.AutoFlgExecBarCD));
                lstParam.Add(dbdata.CreateParameterW("@UseQCStartWSSeq", tbl.UseQCStartWSSeq));
                lstParam.Add(dbdata.CreateParameter("@QCStartWSSeq", tbl.QCStartWSSeq));
                // Rsv1 closes the data parameters and matches the last data column named in the
                // literal SQL before the bookkeeping columns.
                lstParam.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));

                //行更新管理：更新SEQ以外の更新管理項目はINS用で再利用する
                lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));

                // The list now holds 87 parameters: @WSCD, the 84 data columns, @UpPC and
                // @UpStaff. These match the 87 distinct placeholders in the literal that follows,
                // which sets every data column from tbl regardless of the diff list and then the
                // same four bookkeeping columns as the other branch.
                lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            }
            //Update文
            return (dbdata.Execute("UPDATE GLMstWS SET Can = @Can, WSNM = @WSNM, Mask = @Mask, ContGrCD = @ContGrCD, WsMakeTyp = @WsMakeTyp, WSUnit = @WSUnit, AutoWS = @AutoWS, AutoFlg = @AutoFlg, LineCD = @LineCD, BatFlg = @BatFlg, BatTyp = @BatTyp, BatTGT = @BatTGT, BatSNO = @BatSNO, BatENO = @BatENO, BatTermPast = @BatTermPast, BatTermFuture = @BatTermFuture, BatPrn = @BatPrn, BarFlg = @BarFlg, BarTyp = @BarTyp, DispArea = @DispArea, DispTyp = @DispTyp, ViewPriority = @ViewPriority, ViewMD = @ViewMD, WSViewCD = @WSViewCD, ReexmView = @ReexmView, ExecBarCDArr = @ExecBarCDArr, ExecBarCDItemMask = @ExecBarCDItemMask, ExecBarCDPastVal = @ExecBarCDPastVal, MatMakeWS = @MatMakeWS, PrnFmt = @PrnFmt, PrnPastValCnt = @PrnPastValCnt, ItemGrCD = @ItemGrCD, LblCnt = @LblCnt, StoreDays = @StoreDays, AutoRegist = @AutoRegist, RegistFlg = @RegistFlg, RegistErrFlg = @RegistErrFlg, QCAbnormalRegistFlg = @QCAbnormalRegistFlg, RegistErrUnit = @RegistErrUnit, ReexmMat = @ReexmMat, ReexmMatRule1 = @ReexmMatRule1, ReexmMatRule2 = @ReexmMatRule2, WarnSTS = @WarnSTS, QcWarnSTS = @QcWarnSTS, MatSTS = @MatSTS, OverWrite = @OverWrite, MatMask = @MatMask, QcRegist = @QcRegist, QcCalc = @QcCalc, QcMat = @QcMat, UserUp = @UserUp, PastView = @PastView, PastViewTerm = @PastViewTerm, PastKindFlg = @PastKindFlg, PastDialyFlg = @PastDialyFlg, PastOpeFlg = @PastOpeFlg, PastChkTerm = @PastChkTerm, AnaParam1 = @AnaParam1, AnaParam2 = @AnaParam2, AnaParam3 = @AnaParam3, AddItemReexm = @AddItemReexm, QcBat = @QcBat, QcTyp = @QcTyp, QcTop = @QcTop, QcInterval1 = @QcInterval1, QcInterval2 = @QcInterval2, QcEnd = @QcEnd, QcAlarmSound = @QcAlarmSound, RegistErrUnitQc = @RegistErrUnitQc, InitEdit = @InitEdit, InitCursor = @InitCursor, AlarmSound = @AlarmSound, AfterNext = @AfterNext, MarkItemCD = @MarkItemCD, CompareAddCom1 = @CompareAddCom1, CompareAddCom2 = @CompareAddCom2, OnlReexmMat = @OnlReexmMat, DoubleChk = @DoubleChk, Dup = @Dup, PastValViewOnlOdr = @PastValViewOnlOdr, AutoFlgExecBarCD = @AutoFlgExecBarCD, UseQCStartWSSeq = @UseQCStartWSSeq, QCStartWSSeq = @QCStartWSSeq, Rsv1 = @Rsv1, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD", lstParam));
        }



        #endregion

    }
}
