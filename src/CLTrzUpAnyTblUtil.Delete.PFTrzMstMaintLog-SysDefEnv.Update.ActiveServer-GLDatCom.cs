/*
 * Builds and runs parameterized DELETE and UPDATE statements for single rows of several tables.
 * Each method takes a CLDataDBData wrapper and a row buffer, and returns the CLError from
 * dbdata.Execute unchanged. Delete methods bind the row's key columns and remove the matching row.
 * Update methods build a SET clause from only the changed columns when the buffer is in the
 * UPDATED state and GetDiffFieldNames returns at least one name; otherwise they run a fixed
 * statement that writes every non-key column. Key values come from the buffer's current fields and
 * appear only in WHERE, so neither path rewrites a key, and ActiveServer, AuInfo and GLDatCom also
 * stamp UpDTTM and UpPC on both paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        #region PFTrzMstMaintLog

        /// <summary>
        /// Deletes the PFTrzMstMaintLog row whose ID equals tbl.ID. Only ID is read from the
        /// buffer, so its other fields have no effect on which row goes.
        /// </summary>
        private static CLError DeleteRecordPFTrzMstMaintLog(
            CLDataDBData dbdata, CLDataPFTrzMstMaintLog tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            paramLst.Add(dbdata.CreateParameter("@ID", tbl.ID));
            // The @ID placeholder in the SQL text has to match the name given to CreateParameter.
            // A DELETE whose WHERE matches no row removes nothing, and the statement itself raises
            // no error for that.
            return dbdata.Execute("DELETE PFTrzMstMaintLog WHERE ID = @ID", paramLst);
        }

        #endregion

        #region RcvTbl

        /// <summary>
        /// Deletes the RcvTbl row matching all four key columns. If any one of RcvDate, OtherSYS,
        /// MsgTyp or MsgSeq differs from the stored row, nothing is deleted. MsgSeq is bound with
        /// CreateParameter and the other three with CreateParameterW, the same split used for
        /// SndTbl.
        /// </summary>
        private static CLError DeleteRecordRcvTbl(
            CLDataDBData dbdata, CLDataRcvTbl tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            paramLst.Add(dbdata.CreateParameterW("@RcvDate", tbl.RcvDate));
            paramLst.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            paramLst.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
            paramLst.Add(dbdata.CreateParameter("@MsgSeq", tbl.MsgSeq));
            return dbdata.Execute("DELETE RcvTbl WHERE RcvDate = @RcvDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq", paramLst);
        }

        #endregion

        #region SndTbl

        /// <summary>
        /// Same shape as the RcvTbl delete, with SndDate taking the place of RcvDate in a
        /// four-column key.
        /// </summary>
        private static CLError DeleteRecordSndTbl(
            CLDataDBData dbdata, CLDataSndTbl tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            paramLst.Add(dbdata.CreateParameterW("@SndDate", tbl.SndDate));
            paramLst.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            paramLst.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
            paramLst.Add(dbdata.CreateParameter("@MsgSeq", tbl.MsgSeq));
            return dbdata.Execute("DELETE SndTbl WHERE SndDate = @SndDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq", paramLst);
        }

        #endregion

        #region SysDef

        /// <summary>
        /// Deletes one SysDef row by its five-column key. DeviceID, Seq and SYS are bound with
        /// CreateParameter, and AppID and ParamID with CreateParameterW. All five must match for a
        /// row to be removed.
        /// </summary>
        private static CLError DeleteRecordSysDef(
            CLDataDBData dbdata, CLDataSysDef tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            paramLst.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            paramLst.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            paramLst.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            paramLst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            paramLst.Add(dbdata.CreateParameter("@SYS", tbl.SYS));
            return dbdata.Execute("DELETE SysDef WHERE DeviceID = @DeviceID AND AppID = @AppID AND ParamID = @ParamID AND Seq = @Seq AND SYS = @SYS", paramLst);
        }

        #endregion

        #region SysDefDevice

        /// <summary>
        /// Removes SysDefDevice rows whose DeviceID matches tbl.DeviceID. Only this table is
        /// touched: SysDef or SysDefDeviceApp rows carrying the same DeviceID are left as they are
        /// by this method.
        /// </summary>
        private static CLError DeleteRecordSysDefDevice(
            CLDataDBData dbdata, CLDataSysDefDevice tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            paramLst.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            return dbdata.Execute("DELETE SysDefDevice WHERE DeviceID = @DeviceID", paramLst);
        }

        #endregion

        #region SysDefDeviceApp

        /// <summary>
        /// Deletes the SysDefDeviceApp row keyed by DeviceID and Seq, both bound with
        /// CreateParameter.
        /// </summary>
        private static CLError DeleteRecordSysDefDeviceApp(
            CLDataDBData dbdata, CLDataSysDefDeviceApp tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            paramLst.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            paramLst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            return dbdata.Execute("DELETE SysDefDeviceApp WHERE DeviceID = @DeviceID AND Seq = @Seq", paramLst);
        }

        #endregion

        #region SysDefEnv

        /// <summary>
        /// Deletes the SysDefEnv row keyed by ParamID (CreateParameterW) and Seq (CreateParameter).
        /// </summary>
        private static CLError DeleteRecordSysDefEnv(
            CLDataDBData dbdata, CLDataSysDefEnv tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            paramLst.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            paramLst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            return dbdata.Execute("DELETE SysDefEnv WHERE ParamID = @ParamID AND Seq = @Seq", paramLst);
        }

        #endregion

        #region ActiveServer

        private static CLError UpdateRecordActiveServer(
            CLDataDBData dbdata, CLDataActiveServer tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            // Only a buffer in the UPDATED state takes the partial path; any other state falls
            // through to the full update below, which writes every column whether it changed or
            // not.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup keys each name to itself, so Contains tests membership and Count counts
                // distinct names. A name reported twice counts once. An empty sequence gives Count
                // 0, and control drops to the full update.
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE ActiveServer SET ");
                    // isComma starts true, meaning no assignment has been written yet. Each
                    // appended assignment prefixes ", " only when the flag is false, then clears
                    // it. The first assignment therefore gets no separator and every later one
                    // gets exactly one, e.g. "ActiveFlg = @ActiveFlg, UpDTTM = ...".
                    bool isComma = true;

                    // The key parameter is bound before any SET column because the WHERE ID = @ID
                    // clause is appended at the end no matter which columns changed.
                    paramLst.Add(dbdata.CreateParameter("@ID", tbl.ID));

                    if (diffFieldNames.Contains("ActiveFlg"))
                    {
                        // The parameter is added only inside this branch, so the list holds
                        // exactly the placeholders that end up in the built text.
                        paramLst.Add(dbdata.CreateParameterW("@ActiveFlg", tbl.ActiveFlg));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ActiveFlg = @ActiveFlg");
                    }

                    // The stamp assignments are appended whether or not ActiveFlg changed. This
                    // means the SET clause here always has at least UpDTTM and UpPC.
                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // UpPC takes CLAPF.Instance.SysDefDeviceDeviceIDInt as read at call time, not
                    // any value held in the buffer.
                    paramLst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpPC = @UpPC");

                    strSql.Append(" WHERE ID = @ID");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            // Full update, used when the buffer is not UPDATED or reports no changed field. It
            // writes ActiveFlg together with the same time and device stamp as the partial path.
            paramLst.Add(dbdata.CreateParameter("@ID", tbl.ID));
            paramLst.Add(dbdata.CreateParameterW("@ActiveFlg", tbl.ActiveFlg));
            paramLst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // When ActiveFlg is among the diff names, this fixed text and the built text from the
            // partial path are identical. The paths differ only when ActiveFlg did not change.
            return dbdata.Execute("UPDATE ActiveServer SET ActiveFlg = @ActiveFlg, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC WHERE ID = @ID", paramLst);
        }

        #endregion

        #region AuInfo

        /// <summary>
        /// Updates the AuInfo row keyed by AuthID. Five data columns are written (Can, UID,
        /// PrivateKey, PublicKey, Certification), plus four bookkeeping columns: UpSeq, UpDTTM,
        /// UpPC and UpStaff. The branching is the same as for ActiveServer: partial SET only for an
        /// UPDATED buffer with a non-empty diff list, otherwise the full statement at the end.
        /// </summary>
        private static CLError UpdateRecordAuInfo(
            CLDataDBData dbdata, CLDataAuInfo tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE AuInfo SET ");
                    bool isComma = true;

                    // AuthID is bound up front and used only in WHERE. An "AuthID" entry in the
                    // diff names is never tested, so the row matched is the one whose key equals
                    // the buffer's current AuthID, and the key is never written.
                    paramLst.Add(dbdata.CreateParameterW("@AuthID", tbl.AuthID));

                    if (diffFieldNames.Contains("Can"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("Can = @Can");
                    }

                    // Each data column follows one pattern: test membership, bind its parameter,
                    // then append its assignment. The SET order follows this code order, not the
                    // order GetDiffFieldNames returned the names in.
                    if (diffFieldNames.Contains("UID"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@UID", tbl.UID));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("UID = @UID");
                    }

                    if (diffFieldNames.Contains("PrivateKey"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@PrivateKey", tbl.PrivateKey));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("PrivateKey = @PrivateKey");
                    }

                    if (diffFieldNames.Contains("PublicKey"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@PublicKey", tbl.PublicKey));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("PublicKey = @PublicKey");
                    }

                    if (diffFieldNames.Contains("Certification"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@Certification", tbl.Certification));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("Certification = @Certification");
                    }

                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    // The database computes the counter from the stored value, so no parameter is
                    // bound. A stored 5 becomes 6, 32767 becomes 0, and any value above 32767 also
                    // resets to 0. Once written this way, the counter stays within 0..32767.
                    strSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpDTTM = CURRENT_TIMESTAMP");

                    paramLst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpPC = @UpPC");

                    // UpStaff comes from CLTrzCmdIO.GetCurrentStaffID() at the moment of the call.
                    // UpPC above comes from CLAPF.Instance in the same way.
                    paramLst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpStaff = @UpStaff");

                    // Trace: diff names {"UID", "Certification"} give "UPDATE AuInfo SET UID =
                    // @UID, Certification = @Certification, UpSeq = CASE ... END, UpDTTM =
                    // CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AuthID = @AuthID".
                    // The bound parameters are AuthID, UID, Certification, UpPC and UpStaff.
                    strSql.Append(" WHERE AuthID = @AuthID");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            // The full path binds every data column from the buffer's current values and writes
            // them whether or not they differ from the stored row. It uses the same counter and
            // stamp expressions as the partial path.
            paramLst.Add(dbdata.CreateParameterW("@AuthID", tbl.AuthID));
            paramLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            paramLst.Add(dbdata.CreateParameterW("@UID", tbl.UID));
            paramLst.Add(dbdata.CreateParameterW("@PrivateKey", tbl.PrivateKey));
            paramLst.Add(dbdata.CreateParameterW("@PublicKey", tbl.PublicKey));
            paramLst.Add(dbdata.CreateParameterW("@Certification", tbl.Certification));
            paramLst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            paramLst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE AuInfo SET Can = @Can, UID = @UID, PrivateKey = @PrivateKey, PublicKey = @PublicKey, Certification = @Certification, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AuthID = @AuthID", paramLst);
        }

        #endregion

        #region GLCntArr

        /// <summary>
        /// Updates ArrSeq of the GLCntArr row keyed by ArrDT and ContCD. Unlike ActiveServer,
        /// AuInfo and GLDatCom, neither path here touches any stamp or counter column.
        /// </summary>
        private static CLError UpdateRecordGLCntArr(
            CLDataDBData dbdata, CLDataGLCntArr tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE GLCntArr SET ");
                    bool isComma = true;

                    // Both key columns are bound before the SET column because the WHERE clause
                    // that uses them is appended unconditionally.
                    paramLst.Add(dbdata.CreateParameterW("@ArrDT", tbl.ArrDT));
                    paramLst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));

                    if (diffFieldNames.Contains("ArrSeq"))
                    {
                        paramLst.Add(dbdata.CreateParameter("@ArrSeq", tbl.ArrSeq));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ArrSeq = @ArrSeq");
                    }

                    strSql.Append(" WHERE ArrDT = @ArrDT AND ContCD = @ContCD");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            // The full path writes ArrSeq from the buffer even when the buffer is not in the
            // UPDATED state.
            paramLst.Add(dbdata.CreateParameterW("@ArrDT", tbl.ArrDT));
            paramLst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            paramLst.Add(dbdata.CreateParameter("@ArrSeq", tbl.ArrSeq));
            return dbdata.Execute("UPDATE GLCntArr SET ArrSeq = @ArrSeq WHERE ArrDT = @ArrDT AND ContCD = @ContCD", paramLst);
        }

        #endregion

        #region GLCntCont

        /// <summary>
        /// Same shape as GLCntArr: ContSeq is the single written column, the key is RDT plus
        /// ContCD, and no stamp columns are written.
        /// </summary>
        private static CLError UpdateRecordGLCntCont(
            CLDataDBData dbdata, CLDataGLCntCont tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE GLCntCont SET ");
                    bool isComma = true;

                    // RDT and ContCD are bound with CreateParameterW and appear only in WHERE, so
                    // changing them in the buffer does not move the row.
                    paramLst.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
                    paramLst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));

                    if (diffFieldNames.Contains("ContSeq"))
                    {
                        paramLst.Add(dbdata.CreateParameter("@ContSeq", tbl.ContSeq));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ContSeq = @ContSeq");
                    }

                    strSql.Append(" WHERE RDT = @RDT AND ContCD = @ContCD");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            paramLst.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
            paramLst.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            paramLst.Add(dbdata.CreateParameter("@ContSeq", tbl.ContSeq));
            return dbdata.Execute("UPDATE GLCntCont SET ContSeq = @ContSeq WHERE RDT = @RDT AND ContCD = @ContCD", paramLst);
        }

        #endregion

        #region GLCntLblDevice

        /// <summary>
        /// Updates OutSeq of the GLCntLblDevice row keyed by OutDT alone. As in the other GLCnt
        /// tables, no stamp columns are written.
        /// </summary>
        private static CLError UpdateRecordGLCntLblDevice(
            CLDataDBData dbdata, CLDataGLCntLblDevice tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE GLCntLblDevice SET ");
                    bool isComma = true;

                    paramLst.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));

                    if (diffFieldNames.Contains("OutSeq"))
                    {
                        paramLst.Add(dbdata.CreateParameter("@OutSeq", tbl.OutSeq));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("OutSeq = @OutSeq");
                    }

                    strSql.Append(" WHERE OutDT = @OutDT");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            paramLst.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            paramLst.Add(dbdata.CreateParameter("@OutSeq", tbl.OutSeq));
            return dbdata.Execute("UPDATE GLCntLblDevice SET OutSeq = @OutSeq WHERE OutDT = @OutDT", paramLst);
        }

        #endregion

        #region GLCntLblDeviceID

        /// <summary>
        /// Updates ExecID of the GLCntLblDeviceID row keyed by OutDT. This table shares its key
        /// column name with GLCntLblDevice, but each method writes only its own table.
        /// </summary>
        private static CLError UpdateRecordGLCntLblDeviceID(
            CLDataDBData dbdata, CLDataGLCntLblDeviceID tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE GLCntLblDeviceID SET ");
                    bool isComma = true;

                    paramLst.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));

                    if (diffFieldNames.Contains("ExecID"))
                    {
                        paramLst.Add(dbdata.CreateParameter("@ExecID", tbl.ExecID));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ExecID = @ExecID");
                    }

                    strSql.Append(" WHERE OutDT = @OutDT");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            paramLst.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            paramLst.Add(dbdata.CreateParameter("@ExecID", tbl.ExecID));
            return dbdata.Execute("UPDATE GLCntLblDeviceID SET ExecID = @ExecID WHERE OutDT = @OutDT", paramLst);
        }

        #endregion

        #region GLCntNO

        /// <summary>
        /// Updates RNOID of the GLCntNO row keyed by CntID and RDT, both bound with
        /// CreateParameterW. RNOID is bound with CreateParameter.
        /// </summary>
        private static CLError UpdateRecordGLCntNO(
            CLDataDBData dbdata, CLDataGLCntNO tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE GLCntNO SET ");
                    bool isComma = true;

                    paramLst.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
                    paramLst.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));

                    if (diffFieldNames.Contains("RNOID"))
                    {
                        paramLst.Add(dbdata.CreateParameter("@RNOID", tbl.RNOID));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("RNOID = @RNOID");
                    }

                    strSql.Append(" WHERE CntID = @CntID AND RDT = @RDT");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            paramLst.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
            paramLst.Add(dbdata.CreateParameterW("@RDT", tbl.RDT));
            paramLst.Add(dbdata.CreateParameter("@RNOID", tbl.RNOID));
            return dbdata.Execute("UPDATE GLCntNO SET RNOID = @RNOID WHERE CntID = @CntID AND RDT = @RDT", paramLst);
        }

        #endregion

        #region GLDatCom

        /// <summary>
        /// Updates the GLDatCom row keyed by RID, ItemCD and Seq. Eight data columns can be
        /// written, plus the same UpSeq counter and UpDTTM, UpPC and UpStaff stamps as AuInfo.
        /// </summary>
        private static CLError UpdateRecordGLDatCom(
            CLDataDBData dbdata, CLDataGLDatCom tbl)
        {
            List<System.Data.IDbDataParameter> paramLst = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFieldNames.Count > 0)
                {
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append("UPDATE GLDatCom SET ");
                    bool isComma = true;

                    // The three key parameters are bound first and used only in the trailing
                    // WHERE. RID and Seq use CreateParameter, and ItemCD uses CreateParameterW.
                    paramLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    paramLst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    paramLst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

                    // The eight data columns are tested in a fixed order, so the built SET clause
                    // always lists changed columns in this order. Names in the diff list that
                    // match none of these tests are ignored.
                    if (diffFieldNames.Contains("Can"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("Can = @Can");
                    }

                    if (diffFieldNames.Contains("ComExtTyp"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@ComExtTyp", tbl.ComExtTyp));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ComExtTyp = @ComExtTyp");
                    }

                    if (diffFieldNames.Contains("ComTypCD"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@ComTypCD", tbl.ComTypCD));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ComTypCD = @ComTypCD");
                    }

                    if (diffFieldNames.Contains("ComTypSeq"))
                    {
                        paramLst.Add(dbdata.CreateParameter("@ComTypSeq", tbl.ComTypSeq));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ComTypSeq = @ComTypSeq");
                    }

                    if (diffFieldNames.Contains("Com"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@Com", tbl.Com));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("Com = @Com");
                    }

                    if (diffFieldNames.Contains("ComCD"))
                    {
                        // ComCD is bound with CreateParameter while the neighbouring text-like
                        // columns use CreateParameterW. The full update at the end keeps the same
                        // choice for each column.
                        paramLst.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ComCD = @ComCD");
                    }

                    if (diffFieldNames.Contains("ComSTS"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@ComSTS", tbl.ComSTS));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("ComSTS = @ComSTS");
                    }

                    if (diffFieldNames.Contains("Snd"))
                    {
                        paramLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
                        if (!isComma) strSql.Append(", ");
                        isComma = false;
                        strSql.Append("Snd = @Snd");
                    }

                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    // The counter and stamps are appended after the data columns whether or not
                    // any of them matched. A buffer whose only diff name is a key column therefore
                    // still bumps UpSeq and refreshes the stamps.
                    strSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpDTTM = CURRENT_TIMESTAMP");

                    paramLst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpPC = @UpPC");

                    paramLst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isComma) strSql.Append(", ");
                    isComma = false;
                    strSql.Append("UpStaff = @UpStaff");

                    // Trace: diff names {"ComSTS"} give "UPDATE GLDatCom SET ComSTS = @ComSTS,
                    // UpSeq = CASE ... END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff =
                    // @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq".
                    strSql.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq");

                    return dbdata.Execute(strSql.ToString(), paramLst);
                }
            }

            // The full path binds all three key columns and all eight data columns from the
            // buffer, plus UpPC and UpStaff read at call time. It then writes every data column
            // unconditionally.
            paramLst.Add(dbdata.CreateParameter("@RID", tbl.RID));
            paramLst.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            paramLst.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            paramLst.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            paramLst.Add(dbdata.CreateParameterW("@ComExtTyp", tbl.ComExtTyp));
            paramLst.Add(dbdata.CreateParameterW("@ComTypCD", tbl.ComTypCD));
            paramLst.Add(dbdata.CreateParameter("@ComTypSeq", tbl.ComTypSeq));
            paramLst.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            paramLst.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
            paramLst.Add(dbdata.CreateParameterW("@ComSTS", tbl.ComSTS));
            paramLst.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            paramLst.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            paramLst.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The counter wrap and the timestamp are computed inside the statement, exactly as in
            // the partial path. Every call increments UpSeq once, whichever path ran.
            return dbdata.Execute("UPDATE GLDatCom SET Can = @Can, ComExtTyp = @ComExtTyp, ComTypCD = @ComTypCD, ComTypSeq = @ComTypSeq, Com = @Com, ComCD = @ComCD, ComSTS = @ComSTS, Snd = @Snd, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", paramLst);
        }

        #endregion
    }
}
