/*
 * Writes one in-memory record back to its existing database row, for the GLMstAddItem table (keyed
 * by RuleID) and the GLMstAna table (keyed by AnaCD plus AnaSeq). Each method first reads the
 * buffer's state. When the state is UPDATED and the buffer reports changed field names, it builds
 * an UPDATE that sets only those columns. Otherwise it issues a fixed UPDATE that sets every data
 * column from the buffer. Both paths always stamp the audit columns UpSeq, UpDTTM, UpPC and
 * UpStaff, and return the CLError from dbdata.Execute unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz {
    internal partial class CLTrzUpAnyTblUtil {
        //---< Update in Table >---
        private static CLError UpdateRecordGLMstAddItem(CLDataDBData dbdata, CLDataGLMstAddItem tbl) {
            // One parameter list serves both branches. The changed-column branch returns before
            // the full-column code runs, so no parameter name is ever added twice.
            List<IDbDataParameter> parm_list = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                // A lookup gives a fast Contains check per column, and a name reported twice
                // collapses into one key. Count therefore counts distinct names, and each column
                // clause is added at most once.
                var field_names = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An UPDATED state with no changed columns drops to the full-column statement below
                // rather than returning with nothing written. So every call writes the row and
                // advances UpSeq.
                if (field_names.Count > 0) {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE GLMstAddItem SET ");
                    // first controls the separators: the first SET clause gets no leading comma
                    // and every later one gets ", ". For example, with only RuleNM and XmlRule
                    // changed the text becomes "UPDATE GLMstAddItem SET RuleNM = @RuleNM, XmlRule
                    // = @XmlRule, UpSeq = ..." followed by the other audit clauses.
                    Boolean first = true;
                    // RuleID is bound before any SET clause but is only used in the WHERE clause.
                    // The key column is never rewritten here, even if "RuleID" is among the
                    // changed names.
                    parm_list.Add(dbdata.CreateParameter("@RuleID", tbl.RuleID));
                    // Names must match exactly. A changed name that matches none of these checks
                    // is ignored, and if no name matches, the statement still runs and writes only
                    // the audit columns.
                    if (field_names.Contains("Can")) {
                        parm_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("Can = @Can");
                    }
                    if (field_names.Contains("RuleNM")) {
                        parm_list.Add(dbdata.CreateParameterW("@RuleNM", tbl.RuleNM));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("RuleNM = @RuleNM");
                    }
                    if (field_names.Contains("AddItem")) {
                        parm_list.Add(dbdata.CreateParameterW("@AddItem", tbl.AddItem));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("AddItem = @AddItem");
                    }
                    if (field_names.Contains("InpRslt")) {
                        parm_list.Add(dbdata.CreateParameterW("@InpRslt", tbl.InpRslt));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("InpRslt = @InpRslt");
                    }
                    if (field_names.Contains("XmlRule")) {
                        parm_list.Add(dbdata.CreateParameterW("@XmlRule", tbl.XmlRule));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("XmlRule = @XmlRule");
                    }
                    // first may still be true here when no listed column matched, and this check
                    // keeps the audit clauses correctly joined in both cases. For example, when
                    // only Can changed, the result is "Can = @Can, UpSeq = ...".
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    // The database computes the new value from the stored one, so no parameter is
                    // needed. For example, 5 becomes 6, 32766 becomes 32767, and 32767 becomes 0,
                    // which keeps the value between 0 and 32767. Any stored value above 32767 also
                    // resets to 0.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    // CURRENT_TIMESTAMP is evaluated by the database, so UpDTTM takes the server's
                    // clock rather than the client's.
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID is read from the CLAPF singleton on every call, so it reflects
                    // that setting at the time of the write.
                    parm_list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    sql.Append("UpPC = @UpPC");
                    // The staff ID is fetched per call from CLTrzCmdIO, which ties the write to
                    // whoever is current when the method runs.
                    parm_list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    sql.Append("UpStaff = @UpStaff");
                    // The WHERE clause matches on RuleID alone. When no row has that RuleID, the
                    // statement changes nothing.
                    sql.Append(" WHERE RuleID = @RuleID");
                    return dbdata.Execute(sql.ToString(), parm_list);
                }
            }
            //--[ No change data or Other ]--
            parm_list.Add(dbdata.CreateParameter("@RuleID", tbl.RuleID));
            parm_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parm_list.Add(dbdata.CreateParameterW("@RuleNM", tbl.RuleNM));
            parm_list.Add(dbdata.CreateParameterW("@AddItem", tbl.AddItem));
            parm_list.Add(dbdata.CreateParameterW("@InpRslt", tbl.InpRslt));
            parm_list.Add(dbdata.CreateParameterW("@XmlRule", tbl.XmlRule));
            parm_list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parm_list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The audit clauses here match the changed-column branch exactly. Keep the two in step
            // when editing either one.
            return dbdata.Execute("UPDATE GLMstAddItem SET " +
                "Can = @Can" +
                ", RuleNM = @RuleNM" +
                ", AddItem = @AddItem" +
                ", InpRslt = @InpRslt" +
                ", XmlRule = @XmlRule" +
                ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
                ", UpDTTM = CURRENT_TIMESTAMP" +
                ", UpPC = @UpPC" +
                ", UpStaff = @UpStaff" +
                " WHERE RuleID = @RuleID", parm_list);
        }
        /// <summary>
        /// Updates the GLMstAna row matched by both AnaCD and AnaSeq, using the same two-path
        /// scheme as UpdateRecordGLMstAddItem with 18 data columns. It returns the result of
        /// dbdata.Execute.
        /// </summary>
        private static CLError UpdateRecordGLMstAna(CLDataDBData dbdata, CLDataGLMstAna tbl) {
            List<IDbDataParameter> parm_list = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
                // Duplicate changed names collapse here just as in the GLMstAddItem method, so
                // each column clause below appears at most once.
                var field_names = tbl.GetDiffFieldNames().ToLookup(it => it);
                // As in the GLMstAddItem method, an empty set of changed names falls through to
                // the full-column statement instead of returning early.
                if (field_names.Count > 0) {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE GLMstAna SET ");
                    Boolean first = true;
                    // Both key parts are bound first and are used only by the WHERE clause, so
                    // neither AnaCD nor AnaSeq can be changed through this method.
                    parm_list.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    parm_list.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    if (field_names.Contains("Can")) {
                        parm_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("Can = @Can");
                    }
                    if (field_names.Contains("AnaNM")) {
                        parm_list.Add(dbdata.CreateParameterW("@AnaNM", tbl.AnaNM));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("AnaNM = @AnaNM");
                    }
                    if (field_names.Contains("OnlProtocolCD")) {
                        parm_list.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("OnlProtocolCD = @OnlProtocolCD");
                    }
                    if (field_names.Contains("WSCD")) {
                        parm_list.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("WSCD = @WSCD");
                    }
                    if (field_names.Contains("MatRule")) {
                        parm_list.Add(dbdata.CreateParameterW("@MatRule", tbl.MatRule));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("MatRule = @MatRule");
                    }
                    // Most columns are bound with CreateParameterW, but WsSeqInterval,
                    // BarStartPos, BarLen and DeviceID use CreateParameter. A new column needs a
                    // block here and a matching entry in the full-column statement below, using
                    // the same factory in both places.
                    if (field_names.Contains("WsSeqInterval")) {
                        parm_list.Add(dbdata.CreateParameter("@WsSeqInterval", tbl.WsSeqInterval));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("WsSeqInterval = @WsSeqInterval");
                    }
                    if (field_names.Contains("AnaSnd")) {
                        parm_list.Add(dbdata.CreateParameterW("@AnaSnd", tbl.AnaSnd));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("AnaSnd = @AnaSnd");
                    }
                    if (field_names.Contains("ModuleNMSpace")) {
                        parm_list.Add(dbdata.CreateParameterW("@ModuleNMSpace", tbl.ModuleNMSpace));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("ModuleNMSpace = @ModuleNMSpace");
                    }
                    if (field_names.Contains("ModuleNM")) {
                        parm_list.Add(dbdata.CreateParameterW("@ModuleNM", tbl.ModuleNM));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("ModuleNM = @ModuleNM");
                    }
                    if (field_names.Contains("Description")) {
                        parm_list.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("Description = @Description");
                    }
                    if (field_names.Contains("BarDidit")) {
                        parm_list.Add(dbdata.CreateParameterW("@BarDidit", tbl.BarDidit));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("BarDidit = @BarDidit");
                    }
                    if (field_names.Contains("BarStartPos")) {
                        parm_list.Add(dbdata.CreateParameter("@BarStartPos", tbl.BarStartPos));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("BarStartPos = @BarStartPos");
                    }
                    if (field_names.Contains("BarLen")) {
                        parm_list.Add(dbdata.CreateParameter("@BarLen", tbl.BarLen));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("BarLen = @BarLen");
                    }
                    if (field_names.Contains("Rsv1")) {
                        parm_list.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("Rsv1 = @Rsv1");
                    }
                    // Blocks run in a fixed order, so the SET clauses always follow this order no
                    // matter which order GetDiffFieldNames returns the names in.
                    if (field_names.Contains("OnlErrMode")) {
                        parm_list.Add(dbdata.CreateParameterW("@OnlErrMode", tbl.OnlErrMode));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("OnlErrMode = @OnlErrMode");
                    }
                    if (field_names.Contains("DeviceID")) {
                        parm_list.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("DeviceID = @DeviceID");
                    }
                    if (field_names.Contains("ReOpen")) {
                        parm_list.Add(dbdata.CreateParameterW("@ReOpen", tbl.ReOpen));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("ReOpen = @ReOpen");
                    }
                    if (field_names.Contains("Rcv1")) {
                        parm_list.Add(dbdata.CreateParameterW("@Rcv1", tbl.Rcv1));
                        if (!first) {
                            sql.Append(", ");
                        }
                        first = false;
                        sql.Append("Rcv1 = @Rcv1");
                    }
                    // The audit clauses are appended unconditionally. Every UPDATED call writes
                    // UpSeq, UpDTTM, UpPC and UpStaff even when only one data column changed.
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    // This uses the same wrap rule as GLMstAddItem: 32767 rolls over to 0, and
                    // every other value up to that limit increases by one.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    parm_list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    sql.Append("UpPC = @UpPC");
                    parm_list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) {
                        sql.Append(", ");
                    }
                    first = false;
                    sql.Append("UpStaff = @UpStaff");
                    // A row is matched only when both key parts are equal. A record whose AnaSeq
                    // was altered in memory would therefore target a different row, or none at
                    // all.
                    sql.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq");
                    return dbdata.Execute(sql.ToString(), parm_list);
                }
            }
            //--[ No change data or Other ]--
            parm_list.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            parm_list.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            parm_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            parm_list.Add(dbdata.CreateParameterW("@AnaNM", tbl.AnaNM));
            parm_list.Add(dbdata.CreateParameterW("@OnlProtocolCD", tbl.OnlProtocolCD));
            parm_list.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            parm_list.Add(dbdata.CreateParameterW("@MatRule", tbl.MatRule));
            parm_list.Add(dbdata.CreateParameter("@WsSeqInterval", tbl.WsSeqInterval));
            parm_list.Add(dbdata.CreateParameterW("@AnaSnd", tbl.AnaSnd));
            parm_list.Add(dbdata.CreateParameterW("@ModuleNMSpace", tbl.ModuleNMSpace));
            parm_list.Add(dbdata.CreateParameterW("@ModuleNM", tbl.ModuleNM));
            parm_list.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            parm_list.Add(dbdata.CreateParameterW("@BarDidit", tbl.BarDidit));
            parm_list.Add(dbdata.CreateParameter("@BarStartPos", tbl.BarStartPos));
            parm_list.Add(dbdata.CreateParameter("@BarLen", tbl.BarLen));
            parm_list.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            parm_list.Add(dbdata.CreateParameterW("@OnlErrMode", tbl.OnlErrMode));
            parm_list.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            parm_list.Add(dbdata.CreateParameterW("@ReOpen", tbl.ReOpen));
            parm_list.Add(dbdata.CreateParameterW("@Rcv1", tbl.Rcv1));
            // UpPC and UpStaff are taken from the same sources as in the changed-column branch, so
            // both paths record the same device and staff for a given call.
            parm_list.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            parm_list.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The SET list repeats every column bound above, in the same order, and ends with the
            // same four audit clauses and the two-part key match.
            return dbdata.Execute("UPDATE GLMstAna SET " +
                "Can = @Can" +
                ", AnaNM = @AnaNM" +
                ", OnlProtocolCD = @OnlProtocolCD" +
                ", WSCD = @WSCD" +
                ", MatRule = @MatRule" +
                ", WsSeqInterval = @WsSeqInterval" +
                ", AnaSnd = @AnaSnd" +
                ", ModuleNMSpace = @ModuleNMSpace" +
                ", ModuleNM = @ModuleNM" +
                ", Description = @Description" +
                ", BarDidit = @BarDidit" +
                ", BarStartPos = @BarStartPos" +
                ", BarLen = @BarLen" +
                ", Rsv1 = @Rsv1" +
                ", OnlErrMode = @OnlErrMode" +
                ", DeviceID = @DeviceID" +
                ", ReOpen = @ReOpen" +
                ", Rcv1 = @Rcv1" +
                ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
                ", UpDTTM = CURRENT_TIMESTAMP" +
                ", UpPC = @UpPC" +
                ", UpStaff = @UpStaff" +
                " WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq", parm_list);
        }
    }
}
