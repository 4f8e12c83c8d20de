/*
 * Writes an edited in-memory row back to its table as one parameterized UPDATE keyed on that
 * table's key columns, with one method per table for six tables. Each method has two paths. If the
 * buffer is UPDATED and lists at least one changed field, it builds a SET list holding only those
 * non-key columns; otherwise it sends a fixed statement that rewrites every non-key column from
 * the buffer. Both paths append the same four stamp columns, UpSeq, UpDTTM, UpPC and UpStaff. The
 * CLError from dbdata.Execute is returned unchanged, and no path inserts a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Saves one facility group row keyed by facility group code and facility code. Only the
        /// changed columns are written when the buffer is in UPDATED state and reports differences;
        /// otherwise all columns are written. Either way, the update counter, timestamp,
        /// workstation and staff member are stamped on the row.
        /// </summary>
        private static CLError UpdateRecordPFMstFacilitiesGr(
          CLDataDBData dbdata
        , CLDataPFMstFacilitiesGr tbl
        )
        {
            // The statement refers to parameters only by name, and list order differs between
            // paths. The differential path adds keys first, then changed columns in check order,
            // then the stamps.
            var lstParam = new List<IDbDataParameter>();
            // Any other state returned by GetCurrentDataState skips the differential block and
            // goes straight to the full write at the bottom.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup turns the changed-field names into a set for the Contains checks below.
                // Duplicate names collapse into one key, so Count counts distinct names. Matching
                // uses the default case-sensitive string comparison, so a name must equal the
                // literal exactly, for example "FacilitiesGrNM", or that column is left out.
                var dicInclude = tbl.GetDiffFieldNames().ToLookup<string, string>(it => it);
                // An UPDATED state with no changed fields falls through to the full write below
                // instead of skipping the save, so the stamp columns are still updated and every
                // column is rewritten from the buffer.
                if (dicInclude.Count > 0)
                {
                    // The SET list is built piece by piece because its content depends on which
                    // fields changed. Only fixed column names go into the text; every value
                    // travels as a parameter.
                    var sbSql = new StringBuilder();
                    sbSql.Append("UPDATE PFMstFacilitiesGr SET ");
                    // bFirstField records whether a comma is needed before the next assignment.
                    // The stamp assignments are always appended, so the SET list is never empty,
                    // even when the diff names only key columns.
                    var bFirstField = true;
                    // Key parameters are added before any SET text because the WHERE clause needs
                    // them whatever changed. Key columns are never put in the SET list, so the row
                    // is located by the buffer's current key values even if a key name appears in
                    // the diff.
                    lstParam.Add(dbdata.CreateParameterW("@FacilitiesGrCD", tbl.FacilitiesGrCD));
                    lstParam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
                    // Each optional column takes the same three steps: add its parameter, write a
                    // comma if an assignment precedes it, then append the assignment. With both
                    // Can and FacilitiesGrNM changed the text becomes "Can = @Can, FacilitiesGrNM
                    // = @FacilitiesGrNM". With only FacilitiesGrNM changed, no leading comma is
                    // written.
                    if (dicInclude.Contains("Can"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Can = @Can");
                    }
                    if (dicInclude.Contains("FacilitiesGrNM"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@FacilitiesGrNM", tbl.FacilitiesGrNM));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("FacilitiesGrNM = @FacilitiesGrNM");
                    }
                    // This check still matters. If neither Can nor FacilitiesGrNM was in the diff,
                    // bFirstField is still true, and UpSeq becomes the first assignment straight
                    // after SET.
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    // UpSeq is computed in the database from its stored value and wraps: 41
                    // becomes 42, 32766 becomes 32767, and 32767 or anything larger becomes 0.
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    // The database server evaluates CURRENT_TIMESTAMP, so UpDTTM takes the
                    // server's clock at execution, not the client's.
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID and staff ID are read when this method runs, not taken from
                    // the buffer, so they show who saved the row rather than who loaded it.
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    // The WHERE clause needs both key columns to match. This method adds no
                    // row-count check, so a statement that matches no row comes back only as
                    // whatever Execute reports.
                    sbSql.Append(" WHERE FacilitiesGrCD = @FacilitiesGrCD AND FacilitiesCD = @FacilitiesCD");
                    // Returning here skips the full write below; the CLError from Execute is the
                    // method's only result.
                    return dbdata.Execute(sbSql.ToString(), lstParam);
                }
            }

            // The full write rewrites Can and FacilitiesGrNM from the buffer whether or not they
            // changed. Any column that should keep its stored value must already hold that value
            // in the buffer.
            lstParam.Add(dbdata.CreateParameterW("@FacilitiesGrCD", tbl.FacilitiesGrCD));
            lstParam.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lstParam.Add(dbdata.CreateParameterW("@FacilitiesGrNM", tbl.FacilitiesGrNM));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // The SET list here has the same columns and stamp expressions as the differential
            // path, so the stamp columns end in the same state on either path.
            return dbdata.Execute("UPDATE PFMstFacilitiesGr SET Can = @Can, FacilitiesGrNM = @FacilitiesGrNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesGrCD = @FacilitiesGrCD AND FacilitiesCD = @FacilitiesCD", lstParam);
        }

        /// <summary>
        /// Saves one PFMstGeneralConv row keyed by MstCD, ConvTyp, KeyCharCD, KeyIntCD and StartDT,
        /// with the same changed-columns-or-full-write scheme as the method above. Can, EndDT,
        /// SndFlg and ConvCD are the only data columns it can write. StartDT is matched, never set,
        /// so changing it in the buffer points the statement at a different row instead of moving
        /// this one.
        /// </summary>
        private static CLError UpdateRecordPFMstGeneralConv(
          CLDataDBData dbdata
        , CLDataPFMstGeneralConv tbl
        )
        {
            var lstParam = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var dicInclude = tbl.GetDiffFieldNames().ToLookup<string, string>(it => it);
                if (dicInclude.Count > 0)
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("UPDATE PFMstGeneralConv SET ");
                    var bFirstField = true;
                    // All five key parameters are created before any SET text. MstCD and KeyIntCD
                    // go through CreateParameter and the other three through CreateParameterW. The
                    // full path uses the same factory for each column, so parameter types agree
                    // between paths.
                    lstParam.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
                    lstParam.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));
                    lstParam.Add(dbdata.CreateParameterW("@KeyCharCD", tbl.KeyCharCD));
                    lstParam.Add(dbdata.CreateParameter("@KeyIntCD", tbl.KeyIntCD));
                    lstParam.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
                    if (dicInclude.Contains("Can"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Can = @Can");
                    }
                    // EndDT can be changed in place, unlike StartDT. For example, a diff of
                    // {EndDT, SndFlg} gives "EndDT = @EndDT, SndFlg = @SndFlg, UpSeq = ...", with
                    // no comma before EndDT because Can was not written.
                    if (dicInclude.Contains("EndDT"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("EndDT = @EndDT");
                    }
                    if (dicInclude.Contains("SndFlg"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@SndFlg", tbl.SndFlg));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("SndFlg = @SndFlg");
                    }
                    // ConvCD is checked last, so it is the last data assignment whenever it is
                    // included, and the first one with no comma when it is the only change.
                    if (dicInclude.Contains("ConvCD"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@ConvCD", tbl.ConvCD));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("ConvCD = @ConvCD");
                    }
                    // If the diff named none of Can, EndDT, SndFlg or ConvCD, this branch is where
                    // the SET list starts, and only the stamp columns are written.
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    // All five key columns take part in the match. Dropping any of them from this
                    // clause would widen the update to every row sharing the remaining key values.
                    sbSql.Append(" WHERE MstCD = @MstCD AND ConvTyp = @ConvTyp AND KeyCharCD = @KeyCharCD AND KeyIntCD = @KeyIntCD AND StartDT = @StartDT");
                    return dbdata.Execute(sbSql.ToString(), lstParam);
                }
            }

            // The full write rewrites Can, EndDT, SndFlg and ConvCD from the buffer whatever their
            // diff state, together with the same stamps.
            lstParam.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
            lstParam.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));
            lstParam.Add(dbdata.CreateParameterW("@KeyCharCD", tbl.KeyCharCD));
            lstParam.Add(dbdata.CreateParameter("@KeyIntCD", tbl.KeyIntCD));
            lstParam.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lstParam.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
            lstParam.Add(dbdata.CreateParameterW("@SndFlg", tbl.SndFlg));
            lstParam.Add(dbdata.CreateParameterW("@ConvCD", tbl.ConvCD));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstGeneralConv SET Can = @Can, EndDT = @EndDT, SndFlg = @SndFlg, ConvCD = @ConvCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MstCD = @MstCD AND ConvTyp = @ConvTyp AND KeyCharCD = @KeyCharCD AND KeyIntCD = @KeyIntCD AND StartDT = @StartDT", lstParam);
        }

        /// <summary>
        /// Saves one PFMstGeneralConvTyp row keyed by MstCD and ConvTyp, where ConvNM is the only
        /// column besides the stamps that can be written, using the same two-path scheme as the
        /// other methods.
        /// </summary>
        private static CLError UpdateRecordPFMstGeneralConvTyp(
          CLDataDBData dbdata
        , CLDataPFMstGeneralConvTyp tbl
        )
        {
            var lstParam = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var dicInclude = tbl.GetDiffFieldNames().ToLookup<string, string>(it => it);
                if (dicInclude.Count > 0)
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("UPDATE PFMstGeneralConvTyp SET ");
                    var bFirstField = true;
                    lstParam.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
                    lstParam.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));
                    // If ConvNM is absent from a non-empty diff, the statement shrinks to the four
                    // stamp assignments. The save then still advances UpSeq and refreshes UpDTTM,
                    // UpPC and UpStaff.
                    if (dicInclude.Contains("ConvNM"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@ConvNM", tbl.ConvNM));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("ConvNM = @ConvNM");
                    }
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    sbSql.Append(" WHERE MstCD = @MstCD AND ConvTyp = @ConvTyp");
                    return dbdata.Execute(sbSql.ToString(), lstParam);
                }
            }

            // On the full path, ConvNM is always rewritten from the buffer along with the stamps.
            lstParam.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
            lstParam.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));
            lstParam.Add(dbdata.CreateParameterW("@ConvNM", tbl.ConvNM));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstGeneralConvTyp SET ConvNM = @ConvNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MstCD = @MstCD AND ConvTyp = @ConvTyp", lstParam);
        }

        /// <summary>
        /// Saves one PFMstJnlMng row located by ChID alone. Description is its single writable data
        /// column, and the method follows the same two-path shape as the others.
        /// </summary>
        private static CLError UpdateRecordPFMstJnlMng(
          CLDataDBData dbdata
        , CLDataPFMstJnlMng tbl
        )
        {
            var lstParam = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var dicInclude = tbl.GetDiffFieldNames().ToLookup<string, string>(it => it);
                if (dicInclude.Count > 0)
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("UPDATE PFMstJnlMng SET ");
                    var bFirstField = true;
                    // ChID is the only key, so it is the only parameter needed before the SET list
                    // is built; it is never itself assigned.
                    lstParam.Add(dbdata.CreateParameter("@ChID", tbl.ChID));
                    if (dicInclude.Contains("Description"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Description = @Description");
                    }
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    sbSql.Append(" WHERE ChID = @ChID");
                    return dbdata.Execute(sbSql.ToString(), lstParam);
                }
            }

            // On the full path, Description is rewritten together with the stamps even when it has
            // not changed.
            lstParam.Add(dbdata.CreateParameter("@ChID", tbl.ChID));
            lstParam.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstJnlMng SET Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ChID = @ChID", lstParam);
        }

        /// <summary>
        /// Saves one PFMstMenu row keyed by MenuID plus MenuPos0 to MenuPos3. Any of ten data
        /// columns can be written, in a longer version of the same two-path flow.
        /// </summary>
        private static CLError UpdateRecordPFMstMenu(
          CLDataDBData dbdata
        , CLDataPFMstMenu tbl
        )
        {
            var lstParam = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var dicInclude = tbl.GetDiffFieldNames().ToLookup<string, string>(it => it);
                if (dicInclude.Count > 0)
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("UPDATE PFMstMenu SET ");
                    var bFirstField = true;
                    // All five key parameters use CreateParameter. Because the positions are key
                    // columns, a buffer whose position values were edited makes the WHERE look for
                    // the new position rather than update the entry at the old one.
                    lstParam.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
                    lstParam.Add(dbdata.CreateParameter("@MenuPos0", tbl.MenuPos0));
                    lstParam.Add(dbdata.CreateParameter("@MenuPos1", tbl.MenuPos1));
                    lstParam.Add(dbdata.CreateParameter("@MenuPos2", tbl.MenuPos2));
                    lstParam.Add(dbdata.CreateParameter("@MenuPos3", tbl.MenuPos3));
                    // Columns are checked in a fixed order, so the SET text follows this order,
                    // not the diff's. A diff listing HotKey before MenuTitle still produces
                    // "MenuTitle = @MenuTitle, HotKey = @HotKey, UpSeq = ...".
                    if (dicInclude.Contains("Can"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Can = @Can");
                    }
                    if (dicInclude.Contains("MenuTyp"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@MenuTyp", tbl.MenuTyp));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("MenuTyp = @MenuTyp");
                    }
                    if (dicInclude.Contains("MenuTitle"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@MenuTitle", tbl.MenuTitle));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("MenuTitle = @MenuTitle");
                    }
                    if (dicInclude.Contains("AppID"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("AppID = @AppID");
                    }
                    if (dicInclude.Contains("BatFile"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@BatFile", tbl.BatFile));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("BatFile = @BatFile");
                    }
                    if (dicInclude.Contains("CmdLine"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@CmdLine", tbl.CmdLine));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("CmdLine = @CmdLine");
                    }
                    if (dicInclude.Contains("Icon"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Icon", tbl.Icon));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Icon = @Icon");
                    }
                    // IconIDX is the only data column here built with CreateParameter rather than
                    // CreateParameterW, and the full path below does the same for it.
                    if (dicInclude.Contains("IconIDX"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@IconIDX", tbl.IconIDX));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("IconIDX = @IconIDX");
                    }
                    if (dicInclude.Contains("HotKey"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@HotKey", tbl.HotKey));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("HotKey = @HotKey");
                    }
                    // The literal "Lanch" must equal the name the buffer reports in its diff. If
                    // only one side were renamed, changes to this column would be silently left
                    // out of the differential statement.
                    if (dicInclude.Contains("Lanch"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Lanch", tbl.Lanch));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Lanch = @Lanch");
                    }
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    sbSql.Append(" WHERE MenuID = @MenuID AND MenuPos0 = @MenuPos0 AND MenuPos1 = @MenuPos1 AND MenuPos2 = @MenuPos2 AND MenuPos3 = @MenuPos3");
                    return dbdata.Execute(sbSql.ToString(), lstParam);
                }
            }

            // The full path rewrites all ten data columns from the buffer, so any field meant to
            // keep its stored value must already hold that value.
            lstParam.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
            lstParam.Add(dbdata.CreateParameter("@MenuPos0", tbl.MenuPos0));
            lstParam.Add(dbdata.CreateParameter("@MenuPos1", tbl.MenuPos1));
            lstParam.Add(dbdata.CreateParameter("@MenuPos2", tbl.MenuPos2));
            lstParam.Add(dbdata.CreateParameter("@MenuPos3", tbl.MenuPos3));
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lstParam.Add(dbdata.CreateParameterW("@MenuTyp", tbl.MenuTyp));
            lstParam.Add(dbdata.CreateParameterW("@MenuTitle", tbl.MenuTitle));
            lstParam.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            lstParam.Add(dbdata.CreateParameterW("@BatFile", tbl.BatFile));
            lstParam.Add(dbdata.CreateParameterW("@CmdLine", tbl.CmdLine));
            lstParam.Add(dbdata.CreateParameterW("@Icon", tbl.Icon));
            lstParam.Add(dbdata.CreateParameter("@IconIDX", tbl.IconIDX));
            lstParam.Add(dbdata.CreateParameterW("@HotKey", tbl.HotKey));
            lstParam.Add(dbdata.CreateParameterW("@Lanch", tbl.Lanch));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstMenu SET Can = @Can, MenuTyp = @MenuTyp, MenuTitle = @MenuTitle, AppID = @AppID, BatFile = @BatFile, CmdLine = @CmdLine, Icon = @Icon, IconIDX = @IconIDX, HotKey = @HotKey, Lanch = @Lanch, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MenuID = @MenuID AND MenuPos0 = @MenuPos0 AND MenuPos1 = @MenuPos1 AND MenuPos2 = @MenuPos2 AND MenuPos3 = @MenuPos3", lstParam);
        }

        /// <summary>
        /// Saves one PFMstMenuBase row keyed by MenuID alone, writing Can and Description through
        /// the same differential-or-full scheme. Its MenuID parameter is made with CreateParameter,
        /// as in the PFMstMenu method.
        /// </summary>
        private static CLError UpdateRecordPFMstMenuBase(
          CLDataDBData dbdata
        , CLDataPFMstMenuBase tbl
        )
        {
            var lstParam = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var dicInclude = tbl.GetDiffFieldNames().ToLookup<string, string>(it => it);
                if (dicInclude.Count > 0)
                {
                    var sbSql = new StringBuilder();
                    sbSql.Append("UPDATE PFMstMenuBase SET ");
                    var bFirstField = true;
                    lstParam.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
                    // Example: a diff of {Description} gives "UPDATE PFMstMenuBase SET Description
                    // = @Description, UpSeq = CASE ... END, UpDTTM = CURRENT_TIMESTAMP, UpPC =
                    // @UpPC, UpStaff = @UpStaff WHERE MenuID = @MenuID". Its parameters are
                    // MenuID, Description, UpPC and UpStaff, in that order.
                    if (dicInclude.Contains("Can"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Can = @Can");
                    }
                    if (dicInclude.Contains("Description"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                        if (!bFirstField)
                        {
                            sbSql.Append(", ");
                        }
                        bFirstField = false;
                        sbSql.Append("Description = @Description");
                    }
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!bFirstField)
                    {
                        sbSql.Append(", ");
                    }
                    bFirstField = false;
                    sbSql.Append("UpStaff = @UpStaff");
                    sbSql.Append(" WHERE MenuID = @MenuID");
                    return dbdata.Execute(sbSql.ToString(), lstParam);
                }
            }

            // The full path always takes Can and Description from the buffer, and UpSeq wraps from
            // 32767 to 0 exactly as in the differential statement.
            lstParam.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lstParam.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE PFMstMenuBase SET Can = @Can, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE MenuID = @MenuID", lstParam);
        }

    }
}
