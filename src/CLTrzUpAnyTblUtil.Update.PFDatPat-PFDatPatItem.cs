/*
 * Writes in-memory buffers back to three tables: PFDatPat rows keyed by PPID and PPIDSeq, and
 * PFDatPatAct and PFDatPatItem rows keyed by those two plus a third sequence column. Each method
 * chooses between two UPDATE statements. One is a partial UPDATE built at run time from the
 * buffer's changed field names. The other is a fixed UPDATE that writes every data column. Both
 * paths stamp the same four audit columns (UpSeq, UpDTTM, UpPC, UpStaff), pass the SQL and
 * parameter list to dbdata.Execute and return its CLError unchanged. Key columns appear only in
 * WHERE clauses, so no statement here changes a row's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// 患者属性テーブル以下各テーブル更新ユーティリティ
	/// </summary>
	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// 患者属性レコードを更新
		/// </summary>
		/// <param name="dbdata"></param>
		/// <param name="tbl"></param>
		/// <returns></returns>
		private static CLError UpdateRecordPFDatPat(CLDataDBData dbdata, CLDataPFDatPat tbl)
		{
			// Parameters are collected here for whichever branch runs. The diff branch returns
			// early, so each branch adds the key parameters itself and the list never holds both
			// sets.
			List<IDbDataParameter> arrPara = new List<IDbDataParameter>();
			// Only a buffer in the UPDATED state takes the diff path; any other state, or an UPDATED
			// with no changed fields, falls through and writes every column.
			if (tbl.GetCurrentDataState() == CLDataPFDatPat.enDataBuffState.UPDATED)
			{
				// Turning the changed names into a lookup gives a cheap Contains test for each
				// column. A name listed twice collapses to one key, so a column is set at most
				// once. Names that match none of the 28 column checks below are ignored.
				var lstOnlyDiff = tbl.GetDiffFieldNames().ToLookup(it => it);
				// Count is the number of distinct changed names. If every name is one this method
				// does not check, Count is still above zero, and the statement built below sets
				// only the four audit columns.
				if (lstOnlyDiff.Count > 0)
				{
					// The SET clause is assembled column by column in a fixed table order, so the
					// text varies only in which assignments are present, never in their order.
					StringBuilder text = new StringBuilder();
					text.Append("UPDATE PFDatPat SET ");
					// isNowFirst records whether any assignment has been written yet. Each block
					// prepends ", " only when one has, so the clause gets no leading or doubled
					// comma whatever subset of columns changed.
					bool isNowFirst = true;
					// The key parameters are bound before any column. They feed only the WHERE
					// clause appended at the end, so PPID and PPIDSeq are not rewritten by this
					// statement.
					arrPara.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
					arrPara.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
					// Can
					if (lstOnlyDiff.Contains("Can"))
					{
						// Each column block adds its parameter, then its separator, then its
						// assignment. Example: if only PNM and Sex changed, the clause starts "PNM
						// = @PNM, Sex = @Sex" and the audit columns follow.
						arrPara.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Can = @Can");
					}
					// FacilitiesCD
					if (lstOnlyDiff.Contains("FacilitiesCD"))
					{
						arrPara.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("FacilitiesCD = @FacilitiesCD");
					}
					// PIDTyp
					if (lstOnlyDiff.Contains("PIDTyp"))
					{
						arrPara.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PIDTyp = @PIDTyp");
					}
					// PID
					if (lstOnlyDiff.Contains("PID"))
					{
						arrPara.Add(dbdata.CreateParameterW("@PID", tbl.PID));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PID = @PID");
					}
					// NicTyp
					if (lstOnlyDiff.Contains("NicTyp"))
					{
						arrPara.Add(dbdata.CreateParameterW("@NicTyp", tbl.NicTyp));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("NicTyp = @NicTyp");
					}
					// PNMKana
					if (lstOnlyDiff.Contains("PNMKana"))
					{
						arrPara.Add(dbdata.CreateParameterW("@PNMKana", tbl.PNMKana));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PNMKana = @PNMKana");
					}
					// PNM
					if (lstOnlyDiff.Contains("PNM"))
					{
						arrPara.Add(dbdata.CreateParameterW("@PNM", tbl.PNM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PNM = @PNM");
					}
					// RealPNMKana
					if (lstOnlyDiff.Contains("RealPNMKana"))
					{
						arrPara.Add(dbdata.CreateParameterW("@RealPNMKana", tbl.RealPNMKana));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("RealPNMKana = @RealPNMKana");
					}
					// RealPNM
					if (lstOnlyDiff.Contains("RealPNM"))
					{
						arrPara.Add(dbdata.CreateParameterW("@RealPNM", tbl.RealPNM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("RealPNM = @RealPNM");
					}
					// Sex
					if (lstOnlyDiff.Contains("Sex"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Sex", tbl.Sex));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Sex = @Sex");
					}
					// BirthDT
					if (lstOnlyDiff.Contains("BirthDT"))
					{
						arrPara.Add(dbdata.CreateParameterW("@BirthDT", tbl.BirthDT));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("BirthDT = @BirthDT");
					}
					// ABO
					if (lstOnlyDiff.Contains("ABO"))
					{
						arrPara.Add(dbdata.CreateParameterW("@ABO", tbl.ABO));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("ABO = @ABO");
					}
					// Rh
					if (lstOnlyDiff.Contains("Rh"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Rh", tbl.Rh));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Rh = @Rh");
					}
					// KarteNO
					if (lstOnlyDiff.Contains("KarteNO"))
					{
						arrPara.Add(dbdata.CreateParameterW("@KarteNO", tbl.KarteNO));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("KarteNO = @KarteNO");
					}
					// ResidentID
					if (lstOnlyDiff.Contains("ResidentID"))
					{
						arrPara.Add(dbdata.CreateParameterW("@ResidentID", tbl.ResidentID));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("ResidentID = @ResidentID");
					}
					// AliveTyp
					if (lstOnlyDiff.Contains("AliveTyp"))
					{
						arrPara.Add(dbdata.CreateParameterW("@AliveTyp", tbl.AliveTyp));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("AliveTyp = @AliveTyp");
					}
					// DeathDTTM
					if (lstOnlyDiff.Contains("DeathDTTM"))
					{
						// DeathDTTM is built with CreateParameter rather than CreateParameterW,
						// and the full-row path below does the same, so this column gets the same
						// kind of parameter on either path.
						arrPara.Add(dbdata.CreateParameter("@DeathDTTM", tbl.DeathDTTM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("DeathDTTM = @DeathDTTM");
					}
					// ParentPID
					if (lstOnlyDiff.Contains("ParentPID"))
					{
						arrPara.Add(dbdata.CreateParameterW("@ParentPID", tbl.ParentPID));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("ParentPID = @ParentPID");
					}
					// OccuCD
					if (lstOnlyDiff.Contains("OccuCD"))
					{
						arrPara.Add(dbdata.CreateParameterW("@OccuCD", tbl.OccuCD));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("OccuCD = @OccuCD");
					}
					// RaceCD
					if (lstOnlyDiff.Contains("RaceCD"))
					{
						arrPara.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("RaceCD = @RaceCD");
					}
					// NatCD
					if (lstOnlyDiff.Contains("NatCD"))
					{
						arrPara.Add(dbdata.CreateParameterW("@NatCD", tbl.NatCD));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("NatCD = @NatCD");
					}
					// Info
					if (lstOnlyDiff.Contains("Info"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Info", tbl.Info));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Info = @Info");
					}
					// Stats
					if (lstOnlyDiff.Contains("Stats"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Stats = @Stats");
					}
					// InfoImage
					if (lstOnlyDiff.Contains("InfoImage"))
					{
						// InfoImage, like DeathDTTM, uses CreateParameter on both paths. Keep the
						// factory for a column matched between the two paths when changing either.
						arrPara.Add(dbdata.CreateParameter("@InfoImage", tbl.InfoImage));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("InfoImage = @InfoImage");
					}
					// SndFlg
					if (lstOnlyDiff.Contains("SndFlg"))
					{
						arrPara.Add(dbdata.CreateParameterW("@SndFlg", tbl.SndFlg));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("SndFlg = @SndFlg");
					}
					// Snd
					if (lstOnlyDiff.Contains("Snd"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Snd = @Snd");
					}
					// SndEx
					if (lstOnlyDiff.Contains("SndEx"))
					{
						arrPara.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("SndEx = @SndEx");
					}
					// Rsv1
					if (lstOnlyDiff.Contains("Rsv1"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Rsv1 = @Rsv1");
					}
					// The audit columns are appended whatever changed. The separator test still
					// matters here. When no changed name matched a column block, isNowFirst is
					// still true, and UpSeq must open the clause without a comma.
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					// UpSeq is incremented by the database from its stored value, not taken from
					// the buffer. It wraps to 0 once it reaches 32767, which keeps it within 0 to
					// 32767. Example: 41 becomes 42, 32766 becomes 32767, and 32767 becomes 0.
					text.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					// The update time comes from the database server's clock through
					// CURRENT_TIMESTAMP, so no parameter is bound for it.
					text.Append("UpDTTM = CURRENT_TIMESTAMP");
					// UpPC and UpStaff are read when the statement is built, from the device ID
					// setting and the current staff ID, rather than from the buffer passed in.
					arrPara.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpPC = @UpPC");
					// スタッフ
					arrPara.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpStaff = @UpStaff");
					// The WHERE clause uses both key columns, so only a row whose PPID and PPIDSeq
					// both match is updated.
					text.Append(" WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq");

					// The diff path returns here. The full-row statement below therefore runs only
					// when the buffer is not in the UPDATED state or reports no changed names.
					return dbdata.Execute(text.ToString(), arrPara);
				}
			}
			// Full-row path: every data column is bound from the buffer, including ones that did
			// not change. A buffer in any state other than UPDATED therefore overwrites the whole
			// stored row except its key.
			arrPara.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			arrPara.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			arrPara.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			arrPara.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			arrPara.Add(dbdata.CreateParameterW("@PIDTyp", tbl.PIDTyp));
			arrPara.Add(dbdata.CreateParameterW("@PID", tbl.PID));
			arrPara.Add(dbdata.CreateParameterW("@NicTyp", tbl.NicTyp));
			arrPara.Add(dbdata.CreateParameterW("@PNMKana", tbl.PNMKana));
			arrPara.Add(dbdata.CreateParameterW("@PNM", tbl.PNM));
			arrPara.Add(dbdata.CreateParameterW("@RealPNMKana", tbl.RealPNMKana));
			arrPara.Add(dbdata.CreateParameterW("@RealPNM", tbl.RealPNM));
			arrPara.Add(dbdata.CreateParameterW("@Sex", tbl.Sex));
			arrPara.Add(dbdata.CreateParameterW("@BirthDT", tbl.BirthDT));
			arrPara.Add(dbdata.CreateParameterW("@ABO", tbl.ABO));
			arrPara.Add(dbdata.CreateParameterW("@Rh", tbl.Rh));
			arrPara.Add(dbdata.CreateParameterW("@KarteNO", tbl.KarteNO));
			arrPara.Add(dbdata.CreateParameterW("@ResidentID", tbl.ResidentID));
			arrPara.Add(dbdata.CreateParameterW("@AliveTyp", tbl.AliveTyp));
			// DeathDTTM keeps CreateParameter here as on the diff path, and InfoImage below does
			// the same.
			arrPara.Add(dbdata.CreateParameter("@DeathDTTM", tbl.DeathDTTM));
			arrPara.Add(dbdata.CreateParameterW("@ParentPID", tbl.ParentPID));
			arrPara.Add(dbdata.CreateParameterW("@OccuCD", tbl.OccuCD));
			arrPara.Add(dbdata.CreateParameterW("@RaceCD", tbl.RaceCD));
			arrPara.Add(dbdata.CreateParameterW("@NatCD", tbl.NatCD));
			arrPara.Add(dbdata.CreateParameterW("@Info", tbl.Info));
			arrPara.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
			arrPara.Add(dbdata.CreateParameter("@InfoImage", tbl.InfoImage));
			arrPara.Add(dbdata.CreateParameterW("@SndFlg", tbl.SndFlg));
			arrPara.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
			arrPara.Add(dbdata.CreateParameterW("@SndEx", tbl.SndEx));
			arrPara.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
			// The audit values are bound the same way as on the diff path, so both statements
			// stamp UpPC and UpStaff from the same sources.
			arrPara.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// スタッフ
			arrPara.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// The fixed statement lists the columns in the same order as the built one, with the
			// same UpSeq wrap and CURRENT_TIMESTAMP stamp. A new column needs a parameter above,
			// an assignment here and a block in the diff path to be written by both paths.
			return dbdata.Execute("UPDATE PFDatPat SET Can = @Can, FacilitiesCD = @FacilitiesCD, PIDTyp = @PIDTyp, PID = @PID, NicTyp = @NicTyp, PNMKana = @PNMKana, PNM = @PNM, RealPNMKana = @RealPNMKana, RealPNM = @RealPNM, Sex = @Sex, BirthDT = @BirthDT, ABO = @ABO, Rh = @Rh, KarteNO = @KarteNO, ResidentID = @ResidentID, AliveTyp = @AliveTyp, DeathDTTM = @DeathDTTM, ParentPID = @ParentPID, OccuCD = @OccuCD, RaceCD = @RaceCD, NatCD = @NatCD, Info = @Info, Stats = @Stats, InfoImage = @InfoImage, SndFlg = @SndFlg, Snd = @Snd, SndEx = @SndEx, Rsv1 = @Rsv1, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq", arrPara);
		}
		/// <summary>
		/// 患者属性行為レコードを更新
		/// </summary>
		/// <param name="dbdata"></param>
		/// <param name="tbl"></param>
		/// <returns></returns>
		private static CLError UpdateRecordPFDatPatAct(CLDataDBData dbdata, CLDataPFDatPatAct tbl)
		{
			// PFDatPatAct follows the same two-path scheme as the patient row, with PatActSeq as a
			// third key column.
			List<IDbDataParameter> arrPara = new List<IDbDataParameter>();
			// The buffer state is compared with CLDataPFDatPat.enDataBuffState.UPDATED, the same
			// value the patient-row method tests.
			if (tbl.GetCurrentDataState() == CLDataPFDatPat.enDataBuffState.UPDATED)
			{
				// Changed names become a lookup as above. Names outside the sixteen column blocks
				// below are ignored, and a list holding only such names still leads to an
				// audit-only update.
				var lstOnlyDiff = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (lstOnlyDiff.Count > 0)
				{
					StringBuilder text = new StringBuilder();
					text.Append("UPDATE PFDatPatAct SET ");
					bool isNowFirst = true;
					arrPara.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
					arrPara.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
					// PatActSeq joins PPID and PPIDSeq as a key bound only for the WHERE clause.
					// None of the three appears in the SET list.
					arrPara.Add(dbdata.CreateParameter("@PatActSeq", tbl.PatActSeq));
					// Can
					if (lstOnlyDiff.Contains("Can"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Can = @Can");
					}
					// ActTyp
					if (lstOnlyDiff.Contains("ActTyp"))
					{
						arrPara.Add(dbdata.CreateParameterW("@ActTyp", tbl.ActTyp));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("ActTyp = @ActTyp");
					}
					// IndividualTyp
					if (lstOnlyDiff.Contains("IndividualTyp"))
					{
						arrPara.Add(dbdata.CreateParameterW("@IndividualTyp", tbl.IndividualTyp));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("IndividualTyp = @IndividualTyp");
					}
					// CD
					if (lstOnlyDiff.Contains("CD"))
					{
						arrPara.Add(dbdata.CreateParameterW("@CD", tbl.CD));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("CD = @CD");
					}
					// NM
					if (lstOnlyDiff.Contains("NM"))
					{
						arrPara.Add(dbdata.CreateParameterW("@NM", tbl.NM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("NM = @NM");
					}
					// PlanStartDTTM
					if (lstOnlyDiff.Contains("PlanStartDTTM"))
					{
						// The plan and effect date-time columns use CreateParameterW here and in
						// the full-row path. RID and InfoImage use CreateParameter on both paths.
						arrPara.Add(dbdata.CreateParameterW("@PlanStartDTTM", tbl.PlanStartDTTM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PlanStartDTTM = @PlanStartDTTM");
					}
					// PlanEndDTTM
					if (lstOnlyDiff.Contains("PlanEndDTTM"))
					{
						arrPara.Add(dbdata.CreateParameterW("@PlanEndDTTM", tbl.PlanEndDTTM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PlanEndDTTM = @PlanEndDTTM");
					}
					// EffectStartDTTM
					if (lstOnlyDiff.Contains("EffectStartDTTM"))
					{
						arrPara.Add(dbdata.CreateParameterW("@EffectStartDTTM", tbl.EffectStartDTTM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("EffectStartDTTM = @EffectStartDTTM");
					}
					// EffectEndDTTM
					if (lstOnlyDiff.Contains("EffectEndDTTM"))
					{
						arrPara.Add(dbdata.CreateParameterW("@EffectEndDTTM", tbl.EffectEndDTTM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("EffectEndDTTM = @EffectEndDTTM");
					}
					// Vol
					if (lstOnlyDiff.Contains("Vol"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Vol", tbl.Vol));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Vol = @Vol");
					}
					// Unit
					if (lstOnlyDiff.Contains("Unit"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Unit", tbl.Unit));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Unit = @Unit");
					}
					// RID
					if (lstOnlyDiff.Contains("RID"))
					{
						arrPara.Add(dbdata.CreateParameter("@RID", tbl.RID));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("RID = @RID");
					}
					// OtherSYS
					if (lstOnlyDiff.Contains("OtherSYS"))
					{
						arrPara.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("OtherSYS = @OtherSYS");
					}
					// HisCD
					if (lstOnlyDiff.Contains("HisCD"))
					{
						arrPara.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("HisCD = @HisCD");
					}
					// PatActCom
					if (lstOnlyDiff.Contains("PatActCom"))
					{
						arrPara.Add(dbdata.CreateParameterW("@PatActCom", tbl.PatActCom));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PatActCom = @PatActCom");
					}
					// InfoImage
					if (lstOnlyDiff.Contains("InfoImage"))
					{
						arrPara.Add(dbdata.CreateParameter("@InfoImage", tbl.InfoImage));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("InfoImage = @InfoImage");
					}
					// Audit columns follow the changed ones exactly as for the patient row. This
					// includes the case where no column block matched and UpSeq opens the clause.
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpDTTM = CURRENT_TIMESTAMP");
					arrPara.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpPC = @UpPC");
					// スタッフ
					arrPara.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpStaff = @UpStaff");
					// A row is updated only if all three key values match, so PatActSeq picks one
					// action row under the PPID and PPIDSeq pair.
					text.Append(" WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND PatActSeq = @PatActSeq");

					// The built statement's result is returned directly, skipping the full-row
					// statement.
					return dbdata.Execute(text.ToString(), arrPara);
				}
			}
			// Full-row path for an action row: all sixteen data columns are rewritten from the
			// buffer, with the three keys bound for the WHERE clause.
			arrPara.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			arrPara.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			arrPara.Add(dbdata.CreateParameter("@PatActSeq", tbl.PatActSeq));
			arrPara.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			arrPara.Add(dbdata.CreateParameterW("@ActTyp", tbl.ActTyp));
			arrPara.Add(dbdata.CreateParameterW("@IndividualTyp", tbl.IndividualTyp));
			arrPara.Add(dbdata.CreateParameterW("@CD", tbl.CD));
			arrPara.Add(dbdata.CreateParameterW("@NM", tbl.NM));
			arrPara.Add(dbdata.CreateParameterW("@PlanStartDTTM", tbl.PlanStartDTTM));
			arrPara.Add(dbdata.CreateParameterW("@PlanEndDTTM", tbl.PlanEndDTTM));
			arrPara.Add(dbdata.CreateParameterW("@EffectStartDTTM", tbl.EffectStartDTTM));
			arrPara.Add(dbdata.CreateParameterW("@EffectEndDTTM", tbl.EffectEndDTTM));
			arrPara.Add(dbdata.CreateParameterW("@Vol", tbl.Vol));
			arrPara.Add(dbdata.CreateParameterW("@Unit", tbl.Unit));
			arrPara.Add(dbdata.CreateParameter("@RID", tbl.RID));
			arrPara.Add(dbdata.CreateParameterW("@OtherSYS", tbl.OtherSYS));
			arrPara.Add(dbdata.CreateParameterW("@HisCD", tbl.HisCD));
			arrPara.Add(dbdata.CreateParameterW("@PatActCom", tbl.PatActCom));
			arrPara.Add(dbdata.CreateParameter("@InfoImage", tbl.InfoImage));
			arrPara.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// スタッフ
			arrPara.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Same fixed form as the patient statement, with PatActSeq added to the WHERE clause
			// and the audit columns stamped identically.
			return dbdata.Execute("UPDATE PFDatPatAct SET Can = @Can, ActTyp = @ActTyp, IndividualTyp = @IndividualTyp, CD = @CD, NM = @NM, PlanStartDTTM = @PlanStartDTTM, PlanEndDTTM = @PlanEndDTTM, EffectStartDTTM = @EffectStartDTTM, EffectEndDTTM = @EffectEndDTTM, Vol = @Vol, Unit = @Unit, RID = @RID, OtherSYS = @OtherSYS, HisCD = @HisCD, PatActCom = @PatActCom, InfoImage = @InfoImage, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND PatActSeq = @PatActSeq", arrPara);
		}
		/// <summary>
		/// 患者属性項目レコードを更新
		/// </summary>
		/// <param name="dbdata"></param>
		/// <param name="tbl"></param>
		/// <returns></returns>
		private static CLError UpdateRecordPFDatPatItem(CLDataDBData dbdata, CLDataPFDatPatItem tbl)
		{
			// PFDatPatItem uses the same scheme, keyed by PPID, PPIDSeq and Seq. Its diff path
			// checks ten data columns.
			List<IDbDataParameter> arrPara = new List<IDbDataParameter>();
			// Any state other than UPDATED, or an UPDATED buffer with no changed names, falls
			// through to the full-row statement at the end.
			if (tbl.GetCurrentDataState() == CLDataPFDatPat.enDataBuffState.UPDATED)
			{
				var lstOnlyDiff = tbl.GetDiffFieldNames().ToLookup(it => it);
				if (lstOnlyDiff.Count > 0)
				{
					StringBuilder text = new StringBuilder();
					text.Append("UPDATE PFDatPatItem SET ");
					bool isNowFirst = true;
					arrPara.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
					arrPara.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
					// Seq is the third key here and is bound for the WHERE clause only. PatItemSeq
					// below, by contrast, is an ordinary data column and can be rewritten.
					arrPara.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
					// Can
					if (lstOnlyDiff.Contains("Can"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Can", tbl.Can));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Can = @Can");
					}
					// PatItemCD
					if (lstOnlyDiff.Contains("PatItemCD"))
					{
						arrPara.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PatItemCD = @PatItemCD");
					}
					// PatItemSeq
					if (lstOnlyDiff.Contains("PatItemSeq"))
					{
						// PatItemSeq, InpDTTM, ExmStaff and RID use CreateParameter, and the other
						// item columns use CreateParameterW. The full-row path uses the same
						// factory for each column.
						arrPara.Add(dbdata.CreateParameter("@PatItemSeq", tbl.PatItemSeq));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("PatItemSeq = @PatItemSeq");
					}
					// InpDTTM
					if (lstOnlyDiff.Contains("InpDTTM"))
					{
						arrPara.Add(dbdata.CreateParameter("@InpDTTM", tbl.InpDTTM));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("InpDTTM = @InpDTTM");
					}
					// LimitDT
					if (lstOnlyDiff.Contains("LimitDT"))
					{
						arrPara.Add(dbdata.CreateParameterW("@LimitDT", tbl.LimitDT));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("LimitDT = @LimitDT");
					}
					// Rslt
					if (lstOnlyDiff.Contains("Rslt"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Rslt = @Rslt");
					}
					// Judge
					if (lstOnlyDiff.Contains("Judge"))
					{
						arrPara.Add(dbdata.CreateParameterW("@Judge", tbl.Judge));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("Judge = @Judge");
					}
					// ExmDT
					if (lstOnlyDiff.Contains("ExmDT"))
					{
						arrPara.Add(dbdata.CreateParameterW("@ExmDT", tbl.ExmDT));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("ExmDT = @ExmDT");
					}
					// ExmStaff
					if (lstOnlyDiff.Contains("ExmStaff"))
					{
						arrPara.Add(dbdata.CreateParameter("@ExmStaff", tbl.ExmStaff));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("ExmStaff = @ExmStaff");
					}
					// RID
					if (lstOnlyDiff.Contains("RID"))
					{
						arrPara.Add(dbdata.CreateParameter("@RID", tbl.RID));
						if (!isNowFirst) text.Append(", ");
						isNowFirst = false;
						text.Append("RID = @RID");
					}
					// Audit columns are appended last, in the same order and with the same
					// separator handling as in the other two methods.
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpDTTM = CURRENT_TIMESTAMP");
					arrPara.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpPC = @UpPC");
					// スタッフ
					arrPara.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if (!isNowFirst) text.Append(", ");
					isNowFirst = false;
					text.Append("UpStaff = @UpStaff");
					// All three key values must match for an item row to be updated.
					text.Append(" WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND Seq = @Seq");

					return dbdata.Execute(text.ToString(), arrPara);
				}
			}
			// Reached when the item buffer is not in the UPDATED state or lists no changed names.
			// Every data column is rewritten from the buffer.
			arrPara.Add(dbdata.CreateParameter("@PPID", tbl.PPID));
			arrPara.Add(dbdata.CreateParameter("@PPIDSeq", tbl.PPIDSeq));
			arrPara.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			arrPara.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			arrPara.Add(dbdata.CreateParameterW("@PatItemCD", tbl.PatItemCD));
			arrPara.Add(dbdata.CreateParameter("@PatItemSeq", tbl.PatItemSeq));
			arrPara.Add(dbdata.CreateParameter("@InpDTTM", tbl.InpDTTM));
			arrPara.Add(dbdata.CreateParameterW("@LimitDT", tbl.LimitDT));
			arrPara.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
			arrPara.Add(dbdata.CreateParameterW("@Judge", tbl.Judge));
			arrPara.Add(dbdata.CreateParameterW("@ExmDT", tbl.ExmDT));
			arrPara.Add(dbdata.CreateParameter("@ExmStaff", tbl.ExmStaff));
			arrPara.Add(dbdata.CreateParameter("@RID", tbl.RID));
			arrPara.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// スタッフ
			arrPara.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Fixed full-row statement for an item row. Its UpSeq wrap and timestamp match the
			// built statement, so either path leaves the audit columns in the same form.
			return dbdata.Execute("UPDATE PFDatPatItem SET Can = @Can, PatItemCD = @PatItemCD, PatItemSeq = @PatItemSeq, InpDTTM = @InpDTTM, LimitDT = @LimitDT, Rslt = @Rslt, Judge = @Judge, ExmDT = @ExmDT, ExmStaff = @ExmStaff, RID = @RID, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE PPID = @PPID AND PPIDSeq = @PPIDSeq AND Seq = @Seq", arrPara);
		}
	}
}
