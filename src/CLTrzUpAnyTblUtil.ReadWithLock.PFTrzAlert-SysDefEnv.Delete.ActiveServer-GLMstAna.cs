/*
 * Reads one row for update and deletes rows by key, for a series of tables in a partial utility
 * class. Each ReadRecordWithLock method creates its own table object and builds parameters from
 * the key fields of the data object it is given. It runs a SELECT with an exclusive lock hint and
 * throws that table's last error if the reader fails. Otherwise it returns the first row, or null
 * when nothing matched. Each DeleteRecord method runs its DELETE through a caller-supplied
 * CLDataDBData and hands back the CLError from Execute instead of throwing.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        //--------------------CLDataPFTrzAlert--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFTrzAlert(CLDataPFTrzAlert tbl)
        {
            // The using block disposes the table object on every exit path, including the throw
            // below. This read does not use the CLDataDBData that the delete methods receive; it
            // opens its own CLTablePFTrzAlert.
            using (CLTablePFTrzAlert tblPFTrzAlert = new CLTablePFTrzAlert()) {
                // tbl must not be null, because its key field is read here and a null tbl raises
                // NullReferenceException before any query runs.
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                parameters.Add(tblPFTrzAlert.CreateParameter("@Seq", tbl.Seq));
                // XLOCK makes SQL Server take exclusive locks on the rows it reads. Those locks
                // last until the surrounding transaction ends, so the row stays protected only
                // while the caller keeps a transaction open for the update that follows.
                CLDataPFTrzAlert[] datas = tblPFTrzAlert.ExecuteReader(@"SELECT * FROM PFTrzAlert WITH(XLOCK) WHERE Seq = @Seq", parameters);
                // A null array means the reader failed, which is different from an empty array (no
                // match). The failure surfaces as the exception that GetLastError returns.
                if (datas == null) {
                    // The error object from the table is thrown directly, so callers see an
                    // exception here rather than a CLError return value like the delete methods
                    // give.
                    throw tblPFTrzAlert.GetLastError();
                }
                // With no ORDER BY, which row counts as first is undefined if several match. For
                // example, two matches give a length-2 array, this returns one of them, and both
                // stay locked.
                if (datas.Length > 0) {
                    // The row is returned typed as CLDataBuffBase, so callers must cast it back to
                    // CLDataPFTrzAlert to reach its fields.
                    return datas[0];
                }
                else {
                    // Null means no row exists for this Seq. It is not an error, and the caller
                    // decides whether to insert or give up.
                    return null;
                }
            }
        }

        //--------------------CLDataPFTrzAppSetting--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFTrzAppSetting(CLDataPFTrzAppSetting tbl)
        {
            using (CLTablePFTrzAppSetting tblPFTrzAppSetting = new CLTablePFTrzAppSetting()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                // All four keys must match together. AppID, ParamID1 and ParamID2 go through
                // CreateParameterW while StaffID goes through CreateParameter; keep the same
                // factory per column if this key changes.
                parameters.Add(tblPFTrzAppSetting.CreateParameterW("@AppID", tbl.AppID));
                parameters.Add(tblPFTrzAppSetting.CreateParameter("@StaffID", tbl.StaffID));
                parameters.Add(tblPFTrzAppSetting.CreateParameterW("@ParamID1", tbl.ParamID1));
                parameters.Add(tblPFTrzAppSetting.CreateParameterW("@ParamID2", tbl.ParamID2));
                // A row is found only when every one of AppID, StaffID, ParamID1 and ParamID2
                // equals the given values; a partial match returns an empty array and so null
                // below.
                CLDataPFTrzAppSetting[] datas = tblPFTrzAppSetting.ExecuteReader(@"SELECT * FROM PFTrzAppSetting WITH(XLOCK) WHERE AppID = @AppID AND StaffID = @StaffID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2", parameters);
                if (datas == null) {
                    // Same failure rule as every read here: a null array from ExecuteReader
                    // becomes a thrown error.
                    throw tblPFTrzAppSetting.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataPFTrzLogon--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFTrzLogon(CLDataPFTrzLogon tbl)
        {
            using (CLTablePFTrzLogon tblPFTrzLogon = new CLTablePFTrzLogon()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                // The single ID key comes from tbl, which therefore has to be non-null and carry
                // the ID of the row to lock.
                parameters.Add(tblPFTrzLogon.CreateParameter("@ID", tbl.ID));
                // Lock and lookup by ID alone; zero matches give null, one or more give the first
                // row.
                CLDataPFTrzLogon[] datas = tblPFTrzLogon.ExecuteReader(@"SELECT * FROM PFTrzLogon WITH(XLOCK) WHERE ID = @ID", parameters);
                if (datas == null) {
                    throw tblPFTrzLogon.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataPFTrzMstMaintLog--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockPFTrzMstMaintLog(CLDataPFTrzMstMaintLog tbl)
        {
            using (CLTablePFTrzMstMaintLog tblPFTrzMstMaintLog = new CLTablePFTrzMstMaintLog()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                // Same single-key pattern as the PFTrzLogon read, keyed on ID of the maintenance
                // log table.
                parameters.Add(tblPFTrzMstMaintLog.CreateParameter("@ID", tbl.ID));
                // Lock hint and null-versus-empty handling work exactly as in the reads above.
                CLDataPFTrzMstMaintLog[] datas = tblPFTrzMstMaintLog.ExecuteReader(@"SELECT * FROM PFTrzMstMaintLog WITH(XLOCK) WHERE ID = @ID", parameters);
                if (datas == null) {
                    throw tblPFTrzMstMaintLog.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataRcvTbl--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockRcvTbl(CLDataRcvTbl tbl)
        {
            using (CLTableRcvTbl tblRcvTbl = new CLTableRcvTbl()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                // Three of the four key parts use CreateParameterW and MsgSeq uses
                // CreateParameter. The order of Add calls does not matter because parameters are
                // matched by name in the SQL.
                parameters.Add(tblRcvTbl.CreateParameterW("@RcvDate", tbl.RcvDate));
                parameters.Add(tblRcvTbl.CreateParameterW("@OtherSYS", tbl.OtherSYS));
                parameters.Add(tblRcvTbl.CreateParameterW("@MsgTyp", tbl.MsgTyp));
                parameters.Add(tblRcvTbl.CreateParameter("@MsgSeq", tbl.MsgSeq));
                // The lock covers one received message identified by date, other system, type and
                // sequence; all four must match.
                CLDataRcvTbl[] datas = tblRcvTbl.ExecuteReader(@"SELECT * FROM RcvTbl WITH(XLOCK) WHERE RcvDate = @RcvDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq", parameters);
                if (datas == null) {
                    // A reader failure throws before any row is returned, so a null return always
                    // means not found, never failed.
                    throw tblRcvTbl.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataSndTbl--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockSndTbl(CLDataSndTbl tbl)
        {
            using (CLTableSndTbl tblSndTbl = new CLTableSndTbl()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                // Mirrors the RcvTbl read, with SndDate in place of RcvDate; the other three key
                // parts and their parameter factories are the same.
                parameters.Add(tblSndTbl.CreateParameterW("@SndDate", tbl.SndDate));
                parameters.Add(tblSndTbl.CreateParameterW("@OtherSYS", tbl.OtherSYS));
                parameters.Add(tblSndTbl.CreateParameterW("@MsgTyp", tbl.MsgTyp));
                parameters.Add(tblSndTbl.CreateParameter("@MsgSeq", tbl.MsgSeq));
                // All four columns must match for the row to be read and locked.
                CLDataSndTbl[] datas = tblSndTbl.ExecuteReader(@"SELECT * FROM SndTbl WITH(XLOCK) WHERE SndDate = @SndDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq", parameters);
                if (datas == null) {
                    throw tblSndTbl.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataSysDef--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockSysDef(CLDataSysDef tbl)
        {
            using (CLTableSysDef tblSysDef = new CLTableSysDef()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                // SysDef has the widest read key here, five columns: DeviceID, Seq and SYS through
                // CreateParameter, AppID and ParamID through CreateParameterW.
                parameters.Add(tblSysDef.CreateParameter("@DeviceID", tbl.DeviceID));
                parameters.Add(tblSysDef.CreateParameterW("@AppID", tbl.AppID));
                parameters.Add(tblSysDef.CreateParameterW("@ParamID", tbl.ParamID));
                parameters.Add(tblSysDef.CreateParameter("@Seq", tbl.Seq));
                parameters.Add(tblSysDef.CreateParameter("@SYS", tbl.SYS));
                // Every one of the five conditions must hold, so leaving any key field of tbl
                // unset narrows the match rather than widening it.
                CLDataSysDef[] datas = tblSysDef.ExecuteReader(@"SELECT * FROM SysDef WITH(XLOCK) WHERE DeviceID = @DeviceID AND AppID = @AppID AND ParamID = @ParamID AND Seq = @Seq AND SYS = @SYS", parameters);
                if (datas == null) {
                    throw tblSysDef.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataSysDefDevice--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockSysDefDevice(CLDataSysDefDevice tbl)
        {
            using (CLTableSysDefDevice tblSysDefDevice = new CLTableSysDefDevice()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                parameters.Add(tblSysDefDevice.CreateParameter("@DeviceID", tbl.DeviceID));
                // Lookup by DeviceID alone; a match returns that row locked, no match returns
                // null.
                CLDataSysDefDevice[] datas = tblSysDefDevice.ExecuteReader(@"SELECT * FROM SysDefDevice WITH(XLOCK) WHERE DeviceID = @DeviceID", parameters);
                if (datas == null) {
                    throw tblSysDefDevice.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataSysDefDeviceApp--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockSysDefDeviceApp(CLDataSysDefDeviceApp tbl)
        {
            using (CLTableSysDefDeviceApp tblSysDefDeviceApp = new CLTableSysDefDeviceApp()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                parameters.Add(tblSysDefDeviceApp.CreateParameter("@DeviceID", tbl.DeviceID));
                parameters.Add(tblSysDefDeviceApp.CreateParameter("@Seq", tbl.Seq));
                // DeviceID plus Seq pick one row of SysDefDeviceApp; both are built with
                // CreateParameter.
                CLDataSysDefDeviceApp[] datas = tblSysDefDeviceApp.ExecuteReader(@"SELECT * FROM SysDefDeviceApp WITH(XLOCK) WHERE DeviceID = @DeviceID AND Seq = @Seq", parameters);
                if (datas == null) {
                    throw tblSysDefDeviceApp.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    return null;
                }
            }
        }

        //--------------------CLDataSysDefEnv--------------------

        /// <summary>
        /// DB情報を読込む（更新用（悲観的ロックあり）
        /// </summary>
        private static CLDataBuffBase ReadRecordWithLockSysDefEnv(CLDataSysDefEnv tbl)
        {
            using (CLTableSysDefEnv tblSysDefEnv = new CLTableSysDefEnv()) {
                List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
                parameters.Add(tblSysDefEnv.CreateParameterW("@ParamID", tbl.ParamID));
                parameters.Add(tblSysDefEnv.CreateParameter("@Seq", tbl.Seq));
                // ParamID and Seq together form the lookup; ParamID goes through CreateParameterW
                // and Seq through CreateParameter.
                CLDataSysDefEnv[] datas = tblSysDefEnv.ExecuteReader(@"SELECT * FROM SysDefEnv WITH(XLOCK) WHERE ParamID = @ParamID AND Seq = @Seq", parameters);
                if (datas == null) {
                    throw tblSysDefEnv.GetLastError();
                }
                if (datas.Length > 0) {
                    return datas[0];
                }
                else {
                    // Last of the lock reads; the same null-on-empty rule applies as in every read
                    // above.
                    return null;
                }
            }
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordActiveServer(CLDataDBData dbdata, CLDataActiveServer tbl)
        {
            // No using block here because dbdata belongs to the caller, who keeps it open and
            // controls any transaction around the delete.
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@ID", tbl.ID));
            // Execute's CLError is returned unchanged, so the caller must inspect it; nothing is
            // thrown here. T-SQL accepts DELETE without FROM.
            return dbdata.Execute("DELETE ActiveServer WHERE ID = @ID", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordAuInfo(CLDataDBData dbdata, CLDataAuInfo tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@AuthID", tbl.AuthID));
            // AuthID is the only condition, so every row with that AuthID is removed.
            return dbdata.Execute("DELETE AuInfo WHERE AuthID = @AuthID", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLCntArr(CLDataDBData dbdata, CLDataGLCntArr tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@ArrDT", tbl.ArrDT));
            parameters.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            // Both ArrDT and ContCD must match. The number of rows removed is not checked here, so
            // a key that matches nothing passes through without a SQL error.
            return dbdata.Execute("DELETE GLCntArr WHERE ArrDT = @ArrDT AND ContCD = @ContCD", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLCntCont(CLDataDBData dbdata, CLDataGLCntCont tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
            parameters.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            // Rows are removed only when RDT and ContCD both match the values taken from tbl.
            return dbdata.Execute("DELETE GLCntCont WHERE RDT = @RDT AND ContCD = @ContCD", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLCntLblDevice(CLDataDBData dbdata, CLDataGLCntLblDevice tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            // OutDT is the only condition, so every GLCntLblDevice row sharing that OutDT is
            // deleted in one statement, however many there are.
            return dbdata.Execute("DELETE GLCntLblDevice WHERE OutDT = @OutDT", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLCntLblDeviceID(CLDataDBData dbdata, CLDataGLCntLblDeviceID tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            // Same OutDT-only condition as GLCntLblDevice, applied to GLCntLblDeviceID; the two
            // deletes are independent and neither triggers the other here.
            return dbdata.Execute("DELETE GLCntLblDeviceID WHERE OutDT = @OutDT", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLCntNO(CLDataDBData dbdata, CLDataGLCntNO tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
            parameters.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
            // CntID and RDT together select the rows; both use CreateParameterW.
            return dbdata.Execute("DELETE GLCntNO WHERE CntID = @CntID AND RDT = @RDT", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatCom(CLDataDBData dbdata, CLDataGLDatCom tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            // RID and Seq use CreateParameter while ItemCD uses CreateParameterW; all three must
            // match.
            return dbdata.Execute("DELETE GLDatCom WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatHisOrder(CLDataDBData dbdata, CLDataGLDatHisOrder tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameterW("@KeyData", tbl.KeyData));
            parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            // KeyData sits between RID and Seq in the condition; all three must match for a row to
            // be removed.
            return dbdata.Execute("DELETE GLDatHisOrder WHERE RID = @RID AND KeyData = @KeyData AND Seq = @Seq", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatItem(CLDataDBData dbdata, CLDataGLDatItem tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            // Without a Seq condition, every GLDatItem row for this RID and ItemCD pair is
            // removed.
            return dbdata.Execute("DELETE GLDatItem WHERE RID = @RID AND ItemCD = @ItemCD", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatKey(CLDataDBData dbdata, CLDataGLDatKey tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            parameters.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            // OtherSYS and HisCD together select the rows; both use CreateParameterW.
            return dbdata.Execute("DELETE GLDatKey WHERE OtherSYS = @OtherSYS AND HisCD = @HisCD", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatOrder(CLDataDBData dbdata, CLDataGLDatOrder tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            // Deletes by RID alone, so all GLDatOrder rows with that RID go; related rows in the
            // other GLDat tables are not touched by this method.
            return dbdata.Execute("DELETE GLDatOrder WHERE RID = @RID", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatPic(CLDataDBData dbdata, CLDataGLDatPic tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            // Same three-part condition and parameter factories as GLDatCom, applied to GLDatPic.
            return dbdata.Execute("DELETE GLDatPic WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatQc(CLDataDBData dbdata, CLDataGLDatQc tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            parameters.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            parameters.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            parameters.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            parameters.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
            parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            // Six conditions, all built with CreateParameterW; only rows matching every one of
            // AnaCD, AnaSeq, QCCD, QCCNC, TestDT and ItemCD are removed.
            return dbdata.Execute("DELETE GLDatQc WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT AND ItemCD = @ItemCD", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatQcCom(CLDataDBData dbdata, CLDataGLDatQcCom tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            parameters.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            parameters.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            parameters.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            parameters.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
            // Uses the same columns as GLDatQc except ItemCD, so a single call can remove several
            // comment rows for one QC run, and GLDatQc rows stay in place.
            return dbdata.Execute("DELETE GLDatQcCom WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatRNO(CLDataDBData dbdata, CLDataGLDatRNO tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
            // RID plus ContGrCD select the rows in GLDatRNO.
            return dbdata.Execute("DELETE GLDatRNO WHERE RID = @RID AND ContGrCD = @ContGrCD", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatTAT(CLDataDBData dbdata, CLDataGLDatTAT tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameter("@TATTyp", tbl.TATTyp));
            parameters.Add(dbdata.CreateParameterW("@TATKey", tbl.TATKey));
            parameters.Add(dbdata.CreateParameterW("@TATUnit", tbl.TATUnit));
            parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            // Five conditions; RID, TATTyp and Seq use CreateParameter, while TATKey and TATUnit
            // use CreateParameterW.
            return dbdata.Execute("DELETE GLDatTAT WHERE RID = @RID AND TATTyp = @TATTyp AND TATKey = @TATKey AND TATUnit = @TATUnit AND Seq = @Seq", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatValid(CLDataDBData dbdata, CLDataGLDatValid tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            // Same RID, ItemCD and Seq condition as GLDatCom and GLDatPic, applied to GLDatValid.
            return dbdata.Execute("DELETE GLDatValid WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLDatWave(CLDataDBData dbdata, CLDataGLDatWave tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            parameters.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            // Same three-part condition again, applied to GLDatWave.
            return dbdata.Execute("DELETE GLDatWave WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLMstAddCom(CLDataDBData dbdata, CLDataGLMstAddCom tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@AddComCD", tbl.AddComCD));
            // Single condition on AddComCD, built with CreateParameterW.
            return dbdata.Execute("DELETE GLMstAddCom WHERE AddComCD = @AddComCD", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLMstAddComGr(CLDataDBData dbdata, CLDataGLMstAddComGr tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@AddComGrCD", tbl.AddComGrCD));
            parameters.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
            // AddComGrCD uses CreateParameter and InpKey uses CreateParameterW; both must match.
            return dbdata.Execute("DELETE GLMstAddComGr WHERE AddComGrCD = @AddComGrCD AND InpKey = @InpKey", parameters);
        }

        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLMstAddItem(CLDataDBData dbdata, CLDataGLMstAddItem tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameter("@RuleID", tbl.RuleID));
            // Every GLMstAddItem row with this RuleID is removed.
            return dbdata.Execute("DELETE GLMstAddItem WHERE RuleID = @RuleID", parameters);
        }
        /// <summary>
        /// DB情報の行削除
        /// </summary>
        private static CLError DeleteRecordGLMstAna(CLDataDBData dbdata, CLDataGLMstAna tbl)
        {
            List<System.Data.IDbDataParameter> parameters = new List<System.Data.IDbDataParameter>();
            parameters.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            parameters.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            // AnaCD and AnaSeq together select the GLMstAna rows. As with every delete here, the
            // CLError goes back to the caller without a check on rows affected.
            return dbdata.Execute("DELETE GLMstAna WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq", parameters);
        }

    }
}
