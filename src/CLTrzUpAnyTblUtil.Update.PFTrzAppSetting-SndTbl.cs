/*
 * Writes one in-memory record back to its database table, with one private static method each for
 * PFTrzAppSetting, PFTrzLogon, PFTrzMstMaintLog, RcvTbl and SndTbl. Each method checks the
 * buffer's state and its list of changed field names. In UPDATED state with at least one name, it
 * builds an UPDATE whose SET clause holds only the changed columns it recognises. Otherwise it
 * runs a fixed UPDATE that rewrites every non-key column. Rows are found through the key columns
 * in the WHERE clause, and those columns are never assigned. Only the PFTrzAppSetting and
 * PFTrzMstMaintLog methods also stamp UpSeq, UpDTTM, UpPC and UpStaff; every method returns the
 * CLError from dbdata.Execute as is.
 */
namespace Talnovan.LRP.Trz
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Data;

    using Talnovan.LRP.Core;
    using Talnovan.LRP.DB;

    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Updates one application-setting row identified by AppID, StaffID, ParamID1 and ParamID2.
        /// In UPDATED state it writes only the changed fields. Otherwise it writes every non-key
        /// field. Both paths stamp the rolling sequence, server time, device and staff. The result
        /// of Execute is returned unchanged.
        /// </summary>
        private static CLError UpdateRecordPFTrzAppSetting(CLDataDBData dbdata, CLDataPFTrzAppSetting tbl)
        {
            // The list starts empty on each call and is filled by only one of the two paths. The
            // partial path returns before the full path runs, so no parameter name is ever added
            // twice.
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup keyed on the name itself turns the change list into a set that Contains
                // can query. A name reported twice becomes one group, and matching uses the
                // default string comparer, so it is exact and case-sensitive.
                var diffNms = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Partial updates run only when the buffer is in UPDATED state and reports at least
                // one changed name. Any other state, or an empty change list, falls through to the
                // full-row update after this block.
                if (diffNms.Count() > 0)
                {
                    // The text is assembled in this order: "UPDATE PFTrzAppSetting SET ", then one
                    // "column = @param" item per matched field, then the four audit items, then
                    // the WHERE clause.
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE PFTrzAppSetting SET ");
                    // readyWhere stays true while no SET item has been written. Each block adds ",
                    // " only when it is false and then clears it, so the items are comma-separated
                    // with no leading comma.
                    bool readyWhere = true;

                    // The key parameters are bound before any SET item because the WHERE clause
                    // appended at the end refers to all four. AppID, ParamID1 and ParamID2 use
                    // CreateParameterW and StaffID uses CreateParameter, and the full path below
                    // uses the same factories.
                    parameters.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
                    parameters.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
                    parameters.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
                    parameters.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));

                    // Only the four names tested here can add a SET item, and they always appear
                    // in this code order whatever order GetDiffFieldNames returns. A field's
                    // parameter is bound only when its column is written.
                    if (diffNms.Contains("Can"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("Can = @Can");
                    }
                    if (diffNms.Contains("Setting"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("Setting = @Setting");
                    }
                    if (diffNms.Contains("ParamNM"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("ParamNM = @ParamNM");
                    }
                    if (diffNms.Contains("Description"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Description", tbl.Description));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("Description = @Description");
                    }
                    // The audit items are added whichever fields matched. If no tested name
                    // matched (say only "AppID" was reported), readyWhere is still true here, so
                    // UpSeq becomes the first SET item with no comma and only the audit columns
                    // change.
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    // The database computes the new UpSeq from the stored value: 5 becomes 6,
                    // 32766 becomes 32767, and 32767 or anything higher becomes 0. After this
                    // update it is never above 32767.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    // readyWhere is always false from here on, so this check and the later ones
                    // always add the comma.
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    // The database server evaluates CURRENT_TIMESTAMP, so UpDTTM takes the server
                    // clock rather than the client's and needs no parameter.
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // UpPC and UpStaff come from CLAPF.Instance.SysDefDeviceDeviceIDInt and
                    // CLTrzCmdIO.GetCurrentStaffID at the moment of the call, not from tbl.
                    parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    sql.Append("UpPC = @UpPC");
                    parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    sql.Append("UpStaff = @UpStaff");

                    // A row matches only when all four key columns are equal. If no row has that
                    // combination, nothing is updated, and the outcome is whatever Execute reports
                    // in its CLError.
                    sql.Append(" WHERE AppID = @AppID AND StaffID = @StaffID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2");

                    // Example: with changed names {"Setting","Description"}, the statement is
                    // "UPDATE PFTrzAppSetting SET Setting = @Setting, Description = @Description,
                    // UpSeq = CASE ..., UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff =
                    // @UpStaff WHERE ..." and it carries eight parameters: four keys, two fields,
                    // UpPC and UpStaff.
                    return dbdata.Execute(sql.ToString(), parameters);
                }
            }

            // This path binds all ten parameters named by the fixed statement. Can, Setting,
            // ParamNM and Description are written from tbl even when their values have not
            // changed.
            parameters.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            parameters.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            parameters.Add(dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
            parameters.Add(dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));
            parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parameters.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            parameters.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            parameters.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The audit expressions match the partial path, so UpSeq, UpDTTM, UpPC and UpStaff end
            // up the same either way. A column added to only one of the two statements would be
            // written only in that mode.
            return dbdata.Execute("UPDATE PFTrzAppSetting SET Can = @Can, Setting = @Setting, ParamNM = @ParamNM, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND StaffID = @StaffID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2", parameters);
        }

        /// <summary>
        /// Updates one PFTrzLogon row by ID using the same partial/full choice as above. Neither
        /// path writes any audit column, so UpSeq, UpDTTM, UpPC and UpStaff are not touched here.
        /// </summary>
        private static CLError UpdateRecordPFTrzLogon(CLDataDBData dbdata, CLDataPFTrzLogon tbl)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffNms = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffNms.Count() > 0)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE PFTrzLogon SET ");
                    bool readyWhere = true;

                    // Only ID identifies the row, so StaffID and DeviceID are ordinary columns in
                    // this table and can be rewritten. UID and Status use CreateParameterW and the
                    // rest use CreateParameter, on both paths.
                    parameters.Add(dbdata.CreateParameter("@ID", tbl.ID));

                    // Example: if only "Status" is reported, the statement is "UPDATE PFTrzLogon
                    // SET Status = @Status WHERE ID = @ID" with two parameters.
                    if (diffNms.Contains("DeviceID"))
                    {
                        parameters.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("DeviceID = @DeviceID");
                    }
                    if (diffNms.Contains("StaffID"))
                    {
                        parameters.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("StaffID = @StaffID");
                    }
                    if (diffNms.Contains("UID"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@UID", tbl.UID));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("UID = @UID");
                    }
                    if (diffNms.Contains("Status"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Status", tbl.Status));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("Status = @Status");
                    }
                    if (diffNms.Contains("LogonTime"))
                    {
                        parameters.Add(dbdata.CreateParameter("@LogonTime", tbl.LogonTime));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("LogonTime = @LogonTime");
                    }
                    if (diffNms.Contains("LogoffTime"))
                    {
                        parameters.Add(dbdata.CreateParameter("@LogoffTime", tbl.LogoffTime));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("LogoffTime = @LogoffTime");
                    }

                    // Nothing is added after the field items here, so the SET clause holds only
                    // the columns matched above.
                    sql.Append(" WHERE ID = @ID");

                    return dbdata.Execute(sql.ToString(), parameters);
                }
            }

            // Full-row path, used when the buffer is not in UPDATED state or reports no changes.
            // Every column except ID is overwritten from tbl.
            parameters.Add(dbdata.CreateParameter("@ID", tbl.ID));
            parameters.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            parameters.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            parameters.Add(dbdata.CreateParameterW("@UID", tbl.UID));
            parameters.Add(dbdata.CreateParameterW("@Status", tbl.Status));
            parameters.Add(dbdata.CreateParameter("@LogonTime", tbl.LogonTime));
            parameters.Add(dbdata.CreateParameter("@LogoffTime", tbl.LogoffTime));

            // All six non-key columns are written from tbl, including LogonTime and LogoffTime, so
            // tbl must hold the intended stored values for every one of them.
            return dbdata.Execute("UPDATE PFTrzLogon SET DeviceID = @DeviceID, StaffID = @StaffID, UID = @UID, Status = @Status, LogonTime = @LogonTime, LogoffTime = @LogoffTime WHERE ID = @ID", parameters);
        }

        /// <summary>
        /// Updates one PFTrzMstMaintLog row by ID and stamps the same four audit columns as the
        /// PFTrzAppSetting method, on both paths. Its StaffID, DeviceID and JnlUpSeq come from tbl,
        /// while UpStaff, UpPC and UpSeq come from CLTrzCmdIO, CLAPF.Instance and the counter
        /// expression.
        /// </summary>
        private static CLError UpdateRecordPFTrzMstMaintLog(CLDataDBData dbdata, CLDataPFTrzMstMaintLog tbl)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffNms = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffNms.Count() > 0)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE PFTrzMstMaintLog SET ");
                    bool readyWhere = true;

                    // ID is bound first because the WHERE clause appended at the end needs it
                    // whichever fields changed.
                    parameters.Add(dbdata.CreateParameter("@ID", tbl.ID));

                    if (diffNms.Contains("AppID"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("AppID = @AppID");
                    }
                    if (diffNms.Contains("KeyField"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@KeyField", tbl.KeyField));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("KeyField = @KeyField");
                    }
                    // The brackets quote the column name because Timestamp is also a T-SQL type
                    // keyword; the full statement quotes it the same way. The value comes from
                    // tbl, unlike UpDTTM, which takes server time.
                    if (diffNms.Contains("Timestamp"))
                    {
                        parameters.Add(dbdata.CreateParameter("@Timestamp", tbl.Timestamp));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("[Timestamp] = @Timestamp");
                    }
                    if (diffNms.Contains("DeviceID"))
                    {
                        parameters.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("DeviceID = @DeviceID");
                    }
                    if (diffNms.Contains("StaffID"))
                    {
                        parameters.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("StaffID = @StaffID");
                    }
                    if (diffNms.Contains("Com"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Com", tbl.Com));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("Com = @Com");
                    }
                    // JnlUpSeq is copied from tbl as a plain value; unlike UpSeq, the statement
                    // does not increment it.
                    if (diffNms.Contains("JnlUpSeq"))
                    {
                        parameters.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("JnlUpSeq = @JnlUpSeq");
                    }
                    // The audit tail works the same as in UpdateRecordPFTrzAppSetting: a stored
                    // UpSeq of 100 becomes 101, and 32767 becomes 0.
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    sql.Append("UpPC = @UpPC");
                    parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!readyWhere)
                    {
                        sql.Append(", ");
                    }
                    readyWhere = false;
                    sql.Append("UpStaff = @UpStaff");

                    sql.Append(" WHERE ID = @ID");

                    // Example: if only "Com" is reported, the statement is "UPDATE
                    // PFTrzMstMaintLog SET Com = @Com, UpSeq = CASE ..., UpDTTM =
                    // CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ID = @ID" with
                    // four parameters: ID, Com, UpPC and UpStaff.
                    return dbdata.Execute(sql.ToString(), parameters);
                }
            }

            // The full path binds ten parameters: the ID key, seven columns from tbl, and UpPC and
            // UpStaff taken at call time.
            parameters.Add(dbdata.CreateParameter("@ID", tbl.ID));
            parameters.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            parameters.Add(dbdata.CreateParameterW("@KeyField", tbl.KeyField));
            parameters.Add(dbdata.CreateParameter("@Timestamp", tbl.Timestamp));
            parameters.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            parameters.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            parameters.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            parameters.Add(dbdata.CreateParameter("@JnlUpSeq", tbl.JnlUpSeq));
            parameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // This statement overwrites all seven data columns from tbl and applies the same audit
            // expressions as the partial path.
            return dbdata.Execute("UPDATE PFTrzMstMaintLog SET AppID = @AppID, KeyField = @KeyField, [Timestamp] = @Timestamp, DeviceID = @DeviceID, StaffID = @StaffID, Com = @Com, JnlUpSeq = @JnlUpSeq, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ID = @ID", parameters);
        }

        /// <summary>
        /// Updates one RcvTbl row identified by RcvDate, OtherSYS, MsgTyp and MsgSeq together. Like
        /// the PFTrzLogon method, it writes no audit columns on either path.
        /// </summary>
        private static CLError UpdateRecordRcvTbl(CLDataDBData dbdata, CLDataRcvTbl tbl)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffNms = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffNms.Count() > 0)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE RcvTbl SET ");
                    bool readyWhere = true;

                    // The four key parameters are bound first for the WHERE clause. MsgSeq uses
                    // CreateParameter and the other three use CreateParameterW, which matches the
                    // full path.
                    parameters.Add(dbdata.CreateParameterW("@RcvDate", tbl.RcvDate));
                    parameters.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
                    parameters.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
                    parameters.Add(dbdata.CreateParameter("@MsgSeq", tbl.MsgSeq));

                    // The blocks run in code order, so changed names {"ExecDTTM","InpFlg"} give
                    // "SET InpFlg = @InpFlg, ExecDTTM = @ExecDTTM".
                    if (diffNms.Contains("InpFlg"))
                    {
                        parameters.Add(dbdata.CreateParameter("@InpFlg", tbl.InpFlg));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("InpFlg = @InpFlg");
                    }
                    if (diffNms.Contains("HisCD"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("HisCD = @HisCD");
                    }
                    if (diffNms.Contains("RcvDTTM"))
                    {
                        parameters.Add(dbdata.CreateParameter("@RcvDTTM", tbl.RcvDTTM));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("RcvDTTM = @RcvDTTM");
                    }
                    if (diffNms.Contains("ExecDTTM"))
                    {
                        parameters.Add(dbdata.CreateParameter("@ExecDTTM", tbl.ExecDTTM));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("ExecDTTM = @ExecDTTM");
                    }
                    // MsgSize and MsgData are tested separately, so each is written only when its
                    // own name appears in the change list.
                    if (diffNms.Contains("MsgSize"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MsgSize", tbl.MsgSize));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("MsgSize = @MsgSize");
                    }
                    if (diffNms.Contains("MsgData"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MsgData", tbl.MsgData));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("MsgData = @MsgData");
                    }

                    // A row matches only when all four key columns are equal; key values reported
                    // as changed are never added to SET.
                    sql.Append(" WHERE RcvDate = @RcvDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq");

                    return dbdata.Execute(sql.ToString(), parameters);
                }
            }

            // The full path writes all six non-key columns from tbl, whatever the change list
            // would have held.
            parameters.Add(dbdata.CreateParameterW("@RcvDate", tbl.RcvDate));
            parameters.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            parameters.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
            parameters.Add(dbdata.CreateParameter("@MsgSeq", tbl.MsgSeq));
            parameters.Add(dbdata.CreateParameter("@InpFlg", tbl.InpFlg));
            parameters.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            parameters.Add(dbdata.CreateParameter("@RcvDTTM", tbl.RcvDTTM));
            parameters.Add(dbdata.CreateParameter("@ExecDTTM", tbl.ExecDTTM));
            parameters.Add(dbdata.CreateParameter("@MsgSize", tbl.MsgSize));
            parameters.Add(dbdata.CreateParameter("@MsgData", tbl.MsgData));

            return dbdata.Execute("UPDATE RcvTbl SET InpFlg = @InpFlg, HisCD = @HisCD, RcvDTTM = @RcvDTTM, ExecDTTM = @ExecDTTM, MsgSize = @MsgSize, MsgData = @MsgData WHERE RcvDate = @RcvDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq", parameters);
        }

        /// <summary>
        /// Updates one SndTbl row identified by SndDate, OtherSYS, MsgTyp and MsgSeq. It can write
        /// up to twelve non-key columns and stamps no audit columns.
        /// </summary>
        private static CLError UpdateRecordSndTbl(CLDataDBData dbdata, CLDataSndTbl tbl)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffNms = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffNms.Count() > 0)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE SndTbl SET ");
                    bool readyWhere = true;

                    // The key parameters are bound up front, using the same factories as the full
                    // path: CreateParameterW for the three text-like keys and CreateParameter for
                    // MsgSeq.
                    parameters.Add(dbdata.CreateParameterW("@SndDate", tbl.SndDate));
                    parameters.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
                    parameters.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
                    parameters.Add(dbdata.CreateParameter("@MsgSeq", tbl.MsgSeq));

                    // The twelve blocks always follow this order. For example, changed names
                    // {"SyoriMsg","OutputFlg"} give "SET OutputFlg = @OutputFlg, SyoriMsg =
                    // @SyoriMsg", bound with six parameters.
                    if (diffNms.Contains("OutputFlg"))
                    {
                        parameters.Add(dbdata.CreateParameter("@OutputFlg", tbl.OutputFlg));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("OutputFlg = @OutputFlg");
                    }
                    if (diffNms.Contains("HisCD"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("HisCD = @HisCD");
                    }
                    if (diffNms.Contains("SndCH"))
                    {
                        parameters.Add(dbdata.CreateParameter("@SndCH", tbl.SndCH));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("SndCH = @SndCH");
                    }
                    if (diffNms.Contains("SndDateTime"))
                    {
                        parameters.Add(dbdata.CreateParameter("@SndDateTime", tbl.SndDateTime));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("SndDateTime = @SndDateTime");
                    }
                    if (diffNms.Contains("MakeDateTime"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MakeDateTime", tbl.MakeDateTime));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("MakeDateTime = @MakeDateTime");
                    }
                    if (diffNms.Contains("Com"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Com", tbl.Com));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("Com = @Com");
                    }
                    if (diffNms.Contains("MsgSize"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MsgSize", tbl.MsgSize));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("MsgSize = @MsgSize");
                    }
                    if (diffNms.Contains("MsgData"))
                    {
                        parameters.Add(dbdata.CreateParameter("@MsgData", tbl.MsgData));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("MsgData = @MsgData");
                    }
                    // RID, SYS and SyoriMsg use CreateParameter while Syori uses CreateParameterW,
                    // and the full path repeats the same choice for each.
                    if (diffNms.Contains("RID"))
                    {
                        parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("RID = @RID");
                    }
                    if (diffNms.Contains("SYS"))
                    {
                        parameters.Add(dbdata.CreateParameter("@SYS", tbl.SYS));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("SYS = @SYS");
                    }
                    if (diffNms.Contains("Syori"))
                    {
                        parameters.Add(dbdata.CreateParameterW("@Syori", tbl.Syori));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("Syori = @Syori");
                    }
                    if (diffNms.Contains("SyoriMsg"))
                    {
                        parameters.Add(dbdata.CreateParameter("@SyoriMsg", tbl.SyoriMsg));

                        if (!readyWhere)
                        {
                            sql.Append(", ");
                        }
                        readyWhere = false;
                        sql.Append("SyoriMsg = @SyoriMsg");
                    }

                    // The WHERE clause needs all four key parameters bound above; an unmatched key
                    // combination updates no row.
                    sql.Append(" WHERE SndDate = @SndDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq");

                    return dbdata.Execute(sql.ToString(), parameters);
                }
            }

            // Full-row path, used outside UPDATED state or when no change is reported. Every
            // non-key column is overwritten from tbl.
            parameters.Add(dbdata.CreateParameterW("@SndDate", tbl.SndDate));
            parameters.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            parameters.Add(dbdata.CreateParameterW("@MsgTyp", tbl.MsgTyp));
            parameters.Add(dbdata.CreateParameter("@MsgSeq", tbl.MsgSeq));
            parameters.Add(dbdata.CreateParameter("@OutputFlg", tbl.OutputFlg));
            parameters.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            parameters.Add(dbdata.CreateParameter("@SndCH", tbl.SndCH));
            parameters.Add(dbdata.CreateParameter("@SndDateTime", tbl.SndDateTime));
            parameters.Add(dbdata.CreateParameter("@MakeDateTime", tbl.MakeDateTime));
            parameters.Add(dbdata.CreateParameterW("@Com", tbl.Com));
            parameters.Add(dbdata.CreateParameter("@MsgSize", tbl.MsgSize));
            parameters.Add(dbdata.CreateParameter("@MsgData", tbl.MsgData));
            parameters.Add(dbdata.CreateParameter("@RID", tbl.RID));
            parameters.Add(dbdata.CreateParameter("@SYS", tbl.SYS));
            parameters.Add(dbdata.CreateParameterW("@Syori", tbl.Syori));
            parameters.Add(dbdata.CreateParameter("@SyoriMsg", tbl.SyoriMsg));

            // The fixed statement names the twelve non-key columns in the same order as the
            // partial blocks, and its parameter names match those bound above.
            return dbdata.Execute("UPDATE SndTbl SET OutputFlg = @OutputFlg, HisCD = @HisCD, SndCH = @SndCH, SndDateTime = @SndDateTime, MakeDateTime = @MakeDateTime, Com = @Com, MsgSize = @MsgSize, MsgData = @MsgData, RID = @RID, SYS = @SYS, Syori = @Syori, SyoriMsg = @SyoriMsg WHERE SndDate = @SndDate AND OtherSYS = @OtherSYS AND MsgTyp = @MsgTyp AND MsgSeq = @MsgSeq", parameters);
        }
    }
}
