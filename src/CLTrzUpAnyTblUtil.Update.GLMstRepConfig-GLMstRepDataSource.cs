/*
 * Writes changed report setup records and data source records back to the GLMstRepConfig and
 * GLMstRepDataSource tables through parameterized UPDATE statements. Each method first asks the
 * record buffer for its state and its changed field names. An UPDATED record with changes gets a
 * SET list holding only its changed editable columns; in every other case all editable columns are
 * written. Both paths finish with the same audit columns: UpSeq counted up with wraparound, UpDTTM
 * from the database clock, UpPC from the device id on CLAPF.Instance and UpStaff from
 * CLTrzCmdIO.GetCurrentStaffID. Rows are matched on a six-part key for configuration and on RecID
 * for data sources, and the result of Execute is returned as is.
 */
using System;
using System.Linq;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Builds and runs one UPDATE for a configuration row identified by RepTyp, RepCD, RepSeq,
        /// Category, DefNM and DefSeq; only Can, Setting and Description are written from the
        /// record, so this method never assigns the key columns.
        /// </summary>
        private static CLError UpdateRecordGLMstRepConfig(CLDataDBData dbdata, CLDataGLMstRepConfig tbl)
        {
            System.Collections.Generic.List<System.Data.IDbDataParameter> pars = new System.Collections.Generic.List<System.Data.IDbDataParameter>();

            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Only a record in the UPDATED state can take the partial update; any other state,
                // or an UPDATED record with no changed fields, falls through to the full update
                // below.
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // The lookup is keyed by the name itself, so Count is the number of distinct
                // changed names; a name reported twice by GetDiffFieldNames counts once and adds
                // its column once.
                if (diffFields.Count > 0)
                {
                    var sb = new System.Text.StringBuilder();
                    sb.Append("UPDATE GLMstRepConfig SET ");
                    bool isFirstField = true;

                    // The six key parameters are added whatever changed, because the WHERE clause
                    // at the end always refers to all of them.
                    pars.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                    pars.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                    pars.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
                    pars.Add(dbdata.CreateParameterW("@Category", tbl.Category));
                    pars.Add(dbdata.CreateParameterW("@DefNM", tbl.DefNM));
                    pars.Add(dbdata.CreateParameter("@DefSeq", tbl.DefSeq));

                    // Each editable column follows one pattern: add its parameter, put a comma
                    // before it unless it is the first column, then append the assignment. If only
                    // Setting and Description changed, the SET list begins "Setting = @Setting,
                    // Description = @Description".
                    if (diffFields.Contains("Can"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Can = @Can");
                    }

                    if (diffFields.Contains("Setting"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Setting = @Setting");
                    }

                    if (diffFields.Contains("Description"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Description = @Description");
                    }

                    // The audit columns are appended unconditionally, so the SET list is never
                    // empty: a diff that names only columns not checked above, such as a key
                    // column, still yields a valid statement that sets just the audit columns.
                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    // UpSeq counts up and wraps: 5 becomes 6, 32766 becomes 32767, and 32767 or
                    // any higher value becomes 0.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // UpPC and UpStaff are read at call time rather than from the record, so they
                    // describe the device and staff running this update.
                    pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    sb.Append("UpPC = @UpPC");

                    pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    sb.Append("UpStaff = @UpStaff");

                    // Key values come from the record's current fields, so a key changed in the
                    // record selects rows by the new value instead of rewriting the stored key.
                    sb.Append(" WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND Category = @Category AND DefNM = @DefNM AND DefSeq = @DefSeq");
                    return dbdata.Execute(sb.ToString(), pars);
                }
            }

            {
                // Full update, reached for any state other than UPDATED or when no changed names
                // were reported: every editable column is overwritten from the record, with the
                // same audit assignments as the partial path.
                pars.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
                pars.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
                pars.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
                pars.Add(dbdata.CreateParameterW("@Category", tbl.Category));
                pars.Add(dbdata.CreateParameterW("@DefNM", tbl.DefNM));
                pars.Add(dbdata.CreateParameter("@DefSeq", tbl.DefSeq));
                pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                pars.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
                pars.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                return dbdata.Execute("UPDATE GLMstRepConfig SET Can = @Can, Setting = @Setting, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RepTyp = @RepTyp AND RepCD = @RepCD AND RepSeq = @RepSeq AND Category = @Category AND DefNM = @DefNM AND DefSeq = @DefSeq", pars);
            }
        }

        /// <summary>
        /// Same scheme as the configuration update, but the row is matched by RecID alone and the
        /// editable columns are Can, Ver, DefDTTM, Setting, Description and Rsv1.
        /// </summary>
        private static CLError UpdateRecordGLMstRepDataSource(CLDataDBData dbdata, CLDataGLMstRepDataSource tbl)
        {
            System.Collections.Generic.List<System.Data.IDbDataParameter> pars = new System.Collections.Generic.List<System.Data.IDbDataParameter>();

            // Same rule as for report setup: a partial update only for an UPDATED record with at
            // least one changed field, otherwise every field is written.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFields.Count > 0)
                {
                    var sb = new System.Text.StringBuilder();
                    sb.Append("UPDATE GLMstRepDataSource SET ");
                    bool isFirstField = true;

                    // RecID is the only value the WHERE clause needs, so it is the sole parameter
                    // added before the changed columns.
                    pars.Add(dbdata.CreateParameter("@RecID", tbl.RecID));

                    if (diffFields.Contains("Can"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Can = @Can");
                    }

                    if (diffFields.Contains("Ver"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Ver", tbl.Ver));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Ver = @Ver");
                    }

                    // DefDTTM is built with CreateParameter here and in the full update below,
                    // while the other editable columns use CreateParameterW; keep the two paths on
                    // the same factory when changing this column.
                    if (diffFields.Contains("DefDTTM"))
                    {
                        pars.Add(dbdata.CreateParameter("@DefDTTM", tbl.DefDTTM));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("DefDTTM = @DefDTTM");
                    }

                    if (diffFields.Contains("Setting"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Setting = @Setting");
                    }

                    if (diffFields.Contains("Description"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Description = @Description");
                    }

                    if (diffFields.Contains("Rsv1"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                        if (!isFirstField) { sb.Append(", "); }
                        isFirstField = false;
                        sb.Append("Rsv1 = @Rsv1");
                    }

                    // As in the configuration update, the audit columns are always added, so a
                    // diff naming only RecID or unlisted fields still produces a statement that
                    // sets UpSeq, UpDTTM, UpPC and UpStaff.
                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");

                    pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    sb.Append("UpPC = @UpPC");

                    pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirstField) { sb.Append(", "); }
                    isFirstField = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The statement matches on a single RecID, and the value from Execute is
                    // passed back without any check here of how many rows it touched.
                    sb.Append(" WHERE RecID = @RecID");
                    return dbdata.Execute(sb.ToString(), pars);
                }
            }

            {
                // Full update for data source rows. The parameter list and the SET text name the
                // same columns plus RecID, so a new column must be added here, in the statement
                // text and in the partial path above.
                pars.Add(dbdata.CreateParameter("@RecID", tbl.RecID));
                pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                pars.Add(dbdata.CreateParameterW("@Ver", tbl.Ver));
                pars.Add(dbdata.CreateParameter("@DefDTTM", tbl.DefDTTM));
                pars.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
                pars.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                pars.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
                pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                return dbdata.Execute("UPDATE GLMstRepDataSource SET Can = @Can, Ver = @Ver, DefDTTM = @DefDTTM, Setting = @Setting, Description = @Description, Rsv1 = @Rsv1, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RecID = @RecID", pars);

            }
        }
    }
}
