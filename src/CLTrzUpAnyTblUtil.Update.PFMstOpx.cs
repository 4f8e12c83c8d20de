/*
 * Writes one in-memory PFMstOpx record back to its database row, matched by OpxCD. When the record
 * reports the UPDATED state and has a non-empty list of changed field names, the method builds an
 * UPDATE that sets only those columns. Otherwise it falls through to a fixed UPDATE that rewrites
 * every data column from the record. Both paths also bump UpSeq, stamp UpDTTM with the server
 * time, and set UpPC and UpStaff from the current device and staff. Whatever dbdata.Execute
 * returns is passed back as the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// テーブルタイプ：N:Normal
    /// テーブル名　　：PFMstOpx（工程端末）
    /// UpStaff　対策：OK
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// 工程端末マスタ（生成レンジ）
        /// UpStaff　対策：OK
        /// </summary>
        /// <history>
        /// Date         Comments
        /// ===========  ==============================================================
        /// 2012/12/03   初版
        /// 2013/04/06   環境W保守5259の保守仕様に基づいて、ソースコードの可読性の向上。
        /// </history>
        private static CLError UpdateRecordPFMstOpx(CLDataDBData dbdata, CLDataPFMstOpx tbl)
        {
            // One parameter list serves both paths; the partial path adds nothing to it until it
            // has confirmed a non-empty diff, so when the method falls through to the full update
            // the list is still empty and no parameter name is added twice.
            List<IDbDataParameter> oParameters = new List<IDbDataParameter>();
            // Any other state, and an UPDATED record whose diff turns out to be empty, both take
            // the full-update path at the bottom of the method.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Grouping each name by itself gives a cheap Contains test per column, and
                // duplicate names in the diff collapse into one group, so Count below counts
                // distinct names.
                var AsKeys = tbl.GetDiffFieldNames().ToLookup(it => it);
                // An empty diff skips this block entirely rather than issuing an UPDATE with only
                // bookkeeping columns.
                if (AsKeys.Count() > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE PFMstOpx SET ");
                    // Each column block writes a comma before its fragment only once something is
                    // already in the SET list. For example, if only OpxNM and LogDays changed, the
                    // text becomes "UPDATE PFMstOpx SET OpxNM = @OpxNM, LogDays = @LogDays, UpSeq
                    // = ..., UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE
                    // OpxCD = @OpxCD".
                    bool bSetFirst = true;
                    // The key parameter is added up front because the WHERE clause always needs
                    // it; OpxCD itself has no SET block, so this path never changes the key of the
                    // row.
                    oParameters.Add(dbdata.CreateParameterW("@OpxCD", tbl.OpxCD));
                    // Each block adds its parameter and its SET fragment together, so the SQL text
                    // and the parameter list stay in step. A diff name is matched by exact string
                    // comparison; a changed field whose name has no block here is silently left
                    // out of the statement.
                    if (AsKeys.Contains("Can"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("Can = @Can");
                    }
                    if (AsKeys.Contains("OpxTyp"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@OpxTyp", tbl.OpxTyp));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("OpxTyp = @OpxTyp");
                    }
                    if (AsKeys.Contains("OpxNM"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@OpxNM", tbl.OpxNM));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("OpxNM = @OpxNM");
                    }
                    if (AsKeys.Contains("LogPath"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@LogPath", tbl.LogPath));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("LogPath = @LogPath");
                    }
                    if (AsKeys.Contains("LogDays"))
                    {
                        // LogDays, COMRcvtimeout, TCPBasePort and TCPConnPort go through
                        // CreateParameter while the other columns use CreateParameterW; the
                        // full-update path uses the same method for each column, and the two paths
                        // should be kept consistent when editing either.
                        oParameters.Add(dbdata.CreateParameter("@LogDays", tbl.LogDays));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("LogDays = @LogDays");
                    }
                    if (AsKeys.Contains("LogTyp"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@LogTyp", tbl.LogTyp));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("LogTyp = @LogTyp");
                    }
                    if (AsKeys.Contains("COMDevice"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@COMDevice", tbl.COMDevice));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("COMDevice = @COMDevice");
                    }
                    if (AsKeys.Contains("COMBaudrate"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@COMBaudrate", tbl.COMBaudrate));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("COMBaudrate = @COMBaudrate");
                    }
                    if (AsKeys.Contains("COMDatabit"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@COMDatabit", tbl.COMDatabit));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("COMDatabit = @COMDatabit");
                    }
                    if (AsKeys.Contains("COMParity"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@COMParity", tbl.COMParity));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("COMParity = @COMParity");
                    }
                    if (AsKeys.Contains("COMStopbit"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@COMStopbit", tbl.COMStopbit));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("COMStopbit = @COMStopbit");
                    }
                    if (AsKeys.Contains("COMFlowctrl"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@COMFlowctrl", tbl.COMFlowctrl));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("COMFlowctrl = @COMFlowctrl");
                    }
                    if (AsKeys.Contains("COMRcvtimeout"))
                    {
                        oParameters.Add(dbdata.CreateParameter("@COMRcvtimeout", tbl.COMRcvtimeout));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("COMRcvtimeout = @COMRcvtimeout");
                    }
                    if (AsKeys.Contains("TCPMode"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@TCPMode", tbl.TCPMode));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("TCPMode = @TCPMode");
                    }
                    if (AsKeys.Contains("TCPBaseIP"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@TCPBaseIP", tbl.TCPBaseIP));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("TCPBaseIP = @TCPBaseIP");
                    }
                    if (AsKeys.Contains("TCPBasePort"))
                    {
                        oParameters.Add(dbdata.CreateParameter("@TCPBasePort", tbl.TCPBasePort));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("TCPBasePort = @TCPBasePort");
                    }
                    if (AsKeys.Contains("TCPConnIP"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@TCPConnIP", tbl.TCPConnIP));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("TCPConnIP = @TCPConnIP");
                    }
                    if (AsKeys.Contains("TCPConnPort"))
                    {
                        oParameters.Add(dbdata.CreateParameter("@TCPConnPort", tbl.TCPConnPort));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("TCPConnPort = @TCPConnPort");
                    }
                    if (AsKeys.Contains("PIPEMode"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@PIPEMode", tbl.PIPEMode));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("PIPEMode = @PIPEMode");
                    }
                    if (AsKeys.Contains("PIPEName"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@PIPEName", tbl.PIPEName));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("PIPEName = @PIPEName");
                    }
                    if (AsKeys.Contains("PIPETyp"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@PIPETyp", tbl.PIPETyp));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("PIPETyp = @PIPETyp");
                    }
                    if (AsKeys.Contains("PIPEAccess"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@PIPEAccess", tbl.PIPEAccess));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("PIPEAccess = @PIPEAccess");
                    }
                    if (AsKeys.Contains("SLOTMode"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@SLOTMode", tbl.SLOTMode));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("SLOTMode = @SLOTMode");
                    }
                    if (AsKeys.Contains("SLOTName"))
                    {
                        oParameters.Add(dbdata.CreateParameterW("@SLOTName", tbl.SLOTName));
                        if (!bSetFirst) sb.Append(", ");
                        bSetFirst = false;
                        sb.Append("SLOTName = @SLOTName");
                    }
                    // If the diff held only names with no matching block, bSetFirst is still true
                    // here, so no leading comma is written and the statement still parses,
                    // updating just the bookkeeping columns.
                    if (!bSetFirst) sb.Append(", ");
                    bSetFirst = false;

                    // UpSeq counts up and wraps instead of overflowing: 32766 becomes 32767, and
                    // 32767 (or anything above it) becomes 0, so the value stays within 0 to
                    // 32767, the largest signed 16-bit number.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!bSetFirst) sb.Append(", ");
                    bSetFirst = false;
                    // CURRENT_TIMESTAMP is evaluated by the database, so UpDTTM reflects the
                    // server clock at execution time, not the client's.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    //更新者情報設定
                    oParameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    // The update author columns are set on every partial update, even when no
                    // listed data column changed, so the row always records the device and staff
                    // that last wrote it.
                    if (!bSetFirst) sb.Append(", ");
                    bSetFirst = false;
                    sb.Append("UpPC = @UpPC");
                    // The staff ID is read at call time, so the value stored is whoever is current
                    // when this method runs, not when the record was edited.
                    oParameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bSetFirst) sb.Append(", ");
                    bSetFirst = false;
                    sb.Append("UpStaff = @UpStaff");
                    // WHERE is appended after the last SET fragment, with no comma handling
                    // needed; if no row has this OpxCD, nothing is changed.
                    sb.Append(" WHERE OpxCD = @OpxCD");
                    // The result of Execute is returned as is; this method adds no check of its
                    // own on how many rows were affected.
                    return dbdata.Execute(sb.ToString(), oParameters);
                }
            }
            //工程端末マスタの編集、generate range設定
            oParameters.Add(dbdata.CreateParameterW("@OpxCD", tbl.OpxCD));
            // Full update: reached for any state other than UPDATED, or for an UPDATED record
            // whose diff is empty. All 24 data columns are rewritten from the record, whether or
            // not they differ from the stored values.
            oParameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            oParameters.Add(dbdata.CreateParameterW("@OpxTyp", tbl.OpxTyp));
            oParameters.Add(dbdata.CreateParameterW("@OpxNM", tbl.OpxNM));
            oParameters.Add(dbdata.CreateParameterW("@LogPath", tbl.LogPath));
            oParameters.Add(dbdata.CreateParameter("@LogDays", tbl.LogDays));
            oParameters.Add(dbdata.CreateParameterW("@LogTyp", tbl.LogTyp));
            oParameters.Add(dbdata.CreateParameterW("@COMDevice", tbl.COMDevice));
            oParameters.Add(dbdata.CreateParameterW("@COMBaudrate", tbl.COMBaudrate));
            oParameters.Add(dbdata.CreateParameterW("@COMDatabit", tbl.COMDatabit));
            oParameters.Add(dbdata.CreateParameterW("@COMParity", tbl.COMParity));
            oParameters.Add(dbdata.CreateParameterW("@COMStopbit", tbl.COMStopbit));
            oParameters.Add(dbdata.CreateParameterW("@COMFlowctrl", tbl.COMFlowctrl));
            oParameters.Add(dbdata.CreateParameter("@COMRcvtimeout", tbl.COMRcvtimeout));
            oParameters.Add(dbdata.CreateParameterW("@TCPMode", tbl.TCPMode));
            oParameters.Add(dbdata.CreateParameterW("@TCPBaseIP", tbl.TCPBaseIP));
            oParameters.Add(dbdata.CreateParameter("@TCPBasePort", tbl.TCPBasePort));
            oParameters.Add(dbdata.CreateParameterW("@TCPConnIP", tbl.TCPConnIP));
            oParameters.Add(dbdata.CreateParameter("@TCPConnPort", tbl.TCPConnPort));
            oParameters.Add(dbdata.CreateParameterW("@PIPEMode", tbl.PIPEMode));
            oParameters.Add(dbdata.CreateParameterW("@PIPEName", tbl.PIPEName));
            oParameters.Add(dbdata.CreateParameterW("@PIPETyp", tbl.PIPETyp));
            oParameters.Add(dbdata.CreateParameterW("@PIPEAccess", tbl.PIPEAccess));
            oParameters.Add(dbdata.CreateParameterW("@SLOTMode", tbl.SLOTMode));
            oParameters.Add(dbdata.CreateParameterW("@SLOTName", tbl.SLOTName));
            // The bookkeeping parameters match those of the partial path, so both paths leave UpPC
            // and UpStaff the same way.
            oParameters.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            oParameters.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The column list in this literal must match the parameters added above and the column
            // blocks in the partial path; adding or renaming a column means editing the diff
            // block, the parameter list and this text together, or the statement fails on a
            // missing or unused parameter.
            return dbdata.Execute("UPDATE PFMstOpx SET Can = @Can, OpxTyp = @OpxTyp, OpxNM = @OpxNM, LogPath = @LogPath, LogDays = @LogDays, LogTyp = @LogTyp, COMDevice = @COMDevice, COMBaudrate = @COMBaudrate, COMDatabit = @COMDatabit, COMParity = @COMParity, COMStopbit = @COMStopbit, COMFlowctrl = @COMFlowctrl, COMRcvtimeout = @COMRcvtimeout, TCPMode = @TCPMode, TCPBaseIP = @TCPBaseIP, TCPBasePort = @TCPBasePort, TCPConnIP = @TCPConnIP, TCPConnPort = @TCPConnPort, PIPEMode = @PIPEMode, PIPEName = @PIPEName, PIPETyp = @PIPETyp, PIPEAccess = @PIPEAccess, SLOTMode = @SLOTMode, SLOTName = @SLOTName, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OpxCD = @OpxCD", oParameters);
        }
    }
}
