/*
 * Builds and runs one parameterized INSERT per master table, with one private static method for
 * each table. Each method takes a data-access object and a filled row object, copies the row's
 * fields into a parameter list, and adds the current device ID and staff ID. It then passes the
 * SQL text and that list to dbdata.Execute and returns its CLError as is. Every statement writes
 * UpSeq as 0 and fills the Up* and Make* audit columns from the same two parameters and the
 * database clock. None of these methods checks the row's values or begins or commits a transaction
 * itself.
 */
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
	#region "自由追加テーブル"

	internal partial class CLTrzUpAnyTblUtil {
		#region "(GLMstItemChkReexm)再検査判定マスタ"
		private static CLError InsertRecordGLMstItemChkReexm(CLDataDBData dbdata, CLDataGLMstItemChkReexm tbl) {
			// Each name added here must match a placeholder in the VALUES text; the list follows
			// the statement's column order, which makes the two easy to compare after an edit.
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameters.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			parameters.Add(dbdata.CreateParameterW("@ChkTyp", tbl.ChkTyp));
			// Priority, SChkTerm, EChkTerm, SChkVal, EChkVal and the four LowVal/HighVal Diff and
			// Ratio fields go through CreateParameter; every other row field here uses
			// CreateParameterW.
			parameters.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
			parameters.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameters.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameters.Add(dbdata.CreateParameterW("@Male", tbl.Male));
			parameters.Add(dbdata.CreateParameterW("@Female", tbl.Female));
			parameters.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
			parameters.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
			parameters.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
			parameters.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
			parameters.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
			parameters.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
			parameters.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
			parameters.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
			parameters.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
			parameters.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
			parameters.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
			parameters.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
			parameters.Add(dbdata.CreateParameter("@SChkTerm", tbl.SChkTerm));
			parameters.Add(dbdata.CreateParameter("@EChkTerm", tbl.EChkTerm));
			parameters.Add(dbdata.CreateParameter("@SChkVal", tbl.SChkVal));
			parameters.Add(dbdata.CreateParameter("@EChkVal", tbl.EChkVal));
			parameters.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
			parameters.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			parameters.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			parameters.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
			parameters.Add(dbdata.CreateParameter("@LowValDiff", tbl.LowValDiff));
			parameters.Add(dbdata.CreateParameter("@HighValDiff", tbl.HighValDiff));
			parameters.Add(dbdata.CreateParameter("@LowValRatio", tbl.LowValRatio));
			parameters.Add(dbdata.CreateParameter("@HighValRatio", tbl.HighValRatio));
			parameters.Add(dbdata.CreateParameterW("@ChkVal", tbl.ChkVal));
			parameters.Add(dbdata.CreateParameterW("@ReexmVal", tbl.ReexmVal));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// UpDTTM and MakeDTTM come from CURRENT_TIMESTAMP on the database side rather than
			// from the client. @MakePC and @MakeStaff each appear twice, so one parameter fills
			// both the Up* and the Make* column. InOut is bracket-quoted in the column list, so
			// keep the brackets when editing. The column and VALUES lists must keep the same
			// length and order, or values land in the wrong columns or the statement fails.
			return dbdata.Execute(
				  "INSERT INTO GLMstItemChkReexm (ItemCD, MstKindCD, ChkTyp, Priority, StartDT, EndDT, Can, Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0, Dialy1, Dialy2, Dialy3, Ope0, Ope1, Ope2, Ope3, SChkTerm, EChkTerm, SChkVal, EChkVal, [InOut], FacilitiesCD, DepTyp, DepCD, LowValDiff, HighValDiff, LowValRatio, HighValRatio, ChkVal, ReexmVal, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@ItemCD, @MstKindCD, @ChkTyp, @Priority, @StartDT, @EndDT, @Can, @Male, @Female, @OtherSex, @Unisex, @SAge, @EAge, @Dialy0, @Dialy1, @Dialy2, @Dialy3, @Ope0, @Ope1, @Ope2, @Ope3, @SChkTerm, @EChkTerm, @SChkVal, @EChkVal, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @LowValDiff, @HighValDiff, @LowValRatio, @HighValRatio, @ChkVal, @ReexmVal, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
		#region "(GLMstItemChkTAT)TAT判定マスタ"
		/// <summary>
		/// Inserts one GLMstItemChkTAT row from 23 fields, which with the two audit parameters
		/// gives 25 parameters for 30 columns. It has no sex, age, Dialy or Ope columns. Its own
		/// fields run from Emg to LimitTM.
		/// </summary>
		private static CLError InsertRecordGLMstItemChkTAT(CLDataDBData dbdata, CLDataGLMstItemChkTAT tbl) {
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameters.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			parameters.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
			parameters.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameters.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameters.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
			parameters.Add(dbdata.CreateParameterW("@Asp", tbl.Asp));
			parameters.Add(dbdata.CreateParameterW("@Rtn", tbl.Rtn));
			parameters.Add(dbdata.CreateParameterW("@Reserve", tbl.Reserve));
			parameters.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
			parameters.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			parameters.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			parameters.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
			parameters.Add(dbdata.CreateParameterW("@CalendarTyp", tbl.CalendarTyp));
			parameters.Add(dbdata.CreateParameterW("@StartTM", tbl.StartTM));
			parameters.Add(dbdata.CreateParameterW("@EndTM", tbl.EndTM));
			parameters.Add(dbdata.CreateParameterW("@StartTATTyp", tbl.StartTATTyp));
			parameters.Add(dbdata.CreateParameterW("@EndTATTyp", tbl.EndTATTyp));
			parameters.Add(dbdata.CreateParameterW("@EndTATKeyCD", tbl.EndTATKeyCD));
			// Only Priority, NormalTM, WarnTM and LimitTM use CreateParameter. StartTM and EndTM
			// go through CreateParameterW like the rest, so the TM suffix does not decide which
			// factory is used.
			parameters.Add(dbdata.CreateParameter("@NormalTM", tbl.NormalTM));
			parameters.Add(dbdata.CreateParameter("@WarnTM", tbl.WarnTM));
			parameters.Add(dbdata.CreateParameter("@LimitTM", tbl.LimitTM));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// The audit values are read when the method runs, from CLAPF.Instance and
			// CLTrzCmdIO.GetCurrentStaffID. Nothing from tbl reaches the Up* or Make* columns.
			return dbdata.Execute(
				  "INSERT INTO GLMstItemChkTAT (ItemCD, MstKindCD, Priority, StartDT, EndDT, Can, Emg, Asp, Rtn, Reserve, [InOut], FacilitiesCD, DepTyp, DepCD, CalendarTyp, StartTM, EndTM, StartTATTyp, EndTATTyp, EndTATKeyCD, NormalTM, WarnTM, LimitTM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@ItemCD, @MstKindCD, @Priority, @StartDT, @EndDT, @Can, @Emg, @Asp, @Rtn, @Reserve, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @CalendarTyp, @StartTM, @EndTM, @StartTATTyp, @EndTATTyp, @EndTATKeyCD, @NormalTM, @WarnTM, @LimitTM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
		#region "(GLMstItemChkVal)異常値判定マスタ"
		/// <summary>
		/// Inserts one GLMstItemChkVal row. Its first 24 fields, ItemCD through DepCD, have the
		/// same set and order as in GLMstItemRsltConv. After them come three groups (HL, Warn,
		/// Panic) of five fields each and then PrnHL: 40 fields, 42 parameters and 47 columns.
		/// </summary>
		private static CLError InsertRecordGLMstItemChkVal(CLDataDBData dbdata, CLDataGLMstItemChkVal tbl) {
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameters.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			parameters.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
			parameters.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameters.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameters.Add(dbdata.CreateParameterW("@Male", tbl.Male));
			parameters.Add(dbdata.CreateParameterW("@Female", tbl.Female));
			parameters.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
			parameters.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
			parameters.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
			parameters.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
			parameters.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
			parameters.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
			parameters.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
			parameters.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
			parameters.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
			parameters.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
			parameters.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
			parameters.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
			parameters.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
			parameters.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			parameters.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			parameters.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
			// In each group the two *Val limits use CreateParameter, while the two *Cond fields
			// and the *ChkVal field use CreateParameterW. For example, HLLowVal and HLHighVal take
			// the first factory, and HLLowCond, HLHighCond and HLChkVal take the second.
			parameters.Add(dbdata.CreateParameter("@HLLowVal", tbl.HLLowVal));
			parameters.Add(dbdata.CreateParameterW("@HLLowCond", tbl.HLLowCond));
			parameters.Add(dbdata.CreateParameter("@HLHighVal", tbl.HLHighVal));
			parameters.Add(dbdata.CreateParameterW("@HLHighCond", tbl.HLHighCond));
			parameters.Add(dbdata.CreateParameterW("@HLChkVal", tbl.HLChkVal));
			parameters.Add(dbdata.CreateParameter("@WarnLowVal", tbl.WarnLowVal));
			parameters.Add(dbdata.CreateParameterW("@WarnLowCond", tbl.WarnLowCond));
			parameters.Add(dbdata.CreateParameter("@WarnHighVal", tbl.WarnHighVal));
			parameters.Add(dbdata.CreateParameterW("@WarnHighCond", tbl.WarnHighCond));
			parameters.Add(dbdata.CreateParameterW("@WarnChkVal", tbl.WarnChkVal));
			parameters.Add(dbdata.CreateParameter("@PanicLowVal", tbl.PanicLowVal));
			parameters.Add(dbdata.CreateParameterW("@PanicLowCond", tbl.PanicLowCond));
			parameters.Add(dbdata.CreateParameter("@PanicHighVal", tbl.PanicHighVal));
			parameters.Add(dbdata.CreateParameterW("@PanicHighCond", tbl.PanicHighCond));
			parameters.Add(dbdata.CreateParameterW("@PanicChkVal", tbl.PanicChkVal));
			parameters.Add(dbdata.CreateParameterW("@PrnHL", tbl.PrnHL));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// The 47 values are 40 placeholders from tbl, the literal 0, two CURRENT_TIMESTAMP
			// calls, and @MakePC and @MakeStaff twice each (40+1+2+4). Recounting both lists after
			// an edit shows whether they still line up.
			return dbdata.Execute(
				  "INSERT INTO GLMstItemChkVal (ItemCD, MstKindCD, Priority, StartDT, EndDT, Can, Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0, Dialy1, Dialy2, Dialy3, Ope0, Ope1, Ope2, Ope3, [InOut], FacilitiesCD, DepTyp, DepCD, HLLowVal, HLLowCond, HLHighVal, HLHighCond, HLChkVal, WarnLowVal, WarnLowCond, WarnHighVal, WarnHighCond, WarnChkVal, PanicLowVal, PanicLowCond, PanicHighVal, PanicHighCond, PanicChkVal, PrnHL, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@ItemCD, @MstKindCD, @Priority, @StartDT, @EndDT, @Can, @Male, @Female, @OtherSex, @Unisex, @SAge, @EAge, @Dialy0, @Dialy1, @Dialy2, @Dialy3, @Ope0, @Ope1, @Ope2, @Ope3, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @HLLowVal, @HLLowCond, @HLHighVal, @HLHighCond, @HLChkVal, @WarnLowVal, @WarnLowCond, @WarnHighVal, @WarnHighCond, @WarnChkVal, @PanicLowVal, @PanicLowCond, @PanicHighVal, @PanicHighCond, @PanicChkVal, @PrnHL, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
		#region "(GLMstItemConv)項目変換マスタ"
		/// <summary>
		/// Inserts one GLMstItemConv row. All 23 of its fields use CreateParameterW, so only the
		/// two audit parameters go through CreateParameter. There is no Priority column, and
		/// ItemConvTyp follows MstKindCD.
		/// </summary>
		private static CLError InsertRecordGLMstItemConv(CLDataDBData dbdata, CLDataGLMstItemConv tbl) {
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameters.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			parameters.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
			parameters.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameters.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			// ConvCD1 to ConvCD5 use the same 1-to-5 numbering as the CDnUse, CDnNM and CDnLen
			// blocks written by InsertRecordGLMstItemConvTyp.
			parameters.Add(dbdata.CreateParameterW("@ConvCD1", tbl.ConvCD1));
			parameters.Add(dbdata.CreateParameterW("@ConvCD2", tbl.ConvCD2));
			parameters.Add(dbdata.CreateParameterW("@ConvCD3", tbl.ConvCD3));
			parameters.Add(dbdata.CreateParameterW("@ConvCD4", tbl.ConvCD4));
			parameters.Add(dbdata.CreateParameterW("@ConvCD5", tbl.ConvCD5));
			parameters.Add(dbdata.CreateParameterW("@HisLbl", tbl.HisLbl));
			parameters.Add(dbdata.CreateParameterW("@HisOnlLbl", tbl.HisOnlLbl));
			parameters.Add(dbdata.CreateParameterW("@AddItemLbl", tbl.AddItemLbl));
			parameters.Add(dbdata.CreateParameterW("@HisArr", tbl.HisArr));
			parameters.Add(dbdata.CreateParameterW("@HisOnlArr", tbl.HisOnlArr));
			parameters.Add(dbdata.CreateParameterW("@AddItemArr", tbl.AddItemArr));
			parameters.Add(dbdata.CreateParameterW("@HisRslt", tbl.HisRslt));
			parameters.Add(dbdata.CreateParameterW("@HisOnlRslt", tbl.HisOnlRslt));
			parameters.Add(dbdata.CreateParameterW("@HisAddItemRslt", tbl.HisAddItemRslt));
			parameters.Add(dbdata.CreateParameterW("@RsltSndCond", tbl.RsltSndCond));
			parameters.Add(dbdata.CreateParameterW("@HisAddInfo", tbl.HisAddInfo));
			parameters.Add(dbdata.CreateParameterW("@ItemGrCD", tbl.ItemGrCD));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 30 columns against 30 values: 23 placeholders, the literal 0, two time stamps and
			// four uses of the audit parameters.
			return dbdata.Execute(
				  "INSERT INTO GLMstItemConv (ItemCD, MstKindCD, ItemConvTyp, StartDT, EndDT, Can, ConvCD1, ConvCD2, ConvCD3, ConvCD4, ConvCD5, HisLbl, HisOnlLbl, AddItemLbl, HisArr, HisOnlArr, AddItemArr, HisRslt, HisOnlRslt, HisAddItemRslt, RsltSndCond, HisAddInfo, ItemGrCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@ItemCD, @MstKindCD, @ItemConvTyp, @StartDT, @EndDT, @Can, @ConvCD1, @ConvCD2, @ConvCD3, @ConvCD4, @ConvCD5, @HisLbl, @HisOnlLbl, @AddItemLbl, @HisArr, @HisOnlArr, @AddItemArr, @HisRslt, @HisOnlRslt, @HisAddItemRslt, @RsltSndCond, @HisAddInfo, @ItemGrCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
		#region "(GLMstItemConvTyp)項目変換種別マスタ"
		/// <summary>
		/// Inserts one GLMstItemConvTyp row with no ItemCD or MstKindCD. Its 18 fields are
		/// ItemConvTyp, Can and ConvTypNM followed by three blocks of five numbered fields, which
		/// fill 25 columns.
		/// </summary>
		private static CLError InsertRecordGLMstItemConvTyp(CLDataDBData dbdata, CLDataGLMstItemConvTyp tbl) {
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@ItemConvTyp", tbl.ItemConvTyp));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameters.Add(dbdata.CreateParameterW("@ConvTypNM", tbl.ConvTypNM));
			parameters.Add(dbdata.CreateParameterW("@CD1Use", tbl.CD1Use));
			parameters.Add(dbdata.CreateParameterW("@CD2Use", tbl.CD2Use));
			parameters.Add(dbdata.CreateParameterW("@CD3Use", tbl.CD3Use));
			parameters.Add(dbdata.CreateParameterW("@CD4Use", tbl.CD4Use));
			parameters.Add(dbdata.CreateParameterW("@CD5Use", tbl.CD5Use));
			parameters.Add(dbdata.CreateParameterW("@CD1NM", tbl.CD1NM));
			parameters.Add(dbdata.CreateParameterW("@CD2NM", tbl.CD2NM));
			parameters.Add(dbdata.CreateParameterW("@CD3NM", tbl.CD3NM));
			parameters.Add(dbdata.CreateParameterW("@CD4NM", tbl.CD4NM));
			parameters.Add(dbdata.CreateParameterW("@CD5NM", tbl.CD5NM));
			// The five CDnLen fields are the only row fields here passed through CreateParameter;
			// the Use and NM blocks above use CreateParameterW.
			parameters.Add(dbdata.CreateParameter("@CD1Len", tbl.CD1Len));
			parameters.Add(dbdata.CreateParameter("@CD2Len", tbl.CD2Len));
			parameters.Add(dbdata.CreateParameter("@CD3Len", tbl.CD3Len));
			parameters.Add(dbdata.CreateParameter("@CD4Len", tbl.CD4Len));
			parameters.Add(dbdata.CreateParameter("@CD5Len", tbl.CD5Len));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute(
				  "INSERT INTO GLMstItemConvTyp (ItemConvTyp, Can, ConvTypNM, CD1Use, CD2Use, CD3Use, CD4Use, CD5Use, CD1NM, CD2NM, CD3NM, CD4NM, CD5NM, CD1Len, CD2Len, CD3Len, CD4Len, CD5Len, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@ItemConvTyp, @Can, @ConvTypNM, @CD1Use, @CD2Use, @CD3Use, @CD4Use, @CD5Use, @CD1NM, @CD2NM, @CD3NM, @CD4NM, @CD5NM, @CD1Len, @CD2Len, @CD3Len, @CD4Len, @CD5Len, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
		#region "(GLMstItemRsltConv)結果値変換マスタ"
		/// <summary>
		/// Inserts one GLMstItemRsltConv row. It has the 24 leading fields shared with
		/// GLMstItemChkVal, then 14 of its own from Timing to AddComCD2: 38 fields, 40 parameters
		/// and 45 columns.
		/// </summary>
		private static CLError InsertRecordGLMstItemRsltConv(CLDataDBData dbdata, CLDataGLMstItemRsltConv tbl) {
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameters.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			parameters.Add(dbdata.CreateParameter("@Priority", tbl.Priority));
			parameters.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameters.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameters.Add(dbdata.CreateParameterW("@Male", tbl.Male));
			parameters.Add(dbdata.CreateParameterW("@Female", tbl.Female));
			parameters.Add(dbdata.CreateParameterW("@OtherSex", tbl.OtherSex));
			parameters.Add(dbdata.CreateParameterW("@Unisex", tbl.Unisex));
			parameters.Add(dbdata.CreateParameterW("@SAge", tbl.SAge));
			parameters.Add(dbdata.CreateParameterW("@EAge", tbl.EAge));
			parameters.Add(dbdata.CreateParameterW("@Dialy0", tbl.Dialy0));
			parameters.Add(dbdata.CreateParameterW("@Dialy1", tbl.Dialy1));
			parameters.Add(dbdata.CreateParameterW("@Dialy2", tbl.Dialy2));
			parameters.Add(dbdata.CreateParameterW("@Dialy3", tbl.Dialy3));
			parameters.Add(dbdata.CreateParameterW("@Ope0", tbl.Ope0));
			parameters.Add(dbdata.CreateParameterW("@Ope1", tbl.Ope1));
			parameters.Add(dbdata.CreateParameterW("@Ope2", tbl.Ope2));
			parameters.Add(dbdata.CreateParameterW("@Ope3", tbl.Ope3));
			parameters.Add(dbdata.CreateParameterW("@InOut", tbl.InOut));
			parameters.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			parameters.Add(dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			parameters.Add(dbdata.CreateParameterW("@DepCD", tbl.DepCD));
			parameters.Add(dbdata.CreateParameterW("@Timing", tbl.Timing));
			parameters.Add(dbdata.CreateParameterW("@DstItemCD", tbl.DstItemCD));
			parameters.Add(dbdata.CreateParameterW("@DstKindCD", tbl.DstKindCD));
			parameters.Add(dbdata.CreateParameterW("@JudgeTyp", tbl.JudgeTyp));
			parameters.Add(dbdata.CreateParameterW("@Rslt01", tbl.Rslt01));
			// High and Low, with Priority and RsltCD, are the four row fields here that use
			// CreateParameter. Rslt01, Rslt and the AddCom fields use CreateParameterW.
			parameters.Add(dbdata.CreateParameter("@High", tbl.High));
			parameters.Add(dbdata.CreateParameter("@Low", tbl.Low));
			parameters.Add(dbdata.CreateParameterW("@ConvPtn", tbl.ConvPtn));
			parameters.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
			parameters.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
			parameters.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
			parameters.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
			parameters.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
			parameters.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 45 values check out as 38 placeholders, the literal 0, two time stamps and the two
			// audit parameters used twice each.
			return dbdata.Execute(
				  "INSERT INTO GLMstItemRsltConv (ItemCD, MstKindCD, Priority, StartDT, EndDT, Can, Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0, Dialy1, Dialy2, Dialy3, Ope0, Ope1, Ope2, Ope3, [InOut], FacilitiesCD, DepTyp, DepCD, Timing, DstItemCD, DstKindCD, JudgeTyp, Rslt01, High, Low, ConvPtn, Rslt, RsltCD, AddComCD1Conv, AddComCD1, AddComCD2Conv, AddComCD2, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@ItemCD, @MstKindCD, @Priority, @StartDT, @EndDT, @Can, @Male, @Female, @OtherSex, @Unisex, @SAge, @EAge, @Dialy0, @Dialy1, @Dialy2, @Dialy3, @Ope0, @Ope1, @Ope2, @Ope3, @InOut, @FacilitiesCD, @DepTyp, @DepCD, @Timing, @DstItemCD, @DstKindCD, @JudgeTyp, @Rslt01, @High, @Low, @ConvPtn, @Rslt, @RsltCD, @AddComCD1Conv, @AddComCD1, @AddComCD2Conv, @AddComCD2, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
		#region "(GLMstItemValidGr)項目有効性グループマスタ"
		/// <summary>
		/// Inserts one GLMstItemValidGr row holding two item and kind pairs: ValidItemCD with
		/// ValidMstKindCD, and ItemCD with MstKindCD. All five fields use CreateParameterW, giving
		/// 7 parameters for 12 columns.
		/// </summary>
		private static CLError InsertRecordGLMstItemValidGr(CLDataDBData dbdata, CLDataGLMstItemValidGr tbl) {
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@ValidItemCD", tbl.ValidItemCD));
			parameters.Add(dbdata.CreateParameterW("@ValidMstKindCD", tbl.ValidMstKindCD));
			// All four codes are built the same way, so this method cannot catch a swap of the two
			// pairs in either list. Such a swap would store each code in the other pair's columns.
			parameters.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameters.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute(
				  "INSERT INTO GLMstItemValidGr (ValidItemCD, ValidMstKindCD, ItemCD, MstKindCD, Can, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@ValidItemCD, @ValidMstKindCD, @ItemCD, @MstKindCD, @Can, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
		#region "(GLMstKind)種別マスタ"
		/// <summary>
		/// Inserts one GLMstKind row from six fields, all via CreateParameterW: KindCD, Can, the
		/// three *NM fields KindANM, KindPNM and KindFNM, and KindGrCD. Eight parameters fill 13
		/// columns.
		/// </summary>
		private static CLError InsertRecordGLMstKind(CLDataDBData dbdata, CLDataGLMstKind tbl) {
			List<IDbDataParameter> parameters = new List<IDbDataParameter>();
			parameters.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));
			parameters.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameters.Add(dbdata.CreateParameterW("@KindANM", tbl.KindANM));
			parameters.Add(dbdata.CreateParameterW("@KindPNM", tbl.KindPNM));
			parameters.Add(dbdata.CreateParameterW("@KindFNM", tbl.KindFNM));
			parameters.Add(dbdata.CreateParameterW("@KindGrCD", tbl.KindGrCD));
			// 作成PC
			parameters.Add(dbdata.CreateParameter(
				"@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// 作成担当者
			parameters.Add(dbdata.CreateParameter(
				"@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// No method here checks for an existing row before inserting. A duplicate key or any
			// other database failure is left to Execute, and its CLError becomes the method's
			// result.
			return dbdata.Execute(
				  "INSERT INTO GLMstKind (KindCD, Can, KindANM, KindPNM, KindFNM, KindGrCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES " +
				  "(@KindCD, @Can, @KindANM, @KindPNM, @KindFNM, @KindGrCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
				, parameters);
		}
		#endregion
	}
	#endregion
}
