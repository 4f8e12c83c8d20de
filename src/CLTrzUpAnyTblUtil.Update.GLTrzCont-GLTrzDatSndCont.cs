/*
 * Writes one in-memory buffer back to its row in one of three tables with a parameterized UPDATE,
 * one private static method per table. Each method either builds a partial SET list from the
 * buffer's changed-field names or rewrites every data column in a fixed statement. Both paths
 * finish with the same audit columns: UpSeq wrapping at 32767, UpDTTM from the database clock,
 * UpPC from the CLAPF device ID, and UpStaff from CLTrzCmdIO.GetCurrentStaffID. Key columns are
 * bound as parameters and used only in WHERE, and each method returns the CLError that
 * dbdata.Execute gives back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// 任意テーブルの情報を更新するUtilです。
	/// </summary>
	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// [B5003-004] 収納BOXコンテナ情報
		/// のレコードを更新します。<br/>
		/// NOT NULLチェック、重複チェック、整合性チェックは行いません。
		/// </summary>
		/// <param name="dbdata">触媒として使用するCLDataDBDataオブジェクトを指定します。</param>
		/// <param name="tbl">[B5003-004] 収納BOXコンテナ情報
		/// にバインドしたバッファを指定します。</param>
		/// <returns>CLErrorオブジェクトを返します。</returns>
		private static CLError UpdateRecordGLTrzCont(CLDataDBData dbdata, CLDataGLTrzCont tbl)
		{
			// One parameter list serves both paths. The partial path adds entries only inside its
			// Count > 0 block and returns there, so the full path always starts from an empty list
			// and no parameter name is added twice.
			List<System.Data.IDbDataParameter> lstParam = new List<System.Data.IDbDataParameter>();
			// Only the UPDATED state can reach the partial statement; the buffer's state and diff
			// come from CLDataBuffBase members, not from this method.
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// ToLookup on the names themselves acts as a set: a name listed twice in the diff
				// becomes one key, so Count is the number of distinct names. Membership uses the
				// default string comparer and is case-sensitive, so a diff name of "can" would not
				// match the "Can" test below.
				var lstUpdFld = tbl.GetDiffFieldNames().ToLookup(it => it);
				// An UPDATED buffer with an empty diff does not return here. It falls through to the
				// full update, which rewrites every column and still bumps UpSeq. Buffers in any
				// other state always take the full path.
				if (lstUpdFld.Count > 0)
				{
					//sqlを生成します。
					StringBuilder sSql = new StringBuilder();
					// blnFirst is true until the first clause is written; each block writes ", "
					// before its clause only when blnFirst is false. For a diff of {HisBarCD,
					// PickFlg}, the statement becomes "UPDATE GLTrzCont SET HisBarCD = @HisBarCD,
					// PickFlg = @PickFlg, UpSeq = ..., UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC,
					// UpStaff = @UpStaff WHERE RID = @RID AND InContSeq = @InContSeq".
					sSql.Append("UPDATE GLTrzCont SET ");
					bool blnFirst = true;
					//パラメータを積んでいきます。
					lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
					lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
					// Each block binds its parameter and appends its clause together, so the SQL
					// and the parameter list stay in step. Clauses follow the order of these
					// tests, not the order of the diff. When adding a column, use the same
					// CreateParameter or CreateParameterW variant as in the full path below.
					if (lstUpdFld.Contains("Can")) { lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Can = @Can");
					}
					if (lstUpdFld.Contains("HisBarCD")) { lstParam.Add(dbdata.CreateParameterW("@HisBarCD", tbl.HisBarCD));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("HisBarCD = @HisBarCD");
					}
					if (lstUpdFld.Contains("LisBarCD")) { lstParam.Add(dbdata.CreateParameterW("@LisBarCD", tbl.LisBarCD));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("LisBarCD = @LisBarCD");
					}
					if (lstUpdFld.Contains("ContCD")) { lstParam.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ContCD = @ContCD");
					}
					if (lstUpdFld.Contains("RDTYMD")) { lstParam.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("RDTYMD = @RDTYMD");
					}
					// ContSeq is a data column, separate from the InContSeq key used in WHERE, so
					// it may be changed through the diff.
					if (lstUpdFld.Contains("ContSeq")) { lstParam.Add(dbdata.CreateParameter("@ContSeq", tbl.ContSeq));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ContSeq = @ContSeq");
					}
					if (lstUpdFld.Contains("ContGrCD")) { lstParam.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ContGrCD = @ContGrCD");
					}
					if (lstUpdFld.Contains("HisCD")) { lstParam.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("HisCD = @HisCD");
					}
					if (lstUpdFld.Contains("PickFlg")) { lstParam.Add(dbdata.CreateParameterW("@PickFlg", tbl.PickFlg));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("PickFlg = @PickFlg");
					}
					if (lstUpdFld.Contains("PickDTTM")) { lstParam.Add(dbdata.CreateParameter("@PickDTTM", tbl.PickDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("PickDTTM = @PickDTTM");
					}
					if (lstUpdFld.Contains("PickStaff")) { lstParam.Add(dbdata.CreateParameter("@PickStaff", tbl.PickStaff));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("PickStaff = @PickStaff");
					}
					if (lstUpdFld.Contains("PickPC")) { lstParam.Add(dbdata.CreateParameter("@PickPC", tbl.PickPC));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("PickPC = @PickPC");
					}
					if (lstUpdFld.Contains("AcceptFlg")) { lstParam.Add(dbdata.CreateParameterW("@AcceptFlg", tbl.AcceptFlg));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("AcceptFlg = @AcceptFlg");
					}
					if (lstUpdFld.Contains("AcceptDTTM")) { lstParam.Add(dbdata.CreateParameter("@AcceptDTTM", tbl.AcceptDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("AcceptDTTM = @AcceptDTTM");
					}
					if (lstUpdFld.Contains("AcceptStaff")) { lstParam.Add(dbdata.CreateParameter("@AcceptStaff", tbl.AcceptStaff));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("AcceptStaff = @AcceptStaff");
					}
					// DonateStaff sits between AcceptStaff and AcceptPC in this order and in the
					// full statement. A diff name with no block here, such as "UpSeq" or "RID", is
					// ignored without error.
					if (lstUpdFld.Contains("DonateStaff")) { lstParam.Add(dbdata.CreateParameter("@DonateStaff", tbl.DonateStaff));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("DonateStaff = @DonateStaff");
					}
					if (lstUpdFld.Contains("AcceptPC")) { lstParam.Add(dbdata.CreateParameter("@AcceptPC", tbl.AcceptPC));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("AcceptPC = @AcceptPC");
					}
					if (lstUpdFld.Contains("ArrFlg")) { lstParam.Add(dbdata.CreateParameterW("@ArrFlg", tbl.ArrFlg));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ArrFlg = @ArrFlg");
					}
					if (lstUpdFld.Contains("ArrDTTM")) { lstParam.Add(dbdata.CreateParameter("@ArrDTTM", tbl.ArrDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ArrDTTM = @ArrDTTM");
					}
					if (lstUpdFld.Contains("ArrPC")) { lstParam.Add(dbdata.CreateParameter("@ArrPC", tbl.ArrPC));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ArrPC = @ArrPC");
					}
					if (lstUpdFld.Contains("ArrStaff")) { lstParam.Add(dbdata.CreateParameter("@ArrStaff", tbl.ArrStaff));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ArrStaff = @ArrStaff");
					}
					if (lstUpdFld.Contains("ArrContSeq")) { lstParam.Add(dbdata.CreateParameter("@ArrContSeq", tbl.ArrContSeq));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ArrContSeq = @ArrContSeq");
					}
					if (lstUpdFld.Contains("ArrSeqTotal")) { lstParam.Add(dbdata.CreateParameter("@ArrSeqTotal", tbl.ArrSeqTotal));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ArrSeqTotal = @ArrSeqTotal");
					}
					if (lstUpdFld.Contains("AsRcptDTTM")) { lstParam.Add(dbdata.CreateParameter("@AsRcptDTTM", tbl.AsRcptDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("AsRcptDTTM = @AsRcptDTTM");
					}
					if (lstUpdFld.Contains("AsRcptStaff")) { lstParam.Add(dbdata.CreateParameter("@AsRcptStaff", tbl.AsRcptStaff));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("AsRcptStaff = @AsRcptStaff");
					}
					if (lstUpdFld.Contains("ContCnt")) { lstParam.Add(dbdata.CreateParameter("@ContCnt", tbl.ContCnt));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("ContCnt = @ContCnt");
					}
					// Reserve and Rsv1 are separate columns with separate diff names; each needs
					// its own entry in the diff to be written.
					if (lstUpdFld.Contains("Reserve")) { lstParam.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Reserve = @Reserve");
					}
					if (lstUpdFld.Contains("RcptSndDTTM")) { lstParam.Add(dbdata.CreateParameter("@RcptSndDTTM", tbl.RcptSndDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("RcptSndDTTM = @RcptSndDTTM");
					}
					if (lstUpdFld.Contains("SndDTTM")) { lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndDTTM = @SndDTTM");
					}
					if (lstUpdFld.Contains("SndCnt")) { lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndCnt = @SndCnt");
					}
					if (lstUpdFld.Contains("Snd")) { lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Snd = @Snd");
					}
					if (lstUpdFld.Contains("SndExDTTM")) { lstParam.Add(dbdata.CreateParameter("@SndExDTTM", tbl.SndExDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndExDTTM = @SndExDTTM");
					}
					if (lstUpdFld.Contains("SndExCnt")) { lstParam.Add(dbdata.CreateParameter("@SndExCnt", tbl.SndExCnt));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndExCnt = @SndExCnt");
					}
					if (lstUpdFld.Contains("SndEx")) { lstParam.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndEx = @SndEx");
					}
					if (lstUpdFld.Contains("Rsv1")) { lstParam.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Rsv1 = @Rsv1");
					}
					// blnFirst can still be true here when no diff name matched a known column.
					// The statement then starts directly with UpSeq and only touches the audit
					// columns, but it stays valid SQL.
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					// The database computes UpSeq from the stored value: 5 becomes 6, and 32767
					// (or anything above it) becomes 0, so it cycles in the range 0 to 32767.
					sSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					// UpDTTM takes the database server's clock through CURRENT_TIMESTAMP, so it
					// needs no parameter and ignores the client's time.
					sSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The device ID and staff ID are read when the statement is built, not taken
					// from the buffer, so any values the buffer holds for UpPC or UpStaff have no
					// effect.
					lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpPC = @UpPC");
					// GetCurrentStaffID is called once per update, and its value goes straight
					// into UpStaff.
					lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpStaff = @UpStaff");

					//sql実行部分
					sSql.Append(" WHERE RID = @RID AND InContSeq = @InContSeq");
					//SQL実行
					return dbdata.Execute(sSql.ToString(), lstParam);
				}
			}
			//レコードを更新します。
			//パラメータを積んでいきます。
			lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
			// In the full path every data column is bound from the buffer's current values, so
			// columns the caller never touched are still rewritten with whatever the buffer holds.
			// The WHERE clause matches keys only: UpSeq is incremented but not compared, so the
			// last writer's buffer values win.
			lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
			// These bindings must list exactly the placeholders in the fixed SQL below; adding a
			// column means adding it in both places and in the partial blocks above.
			lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			lstParam.Add(dbdata.CreateParameterW("@HisBarCD", tbl.HisBarCD));
			lstParam.Add(dbdata.CreateParameterW("@LisBarCD", tbl.LisBarCD));
			lstParam.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
			lstParam.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
			lstParam.Add(dbdata.CreateParameter("@ContSeq", tbl.ContSeq));
			lstParam.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
			lstParam.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
			lstParam.Add(dbdata.CreateParameterW("@PickFlg", tbl.PickFlg));
			lstParam.Add(dbdata.CreateParameter("@PickDTTM", tbl.PickDTTM));
			lstParam.Add(dbdata.CreateParameter("@PickStaff", tbl.PickStaff));
			lstParam.Add(dbdata.CreateParameter("@PickPC", tbl.PickPC));
			lstParam.Add(dbdata.CreateParameterW("@AcceptFlg", tbl.AcceptFlg));
			lstParam.Add(dbdata.CreateParameter("@AcceptDTTM", tbl.AcceptDTTM));
			lstParam.Add(dbdata.CreateParameter("@AcceptStaff", tbl.AcceptStaff));
			lstParam.Add(dbdata.CreateParameter("@DonateStaff", tbl.DonateStaff));
			lstParam.Add(dbdata.CreateParameter("@AcceptPC", tbl.AcceptPC));
			lstParam.Add(dbdata.CreateParameterW("@ArrFlg", tbl.ArrFlg));
			lstParam.Add(dbdata.CreateParameter("@ArrDTTM", tbl.ArrDTTM));
			lstParam.Add(dbdata.CreateParameter("@ArrPC", tbl.ArrPC));
			lstParam.Add(dbdata.CreateParameter("@ArrStaff", tbl.ArrStaff));
			lstParam.Add(dbdata.CreateParameter("@ArrContSeq", tbl.ArrContSeq));
			lstParam.Add(dbdata.CreateParameter("@ArrSeqTotal", tbl.ArrSeqTotal));
			lstParam.Add(dbdata.CreateParameter("@AsRcptDTTM", tbl.AsRcptDTTM));
			lstParam.Add(dbdata.CreateParameter("@AsRcptStaff", tbl.AsRcptStaff));
			lstParam.Add(dbdata.CreateParameter("@ContCnt", tbl.ContCnt));
			lstParam.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));
			lstParam.Add(dbdata.CreateParameter("@RcptSndDTTM", tbl.RcptSndDTTM));
			lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
			lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
			lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
			lstParam.Add(dbdata.CreateParameter("@SndExDTTM", tbl.SndExDTTM));
			lstParam.Add(dbdata.CreateParameter("@SndExCnt", tbl.SndExCnt));
			lstParam.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
			lstParam.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
			// The audit parameters are the same as in the partial path, so both paths leave
			// identical audit data apart from which data columns changed.
			lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			//執行
			return dbdata.Execute("UPDATE GLTrzCont " +
				"SET Can = @Can, " +
				"HisBarCD = @HisBarCD, " +
				"LisBarCD = @LisBarCD, " +
				"ContCD = @ContCD, " +
				"RDTYMD = @RDTYMD, " +
				"ContSeq = @ContSeq, " +
				"ContGrCD = @ContGrCD, " +
				"HisCD = @HisCD, " +
				"PickFlg = @PickFlg, " +
				"PickDTTM = @PickDTTM, " +
				"PickStaff = @PickStaff, " +
				"PickPC = @PickPC, " +
				"AcceptFlg = @AcceptFlg, " +
				"AcceptDTTM = @AcceptDTTM, " +
				"AcceptStaff = @AcceptStaff, " +
				"DonateStaff = @DonateStaff, " +
				"AcceptPC = @AcceptPC, " +
				"ArrFlg = @ArrFlg, " +
				"ArrDTTM = @ArrDTTM, " +
				"ArrPC = @ArrPC, " +
				"ArrStaff = @ArrStaff, " +
				"ArrContSeq = @ArrContSeq, " +
				"ArrSeqTotal = @ArrSeqTotal, " +
				"AsRcptDTTM = @AsRcptDTTM, " +
				"AsRcptStaff = @AsRcptStaff, " +
				"ContCnt = @ContCnt, " +
				"Reserve = @Reserve, " +
				"RcptSndDTTM = @RcptSndDTTM, " +
				"SndDTTM = @SndDTTM, " +
				"SndCnt = @SndCnt, " +
				"Snd = @Snd, " +
				"SndExDTTM = @SndExDTTM, " +
				"SndExCnt = @SndExCnt, " +
				"SndEx = @SndEx, " +
				"Rsv1 = @Rsv1, " +
				"UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, " +
				"UpDTTM = CURRENT_TIMESTAMP, " +
				"UpPC = @UpPC, " +
				"UpStaff = @UpStaff " +

				"WHERE RID = @RID AND InContSeq = @InContSeq", lstParam);
		}
		/// <summary>
		/// [B5004-001] 配送情報
		/// のレコードを更新します。<br/>
		/// NOT NULLチェック、重複チェック、整合性チェックは行いません。
		/// </summary>
		/// <param name="dbdata">触媒として使用するCLDataDBDataオブジェクトを指定します。</param>
		/// <param name="tbl">[B5004-001] 配送情報
		/// にバインドしたバッファを指定します。</param>
		/// <returns>CLErrorオブジェクトを返します。</returns>
		private static CLError UpdateRecordGLTrzDatSnd(CLDataDBData dbdata, CLDataGLTrzDatSnd tbl)
		{
			// This method uses the same two-path scheme as the container update, for a row keyed
			// by AppID and RID.
			List<System.Data.IDbDataParameter> lstParam = new List<System.Data.IDbDataParameter>();
			// Any state other than UPDATED goes straight to the full rewrite of Can, Snd,
			// FinalSnd, LastInpDTTM, SndCnt and SndDTTM.
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// As in the container update, only an UPDATED buffer with at least one changed field
				// gets the partial statement. Everything else rewrites all six data columns.
				var lstUpdFld = tbl.GetDiffFieldNames().ToLookup(it => it);
				// For a diff of {Snd, SndCnt}, the SET list becomes "Snd = @Snd, SndCnt = @SndCnt,
				// UpSeq = ..., UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff".
				if (lstUpdFld.Count > 0)
				{
					//sqlを生成します。
					StringBuilder sSql = new StringBuilder();
					// blnFirst controls comma placement exactly as in the container method.
					sSql.Append("UPDATE GLTrzDatSnd SET ");
					bool blnFirst = true;
					//パラメータを積んでいきます。
					lstParam.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
					lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
					// Only these six names are recognised in the diff; any other name is ignored.
					if (lstUpdFld.Contains("Can")) { lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Can = @Can");
					}
					if (lstUpdFld.Contains("Snd")) { lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Snd = @Snd");
					}
					if (lstUpdFld.Contains("FinalSnd")) { lstParam.Add(dbdata.CreateParameterW("@FinalSnd", tbl.FinalSnd));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("FinalSnd = @FinalSnd");
					}
					// LastInpDTTM is written only when named in the diff or in the full path. The
					// method never sets it to the current time on its own.
					if (lstUpdFld.Contains("LastInpDTTM")) { lstParam.Add(dbdata.CreateParameter("@LastInpDTTM", tbl.LastInpDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("LastInpDTTM = @LastInpDTTM");
					}
					if (lstUpdFld.Contains("SndCnt")) { lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndCnt = @SndCnt");
					}
					if (lstUpdFld.Contains("SndDTTM")) { lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndDTTM = @SndDTTM");
					}
					// If none of the six names matched, this is the first clause and gets no
					// leading comma.
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					// The UpSeq value wraps to 0 at 32767, as in the other tables.
					sSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					// UpPC and UpStaff are bound here, after the data columns.
					lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpPC = @UpPC");
					lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpStaff = @UpStaff");

					//sql実行部分
					sSql.Append(" WHERE AppID = @AppID AND RID = @RID");
					//SQL実行
					return dbdata.Execute(sSql.ToString(), lstParam);
				}
			}
			//レコードを更新します。
			//パラメータを積んでいきます。
			lstParam.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			// The full path rebinds both keys because the partial path returned before reaching
			// this point.
			lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
			// All six data columns are bound from the buffer even if unchanged, so stale buffer
			// values overwrite the row.
			lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
			lstParam.Add(dbdata.CreateParameterW("@FinalSnd", tbl.FinalSnd));
			lstParam.Add(dbdata.CreateParameter("@LastInpDTTM", tbl.LastInpDTTM));
			lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
			lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
			// The audit parameters come from the current device and staff, not from the buffer.
			lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			//執行
			return dbdata.Execute("UPDATE GLTrzDatSnd " +
				"SET Can = @Can, " +
				"Snd = @Snd, " +
				"FinalSnd = @FinalSnd, " +
				"LastInpDTTM = @LastInpDTTM, " +
				"SndCnt = @SndCnt, " +
				"SndDTTM = @SndDTTM, " +
				"UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, " +
				"UpDTTM = CURRENT_TIMESTAMP, " +
				"UpPC = @UpPC, " +
				"UpStaff = @UpStaff " +

				"WHERE AppID = @AppID AND RID = @RID", lstParam);
		}
		/// <summary>
		/// [B5004-001-004] 配送情報29コンテナ情報 
		/// のレコードを更新します。<br/>
		/// NOT NULLチェック、重複チェック、整合性チェックは行いません。
		/// </summary>
		/// <param name="dbdata">触媒として使用するCLDataDBDataオブジェクトを指定します。</param>
		/// <param name="tbl">[B5004-001-004] 配送情報29コンテナ情報 
		/// にバインドしたバッファを指定します。</param>
		/// <returns>CLErrorオブジェクトを返します。</returns>
		private static CLError UpdateRecordGLTrzDatSndCont(CLDataDBData dbdata, CLDataGLTrzDatSndCont tbl)
		{
			// This method updates one container entry of a delivery record, keyed by AppID, RID
			// and InContSeq, using the same two-path scheme.
			List<System.Data.IDbDataParameter> lstParam = new List<System.Data.IDbDataParameter>();
			// Buffers that are not UPDATED always rewrite Can, Snd, SndCnt and SndDTTM.
			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// Same rule: the partial statement requires an UPDATED buffer and a non-empty diff.
				// An empty diff leads to the full rewrite below.
				var lstUpdFld = tbl.GetDiffFieldNames().ToLookup(it => it);
				// For a diff of {Can}, the statement becomes "UPDATE GLTrzDatSndCont SET Can =
				// @Can, UpSeq = ..., UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff
				// WHERE AppID = @AppID AND RID = @RID AND InContSeq = @InContSeq".
				if (lstUpdFld.Count > 0)
				{
					//sqlを生成します。
					StringBuilder sSql = new StringBuilder();
					// blnFirst plays the same comma-placement role as in the other two methods.
					sSql.Append("UPDATE GLTrzDatSndCont SET ");
					bool blnFirst = true;
					//パラメータを積んでいきます。
					lstParam.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
					// All three key parts are bound and appear only in WHERE; the row must match
					// all three for the update to touch it.
					lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
					lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
					// Only Can, Snd, SndCnt and SndDTTM are recognised in the diff; other names
					// are ignored.
					if (lstUpdFld.Contains("Can")) { lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Can = @Can");
					}
					if (lstUpdFld.Contains("Snd")) { lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("Snd = @Snd");
					}
					if (lstUpdFld.Contains("SndCnt")) { lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndCnt = @SndCnt");
					}
					if (lstUpdFld.Contains("SndDTTM")) { lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
						if (blnFirst == false)
						{
						    sSql.Append(", ");
						}
						blnFirst = false;
						sSql.Append("SndDTTM = @SndDTTM");
					}
					// When none of the four names matched, UpSeq becomes the first clause.
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					// UpSeq is incremented with wraparound, so repeated saves never push it past
					// 32767.
					sSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The device and staff audit values are bound here, read at call time.
					lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpPC = @UpPC");
					lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (blnFirst == false)
					{
					    sSql.Append(", ");
					}
					blnFirst = false;
					sSql.Append("UpStaff = @UpStaff");

					//sql実行部分
					sSql.Append(" WHERE AppID = @AppID AND RID = @RID AND InContSeq = @InContSeq");
					//SQL実行
					return dbdata.Execute(sSql.ToString(), lstParam);
				}
			}
			//レコードを更新します。
			//パラメータを積んでいきます。
			lstParam.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
			// The keys are bound again because only the full path reaches this point with an empty
			// list.
			lstParam.Add(dbdata.CreateParameter("@RID", tbl.RID));
			lstParam.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
			// The full path writes all four data columns from the buffer, whether or not they
			// changed.
			lstParam.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			lstParam.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
			lstParam.Add(dbdata.CreateParameter("@SndCnt", tbl.SndCnt));
			lstParam.Add(dbdata.CreateParameter("@SndDTTM", tbl.SndDTTM));
			// The audit parameters match the partial path, so both paths record the same device
			// and staff.
			lstParam.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstParam.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
			//執行
			return dbdata.Execute("UPDATE GLTrzDatSndCont " +
				"SET Can = @Can, " +
				"Snd = @Snd, " +
				"SndCnt = @SndCnt, " +
				"SndDTTM = @SndDTTM, " +
				"UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, " +
				"UpDTTM = CURRENT_TIMESTAMP, " +
				"UpPC = @UpPC, " +
				"UpStaff = @UpStaff " +

				"WHERE AppID = @AppID AND RID = @RID AND InContSeq = @InContSeq", lstParam);
		}
	}
}
