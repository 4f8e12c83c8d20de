/*
 * Inserts one row at a time into eight tables: GLMstWS, GLMstWSBatContPos, GLMstWSFmy, GLMstWSGr,
 * GLMstWSItem, GLMstWSQcPos, GLOnlErr and GLOnlRaw. There is one private static method per table.
 * Each method copies the fields of its table object into named parameters, adds the current device
 * and staff values, and passes a fixed parameterised INSERT string to dbdata.Execute. It returns
 * the CLError that Execute produces. The methods share no state of their own and no call order is
 * enforced between them; each reads CLAPF.Instance and the current staff ID at the moment it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;

using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
using Talnovan.LRP.CheckDigit;

namespace Talnovan.LRP.Trz {
  /// <summary>
  /// 自由作成テーブル管理追加/更新/削除ユーティリティ
  /// </summary>
  internal partial class CLTrzUpAnyTblUtil {

    #region GLMstWS
    /// <summary>
    /// GLMstWSテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">検査室マスタテーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLMstWS(CLDataDBData dbdata, CLDataGLMstWS tbl) {
      // Holds every value the statement binds; each entry's name must match a placeholder in sql,
      // or Execute is handed a statement with an unbound or unused parameter.
      List<IDbDataParameter> prms;
      String sql;

      // The value returned to the caller is whatever Execute assigns below.
      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      // Fields are copied from tbl exactly as they stand; nothing here checks for null, empty or
      // repeated codes such as an existing WSCD/Can pair, so any such case reaches the database
      // and shows up only in Execute's result.
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
      prms.Add(dbdata.CreateParameterW("@WSNM", tbl.WSNM));
      prms.Add(dbdata.CreateParameterW("@Mask", tbl.Mask));
      prms.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
      prms.Add(dbdata.CreateParameterW("@WsMakeTyp", tbl.WsMakeTyp));
      prms.Add(dbdata.CreateParameterW("@WSUnit", tbl.WSUnit));
      prms.Add(dbdata.CreateParameterW("@AutoWS", tbl.AutoWS));
      prms.Add(dbdata.CreateParameterW("@AutoFlg", tbl.AutoFlg));
      prms.Add(dbdata.CreateParameterW("@LineCD", tbl.LineCD));
      prms.Add(dbdata.CreateParameterW("@BatFlg", tbl.BatFlg));
      prms.Add(dbdata.CreateParameterW("@BatTyp", tbl.BatTyp));
      prms.Add(dbdata.CreateParameterW("@BatTGT", tbl.BatTGT));
      prms.Add(dbdata.CreateParameterW("@BatSNO", tbl.BatSNO));
      prms.Add(dbdata.CreateParameterW("@BatENO", tbl.BatENO));
      // The two batch-term values go through CreateParameter while the neighbouring code fields
      // use CreateParameterW; the factory is chosen column by column, so keep each column's
      // factory when moving or copying these lines.
      prms.Add(dbdata.CreateParameter("@BatTermPast", tbl.BatTermPast));
      prms.Add(dbdata.CreateParameter("@BatTermFuture", tbl.BatTermFuture));
      prms.Add(dbdata.CreateParameterW("@BatPrn", tbl.BatPrn));
      prms.Add(dbdata.CreateParameterW("@BarFlg", tbl.BarFlg));
      prms.Add(dbdata.CreateParameterW("@BarTyp", tbl.BarTyp));
      prms.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
      prms.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
      // ViewPriority, like the other CreateParameter entries in this list, is bound with the plain
      // factory; adding a column means choosing the factory that matches how the table object
      // types that field.
      prms.Add(dbdata.CreateParameter("@ViewPriority", tbl.ViewPriority));
      prms.Add(dbdata.CreateParameterW("@ViewMD", tbl.ViewMD));
      prms.Add(dbdata.CreateParameterW("@WSViewCD", tbl.WSViewCD));
      prms.Add(dbdata.CreateParameterW("@ReexmView", tbl.ReexmView));
      prms.Add(dbdata.CreateParameterW("@ExecBarCDArr", tbl.ExecBarCDArr));
      prms.Add(dbdata.CreateParameterW("@ExecBarCDItemMask", tbl.ExecBarCDItemMask));
      prms.Add(dbdata.CreateParameterW("@ExecBarCDPastVal", tbl.ExecBarCDPastVal));
      prms.Add(dbdata.CreateParameterW("@MatMakeWS", tbl.MatMakeWS));
      prms.Add(dbdata.CreateParameterW("@PrnFmt", tbl.PrnFmt));
      prms.Add(dbdata.CreateParameter("@PrnPastValCnt", tbl.PrnPastValCnt));
      prms.Add(dbdata.CreateParameterW("@ItemGrCD", tbl.ItemGrCD));
      prms.Add(dbdata.CreateParameter("@LblCnt", tbl.LblCnt));
      prms.Add(dbdata.CreateParameterW("@StoreDays", tbl.StoreDays));
      prms.Add(dbdata.CreateParameterW("@AutoRegist", tbl.AutoRegist));
      prms.Add(dbdata.CreateParameterW("@RegistFlg", tbl.RegistFlg));
      prms.Add(dbdata.CreateParameterW("@RegistErrFlg", tbl.RegistErrFlg));
      prms.Add(dbdata.CreateParameterW("@QCAbnormalRegistFlg", tbl.QCAbnormalRegistFlg));
      prms.Add(dbdata.CreateParameterW("@RegistErrUnit", tbl.RegistErrUnit));
      prms.Add(dbdata.CreateParameterW("@ReexmMat", tbl.ReexmMat));
      prms.Add(dbdata.CreateParameterW("@ReexmMatRule1", tbl.ReexmMatRule1));
      prms.Add(dbdata.CreateParameterW("@ReexmMatRule2", tbl.ReexmMatRule2));
      prms.Add(dbdata.CreateParameterW("@WarnSTS", tbl.WarnSTS));
      prms.Add(dbdata.CreateParameterW("@QcWarnSTS", tbl.QcWarnSTS));
      prms.Add(dbdata.CreateParameterW("@MatSTS", tbl.MatSTS));
      prms.Add(dbdata.CreateParameterW("@OverWrite", tbl.OverWrite));
      prms.Add(dbdata.CreateParameterW("@MatMask", tbl.MatMask));
      prms.Add(dbdata.CreateParameterW("@QcRegist", tbl.QcRegist));
      prms.Add(dbdata.CreateParameterW("@QcCalc", tbl.QcCalc));
      prms.Add(dbdata.CreateParameterW("@QcMat", tbl.QcMat));
      prms.Add(dbdata.CreateParameterW("@UserUp", tbl.UserUp));
      prms.Add(dbdata.CreateParameterW("@PastView", tbl.PastView));
      // PastViewTerm and PastChkTerm are bound with CreateParameter, while the Past* flags between
      // them use CreateParameterW.
      prms.Add(dbdata.CreateParameter("@PastViewTerm", tbl.PastViewTerm));
      prms.Add(dbdata.CreateParameterW("@PastKindFlg", tbl.PastKindFlg));
      prms.Add(dbdata.CreateParameterW("@PastDialyFlg", tbl.PastDialyFlg));
      prms.Add(dbdata.CreateParameterW("@PastOpeFlg", tbl.PastOpeFlg));
      prms.Add(dbdata.CreateParameter("@PastChkTerm", tbl.PastChkTerm));
      prms.Add(dbdata.CreateParameterW("@AnaParam1", tbl.AnaParam1));
      prms.Add(dbdata.CreateParameterW("@AnaParam2", tbl.AnaParam2));
      prms.Add(dbdata.CreateParameterW("@AnaParam3", tbl.AnaParam3));
      prms.Add(dbdata.CreateParameterW("@AddItemReexm", tbl.AddItemReexm));
      prms.Add(dbdata.CreateParameterW("@QcBat", tbl.QcBat));
      prms.Add(dbdata.CreateParameterW("@QcTyp", tbl.QcTyp));
      // QcTop, QcInterval1, QcInterval2 and QcAlarmSound use CreateParameter while QcEnd between
      // them uses CreateParameterW, so the factories in this block alternate rather than following
      // one pattern.
      prms.Add(dbdata.CreateParameter("@QcTop", tbl.QcTop));
      prms.Add(dbdata.CreateParameter("@QcInterval1", tbl.QcInterval1));
      prms.Add(dbdata.CreateParameter("@QcInterval2", tbl.QcInterval2));
      prms.Add(dbdata.CreateParameterW("@QcEnd", tbl.QcEnd));
      prms.Add(dbdata.CreateParameter("@QcAlarmSound", tbl.QcAlarmSound));
      prms.Add(dbdata.CreateParameterW("@RegistErrUnitQc", tbl.RegistErrUnitQc));
      prms.Add(dbdata.CreateParameterW("@InitEdit", tbl.InitEdit));
      prms.Add(dbdata.CreateParameterW("@InitCursor", tbl.InitCursor));
      prms.Add(dbdata.CreateParameter("@AlarmSound", tbl.AlarmSound));
      prms.Add(dbdata.CreateParameterW("@AfterNext", tbl.AfterNext));
      prms.Add(dbdata.CreateParameterW("@MarkItemCD", tbl.MarkItemCD));
      prms.Add(dbdata.CreateParameterW("@CompareAddCom1", tbl.CompareAddCom1));
      prms.Add(dbdata.CreateParameterW("@CompareAddCom2", tbl.CompareAddCom2));
      prms.Add(dbdata.CreateParameterW("@OnlReexmMat", tbl.OnlReexmMat));
      prms.Add(dbdata.CreateParameterW("@DoubleChk", tbl.DoubleChk));
      prms.Add(dbdata.CreateParameterW("@Dup", tbl.Dup));
      prms.Add(dbdata.CreateParameterW("@PastValViewOnlOdr", tbl.PastValViewOnlOdr));
      prms.Add(dbdata.CreateParameterW("@AutoFlgExecBarCD", tbl.AutoFlgExecBarCD));
      prms.Add(dbdata.CreateParameterW("@UseQCStartWSSeq", tbl.UseQCStartWSSeq));
      // UseQCStartWSSeq and QCStartWSSeq are written independently as tbl holds them; this method
      // does not make one depend on the other.
      prms.Add(dbdata.CreateParameter("@QCStartWSSeq", tbl.QCStartWSSeq));
      prms.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
      // The creating device is taken from CLAPF.Instance rather than from tbl, so whatever tbl
      // carries for its maker or updater fields is ignored; the same parameter also fills UpPC in
      // the statement.
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      // The staff ID is read when this line runs and is also reused for UpStaff, so a new row
      // starts with identical creator and last-updater values.
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLMstWS (WSCD, Can, WSNM, Mask, ContGrCD, WsMakeTyp, WSUnit, AutoWS, AutoFlg, LineCD, BatFlg, BatTyp, BatTGT, BatSNO, BatENO, BatTermPast, BatTermFuture, BatPrn, BarFlg, BarTyp, DispArea, DispTyp, ViewPriority, ViewMD, WSViewCD, ReexmView, ExecBarCDArr, ExecBarCDItemMask, ExecBarCDPastVal, MatMakeWS, PrnFmt, PrnPastValCnt, ItemGrCD, LblCnt, StoreDays, AutoRegist, RegistFlg, RegistErrFlg, QCAbnormalRegistFlg, RegistErrUnit, ReexmMat, ReexmMatRule1, ReexmMatRule2, WarnSTS, QcWarnSTS, MatSTS, OverWrite, MatMask, QcRegist, QcCalc, QcMat, UserUp, PastView, PastViewTerm, PastKindFlg, PastDialyFlg, PastOpeFlg, PastChkTerm, AnaParam1, AnaParam2, AnaParam3, AddItemReexm, QcBat, QcTyp, QcTop, QcInterval1, QcInterval2, QcEnd, QcAlarmSound, RegistErrUnitQc, InitEdit, InitCursor, AlarmSound, AfterNext, MarkItemCD, CompareAddCom1, CompareAddCom2, OnlReexmMat, DoubleChk, Dup, PastValViewOnlOdr, AutoFlgExecBarCD, UseQCStartWSSeq, QCStartWSSeq, Rsv1, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@WSCD, @Can, @WSNM, @Mask, @ContGrCD, @WsMakeTyp, @WSUnit, @AutoWS, @AutoFlg, @LineCD, @BatFlg, @BatTyp, @BatTGT, @BatSNO, @BatENO, @BatTermPast, @BatTermFuture, @BatPrn, @BarFlg, @BarTyp, @DispArea, @DispTyp, @ViewPriority, @ViewMD, @WSViewCD, @ReexmView, @ExecBarCDArr, @ExecBarCDItemMask, @ExecBarCDPastVal, @MatMakeWS, @PrnFmt, @PrnPastValCnt, @ItemGrCD, @LblCnt, @StoreDays, @AutoRegist, @RegistFlg, @RegistErrFlg, @QCAbnormalRegistFlg, @RegistErrUnit, @ReexmMat, @ReexmMatRule1, @ReexmMatRule2, @WarnSTS, @QcWarnSTS, @MatSTS, @OverWrite, @MatMask, @QcRegist, @QcCalc, @QcMat, @UserUp, @PastView, @PastViewTerm, @PastKindFlg, @PastDialyFlg, @PastOpeFlg, @PastChkTerm, @AnaParam1, @AnaParam2, @AnaParam3, @AddItemReexm, @QcBat, @QcTyp, @QcTop, @QcInterval1, @QcInterval2, @QcEnd, @QcAlarmSound, @RegistErrUnitQc, @InitEdit, @InitCursor, @AlarmSound, @AfterNext, @MarkItemCD, @CompareAddCom1, @CompareAddCom2, @OnlReexmMat, @DoubleChk, @Dup, @PastValViewOnlOdr, @AutoFlgExecBarCD, @UseQCStartWSSeq, @QCStartWSSeq, @Rsv1, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // The statement fills 92 columns from 87 parameter objects: 85 come from tbl, @MakePC and
      // @MakeStaff each appear twice, and UpSeq gets the literal 0 while UpDTTM and MakeDTTM both
      // get CURRENT_TIMESTAMP, which the database evaluates rather than the client. The column
      // list and the VALUES list match by position, so a new column needs its name, its
      // placeholder at the same index, and a matching prms entry.
      err = dbdata.Execute(sql, prms);

      // The CLError from Execute is passed back unchanged; nothing here retries, logs or rolls
      // back, so the caller decides what a failure means.
      return err;
    }
    #endregion

    #region GLMstWSBatContPos
    /// <summary>
    /// GLMstWSBatContPosテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">検査室容器番号マスタテーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLMstWSBatContPos(CLDataDBData dbdata, CLDataGLMstWSBatContPos tbl) {
      List<IDbDataParameter> prms;
      String sql;

      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      // Pos is bound with CreateParameter and the code fields with CreateParameterW; as elsewhere,
      // tbl values are passed through without range or null checks.
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      prms.Add(dbdata.CreateParameter("@Pos", tbl.Pos));
      prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
      prms.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      // As in the other methods, the staff ID is read at call time and serves as both the maker
      // and the updater.
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLMstWSBatContPos (WSCD, Pos, Can, ContCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@WSCD, @Pos, @Can, @ContCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // This statement fills 11 columns from 6 parameters: 4 come from tbl, MakePC and MakeStaff
      // are each used twice, UpSeq starts at 0 and both timestamps are taken from the database
      // server.
      err = dbdata.Execute(sql, prms);

      // The result from Execute is returned as is, and failure handling is left to the caller.
      return err;
    }
    #endregion

    #region GLMstWSFmy
    /// <summary>
    /// GLMstWSFmyテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">検査室追加セット情報テーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLMstWSFmy(CLDataDBData dbdata, CLDataGLMstWSFmy tbl) {
      List<IDbDataParameter> prms;
      String sql;

      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      // WSFmyCD and WSCD are both taken from tbl; this method does not check that the WSCD refers
      // to an existing GLMstWS row.
      prms.Add(dbdata.CreateParameterW("@WSFmyCD", tbl.WSFmyCD));
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
      prms.Add(dbdata.CreateParameterW("@WSFmyNM", tbl.WSFmyNM));
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      // MakePC and MakeStaff come from the running device and staff, not from tbl, and each also
      // fills its Up counterpart.
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLMstWSFmy (WSFmyCD, WSCD, Can, WSFmyNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@WSFmyCD, @WSCD, @Can, @WSFmyNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // The statement fills 11 columns from 6 parameters: 4 come from tbl, two are reused for the
      // Up and Make audit pairs, and 0 and CURRENT_TIMESTAMP are literals in the SQL.
      err = dbdata.Execute(sql, prms);

      // The CLError from Execute is returned without inspection.
      return err;
    }
    #endregion

    #region GLMstWSGr
    /// <summary>
    /// GLMstWSGrテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">検査室設定区分マスタテーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLMstWSGr(CLDataDBData dbdata, CLDataGLMstWSGr tbl) {
      List<IDbDataParameter> prms;
      String sql;

      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      // WSGrCD with WSGrSeq lets one group code carry several numbered entries; WSGrSeq is bound
      // with CreateParameter and the text fields with CreateParameterW.
      prms.Add(dbdata.CreateParameterW("@WSGrCD", tbl.WSGrCD));
      prms.Add(dbdata.CreateParameter("@WSGrSeq", tbl.WSGrSeq));
      prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
      prms.Add(dbdata.CreateParameterW("@WSGrNM", tbl.WSGrNM));
      // WSCD is stored as given, without any lookup against GLMstWS.
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLMstWSGr (WSGrCD, WSGrSeq, Can, WSGrNM, WSCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@WSGrCD, @WSGrSeq, @Can, @WSGrNM, @WSCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // The statement fills 12 columns from 7 parameters: 5 come from tbl, MakePC and MakeStaff
      // each appear twice, and UpSeq is fixed at 0 for a new row.
      err = dbdata.Execute(sql, prms);

      // The result from Execute is passed back unchanged.
      return err;
    }
    #endregion

    #region GLMstWSItem
    /// <summary>
    /// GLMstWSItemテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">検査室依頼項目属性(検査室依頼項目)テーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLMstWSItem(CLDataDBData dbdata, CLDataGLMstWSItem tbl) {
      List<IDbDataParameter> prms;
      String sql;

      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      // WSCD, ItemCD and MstKindCD are copied without validation; a repeated combination reaches
      // the database unchanged and its outcome comes back through Execute's result.
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
      prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
      prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
      // ViewPos is the only value in this method bound with CreateParameter.
      prms.Add(dbdata.CreateParameter("@ViewPos", tbl.ViewPos));
      prms.Add(dbdata.CreateParameterW("@WSMake", tbl.WSMake));
      prms.Add(dbdata.CreateParameterW("@WSSave", tbl.WSSave));
      // OnlErrRegistUnit and QcErrRegistUnit are stored per item as given; this method does not
      // compare them with the RegistErrUnit or RegistErrUnitQc values that GLMstWS holds.
      prms.Add(dbdata.CreateParameterW("@OnlErrRegistUnit", tbl.OnlErrRegistUnit));
      prms.Add(dbdata.CreateParameterW("@QcErrRegistUnit", tbl.QcErrRegistUnit));
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLMstWSItem (WSCD, ItemCD, MstKindCD, Can, ViewPos, WSMake, WSSave, OnlErrRegistUnit, QcErrRegistUnit, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@WSCD, @ItemCD, @MstKindCD, @Can, @ViewPos, @WSMake, @WSSave, @OnlErrRegistUnit, @QcErrRegistUnit, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // The statement fills 16 columns from 11 parameters: 9 come from tbl and 2 are reused for
      // the audit pairs, with UpSeq set to 0 and both DTTM columns set by the database.
      err = dbdata.Execute(sql, prms);

      // The CLError from Execute is returned to the caller as is.
      return err;
    }
    #endregion

    #region GLMstWSQcPos
    /// <summary>
    /// GLMstWSQcPosテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">検査室QC試料容器番号マスタテーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLMstWSQcPos(CLDataDBData dbdata, CLDataGLMstWSQcPos tbl) {
      List<IDbDataParameter> prms;
      String sql;

      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      // Pos is bound with CreateParameter; the analyser and QC codes that follow use
      // CreateParameterW and are not checked against any other table here.
      prms.Add(dbdata.CreateParameter("@Pos", tbl.Pos));
      prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
      prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
      prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
      prms.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
      prms.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      // The staff and device values are read at insert time and fill both the Make and Up audit
      // columns.
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLMstWSQcPos (WSCD, Pos, Can, AnaCD, AnaSeq, QCCD, QCCNC, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@WSCD, @Pos, @Can, @AnaCD, @AnaSeq, @QCCD, @QCCNC, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // The statement fills 14 columns from 9 parameters: 7 come from tbl, 2 are reused for the
      // audit pairs, and 0 and CURRENT_TIMESTAMP are literals.
      err = dbdata.Execute(sql, prms);

      // The result from Execute is returned unchanged.
      return err;
    }
    #endregion

    #region GLOnlErr
    /// <summary>
    /// GLOnlErrテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">オンライン結果通知エラーテーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLOnlErr(CLDataDBData dbdata, CLDataGLOnlErr tbl) {
      List<IDbDataParameter> prms;
      String sql;

      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
      prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
      // OnlErrDTTM comes from tbl, unlike the audit timestamps that the database fills with
      // CURRENT_TIMESTAMP, so the error time and the row-creation time can differ.
      prms.Add(dbdata.CreateParameter("@OnlErrDTTM", tbl.OnlErrDTTM));
      prms.Add(dbdata.CreateParameterW("@ErrTyp", tbl.ErrTyp));
      prms.Add(dbdata.CreateParameterW("@ErrKey", tbl.ErrKey));
      prms.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));
      prms.Add(dbdata.CreateParameterW("@MatKey", tbl.MatKey));
      prms.Add(dbdata.CreateParameterW("@Confflg", tbl.Confflg));
      // ConfPC, ConfStaff, MatPC and MatStaff are copied from tbl, whereas MakePC and MakeStaff
      // below are taken from the current session; only the latter pair is forced to the running
      // device and staff.
      prms.Add(dbdata.CreateParameter("@ConfPC", tbl.ConfPC));
      prms.Add(dbdata.CreateParameter("@ConfStaff", tbl.ConfStaff));
      prms.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));
      prms.Add(dbdata.CreateParameter("@MatPC", tbl.MatPC));
      prms.Add(dbdata.CreateParameter("@MatStaff", tbl.MatStaff));
      // RcvDT and RcvSeq are stored as given; this method does not check that they match an
      // existing GLOnlRaw row.
      prms.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
      prms.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
      prms.Add(dbdata.CreateParameterW("@Msg", tbl.Msg));
      prms.Add(dbdata.CreateParameterW("@KeyAddInf", tbl.KeyAddInf));
      prms.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLOnlErr (WSCD, AnaCD, AnaSeq, OnlErrDTTM, ErrTyp, ErrKey, ErrLv, MatKey, Confflg, ConfPC, ConfStaff, MatFlg, MatPC, MatStaff, RcvDT, RcvSeq, Msg, KeyAddInf, Snd, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@WSCD, @AnaCD, @AnaSeq, @OnlErrDTTM, @ErrTyp, @ErrKey, @ErrLv, @MatKey, @Confflg, @ConfPC, @ConfStaff, @MatFlg, @MatPC, @MatStaff, @RcvDT, @RcvSeq, @Msg, @KeyAddInf, @Snd, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // The statement fills 26 columns from 21 parameters: 19 come from tbl, @MakePC and
      // @MakeStaff are each used twice, UpSeq is 0 and both DTTM audit columns are set by the
      // database.
      err = dbdata.Execute(sql, prms);

      // The CLError from Execute is returned without further handling.
      return err;
    }
    #endregion

    #region GLOnlRaw
    /// <summary>
    /// GLOnlRawテーブルにレコードを追加する
    /// </summary>
    /// <param name="dbdata">DBDataクラスのインスタンス</param>
    /// <param name="tbl">オンライン結果通知生データテーブルクラスのインスタンス</param>
    /// <returns>処理結果</returns>
    private static CLError InsertRecordGLOnlRaw(CLDataDBData dbdata, CLDataGLOnlRaw tbl) {
      List<IDbDataParameter> prms;
      String sql;

      CLError err = CLError.INSERT_SUCCEED;

      //パラメタ配列作成
      prms = new List<IDbDataParameter>();
      prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
      prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
      prms.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
      prms.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
      // RcvDTTM and MatDTTM are client-supplied values from tbl, in contrast to UpDTTM and
      // MakeDTTM, which the database sets.
      prms.Add(dbdata.CreateParameter("@RcvDTTM", tbl.RcvDTTM));
      prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
      prms.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));
      prms.Add(dbdata.CreateParameter("@MatDTTM", tbl.MatDTTM));
      prms.Add(dbdata.CreateParameterW("@MatTyp", tbl.MatTyp));
      prms.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
      // WSSeq, SeqSeq, AnaNO, RID, RNO and InContSeq are bound with CreateParameter, while the
      // codes and date strings among them use CreateParameterW; keep each line's factory when
      // reordering.
      prms.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
      prms.Add(dbdata.CreateParameter("@SeqSeq", tbl.SeqSeq));
      prms.Add(dbdata.CreateParameterW("@AnaDT", tbl.AnaDT));
      prms.Add(dbdata.CreateParameter("@AnaNO", tbl.AnaNO));
      prms.Add(dbdata.CreateParameterW("@SID", tbl.SID));
      prms.Add(dbdata.CreateParameter("@RID", tbl.RID));
      prms.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
      prms.Add(dbdata.CreateParameter("@RNO", tbl.RNO));
      prms.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
      prms.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
      prms.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
      prms.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
      prms.Add(dbdata.CreateParameterW("@KeyAddInf", tbl.KeyAddInf));
      // FreeArea and KeyAddInf are copied verbatim, and no length or content check is made here.
      prms.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));
      prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
      prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

      //SQL作成
      sql = "INSERT INTO GLOnlRaw (AnaCD, AnaSeq, RcvDT, RcvSeq, RcvDTTM, WSCD, MatFlg, MatDTTM, MatTyp, AssyDT, WSSeq, SeqSeq, AnaDT, AnaNO, SID, RID, RDTYMD, RNO, InContSeq, ContCD, RackID, RackPos, KeyAddInf, FreeArea, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@AnaCD, @AnaSeq, @RcvDT, @RcvSeq, @RcvDTTM, @WSCD, @MatFlg, @MatDTTM, @MatTyp, @AssyDT, @WSSeq, @SeqSeq, @AnaDT, @AnaNO, @SID, @RID, @RDTYMD, @RNO, @InContSeq, @ContCD, @RackID, @RackPos, @KeyAddInf, @FreeArea, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

      // The statement fills 31 columns from 26 parameters: 24 come from tbl, MakePC and MakeStaff
      // are each reused for the Up pair, UpSeq starts at 0 and two CURRENT_TIMESTAMP literals fill
      // the audit times.
      err = dbdata.Execute(sql, prms);

      // As in every method here, Execute's CLError is the return value, and the caller must check
      // it to learn whether the row was written.
      return err;
    }
    #endregion
  }
}
