/*
 * Runs parameterized UPDATE statements for several tables through CLDataDBData.Execute and returns
 * the CLError that call gives back. UpdateRecordSysDefEnv writes the editable columns of one
 * SysDefEnv row, either just the changed ones or all of them. Most UpdateCanRecord methods change
 * only the Can column of the row matched by that table's key columns; the rest return CL_OK
 * without running a statement. Every statement that does run also sets the same four audit
 * columns: UpSeq, UpDTTM, UpPC and UpStaff. UpPC and UpStaff are read from CLAPF.Instance and
 * CLTrzCmdIO at each call, not cached, so each statement records whatever device and staff values
 * are current at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Writes the four editable columns (Can, Setting, ParamNM, Description) of the row picked
        /// out by ParamID and Seq. The key columns themselves are never assigned, so changing a key
        /// on the buffer moves the WHERE to another row rather than renaming this one. The result
        /// is whatever Execute returns for the one statement that runs.
        /// </summary>
        private static CLError UpdateRecordSysDefEnv(CLDataDBData dbdata, CLDataSysDefEnv tbl)
        {
            // Set and read only in the partial branch, where it decides whether a comma goes
            // before the next assignment.
            bool first;
            var pars = new List<IDbDataParameter>();

            // A partial SET list is built only when the buffer is in UPDATED and reports at least
            // one changed field. In any other state, or when nothing is reported as changed, the
            // code falls through to the full update below, which writes every editable column.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // ToLookup keys each name to itself, so Contains becomes a keyed check. A name
                // reported twice collapses to one key, so it still adds only one assignment and
                // one parameter. Count is the number of distinct names.
                var diffList = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Any distinct name counts here, even one that matches none of the four columns
                // below; in that case the statement still runs and changes only the audit columns.
                if (diffList.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.Append("UPDATE SysDefEnv SET ");
                    first = true;
                    // Both key parameters are added before any column check because the WHERE
                    // clause added at the end always refers to them.
                    pars.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
                    pars.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    // Each column adds its parameter and its SET assignment together, so every
                    // @name in the built text has a matching parameter and no parameter goes
                    // unused.
                    if (diffList.Contains("Can"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        // Puts a comma before every assignment except the first one written,
                        // whichever of the four columns that turns out to be.
                        if (!first) { sb.Append(", "); } first = false;
                        sb.Append("Can = @Can");
                    }
                    if (diffList.Contains("Setting"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
                        if (!first) { sb.Append(", "); } first = false;
                        sb.Append("Setting = @Setting");
                    }
                    if (diffList.Contains("ParamNM"))
                    {
                        pars.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
                        if (!first) { sb.Append(", "); } first = false;
                        sb.Append("ParamNM = @ParamNM");
                    }
                    if (diffList.Contains("Description"))
                    {
                        pars.Add(dbdata.CreateParameterW("@Description", tbl.Description));
                        if (!first) { sb.Append(", "); } first = false;
                        sb.Append("Description = @Description");
                    }
                    // If none of the four names matched, first is still true here, so UpSeq
                    // becomes the first assignment with no leading comma. For example, diff names
                    // {"Can","ParamNM"} give "SET Can = @Can, ParamNM = @ParamNM, UpSeq = ..." and
                    // so on.
                    if (!first) { sb.Append(", "); } first = false;
                    // The counter wraps instead of passing 32767, the largest signed 16-bit value.
                    // A row at 32766 becomes 32767, and a row at 32767 or above becomes 0. The
                    // same expression appears in every UPDATE in this class.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!first) { sb.Append(", "); } first = false;
                    // The timestamp comes from the database server's clock, not the client's, so
                    // rows written from different machines share one time source.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID and the staff ID are fetched fresh for this statement. Two
                    // calls made around a staff change can therefore record different UpStaff
                    // values.
                    pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!first) { sb.Append(", "); } first = false;
                    sb.Append("UpPC = @UpPC");
                    pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!first) { sb.Append(", "); } first = false;
                    sb.Append("UpStaff = @UpStaff");
                    // The WHERE matches on both key columns; a buffer whose ParamID and Seq match
                    // no row still reaches Execute.
                    sb.Append(" WHERE ParamID = @ParamID AND Seq = @Seq");
                    // Returning here keeps the full update below from also running for the same
                    // buffer.
                    return dbdata.Execute(sb.ToString(), pars);
                }
            }

            // Reached when the buffer is not in UPDATED or reports no changed names. All four
            // columns are written with the buffer's current values, including ones that did not
            // change. The parameter names match the partial branch, so the WHERE and audit
            // assignments read the same way.
            pars.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            pars.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            pars.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            pars.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    // Fixed statement text: the column list does not depend on the diff, unlike
                    // the built text above.
                    return dbdata.Execute("UPDATE SysDefEnv SET Can = @Can, Setting = @Setting, ParamNM = @ParamNM, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ParamID = @ParamID AND Seq = @Seq", pars);
        }

        /// <summary>
        /// Returns CL_OK without reading tbl or running any statement, so no ActiveServer row
        /// changes and the caller sees success.
        /// </summary>
        private static CLError UpdateCanRecordActiveServer(CLDataDBData dbdata, CLDataActiveServer tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Sets Can on the AuInfo rows whose AuthID matches, plus the shared audit columns; no
        /// other column of the row is written.
        /// </summary>
        private static CLError UpdateCanRecordAuInfo(CLDataDBData dbdata, CLDataAuInfo tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@AuthID", tbl.AuthID));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // AuthID is the only WHERE column, so every row with that AuthID receives the same Can
            // value.
            return dbdata.Execute("UPDATE AuInfo SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AuthID = @AuthID", pars);
        }

        /// <summary>
        /// Returns CL_OK at once; tbl is not read and GLCntArr is not touched.
        /// </summary>
        private static CLError UpdateCanRecordGLCntArr(CLDataDBData dbdata, CLDataGLCntArr tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Same as the GLCntArr case: CL_OK with no statement run against GLCntCont.
        /// </summary>
        private static CLError UpdateCanRecordGLCntCont(CLDataDBData dbdata, CLDataGLCntCont tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Returns CL_OK without touching GLCntLblDevice.
        /// </summary>
        private static CLError UpdateCanRecordGLCntLblDevice(CLDataDBData dbdata, CLDataGLCntLblDevice tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Returns CL_OK without touching GLCntLblDeviceID.
        /// </summary>
        private static CLError UpdateCanRecordGLCntLblDeviceID(CLDataDBData dbdata, CLDataGLCntLblDeviceID tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Returns CL_OK without touching GLCntNO.
        /// </summary>
        private static CLError UpdateCanRecordGLCntNO(CLDataDBData dbdata, CLDataGLCntNO tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Matches on the three columns RID, ItemCD and Seq, so only the rows sharing all three
        /// values get the new Can.
        /// </summary>
        private static CLError UpdateCanRecordGLDatCom(CLDataDBData dbdata, CLDataGLDatCom tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RID", tbl.RID));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // If no row matches the three key values, the statement changes nothing; the CLError
            // returned is whatever Execute gives for that.
            return dbdata.Execute("UPDATE GLDatCom SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", pars);
        }
        /// <summary>
        /// Returns CL_OK without touching GLDatHisOrder.
        /// </summary>
        private static CLError UpdateCanRecordGLDatHisOrder(CLDataDBData dbdata, CLDataGLDatHisOrder tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Matches on RID and ItemCD only. Unlike GLDatCom, Seq is not part of this key, so all
        /// rows for that pair are updated together.
        /// </summary>
        private static CLError UpdateCanRecordGLDatItem(CLDataDBData dbdata, CLDataGLDatItem tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RID", tbl.RID));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD", pars);
        }

        /// <summary>
        /// GLDatKey rows are matched on OtherSYS and HisCD rather than on RID. Both values are
        /// passed exactly as they sit on the buffer.
        /// </summary>
        private static CLError UpdateCanRecordGLDatKey(CLDataDBData dbdata, CLDataGLDatKey tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
            pars.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatKey SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE OtherSYS = @OtherSYS AND HisCD = @HisCD", pars);
        }

        /// <summary>
        /// RID alone picks the rows, so this is the narrowest WHERE clause among the RID-keyed
        /// updates in this class.
        /// </summary>
        private static CLError UpdateCanRecordGLDatOrder(CLDataDBData dbdata, CLDataGLDatOrder tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RID", tbl.RID));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatOrder SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID", pars);
        }

        /// <summary>
        /// Uses the same three-column key as GLDatCom (RID, ItemCD, Seq) and the same SET list.
        /// </summary>
        private static CLError UpdateCanRecordGLDatPic(CLDataDBData dbdata, CLDataGLDatPic tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RID", tbl.RID));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatPic SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", pars);
        }

        /// <summary>
        /// Uses a six-column key: the five columns shared with GLDatQcCom plus ItemCD. Each key
        /// value must equal the stored value exactly for the row to change.
        /// </summary>
        private static CLError UpdateCanRecordGLDatQc(CLDataDBData dbdata, CLDataGLDatQc tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            pars.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            pars.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            pars.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            pars.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // TestDT is compared by equality like the other key columns, so it must hold exactly
            // the stored value for the row to match.
            return dbdata.Execute("UPDATE GLDatQc SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT AND ItemCD = @ItemCD", pars);
        }

        /// <summary>
        /// Same key as GLDatQc without ItemCD, so one call can set Can on rows for several ItemCD
        /// values at once.
        /// </summary>
        private static CLError UpdateCanRecordGLDatQcCom(CLDataDBData dbdata, CLDataGLDatQcCom tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            pars.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            pars.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
            pars.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
            pars.Add(dbdata.CreateParameterW("@TestDT", tbl.TestDT));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatQcCom SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND QCCD = @QCCD AND QCCNC = @QCCNC AND TestDT = @TestDT", pars);
        }

        /// <summary>
        /// Matches on RID together with ContGrCD; other rows for the same RID keep their Can
        /// values.
        /// </summary>
        private static CLError UpdateCanRecordGLDatRNO(CLDataDBData dbdata, CLDataGLDatRNO tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RID", tbl.RID));
            pars.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatRNO SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ContGrCD = @ContGrCD", pars);
        }
        /// <summary>
        /// Returns CL_OK without touching GLDatTAT.
        /// </summary>
        private static CLError UpdateCanRecordGLDatTAT(CLDataDBData dbdata, CLDataGLDatTAT tbl)
        {
            return CLError.CL_OK;
        }

        /// <summary>
        /// Same key columns and SET list as GLDatPic, just against GLDatValid.
        /// </summary>
        private static CLError UpdateCanRecordGLDatValid(CLDataDBData dbdata, CLDataGLDatValid tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RID", tbl.RID));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatValid SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", pars);
        }

        /// <summary>
        /// Same shape as GLDatValid, applied to GLDatWave: three-column key, Can plus the audit
        /// columns.
        /// </summary>
        private static CLError UpdateCanRecordGLDatWave(CLDataDBData dbdata, CLDataGLDatWave tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RID", tbl.RID));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLDatWave SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq", pars);
        }

        /// <summary>
        /// Single-column key AddComCD; only Can and the audit columns change.
        /// </summary>
        private static CLError UpdateCanRecordGLMstAddCom(CLDataDBData dbdata, CLDataGLMstAddCom tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@AddComCD", tbl.AddComCD));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLMstAddCom SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AddComCD = @AddComCD", pars);
        }

        /// <summary>
        /// AddComGrCD and InpKey together select the rows. AddComGrCD goes through CreateParameter
        /// and InpKey through CreateParameterW, following the same split used for each column
        /// elsewhere in this class.
        /// </summary>
        private static CLError UpdateCanRecordGLMstAddComGr(CLDataDBData dbdata, CLDataGLMstAddComGr tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@AddComGrCD", tbl.AddComGrCD));
            pars.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLMstAddComGr SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AddComGrCD = @AddComGrCD AND InpKey = @InpKey", pars);
        }

        /// <summary>
        /// RuleID alone selects the GLMstAddItem rows to update.
        /// </summary>
        private static CLError UpdateCanRecordGLMstAddItem(CLDataDBData dbdata, CLDataGLMstAddItem tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameter("@RuleID", tbl.RuleID));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLMstAddItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RuleID = @RuleID", pars);
        }

        /// <summary>
        /// AnaCD plus AnaSeq form the key. The same pair also leads the keys of the QC tables and
        /// of GLMstAnaErrConv and GLMstAnaItem.
        /// </summary>
        private static CLError UpdateCanRecordGLMstAna(CLDataDBData dbdata, CLDataGLMstAna tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            pars.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            return dbdata.Execute("UPDATE GLMstAna SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq", pars);
        }

        /// <summary>
        /// Five-column key ending in Priority. Priority goes through CreateParameter like the other
        /// numeric-style keys, while the code columns go through CreateParameterW.
        /// </summary>
        private static CLError UpdateCanRecordGLMstAnaErrConv(CLDataDBData dbdata, CLDataGLMstAnaErrConv tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            pars.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            pars.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // A row differing only in Priority is left alone, so each Priority entry for the same
            // item has to be updated by its own call.
            return dbdata.Execute("UPDATE GLMstAnaErrConv SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND Priority = @Priority", pars);
        }

        /// <summary>
        /// Same key as GLMstAnaErrConv without Priority, so every Priority row for that combination
        /// would share one GLMstAnaItem row's Can change only if the tables were linked; here only
        /// GLMstAnaItem is written.
        /// </summary>
        private static CLError UpdateCanRecordGLMstAnaItem(CLDataDBData dbdata, CLDataGLMstAnaItem tbl)
        {
            var pars = new List<IDbDataParameter>();
            pars.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            pars.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            pars.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
            pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
            // Like every UpdateCanRecord statement here, this writes Can and the four audit
            // columns and nothing else, then returns Execute's CLError unchanged.
            return dbdata.Execute("UPDATE GLMstAnaItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", pars);
        }

    }
}
