/*
 * Writes single rows into eleven tables, one private static method per table, each taking an open
 * CLDataDBData and a typed record object. Every method follows the same steps: it copies the
 * record's fields into named parameters, adds the creating device from CLAPF.Instance and the
 * current staff ID from CLTrzCmdIO, and runs one parameterised INSERT through dbdata.Execute. That
 * call's CLError goes straight back to the caller. Each INSERT fills the same trailing audit
 * columns, so a new row starts with UpSeq 0 and its Up* columns equal to its Make* columns. These
 * helpers keep no state of their own; they share only the dbdata connection passed in and the two
 * global lookups.
 */
using System.Collections.Generic;
using System.Data;
using System.Transactions;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzLblOutDevice

        private static CLError InsertRecordGLTrzLblOutDevice(CLDataDBData dbdata, CLDataGLTrzLblOutDevice tbl)
        {
            // The fields go through either CreateParameterW or CreateParameter, and the choice is
            // fixed per column name across this file: RID and Rev always use CreateParameter,
            // while Can and OutSTS always use CreateParameterW. A new column should follow that
            // split. The last two entries read the device and staff globals at call time, so they
            // describe the caller's session, not the record.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameterW("@OutDT", tbl.OutDT),
                dbdata.CreateParameter("@OutSeq", tbl.OutSeq),
                dbdata.CreateParameter("@ExecID", tbl.ExecID),
                dbdata.CreateParameter("@DeviceID", tbl.DeviceID),
                dbdata.CreateParameterW("@Priority", tbl.Priority),
                dbdata.CreateParameterW("@OutSTS", tbl.OutSTS),
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameterW("@ContCD", tbl.ContCD),
                dbdata.CreateParameterW("@ContTyp", tbl.ContTyp),
                dbdata.CreateParameter("@InContSeq", tbl.InContSeq),
                dbdata.CreateParameter("@Seq", tbl.Seq),
                dbdata.CreateParameter("@LblCnt", tbl.LblCnt),
                dbdata.CreateParameterW("@RefSheet", tbl.RefSheet),
                dbdata.CreateParameter("@OutDTTM", tbl.OutDTTM),
                dbdata.CreateParameterW("@NinBarCD", tbl.NinBarCD),
                dbdata.CreateParameterW("@NinCom1", tbl.NinCom1),
                dbdata.CreateParameterW("@NinCom2", tbl.NinCom2),
                dbdata.CreateParameterW("@NinCom3", tbl.NinCom3),
                dbdata.CreateParameterW("@NinCom4", tbl.NinCom4),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Twenty-six columns are filled from 21 parameters: 19 record fields, then 7 audit
            // columns. UpSeq is the literal 0. UpDTTM and MakeDTTM both use CURRENT_TIMESTAMP, so
            // they take the database clock, not the client's. @MakePC and @MakeStaff are each used
            // twice, for the Up* and the Make* columns. Every @ placeholder here must match a name
            // in lstParam, so adding a column means editing both the list and this text.
            return dbdata.Execute("INSERT INTO GLTrzLblOutDevice (OutDT, OutSeq, ExecID, DeviceID, Priority, OutSTS, RID, ContCD, ContTyp, InContSeq, Seq, LblCnt, RefSheet, OutDTTM, NinBarCD, NinCom1, NinCom2, NinCom3, NinCom4, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@OutDT, @OutSeq, @ExecID, @DeviceID, @Priority, @OutSTS, @RID, @ContCD, @ContTyp, @InContSeq, @Seq, @LblCnt, @RefSheet, @OutDTTM, @NinBarCD, @NinCom1, @NinCom2, @NinCom3, @NinCom4, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzOutTo

        private static CLError InsertRecordGLTrzOutTo(CLDataDBData dbdata, CLDataGLTrzOutTo tbl)
        {
            // This is the shortest field set apart from GLWSOnlSeq: four record fields plus the
            // two session values. As in the other methods, the creator and the first updater
            // always come from the same two parameter objects, so they cannot differ in the new
            // row.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameterW("@OutTyp", tbl.OutTyp),
                dbdata.CreateParameterW("@OutCDKey", tbl.OutCDKey),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Eleven columns come from six parameters. The last seven columns are the shared audit
            // block: UpSeq 0, the database timestamp twice, and @MakePC and @MakeStaff each used
            // twice. Whatever Execute reports, such as a failed insert, is returned unchanged,
            // because this method does no checking or retry.
            return dbdata.Execute("INSERT INTO GLTrzOutTo (RID, OutTyp, OutCDKey, Can, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @OutTyp, @OutCDKey, @Can, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzPass

        private static CLError InsertRecordGLTrzPass(CLDataDBData dbdata, CLDataGLTrzPass tbl)
        {
            // Twelve record fields are bound here. InContSeq and PassSeq go through
            // CreateParameter, while the code-like and text-like fields such as LineCD, SID,
            // RackID and RackPos go through CreateParameterW. Rsv1 is copied like any other field,
            // with no default applied here.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameterW("@LineCD", tbl.LineCD),
                dbdata.CreateParameterW("@PassTyp", tbl.PassTyp),
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameter("@InContSeq", tbl.InContSeq),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameterW("@AssyDT", tbl.AssyDT),
                dbdata.CreateParameter("@PassSeq", tbl.PassSeq),
                dbdata.CreateParameterW("@SID", tbl.SID),
                dbdata.CreateParameterW("@RackID", tbl.RackID),
                dbdata.CreateParameterW("@RackPos", tbl.RackPos),
                dbdata.CreateParameterW("@Area", tbl.Area),
                dbdata.CreateParameterW("@Rsv1", tbl.Rsv1),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Nineteen columns are filled: the 12 fields in list order, then the audit block. If a
            // record value is missing, it is handled by the parameter factories and the database,
            // because this method passes every field through as it is.
            return dbdata.Execute("INSERT INTO GLTrzPass (LineCD, PassTyp, RID, InContSeq, Can, AssyDT, PassSeq, SID, RackID, RackPos, Area, Rsv1, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@LineCD, @PassTyp, @RID, @InContSeq, @Can, @AssyDT, @PassSeq, @SID, @RackID, @RackPos, @Area, @Rsv1, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzRep

        private static CLError InsertRecordGLTrzRep(CLDataDBData dbdata, CLDataGLTrzRep tbl)
        {
            // This is the widest record in the file, with 35 fields, and the only method that
            // transforms a value before binding it. tbl.XML is passed through
            // CLDBGZipUtil.Instance.TextToGZipImage, and the result is bound as @XMLImage. The
            // table therefore stores that converted image and never the raw text. Code that reads
            // XMLImage back has to undo the same conversion.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameterW("@RepTyp", tbl.RepTyp),
                dbdata.CreateParameterW("@RepCD", tbl.RepCD),
                dbdata.CreateParameterW("@InfTyp", tbl.InfTyp),
                dbdata.CreateParameterW("@InfCD", tbl.InfCD),
                dbdata.CreateParameter("@Rev", tbl.Rev),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameterW("@ArrFlg", tbl.ArrFlg),
                dbdata.CreateParameterW("@OutSTS", tbl.OutSTS),
                dbdata.CreateParameterW("@RepMD", tbl.RepMD),
                dbdata.CreateParameter("@RepReqDTTM", tbl.RepReqDTTM),
                dbdata.CreateParameter("@RepDTTM", tbl.RepDTTM),
                dbdata.CreateParameter("@RepStaff", tbl.RepStaff),
                dbdata.CreateParameter("@PastSort", tbl.PastSort),
                dbdata.CreateParameterW("@SortPID", tbl.SortPID),
                dbdata.CreateParameterW("@DocCD", tbl.DocCD),
                dbdata.CreateParameter("@RsltUpDTTM", tbl.RsltUpDTTM),
                dbdata.CreateParameter("@ArrDTTM", tbl.ArrDTTM),
                dbdata.CreateParameterW("@URL", tbl.URL),
                dbdata.CreateParameter("@XMLImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.XML)),
                dbdata.CreateParameterW("@ForceKey", tbl.ForceKey),
                dbdata.CreateParameterW("@Snd", tbl.Snd),
                dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM),
                dbdata.CreateParameter("@RepFstArrDTTM", tbl.RepFstArrDTTM),
                dbdata.CreateParameterW("@PID", tbl.PID),
                dbdata.CreateParameterW("@InOut", tbl.InOut),
                dbdata.CreateParameter("@ManageSeq", tbl.ManageSeq),
                dbdata.CreateParameter("@OutCnt", tbl.OutCnt),
                dbdata.CreateParameter("@FstRepOutDTTM", tbl.FstRepOutDTTM),
                dbdata.CreateParameterW("@ForceOutFlg", tbl.ForceOutFlg),
                dbdata.CreateParameter("@OutBatNO", tbl.OutBatNO),
                dbdata.CreateParameter("@OutDuplex", tbl.OutDuplex),
                dbdata.CreateParameter("@OutPage", tbl.OutPage),
                dbdata.CreateParameter("@OutPos", tbl.OutPos),
                dbdata.CreateParameter("@OutColumn", tbl.OutColumn),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Forty-two columns come from 37 parameters. InOut is bracket-quoted in the column
            // list, but its parameter appears as plain @InOut, since the @ prefix already sets
            // parameter names apart. Any column added to this list must also be added at the same
            // position in VALUES, because the columns and values pair up by position.
            return dbdata.Execute("INSERT INTO GLTrzRep (RID, RepTyp, RepCD, InfTyp, InfCD, Rev, Can, ArrFlg, OutSTS, RepMD, RepReqDTTM, RepDTTM, RepStaff, PastSort, SortPID, DocCD, RsltUpDTTM, ArrDTTM, URL, XMLImage, ForceKey, Snd, SndDTTM, RepFstArrDTTM, PID, [InOut], ManageSeq, OutCnt, FstRepOutDTTM, ForceOutFlg, OutBatNO, OutDuplex, OutPage, OutPos, OutColumn, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @RepTyp, @RepCD, @InfTyp, @InfCD, @Rev, @Can, @ArrFlg, @OutSTS, @RepMD, @RepReqDTTM, @RepDTTM, @RepStaff, @PastSort, @SortPID, @DocCD, @RsltUpDTTM, @ArrDTTM, @URL, @XMLImage, @ForceKey, @Snd, @SndDTTM, @RepFstArrDTTM, @PID, @InOut, @ManageSeq, @OutCnt, @FstRepOutDTTM, @ForceOutFlg, @OutBatNO, @OutDuplex, @OutPage, @OutPos, @OutColumn, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzRepImage

        private static CLError InsertRecordGLTrzRepImage(CLDataDBData dbdata, CLDataGLTrzRepImage tbl)
        {
            // Nine record fields are bound. RID, Rev, ImageSeq and ImageItemSeq use
            // CreateParameter, while ImageRID uses CreateParameterW, unlike RID. This method does
            // not check these values against any related GLTrzRep row; it binds each one as given.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameterW("@RepTyp", tbl.RepTyp),
                dbdata.CreateParameterW("@RepCD", tbl.RepCD),
                dbdata.CreateParameter("@Rev", tbl.Rev),
                dbdata.CreateParameter("@ImageSeq", tbl.ImageSeq),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameterW("@ImageRID", tbl.ImageRID),
                dbdata.CreateParameterW("@ImageItemCD", tbl.ImageItemCD),
                dbdata.CreateParameter("@ImageItemSeq", tbl.ImageItemSeq),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Sixteen columns are filled, the nine fields followed by the seven audit columns.
            // UpSeq starts at 0 here, as it does in every INSERT in this file.
            return dbdata.Execute("INSERT INTO GLTrzRepImage (RID, RepTyp, RepCD, Rev, ImageSeq, Can, ImageRID, ImageItemCD, ImageItemSeq, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @RepTyp, @RepCD, @Rev, @ImageSeq, @Can, @ImageRID, @ImageItemCD, @ImageItemSeq, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzRepLog

        private static CLError InsertRecordGLTrzRepLog(CLDataDBData dbdata, CLDataGLTrzRepLog tbl)
        {
            // Thirteen record fields are bound. Unlike the other log-style timestamps, ExecDTTM
            // and RsltUpDTTM come from the record itself and are not set by the database. Only
            // UpDTTM and MakeDTTM use the server clock. The DeviceID column takes tbl.DeviceID,
            // which is separate from @MakePC, the device read from CLAPF for this call.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameterW("@AppID", tbl.AppID),
                dbdata.CreateParameter("@DeviceID", tbl.DeviceID),
                dbdata.CreateParameterW("@ExecDT", tbl.ExecDT),
                dbdata.CreateParameter("@ExecSeq", tbl.ExecSeq),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameter("@ExecDTTM", tbl.ExecDTTM),
                dbdata.CreateParameterW("@RepTyp", tbl.RepTyp),
                dbdata.CreateParameterW("@RepCD", tbl.RepCD),
                dbdata.CreateParameter("@Rev", tbl.Rev),
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameterW("@OutSTS", tbl.OutSTS),
                dbdata.CreateParameter("@RsltUpDTTM", tbl.RsltUpDTTM),
                dbdata.CreateParameterW("@Err", tbl.Err),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Twenty columns come from 15 parameters. Err is copied as given into its column, with
            // no truncation or formatting done here. The result of Execute is the method's only
            // output.
            return dbdata.Execute("INSERT INTO GLTrzRepLog (AppID, DeviceID, ExecDT, ExecSeq, Can, ExecDTTM, RepTyp, RepCD, Rev, RID, OutSTS, RsltUpDTTM, Err, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@AppID, @DeviceID, @ExecDT, @ExecSeq, @Can, @ExecDTTM, @RepTyp, @RepCD, @Rev, @RID, @OutSTS, @RsltUpDTTM, @Err, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzSnd

        private static CLError InsertRecordGLTrzSnd(CLDataDBData dbdata, CLDataGLTrzSnd tbl)
        {
            // Seven record fields are bound. AnaSeq goes through CreateParameterW, the same as in
            // the GLWSOnlItem insert, while InContSeq and SndCnt go through CreateParameter. A row
            // is written exactly as the record holds it; this method does not increment or derive
            // SndCnt.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameter("@InContSeq", tbl.InContSeq),
                dbdata.CreateParameterW("@AnaCD", tbl.AnaCD),
                dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameterW("@Snd", tbl.Snd),
                dbdata.CreateParameter("@SndCnt", tbl.SndCnt),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Fourteen columns are filled: seven fields and the seven audit columns. Each call
            // inserts one row, so inserting several records means calling this once per record
            // with the same dbdata.
            return dbdata.Execute("INSERT INTO GLTrzSnd (RID, InContSeq, AnaCD, AnaSeq, Can, Snd, SndCnt, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @InContSeq, @AnaCD, @AnaSeq, @Can, @Snd, @SndCnt, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLTrzTrzReq

        private static CLError InsertRecordGLTrzTrzReq(CLDataDBData dbdata, CLDataGLTrzTrzReq tbl)
        {
            // All eight record fields here use CreateParameterW; none goes through
            // CreateParameter. This is also the only table in the file written without an RID
            // column. ReqData is passed through without the GZip conversion that the GLTrzRep
            // insert applies to its XML.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameterW("@STS", tbl.STS),
                dbdata.CreateParameterW("@ReqSYS", tbl.ReqSYS),
                dbdata.CreateParameterW("@CmdTyp", tbl.CmdTyp),
                dbdata.CreateParameterW("@KeyTyp", tbl.KeyTyp),
                dbdata.CreateParameterW("@KeyInfo", tbl.KeyInfo),
                dbdata.CreateParameterW("@ReqKey", tbl.ReqKey),
                dbdata.CreateParameterW("@Rsv1", tbl.Rsv1),
                dbdata.CreateParameterW("@ReqData", tbl.ReqData),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Fifteen columns come from ten parameters. STS is taken from the record rather than
            // set to a fixed starting value, so the caller decides the initial status of each
            // request row.
            return dbdata.Execute("INSERT INTO GLTrzTrzReq (STS, ReqSYS, CmdTyp, KeyTyp, KeyInfo, ReqKey, Rsv1, ReqData, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@STS, @ReqSYS, @CmdTyp, @KeyTyp, @KeyInfo, @ReqKey, @Rsv1, @ReqData, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLWSOnlItem

        private static CLError InsertRecordGLWSOnlItem(CLDataDBData dbdata, CLDataGLWSOnlItem tbl)
        {
            // There are 34 record fields. Most of them, including every Chk* flag, the Ana* fields
            // and the Valid* text fields, go through CreateParameterW. Numeric-looking or
            // timestamp fields such as ReexmSeq, OnlSeq, AssyDTTM, RsltCD, FloatRslt, ValidChkDTTM
            // and ValidQCRealDTTM go through CreateParameter. Rslt and RsltCD are bound as two
            // separate parameters, with no conversion between them in this code.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameterW("@ItemCD", tbl.ItemCD),
                dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq),
                dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1),
                dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2),
                dbdata.CreateParameterW("@ChkStd", tbl.ChkStd),
                dbdata.CreateParameterW("@ChkWarn", tbl.ChkWarn),
                dbdata.CreateParameterW("@ChkPanic", tbl.ChkPanic),
                dbdata.CreateParameterW("@ChkPast", tbl.ChkPast),
                dbdata.CreateParameterW("@ChkPair", tbl.ChkPair),
                dbdata.CreateParameterW("@ChkZone", tbl.ChkZone),
                dbdata.CreateParameterW("@ChkZoneDetail", tbl.ChkZoneDetail),
                dbdata.CreateParameterW("@ChkAna", tbl.ChkAna),
                dbdata.CreateParameterW("@ChkReexm", tbl.ChkReexm),
                dbdata.CreateParameterW("@ChkCluster", tbl.ChkCluster),
                dbdata.CreateParameterW("@ChkEx", tbl.ChkEx),
                dbdata.CreateParameterW("@AnaCD", tbl.AnaCD),
                dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq),
                dbdata.CreateParameterW("@AnaErrView", tbl.AnaErrView),
                dbdata.CreateParameterW("@AnaErr", tbl.AnaErr),
                dbdata.CreateParameterW("@AnaMsg", tbl.AnaMsg),
                dbdata.CreateParameter("@AssyDTTM", tbl.AssyDTTM),
                dbdata.CreateParameterW("@Rslt", tbl.Rslt),
                dbdata.CreateParameter("@RsltCD", tbl.RsltCD),
                dbdata.CreateParameterW("@FloatCom", tbl.FloatCom),
                dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt),
                dbdata.CreateParameterW("@ValidChk", tbl.ValidChk),
                dbdata.CreateParameter("@ValidChkDTTM", tbl.ValidChkDTTM),
                dbdata.CreateParameterW("@ValidQCReal", tbl.ValidQCReal),
                dbdata.CreateParameter("@ValidQCRealDTTM", tbl.ValidQCRealDTTM),
                dbdata.CreateParameterW("@ValidStaff", tbl.ValidStaff),
                dbdata.CreateParameterW("@WSCD", tbl.WSCD),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Forty-one columns are filled from 36 parameters. The columns and VALUES are written
            // in the same order as lstParam, which keeps them easy to compare. A mismatch between
            // a column and its value position would store data in the wrong column without any
            // error.
            return dbdata.Execute("INSERT INTO GLWSOnlItem (RID, ItemCD, ReexmSeq, Can, OnlSeq, AddComCD1, AddComCD2, ChkStd, ChkWarn, ChkPanic, ChkPast, ChkPair, ChkZone, ChkZoneDetail, ChkAna, ChkReexm, ChkCluster, ChkEx, AnaCD, AnaSeq, AnaErrView, AnaErr, AnaMsg, AssyDTTM, Rslt, RsltCD, FloatCom, FloatRslt, ValidChk, ValidChkDTTM, ValidQCReal, ValidQCRealDTTM, ValidStaff, WSCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @ItemCD, @ReexmSeq, @Can, @OnlSeq, @AddComCD1, @AddComCD2, @ChkStd, @ChkWarn, @ChkPanic, @ChkPast, @ChkPair, @ChkZone, @ChkZoneDetail, @ChkAna, @ChkReexm, @ChkCluster, @ChkEx, @AnaCD, @AnaSeq, @AnaErrView, @AnaErr, @AnaMsg, @AssyDTTM, @Rslt, @RsltCD, @FloatCom, @FloatRslt, @ValidChk, @ValidChkDTTM, @ValidQCReal, @ValidQCRealDTTM, @ValidStaff, @WSCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLWSOnlPic

        private static CLError InsertRecordGLWSOnlPic(CLDataDBData dbdata, CLDataGLWSOnlPic tbl)
        {
            // Seventeen record fields are bound. ImgFilePath and FileExt are stored as text only;
            // this method writes no image data and does not touch the file system. Com1 to Com6
            // are six separate parameters, each copied from the field of the same name.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameterW("@ItemCD", tbl.ItemCD),
                dbdata.CreateParameter("@Seq", tbl.Seq),
                dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq),
                dbdata.CreateParameterW("@Can", tbl.Can),
                dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq),
                dbdata.CreateParameterW("@WSCD", tbl.WSCD),
                dbdata.CreateParameterW("@FileExt", tbl.FileExt),
                dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath),
                dbdata.CreateParameterW("@Com1", tbl.Com1),
                dbdata.CreateParameterW("@Com2", tbl.Com2),
                dbdata.CreateParameterW("@Com3", tbl.Com3),
                dbdata.CreateParameterW("@Com4", tbl.Com4),
                dbdata.CreateParameterW("@Com5", tbl.Com5),
                dbdata.CreateParameterW("@Com6", tbl.Com6),
                dbdata.CreateParameterW("@Rep", tbl.Rep),
                dbdata.CreateParameterW("@Strage", tbl.Strage),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Twenty-four columns come from 19 parameters. The Strage column and its parameter
            // keep that exact spelling, so a rename must change the list, the SQL text and the
            // table together.
            return dbdata.Execute("INSERT INTO GLWSOnlPic (RID, ItemCD, Seq, ReexmSeq, Can, OnlSeq, WSCD, FileExt, ImgFilePath, Com1, Com2, Com3, Com4, Com5, Com6, Rep, Strage, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @ItemCD, @Seq, @ReexmSeq, @Can, @OnlSeq, @WSCD, @FileExt, @ImgFilePath, @Com1, @Com2, @Com3, @Com4, @Com5, @Com6, @Rep, @Strage, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////
        #region GLWSOnlSeq

        private static CLError InsertRecordGLWSOnlSeq(CLDataDBData dbdata, CLDataGLWSOnlSeq tbl)
        {
            // Only RID and OnlSeq come from the record; the other two parameters are the shared
            // device and staff values. It is the smallest parameter list in the file, with four
            // entries.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>()
            {
                dbdata.CreateParameter("@RID", tbl.RID),
                dbdata.CreateParameter("@OnlSeq", tbl.OnlSeq),
                dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt),
                dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID())
            };

            // Nine columns are written: the two fields, then the seven-column audit block. A new
            // row therefore holds RID, OnlSeq and UpSeq 0, with the database timestamp in both
            // UpDTTM and MakeDTTM.
            return dbdata.Execute("INSERT INTO GLWSOnlSeq (RID, OnlSeq, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @OnlSeq, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", lstParam);
        }

        #endregion
    }
}
