/*
 * Builds and runs one parameterized INSERT for each of fifteen tables, one private static method
 * per table, all in this part of the partial class CLTrzUpAnyTblUtil. Each method copies the
 * properties of the record it is given into a parameter list created through the passed
 * CLDataDBData, then hands the SQL text and that list to the same object's Execute and returns its
 * CLError unchanged. Most tables also get audit columns filled inside the statement: UpSeq is 0,
 * both timestamps come from the database's CURRENT_TIMESTAMP, and both PC and staff columns come
 * from the device id and current staff id read at call time. Jnl, JnlMng and the three PFCnt
 * tables have no such audit columns and insert only the record's own values. The methods share no
 * state beyond those two lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        #region 残り テーブル別編集メソッド

        //====================================================================
        // private CLError InsertRecordGLWSOnlWave(CLDataGLWSOnlWave)
        //
        //  Insert GLWSOnlWave:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordGLWSOnlWave(CLDataDBData dbdata, CLDataGLWSOnlWave tbl)
        {
            // Every @name used in sqlcmd below needs an entry in this list with exactly the same
            // spelling. Each entry is created through dbdata, the same object that later runs the
            // statement, so a column added to the INSERT text must also be added here or the
            // statement has an unbound name.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            // Fields are copied from tbl as they are, with no null, empty or range checks in this
            // method, so whatever the record holds is what reaches the table and any rejection is
            // left to the database and Execute.
            ps.Add(dbdata.CreateParameter("@RID", tbl.RID));
            ps.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            ps.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            ps.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameter("@WaveSize", tbl.WaveSize));
            ps.Add(dbdata.CreateParameter("@WaveRslt", tbl.WaveRslt));
            ps.Add(dbdata.CreateParameter("@AlbFitt", tbl.AlbFitt));
            ps.Add(dbdata.CreateParameter("@BFitt", tbl.BFitt));
            // The device id is read from the CLAPF singleton at the moment of the call and bound
            // once as @MakePC; the statement uses that one parameter for both UpPC and MakePC.
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // The current staff id is fetched per insert and bound once; the statement writes it
            // to both UpStaff and MakeStaff, so a freshly inserted row shows the same staff as
            // creator and last updater.
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Of the 16 columns, 9 come from tbl and 7 are audit columns: UpSeq is the literal 0,
            // UpDTTM and MakeDTTM are filled by the database's CURRENT_TIMESTAMP rather than the
            // client clock, and the PC and staff pairs reuse @MakePC and @MakeStaff.
            const string sqlcmd =
                "INSERT INTO GLWSOnlWave (RID, ItemCD, Seq, ReexmSeq, Can, WaveSize, WaveRslt, AlbFitt, BFitt, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@RID, @ItemCD, @Seq, @ReexmSeq, @Can, @WaveSize, @WaveRslt, @AlbFitt, @BFitt, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Execute's CLError is returned as is; there is no try/catch or retry here, so
            // anything Execute throws reaches the caller directly.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordGLWSSaveItem(CLDataGLWSSaveItem)
        //
        //  Insert GLWSSaveItem:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordGLWSSaveItem(CLDataDBData dbdata, CLDataGLWSSaveItem tbl)
        {
            // Same pattern as GLWSOnlWave, with AppID and SaveSeq added to the key fields and
            // result fields added to the data.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            // 11 values come from tbl and 2 from the device and staff lookups, 13 parameters in
            // all; they fill 18 columns because UpSeq and the two timestamps need no parameter and
            // the PC and staff parameters are used twice each.
            ps.Add(dbdata.CreateParameter("@RID", tbl.RID));
            ps.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            ps.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            ps.Add(dbdata.CreateParameter("@SaveSeq", tbl.SaveSeq));
            ps.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            // RsltTyp, Rslt, RsltExt and Adopt go through CreateParameterW while RsltCD, SaveSeq
            // and Seq go through CreateParameter; keep each field on the factory it uses now when
            // editing this list.
            ps.Add(dbdata.CreateParameterW("@RsltTyp", tbl.RsltTyp));
            ps.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            ps.Add(dbdata.CreateParameterW("@RsltExt", tbl.RsltExt));
            ps.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            ps.Add(dbdata.CreateParameterW("@Adopt", tbl.Adopt));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The audit columns follow the same fixed layout as in the other tables: UpSeq 0, both
            // timestamps from the server, and PC and staff written twice from one parameter each.
            const string sqlcmd =
                "INSERT INTO GLWSSaveItem (RID, AppID, ItemCD, SaveSeq, Seq, Can, RsltTyp, Rslt, RsltExt, RsltCD, Adopt, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@RID, @AppID, @ItemCD, @SaveSeq, @Seq, @Can, @RsltTyp, @Rslt, @RsltExt, @RsltCD, @Adopt, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // The result of Execute is passed back without inspection.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordGLWSSeq(CLDataGLWSSeq)
        //
        //  Insert GLWSSeq:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordGLWSSeq(CLDataDBData dbdata, CLDataGLWSSeq tbl)
        {
            // GLWSSeq is the widest GLWS row here: 28 fields from tbl plus the two lookups make 30
            // parameters, and the 35-column list adds the 7 audit columns on top of the 28 data
            // columns.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            // AssyDT, WSCD and WSSeq are bound first; GLWSSeqItemSTS below carries the same three
            // fields, and this method does not read or check any other table when inserting them.
            ps.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
            ps.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            ps.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameter("@RID", tbl.RID));
            ps.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            ps.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            ps.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            ps.Add(dbdata.CreateParameterW("@CarID", tbl.CarID));
            ps.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
            ps.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
            ps.Add(dbdata.CreateParameterW("@LblSTS", tbl.LblSTS));
            ps.Add(dbdata.CreateParameterW("@PrnSTS", tbl.PrnSTS));
            // PrnDTTM is bound through CreateParameter while date-style fields such as AssyDT and
            // DispDT use CreateParameterW; the split comes from this list, so moving a field to
            // the other factory changes how it is bound.
            ps.Add(dbdata.CreateParameter("@PrnDTTM", tbl.PrnDTTM));
            ps.Add(dbdata.CreateParameterW("@RsltSTS", tbl.RsltSTS));
            ps.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            ps.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
            ps.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
            ps.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
            ps.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
            ps.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            ps.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            // ReexmCnt is inserted exactly as the record carries it; nothing here counts or
            // increments it.
            ps.Add(dbdata.CreateParameter("@ReexmCnt", tbl.ReexmCnt));
            ps.Add(dbdata.CreateParameterW("@Unusual", tbl.Unusual));
            ps.Add(dbdata.CreateParameterW("@Valid", tbl.Valid));
            ps.Add(dbdata.CreateParameterW("@FinalValid", tbl.FinalValid));
            ps.Add(dbdata.CreateParameterW("@UserUp", tbl.UserUp));
            ps.Add(dbdata.CreateParameterW("@QcErrStop", tbl.QcErrStop));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The column list and the VALUES list must stay in the same order, as they pair by
            // position: for example the fourteenth column PrnDTTM takes the fourteenth value
            // @PrnDTTM.
            const string sqlcmd =
                "INSERT INTO GLWSSeq (AssyDT, WSCD, WSSeq, Can, RID, InContSeq, Snd, Emg, CarID, RackID, RackPos, LblSTS, PrnSTS, PrnDTTM, RsltSTS, DispArea, DispDT, DispSeq, DispTyp, AnaErr, AnaCD, AnaSeq, ReexmCnt, Unusual, Valid, FinalValid, UserUp, QcErrStop, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AssyDT, @WSCD, @WSSeq, @Can, @RID, @InContSeq, @Snd, @Emg, @CarID, @RackID, @RackPos, @LblSTS, @PrnSTS, @PrnDTTM, @RsltSTS, @DispArea, @DispDT, @DispSeq, @DispTyp, @AnaErr, @AnaCD, @AnaSeq, @ReexmCnt, @Unusual, @Valid, @FinalValid, @UserUp, @QcErrStop, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordGLWSSeqItemSTS(CLDataGLWSSeqItemSTS)
        //
        //  Insert GLWSSeqItemSTS:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordGLWSSeqItemSTS(CLDataDBData dbdata, CLDataGLWSSeqItemSTS tbl)
        {
            // Six fields come from tbl (the GLWSSeq-style key plus ItemCD, Can and WSSTS) and two
            // from the lookups, giving 8 parameters for 13 columns.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
            ps.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            ps.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
            ps.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameterW("@WSSTS", tbl.WSSTS));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // UpSeq starts at 0 here as in the other audited tables, and the timestamps are taken
            // from the database server at execution.
            const string sqlcmd =
                "INSERT INTO GLWSSeqItemSTS (AssyDT, WSCD, WSSeq, ItemCD, Can, WSSTS, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AssyDT, @WSCD, @WSSeq, @ItemCD, @Can, @WSSTS, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // No existence check against GLWSSeq is made before the insert; the outcome rests on
            // Execute.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordJnl(CLDataJnl)
        //
        //  Insert Jnl:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordJnl(CLDataDBData dbdata, CLDataJnl tbl)
        {
            // Jnl has no audit columns and makes no device or staff lookup; every one of its 10
            // values comes from tbl.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameterW("@KeyCategory", tbl.KeyCategory));
            ps.Add(dbdata.CreateParameterW("@KeyInfo", tbl.KeyInfo));
            ps.Add(dbdata.CreateParameterW("@CmdTyp", tbl.CmdTyp));
            ps.Add(dbdata.CreateParameterW("@Version", tbl.Version));
            // StaffID and Timestamp are taken from tbl, not from GetCurrentStaffID or
            // CURRENT_TIMESTAMP, so the row holds whatever the caller put in the record.
            ps.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            ps.Add(dbdata.CreateParameter("@Timestamp", tbl.Timestamp));
            ps.Add(dbdata.CreateParameter("@OwnerID", tbl.OwnerID));
            // InData and OutData are not bound as text: each is first passed through
            // CLDBGZipUtil.Instance.TextToGZipImage, so InDataImage and OutDataImage receive that
            // method's output and code reading these columns gets the converted image rather than
            // the original text.
            ps.Add(dbdata.CreateParameter("@InDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.InData)));
            ps.Add(dbdata.CreateParameter("@OutDataImage", CLDBGZipUtil.Instance.TextToGZipImage(tbl.OutData)));
            ps.Add(dbdata.CreateParameterW("@Status", tbl.Status));

            // Timestamp is written in square brackets in the column list so it is read as a column
            // name rather than the TIMESTAMP keyword; keep the brackets if this list is edited.
            const string sqlcmd =
                "INSERT INTO Jnl (KeyCategory, KeyInfo, CmdTyp, Version, StaffID, [Timestamp], OwnerID, InDataImage, OutDataImage, Status) " +
                "VALUES (@KeyCategory, @KeyInfo, @CmdTyp, @Version, @StaffID, @Timestamp, @OwnerID, @InDataImage, @OutDataImage, @Status)";

            // The result of Execute is returned without inspection.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordJnlMng(CLDataJnlMng)
        //
        //  Insert JnlMng:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordJnlMng(CLDataDBData dbdata, CLDataJnlMng tbl)
        {
            // Three values, all from tbl and all through CreateParameter; there are no audit
            // columns and no lookups.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));
            ps.Add(dbdata.CreateParameter("@ChID", tbl.ChID));
            ps.Add(dbdata.CreateParameter("@UpSTS", tbl.UpSTS));

            const string sqlcmd =
                "INSERT INTO JnlMng (JnlUpSeq, ChID, UpSTS) " +
                "VALUES (@JnlUpSeq, @ChID, @UpSTS)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFCntAuthNO(CLDataPFCntAuthNO)
        //
        //  Insert PFCntAuthNO:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFCntAuthNO(CLDataDBData dbdata, CLDataPFCntAuthNO tbl)
        {
            // Two-column insert with no audit columns; AuthNO is taken as given from tbl and no
            // value is computed or read back here.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameterW("@CAID", tbl.CAID));
            ps.Add(dbdata.CreateParameter("@AuthNO", tbl.AuthNO));

            const string sqlcmd =
                "INSERT INTO PFCntAuthNO (CAID, AuthNO) " +
                "VALUES (@CAID, @AuthNO)";

            // The CLError from Execute is the whole result; the method does not read back or
            // return the stored AuthNO.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFCntDmyID(CLDataPFCntDmyID)
        //
        //  Insert PFCntDmyID:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFCntDmyID(CLDataDBData dbdata, CLDataPFCntDmyID tbl)
        {
            // Same two-column shape as PFCntAuthNO: PIDTyp through CreateParameterW and DmyID
            // through CreateParameter, with nothing derived in this method.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));
            ps.Add(dbdata.CreateParameter("@DmyID", tbl.DmyID));

            const string sqlcmd =
                "INSERT INTO PFCntDmyID (PIDTyp, DmyID) " +
                "VALUES (@PIDTyp, @DmyID)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFCntPPID(CLDataPFCntPPID)
        //
        //  Insert PFCntPPID:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFCntPPID(CLDataDBData dbdata, CLDataPFCntPPID tbl)
        {
            // PPID is bound here through CreateParameterW, while PFDatPat and the other PFDat
            // methods below bind their PPID through CreateParameter; keep each on its own factory.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameterW("@PPID", tbl.PPID));
            ps.Add(dbdata.CreateParameter("@CntID", tbl.CntID));

            const string sqlcmd =
                "INSERT INTO PFCntPPID (PPID, CntID) " +
                "VALUES (@PPID, @CntID)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFDatJID(CLDataPFDatJID)
        //
        //  Insert PFDatJID:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFDatJID(CLDataDBData dbdata, CLDataPFDatJID tbl)
        {
            // Five fields come from tbl plus the two lookups, filling 12 columns once the 7 audit
            // columns are added in the statement.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameter("@JID", tbl.JID));
            ps.Add(dbdata.CreateParameter("@RID", tbl.RID));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameter("@SYS", tbl.SYS));
            ps.Add(dbdata.CreateParameter("@SubSYS", tbl.SubSYS));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The audit layout matches the GLWS tables: UpSeq 0, server timestamps, and one PC and
            // one staff parameter each written twice.
            const string sqlcmd =
                "INSERT INTO PFDatJID (JID, RID, Can, SYS, SubSYS, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@JID, @RID, @Can, @SYS, @SubSYS, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFDatPat(CLDataPFDatPat)
        //
        //  Insert PFDatPat:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFDatPat(CLDataDBData dbdata, CLDataPFDatPat tbl)
        {
            // The widest insert in this group: 30 fields from tbl plus 2 lookups make 32
            // parameters, and the statement writes 37 columns.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
            ps.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            ps.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));
            ps.Add(dbdata.CreateParameterW("@PID", tbl.PID));
            ps.Add(dbdata.CreateParameterW("@NicTyp", tbl.NicTyp));
            ps.Add(dbdata.CreateParameterW("@PNMKana", tbl.PNMKana));
            ps.Add(dbdata.CreateParameterW("@PNM", tbl.PNM));
            ps.Add(dbdata.CreateParameterW("@RealPNMKana", tbl.RealPNMKana));
            ps.Add(dbdata.CreateParameterW("@RealPNM", tbl.RealPNM));
            ps.Add(dbdata.CreateParameterW("@Sex", tbl.Sex));
            // BirthDT is bound through CreateParameterW while DeathDTTM below uses
            // CreateParameter, so the two date fields are bound by different factories.
            ps.Add(dbdata.CreateParameterW("@BirthDT", tbl.BirthDT));
            ps.Add(dbdata.CreateParameterW("@ABO", tbl.ABO));
            ps.Add(dbdata.CreateParameterW("@Rh", tbl.Rh));
            ps.Add(dbdata.CreateParameterW("@KarteNO", tbl.KarteNO));
            ps.Add(dbdata.CreateParameterW("@ResidentID", tbl.ResidentID));
            ps.Add(dbdata.CreateParameterW("@AliveTyp", tbl.AliveTyp));
            ps.Add(dbdata.CreateParameter("@DeathDTTM", tbl.DeathDTTM));
            ps.Add(dbdata.CreateParameterW("@ParentPID", tbl.ParentPID));
            ps.Add(dbdata.CreateParameterW("@OccuCD", tbl.OccuCD));
            ps.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));
            ps.Add(dbdata.CreateParameterW("@NatCD", tbl.NatCD));
            ps.Add(dbdata.CreateParameterW("@Info", tbl.Info));
            ps.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
            // InfoImage is bound directly, unlike the journal images in InsertRecordJnl that go
            // through TextToGZipImage; the record must already hold the value in the form to be
            // stored.
            ps.Add(dbdata.CreateParameter("@InfoImage", tbl.InfoImage));
            ps.Add(dbdata.CreateParameterW("@SndFlg", tbl.SndFlg));
            ps.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            ps.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
            ps.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Each @name in VALUES pairs with the column at the same position, so adding a patient
            // column means adding it in three places: a parameter above, the column list, and the
            // VALUES list.
            const string sqlcmd =
                "INSERT INTO PFDatPat (PPID, PPIDSeq, Can, FacilitiesCD, PIDTyp, PID, NicTyp, PNMKana, PNM, RealPNMKana, RealPNM, Sex, BirthDT, ABO, Rh, KarteNO, ResidentID, AliveTyp, DeathDTTM, ParentPID, OccuCD, RaceCD, NatCD, Info, Stats, InfoImage, SndFlg, Snd, SndEx, Rsv1, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@PPID, @PPIDSeq, @Can, @FacilitiesCD, @PIDTyp, @PID, @NicTyp, @PNMKana, @PNM, @RealPNMKana, @RealPNM, @Sex, @BirthDT, @ABO, @Rh, @KarteNO, @ResidentID, @AliveTyp, @DeathDTTM, @ParentPID, @OccuCD, @RaceCD, @NatCD, @Info, @Stats, @InfoImage, @SndFlg, @Snd, @SndEx, @Rsv1, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFDatPatAct(CLDataPFDatPatAct)
        //
        //  Insert PFDatPatAct:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFDatPatAct(CLDataDBData dbdata, CLDataPFDatPatAct tbl)
        {
            // PPID and PPIDSeq are bound first as in PFDatPat, with PatActSeq added; no lookup
            // confirms that a matching PFDatPat row exists.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
            ps.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
            ps.Add(dbdata.CreateParameter("@PatActSeq", tbl.PatActSeq));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameterW("@ActTyp", tbl.ActTyp));
            ps.Add(dbdata.CreateParameterW("@IndividualTyp", tbl.IndividualTyp));
            ps.Add(dbdata.CreateParameterW("@CD", tbl.CD));
            ps.Add(dbdata.CreateParameterW("@NM", tbl.NM));
            // The four plan and effect start and end times all go through CreateParameterW; no
            // ordering between start and end is checked here.
            ps.Add(dbdata.CreateParameterW("@PlanStartDTTM", tbl.PlanStartDTTM));
            ps.Add(dbdata.CreateParameterW("@PlanEndDTTM", tbl.PlanEndDTTM));
            ps.Add(dbdata.CreateParameterW("@EffectStartDTTM", tbl.EffectStartDTTM));
            ps.Add(dbdata.CreateParameterW("@EffectEndDTTM", tbl.EffectEndDTTM));
            ps.Add(dbdata.CreateParameterW("@Vol", tbl.Vol));
            ps.Add(dbdata.CreateParameterW("@Unit", tbl.Unit));
            ps.Add(dbdata.CreateParameter("@RID", tbl.RID));
            ps.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            ps.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            ps.Add(dbdata.CreateParameterW("@PatActCom", tbl.PatActCom));
            // InfoImage is bound directly from tbl with no conversion, as in PFDatPat.
            ps.Add(dbdata.CreateParameter("@InfoImage", tbl.InfoImage));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // 19 data columns plus 7 audit columns give 26 columns, filled by 21 parameters.
            const string sqlcmd =
                "INSERT INTO PFDatPatAct (PPID, PPIDSeq, PatActSeq, Can, ActTyp, IndividualTyp, CD, NM, PlanStartDTTM, PlanEndDTTM, EffectStartDTTM, EffectEndDTTM, Vol, Unit, RID, OtherSYS, HisCD, PatActCom, InfoImage, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@PPID, @PPIDSeq, @PatActSeq, @Can, @ActTyp, @IndividualTyp, @CD, @NM, @PlanStartDTTM, @PlanEndDTTM, @EffectStartDTTM, @EffectEndDTTM, @Vol, @Unit, @RID, @OtherSYS, @HisCD, @PatActCom, @InfoImage, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFDatPatItem(CLDataPFDatPatItem)
        //
        //  Insert PFDatPatItem:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFDatPatItem(CLDataDBData dbdata, CLDataPFDatPatItem tbl)
        {
            // PPID, PPIDSeq and Seq are bound first; Seq is taken from tbl and not generated.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
            ps.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
            ps.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
            ps.Add(dbdata.CreateParameter("@PatItemSeq", tbl.PatItemSeq));
            // InpDTTM is bound through CreateParameter while LimitDT and ExmDT use
            // CreateParameterW.
            ps.Add(dbdata.CreateParameter("@InpDTTM", tbl.InpDTTM));
            ps.Add(dbdata.CreateParameterW("@LimitDT", tbl.LimitDT));
            ps.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            ps.Add(dbdata.CreateParameterW("@Judge", tbl.Judge));
            ps.Add(dbdata.CreateParameterW("@ExmDT", tbl.ExmDT));
            // ExmStaff comes from tbl and is separate from the current staff id that fills UpStaff
            // and MakeStaff, so the two can differ.
            ps.Add(dbdata.CreateParameter("@ExmStaff", tbl.ExmStaff));
            ps.Add(dbdata.CreateParameter("@RID", tbl.RID));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // 13 fields from tbl plus 7 audit columns give 20 columns.
            const string sqlcmd =
                "INSERT INTO PFDatPatItem (PPID, PPIDSeq, Seq, Can, PatItemCD, PatItemSeq, InpDTTM, LimitDT, Rslt, Judge, ExmDT, ExmStaff, RID, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@PPID, @PPIDSeq, @Seq, @Can, @PatItemCD, @PatItemSeq, @InpDTTM, @LimitDT, @Rslt, @Judge, @ExmDT, @ExmStaff, @RID, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFMstApp(CLDataPFMstApp)
        //
        //  Insert PFMstApp:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFMstApp(CLDataDBData dbdata, CLDataPFMstApp tbl)
        {
            // AppID and Can are bound first, followed by the display and command fields; the two
            // colour ids go through CreateParameter, the rest of the record through
            // CreateParameterW.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameterW("@AppTitle", tbl.AppTitle));
            ps.Add(dbdata.CreateParameterW("@AppNM", tbl.AppNM));
            ps.Add(dbdata.CreateParameterW("@CmdLine", tbl.CmdLine));
            ps.Add(dbdata.CreateParameter("@AppTitleForeColID", tbl.AppTitleForeColID));
            ps.Add(dbdata.CreateParameter("@AppTitleBackColID", tbl.AppTitleBackColID));
            ps.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // 8 data columns plus 7 audit columns give 15 columns, filled by 10 parameters.
            const string sqlcmd =
                "INSERT INTO PFMstApp (AppID, Can, AppTitle, AppNM, CmdLine, AppTitleForeColID, AppTitleBackColID, Description, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AppID, @Can, @AppTitle, @AppNM, @CmdLine, @AppTitleForeColID, @AppTitleBackColID, @Description, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Returns Execute's CLError unchanged.
            return dbdata.Execute(sqlcmd, ps);
        }

        //====================================================================
        // private CLError InsertRecordPFMstAppSetting(CLDataPFMstAppSetting)
        //
        //  Insert PFMstAppSetting:   通常データの挿入
        //         引数指定された値で挿入する
        //====================================================================
        private static CLError InsertRecordPFMstAppSetting(CLDataDBData dbdata, CLDataPFMstAppSetting tbl)
        {
            // AppID, ParamID1 and ParamID2 are bound first, each through CreateParameterW; all
            // seven tbl fields use that factory, and only the device and staff lookups use
            // CreateParameter.
            List<IDbDataParameter> ps = new List<IDbDataParameter>();

            ps.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            ps.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
            ps.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));
            ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            ps.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            ps.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            ps.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            ps.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            ps.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // 7 data columns plus 7 audit columns give 14 columns, filled by 9 parameters.
            const string sqlcmd =
                "INSERT INTO PFMstAppSetting (AppID, ParamID1, ParamID2, Can, Setting, ParamNM, Description, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) " +
                "VALUES (@AppID, @ParamID1, @ParamID2, @Can, @Setting, @ParamNM, @Description, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)";

            // Returns Execute's CLError unchanged, as every method in this group does.
            return dbdata.Execute(sqlcmd, ps);
        }

        #endregion
    }
}
