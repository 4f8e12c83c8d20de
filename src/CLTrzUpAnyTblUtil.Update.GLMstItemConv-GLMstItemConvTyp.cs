/*
 * Writes one in-memory record back to its database row, for two tables, GLMstItemConv and
 * GLMstItemConvTyp, with parameterized UPDATE statements. Each method first asks the record for
 * its buffer state and its changed field names. If the state is UPDATED and that list is not
 * empty, only the listed columns go into SET; otherwise every non-key column is rewritten from the
 * record. Both paths also set UpSeq, UpDTTM, UpPC and UpStaff, match the row on the key columns in
 * WHERE, and return the CLError from Execute as it comes back.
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
	/// <summary>
	/// 任意のテーブルを更新処理する共通クラス
	/// </summary>
	partial class CLTrzUpAnyTblUtil
	{

		#region GLMstItemConv

		//-------------------------------------------------------------------------
		//条件
		//ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ItemConvTyp = @ItemConvTyp AND StartDT = @StartDT
		//-------------------------------------------------------------------------
		/// <summary>
		/// 変更した項目だけUPDATE文作成
		/// </summary>
		private static CLError UpdateRecordGLMstItemConv(CLDataDBData dbdata, CLDataGLMstItemConv tbl)
		{
			// The list is shared by both paths. The changed-columns branch returns before the full
			// statement, and when it does not return it has added nothing, so no parameter name is
			// ever added twice.
			List<IDbDataParameter> pars = new List<IDbDataParameter>();
			// Only a record in the UPDATED state takes the changed-columns path. Any other state,
			// or an UPDATE record with no changed fields, falls through to the statement below
			// that writes every column.
			if (tbl.GetCurrentDataState() == CLDataGLMstItemConv.enDataBuffState.UPDATED)
			{
			
				// ToLookup turns the names into a keyed set for the Contains checks below. A name
				// reported twice becomes one group, so it still yields one SET clause. Matching
				// uses the default string comparer, so a name differing only in case matches
				// nothing.
				var difflist = tbl.GetDiffFieldNames().ToLookup(it => it);
				// Count is the number of distinct names. An UPDATED record reporting no changes
				// skips this block and is written in full by the statement further down.
				if (difflist.Count > 0)
				{
					StringBuilder strSQL = new StringBuilder();
					strSQL.Append("UPDATE GLMstItemConv SET ");
					// Holds true until the first SET clause is appended. Each clause after that is
					// prefixed with ", ". Example: changes to EndDT and Can give "EndDT = @EndDT,
					// Can = @Can, UpSeq = ...".
					bool hasupdate = true;

					// The key values are bound in every case because the WHERE clause needs them.
					// Key names never get a SET clause here, even when they appear in the diff
					// list.
					pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
					pars.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
					pars.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
					pars.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));



					// The order of these checks fixes the order of columns in SET. A diff name
					// that none of the checks lists adds neither SQL nor a parameter.
					if (difflist.Contains("EndDT"))
					{
						pars.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("EndDT = @EndDT");
					}

					if (difflist.Contains("Can"))
					{
						pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("Can = @Can");
					}

					if (difflist.Contains("ConvCD1"))
					{
						pars.Add(dbdata.CreateParameterW("@ConvCD1", tbl.ConvCD1));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("ConvCD1 = @ConvCD1");
					}

					if (difflist.Contains("ConvCD2"))
					{
						pars.Add(dbdata.CreateParameterW("@ConvCD2", tbl.ConvCD2));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("ConvCD2 = @ConvCD2");
					}

					if (difflist.Contains("ConvCD3"))
					{
						pars.Add(dbdata.CreateParameterW("@ConvCD3", tbl.ConvCD3));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("ConvCD3 = @ConvCD3");
					}

					if (difflist.Contains("ConvCD4"))
					{
						pars.Add(dbdata.CreateParameterW("@ConvCD4", tbl.ConvCD4));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("ConvCD4 = @ConvCD4");
					}

					if (difflist.Contains("ConvCD5"))
					{
						pars.Add(dbdata.CreateParameterW("@ConvCD5", tbl.ConvCD5));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("ConvCD5 = @ConvCD5");
					}

					if (difflist.Contains("HisLbl"))
					{
						pars.Add(dbdata.CreateParameterW("@HisLbl", tbl.HisLbl));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisLbl = @HisLbl");
					}

					if (difflist.Contains("HisOnlLbl"))
					{
						pars.Add(dbdata.CreateParameterW("@HisOnlLbl", tbl.HisOnlLbl));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisOnlLbl = @HisOnlLbl");
					}

					if (difflist.Contains("AddItemLbl"))
					{
						pars.Add(dbdata.CreateParameterW("@AddItemLbl", tbl.AddItemLbl));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("AddItemLbl = @AddItemLbl");
					}

					if (difflist.Contains("HisArr"))
					{
						pars.Add(dbdata.CreateParameterW("@HisArr", tbl.HisArr));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisArr = @HisArr");
					}

					if (difflist.Contains("HisOnlArr"))
					{
						pars.Add(dbdata.CreateParameterW("@HisOnlArr", tbl.HisOnlArr));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisOnlArr = @HisOnlArr");
					}

					if (difflist.Contains("AddItemArr"))
					{
						pars.Add(dbdata.CreateParameterW("@AddItemArr", tbl.AddItemArr));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("AddItemArr = @AddItemArr");
					}

					if (difflist.Contains("HisRslt"))
					{
						pars.Add(dbdata.CreateParameterW("@HisRslt", tbl.HisRslt));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisRslt = @HisRslt");
					}

					if (difflist.Contains("HisOnlRslt"))
					{
						pars.Add(dbdata.CreateParameterW("@HisOnlRslt", tbl.HisOnlRslt));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisOnlRslt = @HisOnlRslt");
					}

					if (difflist.Contains("HisAddItemRslt"))
					{
						pars.Add(dbdata.CreateParameterW("@HisAddItemRslt", tbl.HisAddItemRslt));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisAddItemRslt = @HisAddItemRslt");
					}

					if (difflist.Contains("RsltSndCond"))
					{
						pars.Add(dbdata.CreateParameterW("@RsltSndCond", tbl.RsltSndCond));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("RsltSndCond = @RsltSndCond");
					}

					if (difflist.Contains("HisAddInfo"))
					{
						pars.Add(dbdata.CreateParameterW("@HisAddInfo", tbl.HisAddInfo));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("HisAddInfo = @HisAddInfo");
					}

					if (difflist.Contains("ItemGrCD"))
					{
						pars.Add(dbdata.CreateParameterW("@ItemGrCD", tbl.ItemGrCD));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("ItemGrCD = @ItemGrCD");
					}






					// The audit columns are appended whatever the diff list held. So SET is never
					// empty, even when no changed name matched a listed column.
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					// The sequence goes up by one per write and wraps past the limit. Example: 5
					// becomes 6, and 32767 becomes 0.
					strSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					//更新日時
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					// The time comes from the database's own clock through CURRENT_TIMESTAMP, so
					// it needs no parameter.
					strSQL.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The device ID and staff ID are read when the call runs, so they reflect
					// whoever makes this write.
					pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					strSQL.Append("UpPC = @UpPC");
					pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					strSQL.Append("UpStaff = @UpStaff");


					//条件
					strSQL.Append(" WHERE " + "ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ItemConvTyp = @ItemConvTyp AND StartDT = @StartDT");


					// Returning here keeps the full-column statement below from also running for
					// the same record.
					return dbdata.Execute(strSQL.ToString(), pars);
				}
			}





			//全て
			pars.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			pars.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			pars.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
			pars.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			// From here every non-key column is bound from the record's current values. A column
			// that did not change is written back with the value the record holds.
			pars.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			pars.Add(dbdata.CreateParameterW("@ConvCD1", tbl.ConvCD1));
			pars.Add(dbdata.CreateParameterW("@ConvCD2", tbl.ConvCD2));
			pars.Add(dbdata.CreateParameterW("@ConvCD3", tbl.ConvCD3));
			pars.Add(dbdata.CreateParameterW("@ConvCD4", tbl.ConvCD4));
			pars.Add(dbdata.CreateParameterW("@ConvCD5", tbl.ConvCD5));
			pars.Add(dbdata.CreateParameterW("@HisLbl", tbl.HisLbl));
			pars.Add(dbdata.CreateParameterW("@HisOnlLbl", tbl.HisOnlLbl));
			pars.Add(dbdata.CreateParameterW("@AddItemLbl", tbl.AddItemLbl));
			pars.Add(dbdata.CreateParameterW("@HisArr", tbl.HisArr));
			pars.Add(dbdata.CreateParameterW("@HisOnlArr", tbl.HisOnlArr));
			pars.Add(dbdata.CreateParameterW("@AddItemArr", tbl.AddItemArr));
			pars.Add(dbdata.CreateParameterW("@HisRslt", tbl.HisRslt));
			pars.Add(dbdata.CreateParameterW("@HisOnlRslt", tbl.HisOnlRslt));
			pars.Add(dbdata.CreateParameterW("@HisAddItemRslt", tbl.HisAddItemRslt));
			pars.Add(dbdata.CreateParameterW("@RsltSndCond", tbl.RsltSndCond));
			pars.Add(dbdata.CreateParameterW("@HisAddInfo", tbl.HisAddInfo));
			pars.Add(dbdata.CreateParameterW("@ItemGrCD", tbl.ItemGrCD));

			//更新者PC
			pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			//更新者
			pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Same audit clauses and the same WHERE key as the changed-columns path. Only the SET
			// list differs: all columns here, against just the changed ones above.
			return dbdata.Execute("UPDATE GLMstItemConv SET " +
"EndDT = @EndDT" +
", Can = @Can" +
", ConvCD1 = @ConvCD1" +
", ConvCD2 = @ConvCD2" +
", ConvCD3 = @ConvCD3" +
", ConvCD4 = @ConvCD4" +
", ConvCD5 = @ConvCD5" +
", HisLbl = @HisLbl" +
", HisOnlLbl = @HisOnlLbl" +
", AddItemLbl = @AddItemLbl" +
", HisArr = @HisArr" +
", HisOnlArr = @HisOnlArr" +
", AddItemArr = @AddItemArr" +
", HisRslt = @HisRslt" +
", HisOnlRslt = @HisOnlRslt" +
", HisAddItemRslt = @HisAddItemRslt" +
", RsltSndCond = @RsltSndCond" +
", HisAddInfo = @HisAddInfo" +
", ItemGrCD = @ItemGrCD" +
", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
", UpDTTM = CURRENT_TIMESTAMP" +
", UpPC = @UpPC" +
", UpStaff = @UpStaff" +
" WHERE " +
"ItemCD = @ItemCD AND MstKindCD = @MstKindCD AND ItemConvTyp = @ItemConvTyp AND StartDT = @StartDT", pars);

		}
		#endregion

		#region GLMstItemConvTyp

		//-------------------------------------------------------------------------
		//条件
		//ItemConvTyp = @ItemConvTyp
		//-------------------------------------------------------------------------
		/// <summary>
		/// 変更した項目だけUPDATE文作成
		/// </summary>
		private static CLError UpdateRecordGLMstItemConvTyp(CLDataDBData dbdata, CLDataGLMstItemConvTyp tbl)
		{
			// Follows the same two-path pattern as the method above, with one key column and the
			// usage, name and length columns of a conversion type.
			List<IDbDataParameter> pars = new List<IDbDataParameter>();
			// Only the UPDATED state with a non-empty diff list takes the changed-columns path.
			// Every other state falls through to the full statement at the end.
			if (tbl.GetCurrentDataState() == CLDataGLMstItemConvTyp.enDataBuffState.UPDATED)
			{
			
				// Duplicate names collapse into one key, and the lookup is case-sensitive. A
				// changed name missing from the checks below contributes nothing.
				var difflist = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (difflist.Count > 0)
				{
					// The statement grows one clause at a time. Each check appends its column only
					// when that name is in the diff list, so the SQL text differs from call to
					// call.
					StringBuilder strSQL = new StringBuilder();
					strSQL.Append("UPDATE GLMstItemConvTyp SET ");
					// Stays true until the first clause. Example: changes to ConvTypNM and CD2Len
					// give "ConvTypNM = @ConvTypNM, CD2Len = @CD2Len, UpSeq = ...".
					bool hasupdate = true;

					// ItemConvTyp is the only WHERE column, so it is bound in both paths and never
					// appears in SET.
					pars.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));



					// Each check adds its parameter and its SET clause together. A parameter is
					// therefore only bound when the SQL text refers to it.
					if (difflist.Contains("Can"))
					{
						pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("Can = @Can");
					}

					if (difflist.Contains("ConvTypNM"))
					{
						pars.Add(dbdata.CreateParameterW("@ConvTypNM", tbl.ConvTypNM));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("ConvTypNM = @ConvTypNM");
					}

					if (difflist.Contains("CD1Use"))
					{
						pars.Add(dbdata.CreateParameterW("@CD1Use", tbl.CD1Use));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD1Use = @CD1Use");
					}

					if (difflist.Contains("CD2Use"))
					{
						pars.Add(dbdata.CreateParameterW("@CD2Use", tbl.CD2Use));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD2Use = @CD2Use");
					}

					if (difflist.Contains("CD3Use"))
					{
						pars.Add(dbdata.CreateParameterW("@CD3Use", tbl.CD3Use));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD3Use = @CD3Use");
					}

					if (difflist.Contains("CD4Use"))
					{
						pars.Add(dbdata.CreateParameterW("@CD4Use", tbl.CD4Use));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD4Use = @CD4Use");
					}

					if (difflist.Contains("CD5Use"))
					{
						pars.Add(dbdata.CreateParameterW("@CD5Use", tbl.CD5Use));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD5Use = @CD5Use");
					}

					if (difflist.Contains("CD1NM"))
					{
						pars.Add(dbdata.CreateParameterW("@CD1NM", tbl.CD1NM));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD1NM = @CD1NM");
					}

					if (difflist.Contains("CD2NM"))
					{
						pars.Add(dbdata.CreateParameterW("@CD2NM", tbl.CD2NM));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD2NM = @CD2NM");
					}

					if (difflist.Contains("CD3NM"))
					{
						pars.Add(dbdata.CreateParameterW("@CD3NM", tbl.CD3NM));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD3NM = @CD3NM");
					}

					if (difflist.Contains("CD4NM"))
					{
						pars.Add(dbdata.CreateParameterW("@CD4NM", tbl.CD4NM));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD4NM = @CD4NM");
					}

					if (difflist.Contains("CD5NM"))
					{
						pars.Add(dbdata.CreateParameterW("@CD5NM", tbl.CD5NM));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD5NM = @CD5NM");
					}

					if (difflist.Contains("CD1Len"))
					{
						// The five length columns are bound with CreateParameter, like the audit
						// values, while the other data columns use CreateParameterW. The
						// full-column path below keeps the same split.
						pars.Add(dbdata.CreateParameter("@CD1Len", tbl.CD1Len));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD1Len = @CD1Len");
					}

					if (difflist.Contains("CD2Len"))
					{
						pars.Add(dbdata.CreateParameter("@CD2Len", tbl.CD2Len));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD2Len = @CD2Len");
					}

					if (difflist.Contains("CD3Len"))
					{
						pars.Add(dbdata.CreateParameter("@CD3Len", tbl.CD3Len));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD3Len = @CD3Len");
					}

					if (difflist.Contains("CD4Len"))
					{
						pars.Add(dbdata.CreateParameter("@CD4Len", tbl.CD4Len));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD4Len = @CD4Len");
					}

					if (difflist.Contains("CD5Len"))
					{
						pars.Add(dbdata.CreateParameter("@CD5Len", tbl.CD5Len));
						if (hasupdate == false) strSQL.Append(", ");
						hasupdate = false;
						strSQL.Append("CD5Len = @CD5Len");
					}






					// Audit columns are added last and always. So even a diff list with no
					// matching names still yields a valid SET list.
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					// The same wraparound rule as GLMstItemConv: the value climbs by one and drops
					// back to 0 once it has reached 32767.
					strSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					//更新日時
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					strSQL.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The device and staff values are bound here in the same way as in the full
					// path. Both paths therefore stamp the same audit fields.
					pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					strSQL.Append("UpPC = @UpPC");
					pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (hasupdate == false) strSQL.Append(", ");
					hasupdate = false;
					strSQL.Append("UpStaff = @UpStaff");


					//条件
					strSQL.Append(" WHERE " + "ItemConvTyp = @ItemConvTyp");


					// The changed-columns write ends here and its CLError goes straight back. The
					// full statement is not run afterwards.
					return dbdata.Execute(strSQL.ToString(), pars);
				}
			}





			//全て
			pars.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
			// Reached for any state other than UPDATED, or for an UPDATED record with an empty
			// diff list. Each data column is rebound from the record.
			pars.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			pars.Add(dbdata.CreateParameterW("@ConvTypNM", tbl.ConvTypNM));
			pars.Add(dbdata.CreateParameterW("@CD1Use", tbl.CD1Use));
			pars.Add(dbdata.CreateParameterW("@CD2Use", tbl.CD2Use));
			pars.Add(dbdata.CreateParameterW("@CD3Use", tbl.CD3Use));
			pars.Add(dbdata.CreateParameterW("@CD4Use", tbl.CD4Use));
			pars.Add(dbdata.CreateParameterW("@CD5Use", tbl.CD5Use));
			pars.Add(dbdata.CreateParameterW("@CD1NM", tbl.CD1NM));
			pars.Add(dbdata.CreateParameterW("@CD2NM", tbl.CD2NM));
			pars.Add(dbdata.CreateParameterW("@CD3NM", tbl.CD3NM));
			pars.Add(dbdata.CreateParameterW("@CD4NM", tbl.CD4NM));
			pars.Add(dbdata.CreateParameterW("@CD5NM", tbl.CD5NM));
			pars.Add(dbdata.CreateParameter("@CD1Len", tbl.CD1Len));
			pars.Add(dbdata.CreateParameter("@CD2Len", tbl.CD2Len));
			pars.Add(dbdata.CreateParameter("@CD3Len", tbl.CD3Len));
			pars.Add(dbdata.CreateParameter("@CD4Len", tbl.CD4Len));
			pars.Add(dbdata.CreateParameter("@CD5Len", tbl.CD5Len));

			//更新者PC
			pars.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			//更新者
			pars.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Writes every non-key column plus the four audit columns. The target row is
			// identified only by ItemConvTyp.
			return dbdata.Execute("UPDATE GLMstItemConvTyp SET " +
"Can = @Can" +
", ConvTypNM = @ConvTypNM" +
", CD1Use = @CD1Use" +
", CD2Use = @CD2Use" +
", CD3Use = @CD3Use" +
", CD4Use = @CD4Use" +
", CD5Use = @CD5Use" +
", CD1NM = @CD1NM" +
", CD2NM = @CD2NM" +
", CD3NM = @CD3NM" +
", CD4NM = @CD4NM" +
", CD5NM = @CD5NM" +
", CD1Len = @CD1Len" +
", CD2Len = @CD2Len" +
", CD3Len = @CD3Len" +
", CD4Len = @CD4Len" +
", CD5Len = @CD5Len" +
", UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END" +
", UpDTTM = CURRENT_TIMESTAMP" +
", UpPC = @UpPC" +
", UpStaff = @UpStaff" +
" WHERE " +
"ItemConvTyp = @ItemConvTyp", pars);

		}
		#endregion

	}
}
