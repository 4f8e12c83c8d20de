/*
 * Inserts one new row into one of four tables, GLMstItem, GLMstItemChkDelta, GLMstItemChkPair or
 * GLMstItemChkPairItem, with one private static method per table. Every method follows the same
 * path. It turns each property of the passed record into a named parameter through the given
 * CLDataDBData, appends a device ID from CLAPF.Instance and a staff ID from CLTrzCmdIO, then runs
 * a single parameterized INSERT through dbdata.Execute and hands its CLError straight back. The
 * audit columns are filled in the SQL text itself, so the update columns start out equal to the
 * creation columns. The methods keep no fields of their own, so no call order among them is
 * needed.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    /// <summary>レコード単位でのDB更新処理ライブラリ</summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>指定されたパラメータでマスタデータを挿入する</summary>
        /// <param name="dbdata">データベースアクセス用オブジェクト</param>
        /// <param name="tbl">挿入するレコードの値。主キーが重複していたり必須項目が抜けていたら失敗する</param>
        /// <returns>正常終了したかどうか</returns>
        private static CLError InsertRecordGLMstItem(CLDataDBData dbdata, CLDataGLMstItem tbl)
        {
            // The list holds one parameter per @name placeholder in the statement below, matched
            // by name, so each placeholder in VALUES needs an entry here spelled exactly the same.
            List<IDbDataParameter> alParams = new List<IDbDataParameter>();
            // Parameters follow the order of the column list, with 97 record fields from ItemCD to
            // ImageStoreDays. A new column must go into the column list and into VALUES at the
            // same position, because INSERT pairs those two lists by position, and it must also be
            // added here.
            alParams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            alParams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // StartDT and EndDT are bound as given through CreateParameterW, and this method never
            // compares them with each other.
            alParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            alParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            alParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            alParams.Add(dbdata.CreateParameterW("@Delegate", tbl.Delegate));
            alParams.Add(dbdata.CreateParameterW("@ItemANM", tbl.ItemANM));
                alParams.Add(dbdata.CreateParameterW("@ItemPNM", tbl.ItemPNM));
                alParams.Add(dbdata.CreateParameterW("@ItemFNM", tbl.ItemFNM));
                alParams.Add(dbdata.CreateParameterW("@ItemSNM", tbl.ItemSNM));
            alParams.Add(dbdata.CreateParameterW("@ItemTyp", tbl.ItemTyp));
            alParams.Add(dbdata.CreateParameterW("@ItemChkTyp", tbl.ItemChkTyp));
            alParams.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
            alParams.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
            alParams.Add(dbdata.CreateParameterW("@TitleItemCD", tbl.TitleItemCD));
            alParams.Add(dbdata.CreateParameterW("@ViewSeq", tbl.ViewSeq));
            alParams.Add(dbdata.CreateParameterW("@ValidLv", tbl.ValidLv));
            alParams.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            alParams.Add(dbdata.CreateParameterW("@ContCD1", tbl.ContCD1));
            alParams.Add(dbdata.CreateParameterW("@ContCD2", tbl.ContCD2));
            alParams.Add(dbdata.CreateParameterW("@ContCDEmg", tbl.ContCDEmg));
            alParams.Add(dbdata.CreateParameterW("@ContCDAsp", tbl.ContCDAsp));
            alParams.Add(dbdata.CreateParameterW("@ContCDOvt", tbl.ContCDOvt));
            alParams.Add(dbdata.CreateParameterW("@ContCDEx", tbl.ContCDEx));
            alParams.Add(dbdata.CreateParameterW("@ContCDBaby", tbl.ContCDBaby));
            alParams.Add(dbdata.CreateParameterW("@ContCDDialy", tbl.ContCDDialy));
            alParams.Add(dbdata.CreateParameterW("@LblCom", tbl.LblCom));
                alParams.Add(dbdata.CreateParameterW("@LblCom1", tbl.LblCom1));
                alParams.Add(dbdata.CreateParameterW("@LblCom2", tbl.LblCom2));
            alParams.Add(dbdata.CreateParameterW("@StoCom", tbl.StoCom));
            // From here some fields go through CreateParameter instead of CreateParameterW;
            // PickVol, DispVol1 and DispVol2 use the former while the fields around them use the
            // latter. The factory is chosen field by field, so a moved or copied line should keep
            // the factory it has here.
            alParams.Add(dbdata.CreateParameter("@PickVol", tbl.PickVol));
                alParams.Add(dbdata.CreateParameter("@DispVol1", tbl.DispVol1));
                alParams.Add(dbdata.CreateParameter("@DispVol2", tbl.DispVol2));
            alParams.Add(dbdata.CreateParameterW("@PickRnd", tbl.PickRnd));
                alParams.Add(dbdata.CreateParameterW("@DispRndFlg1", tbl.DispRndFlg1));
                alParams.Add(dbdata.CreateParameterW("@DispRndFlg2", tbl.DispRndFlg2));
            alParams.Add(dbdata.CreateParameterW("@LoadGr", tbl.LoadGr));
                alParams.Add(dbdata.CreateParameterW("@HisAddInfo", tbl.HisAddInfo));
                alParams.Add(dbdata.CreateParameterW("@TrustCngFlg", tbl.TrustCngFlg));
                alParams.Add(dbdata.CreateParameterW("@DefTrustFlg", tbl.DefTrustFlg));
                alParams.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
                alParams.Add(dbdata.CreateParameterW("@TrustStatsFlg", tbl.TrustStatsFlg));
                alParams.Add(dbdata.CreateParameterW("@OdrRtn", tbl.OdrRtn));
                alParams.Add(dbdata.CreateParameterW("@OdrAsp", tbl.OdrAsp));
                alParams.Add(dbdata.CreateParameterW("@OdrEmg", tbl.OdrEmg));
                alParams.Add(dbdata.CreateParameterW("@OdrOvt", tbl.OdrOvt));
                alParams.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
                alParams.Add(dbdata.CreateParameter("@LmtRtn", tbl.LmtRtn));
                alParams.Add(dbdata.CreateParameter("@LmtAsp", tbl.LmtAsp));
                alParams.Add(dbdata.CreateParameter("@LmtEmg", tbl.LmtEmg));
                alParams.Add(dbdata.CreateParameter("@LmtOvt", tbl.LmtOvt));
                alParams.Add(dbdata.CreateParameterW("@RsltInpFlg", tbl.RsltInpFlg));
                alParams.Add(dbdata.CreateParameterW("@RsltEmpty", tbl.RsltEmpty));
                alParams.Add(dbdata.CreateParameter("@RsltLen", tbl.RsltLen));
                alParams.Add(dbdata.CreateParameterW("@RsltFmt", tbl.RsltFmt));
                alParams.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
                alParams.Add(dbdata.CreateParameter("@AddComGrCD1", tbl.AddComGrCD1));
                alParams.Add(dbdata.CreateParameter("@AddComGrCD2", tbl.AddComGrCD2));
                alParams.Add(dbdata.CreateParameter("@DeciRslt", tbl.DeciRslt));
                alParams.Add(dbdata.CreateParameter("@DeciQC", tbl.DeciQC));
                alParams.Add(dbdata.CreateParameterW("@DeciRnd", tbl.DeciRnd));
                alParams.Add(dbdata.CreateParameterW("@LR", tbl.LR));
                alParams.Add(dbdata.CreateParameter("@UnitCD", tbl.UnitCD));
                alParams.Add(dbdata.CreateParameterW("@DefRsltFlg", tbl.DefRsltFlg));
                alParams.Add(dbdata.CreateParameterW("@DefRslt", tbl.DefRslt));
                alParams.Add(dbdata.CreateParameter("@DefRsltCD", tbl.DefRsltCD));
                alParams.Add(dbdata.CreateParameterW("@ChkLvTyp", tbl.ChkLvTyp));
                alParams.Add(dbdata.CreateParameterW("@ChkLv", tbl.ChkLv));
                alParams.Add(dbdata.CreateParameter("@ChkStdLv", tbl.ChkStdLv));
                alParams.Add(dbdata.CreateParameter("@ChkWarnLv", tbl.ChkWarnLv));
                alParams.Add(dbdata.CreateParameter("@ChkPanicLv", tbl.ChkPanicLv));
                alParams.Add(dbdata.CreateParameter("@ChkPastLv", tbl.ChkPastLv));
                alParams.Add(dbdata.CreateParameter("@ChkPairLv", tbl.ChkPairLv));
                alParams.Add(dbdata.CreateParameter("@ChkReexmLv", tbl.ChkReexmLv));
                alParams.Add(dbdata.CreateParameter("@ChkZoneLv", tbl.ChkZoneLv));
                alParams.Add(dbdata.CreateParameter("@ChkExLv", tbl.ChkExLv));
                alParams.Add(dbdata.CreateParameter("@SDCSD", tbl.SDCSD));
                alParams.Add(dbdata.CreateParameterW("@UnusualJudge", tbl.UnusualJudge));
                alParams.Add(dbdata.CreateParameterW("@PastKindFlg", tbl.PastKindFlg));
                alParams.Add(dbdata.CreateParameterW("@PastDialyFlg", tbl.PastDialyFlg));
                alParams.Add(dbdata.CreateParameterW("@PastOpeFlg", tbl.PastOpeFlg));
                alParams.Add(dbdata.CreateParameter("@PastViewTerm", tbl.PastViewTerm));
                alParams.Add(dbdata.CreateParameter("@PastChkTerm", tbl.PastChkTerm));
                alParams.Add(dbdata.CreateParameterW("@StdValPrt", tbl.StdValPrt));
                alParams.Add(dbdata.CreateParameterW("@DoubleChk", tbl.DoubleChk));
                alParams.Add(dbdata.CreateParameterW("@DicURL", tbl.DicURL));
                alParams.Add(dbdata.CreateParameterW("@RndCD", tbl.RndCD));
                alParams.Add(dbdata.CreateParameter("@Price", tbl.Price));
                alParams.Add(dbdata.CreateParameter("@Cost", tbl.Cost));
                alParams.Add(dbdata.CreateParameterW("@ImageTyp", tbl.ImageTyp));
                alParams.Add(dbdata.CreateParameterW("@ImageDstExt", tbl.ImageDstExt));
                alParams.Add(dbdata.CreateParameterW("@ImageRep", tbl.ImageRep));
                alParams.Add(dbdata.CreateParameterW("@WaveTyp", tbl.WaveTyp));
                alParams.Add(dbdata.CreateParameterW("@Memo", tbl.Memo));
                alParams.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                alParams.Add(dbdata.CreateParameterW("@Rsv2", tbl.Rsv2));
                alParams.Add(dbdata.CreateParameter("@ImageStoreDays", tbl.ImageStoreDays));
            // The device ID is read from the shared CLAPF.Instance at call time and not from tbl,
            // so both MakePC and UpPC in the new row come from this one parameter.
            alParams.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // The staff ID likewise comes from CLTrzCmdIO.GetCurrentStaffID() on each call, and
            // this single parameter feeds both UpStaff and MakeStaff.
            alParams.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The seven trailing columns are not taken from tbl. UpSeq gets the literal 0, and
            // UpDTTM and MakeDTTM both get the database's CURRENT_TIMESTAMP. @MakePC and
            // @MakeStaff each appear twice in VALUES, once for the Up column and once for the Make
            // column, though each was added to alParams only once. That gives 97 + 7 = 104
            // columns. Whatever Execute returns goes back to the caller unchanged, with no retry,
            // logging or transaction handling in this method.
            return dbdata.Execute("INSERT INTO GLMstItem (ItemCD, MstKindCD, StartDT, EndDT, Can, Delegate, ItemANM, ItemPNM, ItemFNM, ItemSNM, ItemTyp, ItemChkTyp, SectionCD, FieldCD, TitleItemCD, ViewSeq, ValidLv, ContCD, ContCD1, ContCD2, ContCDEmg, ContCDAsp, ContCDOvt, ContCDEx, ContCDBaby, ContCDDialy, LblCom, LblCom1, LblCom2, StoCom, PickVol, DispVol1, DispVol2, PickRnd, DispRndFlg1, DispRndFlg2, LoadGr, HisAddInfo, TrustCngFlg, DefTrustFlg, TrustCD, TrustStatsFlg, OdrRtn, OdrAsp, OdrEmg, OdrOvt, Stats, LmtRtn, LmtAsp, LmtEmg, LmtOvt, RsltInpFlg, RsltEmpty, RsltLen, RsltFmt, RsltGrCD, AddComGrCD1, AddComGrCD2, DeciRslt, DeciQC, DeciRnd, LR, UnitCD, DefRsltFlg, DefRslt, DefRsltCD, ChkLvTyp, ChkLv, ChkStdLv, ChkWarnLv, ChkPanicLv, ChkPastLv, ChkPairLv, ChkReexmLv, ChkZoneLv, ChkExLv, SDCSD, UnusualJudge, PastKindFlg, PastDialyFlg, PastOpeFlg, PastViewTerm, PastChkTerm, StdValPrt, DoubleChk, DicURL, RndCD, Price, Cost, ImageTyp, ImageDstExt, ImageRep, WaveTyp, Memo, Rsv1, Rsv2, ImageStoreDays, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ItemCD, @MstKindCD, @StartDT, @EndDT, @Can, @Delegate, @ItemANM, @ItemPNM, @ItemFNM, @ItemSNM, @ItemTyp, @ItemChkTyp, @SectionCD, @FieldCD, @TitleItemCD, @ViewSeq, @ValidLv, @ContCD, @ContCD1, @ContCD2, @ContCDEmg, @ContCDAsp, @ContCDOvt, @ContCDEx, @ContCDBaby, @ContCDDialy, @LblCom, @LblCom1, @LblCom2, @StoCom, @PickVol, @DispVol1, @DispVol2, @PickRnd, @DispRndFlg1, @DispRndFlg2, @LoadGr, @HisAddInfo, @TrustCngFlg, @DefTrustFlg, @TrustCD, @TrustStatsFlg, @OdrRtn, @OdrAsp, @OdrEmg, @OdrOvt, @Stats, @LmtRtn, @LmtAsp, @LmtEmg, @LmtOvt, @RsltInpFlg, @RsltEmpty, @RsltLen, @RsltFmt, @RsltGrCD, @AddComGrCD1, @AddComGrCD2, @DeciRslt, @DeciQC, @DeciRnd, @LR, @UnitCD, @DefRsltFlg, @DefRslt, @DefRsltCD, @ChkLvTyp, @ChkLv, @ChkStdLv, @ChkWarnLv, @ChkPanicLv, @ChkPastLv, @ChkPairLv, @ChkReexmLv, @ChkZoneLv, @ChkExLv, @SDCSD, @UnusualJudge, @PastKindFlg, @PastDialyFlg, @PastOpeFlg, @PastViewTerm, @PastChkTerm, @StdValPrt, @DoubleChk, @DicURL, @RndCD, @Price, @Cost, @ImageTyp, @ImageDstExt, @ImageRep, @WaveTyp, @Memo, @Rsv1, @Rsv2, @ImageStoreDays, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", alParams);
        }

        /// <summary>指定されたパラメータでマスタデータを挿入する</summary>
        /// <param name="dbdata">データベースアクセス用オブジェクト</param>
        /// <param name="tbl">挿入するレコードの値。主キーが重複していたり必須項目が抜けていたら失敗する</param>
        /// <returns>正常終了したかどうか</returns>
        private static CLError InsertRecordGLMstItemChkDelta(CLDataDBData dbdata, CLDataGLMstItemChkDelta tbl)
        {
            // Same build-and-execute pattern as the GLMstItem insert, here for the 35 fields of a
            // GLMstItemChkDelta record, from ItemCD and MstKindCD through ChkVal and PastVal.
            List<IDbDataParameter> alParams = new List<IDbDataParameter>();
            alParams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            alParams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            alParams.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            // Priority is the first field in this method bound with CreateParameter rather than
            // CreateParameterW, and the factory used for each field should stay as it is when
            // lines are edited.
            alParams.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            // StartDT and EndDT, like SAge and EAge below, are passed through as given, and no
            // comparison between the two values of a pair is made here.
            alParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            alParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            alParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            alParams.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            alParams.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            alParams.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            alParams.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            alParams.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            alParams.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            alParams.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            alParams.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            alParams.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            alParams.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            alParams.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            alParams.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            alParams.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            alParams.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            // SChkTerm, EChkTerm, SChkVal and EChkVal all go through CreateParameter and are
            // written unchanged; nothing here checks one against its partner.
            alParams.Add(dbdata.CreateParameter("@SChkTerm", tbl.SChkTerm));
            alParams.Add(dbdata.CreateParameter("@EChkTerm", tbl.EChkTerm));
            alParams.Add(dbdata.CreateParameter("@SChkVal", tbl.SChkVal));
            alParams.Add(dbdata.CreateParameter("@EChkVal", tbl.EChkVal));
            // The column is written as [InOut] in the SQL below, and the square brackets only
            // delimit the identifier as SQL Server reads it. The parameter name @InOut carries no
            // brackets, so keep the brackets on the column name alone when editing the statement.
            alParams.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            alParams.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            alParams.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            alParams.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            // LowValDiff, HighValDiff, LowValRatio and HighValRatio are four independent columns
            // bound with CreateParameter; no low/high ordering is enforced by this method.
            alParams.Add(dbdata.CreateParameter("@LowValDiff", tbl.LowValDiff));
            alParams.Add(dbdata.CreateParameter("@HighValDiff", tbl.HighValDiff));
            alParams.Add(dbdata.CreateParameter("@LowValRatio", tbl.LowValRatio));
            alParams.Add(dbdata.CreateParameter("@HighValRatio", tbl.HighValRatio));
            alParams.Add(dbdata.CreateParameterW("@ChkVal", tbl.ChkVal));
            alParams.Add(dbdata.CreateParameterW("@PastVal", tbl.PastVal));
            // As in the GLMstItem insert, the device and staff IDs come from the running process
            // and not from tbl, and each is bound once but used for both its Up and Make column.
            alParams.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            alParams.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The 35 record columns plus UpSeq = 0, the two CURRENT_TIMESTAMP values and the
            // paired PC and staff values give 42 columns. The column list and the VALUES list must
            // keep the same length and order, or values land in the wrong columns or the statement
            // is rejected.
            return dbdata.Execute("INSERT INTO GLMstItemChkDelta (ItemCD, MstKindCD, ChkTyp, Priority, StartDT, EndDT, Can, Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0, Dialy1, Dialy2, Dialy3, Ope0, Ope1, Ope2, Ope3, SChkTerm, EChkTerm, SChkVal, EChkVal, [InOut], FacilitiesCD, DepTyp, DepCD, LowValDiff, HighValDiff, LowValRatio, HighValRatio, ChkVal, PastVal, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ItemCD, @MstKindCD, @ChkTyp, @Priority, @StartDT, @EndDT, @Can, @Male, @Female, @OtherSex, @Unisex, @SAge, @EAge, @Dialy0, @Dialy1, @Dialy2, @Dialy3, @Ope0, @Ope1, @Ope2, @Ope3, @SChkTerm, @EChkTerm, @SChkVal, @EChkVal, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @LowValDiff, @HighValDiff, @LowValRatio, @HighValRatio, @ChkVal, @PastVal, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", alParams);
        }

        /// <summary>指定されたパラメータでマスタデータを挿入する</summary>
        /// <param name="dbdata">データベースアクセス用オブジェクト</param>
        /// <param name="tbl">挿入するレコードの値。主キーが重複していたり必須項目が抜けていたら失敗する</param>
        /// <returns>正常終了したかどうか</returns>
        private static CLError InsertRecordGLMstItemChkPair(CLDataDBData dbdata, CLDataGLMstItemChkPair tbl)
        {
            // Same pattern for a GLMstItemChkPair row, with 32 fields from ItemPairCD to Low.
            List<IDbDataParameter> alParams = new List<IDbDataParameter>();
            // GLMstItemChkPairItem rows carry the same ItemPairCD column, but this method writes
            // only the pair row itself. Item rows are inserted separately by
            // InsertRecordGLMstItemChkPairItem, and nothing here writes or checks them.
            alParams.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
            alParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            alParams.Add(dbdata.CreateParameterW("@ItemPairNM", tbl.ItemPairNM));
            alParams.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            alParams.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            alParams.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            alParams.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            alParams.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            alParams.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            alParams.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            alParams.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            alParams.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            alParams.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            alParams.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            alParams.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            alParams.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            alParams.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            // CondItemCD and CondItemTyp are written as given, and this method does not look
            // CondItemCD up in GLMstItem.
            alParams.Add(dbdata.CreateParameterW("@CondItemCD", tbl.CondItemCD));
            alParams.Add(dbdata.CreateParameterW("@CondItemTyp", tbl.CondItemTyp));
            // CondHigh and CondLow, like High and Low further down, are bound with CreateParameter
            // while the text-like neighbours use CreateParameterW. No ordering between a high
            // value and its low value is checked here.
            alParams.Add(dbdata.CreateParameter("@CondHigh", tbl.CondHigh));
            alParams.Add(dbdata.CreateParameter("@CondLow", tbl.CondLow));
            alParams.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            alParams.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            alParams.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            alParams.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            alParams.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
            alParams.Add(dbdata.CreateParameterW("@WarnViewFlg", tbl.WarnViewFlg));
            alParams.Add(dbdata.CreateParameterW("@UnusualTyp", tbl.UnusualTyp));
            // Postfix is written as [Postfix] in the column list, just as InOut is written as
            // [InOut]. The brackets only delimit those column names in the SQL, and the matching
            // parameter names @Postfix and @InOut stay unbracketed.
            alParams.Add(dbdata.CreateParameterW("@Infix", tbl.Infix));
            alParams.Add(dbdata.CreateParameterW("@Postfix", tbl.Postfix));
            alParams.Add(dbdata.CreateParameter("@High", tbl.High));
            alParams.Add(dbdata.CreateParameter("@Low", tbl.Low));
            // Device and staff IDs again come from CLAPF.Instance and CLTrzCmdIO at call time, so
            // the same record inserted by different staff or devices gets different audit values.
            alParams.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            alParams.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // 32 + 7 = 39 columns. [InOut] and [Postfix] are the only bracketed identifiers here,
            // and the audit values repeat @MakePC and @MakeStaff for both the Up and Make columns,
            // with UpSeq starting at 0.
            return dbdata.Execute("INSERT INTO GLMstItemChkPair (ItemPairCD, Can, ItemPairNM, Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0, Dialy1, Dialy2, Dialy3, Ope0, Ope1, Ope2, Ope3, CondItemCD, CondItemTyp, CondHigh, CondLow, [InOut], FacilitiesCD, DepTyp, DepCD, JudgeTyp, WarnViewFlg, UnusualTyp, Infix, [Postfix], High, Low, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ItemPairCD, @Can, @ItemPairNM, @Male, @Female, @OtherSex, @Unisex, @SAge, @EAge, @Dialy0, @Dialy1, @Dialy2, @Dialy3, @Ope0, @Ope1, @Ope2, @Ope3, @CondItemCD, @CondItemTyp, @CondHigh, @CondLow, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @JudgeTyp, @WarnViewFlg, @UnusualTyp, @Infix, @Postfix, @High, @Low, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", alParams);
        }

        /// <summary>指定されたパラメータでマスタデータを挿入する</summary>
        /// <param name="dbdata">データベースアクセス用オブジェクト</param>
        /// <param name="tbl">挿入するレコードの値。主キーが重複していたり必須項目が抜けていたら失敗する</param>
        /// <returns>正常終了したかどうか</returns>
        private static CLError InsertRecordGLMstItemChkPairItem(CLDataDBData dbdata, CLDataGLMstItemChkPairItem tbl)
        {
            // Builds one GLMstItemChkPairItem row of 30 fields: ItemPairCD and ItemDis first, then
            // Can, ItemCD and MstKindCD, the judgement and range settings, and twenty result
            // slots.
            List<IDbDataParameter> alParams = new List<IDbDataParameter>();
            // ItemPairCD repeats the code column of GLMstItemChkPair, and ItemCD with MstKindCD
            // repeats the pair of columns found in GLMstItem. This method checks neither against
            // those tables, so whether matching rows must exist is not enforced here.
            alParams.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
            alParams.Add(dbdata.CreateParameterW("@ItemDis", tbl.ItemDis));
            alParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            // ItemCD and MstKindCD are both bound with CreateParameterW, as they are in the
            // GLMstItem and GLMstItemChkDelta inserts above.
            alParams.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            alParams.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            alParams.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
            alParams.Add(dbdata.CreateParameterW("@RangeTyp", tbl.RangeTyp));
            // High and Low use CreateParameter while RangeTyp and LetterTyp around them use
            // CreateParameterW; keep each field's factory when editing.
            alParams.Add(dbdata.CreateParameter("@High", tbl.High));
            alParams.Add(dbdata.CreateParameter("@Low", tbl.Low));
            alParams.Add(dbdata.CreateParameterW("@LetterTyp", tbl.LetterTyp));
            // Rslt01 to Rslt20 are twenty separate columns bound one by one. Each two-digit suffix
            // must match across the property, the parameter name, the column list and VALUES, so
            // adding a Rslt21 means touching all four places.
            alParams.Add(dbdata.CreateParameterW("@Rslt01", tbl.Rslt01));
            alParams.Add(dbdata.CreateParameterW("@Rslt02", tbl.Rslt02));
            alParams.Add(dbdata.CreateParameterW("@Rslt03", tbl.Rslt03));
            alParams.Add(dbdata.CreateParameterW("@Rslt04", tbl.Rslt04));
            alParams.Add(dbdata.CreateParameterW("@Rslt05", tbl.Rslt05));
            alParams.Add(dbdata.CreateParameterW("@Rslt06", tbl.Rslt06));
            alParams.Add(dbdata.CreateParameterW("@Rslt07", tbl.Rslt07));
            alParams.Add(dbdata.CreateParameterW("@Rslt08", tbl.Rslt08));
            alParams.Add(dbdata.CreateParameterW("@Rslt09", tbl.Rslt09));
            alParams.Add(dbdata.CreateParameterW("@Rslt10", tbl.Rslt10));
            alParams.Add(dbdata.CreateParameterW("@Rslt11", tbl.Rslt11));
            alParams.Add(dbdata.CreateParameterW("@Rslt12", tbl.Rslt12));
            alParams.Add(dbdata.CreateParameterW("@Rslt13", tbl.Rslt13));
            alParams.Add(dbdata.CreateParameterW("@Rslt14", tbl.Rslt14));
            alParams.Add(dbdata.CreateParameterW("@Rslt15", tbl.Rslt15));
            alParams.Add(dbdata.CreateParameterW("@Rslt16", tbl.Rslt16));
            alParams.Add(dbdata.CreateParameterW("@Rslt17", tbl.Rslt17));
            alParams.Add(dbdata.CreateParameterW("@Rslt18", tbl.Rslt18));
            alParams.Add(dbdata.CreateParameterW("@Rslt19", tbl.Rslt19));
            alParams.Add(dbdata.CreateParameterW("@Rslt20", tbl.Rslt20));
            // The device and staff IDs are read at call time and bound once each, although each
            // feeds two columns in the statement.
            alParams.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            alParams.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The 30 record columns plus the seven audit columns give 37. As in the other three
            // inserts, UpSeq starts at 0, the Up columns copy the Make columns, and the CLError
            // from Execute goes back to the caller unchanged.
            return dbdata.Execute("INSERT INTO GLMstItemChkPairItem (ItemPairCD, ItemDis, Can, ItemCD, MstKindCD, JudgeTyp, RangeTyp, High, Low, LetterTyp, Rslt01, Rslt02, Rslt03, Rslt04, Rslt05, Rslt06, Rslt07, Rslt08, Rslt09, Rslt10, Rslt11, Rslt12, Rslt13, Rslt14, Rslt15, Rslt16, Rslt17, Rslt18, Rslt19, Rslt20, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ItemPairCD, @ItemDis, @Can, @ItemCD, @MstKindCD, @JudgeTyp, @RangeTyp, @High, @Low, @LetterTyp, @Rslt01, @Rslt02, @Rslt03, @Rslt04, @Rslt05, @Rslt06, @Rslt07, @Rslt08, @Rslt09, @Rslt10, @Rslt11, @Rslt12, @Rslt13, @Rslt14, @Rslt15, @Rslt16, @Rslt17, @Rslt18, @Rslt19, @Rslt20, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", alParams);
        }
    }
}
