/*
 * Writes one changed row back to the GLMstItemChkDelta or GLMstItemChkPair table through
 * dbdata.Execute and returns its CLError. Each method picks one of two UPDATE forms. When the row
 * buffer reports UPDATED and lists changed field names, it builds a SET clause naming only those
 * columns; otherwise it writes every non-key column from tbl. Both forms match the row by its key
 * columns, which are sent as parameters but never set, and both stamp the same four audit columns:
 * a wrapping UpSeq counter, the server's current timestamp, the device id and the current staff
 * id. The parameter list is built alongside the SQL so each placeholder in the text has a matching
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
	internal partial class CLTrzUpAnyTblUtil
	{
		#region 更新

		/**
		【 説明 】
			1行を更新
		*/
		private static CLError UpdateRecordGLMstItemChkDelta(CLDataDBData dbdata, CLDataGLMstItemChkDelta tbl)
		{
			// Each path fills this list with exactly the parameters its SQL text names. The
			// partial path returns before the full path could add to it, so the two sets of
			// parameters never mix.
			List<IDbDataParameter> prms = new List<IDbDataParameter>();

			// Only a row whose buffer state is UPDATED may take the partial update. Any other state
			// falls through to the full update below, which overwrites every non-key column with
			// the values held in tbl.
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// ToLookup groups the changed names by themselves, so a name reported twice
				// becomes one group. Contains below tests membership, and Count() counts distinct
				// names. Example: GetDiffFieldNames yielding Can, Can, SAge gives a count of 2,
				// and each of those columns is set once.
				var difflst = tbl.GetDiffFieldNames().ToLookup(it => it);
				// An UPDATED row with no changed field names also falls through to the full update,
				// so a save is never skipped. The row is rewritten in full, and UpSeq, UpDTTM,
				// UpPC and UpStaff still change.
				if (0 < difflst.Count())
				{
					// The SQL is assembled piece by piece because the SET list depends on which
					// columns changed.
					StringBuilder sbldr = new StringBuilder();
					sbldr.Append("UPDATE GLMstItemChkDelta SET ");
					// bFirst drives the separator: the first assignment appended gets no leading
					// comma and every later one gets ", ". Example: changes to Can and SAge
					// produce SET Can = @Can, SAge = @SAge, UpSeq = ... followed by the other
					// audit columns.
					bool bFirst = true;
					// The five key values are added whatever changed, because the WHERE clause at
					// the end names all of them. Key columns never appear in SET, so a key name in
					// the diff list adds nothing here.
					prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
					prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
					prms.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
					prms.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
					prms.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
					// Each line below ties one column to its changed-field name. If the name is in
					// the lookup, the parameter is added and the assignment appended, which keeps
					// the SQL text and the parameter list in step. A column without a line here is
					// never written on this path, even when reported as changed.
					if (difflst.Contains("EndDT")){ prms.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("EndDT = @EndDT"); };
					if (difflst.Contains("Can")){ prms.Add(dbdata.CreateParameterW("@Can", tbl.Can)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Can = @Can"); };
					if (difflst.Contains("Male")){ prms.Add(dbdata.CreateParameterW("@Male", tbl.Male)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Male = @Male"); };
					if (difflst.Contains("Female")){ prms.Add(dbdata.CreateParameterW("@Female", tbl.Female)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Female = @Female"); };
					if (difflst.Contains("OtherSex")){ prms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("OtherSex = @OtherSex"); };
					if (difflst.Contains("Unisex")){ prms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Unisex = @Unisex"); };
					if (difflst.Contains("SAge")){ prms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("SAge = @SAge"); };
					if (difflst.Contains("EAge")){ prms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("EAge = @EAge"); };
					if (difflst.Contains("Dialy0")){ prms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy0 = @Dialy0"); };
					if (difflst.Contains("Dialy1")){ prms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy1 = @Dialy1"); };
					if (difflst.Contains("Dialy2")){ prms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy2 = @Dialy2"); };
					if (difflst.Contains("Dialy3")){ prms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy3 = @Dialy3"); };
					if (difflst.Contains("Ope0")){ prms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope0 = @Ope0"); };
					if (difflst.Contains("Ope1")){ prms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope1 = @Ope1"); };
					if (difflst.Contains("Ope2")){ prms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope2 = @Ope2"); };
					if (difflst.Contains("Ope3")){ prms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope3 = @Ope3"); };
					// SChkTerm through EChkVal use CreateParameter rather than CreateParameterW.
					// The full update below uses the same factory for each column, and a new
					// column should follow whichever factory its counterpart there uses.
					if (difflst.Contains("SChkTerm")){ prms.Add(dbdata.CreateParameter("@SChkTerm", tbl.SChkTerm)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("SChkTerm = @SChkTerm"); };
					if (difflst.Contains("EChkTerm")){ prms.Add(dbdata.CreateParameter("@EChkTerm", tbl.EChkTerm)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("EChkTerm = @EChkTerm"); };
					if (difflst.Contains("SChkVal")){ prms.Add(dbdata.CreateParameter("@SChkVal", tbl.SChkVal)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("SChkVal = @SChkVal"); };
					if (difflst.Contains("EChkVal")){ prms.Add(dbdata.CreateParameter("@EChkVal", tbl.EChkVal)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("EChkVal = @EChkVal"); };
					// InOut is bracketed in the SQL so the server reads it as a quoted identifier.
					// The full update brackets it too.
					if (difflst.Contains("InOut")){ prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("[InOut] = @InOut"); };
					if (difflst.Contains("FacilitiesCD")){ prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("FacilitiesCD = @FacilitiesCD"); };
					if (difflst.Contains("DepTyp")){ prms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("DepTyp = @DepTyp"); };
					if (difflst.Contains("DepCD")){ prms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("DepCD = @DepCD"); };
					if (difflst.Contains("LowValDiff")){ prms.Add(dbdata.CreateParameter("@LowValDiff", tbl.LowValDiff)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("LowValDiff = @LowValDiff"); };
					if (difflst.Contains("HighValDiff")){ prms.Add(dbdata.CreateParameter("@HighValDiff", tbl.HighValDiff)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("HighValDiff = @HighValDiff"); };
					if (difflst.Contains("LowValRatio")){ prms.Add(dbdata.CreateParameter("@LowValRatio", tbl.LowValRatio)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("LowValRatio = @LowValRatio"); };
					if (difflst.Contains("HighValRatio")){ prms.Add(dbdata.CreateParameter("@HighValRatio", tbl.HighValRatio)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("HighValRatio = @HighValRatio"); };
					if (difflst.Contains("ChkVal")){ prms.Add(dbdata.CreateParameterW("@ChkVal", tbl.ChkVal)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("ChkVal = @ChkVal"); };
					if (difflst.Contains("PastVal")){ prms.Add(dbdata.CreateParameterW("@PastVal", tbl.PastVal)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("PastVal = @PastVal"); };
					// The audit columns follow unconditionally, so SET is never empty even if none
					// of the diff names matched a column above. In that case only UpSeq, UpDTTM,
					// UpPC and UpStaff change. UpSeq wraps instead of growing past 32767: a stored
					// 32766 becomes 32767, and the next save writes 0.
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					// The timestamp comes from the database server's clock, not the client's, and
					// needs no parameter.
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The device id and staff id are read at the moment of this call, not taken
					// from tbl.
					prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpStaff = @UpStaff");
					// The row is found by all five key columns, using the values tbl holds now. If
					// no row matches, the statement changes nothing.
					sbldr.Append(" WHERE ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ChkTyp = @ChkTyp AND Priority = @Priority AND StartDT = @StartDT");

					// The CLError from Execute is returned unchanged. This method does not check
					// how many rows were affected.
					return (dbdata.Execute(sbldr.ToString(), prms));
				}
			}

			// Full update: every column is written from tbl. This covers rows not in UPDATED state
			// and rows with no recorded changes.
			prms.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			prms.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			prms.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
			prms.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
			prms.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			// From here every non-key column gets a parameter, in the same order as the SET list
			// below. The values held in tbl therefore overwrite whatever the row stores, including
			// columns that did not change.
			prms.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add(dbdata.CreateParameterW("@Male", tbl.Male));
			prms.Add(dbdata.CreateParameterW("@Female", tbl.Female));
			prms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
			prms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
			prms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
			prms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
			prms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
			prms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
			prms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
			prms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
			prms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
			prms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
			prms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
			prms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
			// The same CreateParameter columns as in the partial path; keep the two paths matching
			// when a column's factory changes.
			prms.Add(dbdata.CreateParameter("@SChkTerm", tbl.SChkTerm));
			prms.Add(dbdata.CreateParameter("@EChkTerm", tbl.EChkTerm));
			prms.Add(dbdata.CreateParameter("@SChkVal", tbl.SChkVal));
			prms.Add(dbdata.CreateParameter("@EChkVal", tbl.EChkVal));
			prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
			prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			prms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			prms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
			prms.Add(dbdata.CreateParameter("@LowValDiff", tbl.LowValDiff));
			prms.Add(dbdata.CreateParameter("@HighValDiff", tbl.HighValDiff));
			prms.Add(dbdata.CreateParameter("@LowValRatio", tbl.LowValRatio));
			prms.Add(dbdata.CreateParameter("@HighValRatio", tbl.HighValRatio));
			prms.Add(dbdata.CreateParameterW("@ChkVal", tbl.ChkVal));
			prms.Add(dbdata.CreateParameterW("@PastVal", tbl.PastVal));
			// These are the same audit values as in the partial path, read at call time.
			prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


			// The fixed statement names every parameter added above exactly once. Adding a column
			// means adding both a parameter line and a SET line. UpSeq and UpDTTM are computed by
			// the server, as in the partial path.
			return (dbdata.Execute(
				  "UPDATE GLMstItemChkDelta SET "
+ " EndDT = @EndDT"
+ ", Can = @Can"
+ ", Male = @Male"
+ ", Female = @Female"
+ ", OtherSex = @OtherSex"
+ ", Unisex = @Unisex"
+ ", SAge = @SAge"
+ ", EAge = @EAge"
+ ", Dialy0 = @Dialy0"
+ ", Dialy1 = @Dialy1"
+ ", Dialy2 = @Dialy2"
+ ", Dialy3 = @Dialy3"
+ ", Ope0 = @Ope0"
+ ", Ope1 = @Ope1"
+ ", Ope2 = @Ope2"
+ ", Ope3 = @Ope3"
+ ", SChkTerm = @SChkTerm"
+ ", EChkTerm = @EChkTerm"
+ ", SChkVal = @SChkVal"
+ ", EChkVal = @EChkVal"
+ ", [InOut] = @InOut"
+ ", FacilitiesCD = @FacilitiesCD"
+ ", DepTyp = @DepTyp"
+ ", DepCD = @DepCD"
+ ", LowValDiff = @LowValDiff"
+ ", HighValDiff = @HighValDiff"
+ ", LowValRatio = @LowValRatio"
+ ", HighValRatio = @HighValRatio"
+ ", ChkVal = @ChkVal"
+ ", PastVal = @PastVal"
+ ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
+ ", UpDTTM = CURRENT_TIMESTAMP"
+ ", UpPC = @UpPC"
+ ", UpStaff = @UpStaff"+ " WHERE "
					+"ItemCD = @ItemCD"
					+" AND MstKindCD = @MstKindCD"
					+" AND ChkTyp = @ChkTyp"
					+" AND Priority = @Priority"
					+" AND StartDT = @StartDT",
				  prms)); 
		}

		/**
		【 説明 】
			1行を更新
		*/
		private static CLError UpdateRecordGLMstItemChkPair(CLDataDBData dbdata, CLDataGLMstItemChkPair tbl)
		{
			// Mirrors the Delta update for the pair table, whose rows are keyed by ItemPairCD
			// alone.
			List<IDbDataParameter> prms = new List<IDbDataParameter>();

			// A partial update is tried only for UPDATED rows. A row in any other state, like one
			// with an empty change list, takes the full rewrite below.
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// Duplicate names collapse into one group here, so each pair column is appended at
				// most once.
				var difflst = tbl.GetDiffFieldNames().ToLookup(it => it);
				// Count() counts distinct changed names, including names that have no matching
				// check below.
				if (0 < difflst.Count())
				{
					StringBuilder sbldr = new StringBuilder();
					sbldr.Append("UPDATE GLMstItemChkPair SET ");
					bool bFirst = true;
					// ItemPairCD is needed for the WHERE clause whatever changed, and it is never
					// itself set.
					prms.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
					// Columns are tested in the order the full update uses. With changes only to
					// High and Low, the text becomes SET High = @High, Low = @Low, UpSeq = ...,
					// followed by the other audit columns.
					if (difflst.Contains("Can")){ prms.Add(dbdata.CreateParameterW("@Can", tbl.Can)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Can = @Can"); };
					if (difflst.Contains("ItemPairNM")){ prms.Add(dbdata.CreateParameterW("@ItemPairNM", tbl.ItemPairNM)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("ItemPairNM = @ItemPairNM"); };
					if (difflst.Contains("Male")){ prms.Add(dbdata.CreateParameterW("@Male", tbl.Male)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Male = @Male"); };
					if (difflst.Contains("Female")){ prms.Add(dbdata.CreateParameterW("@Female", tbl.Female)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Female = @Female"); };
					if (difflst.Contains("OtherSex")){ prms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("OtherSex = @OtherSex"); };
					if (difflst.Contains("Unisex")){ prms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Unisex = @Unisex"); };
					if (difflst.Contains("SAge")){ prms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("SAge = @SAge"); };
					if (difflst.Contains("EAge")){ prms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("EAge = @EAge"); };
					if (difflst.Contains("Dialy0")){ prms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy0 = @Dialy0"); };
					if (difflst.Contains("Dialy1")){ prms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy1 = @Dialy1"); };
					if (difflst.Contains("Dialy2")){ prms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy2 = @Dialy2"); };
					if (difflst.Contains("Dialy3")){ prms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Dialy3 = @Dialy3"); };
					if (difflst.Contains("Ope0")){ prms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope0 = @Ope0"); };
					if (difflst.Contains("Ope1")){ prms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope1 = @Ope1"); };
					if (difflst.Contains("Ope2")){ prms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope2 = @Ope2"); };
					if (difflst.Contains("Ope3")){ prms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Ope3 = @Ope3"); };
					if (difflst.Contains("CondItemCD")){ prms.Add(dbdata.CreateParameterW("@CondItemCD", tbl.CondItemCD)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("CondItemCD = @CondItemCD"); };
					if (difflst.Contains("CondItemTyp")){ prms.Add(dbdata.CreateParameterW("@CondItemTyp", tbl.CondItemTyp)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("CondItemTyp = @CondItemTyp"); };
					// CondHigh and CondLow use CreateParameter, as do High and Low further down,
					// matching the full update.
					if (difflst.Contains("CondHigh")){ prms.Add(dbdata.CreateParameter("@CondHigh", tbl.CondHigh)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("CondHigh = @CondHigh"); };
					if (difflst.Contains("CondLow")){ prms.Add(dbdata.CreateParameter("@CondLow", tbl.CondLow)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("CondLow = @CondLow"); };
					if (difflst.Contains("InOut")){ prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("[InOut] = @InOut"); };
					if (difflst.Contains("FacilitiesCD")){ prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("FacilitiesCD = @FacilitiesCD"); };
					if (difflst.Contains("DepTyp")){ prms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("DepTyp = @DepTyp"); };
					if (difflst.Contains("DepCD")){ prms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("DepCD = @DepCD"); };
					if (difflst.Contains("JudgeTyp")){ prms.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("JudgeTyp = @JudgeTyp"); };
					if (difflst.Contains("WarnViewFlg")){ prms.Add(dbdata.CreateParameterW("@WarnViewFlg", tbl.WarnViewFlg)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("WarnViewFlg = @WarnViewFlg"); };
					if (difflst.Contains("UnusualTyp")){ prms.Add(dbdata.CreateParameterW("@UnusualTyp", tbl.UnusualTyp)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UnusualTyp = @UnusualTyp"); };
					if (difflst.Contains("Infix")){ prms.Add(dbdata.CreateParameterW("@Infix", tbl.Infix)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Infix = @Infix"); };
					// Postfix is bracketed like InOut, both here and in the full update.
					if (difflst.Contains("Postfix")){ prms.Add(dbdata.CreateParameterW("@Postfix", tbl.Postfix)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("[Postfix] = @Postfix"); };
					if (difflst.Contains("High")){ prms.Add(dbdata.CreateParameter("@High", tbl.High)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("High = @High"); };
					if (difflst.Contains("Low")){ prms.Add(dbdata.CreateParameter("@Low", tbl.Low)); if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("Low = @Low"); };
					// Audit columns are appended on every partial update, so the SET list always
					// has at least these four. The bFirst check only matters when nothing above
					// matched. As before, a stored UpSeq of 32767 becomes 0.
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The device id and staff id are read now, just as in the Delta method.
					prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!bFirst) { sbldr.Append(", "); }; bFirst = false; sbldr.Append("UpStaff = @UpStaff");
					// Only ItemPairCD identifies the row, unlike the five-column key of
					// GLMstItemChkDelta.
					sbldr.Append(" WHERE ItemPairCD = @ItemPairCD");

					// Execute's CLError is passed back without inspection.
					return (dbdata.Execute(sbldr.ToString(), prms));
				}
			}

			// Full update of every pair column. This runs for non-UPDATED rows and for rows with no
			// recorded changes.
			prms.Add(dbdata.CreateParameterW("@ItemPairCD", tbl.ItemPairCD));
			// Every non-key pair column is written from tbl, from Can through Low, whether or not
			// it changed.
			prms.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add(dbdata.CreateParameterW("@ItemPairNM", tbl.ItemPairNM));
			prms.Add(dbdata.CreateParameterW("@Male", tbl.Male));
			prms.Add(dbdata.CreateParameterW("@Female", tbl.Female));
			prms.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
			prms.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
			prms.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
			prms.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
			prms.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
			prms.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
			prms.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
			prms.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
			prms.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
			prms.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
			prms.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
			prms.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
			// The condition columns are written even when the row has no condition set, so tbl's
			// current values, whatever they are, replace the stored ones.
			prms.Add(dbdata.CreateParameterW("@CondItemCD", tbl.CondItemCD));
			prms.Add(dbdata.CreateParameterW("@CondItemTyp", tbl.CondItemTyp));
			prms.Add(dbdata.CreateParameter("@CondHigh", tbl.CondHigh));
			prms.Add(dbdata.CreateParameter("@CondLow", tbl.CondLow));
			prms.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
			prms.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			prms.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			prms.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
			prms.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
			prms.Add(dbdata.CreateParameterW("@WarnViewFlg", tbl.WarnViewFlg));
			prms.Add(dbdata.CreateParameterW("@UnusualTyp", tbl.UnusualTyp));
			prms.Add(dbdata.CreateParameterW("@Infix", tbl.Infix));
			prms.Add(dbdata.CreateParameterW("@Postfix", tbl.Postfix));
			prms.Add(dbdata.CreateParameter("@High", tbl.High));
			prms.Add(dbdata.CreateParameter("@Low", tbl.Low));
			// The device and staff ids come from the same sources as in the partial path.
			prms.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));


			// Parameters and SET entries here must stay one to one, and [InOut] and [Postfix] keep
			// their brackets.
			return (dbdata.Execute(
				  "UPDATE GLMstItemChkPair SET "
+ " Can = @Can"
+ ", ItemPairNM = @ItemPairNM"
+ ", Male = @Male"
+ ", Female = @Female"
+ ", OtherSex = @OtherSex"
+ ", Unisex = @Unisex"
+ ", SAge = @SAge"
+ ", EAge = @EAge"
+ ", Dialy0 = @Dialy0"
+ ", Dialy1 = @Dialy1"
+ ", Dialy2 = @Dialy2"
+ ", Dialy3 = @Dialy3"
+ ", Ope0 = @Ope0"
+ ", Ope1 = @Ope1"
+ ", Ope2 = @Ope2"
+ ", Ope3 = @Ope3"
+ ", CondItemCD = @CondItemCD"
+ ", CondItemTyp = @CondItemTyp"
+ ", CondHigh = @CondHigh"
+ ", CondLow = @CondLow"
+ ", [InOut] = @InOut"
+ ", FacilitiesCD = @FacilitiesCD"
+ ", DepTyp = @DepTyp"
+ ", DepCD = @DepCD"
+ ", JudgeTyp = @JudgeTyp"
+ ", WarnViewFlg = @WarnViewFlg"
+ ", UnusualTyp = @UnusualTyp"
+ ", Infix = @Infix"
+ ", [Postfix] = @Postfix"
+ ", High = @High"
+ ", Low = @Low"
+ ", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"
+ ", UpDTTM = CURRENT_TIMESTAMP"
+ ", UpPC = @UpPC"
+ ", UpStaff = @UpStaff"+ " WHERE "
					+"ItemPairCD = @ItemPairCD",
				  prms)); 
		}

		#endregion

	}
}
