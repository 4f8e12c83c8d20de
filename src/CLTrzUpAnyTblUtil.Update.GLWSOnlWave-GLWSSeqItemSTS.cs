/*
 * Writes single rows back to four tables (GLWSOnlWave, GLWSSaveItem, GLWSSeq and GLWSSeqItemSTS)
 * as static members of the partial CLTrzUpAnyTblUtil class. Each method takes a CLDataDBData
 * connection wrapper and one typed buffer, reads the buffer's state and its list of differing
 * field names, and chooses between a statement built from the changed columns and a fixed
 * statement covering every data column. Both paths add the same audit assignments, UpSeq, UpDTTM,
 * UpPC and UpStaff, and end with a WHERE clause on the table's key columns. The methods share no
 * state with each other, so they can be called in any order. Each returns the CLError from
 * dbdata.Execute unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;

/*
ファイル名称：
　CLTrzUpAnyTblUtil.cs

処理概要：
　テーブルの更新を共通化する機能

*/

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Writes one GLWSOnlWave row, found by RID, ItemCD, Seq and ReexmSeq. When the buffer is
        /// UPDATED and reports changed field names, only those columns are set. In every other
        /// case, including UPDATED with no reported differences, all data columns are written.
        /// Both paths also bump UpSeq and stamp UpDTTM, UpPC and UpStaff, so each call writes the
        /// row even when no data value changed.
        /// </summary>
        static CLError UpdateRecordGLWSOnlWave(CLDataDBData dbdata, CLDataGLWSOnlWave tbl)
        {
			
			// The list is created before the branch and the partial path returns from inside it,
			// so when control falls through to the full write the list is still empty and no
			// parameter name is added twice.
			List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            // Only the UPDATED state can take the partial path; any other buffer state goes
            // straight to the full write below.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Turning the names into a lookup keyed on themselves gives a cheap Contains test,
                // and a name reported twice becomes one key, so no column can be assigned twice in
                // the SET list.
                ILookup<string, string> hd = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Names outside the five data columns tested below, such as a key column, add
                // nothing to SET, but a non-empty list still sends the statement with only the
                // audit assignments.
                if (hd.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLWSOnlWave SET ");
                    // bFirstField decides whether a comma goes before the next assignment. For
                    // example, with WaveSize and BFitt changed, the SET text becomes "WaveSize =
                    // @WaveSize, BFitt = @BFitt" followed by the audit columns.
                    bool bFirstField = true;

                    // All four key parameters are added whatever changed, because the WHERE clause
                    // appended below refers to each of them; the values come from the buffer's
                    // current properties.
                    param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    param.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
                    param.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));

                    // Each block adds its parameter, its separator and its assignment together, so
                    // the SQL text and the parameter list stay in step. A new column needs one
                    // such block here and a matching parameter and assignment in the full
                    // statement below.
                    if (hd.Contains("Can"))
                    {
                        param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Can = @Can");
                    }

                    if (hd.Contains("WaveSize"))
                    {
                        param.Add(dbdata.CreateParameter("@WaveSize", tbl.WaveSize));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("WaveSize = @WaveSize");
                    }

                    if (hd.Contains("WaveRslt"))
                    {
                        param.Add(dbdata.CreateParameter("@WaveRslt", tbl.WaveRslt));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("WaveRslt = @WaveRslt");
                    }

                    if (hd.Contains("AlbFitt"))
                    {
                        param.Add(dbdata.CreateParameter("@AlbFitt", tbl.AlbFitt));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("AlbFitt = @AlbFitt");
                    }

                    if (hd.Contains("BFitt"))
                    {
                        param.Add(dbdata.CreateParameter("@BFitt", tbl.BFitt));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("BFitt = @BFitt");
                    }


                    // This check matters when none of the five data columns matched. bFirstField
                    // is still true then, so the text reads "SET UpSeq = ..." with no leading
                    // comma. The later checks in this block always see false.
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    // The counter is increased in the database and wraps instead of passing 32767.
                    // For example, 32766 becomes 32767, and 32767 becomes 0.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    // CURRENT_TIMESTAMP is evaluated by the database server, so UpDTTM carries the
                    // server's clock rather than the client's, and no parameter is needed for it.
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID and the staff ID below are read at each call, so the row
                    // records whoever is current when the write runs, not when the buffer was
                    // filled.
                    param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpPC = @UpPC");
                    param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The WHERE clause is appended last with a leading space, after every SET
                    // assignment; all four key conditions must match for the row to be written.
                    sb.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq");

                    // The CLError from Execute is returned as it is; this method does not check
                    // how many rows were affected.
                    return dbdata.Execute(sb.ToString(), param);
                }
            }

            // Full-write path: the list is empty here (see above), and the same four key
            // parameters are added first.
            param.Add(dbdata.CreateParameter("@RID", tbl.RID));
            param.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            param.Add(dbdata.CreateParameter("@ReexmSeq", tbl.ReexmSeq));
            // Every data column is bound. Each column uses the same parameter-creation call as in
            // the partial path, so a value is passed the same way whichever path runs.
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@WaveSize", tbl.WaveSize));
            param.Add(dbdata.CreateParameter("@WaveRslt", tbl.WaveRslt));
            param.Add(dbdata.CreateParameter("@AlbFitt", tbl.AlbFitt));
            param.Add(dbdata.CreateParameter("@BFitt", tbl.BFitt));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			
			// The fixed statement sets the five data columns and the same four audit expressions
			// as the built statement, so the two paths differ only in which data columns they
			// overwrite.
			return dbdata.Execute("UPDATE GLWSOnlWave SET Can = @Can, WaveSize = @WaveSize, WaveRslt = @WaveRslt, AlbFitt = @AlbFitt, BFitt = @BFitt, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq AND ReexmSeq = @ReexmSeq", param);
        }
        /// <summary>
        /// Writes one GLWSSaveItem row, located by RID, AppID, ItemCD, SaveSeq and Seq, using the
        /// same two-path scheme as UpdateRecordGLWSOnlWave. An UPDATED buffer that reports changed
        /// names gets only those of Can, RsltTyp, Rslt, RsltExt, RsltCD and Adopt in its SET list;
        /// any other case writes all six data columns. Both paths bump UpSeq and stamp UpDTTM, UpPC
        /// and UpStaff.
        /// </summary>
        static CLError UpdateRecordGLWSSaveItem(CLDataDBData dbdata, CLDataGLWSSaveItem tbl)
        {
			
			// Created outside the branch; the partial path returns, so the full path below always
			// starts from an empty list.
			List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // A lookup of the diff names to themselves collapses repeats and supports
                // Contains; the check below counts distinct names.
                ILookup<string, string> hd = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (hd.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLWSSaveItem SET ");
                    bool bFirstField = true;

                    // All five key parameters are bound up front because the WHERE clause
                    // references each of them; a reported change to a key name adds no SET
                    // assignment.
                    param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                    param.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
                    param.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
                    param.Add(dbdata.CreateParameter("@SaveSeq", tbl.SaveSeq));
                    param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

                    // Can is the first candidate column. If it did not change, the first column
                    // that did change still sees bFirstField as true and gets no leading comma.
                    if (hd.Contains("Can"))
                    {
                        param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Can = @Can");
                    }

                    if (hd.Contains("RsltTyp"))
                    {
                        param.Add(dbdata.CreateParameterW("@RsltTyp", tbl.RsltTyp));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("RsltTyp = @RsltTyp");
                    }

                    // Rslt and RsltExt are tested by separate names, so a change to one writes
                    // only that column.
                    if (hd.Contains("Rslt"))
                    {
                        param.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Rslt = @Rslt");
                    }

                    if (hd.Contains("RsltExt"))
                    {
                        param.Add(dbdata.CreateParameterW("@RsltExt", tbl.RsltExt));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("RsltExt = @RsltExt");
                    }

                    // RsltCD is bound through CreateParameter while its neighbours use
                    // CreateParameterW, matching the call used for it in the full path below.
                    if (hd.Contains("RsltCD"))
                    {
                        param.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("RsltCD = @RsltCD");
                    }

                    // Adopt is the last data column checked; a new column block for this table
                    // would go after it and before the audit assignments.
                    if (hd.Contains("Adopt"))
                    {
                        param.Add(dbdata.CreateParameterW("@Adopt", tbl.Adopt));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Adopt = @Adopt");
                    }


                    // If none of the six data columns matched, this comma is skipped, and the
                    // statement sets only the audit columns, still keyed by the five WHERE
                    // conditions.
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    // Same wrap as the other tables: a stored UpSeq of 32767 becomes 0, and any
                    // lower value goes up by one.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device ID is taken from CLAPF.Instance at call time, as in every method
                    // here.
                    param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpPC = @UpPC");
                    param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpStaff = @UpStaff");

                    // Five conditions identify the row; if the buffer's key values match no row,
                    // the statement updates nothing, and any result of that comes from Execute.
                    sb.Append(" WHERE RID = @RID AND AppID = @AppID AND ItemCD = @ItemCD AND SaveSeq = @SaveSeq AND Seq = @Seq");

                    // The partial path ends here; falling through would add the key parameters a
                    // second time.
                    return dbdata.Execute(sb.ToString(), param);
                }
            }

            // Full write: five key parameters, then all six data columns, then the two audit
            // parameters.
            param.Add(dbdata.CreateParameter("@RID", tbl.RID));
            param.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            param.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            param.Add(dbdata.CreateParameter("@SaveSeq", tbl.SaveSeq));
            param.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameterW("@RsltTyp", tbl.RsltTyp));
            param.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
            param.Add(dbdata.CreateParameterW("@RsltExt", tbl.RsltExt));
            param.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
            param.Add(dbdata.CreateParameterW("@Adopt", tbl.Adopt));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			
			// One fixed statement with all six data columns and the four audit expressions,
			// filtered by the same five-column key as the built statement.
			return dbdata.Execute("UPDATE GLWSSaveItem SET Can = @Can, RsltTyp = @RsltTyp, Rslt = @Rslt, RsltExt = @RsltExt, RsltCD = @RsltCD, Adopt = @Adopt, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND AppID = @AppID AND ItemCD = @ItemCD AND SaveSeq = @SaveSeq AND Seq = @Seq", param);
        }
        /// <summary>
        /// Writes one GLWSSeq row, located by AssyDT, WSCD and WSSeq, with the same choice between
        /// changed columns and a full write. This table has the widest set of data columns in this
        /// class, twenty-three, and RID is among them rather than in the key, so RID can be
        /// reassigned here.
        /// </summary>
        static CLError UpdateRecordGLWSSeq(CLDataDBData dbdata, CLDataGLWSSeq tbl)
        {
			
			// Empty until a path fills it; the returning partial path keeps the full path from
			// seeing its parameters.
			List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // Collapsing the names into a lookup keeps each of the twenty-three checks below a
                // keyed test.
                ILookup<string, string> hd = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (hd.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLWSSeq SET ");
                    bool bFirstField = true;

                    // Three key parameters, always bound on this path because the WHERE clause
                    // uses all three.
                    param.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
                    param.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
                    param.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));

                    // Each block pairs one Contains test with one parameter and one assignment;
                    // the column order here is the same as in the full statement, which makes the
                    // two easy to compare.
                    if (hd.Contains("Can"))
                    {
                        param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Can = @Can");
                    }

                    // Here RID is an ordinary data column, so a reported RID change is written to
                    // the row rather than used to find it.
                    if (hd.Contains("RID"))
                    {
                        param.Add(dbdata.CreateParameter("@RID", tbl.RID));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("RID = @RID");
                    }

                    if (hd.Contains("InContSeq"))
                    {
                        param.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("InContSeq = @InContSeq");
                    }

                    // Snd and Emg follow the same pattern; only names reported by
                    // GetDiffFieldNames reach the SET list.
                    if (hd.Contains("Snd"))
                    {
                        param.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Snd = @Snd");
                    }

                    if (hd.Contains("Emg"))
                    {
                        param.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Emg = @Emg");
                    }

                    if (hd.Contains("CarID"))
                    {
                        param.Add(dbdata.CreateParameterW("@CarID", tbl.CarID));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("CarID = @CarID");
                    }

                    // RackID and RackPos are checked separately, so changing one does not rewrite
                    // the other.
                    if (hd.Contains("RackID"))
                    {
                        param.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("RackID = @RackID");
                    }

                    if (hd.Contains("RackPos"))
                    {
                        param.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("RackPos = @RackPos");
                    }

                    if (hd.Contains("LblSTS"))
                    {
                        param.Add(dbdata.CreateParameterW("@LblSTS", tbl.LblSTS));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("LblSTS = @LblSTS");
                    }

                    if (hd.Contains("PrnSTS"))
                    {
                        param.Add(dbdata.CreateParameterW("@PrnSTS", tbl.PrnSTS));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("PrnSTS = @PrnSTS");
                    }

                    // PrnDTTM is written from the buffer's value, unlike UpDTTM, which is always
                    // set from the database clock.
                    if (hd.Contains("PrnDTTM"))
                    {
                        param.Add(dbdata.CreateParameter("@PrnDTTM", tbl.PrnDTTM));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("PrnDTTM = @PrnDTTM");
                    }

                    if (hd.Contains("RsltSTS"))
                    {
                        param.Add(dbdata.CreateParameterW("@RsltSTS", tbl.RsltSTS));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("RsltSTS = @RsltSTS");
                    }

                    if (hd.Contains("DispArea"))
                    {
                        param.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("DispArea = @DispArea");
                    }

                    // DispDT uses CreateParameterW and DispSeq uses CreateParameter, in both
                    // paths, so each column is bound by the same call wherever it appears.
                    if (hd.Contains("DispDT"))
                    {
                        param.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("DispDT = @DispDT");
                    }

                    if (hd.Contains("DispSeq"))
                    {
                        param.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("DispSeq = @DispSeq");
                    }

                    if (hd.Contains("DispTyp"))
                    {
                        param.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("DispTyp = @DispTyp");
                    }

                    if (hd.Contains("AnaErr"))
                    {
                        param.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("AnaErr = @AnaErr");
                    }

                    if (hd.Contains("AnaCD"))
                    {
                        param.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("AnaCD = @AnaCD");
                    }

                    // AnaSeq uses CreateParameterW here, while ReexmCnt below uses
                    // CreateParameter; the full path keeps the same pairing.
                    if (hd.Contains("AnaSeq"))
                    {
                        param.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("AnaSeq = @AnaSeq");
                    }

                    if (hd.Contains("ReexmCnt"))
                    {
                        param.Add(dbdata.CreateParameter("@ReexmCnt", tbl.ReexmCnt));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("ReexmCnt = @ReexmCnt");
                    }

                    if (hd.Contains("Unusual"))
                    {
                        param.Add(dbdata.CreateParameterW("@Unusual", tbl.Unusual));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Unusual = @Unusual");
                    }

                    if (hd.Contains("Valid"))
                    {
                        param.Add(dbdata.CreateParameterW("@Valid", tbl.Valid));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Valid = @Valid");
                    }

                    // Valid and FinalValid are separate names, so a change to one leaves the other
                    // column as stored.
                    if (hd.Contains("FinalValid"))
                    {
                        param.Add(dbdata.CreateParameterW("@FinalValid", tbl.FinalValid));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("FinalValid = @FinalValid");
                    }

                    if (hd.Contains("UserUp"))
                    {
                        param.Add(dbdata.CreateParameterW("@UserUp", tbl.UserUp));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("UserUp = @UserUp");
                    }

                    // QcErrStop is the last data column checked before the audit block.
                    if (hd.Contains("QcErrStop"))
                    {
                        param.Add(dbdata.CreateParameterW("@QcErrStop", tbl.QcErrStop));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("QcErrStop = @QcErrStop");
                    }


                    // This is the only separator check in the audit block that can find
                    // bFirstField still true: when none of the twenty-three data columns changed,
                    // UpSeq becomes the first assignment after SET.
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    // Example: a stored UpSeq of 100 becomes 101, and 32767 becomes 0.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpPC = @UpPC");
                    // The staff ID is read from CLTrzCmdIO at the moment of the write.
                    param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The row is found only by AssyDT, WSCD and WSSeq; RID plays no part in
                    // locating it.
                    sb.Append(" WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq");

                    // Returns whatever Execute reports; a statement that matched no row is not
                    // treated differently here.
                    return dbdata.Execute(sb.ToString(), param);
                }
            }

            // Full write: the three key parameters, then every data column in the order of the SET
            // list below.
            param.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
            param.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            param.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameter("@RID", tbl.RID));
            param.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            param.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            param.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
            param.Add(dbdata.CreateParameterW("@CarID", tbl.CarID));
            param.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
            param.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
            param.Add(dbdata.CreateParameterW("@LblSTS", tbl.LblSTS));
            param.Add(dbdata.CreateParameterW("@PrnSTS", tbl.PrnSTS));
            param.Add(dbdata.CreateParameter("@PrnDTTM", tbl.PrnDTTM));
            param.Add(dbdata.CreateParameterW("@RsltSTS", tbl.RsltSTS));
            param.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
            param.Add(dbdata.CreateParameterW("@DispDT", tbl.DispDT));
            param.Add(dbdata.CreateParameter("@DispSeq", tbl.DispSeq));
            param.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
            param.Add(dbdata.CreateParameterW("@AnaErr", tbl.AnaErr));
            param.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            param.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            param.Add(dbdata.CreateParameter("@ReexmCnt", tbl.ReexmCnt));
            param.Add(dbdata.CreateParameterW("@Unusual", tbl.Unusual));
            param.Add(dbdata.CreateParameterW("@Valid", tbl.Valid));
            param.Add(dbdata.CreateParameterW("@FinalValid", tbl.FinalValid));
            param.Add(dbdata.CreateParameterW("@UserUp", tbl.UserUp));
            param.Add(dbdata.CreateParameterW("@QcErrStop", tbl.QcErrStop));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			
			// The full statement overwrites all twenty-three data columns with the buffer's
			// values, including RID, and adds the four audit expressions.
			return dbdata.Execute("UPDATE GLWSSeq SET Can = @Can, RID = @RID, InContSeq = @InContSeq, Snd = @Snd, Emg = @Emg, CarID = @CarID, RackID = @RackID, RackPos = @RackPos, LblSTS = @LblSTS, PrnSTS = @PrnSTS, PrnDTTM = @PrnDTTM, RsltSTS = @RsltSTS, DispArea = @DispArea, DispDT = @DispDT, DispSeq = @DispSeq, DispTyp = @DispTyp, AnaErr = @AnaErr, AnaCD = @AnaCD, AnaSeq = @AnaSeq, ReexmCnt = @ReexmCnt, Unusual = @Unusual, Valid = @Valid, FinalValid = @FinalValid, UserUp = @UserUp, QcErrStop = @QcErrStop, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq", param);
        }
        /// <summary>
        /// Writes one GLWSSeqItemSTS row, located by AssyDT, WSCD, WSSeq and ItemCD. An UPDATED
        /// buffer that reports changes writes only those of Can and WSSTS; any other case writes
        /// both columns. Either way the audit columns are set.
        /// </summary>
        static CLError UpdateRecordGLWSSeqItemSTS(CLDataDBData dbdata, CLDataGLWSSeqItemSTS tbl)
        {
			
			// Starts empty; the partial path returns before the full path can add its parameters.
			List<System.Data.IDbDataParameter> param = new List<System.Data.IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // The lookup keys are the distinct changed names; only Can and WSSTS are looked
                // for below.
                ILookup<string, string> hd = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (hd.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("UPDATE GLWSSeqItemSTS SET ");
                    bool bFirstField = true;

                    // Four key parameters, always bound on this path because each appears in the
                    // WHERE clause.
                    param.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
                    param.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
                    param.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
                    param.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));

                    // Can is checked first, so if it changed it takes no leading comma.
                    if (hd.Contains("Can"))
                    {
                        param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("Can = @Can");
                    }

                    // If Can did not change, WSSTS becomes the first assignment and gets no
                    // leading comma.
                    if (hd.Contains("WSSTS"))
                    {
                        param.Add(dbdata.CreateParameterW("@WSSTS", tbl.WSSTS));
                        if (bFirstField == false)
                            sb.Append(", ");
                        bFirstField = false;
                        sb.Append("WSSTS = @WSSTS");
                    }


                    // This method has the same invariant as the other updates: the audit columns
                    // are always appended, so an UPDATED buffer with neither Can nor WSSTS changed
                    // still produces a valid statement.
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    // UpSeq wraps from 32767 to 0, as in the other tables.
                    sb.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpDTTM = CURRENT_TIMESTAMP");
                    // The device and staff parameters are added next to their assignments, so each
                    // placeholder in the built text has its parameter in the list.
                    param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpPC = @UpPC");
                    param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (bFirstField == false)
                        sb.Append(", ");
                    bFirstField = false;
                    sb.Append("UpStaff = @UpStaff");

                    // The four key conditions are appended after all assignments; the key values
                    // are the buffer's current ones.
                    sb.Append(" WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq AND ItemCD = @ItemCD");

                    // The CLError from Execute is passed back to the caller unchanged.
                    return dbdata.Execute(sb.ToString(), param);
                }
            }

            // Full write: the four key parameters, both data columns and the two audit parameters;
            // the list is empty before this point.
            param.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
            param.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            param.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
            param.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
            param.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            param.Add(dbdata.CreateParameterW("@WSSTS", tbl.WSSTS));
            param.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            param.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			
			// The fixed statement always writes both Can and WSSTS plus the audit expressions,
			// using the same four-column WHERE clause as the built statement.
			return dbdata.Execute("UPDATE GLWSSeqItemSTS SET Can = @Can, WSSTS = @WSSTS, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AssyDT = @AssyDT AND WSCD = @WSCD AND WSSeq = @WSSeq AND ItemCD = @ItemCD", param);
        }
    }
}
