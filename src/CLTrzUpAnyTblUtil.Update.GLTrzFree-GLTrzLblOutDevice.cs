/*
 * Writes a changed row buffer back to one of three tables, GLTrzFree, GLTrzLblOut or
 * GLTrzLblOutDevice, through one private static method per table that returns the CLError from
 * dbdata.Execute. When the buffer state is UPDATED and it reports changed field names, a
 * StringBuilder assembles a SET list of just the matched changed columns; otherwise a fixed
 * statement rewrites every non-key column. Both paths then set four audit columns, UpSeq, UpDTTM,
 * UpPC and UpStaff. Key columns are always bound and appear only in the WHERE clause, so the row
 * is found by the key values the buffer currently holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// The CL class of the utility that updates any table to/from database.
    /// 任意テーブルをDBへ更新する機能のユーティリティクラスです。
    /// </summary>
    partial class CLTrzUpAnyTblUtil
    {

        #region UpdateRecord generated functions

        private static CLError UpdateRecordGLTrzFree(CLDataDBData dbdata, CLDataGLTrzFree tbl)
        {
            // Both paths below fill this one list. The partial path only adds parameters inside
            // the block that ends in a return, so the fall-through path always starts with the
            // list empty and no parameter is added twice.
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>();
            // Only the UPDATED state takes the partial path; any other state the buffer reports
            // goes straight to the full-column statement further down.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup groups the changed names with the default string comparer, so each
                // Contains below is an exact, case-sensitive match, and a name reported twice
                // collapses into one group. A changed name that matches none of the column checks,
                // such as the key ID, is skipped without error.
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Count is the number of distinct changed names. At zero, an UPDATED buffer falls
                // through to the full statement, which writes every data column and advances UpSeq
                // just the same.
                if (diffFields.Count > 0)
                {
                    // The SET list comes out in the fixed order of the checks below, not in the
                    // order the buffer lists its changed names.
                    StringBuilder stbSql = new StringBuilder();
                    stbSql.Append("UPDATE GLTrzFree SET ");
                    // IsFirst stays true until the first assignment is appended and decides
                    // whether a comma goes in front of the next one; every block, the audit
                    // columns included, passes through the same check.
                    bool IsFirst = true;
                    // The key is bound before any column check because the WHERE clause appended
                    // at the end always needs it, whether or not ID itself was reported as
                    // changed.
                    lstParam.Add(dbdata.CreateParameter("@ID", tbl.ID));
                    // Each column block follows the same steps: bind the buffer's current value
                    // under a parameter named after the column, add a separator if needed, then
                    // append "Column = @Column". The parameter name and the placeholder must stay
                    // identical or the statement cannot bind.
                    if (diffFields.Contains("MsgDTTM"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@MsgDTTM", tbl.MsgDTTM));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("MsgDTTM = @MsgDTTM");
                    }
                    if (diffFields.Contains("ParamTyp"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@ParamTyp", tbl.ParamTyp));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("ParamTyp = @ParamTyp");
                    }
                    if (diffFields.Contains("Param1"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Param1", tbl.Param1));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Param1 = @Param1");
                    }
                    if (diffFields.Contains("Param2"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Param2", tbl.Param2));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Param2 = @Param2");
                    }
                    if (diffFields.Contains("Param3"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Param3", tbl.Param3));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Param3 = @Param3");
                    }
                    if (diffFields.Contains("Param4"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Param4", tbl.Param4));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Param4 = @Param4");
                    }
                    // RID is an ordinary data column in this table and is written when it changes,
                    // unlike GLTrzLblOut where it is part of the key.
                    if (diffFields.Contains("RID"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("RID = @RID");
                    }
                    if (diffFields.Contains("MsgData"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@MsgData", tbl.MsgData));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("MsgData = @MsgData");
                    }
                    if (diffFields.Contains("Snd"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Snd = @Snd");
                    }

                    // IsFirst can still be true here when none of the changed names matched a
                    // column, for example when only "ID" was reported; the SET list then starts
                    // directly with UpSeq and the statement only refreshes the audit columns.
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    // The database computes the new UpSeq in the same statement and keeps it
                    // within 0 to 32767, the largest 16-bit signed value: a row at 32766 becomes
                    // 32767, and the next update turns 32767 into 0. Any stored value above 32767
                    // is also reset to 0.
                    stbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    // The timestamp comes from the database server's clock, not the client's, so
                    // no parameter is bound for it.
                    stbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID and staff ID are read again on each call, so they hold
                    // whatever CLAPF.Instance and CLTrzCmdIO report at the moment of this update
                    // rather than anything stored in the buffer.
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpStaff = @UpStaff");
                    // The WHERE clause uses the ID held in the buffer; if no stored row has that
                    // ID, the UPDATE changes no row, and how that outcome surfaces depends on
                    // dbdata.Execute.
                    stbSql.Append(" WHERE ID = @ID");
                    // Returning here skips the full-column statement below; the CLError from
                    // Execute is passed back unchanged.
                    return dbdata.Execute(stbSql.ToString(), lstParam);
                }
            }

            // Full path, reached for any state other than UPDATED or when no changed names were
            // reported. It binds twelve parameters: the key, all nine data columns and the two
            // audit values.
            lstParam.Add(dbdata.CreateParameter("@ID", tbl.ID));
            lstParam.Add(dbdata.CreateParameter("@MsgDTTM", tbl.MsgDTTM));
            lstParam.Add(dbdata.CreateParameterW("@ParamTyp", tbl.ParamTyp));
            lstParam.Add(dbdata.CreateParameterW("@Param1", tbl.Param1));
            lstParam.Add(dbdata.CreateParameterW("@Param2", tbl.Param2));
            lstParam.Add(dbdata.CreateParameterW("@Param3", tbl.Param3));
            lstParam.Add(dbdata.CreateParameterW("@Param4", tbl.Param4));
            lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstParam.Add(dbdata.CreateParameterW("@MsgData", tbl.MsgData));
            lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Every data column is overwritten with the buffer's current value, including ones
            // whose value did not change; the audit columns are set exactly as on the partial
            // path.
            return dbdata.Execute("UPDATE GLTrzFree SET MsgDTTM = @MsgDTTM, ParamTyp = @ParamTyp, Param1 = @Param1, Param2 = @Param2, Param3 = @Param3, Param4 = @Param4, RID = @RID, MsgData = @MsgData, Snd = @Snd, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ID = @ID", lstParam);
        }

        /// <summary>
        /// Updates one GLTrzLblOut row located by the four-part key RID, ContTyp, InContSeq and
        /// Seq. None of those four can be changed through this method; the other 23 columns are
        /// written one by one on the partial path or all together on the full path.
        /// </summary>
        private static CLError UpdateRecordGLTrzLblOut(CLDataDBData dbdata, CLDataGLTrzLblOut tbl)
        {
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>();
            // Same branch rule as for GLTrzFree: only an UPDATED buffer that reports at least one
            // changed name gets a partial SET list.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Reported key names such as "RID" or "Seq" have no block below, so they are
                // ignored on this path.
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFields.Count > 0)
                {
                    StringBuilder stbSql = new StringBuilder();
                    stbSql.Append("UPDATE GLTrzLblOut SET ");
                    bool IsFirst = true;
                    // All four key parts are bound up front, before it is known which columns
                    // changed, because the closing WHERE clause refers to every one of them.
                    lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    lstParam.Add(dbdata.CreateParameterW("@ContTyp", tbl.ContTyp));
                    lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
                    lstParam.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    // The 23 column blocks below share one pattern and the SET list follows their
                    // order. Example: changes {"OutCnt", "Can"} produce "SET Can = @Can, OutCnt =
                    // @OutCnt, UpSeq = ..." because Can is checked first.
                    if (diffFields.Contains("Can"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Can = @Can");
                    }
                    if (diffFields.Contains("ContCD"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("ContCD = @ContCD");
                    }
                    if (diffFields.Contains("PContCD"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@PContCD", tbl.PContCD));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("PContCD = @PContCD");
                    }
                    if (diffFields.Contains("ContFmt"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@ContFmt", tbl.ContFmt));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("ContFmt = @ContFmt");
                    }
                    if (diffFields.Contains("OutSTS"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("OutSTS = @OutSTS");
                    }
                    // Each column is created with the same call, CreateParameter or
                    // CreateParameterW, on both paths; a change to one column's call here must be
                    // mirrored in the full parameter list further down.
                    if (diffFields.Contains("FstLblOutDTTM"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@FstLblOutDTTM", tbl.FstLblOutDTTM));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("FstLblOutDTTM = @FstLblOutDTTM");
                    }
                    if (diffFields.Contains("OutCnt"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@OutCnt", tbl.OutCnt));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("OutCnt = @OutCnt");
                    }
                    if (diffFields.Contains("BatOutFlg"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@BatOutFlg", tbl.BatOutFlg));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("BatOutFlg = @BatOutFlg");
                    }
                    if (diffFields.Contains("DispArea"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("DispArea = @DispArea");
                    }
                    if (diffFields.Contains("DispDT"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("DispDT = @DispDT");
                    }
                    if (diffFields.Contains("DispSeq"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("DispSeq = @DispSeq");
                    }
                    if (diffFields.Contains("EndRec"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@EndRec", tbl.EndRec));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("EndRec = @EndRec");
                    }
                    if (diffFields.Contains("SndDTTM"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("SndDTTM = @SndDTTM");
                    }
                    if (diffFields.Contains("SndCnt"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("SndCnt = @SndCnt");
                    }
                    if (diffFields.Contains("Snd"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Snd = @Snd");
                    }
                    if (diffFields.Contains("SndExDTTM"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@SndExDTTM", tbl.SndExDTTM));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("SndExDTTM = @SndExDTTM");
                    }
                    if (diffFields.Contains("SndExCnt"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@SndExCnt", tbl.SndExCnt));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("SndExCnt = @SndExCnt");
                    }
                    if (diffFields.Contains("SndEx"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("SndEx = @SndEx");
                    }
                    if (diffFields.Contains("NinBarCD"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinBarCD", tbl.NinBarCD));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinBarCD = @NinBarCD");
                    }
                    if (diffFields.Contains("NinCom1"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom1", tbl.NinCom1));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom1 = @NinCom1");
                    }
                    if (diffFields.Contains("NinCom2"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom2", tbl.NinCom2));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom2 = @NinCom2");
                    }
                    if (diffFields.Contains("NinCom3"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom3", tbl.NinCom3));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom3 = @NinCom3");
                    }
                    if (diffFields.Contains("NinCom4"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom4", tbl.NinCom4));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom4 = @NinCom4");
                    }

                    // As in GLTrzFree, this check covers the case where changed names were
                    // reported but none matched a column here, such as only key names; the SET
                    // list then holds just the audit columns.
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    // Same wrap rule as above: UpSeq runs 0, 1, ..., 32767 and then returns to 0.
                    stbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The audit parameters are added after the changed columns, so with only
                    // OutCnt changed the list holds the four key parameters, @OutCnt, @UpPC and
                    // @UpStaff, seven in total.
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpStaff = @UpStaff");
                    // All four key parts must match the stored row, so a buffer in which any one
                    // of them differs updates no row.
                    stbSql.Append(" WHERE RID = @RID AND ContTyp = @ContTyp AND InContSeq = @InContSeq AND Seq = @Seq");
                    return dbdata.Execute(stbSql.ToString(), lstParam);
                }
            }

            // Full path: binds 29 parameters, the four key parts, all 23 data columns and the two
            // audit values.
            lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstParam.Add(dbdata.CreateParameterW("@ContTyp", tbl.ContTyp));
            lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            lstParam.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            lstParam.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            lstParam.Add(dbdata.CreateParameterW("@PContCD", tbl.PContCD));
            lstParam.Add(dbdata.CreateParameterW("@ContFmt", tbl.ContFmt));
            lstParam.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS));
            lstParam.Add(dbdata.CreateParameter("@FstLblOutDTTM", tbl.FstLblOutDTTM));
            lstParam.Add(dbdata.CreateParameter("@OutCnt", tbl.OutCnt));
            lstParam.Add(dbdata.CreateParameterW("@BatOutFlg", tbl.BatOutFlg));
            lstParam.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            lstParam.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
            lstParam.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
            lstParam.Add(dbdata.CreateParameterW("@EndRec", tbl.EndRec));
            lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
            lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
            lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            lstParam.Add(dbdata.CreateParameter("@SndExDTTM", tbl.SndExDTTM));
            lstParam.Add(dbdata.CreateParameter("@SndExCnt", tbl.SndExCnt));
            lstParam.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
            lstParam.Add(dbdata.CreateParameterW("@NinBarCD", tbl.NinBarCD));
            lstParam.Add(dbdata.CreateParameterW("@NinCom1", tbl.NinCom1));
            lstParam.Add(dbdata.CreateParameterW("@NinCom2", tbl.NinCom2));
            lstParam.Add(dbdata.CreateParameterW("@NinCom3", tbl.NinCom3));
            lstParam.Add(dbdata.CreateParameterW("@NinCom4", tbl.NinCom4));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Overwrites all 23 data columns with the buffer's values; the key columns appear only
            // in the WHERE clause, so even this path never rewrites them.
            return dbdata.Execute("UPDATE GLTrzLblOut SET Can = @Can, ContCD = @ContCD, PContCD = @PContCD, ContFmt = @ContFmt, OutSTS = @OutSTS, FstLblOutDTTM = @FstLblOutDTTM, OutCnt = @OutCnt, BatOutFlg = @BatOutFlg, DispArea = @DispArea, DispDT = @DispDT, DispSeq = @DispSeq, EndRec = @EndRec, SndDTTM = @SndDTTM, SndCnt = @SndCnt, Snd = @Snd, SndExDTTM = @SndExDTTM, SndExCnt = @SndExCnt, SndEx = @SndEx, NinBarCD = @NinBarCD, NinCom1 = @NinCom1, NinCom2 = @NinCom2, NinCom3 = @NinCom3, NinCom4 = @NinCom4, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ContTyp = @ContTyp AND InContSeq = @InContSeq AND Seq = @Seq", lstParam);
        }

        /// <summary>
        /// Updates one GLTrzLblOutDevice row located by OutDT and OutSeq. Here RID, ContTyp,
        /// InContSeq and Seq are plain data columns and enter the SET list when they change; 17
        /// data columns can be written in all.
        /// </summary>
        private static CLError UpdateRecordGLTrzLblOutDevice(CLDataDBData dbdata, CLDataGLTrzLblOutDevice tbl)
        {
            List<IDbDataParameter> lstParam = new List<IDbDataParameter>();
            // Same branch rule as the other two methods: partial SET list only for an UPDATED
            // buffer with reported changes.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                var diffFields = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (diffFields.Count > 0)
                {
                    StringBuilder stbSql = new StringBuilder();
                    stbSql.Append("UPDATE GLTrzLblOutDevice SET ");
                    bool IsFirst = true;
                    // Both key parts are bound before the column checks because the closing WHERE
                    // clause needs them; OutDT uses CreateParameterW and OutSeq CreateParameter on
                    // both paths.
                    lstParam.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
                    lstParam.Add(dbdata.CreateParameter("@OutSeq", tbl.OutSeq));
                    if (diffFields.Contains("ExecID"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@ExecID", tbl.ExecID));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("ExecID = @ExecID");
                    }
                    if (diffFields.Contains("DeviceID"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("DeviceID = @DeviceID");
                    }
                    if (diffFields.Contains("Priority"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@Priority", tbl.Priority));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Priority = @Priority");
                    }
                    if (diffFields.Contains("OutSTS"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("OutSTS = @OutSTS");
                    }
                    // From here through Seq the columns share names with the GLTrzLblOut key, but
                    // in this table they are ordinary columns and are written like any other
                    // changed field.
                    if (diffFields.Contains("RID"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("RID = @RID");
                    }
                    if (diffFields.Contains("ContCD"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("ContCD = @ContCD");
                    }
                    if (diffFields.Contains("ContTyp"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@ContTyp", tbl.ContTyp));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("ContTyp = @ContTyp");
                    }
                    if (diffFields.Contains("InContSeq"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("InContSeq = @InContSeq");
                    }
                    if (diffFields.Contains("Seq"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("Seq = @Seq");
                    }
                    if (diffFields.Contains("LblCnt"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@LblCnt", tbl.LblCnt));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("LblCnt = @LblCnt");
                    }
                    if (diffFields.Contains("RefSheet"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@RefSheet", tbl.RefSheet));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("RefSheet = @RefSheet");
                    }
                    if (diffFields.Contains("OutDTTM"))
                    {
                        lstParam.Add(dbdata.CreateParameter("@OutDTTM", tbl.OutDTTM));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("OutDTTM = @OutDTTM");
                    }
                    if (diffFields.Contains("NinBarCD"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinBarCD", tbl.NinBarCD));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinBarCD = @NinBarCD");
                    }
                    if (diffFields.Contains("NinCom1"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom1", tbl.NinCom1));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom1 = @NinCom1");
                    }
                    if (diffFields.Contains("NinCom2"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom2", tbl.NinCom2));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom2 = @NinCom2");
                    }
                    if (diffFields.Contains("NinCom3"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom3", tbl.NinCom3));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom3 = @NinCom3");
                    }
                    if (diffFields.Contains("NinCom4"))
                    {
                        lstParam.Add(dbdata.CreateParameterW("@NinCom4", tbl.NinCom4));
                        if (!IsFirst)
                        {
                            stbSql.Append(", ");
                        }
                        IsFirst = false;
                        stbSql.Append("NinCom4 = @NinCom4");
                    }

                    // IsFirst is still true here only when every reported name missed the checks
                    // above, for instance only "OutDT" or "OutSeq"; the statement then just
                    // refreshes the audit columns of that row.
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    // Same UpSeq rule; the increment is evaluated by the database against the
                    // stored value, not a value from the buffer.
                    stbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // Example: with changes {"DeviceID", "OutSTS"} the parameter list reads
                    // @OutDT, @OutSeq, @DeviceID, @OutSTS, @UpPC, @UpStaff, six in total, and the
                    // SET list reads "DeviceID = @DeviceID, OutSTS = @OutSTS, UpSeq = ..., UpDTTM
                    // = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff".
                    lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpPC = @UpPC");
                    lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!IsFirst)
                    {
                        stbSql.Append(", ");
                    }
                    IsFirst = false;
                    stbSql.Append("UpStaff = @UpStaff");
                    // The row is matched on both key parts from the buffer; since neither is ever
                    // in the SET list, the key cannot be changed through this method.
                    stbSql.Append(" WHERE OutDT = @OutDT AND OutSeq = @OutSeq");
                    return dbdata.Execute(stbSql.ToString(), lstParam);
                }
            }

            // Full path: binds 21 parameters, the two key parts, all 17 data columns and the two
            // audit values.
            lstParam.Add(dbdata.CreateParameterW("@OutDT", tbl.OutDT));
            lstParam.Add(dbdata.CreateParameter("@OutSeq", tbl.OutSeq));
            lstParam.Add(dbdata.CreateParameter("@ExecID", tbl.ExecID));
            lstParam.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            lstParam.Add(dbdata.CreateParameterW("@Priority", tbl.Priority));
            lstParam.Add(dbdata.CreateParameterW("@OutSTS", tbl.OutSTS));
            lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
            lstParam.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            lstParam.Add(dbdata.CreateParameterW("@ContTyp", tbl.ContTyp));
            lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            lstParam.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            lstParam.Add(dbdata.CreateParameter("@LblCnt", tbl.LblCnt));
            lstParam.Add(dbdata.CreateParameterW("@RefSheet", tbl.RefSheet));
            lstParam.Add(dbdata.CreateParameter("@OutDTTM", tbl.OutDTTM));
            lstParam.Add(dbdata.CreateParameterW("@NinBarCD", tbl.NinBarCD));
            lstParam.Add(dbdata.CreateParameterW("@NinCom1", tbl.NinCom1));
            lstParam.Add(dbdata.CreateParameterW("@NinCom2", tbl.NinCom2));
            lstParam.Add(dbdata.CreateParameterW("@NinCom3", tbl.NinCom3));
            lstParam.Add(dbdata.CreateParameterW("@NinCom4", tbl.NinCom4));
            lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Writes all 17 data columns plus the audit columns in one statement and returns the
            // CLError from Execute directly.
            return dbdata.Execute("UPDATE GLTrzLblOutDevice SET ExecID = @ExecID, DeviceID = @DeviceID, Priority = @Priority, OutSTS = @OutSTS, RID = @RID, ContCD = @ContCD, ContTyp = @ContTyp, InContSeq = @InContSeq, Seq = @Seq, LblCnt = @LblCnt, RefSheet = @RefSheet, OutDTTM = @OutDTTM, NinBarCD = @NinBarCD, NinCom1 = @NinCom1, NinCom2 = @NinCom2, NinCom3 = @NinCom3, NinCom4 = @NinCom4, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OutDT = @OutDT AND OutSeq = @OutSeq", lstParam);
        }
        #endregion UpdateRecord functions

    }
}
