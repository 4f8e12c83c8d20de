/*
 * Adds one row to each of a set of master, transaction and message tables, with one private static
 * method per table, all run through the caller's CLDataDBData. Every method takes the same path:
 * it builds a fresh list of named parameters from the fields of the row object, then passes a
 * fixed INSERT statement and that list to dbdata.Execute and returns its CLError unchanged, with
 * no catch or retry here. Most tables also get audit columns that the row object does not supply.
 * UpSeq starts at 0, both timestamps come from the database's CURRENT_TIMESTAMP, and the creating
 * and updating device and staff are taken from the running application through CLAPF.Instance and
 * CLTrzCmdIO. PFTrzAlert, PFTrzLogon, RcvTbl and SndTbl depart from that pattern, as noted at each
 * method.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// オプション拡張マスタ(PFMstOpxEx)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFMstOpxEx構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFMstOpxEx(CLDataDBData dbdata, CLDataPFMstOpxEx tbl)
        {
            // Each entry in this list carries the name of an @placeholder in the statement at the
            // end of the method, so a column added to or removed from the INSERT text needs a
            // matching change here.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            // The fields of tbl are read before any database work starts, so a null tbl throws
            // NullReferenceException here and no statement is sent.
            p.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@OpxExNM", tbl.OpxExNM));
            p.Add(dbdata.CreateParameter ("@OpxRcvTimeOut", tbl.OpxRcvTimeOut));
            p.Add(dbdata.CreateParameter ("@SndDelay", tbl.SndDelay));
            p.Add(dbdata.CreateParameterW("@DispOut", tbl.DispOut));
            p.Add(dbdata.CreateParameter ("@Encode", tbl.Encode));
            p.Add(dbdata.CreateParameterW("@EncodeEx", tbl.EncodeEx));
            // The fields from here to Other4Data come in Use/Data pairs: Start, End, Ack, Nak,
            // Enq, Eot, Skip and Other1 to Other4. In each pair the Use half goes through
            // CreateParameterW and the Data half through CreateParameter, so keep that split when
            // adding a pair.
            p.Add(dbdata.CreateParameterW("@StartUse", tbl.StartUse));
            p.Add(dbdata.CreateParameter ("@StartData", tbl.StartData));
            p.Add(dbdata.CreateParameterW("@EndUse", tbl.EndUse));
            p.Add(dbdata.CreateParameter ("@EndData", tbl.EndData));
            p.Add(dbdata.CreateParameterW("@AckUse", tbl.AckUse));
            p.Add(dbdata.CreateParameter ("@AckData", tbl.AckData));
            p.Add(dbdata.CreateParameterW("@NakUse", tbl.NakUse));
            p.Add(dbdata.CreateParameter ("@NakData", tbl.NakData));
            p.Add(dbdata.CreateParameterW("@EnqUse", tbl.EnqUse));
            p.Add(dbdata.CreateParameter ("@EnqData", tbl.EnqData));
            p.Add(dbdata.CreateParameterW("@EotUse", tbl.EotUse));
            p.Add(dbdata.CreateParameter ("@EotData", tbl.EotData));
            p.Add(dbdata.CreateParameterW("@SkipUse", tbl.SkipUse));
            p.Add(dbdata.CreateParameter ("@SkipData", tbl.SkipData));
            p.Add(dbdata.CreateParameterW("@Other1Use", tbl.Other1Use));
            p.Add(dbdata.CreateParameter ("@Other1Data", tbl.Other1Data));
            p.Add(dbdata.CreateParameterW("@Other2Use", tbl.Other2Use));
            p.Add(dbdata.CreateParameter ("@Other2Data", tbl.Other2Data));
            p.Add(dbdata.CreateParameterW("@Other3Use", tbl.Other3Use));
            p.Add(dbdata.CreateParameter ("@Other3Data", tbl.Other3Data));
            p.Add(dbdata.CreateParameterW("@Other4Use", tbl.Other4Use));
            p.Add(dbdata.CreateParameter ("@Other4Data", tbl.Other4Data));
            p.Add(dbdata.CreateParameter ("@NAKRetry", tbl.NAKRetry));
            p.Add(dbdata.CreateParameterW("@NAKNext", tbl.NAKNext));
            p.Add(dbdata.CreateParameterW("@Collision", tbl.Collision));
            p.Add(dbdata.CreateParameter ("@CollisionWait", tbl.CollisionWait));
            p.Add(dbdata.CreateParameterW("@CollisionNext", tbl.CollisionNext));
            p.Add(dbdata.CreateParameterW("@PollingUse", tbl.PollingUse));
            p.Add(dbdata.CreateParameter ("@PollingData1", tbl.PollingData1));
            p.Add(dbdata.CreateParameter ("@PollingData2", tbl.PollingData2));
            p.Add(dbdata.CreateParameter ("@PollingDelay", tbl.PollingDelay));
            p.Add(dbdata.CreateParameter ("@RevTimeOutWait", tbl.RevTimeOutWait));
            p.Add(dbdata.CreateParameterW("@RevTimeOutErr", tbl.RevTimeOutErr));
            p.Add(dbdata.CreateParameterW("@ErrOpxErr", tbl.ErrOpxErr));
            p.Add(dbdata.CreateParameterW("@ErrOpxExErr", tbl.ErrOpxExErr));
            p.Add(dbdata.CreateParameterW("@EnqLockUse", tbl.EnqLockUse));
            p.Add(dbdata.CreateParameterW("@BccUse", tbl.BccUse));
            p.Add(dbdata.CreateParameterW("@BccMathTyp", tbl.BccMathTyp));
            // The creating device is the running application's own device ID from CLAPF.Instance,
            // not any field of tbl. This same parameter later fills both MakePC and UpPC.
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // The staff ID is read from CLTrzCmdIO at the moment of the insert, so the row is
            // attributed to whoever is current when this runs. It fills both MakeStaff and
            // UpStaff.
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 48 parameters fill 53 columns. There are 46 row fields, UpSeq is the
            // literal 0, and UpDTTM and MakeDTTM both come from CURRENT_TIMESTAMP. @MakePC and
            // @MakeStaff are each used twice, which gives 46 + 1 + 2 + 4 = 53. A new row therefore
            // shows the same device and staff as both creator and last updater.
            return dbdata.Execute("INSERT INTO PFMstOpxEx (OpxExCD, Can, OpxExNM, OpxRcvTimeOut, SndDelay, DispOut, Encode, EncodeEx, StartUse, StartData, EndUse, EndData, AckUse, AckData, NakUse, NakData, EnqUse, EnqData, EotUse, EotData, SkipUse, SkipData, Other1Use, Other1Data, Other2Use, Other2Data, Other3Use, Other3Data, Other4Use, Other4Data, NAKRetry, NAKNext, Collision, CollisionWait, CollisionNext, PollingUse, PollingData1, PollingData2, PollingDelay, RevTimeOutWait, RevTimeOutErr, ErrOpxErr, ErrOpxExErr, EnqLockUse, BccUse, BccMathTyp, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@OpxExCD, @Can, @OpxExNM, @OpxRcvTimeOut, @SndDelay, @DispOut, @Encode, @EncodeEx, @StartUse, @StartData, @EndUse, @EndData, @AckUse, @AckData, @NakUse, @NakData, @EnqUse, @EnqData, @EotUse, @EotData, @SkipUse, @SkipData, @Other1Use, @Other1Data, @Other2Use, @Other2Data, @Other3Use, @Other3Data, @Other4Use, @Other4Data, @NAKRetry, @NAKNext, @Collision, @CollisionWait, @CollisionNext, @PollingUse, @PollingData1, @PollingData2, @PollingDelay, @RevTimeOutWait, @RevTimeOutErr, @ErrOpxErr, @ErrOpxExErr, @EnqLockUse, @BccUse, @BccMathTyp, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// オプション拡張条件マスタ(PFMstOpxExCom)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFMstOpxExCom構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFMstOpxExCom(CLDataDBData dbdata, CLDataPFMstOpxExCom tbl)
        {
            // This table shares the OpxExCD column with PFMstOpxEx, but nothing here checks that a
            // matching PFMstOpxEx row exists. Any such rule is left to the database or the caller.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));
            p.Add(dbdata.CreateParameter ("@Priority", tbl.Priority));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@Typ", tbl.Typ));
            // The character fields StChar, EnChar and BlChar, and the numeric-looking DataLen
            // fields, go through CreateParameter, while the flag and type fields go through
            // CreateParameterW.
            p.Add(dbdata.CreateParameter ("@StChar", tbl.StChar));
            p.Add(dbdata.CreateParameter ("@EnChar", tbl.EnChar));
            p.Add(dbdata.CreateParameter ("@BlChar", tbl.BlChar));
            p.Add(dbdata.CreateParameterW("@BccEnable", tbl.BccEnable));
            p.Add(dbdata.CreateParameter ("@DataLen1", tbl.DataLen1));
            p.Add(dbdata.CreateParameter ("@DataLen2", tbl.DataLen2));
            p.Add(dbdata.CreateParameter ("@DataLenPos", tbl.DataLenPos));
            p.Add(dbdata.CreateParameterW("@DataLenPosTyp", tbl.DataLenPosTyp));
            p.Add(dbdata.CreateParameter ("@DataLenPosLen", tbl.DataLenPosLen));
            p.Add(dbdata.CreateParameterW("@DataLenCpu", tbl.DataLenCpu));
            p.Add(dbdata.CreateParameter ("@DataLenDefLen", tbl.DataLenDefLen));
            // The audit values are taken from the application and not from tbl, the same as in
            // every other master insert in this file.
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 17 parameters fill 22 columns. That is 15 row fields plus UpSeq 0, two
            // CURRENT_TIMESTAMP values, and @MakePC and @MakeStaff each written twice.
            return dbdata.Execute("INSERT INTO PFMstOpxExCom (OpxExCD, Priority, Can, Typ, StChar, EnChar, BlChar, BccEnable, DataLen1, DataLen2, DataLenPos, DataLenPosTyp, DataLenPosLen, DataLenCpu, DataLenDefLen, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@OpxExCD, @Priority, @Can, @Typ, @StChar, @EnChar, @BlChar, @BccEnable, @DataLen1, @DataLen2, @DataLenPos, @DataLenPosTyp, @DataLenPosLen, @DataLenCpu, @DataLenDefLen, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// 患者検査マスタ(PFMstPatItem)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFMstPatItem構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFMstPatItem(CLDataDBData dbdata, CLDataPFMstPatItem tbl)
        {
            // The row fields are bound in the same order as the column list, but the statement
            // matches them by placeholder name.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
            // StartDT and EndDT are bound with CreateParameterW like the text fields. Nothing here
            // checks that StartDT comes before EndDT or that the periods of one PatItemCD do not
            // overlap.
            p.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            p.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@ItemANM", tbl.ItemANM));
            p.Add(dbdata.CreateParameterW("@ItemPNM", tbl.ItemPNM));
            p.Add(dbdata.CreateParameterW("@ItemFNM", tbl.ItemFNM));
            p.Add(dbdata.CreateParameterW("@PatItemTyp", tbl.PatItemTyp));
            p.Add(dbdata.CreateParameterW("@RsltInpFlg", tbl.RsltInpFlg));
            p.Add(dbdata.CreateParameterW("@ViewSeq", tbl.ViewSeq));
            // RsltGrCD is the only row field here bound with CreateParameter. It carries the same
            // column name that InsertRecordPFMstPatItemRsltGr writes, and no check is made that
            // such a group exists.
            p.Add(dbdata.CreateParameter ("@RsltGrCD", tbl.RsltGrCD));
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 13 parameters fill 18 columns. That is 11 row fields plus the five
            // audit values, two of which reuse the same two parameters.
            return dbdata.Execute("INSERT INTO PFMstPatItem (PatItemCD, StartDT, EndDT, Can, ItemANM, ItemPNM, ItemFNM, PatItemTyp, RsltInpFlg, ViewSeq, RsltGrCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@PatItemCD, @StartDT, @EndDT, @Can, @ItemANM, @ItemPNM, @ItemFNM, @PatItemTyp, @RsltInpFlg, @ViewSeq, @RsltGrCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// 患者検査結果入力マスタ(PFMstPatItemRsltGr)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFMstPatItemRsltGr構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFMstPatItemRsltGr(CLDataDBData dbdata, CLDataPFMstPatItemRsltGr tbl)
        {
            // The row fields are bound first, then the two audit parameters, as in every other
            // master insert in this file.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            // RsltGrCD is bound with CreateParameter, the same builder InsertRecordPFMstPatItem
            // uses for its RsltGrCD.
            p.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
            p.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@RsltGrNM", tbl.RsltGrNM));
            p.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The audit columns are filled as in the other master inserts: UpSeq 0, both times
            // from the database clock, and the same device and staff for Make and Up.
            return dbdata.Execute("INSERT INTO PFMstPatItemRsltGr (RsltGrCD, InpKey, Can, RsltGrNM, Rslt, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RsltGrCD, @InpKey, @Can, @RsltGrNM, @Rslt, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// 職種マスタ(PFMstRace)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFMstRace構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFMstRace(CLDataDBData dbdata, CLDataPFMstRace tbl)
        {
            // Only three row fields are bound here, all with CreateParameterW.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@RaceNM", tbl.RaceNM));
            // The device and staff for both the Make and Up audit columns come from the running
            // application, not from tbl.
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 5 parameters fill 10 columns. That is 3 row fields, UpSeq 0, two
            // CURRENT_TIMESTAMP values, and @MakePC and @MakeStaff each written twice.
            return dbdata.Execute("INSERT INTO PFMstRace (RaceCD, Can, RaceNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RaceCD, @Can, @RaceNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// 医療従事者マスタ(PFMstStaff)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFMstStaff構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFMstStaff(CLDataDBData dbdata, CLDataPFMstStaff tbl)
        {
            // StartDT and EndDT are bound ahead of StaffCD, matching the column order of the
            // statement below.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            // The validity dates are passed through as given, with no order or overlap check
            // against other rows for the same StaffCD.
            p.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            p.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@StaffCD", tbl.StaffCD));
            p.Add(dbdata.CreateParameterW("@StaffTyp", tbl.StaffTyp));
            p.Add(dbdata.CreateParameterW("@StaffNM", tbl.StaffNM));
            p.Add(dbdata.CreateParameterW("@StaffNMKana", tbl.StaffNMKana));
            p.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
            p.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            p.Add(dbdata.CreateParameterW("@DeptCD", tbl.DeptCD));
            p.Add(dbdata.CreateParameterW("@WardCD", tbl.WardCD));
            p.Add(dbdata.CreateParameterW("@TelNO", tbl.TelNO));
            p.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            // MailAddress and PdaAddress are stored exactly as supplied. No format check is made
            // here.
            p.Add(dbdata.CreateParameterW("@MailAddress", tbl.MailAddress));
            p.Add(dbdata.CreateParameterW("@PdaAddress", tbl.PdaAddress));
            // The staff recorded as creator is the current user from CLTrzCmdIO. It can differ
            // from the StaffCD being registered.
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 17 parameters fill 22 columns. That is 15 row fields plus the usual
            // five audit values.
            return dbdata.Execute("INSERT INTO PFMstStaff (StartDT, EndDT, Can, StaffCD, StaffTyp, StaffNM, StaffNMKana, SectionCD, FacilitiesCD, DeptCD, WardCD, TelNO, Description, MailAddress, PdaAddress, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@StartDT, @EndDT, @Can, @StaffCD, @StaffTyp, @StaffNM, @StaffNMKana, @SectionCD, @FacilitiesCD, @DeptCD, @WardCD, @TelNO, @Description, @MailAddress, @PdaAddress, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// メッセージ通知テーブル(PFTrzAlert)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFTrzAlert構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFTrzAlert(CLDataDBData dbdata, CLDataPFTrzAlert tbl)
        {
            // Unlike the master inserts, this table has no Make columns in the statement, so only
            // the Up audit columns are written.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            // AlertDTTM is taken from tbl, not from CURRENT_TIMESTAMP, so the alert time reflects
            // the caller's value. Only UpDTTM uses the database clock.
            p.Add(dbdata.CreateParameter ("@AlertDTTM", tbl.AlertDTTM));
            p.Add(dbdata.CreateParameter ("@DeviceID", tbl.DeviceID));
            p.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            p.Add(dbdata.CreateParameter ("@ErrCD", tbl.ErrCD));
            p.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));
            p.Add(dbdata.CreateParameterW("@MsgCom", tbl.MsgCom));
            p.Add(dbdata.CreateParameterW("@SubCom", tbl.SubCom));
            p.Add(dbdata.CreateParameterW("@ViewMode", tbl.ViewMode));
            p.Add(dbdata.CreateParameterW("@ConfFlg", tbl.ConfFlg));
            // ConfPC, ConfStaff and ConfDTTM are copied from tbl as they are. If the caller fills
            // them, a new alert is written already confirmed.
            p.Add(dbdata.CreateParameter ("@ConfPC", tbl.ConfPC));
            p.Add(dbdata.CreateParameter ("@ConfStaff", tbl.ConfStaff));
            p.Add(dbdata.CreateParameter ("@ConfDTTM", tbl.ConfDTTM));
            // @MakePC and @MakeStaff are still built even though there is no MakePC or MakeStaff
            // column. They feed only UpPC and UpStaff.
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 14 parameters fill 16 columns. That is 12 row fields, UpSeq 0, UpDTTM
            // from CURRENT_TIMESTAMP, and @MakePC and @MakeStaff written once each.
            return dbdata.Execute("INSERT INTO PFTrzAlert (AlertDTTM, DeviceID, AppID, ErrCD, ErrLv, MsgCom, SubCom, ViewMode, ConfFlg, ConfPC, ConfStaff, ConfDTTM, UpSeq, UpDTTM, UpPC, UpStaff) VALUES (@AlertDTTM, @DeviceID, @AppID, @ErrCD, @ErrLv, @MsgCom, @SubCom, @ViewMode, @ConfFlg, @ConfPC, @ConfStaff, @ConfDTTM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// アプリケーション設定テーブル(PFTrzAppSetting)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFTrzAppSetting構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFTrzAppSetting(CLDataDBData dbdata, CLDataPFTrzAppSetting tbl)
        {
            // The row fields are read from tbl first, then the two audit parameters are added from
            // the running application.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            // StaffID here is the owner of the setting, taken from tbl. It is separate from
            // @MakeStaff, so one staff member can write settings on behalf of another.
            p.Add(dbdata.CreateParameter ("@StaffID", tbl.StaffID));
            p.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
            p.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            p.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            p.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 10 parameters fill 15 columns. That is 8 row fields plus the usual
            // five audit values.
            return dbdata.Execute("INSERT INTO PFTrzAppSetting (AppID, StaffID, ParamID1, ParamID2, Can, Setting, ParamNM, Description, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@AppID, @StaffID, @ParamID1, @ParamID2, @Can, @Setting, @ParamNM, @Description, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// ログオンユーザ情報テーブル(PFTrzLogon)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFTrzLogon構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFTrzLogon(CLDataDBData dbdata, CLDataPFTrzLogon tbl)
        {
            // No audit parameters are built here. DeviceID and StaffID come from tbl, not from
            // CLAPF.Instance or CLTrzCmdIO.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameter ("@DeviceID", tbl.DeviceID));
            p.Add(dbdata.CreateParameter ("@StaffID", tbl.StaffID));
            p.Add(dbdata.CreateParameterW("@UID", tbl.UID));
            p.Add(dbdata.CreateParameterW("@Status", tbl.Status));
            // LogonTime and LogoffTime come from the caller, while MakeDTTM is set by the database
            // clock. The two can therefore differ when the clocks differ.
            p.Add(dbdata.CreateParameter ("@LogonTime", tbl.LogonTime));
            p.Add(dbdata.CreateParameter ("@LogoffTime", tbl.LogoffTime));

            // Worked count: 6 parameters fill 7 columns, the seventh being MakeDTTM from
            // CURRENT_TIMESTAMP. There are no UpSeq, UpPC, UpStaff, MakePC or MakeStaff columns in
            // this statement.
            return dbdata.Execute("INSERT INTO PFTrzLogon (DeviceID, StaffID, UID, MakeDTTM, Status, LogonTime, LogoffTime) VALUES (@DeviceID, @StaffID, @UID, CURRENT_TIMESTAMP, @Status, @LogonTime, @LogoffTime)", p);
        }

        /// <summary>
        /// マスタメンテナンスログテーブル(PFTrzMstMaintLog)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">PFTrzMstMaintLog構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordPFTrzMstMaintLog(CLDataDBData dbdata, CLDataPFTrzMstMaintLog tbl)
        {
            // The fields that describe the logged change all come from tbl. The audit columns are
            // added as in the master inserts.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            p.Add(dbdata.CreateParameterW("@KeyField", tbl.KeyField));
            // The Timestamp field comes from tbl and is stored separately from MakeDTTM, which the
            // database sets at insert time.
            p.Add(dbdata.CreateParameter ("@Timestamp", tbl.Timestamp));
            p.Add(dbdata.CreateParameter ("@DeviceID", tbl.DeviceID));
            // DeviceID and StaffID are the values recorded in the log entry from tbl. They can
            // differ from @MakePC and @MakeStaff, which describe who wrote the row.
            p.Add(dbdata.CreateParameter ("@StaffID", tbl.StaffID));
            p.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            // JnlUpSeq is taken from tbl and is a separate value from the UpSeq column, which this
            // insert fixes at 0.
            p.Add(dbdata.CreateParameter ("@JnlUpSeq", tbl.JnlUpSeq));
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The column name is wrapped in brackets so it is read as a column and not as the
            // timestamp keyword. The parameter name @Timestamp needs no brackets. Worked count: 9
            // parameters fill 14 columns.
            return dbdata.Execute("INSERT INTO PFTrzMstMaintLog (AppID, KeyField, [Timestamp], DeviceID, StaffID, Com, JnlUpSeq, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@AppID, @KeyField, @Timestamp, @DeviceID, @StaffID, @Com, @JnlUpSeq, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }

        /// <summary>
        /// メッセージ履歴テーブル(RcvTbl)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">RcvTbl構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordRcvTbl(CLDataDBData dbdata, CLDataRcvTbl tbl)
        {
            // No audit columns and no CURRENT_TIMESTAMP appear in this statement. Every value
            // comes from tbl, and the running application's device and staff are not recorded.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameterW("@RcvDate", tbl.RcvDate));
            p.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            p.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
            p.Add(dbdata.CreateParameter ("@MsgSeq", tbl.MsgSeq));
            p.Add(dbdata.CreateParameter ("@InpFlg", tbl.InpFlg));
            p.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            // RcvDTTM and ExecDTTM are stored as the caller gives them. Nothing here sets either
            // time.
            p.Add(dbdata.CreateParameter ("@RcvDTTM", tbl.RcvDTTM));
            p.Add(dbdata.CreateParameter ("@ExecDTTM", tbl.ExecDTTM));
            // MsgSize is stored as given rather than derived from MsgData here, so the two can
            // disagree if the caller fills them inconsistently.
            p.Add(dbdata.CreateParameter ("@MsgSize", tbl.MsgSize));
            p.Add(dbdata.CreateParameter ("@MsgData", tbl.MsgData));

            // The parameters map one to one onto the columns, 10 to 10, so the error from Execute
            // is the only result.
            return dbdata.Execute("INSERT INTO RcvTbl (RcvDate, OtherSYS, MsgTyp, MsgSeq, InpFlg, HisCD, RcvDTTM, ExecDTTM, MsgSize, MsgData) VALUES (@RcvDate, @OtherSYS, @MsgTyp, @MsgSeq, @InpFlg, @HisCD, @RcvDTTM, @ExecDTTM, @MsgSize, @MsgData)", p);
        }

        /// <summary>
        /// メッセージ履歴テーブル(SndTbl)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">SndTbl構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordSndTbl(CLDataDBData dbdata, CLDataSndTbl tbl)
        {
            // Like RcvTbl, this row is built only from tbl, with no audit columns and no database
            // timestamps.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            p.Add(dbdata.CreateParameterW("@SndDate", tbl.SndDate));
            p.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            p.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
            p.Add(dbdata.CreateParameter ("@MsgSeq", tbl.MsgSeq));
            p.Add(dbdata.CreateParameter ("@OutputFlg", tbl.OutputFlg));
            p.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            p.Add(dbdata.CreateParameter ("@SndCH", tbl.SndCH));
            // SndDateTime and MakeDateTime both come from tbl. Neither is filled from the database
            // clock, even though the name MakeDateTime resembles the audit columns elsewhere.
            p.Add(dbdata.CreateParameter ("@SndDateTime", tbl.SndDateTime));
            p.Add(dbdata.CreateParameter ("@MakeDateTime", tbl.MakeDateTime));
            p.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            // MsgSize is copied from tbl and not computed from MsgData.
            p.Add(dbdata.CreateParameter ("@MsgSize", tbl.MsgSize));
            p.Add(dbdata.CreateParameter ("@MsgData", tbl.MsgData));
            p.Add(dbdata.CreateParameter ("@RID", tbl.RID));
            p.Add(dbdata.CreateParameter ("@SYS", tbl.SYS));
            // Syori and SyoriMsg are bound with different builders: CreateParameterW for Syori and
            // CreateParameter for SyoriMsg.
            p.Add(dbdata.CreateParameterW("@Syori", tbl.Syori));
            p.Add(dbdata.CreateParameter ("@SyoriMsg", tbl.SyoriMsg));

            // The parameters map one to one onto the columns, 16 to 16.
            return dbdata.Execute("INSERT INTO SndTbl (SndDate, OtherSYS, MsgTyp, MsgSeq, OutputFlg, HisCD, SndCH, SndDateTime, MakeDateTime, Com, MsgSize, MsgData, RID, SYS, Syori, SyoriMsg) VALUES (@SndDate, @OtherSYS, @MsgTyp, @MsgSeq, @OutputFlg, @HisCD, @SndCH, @SndDateTime, @MakeDateTime, @Com, @MsgSize, @MsgData, @RID, @SYS, @Syori, @SyoriMsg)", p);
        }

        /// <summary>
        /// システム定義マスタ(SysDef)を登録します。
        /// </summary>
        /// <param name="dbdata">DBトランザクション情報</param>
        /// <param name="tbl">SysDef構造体</param>
        /// <returns>エラー情報</returns>
        private static CLError InsertRecordSysDef(CLDataDBData dbdata, CLDataSysDef tbl)
        {
            // The row fields are bound first, then the audit device and staff from the running
            // application.
            List<IDbDataParameter> p = new List<IDbDataParameter>();

            // DeviceID is the device the setting applies to and comes from tbl. @MakePC comes from
            // CLAPF.Instance and is always the device running this code. For example, writing a
            // setting for device 5 from device 2 gives DeviceID 5, with MakePC 2 and UpPC 2.
            p.Add(dbdata.CreateParameter ("@DeviceID", tbl.DeviceID));
            p.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            p.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            // Seq and SYS are bound with CreateParameter, like DeviceID. The text fields that
            // follow use CreateParameterW.
            p.Add(dbdata.CreateParameter ("@Seq", tbl.Seq));
            p.Add(dbdata.CreateParameter ("@SYS", tbl.SYS));
            p.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            p.Add(dbdata.CreateParameterW("@Category", tbl.Category));
            p.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            p.Add(dbdata.CreateParameterW("@Owner", tbl.Owner));
            p.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            p.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            p.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            p.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Worked count: 13 parameters fill 18 columns. That is 11 row fields plus UpSeq 0, two
            // CURRENT_TIMESTAMP values, and @MakePC and @MakeStaff each written twice.
            return dbdata.Execute("INSERT INTO SysDef (DeviceID, AppID, ParamID, Seq, SYS, Can, Category, Setting, Owner, ParamNM, Description, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@DeviceID, @AppID, @ParamID, @Seq, @SYS, @Can, @Category, @Setting, @Owner, @ParamNM, @Description, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", p);
        }
    }
}
