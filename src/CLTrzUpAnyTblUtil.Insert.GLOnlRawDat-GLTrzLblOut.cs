/*
 * Inserts one row into each of eleven tables, GLOnlRawDat through GLTrzLblOut, with one private
 * static method per table. Each method takes a CLDataDBData wrapper and a row object of the
 * matching CLData type. Every method follows the same path: copy the row's data fields into named
 * parameters, add the current device ID and staff ID, and hand one parameterized INSERT to
 * dbdata.Execute, returning its CLError unchanged. The seven audit columns are filled the same way
 * everywhere: UpSeq gets 0, both timestamps come from the database's CURRENT_TIMESTAMP, and the Up
 * and Make device and staff columns share one pair of parameters. The methods share no state and
 * need no call order, and none of them begins or commits a transaction.
 */
using System.Data;
using System.Collections.Generic;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	internal partial class CLTrzUpAnyTblUtil    //BackDatサポートのため、インサート用UTILクラス
	{
        private static CLError InsertRecordGLOnlRawDat(CLDataDBData dbdata, CLDataGLOnlRawDat tbl)
        {
            // Each parameter name added here must match a placeholder in the SQL text below. This
            // method checks neither a name without a placeholder nor a placeholder without a
            // parameter, so such a mismatch shows up only when Execute runs.
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prmLst.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            prmLst.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
            // RcvSeq and RecSeq go through CreateParameter, while the surrounding codes and flags
            // use CreateParameterW. WaveLen and WaveRslt further down do the same. A new column
            // should use the same factory as the existing columns it resembles.
            prmLst.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
            prmLst.Add(dbdata.CreateParameter("@RecSeq", tbl.RecSeq));
            prmLst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmLst.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
            prmLst.Add(dbdata.CreateParameterW("@ItemAddFlg", tbl.ItemAddFlg));
            prmLst.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            prmLst.Add(dbdata.CreateParameterW("@RsltFlg", tbl.RsltFlg));
            prmLst.Add(dbdata.CreateParameterW("@AddComCD1Flg", tbl.AddComCD1Flg));
            prmLst.Add(dbdata.CreateParameterW("@AddComCD2Flg", tbl.AddComCD2Flg));
            prmLst.Add(dbdata.CreateParameterW("@UnusualFlg", tbl.UnusualFlg));
            prmLst.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            prmLst.Add(dbdata.CreateParameterW("@Unit", tbl.Unit));
            prmLst.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
            prmLst.Add(dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg));
            prmLst.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
            prmLst.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
            prmLst.Add(dbdata.CreateParameter("@WaveLen", tbl.WaveLen));
            prmLst.Add(dbdata.CreateParameter("@WaveRslt", tbl.WaveRslt));
            prmLst.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));
            // These two values are read at call time rather than from tbl: the device ID from the
            // CLAPF singleton and the staff ID from CLTrzCmdIO. The audit columns therefore
            // describe the device and staff doing this insert, whatever tbl came from.
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The column list and the VALUES list are matched by position, so a column added or
            // moved in one must be added or moved at the same place in the other. The trailing
            // audit order is UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff, which is
            // why @MakePC and @MakeStaff each appear twice. CURRENT_TIMESTAMP is evaluated by the
            // database, so both times follow the server clock, not the client's.
            return dbdata.Execute(
            "INSERT INTO GLOnlRawDat " +
            "(AnaCD, AnaSeq, RcvDT, RcvSeq, RecSeq, ItemCD, KindCD, ItemAddFlg, Emg, RsltFlg, " +
            "AddComCD1Flg, AddComCD2Flg, UnusualFlg, Rslt, Unit, AnaErr, AnaMsg, AddComCD1, AddComCD2, WaveLen, " +
            "WaveRslt, FreeArea, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@AnaCD, @AnaSeq, @RcvDT, @RcvSeq, @RecSeq, @ItemCD, @KindCD, @ItemAddFlg, @Emg, @RsltFlg, " +
            "@AddComCD1Flg, @AddComCD2Flg, @UnusualFlg, @Rslt, @Unit, @AnaErr, @AnaMsg, @AddComCD1, @AddComCD2, @WaveLen, " +
            "@WaveRslt, @FreeArea, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLOnlRawSeqCur row from tbl's four data fields AnaCD, AnaSeq, AnaDT and
        /// AnaNO. With the audit block that makes 11 columns bound through 6 parameters.
        /// </summary>
        private static CLError InsertRecordGLOnlRawSeqCur(CLDataDBData dbdata, CLDataGLOnlRawSeqCur tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            prmLst.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            prmLst.Add(dbdata.CreateParameterW("@AnaDT", tbl.AnaDT));
            prmLst.Add(dbdata.CreateParameter("@AnaNO", tbl.AnaNO));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The return value is Execute's CLError passed straight through and not inspected
            // here. A caller that inserts several rows must check each result itself.
            return dbdata.Execute(
            "INSERT INTO GLOnlRawSeqCur " +
            "(AnaCD, AnaSeq, AnaDT, AnaNO, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@AnaCD, @AnaSeq, @AnaDT, @AnaNO, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzCont row with 37 data columns, the widest insert in these methods: 44
        /// columns bound through 39 parameters.
        /// </summary>
        private static CLError InsertRecordGLTrzCont(CLDataDBData dbdata, CLDataGLTrzCont tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            prmLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmLst.Add(dbdata.CreateParameterW("@HisBarCD", tbl.HisBarCD));
            prmLst.Add(dbdata.CreateParameterW("@LisBarCD", tbl.LisBarCD));
            prmLst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            prmLst.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
            prmLst.Add(dbdata.CreateParameter("@ContSeq", tbl.ContSeq));
            prmLst.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
            prmLst.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            prmLst.Add(dbdata.CreateParameterW("@PickFlg", tbl.PickFlg));
            prmLst.Add(dbdata.CreateParameter("@PickDTTM", tbl.PickDTTM));
            // The Pick, Accept, Arr and AsRcpt staff fields and the Pick, Accept and Arr PC fields
            // are copied from tbl as they stand. Only the Make and Up audit columns take the
            // current device and staff, so the two groups can name different staff.
            prmLst.Add(dbdata.CreateParameter("@PickStaff", tbl.PickStaff));
            prmLst.Add(dbdata.CreateParameter("@PickPC", tbl.PickPC));
            prmLst.Add(dbdata.CreateParameterW("@AcceptFlg", tbl.AcceptFlg));
            prmLst.Add(dbdata.CreateParameter("@AcceptDTTM", tbl.AcceptDTTM));
            prmLst.Add(dbdata.CreateParameter("@AcceptStaff", tbl.AcceptStaff));
            // The parameter list follows the column order, and DonateStaff sits between
            // AcceptStaff and AcceptPC here and in both SQL lists below.
            prmLst.Add(dbdata.CreateParameter("@DonateStaff", tbl.DonateStaff));
            prmLst.Add(dbdata.CreateParameter("@AcceptPC", tbl.AcceptPC));
            prmLst.Add(dbdata.CreateParameterW("@ArrFlg", tbl.ArrFlg));
            prmLst.Add(dbdata.CreateParameter("@ArrDTTM", tbl.ArrDTTM));
            prmLst.Add(dbdata.CreateParameter("@ArrPC", tbl.ArrPC));
            prmLst.Add(dbdata.CreateParameter("@ArrStaff", tbl.ArrStaff));
            prmLst.Add(dbdata.CreateParameter("@ArrContSeq", tbl.ArrContSeq));
            prmLst.Add(dbdata.CreateParameter("@ArrSeqTotal", tbl.ArrSeqTotal));
            prmLst.Add(dbdata.CreateParameter("@AsRcptDTTM", tbl.AsRcptDTTM));
            prmLst.Add(dbdata.CreateParameter("@AsRcptStaff", tbl.AsRcptStaff));
            prmLst.Add(dbdata.CreateParameter("@ContCnt", tbl.ContCnt));
            prmLst.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));
            prmLst.Add(dbdata.CreateParameter("@RcptSndDTTM", tbl.RcptSndDTTM));
            prmLst.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            prmLst.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameter("@SndExDTTM", tbl.SndExDTTM));
            prmLst.Add(dbdata.CreateParameter("@SndExCnt", tbl.SndExCnt));
            prmLst.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
            prmLst.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The 37 data placeholders are split over five lines that mirror the five lines of the
            // column list. This lets you check that each position in one list matches the same
            // position in the other.
            return dbdata.Execute(
            "INSERT INTO GLTrzCont " +
            "(RID, InContSeq, Can, HisBarCD, LisBarCD, ContCD, RDTYMD, ContSeq, ContGrCD, HisCD, PickFlg, " +
            "PickDTTM, PickStaff, PickPC, AcceptFlg, AcceptDTTM, AcceptStaff, DonateStaff, AcceptPC, " +
            "ArrFlg, ArrDTTM, ArrPC, ArrStaff, ArrContSeq, ArrSeqTotal, " +
            "AsRcptDTTM, AsRcptStaff, ContCnt, Reserve, RcptSndDTTM, SndDTTM, SndCnt, Snd, " +
            "SndExDTTM, SndExCnt, SndEx, Rsv1, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@RID, @InContSeq, @Can, @HisBarCD, @LisBarCD, @ContCD, @RDTYMD, @ContSeq, @ContGrCD, @HisCD, @PickFlg, " +
            "@PickDTTM, @PickStaff, @PickPC, @AcceptFlg, @AcceptDTTM, @AcceptStaff, @DonateStaff, @AcceptPC, " +
            "@ArrFlg, @ArrDTTM, @ArrPC, @ArrStaff, @ArrContSeq, @ArrSeqTotal, " +
            "@AsRcptDTTM, @AsRcptStaff, @ContCnt, @Reserve, @RcptSndDTTM, @SndDTTM, @SndCnt, @Snd, " +
            "@SndExDTTM, @SndExCnt, @SndEx, @Rsv1, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzDatSnd row from tbl's AppID and RID, the send fields Can, Snd, FinalSnd,
        /// SndCnt and SndDTTM, and LastInpDTTM. That is 8 data columns, or 15 with the audit block.
        /// </summary>
        private static CLError InsertRecordGLTrzDatSnd(CLDataDBData dbdata, CLDataGLTrzDatSnd tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            // AppID goes through CreateParameterW and RID through CreateParameter. The same
            // pairing repeats in the three GLTrzDatSnd methods that follow, so keep it when adding
            // a column to any of them.
            prmLst.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameterW("@FinalSnd", tbl.FinalSnd));
            prmLst.Add(dbdata.CreateParameter("@LastInpDTTM", tbl.LastInpDTTM));
            prmLst.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmLst.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute(
            "INSERT INTO GLTrzDatSnd " +
            "(AppID, RID, Can, Snd, FinalSnd, LastInpDTTM, SndCnt, SndDTTM, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@AppID, @RID, @Can, @Snd, @FinalSnd, @LastInpDTTM, @SndCnt, @SndDTTM, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Has the same shape as InsertRecordGLTrzDatSnd, but adds InContSeq after RID and has no
        /// FinalSnd or LastInpDTTM. That gives 7 data columns and 14 in all.
        /// </summary>
        private static CLError InsertRecordGLTrzDatSndCont(CLDataDBData dbdata, CLDataGLTrzDatSndCont tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            prmLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmLst.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute(
            "INSERT INTO GLTrzDatSndCont " +
            "(AppID, RID, InContSeq, Can, Snd, SndCnt, SndDTTM, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@AppID, @RID, @InContSeq, @Can, @Snd, @SndCnt, @SndDTTM, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzDatSndItem row: AppID and RID, then ItemCD and Seq, then Can, Snd,
        /// SndCnt and SndDTTM. That is 8 data columns, or 15 with the audit block.
        /// </summary>
        private static CLError InsertRecordGLTrzDatSndItem(CLDataDBData dbdata, CLDataGLTrzDatSndItem tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            prmLst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prmLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmLst.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Whether an existing row with the same values makes this insert fail depends on the
            // table's constraints, not on this code. Either way, the resulting CLError is returned
            // as it is.
            return dbdata.Execute(
            "INSERT INTO GLTrzDatSndItem " +
            "(AppID, RID, ItemCD, Seq, Can, Snd, SndCnt, SndDTTM, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@AppID, @RID, @ItemCD, @Seq, @Can, @Snd, @SndCnt, @SndDTTM, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzDatSndRep row following the same GLTrzDatSnd pattern. It puts RepTyp and
        /// RepCD after RID and adds RepSTS after SndDTTM, giving 9 data columns and 16 in all.
        /// </summary>
        private static CLError InsertRecordGLTrzDatSndRep(CLDataDBData dbdata, CLDataGLTrzDatSndRep tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
            prmLst.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
            prmLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmLst.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            // RepSTS is the last data field, after the send fields, and sits on its own line in
            // both SQL lists below. A column inserted near it must keep the two lists aligned.
            prmLst.Add(dbdata.CreateParameterW("@RepSTS", tbl.RepSTS));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute(
            "INSERT INTO GLTrzDatSndRep " +
            "(AppID, RID, RepTyp, RepCD, Can, Snd, SndCnt, SndDTTM, " +
            "RepSTS, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@AppID, @RID, @RepTyp, @RepCD, @Can, @Snd, @SndCnt, @SndDTTM, " +
            "@RepSTS, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzDisp row with 25 data columns from tbl: DispArea, DispDT, DispSeq and
        /// DispTyp first, then SID, RID, InContSeq and CarID, rack IDs and positions, error, print,
        /// force and item fields, and finally FreeArea and Rsv. That makes 32 columns bound through
        /// 27 parameters.
        /// </summary>
        private static CLError InsertRecordGLTrzDisp(CLDataDBData dbdata, CLDataGLTrzDisp tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            prmLst.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
            prmLst.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
            prmLst.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
            prmLst.Add(dbdata.CreateParameterW("@SID", tbl.SID));
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            prmLst.Add(dbdata.CreateParameterW("@CarID", tbl.CarID));
            prmLst.Add(dbdata.CreateParameterW("@ReDispFlg", tbl.ReDispFlg));
            prmLst.Add(dbdata.CreateParameterW("@ParentRackID", tbl.ParentRackID));
            prmLst.Add(dbdata.CreateParameterW("@ParentRackPos", tbl.ParentRackPos));
            prmLst.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
            prmLst.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
            prmLst.Add(dbdata.CreateParameterW("@Err", tbl.Err));
            prmLst.Add(dbdata.CreateParameterW("@ErrMsg", tbl.ErrMsg));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameterW("@PrnSTS", tbl.PrnSTS));
            // Every field ending in DTTM in these methods goes through CreateParameter. Fields
            // ending in DT alone go through CreateParameterW: DispDT here, and RcvDT and AnaDT
            // above.
            prmLst.Add(dbdata.CreateParameter("@PrnDTTM", tbl.PrnDTTM));
            prmLst.Add(dbdata.CreateParameterW("@ForceFlg", tbl.ForceFlg));
            prmLst.Add(dbdata.CreateParameterW("@ForceVol", tbl.ForceVol));
            prmLst.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));
            // ItemCnt is passed as its own value next to Items. Nothing here checks that the count
            // agrees with what Items holds.
            prmLst.Add(dbdata.CreateParameter("@ItemCnt", tbl.ItemCnt));
            prmLst.Add(dbdata.CreateParameterW("@Items", tbl.Items));
            prmLst.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));
            prmLst.Add(dbdata.CreateParameterW("@Rsv", tbl.Rsv));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The first SQL line holds 11 columns and the second 14, in both the column list and
            // the VALUES list, so the two can be compared line by line.
            return dbdata.Execute(
            "INSERT INTO GLTrzDisp " +
            "(DispArea, DispDT, DispSeq, DispTyp, SID, RID, InContSeq, CarID, ReDispFlg, ParentRackID, ParentRackPos, " +
            "RackID, RackPos, Err, ErrMsg, Snd, PrnSTS, PrnDTTM, ForceFlg, ForceVol, MatFlg, ItemCnt, Items, FreeArea, Rsv, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@DispArea, @DispDT, @DispSeq, @DispTyp, @SID, @RID, @InContSeq, @CarID, @ReDispFlg, @ParentRackID, @ParentRackPos, " +
            "@RackID, @RackPos, @Err, @ErrMsg, @Snd, @PrnSTS, @PrnDTTM, @ForceFlg, @ForceVol, @MatFlg, @ItemCnt, @Items, @FreeArea, @Rsv, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzEel row that holds an item and its paired item side by side, plus Days
        /// and Judge. The item has ItemCD, KindCD, Emg and Rslt, and the pair has PairItemCD,
        /// PairKindCD, PairEmg and PairRslt. That is 12 data columns, 19 in all.
        /// </summary>
        private static CLError InsertRecordGLTrzEel(CLDataDBData dbdata, CLDataGLTrzEel tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            // PairItemCD comes right after ItemCD, while the other Pair fields follow KindCD, Emg
            // and Rslt. The SQL lists below use the same order.
            prmLst.Add(dbdata.CreateParameterW("@PairItemCD", tbl.PairItemCD));
            prmLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmLst.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
            prmLst.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            prmLst.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            prmLst.Add(dbdata.CreateParameterW("@PairKindCD", tbl.PairKindCD));
            prmLst.Add(dbdata.CreateParameterW("@PairEmg", tbl.PairEmg));
            prmLst.Add(dbdata.CreateParameterW("@PairRslt", tbl.PairRslt));
            // Days and Judge are stored exactly as tbl holds them; this method computes nothing
            // from the item and pair fields.
            prmLst.Add(dbdata.CreateParameterW("@Days", tbl.Days));
            prmLst.Add(dbdata.CreateParameterW("@Judge", tbl.Judge));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute(
            "INSERT INTO GLTrzEel " +
            "(RID, ItemCD, PairItemCD, Can, KindCD, Emg, Rslt, PairKindCD, PairEmg, PairRslt, Days, Judge, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@RID, @ItemCD, @PairItemCD, @Can, @KindCD, @Emg, @Rslt, @PairKindCD, @PairEmg, @PairRslt, @Days, @Judge, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzFree row from MsgDTTM, ParamTyp, Param1 to Param4, RID, MsgData and Snd.
        /// That is 9 data columns, 16 in all.
        /// </summary>
        private static CLError InsertRecordGLTrzFree(CLDataDBData dbdata, CLDataGLTrzFree tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            // MsgDTTM comes from tbl, so unlike UpDTTM and MakeDTTM it is not set from the
            // database clock.
            prmLst.Add(dbdata.CreateParameter("@MsgDTTM", tbl.MsgDTTM));
            prmLst.Add(dbdata.CreateParameterW("@ParamTyp", tbl.ParamTyp));
            prmLst.Add(dbdata.CreateParameterW("@Param1", tbl.Param1));
            prmLst.Add(dbdata.CreateParameterW("@Param2", tbl.Param2));
            prmLst.Add(dbdata.CreateParameterW("@Param3", tbl.Param3));
            prmLst.Add(dbdata.CreateParameterW("@Param4", tbl.Param4));
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameterW("@MsgData", tbl.MsgData));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            return dbdata.Execute(
            "INSERT INTO GLTrzFree " +
            "(MsgDTTM, ParamTyp, Param1, Param2, Param3, Param4, RID, MsgData, Snd, " +
            "UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@MsgDTTM, @ParamTyp, @Param1, @Param2, @Param3, @Param4, @RID, @MsgData, @Snd, " +
            "0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }

        /// <summary>
        /// Writes one GLTrzLblOut row with 27 data columns from tbl, the second widest here after
        /// GLTrzCont. The columns are ContTyp, ContCD, PContCD and ContFmt; output status, counts
        /// and flags; DispArea, DispDT and DispSeq, as also written by InsertRecordGLTrzDisp; the
        /// send and extra-send fields; and NinBarCD with four NinCom fields. That makes 34 columns
        /// bound through 29 parameters.
        /// </summary>
        private static CLError InsertRecordGLTrzLblOut(CLDataDBData dbdata, CLDataGLTrzLblOut tbl)
        {
            List<IDbDataParameter> prmLst = new List<IDbDataParameter>();
            prmLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            prmLst.Add(dbdata.CreateParameterW("@ContTyp", tbl.ContTyp));
            prmLst.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            prmLst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            prmLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            prmLst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            prmLst.Add(dbdata.CreateParameterW("@PContCD", tbl.PContCD));
            prmLst.Add(dbdata.CreateParameterW("@ContFmt", tbl.ContFmt));
            prmLst.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS));
            // FstLblOutDTTM and OutCnt are written exactly as tbl holds them. This method neither
            // sets a first output time nor increments the count.
            prmLst.Add(dbdata.CreateParameter("@FstLblOutDTTM", tbl.FstLblOutDTTM));
            prmLst.Add(dbdata.CreateParameter("@OutCnt", tbl.OutCnt));
            prmLst.Add(dbdata.CreateParameterW("@BatOutFlg", tbl.BatOutFlg));
            prmLst.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            prmLst.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
            // DispSeq goes through CreateParameter while DispArea and DispDT use CreateParameterW,
            // the same split as in InsertRecordGLTrzDisp.
            prmLst.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
            prmLst.Add(dbdata.CreateParameterW("@EndRec", tbl.EndRec));
            prmLst.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            prmLst.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            prmLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            prmLst.Add(dbdata.CreateParameter("@SndExDTTM", tbl.SndExDTTM));
            prmLst.Add(dbdata.CreateParameter("@SndExCnt", tbl.SndExCnt));
            prmLst.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
            prmLst.Add(dbdata.CreateParameterW("@NinBarCD", tbl.NinBarCD));
            prmLst.Add(dbdata.CreateParameterW("@NinCom1", tbl.NinCom1));
            prmLst.Add(dbdata.CreateParameterW("@NinCom2", tbl.NinCom2));
            prmLst.Add(dbdata.CreateParameterW("@NinCom3", tbl.NinCom3));
            prmLst.Add(dbdata.CreateParameterW("@NinCom4", tbl.NinCom4));
            prmLst.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            prmLst.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Here the audit columns share a line with the Nin columns in both lists. A new data
            // column belongs before UpSeq in the column list and before the literal 0 in the
            // VALUES list.
            return dbdata.Execute(
            "INSERT INTO GLTrzLblOut " +
            "(RID, ContTyp, InContSeq, Seq, Can, ContCD, PContCD, ContFmt, OutSTS, FstLblOutDTTM, OutCnt, BatOutFlg, " +
            "DispArea, DispDT, DispSeq, EndRec, SndDTTM, SndCnt, Snd, SndExDTTM, SndExCnt, SndEx, " +
            "NinBarCD, NinCom1, NinCom2, NinCom3, NinCom4, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
            "VALUES " +
            "(@RID, @ContTyp, @InContSeq, @Seq, @Can, @ContCD, @PContCD, @ContFmt, @OutSTS, @FstLblOutDTTM, @OutCnt, @BatOutFlg, " +
            "@DispArea, @DispDT, @DispSeq, @EndRec, @SndDTTM, @SndCnt, @Snd, @SndExDTTM, @SndExCnt, @SndEx, " +
            "@NinBarCD, @NinCom1, @NinCom2, @NinCom3, @NinCom4, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)",
            prmLst);
        }
    }
}
