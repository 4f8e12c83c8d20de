/*
 * Each method inserts one row into one GL master table (ten tables in all) and returns the CLError
 * that dbdata.Execute reports. Every method follows the same path: it reads each field of the tbl
 * object into a named parameter, adds two audit parameters taken from CLAPF.Instance and
 * CLTrzCmdIO at call time, builds one INSERT statement, and runs it once on the caller's dbdata.
 * The audit columns are filled the same way in every table: UpSeq is the literal 0, both
 * timestamps come from the database's CURRENT_TIMESTAMP, and the Up and Make PC and staff columns
 * share one parameter each. None of these methods checks or converts values, catches errors, or
 * opens a transaction itself.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	/// <summary>
	/// 各種マスタ等ユーティリティクラス
	/// DBの各レコードを挿入するメソッド群を保持
	/// </summary>
	partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// GLMstRepFmtを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstRepFmt(CLDataDBData dbdata, CLDataGLMstRepFmt tbl)
		{
			// The list holds one parameter per distinct placeholder in the SQL below and is handed
			// whole to dbdata.Execute, so every @name used in str_sql needs a matching entry here.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();

			// Each tbl field is bound through the same factory it uses in the other methods:
			// text-like fields such as Category and Can go through CreateParameterW, while Seq and
			// Style go through CreateParameter. Check the property's type before moving a column
			// from one factory to the other.
			db_param_list.Add(dbdata.CreateParameterW("@Category", tbl.Category));
			db_param_list.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
			db_param_list.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameter("@Style", tbl.Style));
			db_param_list.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
			db_param_list.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
			db_param_list.Add(dbdata.CreateParameterW("@Description", tbl.Description));
			db_param_list.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));

			// @MakePC and @MakeStaff are added once but appear twice in the VALUES clause, filling
			// both the Up and the Make audit columns. This relies on dbdata binding a named
			// parameter at every place it occurs.
			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// The staff ID is read when the method runs, not cached, so a change of current staff
			// between two inserts shows up in the second row.
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Adding a column means editing three places in step: a parameter above, the column
			// list, and the VALUES list. Each fragment either ends with a space or starts with ",
			// ", so the concatenation never fuses two names; for example "Rsv1 " + ", UpSeq" gives
			// "Rsv1 , UpSeq".
			string str_sql = "INSERT INTO GLMstRepFmt ("
				+ "Category, ParamID, Seq, Can, Style, Setting, ParamNM, Description, Rsv1 "
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@Category, @ParamID, @Seq, @Can, @Style, @Setting, @ParamNM, @Description, @Rsv1 "
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			// The CLError from Execute is returned unchanged. Any failure, such as a duplicate key
			// or a type mismatch, reaches the caller only through this value or through whatever
			// Execute throws.
			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstRepItemGrを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstRepItemGr(CLDataDBData dbdata, CLDataGLMstRepItemGr tbl)
		{
			// Same pattern as InsertRecordGLMstRepFmt, with 16 tbl fields plus the two audit
			// parameters.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();

			db_param_list.Add(dbdata.CreateParameterW("@RepTyp", tbl.RepTyp));
			db_param_list.Add(dbdata.CreateParameterW("@RepCD", tbl.RepCD));
			db_param_list.Add(dbdata.CreateParameter("@RepSeq", tbl.RepSeq));
			// RepSeq, ItemGr, Seq and TitleX use CreateParameter; the other fields of this table
			// use CreateParameterW.
			db_param_list.Add(dbdata.CreateParameter("@ItemGr", tbl.ItemGr));
			db_param_list.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			db_param_list.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			db_param_list.Add(dbdata.CreateParameterW("@ItemGrNM", tbl.ItemGrNM));
			db_param_list.Add(dbdata.CreateParameterW("@Rtn", tbl.Rtn));
			db_param_list.Add(dbdata.CreateParameterW("@Asp", tbl.Asp));
			db_param_list.Add(dbdata.CreateParameterW("@Emg", tbl.Emg));
			db_param_list.Add(dbdata.CreateParameterW("@TitlePrint", tbl.TitlePrint));
			db_param_list.Add(dbdata.CreateParameterW("@TitleFontNM", tbl.TitleFontNM));
			db_param_list.Add(dbdata.CreateParameter("@TitleX", tbl.TitleX));
			db_param_list.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Here the column list wraps differently from the VALUES list, but the two orders must
			// still match one for one. For example, the tenth column Rtn lines up with the tenth
			// value @Rtn.
			string str_sql = "INSERT INTO GLMstRepItemGr ("
				+ "RepTyp, RepCD, RepSeq, ItemGr, ItemCD, MstKindCD, Can, Seq, ItemGrNM"
				+ ", Rtn, Asp, Emg, TitlePrint, TitleFontNM, TitleX "
				+ ", Rsv1 "
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@RepTyp, @RepCD, @RepSeq, @ItemGr, @ItemCD, @MstKindCD, @Can, @Seq, @ItemGrNM "
				+ ", @Rtn, @Asp, @Emg, @TitlePrint, @TitleFontNM, @TitleX"
				+ ", @Rsv1 "
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			// Returns Execute's result as is; no other step follows the insert.
			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstRsltComを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstRsltCom(CLDataDBData dbdata, CLDataGLMstRsltCom tbl)
		{
			// Builds the nine tbl parameters for GLMstRsltCom, then the shared audit pair.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			// RsltComCD, FloatRslt and both colour IDs go through CreateParameter. Can, Com,
			// FloatCom, SectionCD and Stats go through CreateParameterW.
			db_param_list.Add(dbdata.CreateParameter("@RsltComCD", tbl.RsltComCD));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@Com", tbl.Com));
			db_param_list.Add(dbdata.CreateParameterW("@FloatCom", tbl.FloatCom));
			db_param_list.Add(dbdata.CreateParameter("@FloatRslt", tbl.FloatRslt));
			db_param_list.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
			db_param_list.Add(dbdata.CreateParameterW("@Stats", tbl.Stats));
			db_param_list.Add(dbdata.CreateParameter("@ForeColID", tbl.ForeColID));
			db_param_list.Add(dbdata.CreateParameter("@BackColID", tbl.BackColID));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// The VALUES list is written on a single line, matching the nine-column list above it,
			// and is followed by the same seven audit values used in every method here.
			string str_sql = "INSERT INTO GLMstRsltCom ("
				+ "RsltComCD, Can, Com, FloatCom, FloatRslt, SectionCD, Stats, ForeColID, BackColID"
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@RsltComCD, @Can, @Com, @FloatCom, @FloatRslt, @SectionCD, @Stats, @ForeColID, @BackColID"
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstRsltGrを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstRsltGr(CLDataDBData dbdata, CLDataGLMstRsltGr tbl)
		{
			// Fifteen tbl fields are bound for GLMstRsltGr. The flag fields all use
			// CreateParameterW.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			db_param_list.Add(dbdata.CreateParameter("@RsltGrCD", tbl.RsltGrCD));
			db_param_list.Add(dbdata.CreateParameterW("@InpKey", tbl.InpKey));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@RsltGrNM", tbl.RsltGrNM));
			db_param_list.Add(dbdata.CreateParameterW("@ConvFlg", tbl.ConvFlg));
			db_param_list.Add(dbdata.CreateParameterW("@CommaFlg", tbl.CommaFlg));
			db_param_list.Add(dbdata.CreateParameterW("@RsltComFlg", tbl.RsltComFlg));
			db_param_list.Add(dbdata.CreateParameterW("@PermitFlg", tbl.PermitFlg));
			db_param_list.Add(dbdata.CreateParameterW("@RsltFlg", tbl.RsltFlg));
			db_param_list.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
			// RsltCD uses CreateParameter, as RsltCD does in InsertRecordGLMstTrustConv. Rslt
			// beside it uses CreateParameterW, also as in that method.
			db_param_list.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
			db_param_list.Add(dbdata.CreateParameterW("@AddComCD1Conv", tbl.AddComCD1Conv));
			db_param_list.Add(dbdata.CreateParameterW("@AddComCD1", tbl.AddComCD1));
			db_param_list.Add(dbdata.CreateParameterW("@AddComCD2Conv", tbl.AddComCD2Conv));
			db_param_list.Add(dbdata.CreateParameterW("@AddComCD2", tbl.AddComCD2));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// The column names in each fragment match the placeholders in the corresponding VALUES
			// fragment, so the six AddCom and Rslt columns keep their pairing by position.
			string str_sql = "INSERT INTO GLMstRsltGr ("
				+ "RsltGrCD, InpKey, Can, RsltGrNM, ConvFlg, CommaFlg, RsltComFlg, PermitFlg, RsltFlg "
				+ ", Rslt, RsltCD, AddComCD1Conv, AddComCD1, AddComCD2Conv, AddComCD2 "
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@RsltGrCD, @InpKey, @Can, @RsltGrNM, @ConvFlg, @CommaFlg, @RsltComFlg, @PermitFlg, @RsltFlg "
				+ ", @Rslt, @RsltCD, @AddComCD1Conv, @AddComCD1, @AddComCD2Conv, @AddComCD2 "
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstSectionを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstSection(CLDataDBData dbdata, CLDataGLMstSection tbl)
		{
			// GLMstSection takes its code, Can and three name fields, all through
			// CreateParameterW.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			// SectionCD uses CreateParameterW here, the same factory InsertRecordGLMstRsltCom uses
			// for its SectionCD field.
			db_param_list.Add(dbdata.CreateParameterW("@SectionCD", tbl.SectionCD));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@SectionANM", tbl.SectionANM));
			db_param_list.Add(dbdata.CreateParameterW("@SectionPNM", tbl.SectionPNM));
			db_param_list.Add(dbdata.CreateParameterW("@SectionFNM", tbl.SectionFNM));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Five business columns plus the seven audit columns give twelve values per inserted
			// row.
			string str_sql = "INSERT INTO GLMstSection ("
				+ "SectionCD, Can, SectionANM, SectionPNM, SectionFNM "
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@SectionCD, @Can, @SectionANM, @SectionPNM, @SectionFNM "
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstSetを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstSet(CLDataDBData dbdata, CLDataGLMstSet tbl)
		{
			// All seven tbl fields of GLMstSet go through CreateParameterW.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			db_param_list.Add(dbdata.CreateParameterW("@SetCD", tbl.SetCD));
			db_param_list.Add(dbdata.CreateParameterW("@MstKindCD", tbl.MstKindCD));
			db_param_list.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			// StartDT and EndDT are passed exactly as tbl holds them. No date parsing, range check
			// or ordering check between them happens here, so any such rule rests with the caller
			// or the database.
			db_param_list.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			db_param_list.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@KindCD", tbl.KindCD));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Column order here matches the order in which the parameters were added, which keeps
			// the SQL easy to check against the list.
			string str_sql = "INSERT INTO GLMstSet ("
				+ "SetCD, MstKindCD, ItemCD, StartDT, EndDT, Can, KindCD"
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@SetCD, @MstKindCD, @ItemCD, @StartDT, @EndDT, @Can, @KindCD"
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstTrustを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstTrust(CLDataDBData dbdata, CLDataGLMstTrust tbl)
		{
			// GLMstTrust has the widest row in this file, with nineteen tbl fields, all through
			// CreateParameterW.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			db_param_list.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@TrustANM", tbl.TrustANM));
			db_param_list.Add(dbdata.CreateParameterW("@TrustPNM", tbl.TrustPNM));
			db_param_list.Add(dbdata.CreateParameterW("@TrustFNM", tbl.TrustFNM));
			db_param_list.Add(dbdata.CreateParameterW("@ItemConvTypSnd", tbl.ItemConvTypSnd));
			db_param_list.Add(dbdata.CreateParameterW("@ItemConvTypRcv", tbl.ItemConvTypRcv));
			db_param_list.Add(dbdata.CreateParameterW("@IFTyp", tbl.IFTyp));
			db_param_list.Add(dbdata.CreateParameterW("@Protocol", tbl.Protocol));
			db_param_list.Add(dbdata.CreateParameterW("@Sort", tbl.Sort));
			db_param_list.Add(dbdata.CreateParameterW("@TelNO", tbl.TelNO));
			db_param_list.Add(dbdata.CreateParameterW("@FileOdr", tbl.FileOdr));
			db_param_list.Add(dbdata.CreateParameterW("@FileRslt", tbl.FileRslt));
			db_param_list.Add(dbdata.CreateParameterW("@ImgFilePath", tbl.ImgFilePath));
			// MailAddress, FTP and the file path fields are stored as given. Nothing here checks
			// their format or whether they exist.
			db_param_list.Add(dbdata.CreateParameterW("@MailAddress", tbl.MailAddress));
			db_param_list.Add(dbdata.CreateParameterW("@FTP", tbl.FTP));
			db_param_list.Add(dbdata.CreateParameterW("@Memo", tbl.Memo));
			db_param_list.Add(dbdata.CreateParameterW("@RecordTyp", tbl.RecordTyp));
			db_param_list.Add(dbdata.CreateParameterW("@CenterCD", tbl.CenterCD));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// Nineteen business columns and seven audit columns make 26 values. The column list
			// and VALUES list use the same fragment breaks, so comparing them fragment by fragment
			// is enough to check alignment.
			string str_sql = "INSERT INTO GLMstTrust ("
				+ "TrustCD, Can, TrustANM, TrustPNM, TrustFNM, ItemConvTypSnd, ItemConvTypRcv, IFTyp "
				+ ", Protocol, Sort "
				+ ", TelNO, FileOdr, FileRslt, ImgFilePath, MailAddress, FTP"
				+ ", Memo, RecordTyp, CenterCD "
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@TrustCD, @Can, @TrustANM, @TrustPNM, @TrustFNM, @ItemConvTypSnd, @ItemConvTypRcv, @IFTyp "
				+ ", @Protocol, @Sort "
				+ ", @TelNO, @FileOdr, @FileRslt, @ImgFilePath, @MailAddress, @FTP"
				+ ", @Memo, @RecordTyp, @CenterCD "
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			// Execute's CLError is the method's only output.
			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstTrustConvを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstTrustConv(CLDataDBData dbdata, CLDataGLMstTrustConv tbl)
		{
			// Fourteen tbl fields are bound for GLMstTrustConv before the audit pair.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			db_param_list.Add(dbdata.CreateParameterW("@TrustCom", tbl.TrustCom));
			db_param_list.Add(dbdata.CreateParameterW("@TrustCD", tbl.TrustCD));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@DataTyp", tbl.DataTyp));
			db_param_list.Add(dbdata.CreateParameterW("@ConvTyp", tbl.ConvTyp));
			db_param_list.Add(dbdata.CreateParameter("@RsltCD", tbl.RsltCD));
			db_param_list.Add(dbdata.CreateParameterW("@Rslt", tbl.Rslt));
			db_param_list.Add(dbdata.CreateParameterW("@AddComCD", tbl.AddComCD));
			db_param_list.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			db_param_list.Add(dbdata.CreateParameterW("@ComTypCD", tbl.ComTypCD));
			// ComCD and Priority, like RsltCD, use CreateParameter. Every other field of this
			// table uses CreateParameterW.
			db_param_list.Add(dbdata.CreateParameter("@ComCD", tbl.ComCD));
			db_param_list.Add(dbdata.CreateParameterW("@Com", tbl.Com));
			db_param_list.Add(dbdata.CreateParameterW("@Detail", tbl.Detail));
			db_param_list.Add(dbdata.CreateParameter("@Priority", tbl.Priority));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// All fourteen business columns sit on one line, and the fourteen placeholders on one
			// matching line, followed by the shared audit tail.
			string str_sql = "INSERT INTO GLMstTrustConv ("
				+ "TrustCom, TrustCD, Can, DataTyp, ConvTyp, RsltCD, Rslt, AddComCD, ItemCD, ComTypCD, ComCD, Com, Detail, Priority"
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@TrustCom, @TrustCD, @Can, @DataTyp, @ConvTyp, @RsltCD, @Rslt, @AddComCD, @ItemCD, @ComTypCD, @ComCD, @Com, @Detail, @Priority"
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstUnitを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstUnit(CLDataDBData dbdata, CLDataGLMstUnit tbl)
		{
			// GLMstUnit binds six tbl fields. Only UnitCD uses CreateParameter.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			db_param_list.Add(dbdata.CreateParameter("@UnitCD", tbl.UnitCD));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@UnitNM", tbl.UnitNM));
			db_param_list.Add(dbdata.CreateParameterW("@SIUnit", tbl.SIUnit));
			db_param_list.Add(dbdata.CreateParameterW("@SIInfix", tbl.SIInfix));
			db_param_list.Add(dbdata.CreateParameterW("@SIPostfix", tbl.SIPostfix));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// The shared audit tail gives a new unit row UpSeq 0 and the same PC and staff values
			// in both its Up and Make columns.
			string str_sql = "INSERT INTO GLMstUnit ("
				+ "UnitCD, Can, UnitNM, SIUnit, SIInfix, SIPostfix"
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@UnitCD, @Can, @UnitNM, @SIUnit, @SIInfix, @SIPostfix"
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			return dbdata.Execute(str_sql, db_param_list);
		}
		/// <summary>
		/// GLMstValidComを挿入する
		/// </summary>
		/// <param name="dbdata">DBデータ</param>
		/// <param name="tbl">DB構造体</param>
		/// <returns></returns>
		private static CLError InsertRecordGLMstValidCom(CLDataDBData dbdata, CLDataGLMstValidCom tbl)
		{
			// GLMstValidCom is the smallest insert here, with three tbl fields, all through
			// CreateParameterW.
			List<IDbDataParameter> db_param_list = new List<IDbDataParameter>();
			db_param_list.Add(dbdata.CreateParameterW("@ValidComCD", tbl.ValidComCD));
			db_param_list.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			db_param_list.Add(dbdata.CreateParameterW("@ValidCom", tbl.ValidCom));

			db_param_list.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			db_param_list.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

			// With three business columns plus seven audit columns, each call writes ten values in
			// a single statement.
			string str_sql = "INSERT INTO GLMstValidCom ("
				+ "ValidComCD, Can, ValidCom"
				+ ", UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff"
				+ ") VALUES ("
				+ "@ValidComCD, @Can, @ValidCom"
				+ ", 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff"
				+ ")";

			// As in every method here, the insert runs once and its CLError goes straight back to
			// the caller.
			return dbdata.Execute(str_sql, db_param_list);
		}
	}
}
