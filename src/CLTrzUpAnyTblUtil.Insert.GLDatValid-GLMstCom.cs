/*
 * Inserts one new row into each of eleven tables, one private static method per table, for the
 * master-import class. Each method takes an open database handle and a row object, turns the row's
 * own fields into named parameters and runs a single parameterized INSERT through dbdata.Execute.
 * The method hands back Execute's CLError unchanged and does no checking, retrying or error
 * handling of its own. Every method fills the seven audit columns the same way: UpSeq is 0, UpDTTM
 * and MakeDTTM are CURRENT_TIMESTAMP, UpPC and MakePC hold the current device ID, and UpStaff and
 * MakeStaff hold the current staff ID. The methods share no state and need no call order, so the
 * caller decides which ones run and in what sequence.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.CheckDigit;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 任意マスタ取込クラス
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        #region レコード挿入（GLDatValid）

        /// <summary>
        /// Writes one GLDatValid row from tbl. ValidStaffID, ValidDTTM and ValidUpPC are copied
        /// from tbl and keep the values in the imported data. The audit columns are filled from the
        /// running session instead, so they record who ran the import and from which device. A null
        /// tbl or dbdata throws NullReferenceException on the first member access, before anything
        /// is sent to the database.
        /// </summary>
        private static CLError InsertRecordGLDatValid(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLDatValid tbl)
        {
            // Eleven parameters go in, one for each distinct placeholder in the statement below.
            // @MakePC and @MakeStaff are each used twice in VALUES but added only once, so a new
            // column needs exactly one new Add here.
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prms.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@ValidFlg", tbl.ValidFlg));
            prms.Add(dbdata.CreateParameter("@ValidStaffID", tbl.ValidStaffID));
            prms.Add(dbdata.CreateParameter("@ValidDTTM", tbl.ValidDTTM));
            prms.Add(dbdata.CreateParameter("@ValidUpPC", tbl.ValidUpPC));
            prms.Add(dbdata.CreateParameterW("@ValidCom", tbl.ValidCom));
            // The device and staff IDs are read from the session when this line runs, not from
            // tbl. A row imported on device 5 by staff 12 therefore gets MakePC and UpPC 5, and
            // MakeStaff and UpStaff 12.
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The column list and the VALUES list line up by position: nine values from tbl, then
            // the seven audit expressions, sixteen in each list. Both timestamps come from the
            // database server's clock in the same statement, so a new row starts with UpDTTM equal
            // to MakeDTTM and UpSeq 0. No existence check is made beforehand, so what happens on a
            // duplicate key depends on the table's constraints and on how Execute reports the
            // failure.
            return dbdata.Execute(
                "INSERT INTO GLDatValid (RID, ItemCD, Seq, Can, ValidFlg, ValidStaffID, ValidDTTM, ValidUpPC, ValidCom, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@RID, @ItemCD, @Seq, @Can, @ValidFlg, @ValidStaffID, @ValidDTTM, @ValidUpPC, @ValidCom, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLDatWave）

        /// <summary>
        /// Writes one GLDatWave row. It is keyed on the same RID, ItemCD, Seq and Can fields as
        /// GLDatValid. WaveTyp goes through CreateParameterW, while WaveSize, WaveRslt, AlbFitt and
        /// BFitt go through CreateParameter. A change to any of these property types should be
        /// checked against the creator used for it.
        /// </summary>
        private static CLError InsertRecordGLDatWave(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLDatWave tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prms.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@WaveTyp", tbl.WaveTyp));
            prms.Add(dbdata.CreateParameter("@WaveSize", tbl.WaveSize));
            prms.Add(dbdata.CreateParameter("@WaveRslt", tbl.WaveRslt));
            prms.Add(dbdata.CreateParameter("@AlbFitt", tbl.AlbFitt));
            prms.Add(dbdata.CreateParameter("@BFitt", tbl.BFitt));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Sixteen columns and sixteen values are written. A column added to only one of the
            // two lists shifts every value after it into the wrong column, or leaves the counts
            // unequal so the statement fails.
            return dbdata.Execute(
                "INSERT INTO GLDatWave (RID, ItemCD, Seq, Can, WaveTyp, WaveSize, WaveRslt, AlbFitt, BFitt, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@RID, @ItemCD, @Seq, @Can, @WaveTyp, @WaveSize, @WaveRslt, @AlbFitt, @BFitt, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstAddCom）

        /// <summary>
        /// Writes one GLMstAddCom row keyed by the code AddComCD rather than by RID and Seq. The
        /// text fields go through CreateParameterW, and the two colour IDs go through
        /// CreateParameter.
        /// </summary>
        private static CLError InsertRecordGLMstAddCom(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstAddCom tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameterW("@AddComCD", tbl.AddComCD));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@AddCom", tbl.AddCom));
            prms.Add(dbdata.CreateParameterW("@AddComA", tbl.AddComA));
            prms.Add(dbdata.CreateParameterW("@ReexmCom", tbl.ReexmCom));
            prms.Add(dbdata.CreateParameterW("@ReexmAddComCD", tbl.ReexmAddComCD));
            prms.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
            prms.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The brackets around UpSeq quote the identifier. It names the same audit column
            // written unbracketed in the two GLDat inserts above, so the stored value is 0 either
            // way.
            return dbdata.Execute(
                "INSERT INTO GLMstAddCom (AddComCD, Can, AddCom, AddComA, ReexmCom, ReexmAddComCD, ForeColID, BackColID, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AddComCD, @Can, @AddCom, @AddComA, @ReexmCom, @ReexmAddComCD, @ForeColID, @BackColID, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstAddComGr）

        /// <summary>
        /// Writes one GLMstAddComGr row. The group code AddComGrCD goes through CreateParameter,
        /// while the AddComCD it carries goes through CreateParameterW, so the two codes are bound
        /// by different creators even though both are codes.
        /// </summary>
        private static CLError InsertRecordGLMstAddComGr(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstAddComGr tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameter("@AddComGrCD", tbl.AddComGrCD));
            prms.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@AddComGrNM", tbl.AddComGrNM));
            prms.Add(dbdata.CreateParameterW("@PermitFlg", tbl.PermitFlg));
            prms.Add(dbdata.CreateParameterW("@AddComCD", tbl.AddComCD));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The statement has thirteen columns: six from tbl plus the seven audit columns.
            return dbdata.Execute(
                "INSERT INTO GLMstAddComGr (AddComGrCD, InpKey, Can, AddComGrNM, PermitFlg, AddComCD, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AddComGrCD, @InpKey, @Can, @AddComGrNM, @PermitFlg, @AddComCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstAddItem）

        /// <summary>
        /// Writes one GLMstAddItem row. XmlRule is passed as a single parameter value, so its text
        /// is stored as given and is neither parsed nor checked here.
        /// </summary>
        private static CLError InsertRecordGLMstAddItem(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstAddItem tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameter("@RuleID", tbl.RuleID));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@RuleNM", tbl.RuleNM));
            prms.Add(dbdata.CreateParameterW("@AddItem", tbl.AddItem));
            prms.Add(dbdata.CreateParameterW("@InpRslt", tbl.InpRslt));
            prms.Add(dbdata.CreateParameterW("@XmlRule", tbl.XmlRule));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The statement has thirteen columns: six from tbl plus the seven audit columns.
            return dbdata.Execute(
                "INSERT INTO GLMstAddItem (RuleID, Can, RuleNM, AddItem, InpRslt, XmlRule, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@RuleID, @Can, @RuleNM, @AddItem, @InpRslt, @XmlRule, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstAna）

        /// <summary>
        /// Writes one GLMstAna row with twenty fields from tbl. tbl.DeviceID is stored in its own
        /// DeviceID column. It is separate from MakePC and UpPC, which always take the session's
        /// device ID regardless of what tbl holds.
        /// </summary>
        private static CLError InsertRecordGLMstAna(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstAna tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@AnaNM", tbl.AnaNM));
            prms.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
            prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            prms.Add(dbdata.CreateParameterW("@MatRule", tbl.MatRule));
            prms.Add(dbdata.CreateParameter("@WsSeqInterval", tbl.WsSeqInterval));
            prms.Add(dbdata.CreateParameterW("@AnaSnd", tbl.AnaSnd));
            prms.Add(dbdata.CreateParameterW("@ModuleNMSpace", tbl.ModuleNMSpace));
            prms.Add(dbdata.CreateParameterW("@ModuleNM", tbl.ModuleNM));
            prms.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            prms.Add(dbdata.CreateParameterW("@BarDidit", tbl.BarDidit));
            // BarStartPos and BarLen go through CreateParameter, while the neighbouring BarDidit
            // goes through CreateParameterW. No relation between the start position and the length
            // is checked here.
            prms.Add(dbdata.CreateParameter("@BarStartPos", tbl.BarStartPos));
            prms.Add(dbdata.CreateParameter("@BarLen", tbl.BarLen));
            prms.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            prms.Add(dbdata.CreateParameterW("@OnlErrMode", tbl.OnlErrMode));
            prms.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            prms.Add(dbdata.CreateParameterW("@ReOpen", tbl.ReOpen));
            prms.Add(dbdata.CreateParameterW("@Rcv1", tbl.Rcv1));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The column and value lists have twenty-seven entries each: twenty from tbl followed
            // by the seven audit columns.
            return dbdata.Execute(
                "INSERT INTO GLMstAna (AnaCD, AnaSeq, Can, AnaNM, OnlProtocolCD, WSCD, MatRule, WsSeqInterval, AnaSnd, ModuleNMSpace, ModuleNM, Description, BarDidit, BarStartPos, BarLen, Rsv1, OnlErrMode, DeviceID, ReOpen, Rcv1, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AnaCD, @AnaSeq, @Can, @AnaNM, @OnlProtocolCD, @WSCD, @MatRule, @WsSeqInterval, @AnaSnd, @ModuleNMSpace, @ModuleNM, @Description, @BarDidit, @BarStartPos, @BarLen, @Rsv1, @OnlErrMode, @DeviceID, @ReOpen, @Rcv1, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstAnaErrConv）

        /// <summary>
        /// Writes one GLMstAnaErrConv row, the widest insert in this file, with fifty-one fields
        /// from tbl. The parameter list follows the column order of the statement, which makes any
        /// new or moved field easier to match up across the Add calls, the column list and the
        /// VALUES list.
        /// </summary>
        private static CLError InsertRecordGLMstAnaErrConv(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstAnaErrConv tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            // Priority goes through CreateParameter, and the sex, age, Dialy and Ope fields that
            // follow go through CreateParameterW.
            prms.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            prms.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            prms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            prms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            prms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            prms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            prms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            prms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            prms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            prms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            prms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            prms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            prms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            prms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            prms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            prms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            prms.Add(dbdata.CreateParameterW("@Timming", tbl.Timming));
            prms.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            prms.Add(dbdata.CreateParameter("@AnaErrPos", tbl.AnaErrPos));
            prms.Add(dbdata.CreateParameterW("@SetTyp", tbl.SetTyp));
            prms.Add(dbdata.CreateParameterW("@Stop", tbl.Stop));
            prms.Add(dbdata.CreateParameterW("@Pat", tbl.Pat));
            prms.Add(dbdata.CreateParameterW("@QC", tbl.QC));
            prms.Add(dbdata.CreateParameterW("@Quality", tbl.Quality));
            // QualityL and QualityH go through CreateParameter, while Quality just above them goes
            // through CreateParameterW. Nothing here checks that the low value is below the high
            // one.
            prms.Add(dbdata.CreateParameter("@QualityL", tbl.QualityL));
            prms.Add(dbdata.CreateParameter("@QualityH", tbl.QualityH));
            prms.Add(dbdata.CreateParameterW("@RsltConv", tbl.RsltConv));
            prms.Add(dbdata.CreateParameterW("@AnaErrConv", tbl.AnaErrConv));
            prms.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
            prms.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
            prms.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            prms.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
            prms.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
            prms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            prms.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
            prms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            prms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            // UnitFactorA and UnitFactorB are stored as given; no conversion is applied to them in
            // this method.
            prms.Add(dbdata.CreateParameter("@UnitFactorA", tbl.UnitFactorA));
            prms.Add(dbdata.CreateParameter("@UnitFactorB", tbl.UnitFactorB));
            prms.Add(dbdata.CreateParameterW("@DstItemCD", tbl.DstItemCD));
            prms.Add(dbdata.CreateParameterW("@DstKindCD", tbl.DstKindCD));
            prms.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            prms.Add(dbdata.CreateParameterW("@ChkAnaFlg", tbl.ChkAnaFlg));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Fifty-eight columns are written: fifty-one from tbl plus the seven audit columns.
            // The fifty-three parameters cover them because @MakePC and @MakeStaff each fill two
            // columns.
            return dbdata.Execute(
                "INSERT INTO GLMstAnaErrConv (AnaCD, AnaSeq, ItemCD, MstKindCD, Priority, Can, Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0, Dialy1, Dialy2, Dialy3, Ope0, Ope1, Ope2, Ope3, [InOut], FacilitiesCD, DepTyp, DepCD, Timming, ChkTyp, AnaErrPos, SetTyp, [Stop], Pat, QC, Quality, QualityL, QualityH, RsltConv, AnaErrConv, AddComCD1Conv, AddComCD2Conv, Rslt, FloatCom, FloatRslt, RsltCD, AnaErr, AddComCD1, AddComCD2, UnitFactorA, UnitFactorB, DstItemCD, DstKindCD, Description, ChkAnaFlg, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AnaCD, @AnaSeq, @ItemCD, @MstKindCD, @Priority, @Can, @Male, @Female, @OtherSex, @Unisex, @SAge, @EAge, @Dialy0, @Dialy1, @Dialy2, @Dialy3, @Ope0, @Ope1, @Ope2, @Ope3, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @Timming, @ChkTyp, @AnaErrPos, @SetTyp, @Stop, @Pat, @QC, @Quality, @QualityL, @QualityH, @RsltConv, @AnaErrConv, @AddComCD1Conv, @AddComCD2Conv, @Rslt, @FloatCom, @FloatRslt, @RsltCD, @AnaErr, @AddComCD1, @AddComCD2, @UnitFactorA, @UnitFactorB, @DstItemCD, @DstKindCD, @Description, @ChkAnaFlg, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstAnaItem）

        /// <summary>
        /// Writes one GLMstAnaItem row. It starts with the same AnaCD, AnaSeq, ItemCD and MstKindCD
        /// fields as the two conversion tables. Seq goes through CreateParameter, and the ID, type
        /// and conversion fields go through CreateParameterW.
        /// </summary>
        private static CLError InsertRecordGLMstAnaItem(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstAnaItem tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prms.Add(dbdata.CreateParameterW("@SndID", tbl.SndID));
            prms.Add(dbdata.CreateParameterW("@RcvID", tbl.RcvID));
            prms.Add(dbdata.CreateParameterW("@UserID", tbl.UserID));
            prms.Add(dbdata.CreateParameterW("@DataTyp", tbl.DataTyp));
            prms.Add(dbdata.CreateParameterW("@QualityConv", tbl.QualityConv));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The statement has eighteen columns: eleven from tbl plus the seven audit columns.
            return dbdata.Execute(
                "INSERT INTO GLMstAnaItem (AnaCD, AnaSeq, ItemCD, MstKindCD, Can, Seq, SndID, RcvID, UserID, DataTyp, QualityConv, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AnaCD, @AnaSeq, @ItemCD, @MstKindCD, @Can, @Seq, @SndID, @RcvID, @UserID, @DataTyp, @QualityConv, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstAnaOdrConv）

        /// <summary>
        /// Writes one GLMstAnaOdrConv row with thirty-one fields from tbl. Its leading fields, from
        /// AnaCD through DepCD, match those of GLMstAnaErrConv in name, creator and order. After
        /// DepCD it continues with ChkTyp, QuantityL and QuantityH, RsltCD, the two add-comment
        /// codes and OnlDil.
        /// </summary>
        private static CLError InsertRecordGLMstAnaOdrConv(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstAnaOdrConv tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            prms.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@Male", tbl.Male));
            prms.Add(dbdata.CreateParameterW("@Female", tbl.Female));
            prms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
            prms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
            prms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
            prms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
            prms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
            prms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
            prms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
            prms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
            prms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
            prms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
            prms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
            prms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
            prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
            prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            prms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
            prms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
            prms.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
            // QuantityL and QuantityH go through CreateParameter. Their order relative to each
            // other is not checked here.
            prms.Add(dbdata.CreateParameter("@QuantityL", tbl.QuantityL));
            prms.Add(dbdata.CreateParameter("@QuantityH", tbl.QuantityH));
            prms.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            prms.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            prms.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            prms.Add(dbdata.CreateParameterW("@OnlDil", tbl.OnlDil));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The column and value lists have thirty-eight entries each: thirty-one from tbl plus
            // the seven audit columns, with InOut bracketed as in the other conversion table.
            return dbdata.Execute(
                "INSERT INTO GLMstAnaOdrConv (AnaCD, AnaSeq, ItemCD, MstKindCD, Priority, Can, Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0, Dialy1, Dialy2, Dialy3, Ope0, Ope1, Ope2, Ope3, [InOut], FacilitiesCD, DepTyp, DepCD, ChkTyp, QuantityL, QuantityH, RsltCD, AddComCD1, AddComCD2, OnlDil, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AnaCD, @AnaSeq, @ItemCD, @MstKindCD, @Priority, @Can, @Male, @Female, @OtherSex, @Unisex, @SAge, @EAge, @Dialy0, @Dialy1, @Dialy2, @Dialy3, @Ope0, @Ope1, @Ope2, @Ope3, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @ChkTyp, @QuantityL, @QuantityH, @RsltCD, @AddComCD1, @AddComCD2, @OnlDil, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstCnt）

        /// <summary>
        /// Writes one GLMstCnt row keyed by CntCategory and CntID. WeekFstDate, StartNO and EndNO
        /// go through CreateParameter and are stored as given. No relation between StartNO and
        /// EndNO is checked here.
        /// </summary>
        private static CLError InsertRecordGLMstCnt(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstCnt tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameterW("@CntCategory", tbl.CntCategory));
            prms.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@CntNM", tbl.CntNM));
            prms.Add(dbdata.CreateParameterW("@CntOpFlg", tbl.CntOpFlg));
            prms.Add(dbdata.CreateParameterW("@CntMD", tbl.CntMD));
            prms.Add(dbdata.CreateParameter("@WeekFstDate", tbl.WeekFstDate));
            prms.Add(dbdata.CreateParameter("@StartNO", tbl.StartNO));
            prms.Add(dbdata.CreateParameter("@EndNO", tbl.EndNO));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The statement has sixteen columns: nine from tbl plus the seven audit columns.
            return dbdata.Execute(
                "INSERT INTO GLMstCnt (CntCategory, CntID, Can, CntNM, CntOpFlg, CntMD, WeekFstDate, StartNO, EndNO, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@CntCategory, @CntID, @Can, @CntNM, @CntOpFlg, @CntMD, @WeekFstDate, @StartNO, @EndNO, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion

        #region レコード挿入（GLMstCom）

        /// <summary>
        /// Writes one GLMstCom row. ItemCD goes through CreateParameterW, while ComCD goes through
        /// CreateParameter, so the two key-like fields are bound by different creators. ForeColID
        /// and BackColID also go through CreateParameter.
        /// </summary>
        private static CLError InsertRecordGLMstCom(Talnovan.LRP.DB.CLDataDBData dbdata, Talnovan.LRP.DB.CLDataGLMstCom tbl)
        {
            List<IDbDataParameter> prms = new List<IDbDataParameter>();
            prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prms.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
            prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prms.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            prms.Add(dbdata.CreateParameterW("@ComLong", tbl.ComLong));
            prms.Add(dbdata.CreateParameterW("@Dialy", tbl.Dialy));
            prms.Add(dbdata.CreateParameterW("@Ope", tbl.Ope));
            prms.Add(dbdata.CreateParameterW("@Rep", tbl.Rep));
            prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            prms.Add(dbdata.CreateParameterW("@InfTyp", tbl.InfTyp));
            prms.Add(dbdata.CreateParameterW("@InfCD", tbl.InfCD));
            prms.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
            prms.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));
            prms.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prms.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Twenty columns are written: thirteen from tbl plus the seven audit columns. The
            // CLError from Execute is returned directly, as in every other method here.
            return dbdata.Execute(
                "INSERT INTO GLMstCom (ItemCD, ComCD, Can, Com, ComLong, Dialy, Ope, Rep, FacilitiesCD, InfTyp, InfCD, ForeColID, BackColID, [UpSeq], UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@ItemCD, @ComCD, @Can, @Com, @ComLong, @Dialy, @Ope, @Rep, @FacilitiesCD, @InfTyp, @InfCD, @ForeColID, @BackColID, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
                prms);
        }

        #endregion
    }
}
