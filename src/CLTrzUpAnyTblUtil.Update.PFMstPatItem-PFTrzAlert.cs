/*
 * Writes in-memory records back to five tables, with one private static method per table that
 * targets a single row through that table's key columns in the WHERE clause. Each method checks
 * the record's state. A record in the UPDATED state with a non-empty set of changed field names
 * gets an UPDATE whose SET clause lists only the recognized changed columns; every other case
 * falls through to an UPDATE that rewrites all non-key columns. Both paths add the same four audit
 * assignments and return the CLError from dbdata.Execute unchanged. The methods share no state:
 * each call builds its own parameter list and SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Talnovan.LRP;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;
using Talnovan.LRP.CheckDigit;
namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {



        /// <summary>
        /// Updates one PFMstPatItem row, matched on the composite key PatItemCD plus StartDT. The
        /// key columns appear only in the WHERE clause, so this method can never change a row's
        /// key, even when the diff names them.
        /// </summary>
        private static CLError UpdateRecordPFMstPatItem(CLDataDBData dbdata, CLDataPFMstPatItem tbl)
        {
            // One list serves both paths. Only one path reaches its Execute call, because the
            // partial path returns before the full path adds anything, so the two parameter sets
            // never mix.
            IList<IDbDataParameter> arrParams = new List<IDbDataParameter>();
            // Only a record in the UPDATED state has a baseline to compare against. Any other state
            // skips straight to the full update, which writes every column.
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                // A lookup keyed on the name itself collapses duplicates. A field reported twice
                // still yields a single assignment and a single parameter, and Count counts
                // distinct names.
                ILookup<string, string> lkDiffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                // Zero changed fields does not end the method here. Control falls through to the
                // full update after the if block, so a record in the UPDATED state with no reported
                // changes still has every column rewritten and its audit columns refreshed.
                if (lkDiffFieldNames.Count > 0)
                {
					StringBuilder query = new StringBuilder();
					// The statement is built piece by piece: the table prefix, then one assignment
					// per changed column in a fixed order, then the audit columns, then the WHERE
					// clause.
					query.Append("UPDATE PFMstPatItem SET ");
                    // isFirst tracks whether any assignment has been written yet, so that a comma
                    // goes before every assignment except the first one.
                    bool isFirst = true;
                    // Key parameters are bound whatever the diff contains, because the WHERE
                    // clause added at the end always refers to them.
                    arrParams.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
                    arrParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

					// Each block handles one column: bind the current value, add a separator if
					// needed, then add the assignment. A changed name with no matching block is
					// ignored, but it still counted toward the Count check above.
					if ( lkDiffFieldNames.Contains("EndDT")) {
								arrParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));

								// Example: if the diff holds Can and ViewSeq, the first block sets
								// isFirst to false with no comma, and the second adds ", ", giving
								// "Can = @Can, ViewSeq = @ViewSeq".
								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("EndDT = @EndDT");
					};

					if ( lkDiffFieldNames.Contains("Can")) {
								arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("Can = @Can");
					};

					if ( lkDiffFieldNames.Contains("ItemANM")) {
								arrParams.Add(dbdata.CreateParameterW("@ItemANM", tbl.ItemANM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ItemANM = @ItemANM");
					};

					if ( lkDiffFieldNames.Contains("ItemPNM")) {
								arrParams.Add(dbdata.CreateParameterW("@ItemPNM", tbl.ItemPNM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ItemPNM = @ItemPNM");
					};

					if ( lkDiffFieldNames.Contains("ItemFNM")) {
								arrParams.Add(dbdata.CreateParameterW("@ItemFNM", tbl.ItemFNM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ItemFNM = @ItemFNM");
					};

					if ( lkDiffFieldNames.Contains("PatItemTyp")) {
								arrParams.Add(dbdata.CreateParameterW("@PatItemTyp", tbl.PatItemTyp));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("PatItemTyp = @PatItemTyp");
					};

					if ( lkDiffFieldNames.Contains("RsltInpFlg")) {
								arrParams.Add(dbdata.CreateParameterW("@RsltInpFlg", tbl.RsltInpFlg));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("RsltInpFlg = @RsltInpFlg");
					};

					if ( lkDiffFieldNames.Contains("ViewSeq")) {
								arrParams.Add(dbdata.CreateParameterW("@ViewSeq", tbl.ViewSeq));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ViewSeq = @ViewSeq");
					};

					if ( lkDiffFieldNames.Contains("RsltGrCD")) {
								// RsltGrCD is built with CreateParameter rather than
								// CreateParameterW, and the full path below does the same. When
								// adding a column, use the same builder in both paths so the
								// column binds the same way whichever path runs.
								arrParams.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("RsltGrCD = @RsltGrCD");
					};

				
					// The audit assignments are added unconditionally, so the SET clause is never
					// empty. If the diff held only unrecognized names, isFirst is still true here,
					// and UpSeq becomes the first assignment with no leading comma.
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					// The counter wraps instead of growing without bound. 32766 becomes 32767, and
					// 32767 (or anything above it) becomes 0, so a value in 0..32767 stays in that
					// range.
					query.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (!isFirst) { query.Append(", "); }; isFirst=false;
					// The timestamp comes from the database server's clock when the statement
					// runs, not from the client, so no parameter is bound for it.
					query.Append("UpDTTM = CURRENT_TIMESTAMP");

					// The device ID is read from the application singleton at call time, so the
					// row records whichever device performs the write.
					arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpPC = @UpPC");

                    // The staff ID is fetched for each call, so the row records the staff member
                    // current at the moment of the write.
                    arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpStaff = @UpStaff");

					// The leading space keeps WHERE separate from the last SET assignment, which
					// is always UpStaff.
					query.Append(" WHERE PatItemCD = @PatItemCD AND StartDT = @StartDT");

					// The result of Execute is passed back as is. This method does not check how
					// many rows matched the key.
					return dbdata.Execute(query.ToString(), arrParams);
				}
			}
			//実質的にMasterUpdate実行
            arrParams.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
            arrParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			// Full path: reached for any state other than UPDATED, or for an UPDATED record whose
			// diff is empty. It binds every non-key column from the record's current values.
			arrParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			arrParams.Add(dbdata.CreateParameterW("@ItemANM", tbl.ItemANM));
			arrParams.Add(dbdata.CreateParameterW("@ItemPNM", tbl.ItemPNM));
			arrParams.Add(dbdata.CreateParameterW("@ItemFNM", tbl.ItemFNM));
			arrParams.Add(dbdata.CreateParameterW("@PatItemTyp", tbl.PatItemTyp));
			arrParams.Add(dbdata.CreateParameterW("@RsltInpFlg", tbl.RsltInpFlg));
			arrParams.Add(dbdata.CreateParameterW("@ViewSeq", tbl.ViewSeq));
			arrParams.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
			arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// The column list here must be kept in step with the per-column blocks above. A column
			// added to only one path would be written on some updates and silently skipped on
			// others.
			return dbdata.Execute("UPDATE PFMstPatItem SET EndDT = @EndDT, Can = @Can, ItemANM = @ItemANM, ItemPNM = @ItemPNM, ItemFNM = @ItemFNM, PatItemTyp = @PatItemTyp, RsltInpFlg = @RsltInpFlg, ViewSeq = @ViewSeq, RsltGrCD = @RsltGrCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PatItemCD = @PatItemCD AND StartDT = @StartDT", arrParams);
        }



        /// <summary>
        /// Updates one PFMstPatItemRsltGr row, matched on RsltGrCD and InpKey. It follows the same
        /// two-path pattern: only changed columns for an UPDATED record with a non-empty diff,
        /// otherwise every non-key column.
        /// </summary>
        private static CLError UpdateRecordPFMstPatItemRsltGr(CLDataDBData dbdata, CLDataPFMstPatItemRsltGr tbl)
        {
            IList<IDbDataParameter> arrParams = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<string, string> lkDiffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (lkDiffFieldNames.Count > 0)
                {
					StringBuilder query = new StringBuilder();
					query.Append("UPDATE PFMstPatItemRsltGr SET ");
                    bool isFirst = true;
                    // The two key parts are built differently, RsltGrCD with CreateParameter and
                    // InpKey with CreateParameterW, and the full path repeats that choice.
                    arrParams.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
                    arrParams.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));

					// Only Can, RsltGrNM and Rslt can be changed here. A diff naming only a key
					// column produces an update of the audit columns alone.
					if ( lkDiffFieldNames.Contains("Can")) {
								arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("Can = @Can");
					};

					if ( lkDiffFieldNames.Contains("RsltGrNM")) {
								arrParams.Add(dbdata.CreateParameterW("@RsltGrNM", tbl.RsltGrNM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("RsltGrNM = @RsltGrNM");
					};

					if ( lkDiffFieldNames.Contains("Rslt")) {
								arrParams.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("Rslt = @Rslt");
					};

				
					// With no recognized change, isFirst is still true here, so UpSeq opens the
					// SET clause without a comma.
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpDTTM = CURRENT_TIMESTAMP");

					arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpPC = @UpPC");

                    arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpStaff = @UpStaff");

					// Both key parts must match, so a record whose InpKey differs from the stored
					// row updates nothing.
					query.Append(" WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey");

					return dbdata.Execute(query.ToString(), arrParams);
				}
			}
			//実質的にMasterUpdate実行
            arrParams.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
            arrParams.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
			// Full path: every non-key column is rewritten, along with the same audit assignments
			// as the partial path.
			arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			arrParams.Add(dbdata.CreateParameterW("@RsltGrNM", tbl.RsltGrNM));
			arrParams.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
			arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Compared with the partial path, only the set of assigned data columns differs. The
			// WHERE clause and the audit assignments are the same text.
			return dbdata.Execute("UPDATE PFMstPatItemRsltGr SET Can = @Can, RsltGrNM = @RsltGrNM, Rslt = @Rslt, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RsltGrCD = @RsltGrCD AND InpKey = @InpKey", arrParams);
        }



        /// <summary>
        /// Updates one PFMstRace row, matched on the single key RaceCD. Only Can and RaceNM are
        /// data columns, so a partial update assigns at most two of them before the audit columns.
        /// </summary>
        private static CLError UpdateRecordPFMstRace(CLDataDBData dbdata, CLDataPFMstRace tbl)
        {
            IList<IDbDataParameter> arrParams = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<string, string> lkDiffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (lkDiffFieldNames.Count > 0)
                {
					StringBuilder query = new StringBuilder();
					query.Append("UPDATE PFMstRace SET ");
                    bool isFirst = true;
                    // RaceCD is bound before the diff is checked, because the WHERE clause always
                    // needs it, even when only audit columns end up assigned.
                    arrParams.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));

					// Example: a diff of just RaceNM skips this block, leaving isFirst true, so
					// RaceNM is written without a leading comma.
					if ( lkDiffFieldNames.Contains("Can")) {
								arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("Can = @Can");
					};

					if ( lkDiffFieldNames.Contains("RaceNM")) {
								arrParams.Add(dbdata.CreateParameterW("@RaceNM", tbl.RaceNM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("RaceNM = @RaceNM");
					};

				
					// From here on the audit assignments are the same as in the other methods,
					// including the wrap of UpSeq from 32767 to 0.
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpDTTM = CURRENT_TIMESTAMP");

					arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpPC = @UpPC");

                    arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpStaff = @UpStaff");

					// The single-column key means the statement can touch at most one row only if
					// RaceCD is unique in the table.
					query.Append(" WHERE RaceCD = @RaceCD");

					return dbdata.Execute(query.ToString(), arrParams);
				}
			}
			//実質的にMasterUpdate実行
            arrParams.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));
			// Full path binds both data columns whatever their state, so unchanged values are
			// written back as they are.
			arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			arrParams.Add(dbdata.CreateParameterW("@RaceNM", tbl.RaceNM));
			arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Both paths must keep the same data columns; a new PFMstRace column needs a diff
			// block above and an assignment here.
			return dbdata.Execute("UPDATE PFMstRace SET Can = @Can, RaceNM = @RaceNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RaceCD = @RaceCD", arrParams);
        }



        /// <summary>
        /// Updates one PFMstStaff row, matched on StaffID alone. Unlike PFMstPatItem, StartDT is an
        /// ordinary column here and can be changed by either path.
        /// </summary>
        private static CLError UpdateRecordPFMstStaff(CLDataDBData dbdata, CLDataPFMstStaff tbl)
        {
            IList<IDbDataParameter> arrParams = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<string, string> lkDiffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (lkDiffFieldNames.Count > 0)
                {
					StringBuilder query = new StringBuilder();
					query.Append("UPDATE PFMstStaff SET ");
                    bool isFirst = true;
                    // StaffID is built with CreateParameter, while every data column in this
                    // method uses CreateParameterW, in both paths.
                    arrParams.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));

					// StartDT is checked against the diff like any other data column, because it
					// is not part of this table's key.
					if ( lkDiffFieldNames.Contains("StartDT")) {
								arrParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("StartDT = @StartDT");
					};

					if ( lkDiffFieldNames.Contains("EndDT")) {
								arrParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("EndDT = @EndDT");
					};

					if ( lkDiffFieldNames.Contains("Can")) {
								arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("Can = @Can");
					};

					if ( lkDiffFieldNames.Contains("StaffCD")) {
								arrParams.Add(dbdata.CreateParameterW("@StaffCD", tbl.StaffCD));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("StaffCD = @StaffCD");
					};

					if ( lkDiffFieldNames.Contains("StaffTyp")) {
								arrParams.Add(dbdata.CreateParameterW("@StaffTyp", tbl.StaffTyp));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("StaffTyp = @StaffTyp");
					};

					if ( lkDiffFieldNames.Contains("StaffNM")) {
								arrParams.Add(dbdata.CreateParameterW("@StaffNM", tbl.StaffNM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("StaffNM = @StaffNM");
					};

					if ( lkDiffFieldNames.Contains("StaffNMKana")) {
								arrParams.Add(dbdata.CreateParameterW("@StaffNMKana", tbl.StaffNMKana));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("StaffNMKana = @StaffNMKana");
					};

					if ( lkDiffFieldNames.Contains("SectionCD")) {
								arrParams.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("SectionCD = @SectionCD");
					};

					if ( lkDiffFieldNames.Contains("FacilitiesCD")) {
								arrParams.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("FacilitiesCD = @FacilitiesCD");
					};

					if ( lkDiffFieldNames.Contains("DeptCD")) {
								arrParams.Add(dbdata.CreateParameterW("@DeptCD", tbl.DeptCD));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("DeptCD = @DeptCD");
					};

					if ( lkDiffFieldNames.Contains("WardCD")) {
								arrParams.Add(dbdata.CreateParameterW("@WardCD", tbl.WardCD));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("WardCD = @WardCD");
					};

					if ( lkDiffFieldNames.Contains("TelNO")) {
								arrParams.Add(dbdata.CreateParameterW("@TelNO", tbl.TelNO));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("TelNO = @TelNO");
					};

					if ( lkDiffFieldNames.Contains("Description")) {
								arrParams.Add(dbdata.CreateParameterW("@Description", tbl.Description));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("Description = @Description");
					};

					// The diff blocks run in a fixed order, which decides the order of assignments
					// in the SET clause, not the order of names in the diff.
					if ( lkDiffFieldNames.Contains("MailAddress")) {
								arrParams.Add(dbdata.CreateParameterW("@MailAddress", tbl.MailAddress));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("MailAddress = @MailAddress");
					};

					if ( lkDiffFieldNames.Contains("PdaAddress")) {
								arrParams.Add(dbdata.CreateParameterW("@PdaAddress", tbl.PdaAddress));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("PdaAddress = @PdaAddress");
					};

				
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpDTTM = CURRENT_TIMESTAMP");

					arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpPC = @UpPC");

                    arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpStaff = @UpStaff");

					// If no row has this StaffID, the statement updates nothing, and the outcome
					// is whatever Execute reports.
					query.Append(" WHERE StaffID = @StaffID");

					return dbdata.Execute(query.ToString(), arrParams);
				}
			}
			//実質的にMasterUpdate実行
            arrParams.Add(dbdata.CreateParameter("@StaffID", tbl.StaffID));
            // Full path binds all fifteen data columns, including StartDT and EndDT, before the
            // audit values.
            arrParams.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			arrParams.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			arrParams.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			arrParams.Add(dbdata.CreateParameterW("@StaffCD", tbl.StaffCD));
			arrParams.Add(dbdata.CreateParameterW("@StaffTyp", tbl.StaffTyp));
			arrParams.Add(dbdata.CreateParameterW("@StaffNM", tbl.StaffNM));
			arrParams.Add(dbdata.CreateParameterW("@StaffNMKana", tbl.StaffNMKana));
			arrParams.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
			arrParams.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			arrParams.Add(dbdata.CreateParameterW("@DeptCD", tbl.DeptCD));
			arrParams.Add(dbdata.CreateParameterW("@WardCD", tbl.WardCD));
			arrParams.Add(dbdata.CreateParameterW("@TelNO", tbl.TelNO));
			arrParams.Add(dbdata.CreateParameterW("@Description", tbl.Description));
			arrParams.Add(dbdata.CreateParameterW("@MailAddress", tbl.MailAddress));
			arrParams.Add(dbdata.CreateParameterW("@PdaAddress", tbl.PdaAddress));
			arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// The SET list must match the diff blocks above column for column, or a full rewrite
			// and a partial update will disagree about which columns they keep current.
			return dbdata.Execute("UPDATE PFMstStaff SET StartDT = @StartDT, EndDT = @EndDT, Can = @Can, StaffCD = @StaffCD, StaffTyp = @StaffTyp, StaffNM = @StaffNM, StaffNMKana = @StaffNMKana, SectionCD = @SectionCD, FacilitiesCD = @FacilitiesCD, DeptCD = @DeptCD, WardCD = @WardCD, TelNO = @TelNO, Description = @Description, MailAddress = @MailAddress, PdaAddress = @PdaAddress, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE StaffID = @StaffID", arrParams);
        }



        /// <summary>
        /// Updates one PFTrzAlert row, matched on Seq. The confirmation columns (ConfFlg, ConfPC,
        /// ConfStaff, ConfDTTM) are ordinary data columns here, taken from the record, and are
        /// separate from the UpPC and UpStaff audit values supplied by the application.
        /// </summary>
        private static CLError UpdateRecordPFTrzAlert(CLDataDBData dbdata, CLDataPFTrzAlert tbl)
        {
            IList<IDbDataParameter> arrParams = new List<IDbDataParameter>();
            if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
            {
                ILookup<string, string> lkDiffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
                if (lkDiffFieldNames.Count > 0)
                {
					StringBuilder query = new StringBuilder();
					query.Append("UPDATE PFTrzAlert SET ");
                    bool isFirst = true;
                    // Seq is the only key and is bound first, so every statement this method
                    // builds ends with WHERE Seq = @Seq.
                    arrParams.Add(dbdata.CreateParameter("@Seq", tbl.Seq));

					// AlertDTTM is bound from the record, unlike UpDTTM, which always takes the
					// database clock.
					if ( lkDiffFieldNames.Contains("AlertDTTM")) {
								arrParams.Add(dbdata.CreateParameter("@AlertDTTM", tbl.AlertDTTM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("AlertDTTM = @AlertDTTM");
					};

					if ( lkDiffFieldNames.Contains("DeviceID")) {
								arrParams.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("DeviceID = @DeviceID");
					};

					if ( lkDiffFieldNames.Contains("AppID")) {
								arrParams.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("AppID = @AppID");
					};

					if ( lkDiffFieldNames.Contains("ErrCD")) {
								arrParams.Add(dbdata.CreateParameter("@ErrCD", tbl.ErrCD));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ErrCD = @ErrCD");
					};

					if ( lkDiffFieldNames.Contains("ErrLv")) {
								arrParams.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ErrLv = @ErrLv");
					};

					if ( lkDiffFieldNames.Contains("MsgCom")) {
								arrParams.Add(dbdata.CreateParameterW("@MsgCom", tbl.MsgCom));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("MsgCom = @MsgCom");
					};

					if ( lkDiffFieldNames.Contains("SubCom")) {
								arrParams.Add(dbdata.CreateParameterW("@SubCom", tbl.SubCom));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("SubCom = @SubCom");
					};

					if ( lkDiffFieldNames.Contains("ViewMode")) {
								arrParams.Add(dbdata.CreateParameterW("@ViewMode", tbl.ViewMode));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ViewMode = @ViewMode");
					};

					if ( lkDiffFieldNames.Contains("ConfFlg")) {
								arrParams.Add(dbdata.CreateParameterW("@ConfFlg", tbl.ConfFlg));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ConfFlg = @ConfFlg");
					};

					// ConfPC, ConfStaff and ConfDTTM come from the record and use CreateParameter,
					// the same builder as in the full path below.
					if ( lkDiffFieldNames.Contains("ConfPC")) {
								arrParams.Add(dbdata.CreateParameter("@ConfPC", tbl.ConfPC));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ConfPC = @ConfPC");
					};

					if ( lkDiffFieldNames.Contains("ConfStaff")) {
								arrParams.Add(dbdata.CreateParameter("@ConfStaff", tbl.ConfStaff));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ConfStaff = @ConfStaff");
					};

					if ( lkDiffFieldNames.Contains("ConfDTTM")) {
								arrParams.Add(dbdata.CreateParameter("@ConfDTTM", tbl.ConfDTTM));

								if (!isFirst) { query.Append(", "); }; isFirst=false;
								query.Append("ConfDTTM = @ConfDTTM");
					};

				
					// The audit assignments follow the confirmation columns, so one statement can
					// write both the record's own confirmation data and the update stamp.
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");

					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpDTTM = CURRENT_TIMESTAMP");

					arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpPC = @UpPC");

                    arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isFirst) { query.Append(", "); }; isFirst=false;
					query.Append("UpStaff = @UpStaff");

					// The WHERE clause is added last, after all SET assignments, whatever the diff
					// contained.
					query.Append(" WHERE Seq = @Seq");

					return dbdata.Execute(query.ToString(), arrParams);
				}
			}
			//実質的にMasterUpdate実行
            arrParams.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			// Full path: AlertDTTM, DeviceID, ErrCD and the confirmation fields use
			// CreateParameter, and the text columns use CreateParameterW, the same choices as in
			// the partial branch.
			arrParams.Add(dbdata.CreateParameter("@AlertDTTM", tbl.AlertDTTM));
			arrParams.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
			arrParams.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			arrParams.Add(dbdata.CreateParameter("@ErrCD", tbl.ErrCD));
			arrParams.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));
			arrParams.Add(dbdata.CreateParameterW("@MsgCom", tbl.MsgCom));
			arrParams.Add(dbdata.CreateParameterW("@SubCom", tbl.SubCom));
			arrParams.Add(dbdata.CreateParameterW("@ViewMode", tbl.ViewMode));
			arrParams.Add(dbdata.CreateParameterW("@ConfFlg", tbl.ConfFlg));
			arrParams.Add(dbdata.CreateParameter("@ConfPC", tbl.ConfPC));
			arrParams.Add(dbdata.CreateParameter("@ConfStaff", tbl.ConfStaff));
			arrParams.Add(dbdata.CreateParameter("@ConfDTTM", tbl.ConfDTTM));
			arrParams.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            arrParams.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// This statement rewrites all twelve data columns plus the four audit columns. Only
			// Seq stays out of the SET clause.
			return dbdata.Execute("UPDATE PFTrzAlert SET AlertDTTM = @AlertDTTM, DeviceID = @DeviceID, AppID = @AppID, ErrCD = @ErrCD, ErrLv = @ErrLv, MsgCom = @MsgCom, SubCom = @SubCom, ViewMode = @ViewMode, ConfFlg = @ConfFlg, ConfPC = @ConfPC, ConfStaff = @ConfStaff, ConfDTTM = @ConfDTTM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE Seq = @Seq", arrParams);
        }

	}
}
