/*
 * Deletes rows from a set of GL master tables, with one private static method per table, so they
 * can be called only from within CLTrzUpAnyTblUtil. Each method reads key fields from a typed
 * record, turns each into a named parameter through dbdata, and hands a parameterized DELETE to
 * dbdata.Execute. It returns Execute's CLError unchanged and never inspects it. Every field the
 * method reads appears in its WHERE clause joined by AND, so only rows matching all of them go.
 * The methods share no state and have no required call order, and each call builds its own
 * parameter list.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 任意テーブル更新処理ユーティリティクラス
    /// </summary>
    ///==========================================================================================
    /// <class name="CLTrzUpAnyTblUtil" >
    /// <summary>
    /// 任意テーブル更新処理ユーティリティクラス
    /// </summary>
    /// <remarks>
    /// 任意テーブル更新処理ユーティリティクラス<br />
    /// </remarks>
    ///==========================================================================================
    internal partial class CLTrzUpAnyTblUtil
    {

        /// <summary>
        /// GLMstAnaErrConvのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstAnaErrConv(CLDataDBData dbdata, CLDataGLMstAnaErrConv tbl)
        {
            // The list is created fresh per call and lives only until Execute returns. tbl is
            // dereferenced below without a null check, so a null record throws
            // NullReferenceException before any SQL is sent.
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();

            // Parameter names must match the placeholders in the statement text character for
            // character. A renamed entry here without the same edit in the SQL leaves that
            // placeholder with no value.
            inparams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            inparams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Priority is the one key in this method built with CreateParameter rather than
            // CreateParameterW. Keep that split if the key set changes.
            inparams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));

            // All five columns must match. A row with the same AnaCD, AnaSeq, ItemCD and MstKindCD
            // but Priority 2 instead of 1 stays. DELETE without FROM is valid T-SQL. If no row
            // matches, SQL raises no error, and what CLError then holds is decided by Execute.
            return dbdata.Execute("DELETE GLMstAnaErrConv WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", inparams);
        }

        /// <summary>
        /// GLMstAnaItemのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstAnaItem(CLDataDBData dbdata, CLDataGLMstAnaItem tbl)
        {
            // Same pattern as the GLMstAnaErrConv delete, with one parameter fewer, since Priority
            // is not part of this key.
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();

            inparams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            inparams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));

            // With no Priority in the filter, one call removes every GLMstAnaItem row sharing this
            // AnaCD, AnaSeq, ItemCD and MstKindCD combination, whatever its other columns hold.
            return dbdata.Execute("DELETE GLMstAnaItem WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", inparams);
        }

        /// <summary>
        /// GLMstAnaOdrConvのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstAnaOdrConv(CLDataDBData dbdata, CLDataGLMstAnaOdrConv tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();

            inparams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            inparams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Priority is again built with CreateParameter, as in the GLMstAnaErrConv delete.
            inparams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));

            // Parameters and WHERE clause match the GLMstAnaErrConv delete exactly, and only the
            // target table differs. For example, AnaCD "A1", AnaSeq "01", ItemCD "X", MstKindCD
            // "K", Priority 1 removes only rows holding all five of those values.
            return dbdata.Execute("DELETE GLMstAnaOdrConv WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", inparams);
        }

        /// <summary>
        /// GLMstCntのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstCnt(CLDataDBData dbdata, CLDataGLMstCnt tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // Both keys go through CreateParameterW. The order added mirrors the order in the
            // WHERE clause.
            inparams.Add(dbdata.CreateParameterW("@CntCategory", tbl.CntCategory));
            inparams.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));

            // Two-part key. With CntCategory "C1" and CntID "10", a row with CntCategory "C1" and
            // CntID "11" is kept, because both conditions must hold.
            return dbdata.Execute("DELETE GLMstCnt WHERE CntCategory = @CntCategory AND CntID = @CntID", inparams);
        }

        /// <summary>
        /// GLMstComのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstCom(CLDataDBData dbdata, CLDataGLMstCom tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();

            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            // ComCD uses CreateParameter while ItemCD uses CreateParameterW, so the two keys are
            // created by different dbdata helpers.
            inparams.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));

            // Deletes the rows for one ItemCD and ComCD pair. Other ComCD rows under the same
            // ItemCD stay.
            return dbdata.Execute("DELETE GLMstCom WHERE ItemCD = @ItemCD AND ComCD = @ComCD", inparams);
        }

        /// <summary>
        /// GLMstComTypのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstComTyp(CLDataDBData dbdata, CLDataGLMstComTyp tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // ItemCD is the only key read from the record. Any other field on tbl has no effect on
            // which rows go.
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));

            // Single-column filter, so every GLMstComTyp row with this ItemCD is removed in one
            // statement. If several rows share the ItemCD, all of them go.
            return dbdata.Execute("DELETE GLMstComTyp WHERE ItemCD = @ItemCD", inparams);
        }

        /// <summary>
        /// GLMstContのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstCont(CLDataDBData dbdata, CLDataGLMstCont tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            // StartDT is passed through CreateParameterW like ContCD, not through a separate
            // date-specific call.
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Only the row for this ContCD and this exact StartDT is removed. Rows for the same
            // ContCD with any other StartDT remain.
            return dbdata.Execute("DELETE GLMstCont WHERE ContCD = @ContCD AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstContGrのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstContGr(CLDataDBData dbdata, CLDataGLMstContGr tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // One key only, and the value comes straight from tbl.ContGrCD with no checks or
            // trimming.
            inparams.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));

            // Removes every GLMstContGr row whose ContGrCD equals the parameter. Rows holding NULL
            // in ContGrCD are never matched by SQL equality.
            return dbdata.Execute("DELETE GLMstContGr WHERE ContGrCD = @ContGrCD", inparams);
        }

        /// <summary>
        /// GLMstContItemのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstContItem(CLDataDBData dbdata, CLDataGLMstContItem tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            // Seq is the only key here built with CreateParameter. ContCD and StartDT use
            // CreateParameterW, as in the GLMstCont delete.
            inparams.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

            // The GLMstCont key plus Seq, so one call removes a single line. For example, ContCD
            // "C", StartDT D and Seq 3 leave Seq 1, 2 and 4 for that ContCD and StartDT in place.
            return dbdata.Execute("DELETE GLMstContItem WHERE ContCD = @ContCD AND StartDT = @StartDT AND Seq = @Seq", inparams);
        }

        /// <summary>
        /// GLMstDispのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstDisp(CLDataDBData dbdata, CLDataGLMstDisp tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            // Both DispArea and DispTyp go through CreateParameterW.
            inparams.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));

            // A row is removed only when both DispArea and DispTyp match. Other DispTyp rows under
            // the same DispArea stay.
            return dbdata.Execute("DELETE GLMstDisp WHERE DispArea = @DispArea AND DispTyp = @DispTyp", inparams);
        }

        /// <summary>
        /// GLMstFacilitiesSetのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstFacilitiesSet(CLDataDBData dbdata, CLDataGLMstFacilitiesSet tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@FacilitiesSetCD", tbl.FacilitiesSetCD));
            // Both parts of the key go through CreateParameterW, with FacilitiesSetCD first as in
            // the WHERE clause.
            inparams.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

            // Removes one FacilitiesCD from one FacilitiesSetCD. Other FacilitiesCD rows in the
            // same set, and the same FacilitiesCD under other sets, stay.
            return dbdata.Execute("DELETE GLMstFacilitiesSet WHERE FacilitiesSetCD = @FacilitiesSetCD AND FacilitiesCD = @FacilitiesCD", inparams);
        }

        /// <summary>
        /// GLMstFieldのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstField(CLDataDBData dbdata, CLDataGLMstField tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // Single key, taken from tbl.FieldCD.
            inparams.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));

            // Every GLMstField row whose FieldCD equals the parameter is removed.
            return dbdata.Execute("DELETE GLMstField WHERE FieldCD = @FieldCD", inparams);
        }

        /// <summary>
        /// GLMstFmyのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstFmy(CLDataDBData dbdata, CLDataGLMstFmy tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // FmyCD, ItemCD and StartDT all go through CreateParameterW.
            inparams.Add(dbdata.CreateParameterW("@FmyCD", tbl.FmyCD));
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // All three must match. For example, FmyCD "F", ItemCD "I", StartDT D removes that
            // dated row, while the same FmyCD and ItemCD under another StartDT remain.
            return dbdata.Execute("DELETE GLMstFmy WHERE FmyCD = @FmyCD AND ItemCD = @ItemCD AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstGrのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstGr(CLDataDBData dbdata, CLDataGLMstGr tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // MstCD and Category use CreateParameter here, but GrCD uses CreateParameterW. The
            // GLMstRepConfig delete builds its Category with CreateParameterW instead.
            inparams.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
            inparams.Add(dbdata.CreateParameter("@Category", tbl.Category));
            inparams.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));

            // Removes the row for one MstCD, Category and GrCD triple. Rows in GLMstGrItem under
            // the same triple are left to the GLMstGrItem delete, which this statement does not
            // call.
            return dbdata.Execute("DELETE GLMstGr WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD", inparams);
        }

        /// <summary>
        /// GLMstGrItemのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstGrItem(CLDataDBData dbdata, CLDataGLMstGrItem tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // The first three parameters repeat the GLMstGr delete, built with the same helpers.
            inparams.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
            inparams.Add(dbdata.CreateParameter("@Category", tbl.Category));
            inparams.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
            // CD is the extra key that narrows the GLMstGr key down to one row in GLMstGrItem.
            inparams.Add(dbdata.CreateParameterW("@CD", tbl.CD));

            // All four columns must match. With MstCD 1, Category 2 and GrCD "G", only the row
            // whose CD equals the parameter goes, and other CD values under the same group remain.
            return dbdata.Execute("DELETE GLMstGrItem WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD AND CD = @CD", inparams);
        }

        /// <summary>
        /// GLMstItemのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItem(CLDataDBData dbdata, CLDataGLMstItem tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // ItemCD, MstKindCD and StartDT all use CreateParameterW.
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Other StartDT rows for the same ItemCD and MstKindCD survive this delete.
            return dbdata.Execute("DELETE GLMstItem WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstItemChkDeltaのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemChkDelta(CLDataDBData dbdata, CLDataGLMstItemChkDelta tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            inparams.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            // Priority is the only key in this method built with CreateParameter.
            inparams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Five-column match. With ItemCD "I", MstKindCD "K", ChkTyp "T", Priority 1 and
            // StartDT D, a row differing only in Priority (2) is kept.
            return dbdata.Execute("DELETE GLMstItemChkDelta WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp AND Priority = @Priority AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstItemChkPairのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemChkPair(CLDataDBData dbdata, CLDataGLMstItemChkPair tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // Single key, taken from tbl.ItemPairCD.
            inparams.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));

            // Removes every GLMstItemChkPair row with this ItemPairCD. Rows in
            // GLMstItemChkPairItem are deleted only by their own method.
            return dbdata.Execute("DELETE GLMstItemChkPair WHERE ItemPairCD = @ItemPairCD", inparams);
        }

        /// <summary>
        /// GLMstItemChkPairItemのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemChkPairItem(CLDataDBData dbdata, CLDataGLMstItemChkPairItem tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
            // ItemDis narrows the ItemPairCD key to one entry in GLMstItemChkPairItem.
            inparams.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));

            // Both must match, so other ItemDis entries in the same pair stay.
            return dbdata.Execute("DELETE GLMstItemChkPairItem WHERE ItemPairCD = @ItemPairCD AND ItemDis = @ItemDis", inparams);
        }

        /// <summary>
        /// GLMstItemChkReexmのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemChkReexm(CLDataDBData dbdata, CLDataGLMstItemChkReexm tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            inparams.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            // Here StartDT is added before Priority, the reverse of the GLMstItemChkDelta delete,
            // and the WHERE text below follows the same order.
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            inparams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));

            // Same key columns as the GLMstItemChkDelta delete against a different table. A row
            // goes only if all five values are equal.
            return dbdata.Execute("DELETE GLMstItemChkReexm WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp AND StartDT = @StartDT AND Priority = @Priority", inparams);
        }

        /// <summary>
        /// GLMstItemChkTATのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemChkTAT(CLDataDBData dbdata, CLDataGLMstItemChkTAT tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Priority uses CreateParameter while the other three keys use CreateParameterW.
            inparams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Four-column match, so only the row for this ItemCD, MstKindCD, Priority and StartDT
            // goes.
            return dbdata.Execute("DELETE GLMstItemChkTAT WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstItemChkValのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemChkVal(CLDataDBData dbdata, CLDataGLMstItemChkVal tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Same parameter set and helper split as the GLMstItemChkTAT delete.
            inparams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // With Priority 1 and StartDT D, rows with Priority 2 or another StartDT for the same
            // ItemCD and MstKindCD remain.
            return dbdata.Execute("DELETE GLMstItemChkVal WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstItemConvのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemConv(CLDataDBData dbdata, CLDataGLMstItemConv tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // ItemConvTyp is part of this key and is also the sole key of GLMstItemConvTyp.
            inparams.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Removes one ItemConvTyp row for the given ItemCD, MstKindCD and StartDT. Rows with
            // other ItemConvTyp values remain.
            return dbdata.Execute("DELETE GLMstItemConv WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ItemConvTyp = @ItemConvTyp AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstItemConvTypのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemConvTyp(CLDataDBData dbdata, CLDataGLMstItemConvTyp tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // Single key, taken from tbl.ItemConvTyp.
            inparams.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));

            // Removes every GLMstItemConvTyp row with this value. GLMstItemConv rows that use the
            // same ItemConvTyp are not deleted by this statement.
            return dbdata.Execute("DELETE GLMstItemConvTyp WHERE ItemConvTyp = @ItemConvTyp", inparams);
        }

        /// <summary>
        /// GLMstItemRsltConvのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemRsltConv(CLDataDBData dbdata, CLDataGLMstItemRsltConv tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Priority again uses CreateParameter, matching the GLMstItemChkTAT and
            // GLMstItemChkVal deletes.
            inparams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Same four-column filter as the GLMstItemChkVal delete, applied to GLMstItemRsltConv.
            return dbdata.Execute("DELETE GLMstItemRsltConv WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstItemValidGrのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstItemValidGr(CLDataDBData dbdata, CLDataGLMstItemValidGr tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // The key pairs a ValidItemCD/ValidMstKindCD with an ItemCD/MstKindCD, and all four
            // use CreateParameterW.
            inparams.Add(dbdata.CreateParameterW("@ValidItemCD", tbl.ValidItemCD));
            inparams.Add(dbdata.CreateParameterW("@ValidMstKindCD", tbl.ValidMstKindCD));
            inparams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            inparams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));

            // Every one of the four values must match. Swapping the Valid and plain pairs would
            // target a different row, because each parameter binds to its own column.
            return dbdata.Execute("DELETE GLMstItemValidGr WHERE ValidItemCD = @ValidItemCD AND ValidMstKindCD = @ValidMstKindCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", inparams);
        }

        /// <summary>
        /// GLMstKindのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstKind(CLDataDBData dbdata, CLDataGLMstKind tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // Single key, taken from tbl.KindCD.
            inparams.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));

            // Every GLMstKind row with this KindCD is removed.
            return dbdata.Execute("DELETE GLMstKind WHERE KindCD = @KindCD", inparams);
        }

        /// <summary>
        /// GLMstKindGrのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstKindGr(CLDataDBData dbdata, CLDataGLMstKindGr tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // Single key, taken from tbl.KindGrCD.
            inparams.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));

            // Every GLMstKindGr row with this KindGrCD is removed.
            return dbdata.Execute("DELETE GLMstKindGr WHERE KindGrCD = @KindGrCD", inparams);
        }

        /// <summary>
        /// GLMstMathItemのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstMathItem(CLDataDBData dbdata, CLDataGLMstMathItem tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // MathItemCD and MathMstKindCD are compared with columns of the same names, not with
            // ItemCD or MstKindCD.
            inparams.Add(dbdata.CreateParameterW("@MathItemCD", tbl.MathItemCD));
            inparams.Add(dbdata.CreateParameterW("@MathMstKindCD", tbl.MathMstKindCD));
            inparams.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Four-column match. A row with the same MathItemCD, MathMstKindCD and StartDT but a
            // different ItemDis stays.
            return dbdata.Execute("DELETE GLMstMathItem WHERE MathItemCD = @MathItemCD AND MathMstKindCD = @MathMstKindCD AND ItemDis = @ItemDis AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstPriceのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstPrice(CLDataDBData dbdata, CLDataGLMstPrice tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
            // Both RndCD and StartDT go through CreateParameterW.
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // Only the row for this RndCD and exact StartDT goes. Other StartDT rows for the same
            // RndCD remain.
            return dbdata.Execute("DELETE GLMstPrice WHERE RndCD = @RndCD AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstQcのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstQc(CLDataDBData dbdata, CLDataGLMstQc tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            inparams.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            // AnaCD and AnaSeq are added alongside the QC keys, built with CreateParameterW as in
            // the analysis-table deletes.
            inparams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            inparams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            // All five columns must match for a row to go.
            return dbdata.Execute("DELETE GLMstQc WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstQcComのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstQcCom(CLDataDBData dbdata, CLDataGLMstQcCom tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // QcComCD is built with CreateParameter, unlike most single-key deletes in this class.
            inparams.Add(dbdata.CreateParameter("@QcComCD", tbl.QcComCD));

            // Every GLMstQcCom row with this QcComCD is removed.
            return dbdata.Execute("DELETE GLMstQcCom WHERE QcComCD = @QcComCD", inparams);
        }

        /// <summary>
        /// GLMstQcItemのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstQcItem(CLDataDBData dbdata, CLDataGLMstQcItem tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            inparams.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            inparams.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            inparams.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            // Seq is the only key here built with CreateParameter, and it is what distinguishes
            // lines under the same GLMstQc key.
            inparams.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            inparams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

            return dbdata.Execute("DELETE GLMstQcItem WHERE QCCD = @QCCD AND QCCNC = @QCCNC AND AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND Seq = @Seq AND StartDT = @StartDT", inparams);
        }

        /// <summary>
        /// GLMstRepのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstRep(CLDataDBData dbdata, CLDataGLMstRep tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            inparams.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            // RepSeq uses CreateParameter while RepTyp and RepCD use CreateParameterW.
            inparams.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));

            // Removes one RepSeq for the given RepTyp and RepCD. Other RepSeq values for that
            // RepTyp and RepCD remain.
            return dbdata.Execute("DELETE GLMstRep WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq", inparams);
        }

        /// <summary>
        /// GLMstRepConfigのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstRepConfig(CLDataDBData dbdata, CLDataGLMstRepConfig tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            inparams.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            inparams.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            inparams.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
            // Category uses CreateParameterW here, while the GLMstGr and GLMstGrItem deletes use
            // CreateParameter for their Category.
            inparams.Add(dbdata.CreateParameterW("@Category", tbl.Category));
            inparams.Add(dbdata.CreateParameterW("@DefNM", tbl.DefNM));
            // DefSeq uses CreateParameter, as RepSeq does two lines above.
            inparams.Add(dbdata.CreateParameter("@DefSeq", tbl.DefSeq));

            // The GLMstRep key extended by Category, DefNM and DefSeq. All six must match, so one
            // call removes at most the rows sharing that whole combination.
            return dbdata.Execute("DELETE GLMstRepConfig WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND Category = @Category AND DefNM = @DefNM AND DefSeq = @DefSeq", inparams);
        }

        /// <summary>
        /// GLMstRepDataSourceのデータ削除処理 
        /// </summary>
        /// <param name="dbdata">DBデータアクセスインスタンス</param>
        /// <param name="tbl">削除対象レコード</param>
        /// <returns>エラー情報</returns>
        private static CLError DeleteRecordGLMstRepDataSource(CLDataDBData dbdata, CLDataGLMstRepDataSource tbl)
        {
            List<IDbDataParameter> inparams = new List<IDbDataParameter>();
            // RecID is the only key and uses CreateParameter.
            inparams.Add(dbdata.CreateParameter("@RecID", tbl.RecID));

            // Removes every GLMstRepDataSource row with this RecID. If no row has it, nothing is
            // deleted, and the result is whatever Execute returns.
            return dbdata.Execute("DELETE GLMstRepDataSource WHERE RecID = @RecID", inparams);
        }


    }
}
