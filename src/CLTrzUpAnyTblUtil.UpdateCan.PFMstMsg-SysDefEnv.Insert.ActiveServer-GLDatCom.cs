/*
 * Writes single rows to a set of tables through CLDataDBData. The UpdateCanRecord methods set the
 * Can column of the row matched by that table's key columns, and the InsertRecord methods add a
 * new row. Most methods build a list of named parameters from the passed record, add the device ID
 * from CLAPF.Instance and, where the table has such a column, the current staff ID from
 * CLTrzCmdIO. They then pass one parameterized statement to dbdata.Execute and return its CLError.
 * Audit timestamps come from CURRENT_TIMESTAMP inside the SQL, and the methods share no state and
 * need no particular call order.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;
using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Sets Can on the PFMstMsg row keyed by both MsgCD and AppID, so the same MsgCD under a
        /// different AppID is left alone. Only Can and the UpSeq, UpDTTM, UpPC and UpStaff audit
        /// columns change, and every other column keeps its stored value.
        /// </summary>
        private static CLError UpdateCanRecordPFMstMsg(CLDataDBData dbdata, CLDataPFMstMsg tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@MsgCD", tbl.MsgCD));
            param.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            // UpPC and UpStaff come from the running device and the current staff, not from tbl,
            // so any audit values already held in the record are ignored.
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // UpSeq goes up by one per update and wraps to stay inside the 16-bit signed range: 5
            // becomes 6, 32766 becomes 32767, and 32767 becomes 0 rather than 32768. UpDTTM is
            // read from the database server's clock, not the client's. If no row has this key, the
            // UPDATE changes nothing.
            return dbdata.Execute("UPDATE PFMstMsg SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MsgCD = @MsgCD AND AppID = @AppID", param);
        }

        /// <summary>
        /// Same pattern as the PFMstMsg update, but the row is found by NationalityCD alone.
        /// </summary>
        private static CLError UpdateCanRecordPFMstNationality(CLDataDBData dbdata, CLDataPFMstNationality tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@NationalityCD", tbl.NationalityCD));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstNationality SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE NationalityCD = @NationalityCD", param);
        }

        /// <summary>
        /// Finds the row by OccupationCD only; the Can value and the audit columns are handled as
        /// in the other UpdateCanRecord methods.
        /// </summary>
        private static CLError UpdateCanRecordPFMstOccupation(CLDataDBData dbdata, CLDataPFMstOccupation tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@OccupationCD", tbl.OccupationCD));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstOccupation SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OccupationCD = @OccupationCD", param);
        }

        /// <summary>
        /// Finds the row by OnlProtocolCD only and changes Can plus the audit columns.
        /// </summary>
        private static CLError UpdateCanRecordPFMstOnlProtocol(CLDataDBData dbdata, CLDataPFMstOnlProtocol tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstOnlProtocol SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OnlProtocolCD = @OnlProtocolCD", param);
        }

        /// <summary>
        /// Finds the row by OpxCD only and changes Can plus the audit columns.
        /// </summary>
        private static CLError UpdateCanRecordPFMstOpx(CLDataDBData dbdata, CLDataPFMstOpx tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@OpxCD", tbl.OpxCD));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstOpx SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OpxCD = @OpxCD", param);
        }

        /// <summary>
        /// Keys on OpxExCD alone. This differs from PFMstOpxExCom below, where the same code needs
        /// Priority as well to pick one row.
        /// </summary>
        private static CLError UpdateCanRecordPFMstOpxEx(CLDataDBData dbdata, CLDataPFMstOpxEx tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstOpxEx SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OpxExCD = @OpxExCD", param);
        }

        /// <summary>
        /// The key is OpxExCD together with Priority, so only the entry at that priority changes.
        /// Other priorities under the same OpxExCD keep their Can value.
        /// </summary>
        private static CLError UpdateCanRecordPFMstOpxExCom(CLDataDBData dbdata, CLDataPFMstOpxExCom tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@OpxExCD", tbl.OpxExCD));
            param.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstOpxExCom SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OpxExCD = @OpxExCD AND Priority = @Priority", param);
        }

        /// <summary>
        /// Matching on StartDT as well as PatItemCD limits the change to the one row whose stored
        /// StartDT equals tbl.StartDT. Other StartDT rows for the same item are not touched.
        /// </summary>
        private static CLError UpdateCanRecordPFMstPatItem(CLDataDBData dbdata, CLDataPFMstPatItem tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
            param.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstPatItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PatItemCD = @PatItemCD AND StartDT = @StartDT", param);
        }

        /// <summary>
        /// The key is RsltGrCD plus InpKey. RsltGrCD is bound with CreateParameter, while InpKey
        /// and Can use CreateParameterW, matching how each value is bound elsewhere in this file.
        /// </summary>
        private static CLError UpdateCanRecordPFMstPatItemRsltGr(CLDataDBData dbdata, CLDataPFMstPatItemRsltGr tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
            param.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstPatItemRsltGr SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey", param);
        }

        private static CLError UpdateCanRecordPFMstRace(CLDataDBData dbdata, CLDataPFMstRace tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstRace SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RaceCD = @RaceCD", param);
        }

        private static CLError UpdateCanRecordPFMstStaff(CLDataDBData dbdata, CLDataPFMstStaff tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstStaff SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE StaffID = @StaffID", param);
        }

        /// <summary>
        /// Returns CL_OK at once, without building parameters or calling dbdata, so nothing is
        /// written to PFTrzAlert.
        /// </summary>
        private static CLError UpdateCanRecordPFTrzAlert(CLDataDBData dbdata, CLDataPFTrzAlert tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// The key has four parts: AppID, StaffID, ParamID1 and ParamID2. All four must match, so
        /// changing Can for one setting of a staff member leaves that staff member's other
        /// parameters unchanged.
        /// </summary>
        private static CLError UpdateCanRecordPFTrzAppSetting(CLDataDBData dbdata, CLDataPFTrzAppSetting tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            param.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            param.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
            param.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFTrzAppSetting SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND StaffID = @StaffID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2", param);
        }

        /// <summary>
        /// Returns CL_OK at once without touching the database.
        /// </summary>
        private static CLError UpdateCanRecordPFTrzLogon(CLDataDBData dbdata, CLDataPFTrzLogon tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Returns CL_OK at once without touching the database.
        /// </summary>
        private static CLError UpdateCanRecordPFTrzMstMaintLog(CLDataDBData dbdata, CLDataPFTrzMstMaintLog tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Returns CL_OK at once without touching the database.
        /// </summary>
        private static CLError UpdateCanRecordRcvTbl(CLDataDBData dbdata, CLDataRcvTbl tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Returns CL_OK at once without touching the database.
        /// </summary>
        private static CLError UpdateCanRecordSndTbl(CLDataDBData dbdata, CLDataSndTbl tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// The five-part key is DeviceID, AppID, ParamID, Seq and SYS. SYS is used only to select
        /// the row and is never assigned, so a record whose SYS differs from the stored value
        /// matches nothing.
        /// </summary>
        private static CLError UpdateCanRecordSysDef(CLDataDBData dbdata, CLDataSysDef tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            param.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            param.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            param.Add(dbdata.CreateParameter("@SYS", tbl.SYS));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            // UpPC is the device this process runs as, which need not equal @DeviceID, the device
            // whose setting is being changed.
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE SysDef SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DeviceID = @DeviceID AND AppID = @AppID AND ParamID = @ParamID AND Seq = @Seq AND SYS = @SYS", param);
        }

        /// <summary>
        /// Finds the SysDefDevice row by DeviceID alone and changes Can plus the audit columns.
        /// </summary>
        private static CLError UpdateCanRecordSysDefDevice(CLDataDBData dbdata, CLDataSysDefDevice tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE SysDefDevice SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DeviceID = @DeviceID", param);
        }

        /// <summary>
        /// The key is DeviceID plus Seq, so only one of a device's SysDefDeviceApp entries changes.
        /// </summary>
        private static CLError UpdateCanRecordSysDefDeviceApp(CLDataDBData dbdata, CLDataSysDefDeviceApp tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE SysDefDeviceApp SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DeviceID = @DeviceID AND Seq = @Seq", param);
        }

        /// <summary>
        /// The key is ParamID plus Seq. Unlike SysDef, there is no DeviceID or AppID in the key.
        /// </summary>
        private static CLError UpdateCanRecordSysDefEnv(CLDataDBData dbdata, CLDataSysDefEnv tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE SysDefEnv SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ParamID = @ParamID AND Seq = @Seq", param);
        }

        /// <summary>
        /// Inserts an ActiveServer row with only ID and ActiveFlg taken from tbl. The table has no
        /// staff or UpSeq columns here, so only the device ID is bound. What happens on a duplicate
        /// ID depends on dbdata.Execute and the table's constraints.
        /// </summary>
        private static CLError InsertRecordActiveServer(CLDataDBData dbdata, CLDataActiveServer tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameter("@ID", tbl.ID));
            param.Add(dbdata.CreateParameterW("@ActiveFlg", tbl.ActiveFlg));
            param.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // @MakePC is bound once and used for both UpPC and MakePC. Both timestamps come from
            // CURRENT_TIMESTAMP in the same statement, so a new row starts with matching Up and
            // Make audit values.
            return dbdata.Execute("INSERT INTO ActiveServer (ID, ActiveFlg, UpDTTM, UpPC, MakeDTTM, MakePC) VALUES (@ID, @ActiveFlg, CURRENT_TIMESTAMP, @MakePC, CURRENT_TIMESTAMP, @MakePC)", param);
        }

        /// <summary>
        /// Inserts an AuInfo row from tbl's AuthID, Can, UID and the three key or certificate
        /// fields, exactly as given. UpSeq starts at 0, so the first wrapped increment elsewhere
        /// would make it 1.
        /// </summary>
        private static CLError InsertRecordAuInfo(CLDataDBData dbdata, CLDataAuInfo tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@AuthID", tbl.AuthID));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameterW("@UID", tbl.UID));
            param.Add(dbdata.CreateParameterW("@PrivateKey", tbl.PrivateKey));
            param.Add(dbdata.CreateParameterW("@PublicKey", tbl.PublicKey));
            param.Add(dbdata.CreateParameterW("@Certification", tbl.Certification));
            // MakePC and MakeStaff each fill two columns in the VALUES list, UpPC/MakePC and
            // UpStaff/MakeStaff. A new row therefore reads as last updated by its creator.
            param.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("INSERT INTO AuInfo (AuthID, Can, UID, PrivateKey, PublicKey, Certification, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@AuthID, @Can, @UID, @PrivateKey, @PublicKey, @Certification, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", param);
        }

        /// <summary>
        /// Inserts only ArrDT, ContCD and ArrSeq. There are no audit columns and no device or staff
        /// lookups, so the written values come entirely from tbl.
        /// </summary>
        private static CLError InsertRecordGLCntArr(CLDataDBData dbdata, CLDataGLCntArr tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@ArrDT", tbl.ArrDT));
            param.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            param.Add(dbdata.CreateParameter("@ArrSeq", tbl.ArrSeq));
            return dbdata.Execute("INSERT INTO GLCntArr (ArrDT, ContCD, ArrSeq) VALUES (@ArrDT, @ContCD, @ArrSeq)", param);
        }

        /// <summary>
        /// Inserts RDT, ContCD and ContSeq as given in tbl, with no audit columns.
        /// </summary>
        private static CLError InsertRecordGLCntCont(CLDataDBData dbdata, CLDataGLCntCont tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
            param.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            param.Add(dbdata.CreateParameter("@ContSeq", tbl.ContSeq));
            return dbdata.Execute("INSERT INTO GLCntCont (RDT, ContCD, ContSeq) VALUES (@RDT, @ContCD, @ContSeq)", param);
        }

        /// <summary>
        /// Inserts just OutDT and OutSeq from tbl, with no audit columns.
        /// </summary>
        private static CLError InsertRecordGLCntLblDevice(CLDataDBData dbdata, CLDataGLCntLblDevice tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            param.Add(dbdata.CreateParameter("@OutSeq", tbl.OutSeq));
            return dbdata.Execute("INSERT INTO GLCntLblDevice (OutDT, OutSeq) VALUES (@OutDT, @OutSeq)", param);
        }

        /// <summary>
        /// Inserts OutDT and ExecID from tbl, with no audit columns.
        /// </summary>
        private static CLError InsertRecordGLCntLblDeviceID(CLDataDBData dbdata, CLDataGLCntLblDeviceID tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            param.Add(dbdata.CreateParameter("@ExecID", tbl.ExecID));
            return dbdata.Execute("INSERT INTO GLCntLblDeviceID (OutDT, ExecID) VALUES (@OutDT, @ExecID)", param);
        }

        /// <summary>
        /// Inserts CntID, RDT and RNOID from tbl, with no audit columns.
        /// </summary>
        private static CLError InsertRecordGLCntNO(CLDataDBData dbdata, CLDataGLCntNO tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
            param.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
            param.Add(dbdata.CreateParameter("@RNOID", tbl.RNOID));
            return dbdata.Execute("INSERT INTO GLCntNO (CntID, RDT, RNOID) VALUES (@CntID, @RDT, @RNOID)", param);
        }

        /// <summary>
        /// Inserts a GLDatCom row from eleven tbl fields plus the audit set. RID, Seq, ComTypSeq
        /// and ComCD are bound with CreateParameter, and the rest with CreateParameterW.
        /// </summary>
        private static CLError InsertRecordGLDatCom(CLDataDBData dbdata, CLDataGLDatCom tbl)
        {
            List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            param.Add(dbdata.CreateParameter("@RID", tbl.RID));
            param.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameterW("@ComExtTyp", tbl.ComExtTyp));
            param.Add(dbdata.CreateParameterW("@ComTypCD", tbl.ComTypCD));
            param.Add(dbdata.CreateParameter("@ComTypSeq", tbl.ComTypSeq));
            param.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            param.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
            param.Add(dbdata.CreateParameterW("@ComSTS", tbl.ComSTS));
            param.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            // As in the AuInfo insert, the device and staff values are bound once and used for
            // both the Up and Make columns.
            param.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // UpSeq is a literal 0 and both timestamps are CURRENT_TIMESTAMP. A later
            // UpdateCanRecord-style update would therefore begin counting this row's changes from
            // 0.
            return dbdata.Execute("INSERT INTO GLDatCom (RID, ItemCD, Seq, Can, ComExtTyp, ComTypCD, ComTypSeq, Com, ComCD, ComSTS, Snd, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@RID, @ItemCD, @Seq, @Can, @ComExtTyp, @ComTypCD, @ComTypSeq, @Com, @ComCD, @ComSTS, @Snd, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", param);
        }

    }
}
