/*
 * Writes rows of five tables (GLMstWSBatContPos, GLMstWSFmy, GLMstWSGr, GLMstWSItem, GLMstWSQcPos)
 * back to the database as parameterized UPDATE statements, with one private static method per
 * table in the partial class CLTrzUpAnyTblUtil. Each method takes a CLDataDBData connection and a
 * row object. If the row's state is UPDATED and it lists changed fields, the SET clause names only
 * those fields; otherwise every listed column is rewritten. Both paths find the row by the columns
 * in the WHERE clause, also set the columns UpSeq, UpDTTM, UpPC and UpStaff, and return
 * dbdata.Execute's CLError unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
	// 全テーブルUPSRT処理
	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// Updates one GLMstWSBatContPos row found by WSCD and Pos, setting Can and ContCD from tbl
		/// along with the four Up* columns.
		/// </summary>
		private static CLError UpdateRecordGLMstWSBatContPos(CLDataDBData dbdata, CLDataGLMstWSBatContPos tbl)
		{
			List<System.Data.IDbDataParameter> prms = new List<System.Data.IDbDataParameter>();
			// Only a row in state UPDATED can take the narrower statement; every other state goes
			// straight to the full UPDATE below.
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
				// ToLookup collapses duplicate names, so a field reported twice is still written
				// once, and Contains then works as a set membership test.
				var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
				// With no changed fields the block is skipped, prms is still empty, and the full
				// UPDATE below adds its own parameters without duplicates.
				if (diffFieldNames.Count > 0) {
					StringBuilder sbSQL = new StringBuilder();
					sbSQL.Append("UPDATE GLMstWSBatContPos SET ");
					bool first = true;
					// The WHERE parameters are added even if no data column changed, because the
					// statement always ends with the key filter.
					prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
					prms.Add(dbdata.CreateParameter("@Pos", tbl.Pos));
					// Each changed column puts its parameter and its "name = @name" fragment in
					// the same branch, so SQL and parameters stay matched. A changed name that
					// matches no branch here adds nothing.
					if (diffFieldNames.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("Can = @Can");
					}
					if (diffFieldNames.Contains("ContCD")) {
						prms.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("ContCD = @ContCD");
					}
					// AUTO ADD
					if (!first) sbSQL.Append(", ");
					// When no data column changed, first is still true, no comma is written, and
					// UpSeq becomes the first SET item. The SET list is therefore never empty.
					// Example with only ContCD changed: "SET ContCD = @ContCD, UpSeq = ..., UpDTTM
					// = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff".
					first = false;
					// UpSeq rolls over inside the database and stays within 0..32767, the range of
					// a 16-bit signed integer. For example, 32766 becomes 32767, and 32767 becomes
					// 0.
					sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!first) sbSQL.Append(", ");
					first = false;
					// The time comes from the database server's clock, so no client-side value or
					// parameter is needed.
					sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");
					// UpPC and UpStaff are read again on each call, so they reflect the device ID
					// and staff ID at the moment of the write.
					prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpStaff = @UpStaff");
					// Only rows whose WSCD and Pos match tbl's current values are affected. If
					// none match, nothing is written, and the outcome is whatever Execute reports.
					sbSQL.Append(" WHERE WSCD = @WSCD AND Pos = @Pos");
					return dbdata.Execute(sbSQL.ToString(), prms);
				}
			}
			// Fallback used when the row is not in state UPDATED or reports no changed fields: it
			// writes every data column from tbl, whether or not it differs.
			prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			prms.Add(dbdata.CreateParameter("@Pos", tbl.Pos));
			prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
			prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// This fixed statement must keep the same columns as the partial path above, or the
			// two paths will write different sets of columns.
			return dbdata.Execute("UPDATE GLMstWSBatContPos SET Can = @Can, ContCD = @ContCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD AND Pos = @Pos", prms); 
		}
		/// <summary>
		/// Updates one GLMstWSFmy row found by WSFmyCD and WSCD, following the same two-path
		/// pattern as the method above, with Can and WSFmyNM as the data columns.
		/// </summary>
		private static CLError UpdateRecordGLMstWSFmy(CLDataDBData dbdata, CLDataGLMstWSFmy tbl)
		{
			List<System.Data.IDbDataParameter> prms = new List<System.Data.IDbDataParameter>();
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
				var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (diffFieldNames.Count > 0) {
					StringBuilder sbSQL = new StringBuilder();
					sbSQL.Append("UPDATE GLMstWSFmy SET ");
					bool first = true;
					prms.Add(dbdata.CreateParameterW("@WSFmyCD", tbl.WSFmyCD));
					prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
					// Can and WSFmyNM are the only changed fields that reach the SET clause. Any
					// other reported name leaves only the Up* columns to be updated.
					if (diffFieldNames.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("Can = @Can");
					}
					if (diffFieldNames.Contains("WSFmyNM")) {
						prms.Add(dbdata.CreateParameterW("@WSFmyNM", tbl.WSFmyNM));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("WSFmyNM = @WSFmyNM");
					}
					// AUTO ADD
					if (!first) sbSQL.Append(", ");
					// After the optional data columns, the four Up* assignments are always
					// appended, so even a row with no matching changed field gets a new UpSeq and
					// UpDTTM.
					first = false;
					sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");
					prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpStaff = @UpStaff");
					// The key columns go only into the WHERE clause, so their values in tbl choose
					// the row rather than being written.
					sbSQL.Append(" WHERE WSFmyCD = @WSFmyCD AND WSCD = @WSCD");
					return dbdata.Execute(sbSQL.ToString(), prms);
				}
			}
			// Full rewrite of Can and WSFmyNM; it runs for any state other than UPDATED, or when
			// no changed fields are reported.
			prms.Add(dbdata.CreateParameterW("@WSFmyCD", tbl.WSFmyCD));
			prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add(dbdata.CreateParameterW("@WSFmyNM", tbl.WSFmyNM));
			prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE GLMstWSFmy SET Can = @Can, WSFmyNM = @WSFmyNM, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSFmyCD = @WSFmyCD AND WSCD = @WSCD", prms); 
		}
		/// <summary>
		/// Updates one GLMstWSGr row found by WSGrCD and WSGrSeq. Here WSCD is a data column in
		/// SET, not part of the key.
		/// </summary>
		private static CLError UpdateRecordGLMstWSGr(CLDataDBData dbdata, CLDataGLMstWSGr tbl)
		{
			List<System.Data.IDbDataParameter> prms = new List<System.Data.IDbDataParameter>();
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
				var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (diffFieldNames.Count > 0) {
					StringBuilder sbSQL = new StringBuilder();
					sbSQL.Append("UPDATE GLMstWSGr SET ");
					bool first = true;
					prms.Add(dbdata.CreateParameterW("@WSGrCD", tbl.WSGrCD));
					prms.Add(dbdata.CreateParameter("@WSGrSeq", tbl.WSGrSeq));
					if (diffFieldNames.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("Can = @Can");
					}
					if (diffFieldNames.Contains("WSGrNM")) {
						prms.Add(dbdata.CreateParameterW("@WSGrNM", tbl.WSGrNM));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("WSGrNM = @WSGrNM");
					}
					// WSCD is written only when reported as changed. In this table's WHERE clause
					// it plays no part, unlike the other four methods.
					if (diffFieldNames.Contains("WSCD")) {
						prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("WSCD = @WSCD");
					}
					// AUTO ADD
					if (!first) sbSQL.Append(", ");
					first = false;
					// This uses the same UpSeq wrap as every method here: 32767 rolls to 0, and
					// any other value goes up by one.
					sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");
					prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpStaff = @UpStaff");
					// WSGrSeq comes from tbl via CreateParameter, while the text columns use
					// CreateParameterW, matching the full path below.
					sbSQL.Append(" WHERE WSGrCD = @WSGrCD AND WSGrSeq = @WSGrSeq");
					return dbdata.Execute(sbSQL.ToString(), prms);
				}
			}
			// The full path sets Can, WSGrNM and WSCD together, so WSCD is overwritten even when
			// it has not changed.
			prms.Add(dbdata.CreateParameterW("@WSGrCD", tbl.WSGrCD));
			prms.Add(dbdata.CreateParameter("@WSGrSeq", tbl.WSGrSeq));
			prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add(dbdata.CreateParameterW("@WSGrNM", tbl.WSGrNM));
			prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE GLMstWSGr SET Can = @Can, WSGrNM = @WSGrNM, WSCD = @WSCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSGrCD = @WSGrCD AND WSGrSeq = @WSGrSeq", prms); 
		}
		/// <summary>
		/// Updates one GLMstWSItem row found by the three columns WSCD, ItemCD and MstKindCD, with
		/// six data columns, the most of any method here.
		/// </summary>
		private static CLError UpdateRecordGLMstWSItem(CLDataDBData dbdata, CLDataGLMstWSItem tbl)
		{
			List<System.Data.IDbDataParameter> prms = new List<System.Data.IDbDataParameter>();
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
				var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (diffFieldNames.Count > 0) {
					StringBuilder sbSQL = new StringBuilder();
					sbSQL.Append("UPDATE GLMstWSItem SET ");
					bool first = true;
					// All three key parameters are added before the optional SET parameters, so
					// prms is ordered as keys, changed columns, UpPC, UpStaff, whatever the SQL
					// order.
					prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
					prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
					prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
					if (diffFieldNames.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("Can = @Can");
					}
					// ViewPos is the only data column in this method built with CreateParameter
					// instead of CreateParameterW, in both paths.
					if (diffFieldNames.Contains("ViewPos")) {
						prms.Add(dbdata.CreateParameter("@ViewPos", tbl.ViewPos));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("ViewPos = @ViewPos");
					}
					if (diffFieldNames.Contains("WSMake")) {
						prms.Add(dbdata.CreateParameterW("@WSMake", tbl.WSMake));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("WSMake = @WSMake");
					}
					if (diffFieldNames.Contains("WSSave")) {
						prms.Add(dbdata.CreateParameterW("@WSSave", tbl.WSSave));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("WSSave = @WSSave");
					}
					// OnlErrRegistUnit and QcErrRegistUnit are separate columns, each written only
					// when its own name is reported as changed.
					if (diffFieldNames.Contains("OnlErrRegistUnit")) {
						prms.Add(dbdata.CreateParameterW("@OnlErrRegistUnit", tbl.OnlErrRegistUnit));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("OnlErrRegistUnit = @OnlErrRegistUnit");
					}
					if (diffFieldNames.Contains("QcErrRegistUnit")) {
						prms.Add(dbdata.CreateParameterW("@QcErrRegistUnit", tbl.QcErrRegistUnit));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("QcErrRegistUnit = @QcErrRegistUnit");
					}
					// AUTO ADD
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");
					prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpStaff = @UpStaff");
					// All three key columns must match, so a row matching on WSCD and ItemCD but
					// not MstKindCD is left untouched.
					sbSQL.Append(" WHERE WSCD = @WSCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD");
					return dbdata.Execute(sbSQL.ToString(), prms);
				}
			}
			// Full rewrite of all six data columns; it runs when the state is not UPDATED or no
			// changed fields are reported.
			prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add(dbdata.CreateParameter("@ViewPos", tbl.ViewPos));
			prms.Add(dbdata.CreateParameterW("@WSMake", tbl.WSMake));
			prms.Add(dbdata.CreateParameterW("@WSSave", tbl.WSSave));
			prms.Add(dbdata.CreateParameterW("@OnlErrRegistUnit", tbl.OnlErrRegistUnit));
			prms.Add(dbdata.CreateParameterW("@QcErrRegistUnit", tbl.QcErrRegistUnit));
			prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE GLMstWSItem SET Can = @Can, ViewPos = @ViewPos, WSMake = @WSMake, WSSave = @WSSave, OnlErrRegistUnit = @OnlErrRegistUnit, QcErrRegistUnit = @QcErrRegistUnit, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD", prms); 
		}
		/// <summary>
		/// Updates one GLMstWSQcPos row found by WSCD and Pos, the same key as GLMstWSBatContPos,
		/// setting Can, AnaCD, AnaSeq, QCCD and QCCNC along with the Up* columns.
		/// </summary>
		private static CLError UpdateRecordGLMstWSQcPos(CLDataDBData dbdata, CLDataGLMstWSQcPos tbl)
		{
			List<System.Data.IDbDataParameter> prms = new List<System.Data.IDbDataParameter>();
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED) {
				var diffFieldNames = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (diffFieldNames.Count > 0) {
					StringBuilder sbSQL = new StringBuilder();
					sbSQL.Append("UPDATE GLMstWSQcPos SET ");
					bool first = true;
					prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
					prms.Add(dbdata.CreateParameter("@Pos", tbl.Pos));
					if (diffFieldNames.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("Can = @Can");
					}
					if (diffFieldNames.Contains("AnaCD")) {
						prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("AnaCD = @AnaCD");
					}
					// AnaSeq is passed through CreateParameterW, like the text columns, in both
					// the partial and the full path.
					if (diffFieldNames.Contains("AnaSeq")) {
						prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("AnaSeq = @AnaSeq");
					}
					if (diffFieldNames.Contains("QCCD")) {
						prms.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("QCCD = @QCCD");
					}
					if (diffFieldNames.Contains("QCCNC")) {
						prms.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
						if (!first) sbSQL.Append(", ");
						first = false;
						sbSQL.Append("QCCNC = @QCCNC");
					}
					// AUTO ADD
					if (!first) sbSQL.Append(", ");
					// Even if only QCCNC changed, the statement reads "SET QCCNC = @QCCNC, UpSeq =
					// ...", because first is false by then and the comma is added.
					first = false;
					sbSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpDTTM = CURRENT_TIMESTAMP");
					prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!first) sbSQL.Append(", ");
					first = false;
					sbSQL.Append("UpStaff = @UpStaff");
					// Matches on WSCD and Pos alone, so the data columns carry no part in choosing
					// the row.
					sbSQL.Append(" WHERE WSCD = @WSCD AND Pos = @Pos");
					return dbdata.Execute(sbSQL.ToString(), prms);
				}
			}
			// Fallback that writes all five data columns from tbl, for rows not in state UPDATED
			// or with no changed fields reported.
			prms.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
			prms.Add(dbdata.CreateParameter("@Pos", tbl.Pos));
			prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
			prms.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
			prms.Add(dbdata.CreateParameterW("@QCCD", tbl.QCCD));
			prms.Add(dbdata.CreateParameterW("@QCCNC", tbl.QCCNC));
			prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// The SET list here must keep the same columns as the partial path above, for the same
			// reason as in the other methods.
			return dbdata.Execute("UPDATE GLMstWSQcPos SET Can = @Can, AnaCD = @AnaCD, AnaSeq = @AnaSeq, QCCD = @QCCD, QCCNC = @QCCNC, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD AND Pos = @Pos", prms); 
		}
	}
}
