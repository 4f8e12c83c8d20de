/*
 * Writes one GLMstGrItem row, keyed by MstCD, Category, GrCD and CD, back to the database with a
 * parameterized UPDATE. When the row is in UPDATED state with at least one changed field name, Can
 * and CDEx are set only if they appear among the changes. Otherwise both are written
 * unconditionally. Either path also stamps the audit columns UpSeq, UpDTTM, UpPC and UpStaff and
 * returns the CLError from dbdata.Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        private static CLError UpdateRecordGLMstGrItem(CLDataDBData dbdata, CLDataGLMstGrItem tbl)
        {
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup keys each changed field name by itself, so Count is the number of
                // distinct names and Contains is a direct membership test.
                var diffFields = tbl.GetDiffFieldNames().ToLookup((it) => { return it; });
                // A nonzero count that names neither Can nor CDEx still yields an UPDATE touching
                // only the audit columns.
                if (diffFields.Count > 0)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("UPDATE GLMstGrItem SET ");
                    bool fstSetItem = true;
                    var ps = new List<IDbDataParameter>();
                    // The four key parameters are always added because the WHERE clause below
                    // references them.
                    ps.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
                    ps.Add(dbdata.CreateParameter("@Category", tbl.Category));
                    ps.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
                    ps.Add(dbdata.CreateParameterW("@CD", tbl.CD));

                    if (diffFields.Contains("Can"))
                    {
                        ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        // fstSetItem makes a comma precede every SET item except the first,
                        // whichever optional columns were included.
                        if (!fstSetItem) { sql.Append(", "); }
                        fstSetItem = false;
                        sql.Append("Can = @Can");
                    }

                    if (diffFields.Contains("CDEx"))
                    {
                        ps.Add(dbdata.CreateParameterW("@CDEx", tbl.CDEx));
                        if (!fstSetItem) { sql.Append(", "); }
                        fstSetItem = false;
                        sql.Append("CDEx = @CDEx");
                    }

                    //固定Update項目
                    if (!fstSetItem) { sql.Append(", "); }
                    fstSetItem = false;
                    // UpSeq wraps around instead of exceeding 32767, so 5 becomes 6 but 32767
                    // becomes 0.
                    sql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!fstSetItem) { sql.Append(", "); }
                    fstSetItem = false;
                    // The timestamp comes from the database clock, not the client.
                    sql.Append("UpDTTM = CURRENT_TIMESTAMP");

                    ps.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!fstSetItem) { sql.Append(", "); }
                    fstSetItem = false;
                    sql.Append("UpPC = @UpPC");

                    ps.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!fstSetItem) { sql.Append(", "); }
                    fstSetItem = false;
                    sql.Append("UpStaff = @UpStaff");

                    // The WHERE clause matches on the same four key columns bound earlier.
                    sql.Append(" WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD AND CD = @CD");

                    return dbdata.Execute(sql.ToString(), ps);
                }
            }
            {
                // Reached when the row is not in UPDATED state, or is UPDATED but reports no
                // changed fields; the full-column statement is used then.
                var ps = new List<IDbDataParameter>();
                ps.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
                ps.Add(dbdata.CreateParameter("@Category", tbl.Category));
                ps.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
                ps.Add(dbdata.CreateParameterW("@CD", tbl.CD));
                ps.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                ps.Add(dbdata.CreateParameterW("@CDEx", tbl.CDEx));
                ps.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                ps.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

                return dbdata.Execute("UPDATE GLMstGrItem SET Can = @Can, CDEx = @CDEx, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MstCD = @MstCD AND Category = @Category AND GrCD = @GrCD AND CD = @CD", ps);
            }
        }
    }
}
