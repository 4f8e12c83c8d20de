/*
 * Writes one buffered record back to its table with an UPDATE, in one static method per table of
 * the partial class CLTrzUpAnyTblUtil. Each method asks the record for its state: an UPDATED
 * record that reports changed field names gets a SET clause holding only those columns, and any
 * other record gets a fixed statement that rewrites every non-key column from the buffer. Both
 * paths also set the audit columns UpSeq, UpDTTM, UpPC and UpStaff, and match the row on its key
 * columns in the WHERE clause. Parameters go into one list that is passed with the SQL to
 * dbdata.Execute, whose CLError becomes the method's result.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;
using System.Linq;

namespace Talnovan.LRP.Trz
{
	/// <summary>各テーブルの更新処理実装クラス。</summary>
	//-------------------------------------------------------------------------
	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>レコードを更新する。</summary>
		private static CLError UpdateRecordPFMstApp( CLDataDBData dbdata, CLDataPFMstApp tbl)
		{
			// Both paths share this list. Nothing is added before the diff-count check, so when an
			// UPDATED record has no changed names the full-update path below starts with an empty
			// list and adds no parameter name twice.
			List<IDbDataParameter> prms = new List<IDbDataParameter>();

			// Only an UPDATED record gets the partial UPDATE. Any other state falls through to the
			// full UPDATE below, which writes every column from the buffer.
			if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// DB変更対象カラム名配列を取得する。
				ILookup<string, string> colname = tbl.GetDiffFieldNames().ToLookup( it => it);

				// ToLookup groups the names, so Count is the number of distinct changed names and
				// a name reported twice is checked once. An empty diff gives 0, and control drops
				// to the full UPDATE instead of sending a statement that would change only the
				// audit columns.
				if( colname.Count > 0)
				{
					// 更新対象がありならSQLを動的に組み立てる。
					StringBuilder sb = new StringBuilder();

					/////////////////////////////////////
					// SQL文の作成と、パラメータのセット。
					/////////////////////////////////////

					sb.Append("UPDATE PFMstApp SET ");
					// Puts a comma before every SET item except the first. For example, if the
					// diff holds only "AppTitle" and "Description", the clause becomes "AppTitle =
					// @AppTitle, Description = @Description, UpSeq = ...", with no leading comma.
					bool isFirst = true;

					// キー
					prms.Add( dbdata.CreateParameterW("@AppID", tbl.AppID));

					// 更新フィールド
					if( colname.Contains("Can"))
					{
						// A column's parameter is added only when its assignment is added, so
						// every parameter in the list appears in the SQL. A column missing from
						// the diff keeps its stored value in the table.
						prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
		
						// If a diff name matches none of these checks, isFirst is still true at
						// the audit columns and UpSeq becomes the first SET item, so the statement
						// stays valid.
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Can = @Can");
					}
					if( colname.Contains("AppTitle"))
					{
						prms.Add( dbdata.CreateParameterW("@AppTitle", tbl.AppTitle));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "AppTitle = @AppTitle");
					}
					if( colname.Contains("AppNM"))
					{
						prms.Add( dbdata.CreateParameterW("@AppNM", tbl.AppNM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "AppNM = @AppNM");
					}
					if( colname.Contains("CmdLine"))
					{
						prms.Add( dbdata.CreateParameterW("@CmdLine", tbl.CmdLine));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "CmdLine = @CmdLine");
					}
					if( colname.Contains("AppTitleForeColID"))
					{
						prms.Add( dbdata.CreateParameter("@AppTitleForeColID", tbl.AppTitleForeColID));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "AppTitleForeColID = @AppTitleForeColID");
					}
					if( colname.Contains("AppTitleBackColID"))
					{
						prms.Add( dbdata.CreateParameter("@AppTitleBackColID", tbl.AppTitleBackColID));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "AppTitleBackColID = @AppTitleBackColID");
					}
					if( colname.Contains("Description"))
					{
						prms.Add( dbdata.CreateParameterW("@Description", tbl.Description));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Description = @Description");
					}

					// 常に下記を更新
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					// UpSeq counts updates of the row and wraps instead of growing past 32767. For
					// example, 32766 becomes 32767, and the next update turns 32767 into 0.
					sb.Append( "UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					// The timestamp comes from the database server's clock inside the statement,
					// so no parameter is needed for it.
					sb.Append( "UpDTTM = CURRENT_TIMESTAMP");
					// The device ID is read when the statement is built and is sent as @UpPC.
					prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpPC = @UpPC");
					// The staff ID returned by GetCurrentStaffID at this moment is stored as the
					// row's last updater.
					prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpStaff = @UpStaff");

					// WHERE
					sb.Append(" WHERE AppID = @AppID");

					//////////////////////////////////////
					// SQLの実行。
					//////////////////////////////////////

					return dbdata.Execute( sb.ToString(), prms);
				}	//	if( colname.Count > 0)
			}	// if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)

			////////////////////////////////////////////
			// 変更区分がMODIFIEDでないか、上でリターン出来なかったら。
			// 全カラムをUPDATEする。
			////////////////////////////////////////////

			// キー（更新に含めないが、パラメータは設定する）
			prms.Add( dbdata.CreateParameterW("@AppID", tbl.AppID));

			// 更新フィールドすべてのパラメータをセット
			prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
			// On this path every column is written from the buffer, whether it changed or not.
			// This covers records in states other than UPDATED and UPDATED records whose diff is
			// empty.
			prms.Add( dbdata.CreateParameterW("@AppTitle", tbl.AppTitle));
			prms.Add( dbdata.CreateParameterW("@AppNM", tbl.AppNM));
			prms.Add( dbdata.CreateParameterW("@CmdLine", tbl.CmdLine));
			prms.Add( dbdata.CreateParameter("@AppTitleForeColID", tbl.AppTitleForeColID));
			prms.Add( dbdata.CreateParameter("@AppTitleBackColID", tbl.AppTitleBackColID));
			prms.Add( dbdata.CreateParameterW("@Description", tbl.Description));

			// 常に下記を更新
			prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			//////////////////////////////////////
			// SQLの実行。
			//////////////////////////////////////

			return dbdata.Execute(
"UPDATE PFMstApp SET Can = @Can, AppTitle = @AppTitle, AppNM = @AppNM, CmdLine = @CmdLine, AppTitleForeColID = @AppTitleForeColID, AppTitleBackColID = @AppTitleBackColID, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID",
				prms);
		}

		/// <summary>レコードを更新する。</summary>
		private static CLError UpdateRecordPFMstAppSetting( CLDataDBData dbdata, CLDataPFMstAppSetting tbl)
		{
			// The flow matches the other methods, but the row is found by a three-column key, so
			// all three key parameters must be present on both paths.
			List<IDbDataParameter> prms = new List<IDbDataParameter>();

			// Same rule as the other tables: only UPDATED records with at least one diff name get
			// a partial UPDATE. Everything else rewrites all columns.
			if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// DB変更対象カラム名配列を取得する。
				ILookup<string, string> colname = tbl.GetDiffFieldNames().ToLookup( it => it);

				if( colname.Count > 0)
				{
					// 更新対象がありならSQLを動的に組み立てる。
					StringBuilder sb = new StringBuilder();

					/////////////////////////////////////
					// SQL文の作成と、パラメータのセット。
					/////////////////////////////////////

					sb.Append("UPDATE PFMstAppSetting SET ");
					bool isFirst = true;

					// キー
					prms.Add( dbdata.CreateParameterW("@AppID", tbl.AppID));
					// The WHERE clause below uses AppID, ParamID1 and ParamID2 together. Leaving
					// out any of these parameters would leave a placeholder with no value.
					prms.Add( dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
					prms.Add( dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));

					// 更新フィールド
					if( colname.Contains("Can"))
					{
						prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Can = @Can");
					}
					if( colname.Contains("Setting"))
					{
						// Setting is written only when it appears in the diff, so an unchanged
						// Setting keeps the stored value.
						prms.Add( dbdata.CreateParameterW("@Setting", tbl.Setting));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Setting = @Setting");
					}
					if( colname.Contains("ParamNM"))
					{
						prms.Add( dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "ParamNM = @ParamNM");
					}
					if( colname.Contains("Description"))
					{
						prms.Add( dbdata.CreateParameterW("@Description", tbl.Description));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Description = @Description");
					}

					// 常に下記を更新
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					// UpSeq wraps from 32767 back to 0 here too, the same rule as in every method
					// of this class.
					sb.Append( "UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpDTTM = CURRENT_TIMESTAMP");
					prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpPC = @UpPC");
					prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpStaff = @UpStaff");

					// WHERE
					sb.Append(" WHERE AppID = @AppID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2");

					//////////////////////////////////////
					// SQLの実行。
					//////////////////////////////////////

					return dbdata.Execute( sb.ToString(), prms);
				}	//	if( colname.Count > 0)
			}	// if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)

			////////////////////////////////////////////
			// 変更区分がMODIFIEDでないか、上でリターン出来なかったら。
			// 全カラムをUPDATEする。
			////////////////////////////////////////////

			// キー（更新に含めないが、パラメータは設定する）
			prms.Add( dbdata.CreateParameterW("@AppID", tbl.AppID));
			prms.Add( dbdata.CreateParameterW("@ParamID1", tbl.ParamID1));
			// The key parameters feed only the WHERE clause. None of the key columns is assigned
			// in the SET list.
			prms.Add( dbdata.CreateParameterW("@ParamID2", tbl.ParamID2));

			// 更新フィールドすべてのパラメータをセット
			prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add( dbdata.CreateParameterW("@Setting", tbl.Setting));
			prms.Add( dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
			prms.Add( dbdata.CreateParameterW("@Description", tbl.Description));

			// 常に下記を更新
			prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			//////////////////////////////////////
			// SQLの実行。
			//////////////////////////////////////

			return dbdata.Execute(
"UPDATE PFMstAppSetting SET Can = @Can, Setting = @Setting, ParamNM = @ParamNM, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND ParamID1 = @ParamID1 AND ParamID2 = @ParamID2",
				prms);
		}

		/// <summary>レコードを更新する。</summary>
		private static CLError UpdateRecordPFMstAuthUser( CLDataDBData dbdata, CLDataPFMstAuthUser tbl)
		{
			List<IDbDataParameter> prms = new List<IDbDataParameter>();

			// No English comment guards this method, but the rule is the same: only an UPDATED
			// record with at least one changed name gets the partial statement.
			if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// DB変更対象カラム名配列を取得する。
				ILookup<string, string> colname = tbl.GetDiffFieldNames().ToLookup( it => it);

				if( colname.Count > 0)
				{
					// 更新対象がありならSQLを動的に組み立てる。
					StringBuilder sb = new StringBuilder();

					/////////////////////////////////////
					// SQL文の作成と、パラメータのセット。
					/////////////////////////////////////

					sb.Append("UPDATE PFMstAuthUser SET ");
					bool isFirst = true;

					// キー
					prms.Add( dbdata.CreateParameterW("@UID", tbl.UID));

					// 更新フィールド
					if( colname.Contains("Can"))
					{
						// The key column UID is never in the SET list. A changed UID in the buffer
						// is used only to match the row.
						prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Can = @Can");
					}
					if( colname.Contains("StaffID"))
					{
						prms.Add( dbdata.CreateParameter("@StaffID", tbl.StaffID));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "StaffID = @StaffID");
					}
					if( colname.Contains("PWD"))
					{
						// PWD and HashTyp are checked separately, so a diff that names only one of
						// them writes only that column and leaves the other as stored.
						prms.Add( dbdata.CreateParameter("@PWD", tbl.PWD));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "PWD = @PWD");
					}
					if( colname.Contains("HashTyp"))
					{
						prms.Add( dbdata.CreateParameter("@HashTyp", tbl.HashTyp));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "HashTyp = @HashTyp");
					}
					// EndDT is written only when named in the diff. On the full path below, the
					// buffer value is always written.
					if( colname.Contains("EndDT"))
					{
						prms.Add( dbdata.CreateParameterW("@EndDT", tbl.EndDT));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "EndDT = @EndDT");
					}
					if( colname.Contains("LockFlg"))
					{
						// LockFlg follows the same rule: it is present in the SET clause only when
						// the diff names it.
						prms.Add( dbdata.CreateParameterW("@LockFlg", tbl.LockFlg));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "LockFlg = @LockFlg");
					}
					if( colname.Contains("ACID"))
					{
						prms.Add( dbdata.CreateParameterW("@ACID", tbl.ACID));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "ACID = @ACID");
					}
					if( colname.Contains("MenuIDRtn"))
					{
						// MenuIDRtn and MenuIDOvt are separate checks, so each is written only
						// when its own name appears in the diff.
						prms.Add( dbdata.CreateParameter("@MenuIDRtn", tbl.MenuIDRtn));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "MenuIDRtn = @MenuIDRtn");
					}
					if( colname.Contains("MenuIDOvt"))
					{
						prms.Add( dbdata.CreateParameter("@MenuIDOvt", tbl.MenuIDOvt));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "MenuIDOvt = @MenuIDOvt");
					}

					// 常に下記を更新
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					// UpSeq wraps at 32767 here as well, after all the changed columns have been
					// appended.
					sb.Append( "UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpDTTM = CURRENT_TIMESTAMP");
					prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpPC = @UpPC");
					prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpStaff = @UpStaff");

					// WHERE
					sb.Append(" WHERE UID = @UID");

					//////////////////////////////////////
					// SQLの実行。
					//////////////////////////////////////

					return dbdata.Execute( sb.ToString(), prms);
				}	//	if( colname.Count > 0)
			}	// if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)

			////////////////////////////////////////////
			// 変更区分がMODIFIEDでないか、上でリターン出来なかったら。
			// 全カラムをUPDATEする。
			////////////////////////////////////////////

			// キー（更新に含めないが、パラメータは設定する）
			prms.Add( dbdata.CreateParameterW("@UID", tbl.UID));

			// 更新フィールドすべてのパラメータをセット
			prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
			// The full path writes PWD and HashTyp from the buffer even when neither changed, so
			// both must hold the values meant for the row.
			prms.Add( dbdata.CreateParameter("@StaffID", tbl.StaffID));
			prms.Add( dbdata.CreateParameter("@PWD", tbl.PWD));
			prms.Add( dbdata.CreateParameter("@HashTyp", tbl.HashTyp));
			prms.Add( dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			prms.Add( dbdata.CreateParameterW("@LockFlg", tbl.LockFlg));
			prms.Add( dbdata.CreateParameterW("@ACID", tbl.ACID));
			prms.Add( dbdata.CreateParameter("@MenuIDRtn", tbl.MenuIDRtn));
			prms.Add( dbdata.CreateParameter("@MenuIDOvt", tbl.MenuIDOvt));

			// 常に下記を更新
			prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			//////////////////////////////////////
			// SQLの実行。
			//////////////////////////////////////

			return dbdata.Execute(
"UPDATE PFMstAuthUser SET Can = @Can, StaffID = @StaffID, PWD = @PWD, HashTyp = @HashTyp, EndDT = @EndDT, LockFlg = @LockFlg, ACID = @ACID, MenuIDRtn = @MenuIDRtn, MenuIDOvt = @MenuIDOvt, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE UID = @UID",
				prms);
		}

		/// <summary>レコードを更新する。</summary>
		private static CLError UpdateRecordPFMstDep( CLDataDBData dbdata, CLDataPFMstDep tbl)
		{
			List<IDbDataParameter> prms = new List<IDbDataParameter>();

			// Same split as the other methods. A department row is identified by facility, type
			// and code together.
			if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// DB変更対象カラム名配列を取得する。
				ILookup<string, string> colname = tbl.GetDiffFieldNames().ToLookup( it => it);

				if( colname.Count > 0)
				{
					// 更新対象がありならSQLを動的に組み立てる。
					StringBuilder sb = new StringBuilder();

					/////////////////////////////////////
					// SQL文の作成と、パラメータのセット。
					/////////////////////////////////////

					sb.Append("UPDATE PFMstDep SET ");
					bool isFirst = true;

					// キー
					prms.Add( dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
					// All three key parameters are added before the SET list is built, because the
					// WHERE clause appended later names all three.
					prms.Add( dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
					prms.Add( dbdata.CreateParameterW("@DepCD", tbl.DepCD));

					// 更新フィールド
					if( colname.Contains("Can"))
					{
						prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Can = @Can");
					}
					if( colname.Contains("DepANM"))
					{
						prms.Add( dbdata.CreateParameterW("@DepANM", tbl.DepANM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "DepANM = @DepANM");
					}
					if( colname.Contains("DepPNM"))
					{
						prms.Add( dbdata.CreateParameterW("@DepPNM", tbl.DepPNM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "DepPNM = @DepPNM");
					}
					if( colname.Contains("DepFNM"))
					{
						prms.Add( dbdata.CreateParameterW("@DepFNM", tbl.DepFNM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "DepFNM = @DepFNM");
					}
					if( colname.Contains("DepKNM"))
					{
						prms.Add( dbdata.CreateParameterW("@DepKNM", tbl.DepKNM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "DepKNM = @DepKNM");
					}
					if( colname.Contains("InOut"))
					{
						prms.Add( dbdata.CreateParameterW("@InOut", tbl.InOut));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						// The square brackets quote the column name as an identifier in SQL Server
						// syntax. The full-update statement below quotes it the same way, so keep
						// the two in step when editing.
						sb.Append( "[InOut] = @InOut");
					}
					if( colname.Contains("TelNO"))
					{
						prms.Add( dbdata.CreateParameterW("@TelNO", tbl.TelNO));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "TelNO = @TelNO");
					}
					if( colname.Contains("Fax"))
					{
						prms.Add( dbdata.CreateParameterW("@Fax", tbl.Fax));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Fax = @Fax");
					}
					if( colname.Contains("Stats"))
					{
						prms.Add( dbdata.CreateParameterW("@Stats", tbl.Stats));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Stats = @Stats");
					}
					if( colname.Contains("PrnDeviceID"))
					{
						// PrnDeviceID and LblDeviceID are independent checks, so a change to one
						// printer column leaves the other untouched.
						prms.Add( dbdata.CreateParameter("@PrnDeviceID", tbl.PrnDeviceID));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "PrnDeviceID = @PrnDeviceID");
					}
					if( colname.Contains("LblDeviceID"))
					{
						prms.Add( dbdata.CreateParameter("@LblDeviceID", tbl.LblDeviceID));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "LblDeviceID = @LblDeviceID");
					}

					// 常に下記を更新
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					// UpSeq is bumped once per statement, however many columns the diff names.
					sb.Append( "UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpDTTM = CURRENT_TIMESTAMP");
					prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpPC = @UpPC");
					prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpStaff = @UpStaff");

					// WHERE
					sb.Append(" WHERE FacilitiesCD = @FacilitiesCD AND DepTyp = @DepTyp AND DepCD = @DepCD");

					//////////////////////////////////////
					// SQLの実行。
					//////////////////////////////////////

					return dbdata.Execute( sb.ToString(), prms);
				}	//	if( colname.Count > 0)
			}	// if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)

			////////////////////////////////////////////
			// 変更区分がMODIFIEDでないか、上でリターン出来なかったら。
			// 全カラムをUPDATEする。
			////////////////////////////////////////////

			// キー（更新に含めないが、パラメータは設定する）
			prms.Add( dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			prms.Add( dbdata.CreateParameterW("@DepTyp", tbl.DepTyp));
			prms.Add( dbdata.CreateParameterW("@DepCD", tbl.DepCD));

			// 更新フィールドすべてのパラメータをセット
			prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
			prms.Add( dbdata.CreateParameterW("@DepANM", tbl.DepANM));
			prms.Add( dbdata.CreateParameterW("@DepPNM", tbl.DepPNM));
			prms.Add( dbdata.CreateParameterW("@DepFNM", tbl.DepFNM));
			prms.Add( dbdata.CreateParameterW("@DepKNM", tbl.DepKNM));
			// InOut is also written in brackets in the fixed SQL below, and its parameter is
			// supplied on every full update.
			prms.Add( dbdata.CreateParameterW("@InOut", tbl.InOut));
			prms.Add( dbdata.CreateParameterW("@TelNO", tbl.TelNO));
			prms.Add( dbdata.CreateParameterW("@Fax", tbl.Fax));
			prms.Add( dbdata.CreateParameterW("@Stats", tbl.Stats));
			prms.Add( dbdata.CreateParameter("@PrnDeviceID", tbl.PrnDeviceID));
			prms.Add( dbdata.CreateParameter("@LblDeviceID", tbl.LblDeviceID));

			// 常に下記を更新
			prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			//////////////////////////////////////
			// SQLの実行。
			//////////////////////////////////////

			return dbdata.Execute(
"UPDATE PFMstDep SET Can = @Can, DepANM = @DepANM, DepPNM = @DepPNM, DepFNM = @DepFNM, DepKNM = @DepKNM, [InOut] = @InOut, TelNO = @TelNO, Fax = @Fax, Stats = @Stats, PrnDeviceID = @PrnDeviceID, LblDeviceID = @LblDeviceID, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesCD = @FacilitiesCD AND DepTyp = @DepTyp AND DepCD = @DepCD",
				prms);
		}

		/// <summary>レコードを更新する。</summary>
		private static CLError UpdateRecordPFMstFacilities( CLDataDBData dbdata, CLDataPFMstFacilities tbl)
		{
			List<IDbDataParameter> prms = new List<IDbDataParameter>();

			// The same partial-or-full decision applies to facility records, which are keyed by
			// FacilitiesCD alone.
			if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)
			{
				// DB変更対象カラム名配列を取得する。
				ILookup<string, string> colname = tbl.GetDiffFieldNames().ToLookup( it => it);

				// An UPDATED record whose diff is empty skips to the full UPDATE, which rewrites
				// all six data columns.
				if( colname.Count > 0)
				{
					// 更新対象がありならSQLを動的に組み立てる。
					StringBuilder sb = new StringBuilder();

					/////////////////////////////////////
					// SQL文の作成と、パラメータのセット。
					/////////////////////////////////////

					sb.Append("UPDATE PFMstFacilities SET ");
					// As in the other methods, isFirst only decides whether a comma goes before
					// the next SET item.
					bool isFirst = true;

					// キー
					prms.Add( dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

					// 更新フィールド
					if( colname.Contains("Can"))
					{
						prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Can = @Can");
					}
					if( colname.Contains("FacilitiesANM"))
					{
						prms.Add( dbdata.CreateParameterW("@FacilitiesANM", tbl.FacilitiesANM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "FacilitiesANM = @FacilitiesANM");
					}
					if( colname.Contains("FacilitiesPNM"))
					{
						prms.Add( dbdata.CreateParameterW("@FacilitiesPNM", tbl.FacilitiesPNM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "FacilitiesPNM = @FacilitiesPNM");
					}
					if( colname.Contains("FacilitiesFNM"))
					{
						prms.Add( dbdata.CreateParameterW("@FacilitiesFNM", tbl.FacilitiesFNM));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "FacilitiesFNM = @FacilitiesFNM");
					}
					if( colname.Contains("Description"))
					{
						prms.Add( dbdata.CreateParameterW("@Description", tbl.Description));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "Description = @Description");
					}
					if( colname.Contains("FacilitiesTyp"))
					{
						// FacilitiesTyp is the last data column checked. Any diff name not matched
						// by these checks is ignored on this path.
						prms.Add( dbdata.CreateParameterW("@FacilitiesTyp", tbl.FacilitiesTyp));
		
						if( !isFirst) sb.Append(", ");
						isFirst = false;
						sb.Append( "FacilitiesTyp = @FacilitiesTyp");
					}

					// 常に下記を更新
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					// UpSeq wraps from 32767 to 0 for facility rows as well.
					sb.Append( "UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpDTTM = CURRENT_TIMESTAMP");
					prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					sb.Append( "UpPC = @UpPC");
					prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
					if( !isFirst) sb.Append(", ");
					isFirst = false;
					// The statement ends with the WHERE clause on FacilitiesCD, so exactly the row
					// with the buffer's key is targeted.
					sb.Append( "UpStaff = @UpStaff");

					// WHERE
					sb.Append(" WHERE FacilitiesCD = @FacilitiesCD");

					//////////////////////////////////////
					// SQLの実行。
					//////////////////////////////////////

					return dbdata.Execute( sb.ToString(), prms);
				}	//	if( colname.Count > 0)
			}	// if( tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED)

			////////////////////////////////////////////
			// 変更区分がMODIFIEDでないか、上でリターン出来なかったら。
			// 全カラムをUPDATEする。
			////////////////////////////////////////////

			// キー（更新に含めないが、パラメータは設定する）
			prms.Add( dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));

			// 更新フィールドすべてのパラメータをセット
			prms.Add( dbdata.CreateParameterW("@Can", tbl.Can));
			// Every data column is written from the buffer on this path, so stale buffer values
			// would overwrite the table.
			prms.Add( dbdata.CreateParameterW("@FacilitiesANM", tbl.FacilitiesANM));
			prms.Add( dbdata.CreateParameterW("@FacilitiesPNM", tbl.FacilitiesPNM));
			prms.Add( dbdata.CreateParameterW("@FacilitiesFNM", tbl.FacilitiesFNM));
			prms.Add( dbdata.CreateParameterW("@Description", tbl.Description));
			prms.Add( dbdata.CreateParameterW("@FacilitiesTyp", tbl.FacilitiesTyp));

			// 常に下記を更新
			prms.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// The audit parameters are read again here, so they reflect the device and staff at
			// the moment of the call.
			prms.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

			//////////////////////////////////////
			// SQLの実行。
			//////////////////////////////////////

			return dbdata.Execute(
"UPDATE PFMstFacilities SET Can = @Can, FacilitiesANM = @FacilitiesANM, FacilitiesPNM = @FacilitiesPNM, FacilitiesFNM = @FacilitiesFNM, Description = @Description, FacilitiesTyp = @FacilitiesTyp, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE FacilitiesCD = @FacilitiesCD",
				prms);
		}
	}
}
